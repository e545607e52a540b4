/*
 * Opens the memo editor under the user "writer" and works it through private handlers and fields
 * named as strings and reached through Ui. Make leaves the form hidden so it can go to ShowDialog,
 * while Open shows it. Saved creates a memo and returns the still-open form, and Row finds that
 * memo's table row through the form's MemoGuid field. The tests cover refusal and saving,
 * reopening with formatting, read-mode colours, find and replace, bookmarks and chapters, the
 * calendar helpers, pictures, tables, import, export and printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.PelraVo.Common;
using Xunit;

namespace DraveVik.Tests
{
    // the memo editor, opened as the main window opens it
    public class EditorTests
    {
        public EditorTests() { Ui.Reset(); }

        /// <summary>
        /// With an empty guid and isNew set, this gives a blank memo. readMode gives the locked
        /// reading view.
        /// </summary>
        static frmManageNavAdd Make(string guid, bool isNew = false, bool readMode = false)
        {
            frmManageNavAdd f = new frmManageNavAdd { ShowInTaskbar = false };
            f.SetUserInfo(Ui.User("writer", "pw"));
            f.SetInfo(guid, isNew, readMode);
            return f;
        }

        static frmManageNavAdd Open(string guid, bool isNew = false, bool readMode = false)
        {
            frmManageNavAdd f = Make(guid, isNew, readMode);
            f.Show();
            return f;
        }

        /// <summary>
        /// G reads a private member of a form by name. Editor, Title and Cat fetch the three
        /// editing controls through it.
        /// </summary>
        static T G<T>(Form f, string field) { return Ui.Get<T>(f, field); }
        static RichTextBox Editor(Form f) { return G<RichTextBox>(f, "ContentEditor"); }
        static TextBox Title(Form f) { return G<TextBox>(f, "TitleBox"); }
        static ComboBox Cat(Form f) { return G<ComboBox>(f, "CategoryBox"); }

        /// <summary>
        /// In the rich path, the first four characters ("bold" of "bold words") are made bold
        /// before saving, so reopening can check that the formatting was stored.
        /// </summary>
        static frmManageNavAdd Saved(string title, string text, bool plain = true)
        {
            frmManageNavAdd f = Open("", true);
            Title(f).Text = title;
            Cat(f).Text = "Work";
            G<CheckBox>(f, "TextModeCheck").Checked = plain;
            Editor(f).Text = text;
            if (!plain) { Editor(f).Select(0, 4); Ui.Click(f, "ToggleBoldSelection"); }
            Ui.Click(f, "SaveMemo");
            return f;
        }

        static DataRow Row(Form f)
        {
            // FirstOrDefault gives null when the memo has no row, for example before the first
            // save or after a delete.
            return Ui.Query("select * from zy_memo where memoguid='" + G<string>(f, "MemoGuid") + "'").Rows.Cast<DataRow>().FirstOrDefault();
        }

        [Fact]
        public void NewMemoIsRefusedUntilCompleteThenSavedReopenedAndUpdated()
        {
            frmManageNavAdd f = Open("", true);
            // The first three saves are refused in turn: with nothing filled, with only the title,
            // and with title and category but no text. The first two give the same message and the
            // third gives another.
            Ui.Click(f, "SaveMemo");
            Title(f).Text = "Plan";
            Ui.Click(f, "SaveMemo");
            Cat(f).Text = "Work";
            Ui.Click(f, "SaveMemo");
            string refused = Strings.frmManageNavAdd_toolBtnSave_Click_您没有输入任何标题信息或者没有导航分类_请输入后再保存;
            Assert.Equal(new[] { refused, refused, Strings.frmManageNavAdd_toolBtnSave_Click_您没有输入任何导航信息_请输入后再保存1 }, Ui.Messages);
            Editor(f).Text = "Hello plain world";
            Ui.Click(f, "SaveMemo");
            DataRow r = Row(f);
            // SQLite hands integers back as long, so the plain-text flag is compared as 1L.
            Assert.Equal(new object[] { "Plan", "Work", "writer", 1L }, new[] { r["memoTitle"], r["memocata"], r["memoUserName"], r["memoisText"] });
            f.Close(); // saved: no question
            Assert.True(f.IsDisposed && Ui.Messages.Count == 3);

            // opened from the list: ShowDialog, the list is refreshed on OK
            string[] seen = null;
            // The handler receives the dialog while ShowDialog waits. It records what the reopened
            // memo shows, renames it, saves and closes.
            Ui.OnDialog = d =>
            {
                seen = new[] { Title(d).Text, Cat(d).Text, Editor(d).Text, Cat(d).Items.Contains("Work").ToString() };
                Title(d).Text = "Plan B";
                Ui.Click(d, "SaveMemo");
                d.Close();
            };
            // OK comes back only after the save inside the dialog.
            Assert.Equal(DialogResult.OK, Make(r["memoguid"].ToString()).ShowDialog());
            Assert.Equal(new[] { "Plan", "Work", "Hello plain world", "True" }, seen);
            Assert.Equal("Plan B", Ui.Query("select memoTitle from zy_memo where memoguid='" + r["memoguid"] + "'").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void RichMemoReopensAndClosingWithChangesAsks()
        {
            frmManageNavAdd f = Saved("Rich", "bold words", false);
            string guid = G<string>(f, "MemoGuid");
            // A rich memo is stored with memoisText 0.
            Assert.Equal(0L, Row(f)["memoisText"]);
            f.Close();

            frmManageNavAdd g = Open(guid);
            RichTextBox e = Editor(g);
            Assert.False(G<CheckBox>(g, "TextModeCheck").Checked);
            Assert.Equal("bold words\n", e.Text); // Mono's RTF ends with a paragraph mark
            e.Select(0, 4);
            // The bold set by Saved survived the save and reload.
            Assert.True(e.SelectionFont.Bold);
            e.Select(e.TextLength, 0);
            // Text appended at the end makes the form hold an unsaved change.
            e.SelectedText = "unsaved";
            // Cancel to the save question keeps the form open and unsaved.
            Ui.Answers.Enqueue(DialogResult.Cancel);
            g.Close();
            Assert.True(Ui.LastMessage == "是否保存当前数据？？" && !g.IsDisposed);
            g.Close(); // answered Yes: saved, then closed
            Assert.True(g.IsDisposed);
            // The stored content is decoded as UTF-8. The appended word shows up in the RTF as
            // plain text.
            Assert.Contains("unsaved", Encoding.UTF8.GetString((byte[])Ui.Query("select memocontent from zy_memo where memoguid='" + guid + "'").Rows[0][0]));
        }

        [Fact]
        public void DeleteAsksAndRemovesTheMemo()
        {
            frmManageNavAdd f = Open("", true);
            // A new memo that was never saved cannot be deleted, and the editor answers with the
            // no-record message.
            Ui.Click(f, "DeleteMemo");
            Assert.Equal(Strings.frmManageNavAdd_toolBtnDelete_Click_当前没有记录_不能删除, Ui.LastMessage);
            f.Close();
            f = Saved("Gone", "to delete");
            // With No as the answer, the row stays. The second delete below has no answer queued
            // and removes the row.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Click(f, "DeleteMemo");
            Assert.NotNull(Row(f));
            Ui.Click(f, "DeleteMemo");
            Assert.Equal(Strings.frmManageNavAdd_toolBtnDelete_Click_确认要删除吗, Ui.LastMessage);
            Assert.Null(Row(f));
            f.Close();
        }

        [Fact]
        public void ReadModeLocksTheMemoInTheReadingColours()
        {
            string guid = G<string>(Saved("Book", "read me"), "MemoGuid");
            // The reading colour is stored as an ARGB integer in text form and set before opening,
            // because it is checked right after the read view opens.
            TConfigFile.Instance.ReadBackColor = Color.Beige.ToArgb().ToString();
            frmManageNavAdd f = Open(guid, false, true);
            RichTextBox e = Editor(f);
            Assert.True(Title(f).ReadOnly);
            Assert.False(Cat(f).Enabled);
            Assert.True(G<Panel>(f, "ReadPanel").Visible);
            Assert.Equal(Color.Beige.ToArgb(), e.BackColor.ToArgb());
            // Preset five sets Wheat on the editor and also writes it back into the configuration.
            Ui.Click(f, "ApplyPresetThemeFive");
            Assert.Equal(Color.Wheat.ToArgb().ToString(), TConfigFile.Instance.ReadBackColor);
            Assert.Equal(Color.Wheat.ToArgb(), e.BackColor.ToArgb());
            f.Close();
        }

        [Fact]
        public void FormattingChangesTheSelectionFindHighlightsAndReplaceReplaces()
        {
            frmManageNavAdd f = Open("", true);
            RichTextBox e = Editor(f);
            e.Text = "alpha beta";
            Ui.Click(f, "SelectAllText");
            Assert.Equal(e.TextLength, e.SelectionLength);
            e.Select(0, 5);
            // The three toggles add up to all three styles. Toggling bold again below clears only
            // bold.
            foreach (string h in new[] { "ToggleBoldSelection", "ToggleItalicSelection", "ToggleUnderline" }) Ui.Click(f, h);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, e.SelectionFont.Style);
            Ui.Click(f, "ToggleBoldSelection");
            Assert.False(e.SelectionFont.Bold);
            Ui.Click(f, "ToggleCenterAlign");
            Assert.Equal(HorizontalAlignment.Center, e.SelectionAlignment);
            // A second centre click returns the alignment to Left.
            Ui.Click(f, "ToggleCenterAlign");
            Assert.Equal(HorizontalAlignment.Left, e.SelectionAlignment);
            Ui.Click(f, "ToggleRightAlign");
            Assert.Equal(HorizontalAlignment.Right, e.SelectionAlignment);
            // bullets, indent and line spacing: Mono's RichTextBox keeps none (SelectionBullet/SelectionIndent are stubs)

            e.Text = "one beta two beta";
            e.Select(0, 3);
            Ui.Click(f, "ToggleBoldSelection");
            // The text in ReplaceTextBox is what HighlightNextFindMatch looks for. In "one beta
            // two beta", "two" starts at index 9 (3 + 1 + 4 + 1) and is 3 characters long.
            G<ToolStripTextBox>(f, "ReplaceTextBox").Text = "two";
            Ui.Click(f, "HighlightNextFindMatch");
            Assert.Equal(new[] { 9, 3 }, new[] { e.SelectionStart, e.SelectionLength });
            G<ToolStripTextBox>(f, "SearchBox").Text = "beta";
            // The SearchBox text "beta" is first found at 4. The next click continues past that
            // match to 13 and marks it purple.
            Ui.Click(f, "HighlightNextMatch");
            Assert.Equal(4, e.SelectionStart);
            Ui.Click(f, "HighlightNextMatch");
            Assert.Equal(new[] { 13, 4 }, new[] { e.SelectionStart, e.SelectionLength });
            Assert.Equal(Color.Purple.ToArgb(), e.SelectionColor.ToArgb());
            G<ToolStripTextBox>(f, "ReadSearchBox").Text = "gamma";
            // ReadSearchBox holds the replacement. Both occurrences of the SearchBox text are
            // replaced, while "two" from ReplaceTextBox is left alone.
            Ui.Click(f, "ReplaceFindTextInEditor");
            Assert.Equal("one gamma two gamma", e.Text);
            // the replace keeps the text's formatting
            e.Select(0, 3);
            Assert.True(e.SelectionFont.Bold);
            f.Close();
        }

        [Fact]
        public void DateTimeAndBookmarksAreInsertedAndChaptersListedAndSelected()
        {
            frmManageNavAdd f = Open("", true);
            RichTextBox e = Editor(f);
            ListBox chapters = G<ListBox>(f, "ChapterList"), marks = G<ListBox>(f, "BookmarkList");
            // There are three heading-like lines and one plain line. The chapter list takes only
            // the first three and drops the angle brackets around Preface.
            e.Text = "Chapter 1 Start\n第一章 开始\n<Preface>\nplain text\n";
            e.Select(e.TextLength, 0);
            // The timestamp bookmark goes in at the caret at the end of the text, and its list
            // entry starts with "[".
            Ui.Click(f, "InsertTimestampBookmark");
            string mark = marks.Items[0].ToString();
            Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", mark);
            e.SelectedText = "\nnoted at ";
            Ui.Click(f, "InsertDateTime");
            // InsertDateTime writes at the caret, so the stamp follows the "noted at " that was
            // just typed.
            Assert.Matches(@"\nnoted at \d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", e.Text);
            // the status bar's Chinese calendar year, e.g. 丙午年 for 2026
            Assert.Contains(" " + TCNDate.GetStemBranch(DateTime.Now) + "年", G<ToolStripStatusLabel>(f, "DateStatusLabel").Text);
            // The refresh rebuilds both lists from the text. The bookmark is now listed without
            // its leading "[".
            Ui.Click(f, "RefreshBookmarksAndChapters");
            Assert.Equal(new[] { "Chapter 1 Start", "第一章 开始", "Preface" }, chapters.Items.Cast<string>());
            Assert.Equal(new[] { mark.Substring(1) }, marks.Items.Cast<string>());
            // Left button with a click count of 2. It is passed straight to the list handlers as a
            // double-click.
            MouseEventArgs dbl = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
            chapters.SelectedIndex = 2;
            // Picking entry 2 selects the heading text in the editor without its brackets.
            Ui.Call(f, "SelectChapterFromList", f, dbl);
            Assert.Equal("Preface", e.SelectedText);
            marks.SelectedIndex = 0;
            Ui.Call(f, "SelectBookmarkFromList", f, dbl);
            Assert.Equal(mark.Substring(1), e.SelectedText);
            f.Close();
        }

        [Fact]
        public void ChineseCalendarDateOfTheStatusBarNamesYearMonthAndDay()
        {
            // 2027-02-07 is the second day of the first month of 丁未 (a year with a 7 in it)
            Assert.Equal("贰〇贰柒年 丁未年 (正月初二", TCNDate.GetChineseDateTime(new DateTime(2027, 2, 7)));
            // Day names for 1, 10, 11, 20, 21 and 30, covering each form: the 初 prefix, plain
            // tens, 十 for the teens, 二十 and 廿 for twenty and after, and 三十.
            Assert.Equal(new[] { "初一", "初十", "十一", "二十", "廿一", "三十" },
                new[] { 1, 10, 11, 20, 21, 30 }.Select(TCNDate.GetLunisolarDay));
            Assert.Equal("兔", TCNDate.GetAnimalYear(new DateTime(2023, 6, 1)));
        }

        [Fact]
        public void PictureIsCheckedAndSizedAndTableTakesTheDialogsRows()
        {
            string dir = Ui.TempDir(), png = Path.Combine(dir, "p.png"), txt = Path.Combine(dir, "p.txt");
            new Bitmap(200, 100).Save(png);
            File.WriteAllText(txt, "no picture");
            frmManageNavAdd f = Open("", true);
            // Ui.Pick answers the file dialog with the given path. The text file is refused as a
            // picture.
            Ui.OnDialog = Ui.Pick(txt);
            Ui.Click(f, "InsertPicturesFromFile");
            Assert.Equal(Strings.frmManageNavAdd_toolStripButton11_Click_不是有效的图片文件, Ui.LastMessage);
            Ui.OnDialog = Ui.Pick(png);
            Ui.Click(f, "InsertPicturesFromFile");
            // The real PNG adds no message, so the single message is still the earlier refusal.
            Assert.Single(Ui.Messages);
            // the size it is pasted at (Mono's RichTextBox pastes text and RTF only, and its clipboard keeps no images)
            Assert.Equal(new Size(50, 25), TImage.reSetDefineSize(new Size(200, 100), 50, 50, true));

            RichTextBox e = Editor(f);
            e.Text = "grid:";
            e.Select(e.TextLength, 0);
            // The table dialog is answered with 2 rows and OK.
            Ui.OnDialog = d => { ((frmInsertTableSetDlg)d).numericUpDownRow.Value = 2; d.DialogResult = DialogResult.OK; };
            Ui.Click(f, "InsertTableDialog");
            // Mono's RTF reader keeps a table's rows (and the paragraph after it) and drops the cells
            Assert.Equal("grid:\n\n\n", e.Text);
            f.Close();
        }

        [Fact]
        public void ImportReplacesTheTextWithATextFileAndExportWritesTxtAndRtf()
        {
            string dir = Ui.TempDir(), src = Path.Combine(dir, "in.txt");
            // The file is written with a UTF-8 byte order mark. StartsWith below shows that the
            // mark does not end up in the editor.
            File.WriteAllText(src, "Chapter 9 Imported\nsecond line\n", new UTF8Encoding(true));
            frmManageNavAdd f = Open("", true);
            RichTextBox e = Editor(f);
            // Export is refused first for the missing title, and then, with a title set, because
            // the new memo has no saved record.
            Ui.Click(f, "ExportToFile");
            Title(f).Text = "out";
            Ui.Click(f, "ExportToFile");
            Assert.Equal(new[] { Strings.frmMyStudyNativeMusic_toolStripButton13_Click_你没有设置保存的文件名_请设置,
                Strings.frmManageNavAdd_toolStripButton13_Click_你没有当前记录_无法导出保存 }, Ui.Messages);

            e.Text = "old text";
            Ui.OnDialog = Ui.Pick(src);
            Ui.Click(f, "ImportTextFile");
            Assert.DoesNotContain("old text", e.Text);
            Assert.StartsWith("Chapter 9 Imported\nsecond line\n", e.Text);
            // Importing also refreshes the chapter list from the new text.
            Assert.Equal("Chapter 9 Imported", G<ListBox>(f, "ChapterList").Items[0]);
            Ui.OnDialog = Ui.Pick(Path.Combine(dir, "out.txt"));
            // The chosen extension decides the format: .txt writes exactly the editor text and
            // .rtf writes an RTF document.
            Ui.Click(f, "ExportToFile");
            Assert.Equal(e.Text, File.ReadAllText(Path.Combine(dir, "out.txt")));
            Ui.OnDialog = Ui.Pick(Path.Combine(dir, "out.rtf"));
            Ui.Click(f, "ExportToFile");
            Assert.StartsWith(@"{\rtf1", File.ReadAllText(Path.Combine(dir, "out.rtf")));
            // The count of three includes the two refusals above.
            Assert.Equal(3, Ui.Messages.Count);
            f.Close();
        }

        [Fact]
        public void PreviewThenPrintWritesAPdfAndAPreviewAfterItPrintsNothing()
        {
            // needs the CUPS PDF printer; the preview's icon is favicon.ico beside the program
            typeof(Strings).GetField("frmManageNavAdd_PrintPreView_Click_favicon_ico", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "favicon.ico"));
            DirectoryInfo pdfs = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"));
            // One second of slack keeps a PDF whose write time rounds down from being missed.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // This counts PDFs written since the start, and gives 0 while the PDF folder does not
            // exist yet.
            Func<int> printed = () => Directory.Exists(pdfs.FullName) ? pdfs.GetFiles("*.pdf").Count(p => p.LastWriteTime >= start) : 0;
            frmManageNavAdd f = Open("", true);
            Editor(f).Text = "Printed memo";
            Form preview = null;
            // the preview prints its pages when it is painted
            Action<Form> look = d => { preview = d; d.Refresh(); Application.DoEvents(); d.Close(); };
            Ui.OnDialog = look;
            Ui.Click(f, "ShowPrintPreview");
            Assert.IsType<PrintPreviewDialog>(preview);

            // one tool for the window: the print after the preview still prints, once
            Ui.OnDialog = d => ((Button)d.AcceptButton).PerformClick();
            Ui.Click(f, "PrintDocument");
            // It polls every half second, for at most 60 × 0.5 = 30 seconds.
            for (int i = 0; i < 60 && printed() == 0; i++) Thread.Sleep(500);
            Assert.Equal(1, printed());

            preview = null;
            Ui.OnDialog = look;
            Ui.Click(f, "ShowPrintPreview");
            Assert.IsType<PrintPreviewDialog>(preview);
            // The wait gives a stray job from the second preview time to appear. The count must
            // stay at one.
            Thread.Sleep(3000);
            Assert.Equal(1, printed());
            Assert.Empty(Ui.Messages);
            f.Close();
        }
    }
}
