/*
 * Drives sticky notes the way the main window opens them: Open builds a frmNote for a freshly
 * added database user, loads a memo or a blank note and shows it. Tests then call its private menu
 * handlers by name through Ui and check the label, the editor, the window, the zy_memo rows and
 * config.ini. Modal windows (properties, settings, file pickers) are filled in by the handler set
 * in Ui.OnDialog before the click that opens them. Message boxes are recorded in Ui.Messages and
 * answered from Ui.Answers, or with OK/Yes when the queue is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using com.PelraVo.Data.SQLite;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // sticky notes (frmNote, its properties window frmNoteEdit, the settings frmNoteSet)
    public class NoteTests
    {
        /// <summary>
        /// Each test starts with no recorded messages, queued answers or dialog handler, so a
        /// handler left by an earlier test cannot answer this test's windows.
        /// </summary>
        public NoteTests() { Ui.Reset(); }

        // as the main window opens a note: new (NewNote_Click) or a memo from the database (ShowNotes_Click)
        static frmNote Open(Memo memo, bool isNew)
        {
            frmNote note = new frmNote();
            note.ShowInTaskbar = false;
            // Ui.User deletes and re-adds this user each time, and the saved memo carries its name
            // in memoUserName.
            note.SetUserInfo(Ui.User("note-user", "pw"));
            // A null memo with isNew true gives a blank note; a memo read from the database with
            // isNew false reopens it.
            note.SetInfo(memo, isNew);
            note.Show();
            return note;
        }

        static RichTextBox Editor(frmNote note) { return Ui.Get<RichTextBox>(note, "richTextBoxTM1"); }

        // the note's "properties" item: frmNoteEdit filled in and confirmed
        static void Properties(frmNote note, string title, string cata, bool isNote, bool isText)
        {
            // The handler must be set before the click, since the properties window is modal and
            // the click only returns after btnSave has closed it.
            Ui.OnDialog = f =>
            {
                Ui.Get<TextBox>(f, "txtTitle").Text = title;
                Ui.Get<ComboBox>(f, "cmbCatagory").Text = cata;
                Ui.Get<CheckBox>(f, "chkisNote").Checked = isNote;
                Ui.Get<CheckBox>(f, "chkisText").Checked = isText;
                Ui.Click(f, "btnSave_Click");
            };
            // This handler is the one that opens frmNoteEdit.
            Ui.Click(note, "设置前景背景色ToolStripMenuItem_Click");
        }

        /// <summary>
        /// Returns every memo row with that title; the tests use the row count to tell an insert
        /// from an update.
        /// </summary>
        static DataTable Rows(string title) { return Ui.Query("select * from zy_memo where memoTitle='" + title + "'"); }

        /// <summary>
        /// config.ini sits beside the test binaries, where Ui points TConfigFile.
        /// </summary>
        static string ConfigText() { return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini")); }

        [Fact]
        public void NewNoteIsSavedAsMemoThenUpdatedReopenedAndDeleted()
        {
            frmNote note = Open(null, true);
            // A new note shows its default title until properties give it one.
            Assert.Equal("新建便签", Ui.Get<Label>(note, "label1").Text);
            Editor(note).Text = "Buy milk";
            Properties(note, "Shopping", "Home", true, false);
            // The label takes the new title as soon as the properties are confirmed, before any
            // save.
            Assert.Equal("Shopping", Ui.Get<Label>(note, "label1").Text);
            Ui.Click(note, "保存ToolStripMenuItem_Click");
            DataRow row = Rows("Shopping").Rows[0];
            Assert.Equal("Home", row["memocata"]);
            Assert.Equal("note-user", row["memoUserName"]);
            // SQLite hands the flags back as 64-bit integers, hence 1L and 0L.
            Assert.Equal(1L, row["memoisNote"]);
            Assert.Equal(0L, row["memoisText"]);
            // With isText false the content is stored as RTF bytes; compare the isText true case
            // below, where the plain text is stored.
            Assert.StartsWith("{\\rtf", Encoding.Default.GetString((byte[])row["memocontent"]));

            Editor(note).Text = "Buy milk and bread";
            Ui.Click(note, "保存ToolStripMenuItem_Click");
            // The second save updates the row the first one inserted, so there is still exactly
            // one.
            Assert.Equal(1, Rows("Shopping").Rows.Count);
            note.Close();
            Assert.True(note.IsDisposed);
            // Closing a note that was just saved shows no prompt at all.
            Assert.Empty(Ui.Messages);

            frmNote again = Open(Memo.FirstMemoByGuid(row["memoguid"].ToString()), false);
            Assert.Equal("Shopping", Ui.Get<Label>(again, "label1").Text);
            // The reloaded text is trimmed before comparing, since the editor may end it with a
            // line break.
            Assert.Equal("Buy milk and bread", Editor(again).Text.TrimEnd());
            // the properties window shows the memo and the user's categories
            TSQLiteDBManager.ExeSQL(TConst.DBConnectString, "insert into zy_memocatalog values ('Garden', 'note-user')");
            string shown = null;
            Ui.OnDialog = f =>
            {
                ComboBox cata = Ui.Get<ComboBox>(f, "cmbCatagory");
                shown = Ui.Get<TextBox>(f, "txtTitle").Text + "/" + cata.Text + "/" + cata.Items.Contains("Garden") + "/" + Ui.Get<CheckBox>(f, "chkisNote").Checked;
                // Closing this way leaves the memo as it was.
                Ui.Click(f, "btnClose_Click");
            };
            Ui.Click(again, "设置前景背景色ToolStripMenuItem_Click");
            Assert.Equal("Shopping/Home/True/True", shown);
            // Deleting removes the row and closes the note; any confirmation is answered Yes by
            // Ui's default.
            Ui.Click(again, "删除备忘录ToolStripMenuItem_Click");
            Assert.Equal(0, Rows("Shopping").Rows.Count);
            Assert.True(again.IsDisposed);
        }

        [Fact]
        public void ChangedNoteAsksOnCloseAndNeedsTitleAndCategory()
        {
            frmNote note = Open(null, true);
            Editor(note).Text = "Call Bob";
            note.Close();
            // Closing a changed note asks to save, the default Yes tries to, and the empty title
            // makes the save fail, so the close is called off.
            Assert.Equal(new[] { "便签已修改，是否保存？", "便签的标题或分类不能为空！" }, Ui.Messages);
            Assert.False(note.IsDisposed);
            // An empty title with a category set is enough to refuse.
            Properties(note, "", "Work", false, true);
            Ui.Click(note, "保存ToolStripMenuItem_Click");
            Assert.Equal("便签的标题或分类不能为空！", Ui.LastMessage);
            // Cancel on the save prompt keeps the window open without saving.
            Ui.Answers.Enqueue(DialogResult.Cancel);
            note.Close();
            Assert.False(note.IsDisposed);

            Properties(note, "Call", "Work", false, true);
            // With title and category set, the default Yes saves on close and the window goes
            // away.
            note.Close();
            Assert.True(note.IsDisposed);
            DataRow row = Rows("Call").Rows[0];
            Assert.Equal(0L, row["memoisNote"]);
            Assert.Equal(1L, row["memoisText"]);
            // isText true stores the plain text in the system's default encoding.
            Assert.Equal("Call Bob", Encoding.Default.GetString((byte[])row["memocontent"]).TrimEnd());
        }

        [Fact]
        public void ANoteWhoseSaveOnCloseFailsStaysOpenWithItsText()
        {
            frmNote note = Open(null, true);
            Editor(note).Text = "kept";
            Properties(note, "Locked", "Work", false, true);
            // another program holds the database locked while the note is closed and saved
            using (var other = new System.Data.SQLite.SQLiteConnection(TConst.DBConnectString))
            {
                other.Open();
                // An exclusive transaction from a second connection makes the note's save fail
                // while the using block is open.
                using (var begin = other.CreateCommand()) { begin.CommandText = "begin exclusive"; begin.ExecuteNonQuery(); }
                note.Close();
            }
            // The save prompt and the report of the failed save; only their count is checked.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.False(note.IsDisposed);
            Assert.Equal("kept", Editor(note).Text);
            // The using block has ended, releasing the lock, so this close saves and disposes the
            // note.
            note.Close();
            Assert.True(note.IsDisposed);
            Assert.Equal(1, Rows("Locked").Rows.Count);
        }

        [Fact]
        public void TheScrollBarFadesOnTheWindowsThread()
        {
            frmNote note = Open(null, true);
            TextBoxScrollBar bar = Ui.Get<TextBoxScrollBar>(note, "richTextBoxScrollBar1");
            int thread = 0;
            // Records which thread changes the fading picture box's colour.
            Ui.Get<PictureBox>(bar, "pictureBox1").BackColorChanged += (s, e) => thread = Thread.CurrentThread.ManagedThreadId;
            // the mouse leaves the bar
            typeof(TextBoxScrollBar).GetMethod("TextBoxScrollBar_MouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { bar, EventArgs.Empty });
            // The fade reaches the form through its message loop, so events are pumped here, up to
            // 100 rounds of 20 ms (about two seconds), until a change is seen.
            for (int i = 0; i < 100 && thread == 0; i++) { Application.DoEvents(); Thread.Sleep(20); }
            // The change must come on the test's own thread, which created the note.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
            note.Close();
        }

        [Fact]
        public void SizeIsKeptForTheNextNoteAndNoClosesWithoutSaving()
        {
            // Row count before, so the test can prove the No answer stored nothing.
            int memos = Ui.Query("select * from zy_memo").Rows.Count;
            frmNote note = Open(null, true);
            note.Size = new Size(300, 260);
            Editor(note).Text = "scratch";
            Properties(note, "Scratch", "Work", false, true);
            // No on the save prompt closes the note without storing it.
            Ui.Answers.Enqueue(DialogResult.No);
            note.Close();
            Assert.True(note.IsDisposed);
            Assert.Equal(memos, Ui.Query("select * from zy_memo").Rows.Count);
            // The size is written to config.ini even when the note itself is not saved.
            Assert.Contains("Width=300", ConfigText());

            frmNote next = Open(null, true);
            // The next new note opens at the size the last one closed with.
            Assert.Equal(new Size(300, 260), next.Size);
            next.Close();
        }

        [Fact]
        public void ReadOnlyTopMostAndOpacityChangeTheWindow()
        {
            frmNote note = Open(null, true);
            Ui.Click(note, "切换只读状态ToolStripMenuItem_Click");
            Ui.Click(note, "置顶ToolStripMenuItem_Click");
            Ui.Click(note, "透明30ToolStripMenuItem_Click");
            Assert.True(Editor(note).ReadOnly);
            Assert.True(note.TopMost);
            // Opacity is compared to two decimal places.
            Assert.Equal(0.3, note.Opacity, 2);
            Ui.Click(note, "切换只读状态ToolStripMenuItem_Click");
            Ui.Click(note, "置顶ToolStripMenuItem_Click");
            Ui.Click(note, "透明100ToolStripMenuItem_Click");
            Assert.False(Editor(note).ReadOnly);
            Assert.False(note.TopMost);
            Assert.Equal(1.0, note.Opacity, 2);
            note.Close();
        }

        [Fact]
        public void NoteSettingsApplyAfterOkAndPersist()
        {
            string bg = Path.Combine(Ui.TempDir(), "bg.png");
            // An 8×8 PNG in a fresh folder serves as the custom background.
            new Bitmap(8, 8).Save(bg, ImageFormat.Png);
            frmNote note = Open(null, true);
            Ui.OnDialog = f =>
            {
                // The settings text boxes hold colours as ARGB integers in decimal text.
                Ui.Get<TextBox>(f, "txtMainBgColor").Text = Color.Khaki.ToArgb().ToString();
                Ui.Get<TextBox>(f, "txtTitleBackColor").Text = Color.Olive.ToArgb().ToString();
                Ui.Get<TextBox>(f, "txtTitleForeColor").Text = Color.Navy.ToArgb().ToString();
                Ui.Click(f, "btnDone_Click");
            };
            Ui.Click(note, "设置ToolStripMenuItem_Click");
            // btnDone applies the colours to the open note at once.
            Assert.Equal(Color.Khaki.ToArgb(), note.BackColor.ToArgb());
            Assert.Equal(Color.Olive.ToArgb(), Ui.Get<Control>(note, "flowLayoutPanel1").BackColor.ToArgb());
            Assert.Equal(Color.Navy.ToArgb(), Ui.Get<Label>(note, "label1").ForeColor.ToArgb());
            Assert.Contains("NoteMainBgColor=" + Color.Khaki.ToArgb(), ConfigText());

            Ui.OnDialog = f => { Ui.Get<TextBox>(f, "txtCustomBackground").Text = bg; Ui.Click(f, "btnDone_Click"); };
            Ui.Click(note, "设置ToolStripMenuItem_Click");
            Assert.NotNull(note.BackgroundImage);
            // With a background picture the title panel becomes transparent.
            Assert.Equal(Color.Transparent, Ui.Get<Control>(note, "flowLayoutPanel1").BackColor);
            note.Close();

            frmNote next = Open(null, true);
            // A new note reads the settings back from config.ini.
            Assert.NotNull(next.BackgroundImage);
            Assert.Equal(Color.Navy.ToArgb(), Ui.Get<Label>(next, "label1").ForeColor.ToArgb());
            next.Close();
            // The picture path is cleared and saved so later tests' notes do not load a picture
            // from this temp folder.
            TConfigFile.Instance.NoteBGPath = "";
            TConfigFile.Instance.Save();
        }

        [Fact]
        public void ExportWritesTxtOrRtfAndRefusesEmptyTextOrTitle()
        {
            frmNote note = Open(null, true);
            Ui.Click(note, "toolStripMenuItem24_Click");
            // Exporting an empty editor is refused with a message.
            Assert.Equal("没有可导出的内容！", Ui.LastMessage);

            Editor(note).Text = "Export me";
            string dir = Ui.TempDir(), offered = null;
            foreach (string name in new[] { "a.txt", "a.rtf" })
            {
                Ui.OnDialog = f =>
                {
                    // The save dialog's settings are read inside the handler, while it is open.
                    FileDialog dialog = Ui.Get<FileDialog>(f, "owner");
                    offered = dialog.DefaultExt + " " + dialog.Filter;
                    // The chosen extension decides the format: a.txt gets the plain text, a.rtf
                    // gets RTF.
                    Ui.Pick(Path.Combine(dir, name))(f);
                };
                Ui.Click(note, "toolStripMenuItem24_Click");
            }
            // Both rounds offer the same default extension and filter; this holds what the last
            // round saw.
            Assert.Equal("txt 文本文件(*.txt)|*.txt|RTF文件(*.rtf)|*.rtf", offered);
            Assert.Equal("Export me", File.ReadAllText(Path.Combine(dir, "a.txt")));
            string rtf = File.ReadAllText(Path.Combine(dir, "a.rtf"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Export me", rtf);

            // A title of only a space counts as empty for export.
            Properties(note, " ", "Work", false, true);
            Ui.Click(note, "toolStripMenuItem24_Click");
            Assert.Equal("便签标题不能为空！", Ui.LastMessage);
            // No on the save prompt closes the note without storing it.
            Ui.Answers.Enqueue(DialogResult.No);
            note.Close();
        }
    }
}
