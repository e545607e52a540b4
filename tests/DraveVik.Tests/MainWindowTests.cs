/*
 * Opens the main window as the start does: user first, then the load handler, mostly without
 * showing it. The window's handlers and menu items are driven by name. Each test works on a user
 * name of its own, and WithMemos clears that user's memos first, so row counts start from zero.
 * The tests cover the paged memo list, search, opening and deleting memos, clearing, notes, the
 * menu and tray items, settings, the startup entry, and tray hiding, docking and exit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // the main window, as the start opens it after the login
    public class MainWindowTests
    {
        public MainWindowTests() { Ui.Reset(); }

        static frmManageNav Main(TUser user)
        {
            // The user is set before the load handler runs, because the load lists that user's
            // memos.
            frmManageNav form = new frmManageNav();
            form.SetUserInfo(user);
            Ui.Click(form, "frmManageNav_Load");
            return form;
        }

        // a user of its own with memos titled prefix + 1..count (rich text, as the note list wants them)
        static TUser WithMemos(string name, params string[] titles)
        {
            // The user gets the password "pw". Memo.Clear then removes what an earlier run left
            // for this name.
            TUser user = Ui.User(name, "pw");
            Memo.Clear(name);
            foreach (string title in titles)
            {
                // Each memo's content is a minimal RTF document holding its title.
                new Memo { memoguid = Guid.NewGuid().ToString(), memodate = TDate.getNowDate(), memoTitle = title, memocata = "Cat",
                    memoUpdateDate = TDate.getNowDateTime(), memoUserName = name, memocontent = Encoding.ASCII.GetBytes(@"{\rtf1 " + title + "}") }.Add();
            }
            return user;
        }

        /// <summary>
        /// Items casts every control in the list panel to ListDisplayLabel. Rows counts one user's
        /// memos with an SQL query.
        /// </summary>
        static List<ListDisplayLabel> Items(frmManageNav f) { return Ui.Get<FlowLayoutPanel>(f, "flpList").Controls.Cast<ListDisplayLabel>().ToList(); }
        static string Status(frmManageNav f) { return Ui.Get<ToolStripStatusLabel>(f, "lblStatus").Text; }
        static int Rows(string user) { return Ui.Query("select * from zy_memo where memoUserName='" + user + "'").Rows.Count; }

        [Fact]
        public void ListShowsTheUsersMemosAPageAtATime()
        {
            WithMemos("bystander", "Other");
            // 23 memos at ten a page make three pages (10, 10, 3). The bystander's memo is not
            // counted.
            frmManageNav f = Main(WithMemos("lister", Enumerable.Range(1, 23).Select(i => "Memo " + i).ToArray()));
            Assert.Equal(10, Items(f).Count);
            Assert.Equal("共23条记录，共3页", Status(f));
            // The category label carries the memo date in full-width parentheses.
            Assert.Equal("Cat（" + DateTime.Now.ToString("yyyy-MM-dd") + "）", Items(f)[0].Catagory);

            var seen = new HashSet<string>(Items(f).Select(i => i.Title));
            Ui.Click(f, "picNext_Click");
            seen.UnionWith(Items(f).Select(i => i.Title));
            Ui.Click(f, "picLast_Click");
            Assert.Equal(3, Items(f).Count);
            seen.UnionWith(Items(f).Select(i => i.Title));
            // Pages one, two and three together give all 23 distinct titles, with none repeated or
            // missing.
            Assert.Equal(23, seen.Count);
            // Next on the last page stays there.
            Ui.Click(f, "picNext_Click");
            Assert.Equal(3, Items(f).Count);
            Ui.Click(f, "picPrevious_Click");
            Assert.Equal(10, Items(f).Count);
            Ui.Click(f, "picFirst_Click");
            Assert.Equal(10, Items(f).Count);
            f.Dispose();
        }

        [Fact]
        public void SearchNarrowsByTitleAnEmptySearchIsAnsweredAndRefreshRestores()
        {
            frmManageNav f = Main(WithMemos("searcher", "Apple pie", "Apple tart", "Banana"));
            TextBox search = Ui.Get<TextBox>(f, "txtSearch");
            // Both an empty box and the placeholder text 13710 count as an empty search.
            foreach (string empty in new[] { "", StringTable.StringTable.GetMessage(13710) })
            {
                search.Text = empty;
                Ui.Click(f, "picSearch_Click");
                Assert.Equal(StringTable.StringTable.GetMessage(13806), Ui.LastMessage);
            }
            search.Text = "Apple";
            Ui.Click(f, "picSearch_Click");
            Assert.Equal(new[] { "Apple pie", "Apple tart" }, Items(f).Select(i => i.Title).OrderBy(t => t));
            // Refresh drops the search and shows all three memos again.
            Ui.Click(f, "picRefresh_Click");
            Assert.Equal(3, Items(f).Count);
            f.Dispose();
        }

        [Fact]
        public void PagingAfterASearchStaysInTheSearch()
        {
            // 11 matches give two pages. If the search were lost, next would show page two of all
            // 12 memos, which would include Pear.
            frmManageNav f = Main(WithMemos("pager", Enumerable.Range(1, 11).Select(i => "Apple " + i).Concat(new[] { "Pear" }).ToArray()));
            Ui.Get<TextBox>(f, "txtSearch").Text = "Apple";
            Ui.Click(f, "picSearch_Click");
            Ui.Click(f, "picNext_Click");
            Assert.Equal("共11条记录，共2页", Status(f));
            Assert.StartsWith("Apple", Items(f).Single().Title);
            f.Dispose();
        }

        [Fact]
        public void AMemoOpensInTheEditorSavingRefreshesTheListAndBrowseModeOpensItReadOnly()
        {
            frmManageNav f = Main(WithMemos("opener", "Draft"));
            Ui.OnDialog = d =>
            {
                Ui.Get<TextBox>(d, "TitleBox").Text = "Final";
                Ui.Click(d, "SaveMemo");
                d.Close();
            };
            // The list item is passed as the sender. The editor opens as a dialog, and its save
            // makes the list show the new title.
            Ui.Call(f, "item_Click", Items(f)[0], EventArgs.Empty);
            Assert.Equal("Final", Items(f)[0].Title);

            Ui.OnDialog = null;
            // In browse mode the editor opens as an ordinary window, not modal, and read-only.
            Ui.Click(f, "tsmiBrowseMode_Click");
            Ui.Call(f, "item_Click", Items(f)[0], EventArgs.Empty);
            frmManageNavAdd editor = Application.OpenForms.OfType<frmManageNavAdd>().Last();
            Assert.True(editor.Visible && !editor.Modal);
            Assert.True(Ui.Get<TextBox>(editor, "TitleBox").ReadOnly);
            editor.Close();
            f.Dispose();
        }

        [Fact]
        public void DeleteAsksFirstAndNeedsAHoveredMemo()
        {
            frmManageNav f = Main(WithMemos("deleter", "Drop"));
            // With no memo under the mouse, delete answers 14008 and removes nothing.
            Ui.Click(f, "tsmiDelete_Click");
            Assert.Equal(StringTable.StringTable.GetMessage(14008), Ui.LastMessage);

            Ui.Call(f, "item_MouseEnter", Items(f)[0], EventArgs.Empty);
            // With No as the answer, the row stays. The next delete has no answer queued, removes
            // the memo and empties the list.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Click(f, "tsmiDelete_Click");
            Assert.Equal(1, Rows("deleter"));
            Ui.Click(f, "tsmiDelete_Click");
            Assert.Equal(StringTable.StringTable.GetMessage(13980), Ui.LastMessage);
            Assert.Equal(0, Rows("deleter"));
            Assert.Empty(Items(f));
            f.Dispose();
        }

        [Fact]
        public void ClearAllRemovesOnlyMyMemosAndClearDatabaseEmptiesTheTable()
        {
            WithMemos("bystander", "Other");
            frmManageNav f = Main(WithMemos("clearer", "One", "Two"));
            // Clear all removes only this user's memos. ClearDb then empties the whole table, the
            // bystander's memo included.
            Ui.Click(f, "tsmiClearAll_Click");
            Assert.Equal(StringTable.StringTable.GetMessage(14136), Ui.LastMessage);
            Assert.Equal(0, Rows("clearer"));
            Assert.Equal(1, Rows("bystander"));
            Assert.Empty(Items(f));

            Ui.Click(f, "ClearDb_Click");
            Assert.Equal(0, Ui.Query("select * from zy_memo").Rows.Count);
            f.Dispose();
        }

        [Fact]
        public void NotesOpenNewFromTheListAndAsManyAsTheSettingsShow()
        {
            // DisplayNum of 2 opens two notes of the user's three memos, and NewNote adds one
            // more.
            TConfigFile.Instance.DisplayNum = 2;
            frmManageNav f = Main(WithMemos("noter", "N1", "N2", "N3"));
            int before = Application.OpenForms.OfType<frmNote>().Count();
            Ui.Click(f, "ShowNotes_Click");
            Assert.Equal(before + 2, Application.OpenForms.OfType<frmNote>().Count());
            Ui.Click(f, "NewNote_Click");
            Assert.Equal(before + 3, Application.OpenForms.OfType<frmNote>().Count());

            // Opening as a note needs a hovered memo. Once one is hovered, the note shows that
            // memo's title.
            Ui.Click(f, "tsmiOpenAsNote_Click");
            Assert.Equal(StringTable.StringTable.GetMessage(14056), Ui.LastMessage);
            Ui.Call(f, "item_MouseEnter", Items(f)[0], EventArgs.Empty);
            Ui.Click(f, "tsmiOpenAsNote_Click");
            frmNote note = Application.OpenForms.OfType<frmNote>().Last();
            Assert.Contains(Items(f)[0].Title, Ui.Get<RichTextBox>(note, "richTextBoxTM1").Text);
            // The notes are disposed so later tests count from their own starting point.
            foreach (frmNote n in Application.OpenForms.OfType<frmNote>().ToList()) n.Dispose();
            f.Dispose();
        }

        [Fact]
        public void EveryMenuAndTrayItemOpensItsWindowAndUserManagementIsForAdministrators()
        {
            frmManageNav f = Main(TUser.UserInfo("admin"));
            var opened = new List<Form>();
            Ui.OnDialog = d => { lock (opened) opened.Add(d); d.Close(); };
            string[] items = { "tsmiSettings", "tsmiBackup", "tsmiUserManage", "tsmiChangePassword", "tsmiSetPassword", "tsmiAbout",
                "traySettings", "trayBackup", "trayUserManage", "trayAbout" };
            // Ten menu and tray items, each opening one dialog. The set-password item opens the
            // login window.
            foreach (string item in items) Ui.Get<ToolStripMenuItem>(f, item).PerformClick();
            Assert.Equal(new[] { "frmSysSet", "frmBackup", "frmUserNew", "frmUserPswChange", "frmUserLogin", "frmAboutNew",
                "frmSysSet", "frmBackup", "frmUserNew", "frmAboutNew" }, opened.Select(d => d.GetType().Name));
            // Every dialog is disposed once closed.
            Assert.All(opened, d => Assert.True(d.IsDisposed, d.GetType().Name + " is not disposed"));

            frmManageNav plain = Main(Ui.User("plain", "pw"));
            Ui.Click(plain, "UserManage_Click");
            // A user who is not the administrator gets 13762, and no dialog opens, so the count
            // stays at ten.
            Assert.Equal(StringTable.StringTable.GetMessage(13762), Ui.LastMessage);
            Assert.Equal(10, opened.Count);
            plain.Dispose();
            f.Dispose();
        }

        [Fact]
        public void SettingsAreAppliedToTheWindowOnOk()
        {
            frmManageNav f = Main(TUser.UserInfo("admin"));
            Ui.OnDialog = d =>
            {
                // The settings dialog saves an ARGB colour, and OK applies it to the title panel.
                Ui.Get<TextBox>(d, "txtTitleBgColor").Text = Color.Teal.ToArgb().ToString();
                Ui.Click(d, "btnSave_Click");
            };
            Ui.Click(f, "Settings_Click");
            Assert.Equal(Color.Teal.ToArgb(), Ui.Get<Panel>(f, "pnlTitle").BackColor.ToArgb());
            f.Dispose();
        }

        [Fact]
        public void RunAtStartupTogglesTheRunKey()
        {
            frmManageNav f = Main(TUser.UserInfo("admin"));
            // The process module name is the key. Toggling twice leaves the machine as it was, and
            // the menu's check follows the key.
            string module = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
            ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(f, "tsmiRunAtStartup");
            bool before = TRunWithSystem.IsExistKey(module);
            Assert.Equal(before, item.Checked);
            Ui.Click(f, "tsmiRunAtStartup_Click");
            Assert.Equal(!before, TRunWithSystem.IsExistKey(module));
            Ui.Click(f, "tsmiRunAtStartup_Click");
            Assert.Equal(before, TRunWithSystem.IsExistKey(module));
            Assert.Equal(before, item.Checked);
            f.Dispose();
        }

        [Fact]
        public void CloseHidesToTheTrayTheTrayShowsItDockingAtTheTopAndExitAsksFirst()
        {
            frmManageNav f = Main(TUser.UserInfo("admin"));
            f.Show();
            // Closing only hides the window, and the tray item shows it again.
            f.Close();
            Assert.False(f.IsDisposed || f.Visible);
            Ui.Get<ToolStripMenuItem>(f, "trayShow").PerformClick();
            Assert.True(f.Visible);

            // A window at the screen's top edge docks to the top and stays on top. Moving it down
            // undocks it.
            f.Location = new Point(100, 0);
            Assert.Equal(AnchorStyles.Top, f.dockEdge);
            Assert.True(f.TopMost);
            f.Location = new Point(100, 100);
            Assert.Equal(AnchorStyles.None, f.dockEdge);

            // Exit answered No keeps the window. With no answer queued, exit shows 13686 and
            // disposes it.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Click(f, "tsmiExit_Click");
            Assert.False(f.IsDisposed);
            Ui.Click(f, "tsmiExit_Click");
            Assert.Equal(StringTable.StringTable.GetMessage(13686), Ui.LastMessage);
            Assert.True(f.IsDisposed);
        }
    }
}
