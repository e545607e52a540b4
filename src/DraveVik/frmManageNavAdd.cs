/*
 * Runs a form for creating, editing or reading a memo whose body sits in a rich text editor. The
 * caller passes the user to SetUserInfo and the memo guid and new/read flags to SetInfo before the
 * form loads. OnFormLoad then applies colours from the shared config and fills the category list
 * for that user. It either clears the editor for a new memo or loads the stored memo as plain text
 * or RTF. For plain-text memos, ReadBookMarkAndChapter matches each line against regex patterns to
 * fill the bookmark and chapter lists. The search helpers keep SearchPosition and MatchCount
 * across calls, and ShowSearchStatus writes the outcome to the status bar.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.VisualStyles;
using System.Resources;
using com.PelraVo;
using System.Data;
using System.Drawing.Printing;
using com.PelraVo.Common;
using System.Text;
using DraveVik.Model;
using com.PelraVo.Controls;
namespace DraveVik
{
    public partial class frmManageNavAdd : Form
    {
        /// <summary>
        /// Shared configuration whose colour settings OnFormLoad parses with int.Parse, so each
        /// must hold an integer ARGB value; a non-numeric value throws, and the load handler's
        /// catch then shows the error.
        /// </summary>
        private TConfigFile ConfigFile = TConfigFile.Instance;

        /// <summary>
        /// Holds an empty user until SetUserInfo replaces it; its username selects which categories
        /// OnFormLoad lists, so SetUserInfo has to run before the form is shown.
        /// </summary>
        private TUser currentUser = new TUser();

        private DialogResult ConfirmResult = DialogResult.Yes;

        /// <summary>
        /// Win32 SendMessage import with every message argument typed as int, so it can only be
        /// used where the user32 library exists.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(global::System.IntPtr hwnd, int wMsg, int wParam, int lParam);

        public frmManageNavAdd()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.currentUser = user;
        }

        /// <summary>
        /// Read when the window handle is created, so the extra style takes effect from the first
        /// show; it keeps every base style bit and ORs 131072 into them.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style | 131072;
                return cp;
            }
        }

        /// <summary>
        /// Null until OnFormLoad fetches the memo by MemoGuid; if a memo is already held here, load
        /// reuses it and skips the lookup.
        /// </summary>
        private Memo CurrentMemo = null;

        /// <summary>
        /// Set back to false at the end of loading, so filling the controls from the stored memo
        /// does not count as an edit.
        /// </summary>
        private bool IsContentChanged = false;

        /// <summary>
        /// Set through SetInfo; when true, load skips the loading screen and the memo lookup and
        /// starts from empty fields.
        /// </summary>
        private bool IsNew = false;

        /// <summary>
        /// An empty guid means there is nothing to load, and load then leaves the title, category
        /// and editor as they are.
        /// </summary>
        private string MemoGuid = "";

        /// <summary>
        /// Reset together with IsContentChanged once loading has filled the controls.
        /// </summary>
        private bool IsTextChanged = false;

        /// <summary>
        /// When true, load locks the title, category, save, preview and text-mode controls and
        /// shows the reading panels in the configured reading colours.
        /// </summary>
        private bool IsReadMode = false;

        private bool IsDeleted = false;

        private RrichTextBoxPrintTool PrintTool = new RrichTextBoxPrintTool();

        /// <summary>
        /// Character index where the next forward search starts; it persists between calls and is
        /// moved past each match, so repeated clicks walk through the text.
        /// </summary>
        private int SearchPosition = 0;

        /// <summary>
        /// Matches counted in the current search run; each successful find adds one, and it returns
        /// to zero whenever a search runs out, which changes the status message ShowSearchStatus
        /// picks.
        /// </summary>
        private int MatchCount = 0;

        /// <summary>
        /// Compared with zero in both forward search methods when a search finds nothing.
        /// </summary>
        private int WrapSearch = 0;

        private Point DragStartPoint;

        private bool IsDragging = false;

        private int LastSelectedIndex = 0;

        private System.ComponentModel.IContainer Components;
        private RichTextBox ContentEditor;
        private FlowLayoutPanel TagPanel;
        private Label TitleLabel;
        private TextBox TitleBox;
        private Label CategoryLabel;
        private ComboBox CategoryBox;
        private StatusStrip StatusBar;
        private Panel HeaderPanel;
        private ToolStrip EditToolStrip;
        private ToolStripButton BoldButton;
        private ToolStripButton ItalicButton;
        private ToolStripButton UnderlineButton;
        private ToolStripButton ColorButton;
        private ToolStripButton FontButton;
        private ToolStripButton AlignLeftButton;
        private ToolStripButton AlignCenterButton;
        private ToolStripButton AlignRightButton;
        private ToolStripButton BulletButton;
        private ToolStripButton NumberingButton;
        private ToolStripButton IndentButton;
        private ToolStripButton OutdentButton;
        private ToolStripButton UndoButton;
        private ToolStripButton RedoButton;
        private ToolStripButton CutButton;
        private ToolStripButton CopyButton;
        private ToolStripSeparator EditSeparator;
        private Button DeleteButton;
        private Button SaveButton;
        private Button OkButton;
        private Panel ButtonPanel;
        private Button ImportPanelButton;
        private Button PreviewButton;
        private ToolStripButton ZoomInButton;
        private ToolStripButton ZoomOutButton;
        private ToolStripButton HeadingButton;
        private ToolStripSeparator Separator2;
        private ToolStripSeparator Separator3;
        private ToolStripButton FindButton;
        private ToolStripButton ReplaceButton;
        private ToolStripButton FindNextButton;
        private ToolStripButton FindPrevButton;
        private ToolStripStatusLabel StatusMessageLabel;
        private ToolTip HintTip;
        private Button ExitButton;
        private ToolStripButton ImportButton;
        private ToolStripButton ExportButton;
        private ToolStripButton PrintButton;
        private ToolStripButton PageSetupButton;
        private ToolStripSeparator Separator4;
        private ToolStripStatusLabel DateStatusLabel;
        private ToolStrip SizeToolStrip;
        private ToolStripButton SizeButton;
        private ToolStripSeparator Separator5;
        private ToolStripButton ListButton;
        private ToolStripButton LinkButton;
        private ToolStripButton ImageButton;
        private ToolStripSeparator Separator6;
        private ToolStripButton TableButton;
        private ToolStripButton ChartButton;
        private ToolStripButton FormulaButton;
        private ToolStripSeparator Separator7;
        private ToolStripButton BookmarkButton;
        private ToolStripButton ChapterButton;
        private ToolStripSeparator Separator8;
        private ToolStripButton TocButton;
        private ToolStripButton CenterTextButton;
        private ToolStripButton SpellButton;
        private ToolStripButton HighlightButton;
        private ToolStripButton CommentButton;
        private ToolStripButton ShareButton;
        private ToolStripButton LockButton;
        private ToolStripButton TagButton;
        private ToolStripButton HistoryButton;
        private ToolStripButton FavoriteButton;
        private ToolStripButton ArchiveButton;
        private Panel ToolPanel;
        private CheckBox TextModeCheck;
        private ToolStripSeparator Separator9;
        private ToolStripSeparator Separator10;
        private ToolStripSeparator Separator11;
        private ToolStripSeparator Separator12;
        private ToolStripSeparator Separator13;
        private ToolStripSeparator Separator14;
        private ToolStripSeparator Separator15;
        private ToolStripSeparator Separator16;
        private ToolStripSeparator Separator17;
        private ToolStripButton WrapButton;
        private ToolStripTextBox SearchBox;
        private ToolStripButton ClearSearchButton;
        private ToolStripSeparator Separator18;
        private ToolStripButton FindAllButton;
        private ToolStripSeparator Separator19;
        private ToolStripTextBox ReplaceTextBox;
        private ToolStripButton ReplaceAllButton;
        private ToolStripSeparator Separator20;
        private ListBox ChapterList;
        private SplitContainer MainSplit;
        private SplitContainer EditorSplit;
        private GroupBox BookmarkGroup;
        private GroupBox ChapterGroup;
        private ListBox BookmarkList;
        private GroupBox ContentGroup;
        private ToolStripButton OpenButton;
        private ToolStripSeparator Separator21;
        private ToolStripButton SaveAsButton;
        private ToolStripSeparator Separator22;
        private ToolStripButton RefreshButton;
        private ToolStripSeparator Separator23;
        private ToolStripSeparator Separator24;
        private ToolStripButton HelpButton;
        private ToolStripButton AboutButton;
        private ToolStripButton SettingsButton;
        private ToolStripButton LogButton;
        private Panel ReadToolPanel;
        private Button ReadPrevButton;
        private Button ReadNextButton;
        private Button ReadZoomInButton;
        private Button ReadWheatButton;
        private Button ReadCopyButton;
        private Button ReadBookmarkButton;
        private Button ReadNoteButton;
        private Button ReadSpeakButton;
        private Button ReadTocButton;
        private Button ReadCloseButton;
        private Panel FooterPanel;
        private ToolStripSeparator Separator25;
        private ToolStripButton ReadModeButton;
        private Button ReadExitButton;
        private Panel ReadPanel;
        private Panel ContentPanel;
        private ToolStrip ReadToolStrip;
        private ToolStripButton ReadFontButton;
        private ToolStripButton ReadThemeButton;
        private ToolStripButton ReadLayoutButton;
        private ToolStripButton ReadPageButton;
        private ToolStripButton ReadFullscreenButton;
        private ToolStripButton ReadLightButton;
        private ToolStripButton ReadDarkButton;
        private ToolStripSeparator Separator26;
        private ToolStripSeparator Separator27;
        private ToolStripSeparator Separator28;
        private ToolStripTextBox ReadSearchBox;
        private ToolStripButton ReadGoButton;
        private CheckBox NoteCheck;
        private ToolStripButton ReadSettingsButton;
        private ToolStripSeparator Separator29;
        private ToolStripDropDownButton MoreMenuButton;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem EditMenuItem;
        private ToolStripMenuItem ViewMenuItem;
        private ToolStripMenuItem InsertMenuItem;
        private ToolStripMenuItem FormatMenuItem;
        private ToolStripMenuItem ToolsMenuItem;
        private ToolStripMenuItem HelpMenuItem;
        private ToolStripButton ExportPdfButton;
        private ToolStripLabel PageLabel;
        private ToolStripSeparator Separator30;
        private ToolStripButton FullScreenButton;
        private ToolStripSeparator Separator31;
        private ToolStripMenuItem TextMenuItem;
        private ToolStripMenuItem ParagraphMenuItem;
        private ToolStripMenuItem StyleMenuItem;
        private ToolStripSeparator Separator32;
        private ToolStripMenuItem ColorMenuItem;
        private ToolStripMenuItem SizeMenuItem;
        private ToolStripSeparator Separator33;
        private ToolStripMenuItem LineSpacingMenuItem;
        private ToolStripSeparator Separator34;
        private ToolStripMenuItem ZoomMenuItem;
        private ToolStripMenuItem SpellMenuItem;
        private ToolStripMenuItem TranslateMenuItem;
        private ToolStripMenuItem WordCountMenuItem;
        private ToolStripMenuItem OutlineMenuItem;
        private ToolStripMenuItem PageMenuItem;
        private ToolStripMenuItem HeaderMenuItem;
        private ToolStripMenuItem FooterMenuItem;
        private ToolStripSeparator Separator35;
        private ToolStripMenuItem ExportMenuItem;
        private ToolStripMenuItem ImportMenuItem;
        private ToolStripMenuItem PrintMenuItem;
        private ToolStripMenuItem AboutMenuItem;
        private ToolStripSeparator Separator36;
        private ToolStripMenuItem LogoutMenuItem;
        private ToolStripSeparator Separator37;
        private ToolStripMenuItem OptionsMenuItem;
        private ToolStripMenuItem UpdateMenuItem;
        private ToolStripSeparator Separator38;
        private ToolStripMenuItem ExitMenuItem;
        private ContextMenuStrip EditorContextMenu;
        private ToolStripMenuItem CutMenuItem;
        private ToolStripMenuItem CopyMenuItem;
        private ToolStripMenuItem PasteMenuItem;
        private ToolStripSeparator Separator39;

        /// <summary>
        /// Must be called before the form loads, because OnFormLoad reads all three values to
        /// decide between new, edit and read setup.
        /// </summary>
        public void SetInfo(string guid, bool _isNew, bool _isReadMode)
        {
            this.MemoGuid = guid;
            this.IsNew = _isNew;
            this.IsReadMode = _isReadMode;
        }

        /// <summary>
        /// Searches backward between the start of the text and the caret, so each call finds the
        /// last occurrence before the current selection and selects it. Example: in "ab ab" with
        /// the caret at 5, searching "ab" selects 3–5; the next call searches below 3 and selects
        /// 0–2.
        /// </summary>
        private void findString(RichTextBox rtb, string SearchText)
        {
            int Start = rtb.SelectionStart;
            int SearchChar;
            // The Reverse flag makes Find return the highest match inside the range 0 to Start
            // instead of the first one.
            SearchChar = rtb.Find(SearchText, 0, Start, RichTextBoxFinds.Reverse);
            if (SearchChar > -1)
            {
                rtb.SelectionStart = SearchChar;
                rtb.SelectionLength = SearchText.Length;
                MatchCount++;
                rtb.Focus();
            }
            else if (SearchChar < 0)
            {
                // The status is written before MatchCount is cleared, so the message can still
                // report how many matches were stepped through.
                ShowSearchStatus(SearchText);
                MatchCount = 0;
                return;
            }
        }

        /// <summary>
        /// Forward, case-insensitive search that resumes at SearchPosition. Find selects the hit,
        /// so SelectionStart plus the search length gives the resume point. Example: "one two one"
        /// (length 11), search "one": the first call finds 0 and moves to 3, the second finds 8 and
        /// moves to 11, and the third sees 11 not below 11 and reports a status with count 2 before
        /// clearing it.
        /// </summary>
        private void FindNextIgnoreCase(RichTextBox rtb, string SearchText)
        {
            int len = rtb.Text.Length;

            if (SearchPosition < len)
            {
                // Find returns -1 on a miss and leaves the selection alone, so nextPosition is
                // then computed from wherever the selection already was.
                SearchPosition = rtb.Find(SearchText, SearchPosition, RichTextBoxFinds.None);
                int nextPosition = rtb.SelectionStart + SearchText.Length;

                // A miss or an index past the end ends the run: the status is shown with the count
                // so far and the counter is cleared.
                if (SearchPosition < 0 || SearchPosition > len)
                {
                    if (WrapSearch == 0)
                    {
                        ShowSearchStatus(SearchText);
                        SearchPosition = nextPosition;
                        MatchCount = 0;
                    }
                    else
                    {
                        ShowSearchStatus(SearchText);
                        SearchPosition = nextPosition;
                        MatchCount = 0;
                    }
                }
                else
                {
                    // A hit equal to the text length is handled like a miss, so it is never
                    // counted as a match.
                    if (SearchPosition == len || SearchPosition < 0)
                    {
                        ShowSearchStatus(SearchText);
                        SearchPosition = nextPosition;
                        MatchCount = 0;
                    }
                    else
                    {
                        MatchCount++;

                        SearchPosition = nextPosition;
                        rtb.Focus();
                    }
                }
            }
            else
            {
                // Reached once SearchPosition is at or past the end of the text; both branches
                // report the status and clear the count without searching again.
                if (SearchPosition == len || SearchPosition < 0)
                {
                    int nextPosition = rtb.SelectionStart + SearchText.Length;

                    ShowSearchStatus(SearchText);
                    SearchPosition = nextPosition;
                    MatchCount = 0;
                }
                else
                {
                    int nextPosition = rtb.SelectionStart + SearchText.Length;
                    ShowSearchStatus(SearchText);
                    SearchPosition = nextPosition;
                    MatchCount = 0;
                }
            }
        }

        /// <summary>
        /// Same stepping as FindNextIgnoreCase but with the MatchCase flag. Both methods share
        /// SearchPosition and MatchCount, so switching between them carries on from the same point
        /// in the text.
        /// </summary>
        private void FindNextMatchCase(RichTextBox rtb, string SearchText)
        {
            int len = rtb.Text.Length;

            if (SearchPosition < len)
            {
                SearchPosition = rtb.Find(SearchText, SearchPosition, RichTextBoxFinds.MatchCase);
                int nextPosition = rtb.SelectionStart + SearchText.Length;

                if (SearchPosition < 0 || SearchPosition > len)
                {
                    if (WrapSearch == 0)
                    {
                        ShowSearchStatus(SearchText);
                        SearchPosition = nextPosition;
                        MatchCount = 0;
                    }
                    else
                    {
                        ShowSearchStatus(SearchText);
                        SearchPosition = nextPosition;
                        MatchCount = 0;
                    }
                }
                else
                {
                    if (SearchPosition == len || SearchPosition < 0)
                    {
                        ShowSearchStatus(SearchText);
                        SearchPosition = nextPosition;
                        MatchCount = 0;
                    }
                    else
                    {
                        MatchCount++;

                        SearchPosition = nextPosition;
                        rtb.Focus();
                    }
                }
            }
            else
            {
                if (SearchPosition == len || SearchPosition < 0)
                {
                    int nextPosition = rtb.SelectionStart + SearchText.Length;

                    ShowSearchStatus(SearchText);
                    SearchPosition = nextPosition;
                    MatchCount = 0;
                }
                else
                {
                    int nextPosition = rtb.SelectionStart + SearchText.Length;
                    ShowSearchStatus(SearchText);
                    SearchPosition = nextPosition;
                    MatchCount = 0;
                }
            }
        }

        /// <summary>
        /// Chooses between two status formats: with a nonzero MatchCount it shows the count and the
        /// search text, otherwise only the search text. Callers invoke it before clearing
        /// MatchCount.
        /// </summary>
        private void ShowSearchStatus(string SearchText)
        {
            if (MatchCount != 0)
            {
                StatusMessageLabel.Text = string.Format("???????? {0} ?????? {1} ??...", MatchCount, SearchText);
            }
            else
            {
                StatusMessageLabel.Text = string.Format("???? {0} ??...", SearchText);
            }
        }

        /// <summary>
        /// Case-sensitive replacement of every occurrence, scanning from the start of the text.
        /// </summary>
        private void ReplaceAllText(RichTextBox rtb, string oldText, string newText)
        {
            //逐处选中替换，保留正文的格式
            int index = rtb.Find(oldText, 0, RichTextBoxFinds.MatchCase);
            while (index >= 0)
            {
                rtb.Select(index, oldText.Length);
                rtb.SelectedText = newText;
                // Searching resumes after the inserted text, so a replacement that contains the
                // old text is not matched again. Example: replacing "a" with "aa" in "a b" turns
                // it into "aa b", then searches from 2 and stops.
                index = rtb.Find(oldText, index + newText.Length, RichTextBoxFinds.MatchCase);
            }
        }

        /// <summary>
        /// Scans plain memo text line by line and appends matching lines to BookmarkList and
        /// ChapterList. It does not clear either list, so calling it twice adds the entries twice.
        /// Any exception is rethrown to the caller, and OnFormLoad's catch then displays it.
        /// </summary>
        public void ReadBookMarkAndChapter(string Content)
        {
            try
            {
                // Empty content returns at once and adds nothing; a null Content throws here and
                // is rethrown from the catch.
                if (Content.Length == 0)
                {
                    return;
                }

                // The text is encoded to UTF-8 bytes and read back with a StreamReader only to
                // split it into lines, so the trailing newline style does not matter.
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(Content)))
                {
                    string str = "";
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        // Eight chapter patterns from TConst are tried on every line, and a single
                        // bookmark pattern.
                        string[] mHoriStrsTemp = { TConst.REGEX_CHAPTER_01, TConst.REGEX_CHAPTER_02, TConst.REGEX_CHAPTER_03, TConst.REGEX_CHAPTER_04, TConst.REGEX_CHAPTER_05, TConst.REGEX_CHAPTER_06, TConst.REGEX_CHAPTER_07, TConst.REGEX_CHAPTER_08 };
                        string[] mPageStrsTemp = { TConst.REGEX_BOOK };

                        while (sr.Peek() > -1)
                        {
                            str = sr.ReadLine();
                            // Lines that are empty or only whitespace are skipped before any
                            // pattern runs.
                            if (str.Trim() == "")
                            {
                                continue;
                            }

                            foreach (string s in mPageStrsTemp)
                            {
                                // A new Regex is built for every pattern on every line, so the
                                // cost grows with line count times pattern count.
                                Regex r = new Regex(s);
                                if (r.IsMatch(str))
                                {
                                    // The first bookmark is appended and each later one is
                                    // inserted at index 0, so the list ends in reverse order of
                                    // appearance: lines B1, B2, B3 become B3, B2, B1.
                                    if (this.BookmarkList.Items.Count == 0)
                                    {
                                        // The display text is trimmed, then every "<", ">" and
                                        // TConst.BookFlag is removed.
                                        this.BookmarkList.Items.Add(str.Trim().Replace("<", "").Replace(">", "").Replace(TConst.BookFlag, ""));
                                    }
                                    else
                                    {
                                        this.BookmarkList.Items.Insert(0, str.Trim().Replace("<", "").Replace(">", "").Replace(TConst.BookFlag, ""));
                                    }
                                }
                            }

                            foreach (string s in mHoriStrsTemp)
                            {
                                Regex r = new Regex(s);
                                // Chapter headings must be under 25 characters, measured before
                                // trimming. A line that matches several chapter patterns is added
                                // once for each matching pattern.
                                if (r.IsMatch(str) && str.Length < 25)
                                {
                                    this.ChapterList.Items.Add(str.Trim().Replace("<", "").Replace(">", "").Replace(TConst.BookFlag, ""));
                                }
                            }

                            // Lets the window process pending messages during a long scan so it
                            // keeps repainting; other event handlers can therefore run before the
                            // scan finishes.
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets up the form from the flags given to SetInfo and SetUserInfo. Any exception stops
        /// setup where it occurred, shows the message, and the finally block closes the loading
        /// screen in every path.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                if (!IsNew)
                {
                    // The loading screen is only shown when opening an existing memo; it is closed
                    // in both the catch and finally blocks.
                    TLoadingHelper.ShowLoadingScreen();
                }

                // Adds a numeric box limited to 200–1000 and starting at 500 into SizeToolStrip
                // through the common helper, which receives 18 as its last argument.
                com.PelraVo.Common.TCUtil.AddControlToToolstrip(new NumericUpDown { Width = 50, Maximum = 1000, Minimum = 200, Value = 500 }, this.SizeToolStrip, 18);
                foreach (ToolStripTextBox box in new[] { this.SearchBox, this.ReadSearchBox, this.ReplaceTextBox }) box.TextBox.MinimumSize = new Size(50, 0); //Mono 不给工具栏文本框宽度
                if (IsReadMode)
                {
                    this.TitleBox.ReadOnly = true;
                    this.CategoryBox.Enabled = false;
                    this.SaveButton.Enabled = false;
                    this.PreviewButton.Enabled = false;
                    this.TextModeCheck.Enabled = false;
                    this.ReadToolPanel.Visible = true;
                    this.ReadPanel.Visible = true;
                    // Reading colours come from the config as integer ARGB strings; editing mode
                    // keeps the editor's designer colours.
                    this.ContentEditor.BackColor = Color.FromArgb(int.Parse(ConfigFile.ReadBackColor));
                    this.ContentEditor.ForeColor = Color.FromArgb(int.Parse(ConfigFile.ReadForeColor));
                }
                else
                {
                    this.ReadPanel.Visible = false;
                    this.ReadModeButton.Enabled = false;
                    this.ReadToolPanel.Visible = false;
                }
                // The left pane of MainSplit starts collapsed in both modes.
                this.MainSplit.Panel1Collapsed = true;
                // The button panel is placed 85 pixels left of the form's right edge, using the
                // form width at load time; it keeps its current Y position.
                this.ButtonPanel.Location = new Point(this.Width - 85, this.ButtonPanel.Location.Y);

                // Combines TDate.getNowDate with the value TCNDate.GetChineseDateTime returns for
                // the current time.
                this.DateStatusLabel.Text = TDate.getNowDate() + " " + TCNDate.GetChineseDateTime(DateTime.Now);

                this.Text = TConst.ProgramName;
                // Makes the Escape key trigger ExitButton.
                this.CancelButton = this.ExitButton;
                // All four panels share the single MainBgColor setting, while the action buttons
                // get fixed colours.
                this.HeaderPanel.BackColor = Color.FromArgb(int.Parse(ConfigFile.MainBgColor));
                this.ButtonPanel.BackColor = Color.FromArgb(int.Parse(ConfigFile.MainBgColor));
                this.ReadToolPanel.BackColor = Color.FromArgb(int.Parse(ConfigFile.MainBgColor));
                this.ReadPanel.BackColor = Color.FromArgb(int.Parse(ConfigFile.MainBgColor));
                this.SaveButton.BackColor = Color.FromArgb(135, 115, 193);
                this.SaveButton.ForeColor = Color.White;
                this.DeleteButton.BackColor = Color.FromArgb(245, 108, 108);
                this.DeleteButton.ForeColor = Color.White;
                this.OkButton.BackColor = Color.FromArgb(103, 194, 58);
                this.OkButton.ForeColor = Color.White;
                this.PreviewButton.BackColor = Color.FromArgb(230, 162, 60);
                this.PreviewButton.ForeColor = Color.White;
                this.ImportPanelButton.BackColor = Color.FromArgb(64, 158, 255);
                this.ImportPanelButton.ForeColor = Color.White;
                this.ExitButton.BackColor = Color.Red;
                this.ExitButton.ForeColor = Color.White;
                this.CategoryBox.Items.Clear();
                // Only the first column of each returned row is used as the category text.
                DataTable tb_catefory = Memo.GetCatagoryData(currentUser.username);
                for (int i = 0; i < tb_catefory.Rows.Count; i++)
                {
                    this.CategoryBox.Items.Add(tb_catefory.Rows[i][0].ToString());
                }
                // No category is selected by index; an existing memo sets the category through
                // Text instead, which also works for a value missing from the list.
                this.CategoryBox.SelectedIndex = -1;
                tb_catefory = null;
                // A new memo defaults to plain-text mode and starts with empty fields and lists.
                if (IsNew)
                {
                    this.TextModeCheck.Checked = true;
                    this.TitleBox.Text = "";
                    this.CategoryBox.Text = "";
                    this.ContentEditor.Clear();
                    this.TitleBox.Focus();
                    this.IsContentChanged = false;
                    this.IsTextChanged = false;
                    this.ChapterList.Items.Clear();
                    this.BookmarkList.Items.Clear();
                }
                else if (MemoGuid != "")
                {
                    if (CurrentMemo == null)
                    {
                        CurrentMemo = Memo.FirstMemoByGuid(MemoGuid);
                    }
                    this.TitleBox.Text = CurrentMemo.memoTitle;
                    this.CategoryBox.Text = CurrentMemo.memocata;
                    // The stored bytes are decoded with Encoding.Default, which is the system ANSI
                    // code page on .NET Framework and UTF-8 on .NET Core.
                    string txt = Encoding.Default.GetString(CurrentMemo.memocontent);

                    // Only a value of 1 means plain text; any other value loads the bytes as RTF,
                    // and RTF memos are not scanned for bookmarks or chapters.
                    if (CurrentMemo.memoisText == 1)
                    {
                        this.TextModeCheck.Checked = true;
                        this.ContentEditor.Text = txt;
                        ReadBookMarkAndChapter(txt);
                    }
                    else
                    {
                        this.TextModeCheck.Checked = false;
                        this.ContentEditor.Rtf = txt;
                    }
                    // NoteCheck is checked only when memoisNote equals 1.
                    if (CurrentMemo.memoisNote == 1)
                    {
                        this.NoteCheck.Checked = true;
                    }
                    else
                    {
                        this.NoteCheck.Checked = false;
                    }
                    // Cleared after every control is filled, because setting Text and Rtf above
                    // counts as a change.
                    this.IsContentChanged = false;
                    this.IsTextChanged = false;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Closes the form without a save or confirmation step of its own.
        /// </summary>
        private void OnExitClick2(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the form in the same way as OnExitClick2.
        /// </summary>
        private void OnCancelClick2(object sender, EventArgs e)
        {
            Close();
        }
    }
}
