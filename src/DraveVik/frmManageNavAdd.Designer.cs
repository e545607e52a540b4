using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DraveVik
{
    public partial class frmManageNavAdd : Form
    {
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageNavAdd));
            this.ContentEditor = new System.Windows.Forms.RichTextBox();
            this.EditorContextMenu = new System.Windows.Forms.ContextMenuStrip(this.Components);
            this.TextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ParagraphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StyleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator32 = new System.Windows.Forms.ToolStripSeparator();
            this.CutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator39 = new System.Windows.Forms.ToolStripSeparator();
            this.ColorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator33 = new System.Windows.Forms.ToolStripSeparator();
            this.LineSpacingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator34 = new System.Windows.Forms.ToolStripSeparator();
            this.ZoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpellMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WordCountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutlineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator35 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator36 = new System.Windows.Forms.ToolStripSeparator();
            this.LogoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator37 = new System.Windows.Forms.ToolStripSeparator();
            this.OptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator38 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TagPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.TitleBox = new System.Windows.Forms.TextBox();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.CategoryBox = new System.Windows.Forms.ComboBox();
            this.TextModeCheck = new System.Windows.Forms.CheckBox();
            this.NoteCheck = new System.Windows.Forms.CheckBox();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.StatusMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.DateStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.EditToolStrip = new System.Windows.Forms.ToolStrip();
            this.PageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.CutButton = new System.Windows.Forms.ToolStripButton();
            this.RedoButton = new System.Windows.Forms.ToolStripButton();
            this.CopyButton = new System.Windows.Forms.ToolStripButton();
            this.Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FindButton = new System.Windows.Forms.ToolStripButton();
            this.ReplaceButton = new System.Windows.Forms.ToolStripButton();
            this.FindNextButton = new System.Windows.Forms.ToolStripButton();
            this.EditSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ZoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.HeadingButton = new System.Windows.Forms.ToolStripButton();
            this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BoldButton = new System.Windows.Forms.ToolStripButton();
            this.ItalicButton = new System.Windows.Forms.ToolStripButton();
            this.UnderlineButton = new System.Windows.Forms.ToolStripButton();
            this.UndoButton = new System.Windows.Forms.ToolStripButton();
            this.ColorButton = new System.Windows.Forms.ToolStripButton();
            this.AlignLeftButton = new System.Windows.Forms.ToolStripButton();
            this.FontButton = new System.Windows.Forms.ToolStripButton();
            this.Separator9 = new System.Windows.Forms.ToolStripSeparator();
            this.AlignCenterButton = new System.Windows.Forms.ToolStripButton();
            this.AlignRightButton = new System.Windows.Forms.ToolStripButton();
            this.BulletButton = new System.Windows.Forms.ToolStripButton();
            this.NumberingButton = new System.Windows.Forms.ToolStripButton();
            this.IndentButton = new System.Windows.Forms.ToolStripButton();
            this.OutdentButton = new System.Windows.Forms.ToolStripButton();
            this.Separator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportButton = new System.Windows.Forms.ToolStripButton();
            this.FindPrevButton = new System.Windows.Forms.ToolStripButton();
            this.Separator11 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripButton();
            this.ZoomInButton = new System.Windows.Forms.ToolStripButton();
            this.Separator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ImportButton = new System.Windows.Forms.ToolStripButton();
            this.Separator19 = new System.Windows.Forms.ToolStripSeparator();
            this.FindAllButton = new System.Windows.Forms.ToolStripButton();
            this.Separator20 = new System.Windows.Forms.ToolStripSeparator();
            this.ReplaceTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReplaceAllButton = new System.Windows.Forms.ToolStripButton();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.ExitButton = new System.Windows.Forms.Button();
            this.ImportPanelButton = new System.Windows.Forms.Button();
            this.PreviewButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.HintTip = new System.Windows.Forms.ToolTip(this.Components);
            this.SizeToolStrip = new System.Windows.Forms.ToolStrip();
            this.OpenButton = new System.Windows.Forms.ToolStripButton();
            this.Separator21 = new System.Windows.Forms.ToolStripSeparator();
            this.SizeButton = new System.Windows.Forms.ToolStripButton();
            this.Separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ListButton = new System.Windows.Forms.ToolStripButton();
            this.LinkButton = new System.Windows.Forms.ToolStripButton();
            this.ImageButton = new System.Windows.Forms.ToolStripButton();
            this.Separator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TableButton = new System.Windows.Forms.ToolStripButton();
            this.ChartButton = new System.Windows.Forms.ToolStripButton();
            this.FormulaButton = new System.Windows.Forms.ToolStripButton();
            this.Separator7 = new System.Windows.Forms.ToolStripSeparator();
            this.BookmarkButton = new System.Windows.Forms.ToolStripButton();
            this.ChapterButton = new System.Windows.Forms.ToolStripButton();
            this.Separator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MoreMenuButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator13 = new System.Windows.Forms.ToolStripSeparator();
            this.PageLabel = new System.Windows.Forms.ToolStripLabel();
            this.ExportPdfButton = new System.Windows.Forms.ToolStripButton();
            this.Separator30 = new System.Windows.Forms.ToolStripSeparator();
            this.TocButton = new System.Windows.Forms.ToolStripButton();
            this.CenterTextButton = new System.Windows.Forms.ToolStripButton();
            this.SpellButton = new System.Windows.Forms.ToolStripButton();
            this.HighlightButton = new System.Windows.Forms.ToolStripButton();
            this.CommentButton = new System.Windows.Forms.ToolStripButton();
            this.ShareButton = new System.Windows.Forms.ToolStripButton();
            this.Separator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.Separator29 = new System.Windows.Forms.ToolStripSeparator();
            this.LockButton = new System.Windows.Forms.ToolStripButton();
            this.TagButton = new System.Windows.Forms.ToolStripButton();
            this.Separator15 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryButton = new System.Windows.Forms.ToolStripButton();
            this.FavoriteButton = new System.Windows.Forms.ToolStripButton();
            this.Separator16 = new System.Windows.Forms.ToolStripSeparator();
            this.ArchiveButton = new System.Windows.Forms.ToolStripButton();
            this.Separator17 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearSearchButton = new System.Windows.Forms.ToolStripButton();
            this.Separator18 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveAsButton = new System.Windows.Forms.ToolStripButton();
            this.Separator22 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshButton = new System.Windows.Forms.ToolStripButton();
            this.Separator23 = new System.Windows.Forms.ToolStripSeparator();
            this.SearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.WrapButton = new System.Windows.Forms.ToolStripButton();
            this.ReadSearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReadGoButton = new System.Windows.Forms.ToolStripButton();
            this.Separator24 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingsButton = new System.Windows.Forms.ToolStripButton();
            this.AboutButton = new System.Windows.Forms.ToolStripButton();
            this.HelpButton = new System.Windows.Forms.ToolStripButton();
            this.LogButton = new System.Windows.Forms.ToolStripButton();
            this.Separator31 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadModeButton = new System.Windows.Forms.ToolStripButton();
            this.Separator25 = new System.Windows.Forms.ToolStripSeparator();
            this.FullScreenButton = new System.Windows.Forms.ToolStripButton();
            this.ChapterList = new System.Windows.Forms.ListBox();
            this.MainSplit = new System.Windows.Forms.SplitContainer();
            this.EditorSplit = new System.Windows.Forms.SplitContainer();
            this.BookmarkGroup = new System.Windows.Forms.GroupBox();
            this.BookmarkList = new System.Windows.Forms.ListBox();
            this.ChapterGroup = new System.Windows.Forms.GroupBox();
            this.ContentGroup = new System.Windows.Forms.GroupBox();
            this.ReadPanel = new System.Windows.Forms.Panel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.ReadToolStrip = new System.Windows.Forms.ToolStrip();
            this.ReadLayoutButton = new System.Windows.Forms.ToolStripButton();
            this.ReadPageButton = new System.Windows.Forms.ToolStripButton();
            this.ReadFullscreenButton = new System.Windows.Forms.ToolStripButton();
            this.ReadLightButton = new System.Windows.Forms.ToolStripButton();
            this.Separator27 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadFontButton = new System.Windows.Forms.ToolStripButton();
            this.ReadThemeButton = new System.Windows.Forms.ToolStripButton();
            this.Separator28 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadDarkButton = new System.Windows.Forms.ToolStripButton();
            this.Separator26 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadToolPanel = new System.Windows.Forms.Panel();
            this.ReadExitButton = new System.Windows.Forms.Button();
            this.FooterPanel = new System.Windows.Forms.Panel();
            this.ReadCloseButton = new System.Windows.Forms.Button();
            this.ReadTocButton = new System.Windows.Forms.Button();
            this.ReadSpeakButton = new System.Windows.Forms.Button();
            this.ReadNextButton = new System.Windows.Forms.Button();
            this.ReadZoomInButton = new System.Windows.Forms.Button();
            this.ReadWheatButton = new System.Windows.Forms.Button();
            this.ReadCopyButton = new System.Windows.Forms.Button();
            this.ReadBookmarkButton = new System.Windows.Forms.Button();
            this.ReadNoteButton = new System.Windows.Forms.Button();
            this.ReadPrevButton = new System.Windows.Forms.Button();
            this.EditorContextMenu.SuspendLayout();
            this.TagPanel.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.EditToolStrip.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SizeToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplit)).BeginInit();
            this.MainSplit.Panel1.SuspendLayout();
            this.MainSplit.Panel2.SuspendLayout();
            this.MainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditorSplit)).BeginInit();
            this.EditorSplit.Panel1.SuspendLayout();
            this.EditorSplit.Panel2.SuspendLayout();
            this.EditorSplit.SuspendLayout();
            this.BookmarkGroup.SuspendLayout();
            this.ChapterGroup.SuspendLayout();
            this.ContentGroup.SuspendLayout();
            this.ReadPanel.SuspendLayout();
            this.ReadToolStrip.SuspendLayout();
            this.ReadToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentEditor
            // 
            this.ContentEditor.AcceptsTab = true;
            this.ContentEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ContentEditor.ContextMenuStrip = this.EditorContextMenu;
            this.ContentEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentEditor.Location = new System.Drawing.Point(3, 17);
            this.ContentEditor.Name = StringTable.StringTable.GetMessage(6364);
            this.ContentEditor.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ContentEditor.Size = new System.Drawing.Size(915, 570);
            this.ContentEditor.TabIndex = 3;
            this.ContentEditor.Text = "";
            this.ContentEditor.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.OpenClickedLink);
            this.ContentEditor.TextChanged += new System.EventHandler(this.MarkDirtyOnInput);
            // 
            // EditorContextMenu
            // 
            this.EditorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextMenuItem,
            this.ParagraphMenuItem,
            this.StyleMenuItem,
            this.Separator32,
            this.CutMenuItem,
            this.CopyMenuItem,
            this.PasteMenuItem,
            this.Separator39,
            this.ColorMenuItem,
            this.SizeMenuItem,
            this.Separator33,
            this.LineSpacingMenuItem,
            this.Separator34,
            this.ZoomMenuItem,
            this.Separator35,
            this.ExportMenuItem,
            this.Separator36,
            this.LogoutMenuItem,
            this.Separator37,
            this.OptionsMenuItem,
            this.UpdateMenuItem,
            this.Separator38,
            this.ExitMenuItem});
            this.EditorContextMenu.Name = StringTable.StringTable.GetMessage(6382);
            this.EditorContextMenu.Size = new System.Drawing.Size(125, 382);
            // 
            // TextMenuItem
            // 
            this.TextMenuItem.Name = StringTable.StringTable.GetMessage(6418);
            this.TextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.TextMenuItem.Text = StringTable.StringTable.GetMessage(6462);
            this.TextMenuItem.Click += new System.EventHandler(this.CutSelection);
            // 
            // ParagraphMenuItem
            // 
            this.ParagraphMenuItem.Name = StringTable.StringTable.GetMessage(6470);
            this.ParagraphMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ParagraphMenuItem.Text = StringTable.StringTable.GetMessage(6516);
            this.ParagraphMenuItem.Click += new System.EventHandler(this.CopySelection);
            // 
            // StyleMenuItem
            // 
            this.StyleMenuItem.Name = StringTable.StringTable.GetMessage(6524);
            this.StyleMenuItem.Size = new System.Drawing.Size(124, 22);
            this.StyleMenuItem.Text = StringTable.StringTable.GetMessage(6572);
            this.StyleMenuItem.Click += new System.EventHandler(this.PasteSelection);
            // 
            // Separator32
            // 
            this.Separator32.Name = StringTable.StringTable.GetMessage(6580);
            this.Separator32.Size = new System.Drawing.Size(121, 6);
            // 
            // CutMenuItem
            // 
            this.CutMenuItem.Name = StringTable.StringTable.GetMessage(6622);
            this.CutMenuItem.Size = new System.Drawing.Size(124, 22);
            this.CutMenuItem.Text = StringTable.StringTable.GetMessage(2660);
            this.CutMenuItem.Click += new System.EventHandler(this.SelectAllText);
            // 
            // CopyMenuItem
            // 
            this.CopyMenuItem.Name = StringTable.StringTable.GetMessage(6680);
            this.CopyMenuItem.Size = new System.Drawing.Size(124, 22);
            this.CopyMenuItem.Text = StringTable.StringTable.GetMessage(6746);
            this.CopyMenuItem.Click += new System.EventHandler(this.DeleteSelection);
            // 
            // PasteMenuItem
            // 
            this.PasteMenuItem.Name = StringTable.StringTable.GetMessage(6758);
            this.PasteMenuItem.Size = new System.Drawing.Size(124, 22);
            this.PasteMenuItem.Text = StringTable.StringTable.GetMessage(6810);
            this.PasteMenuItem.Click += new System.EventHandler(this.ClearContent);
            // 
            // Separator39
            // 
            this.Separator39.Name = StringTable.StringTable.GetMessage(6818);
            this.Separator39.Size = new System.Drawing.Size(121, 6);
            // 
            // ColorMenuItem
            // 
            this.ColorMenuItem.Name = StringTable.StringTable.GetMessage(6858);
            this.ColorMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ColorMenuItem.Text = StringTable.StringTable.GetMessage(6904);
            this.ColorMenuItem.Click += new System.EventHandler(this.UndoEdit);
            // 
            // SizeMenuItem
            // 
            this.SizeMenuItem.Name = StringTable.StringTable.GetMessage(6912);
            this.SizeMenuItem.Size = new System.Drawing.Size(124, 22);
            this.SizeMenuItem.Text = StringTable.StringTable.GetMessage(6958);
            this.SizeMenuItem.Click += new System.EventHandler(this.RedoEdit);
            // 
            // Separator33
            // 
            this.Separator33.Name = StringTable.StringTable.GetMessage(6966);
            this.Separator33.Size = new System.Drawing.Size(121, 6);
            // 
            // LineSpacingMenuItem
            // 
            this.LineSpacingMenuItem.Name = StringTable.StringTable.GetMessage(7008);
            this.LineSpacingMenuItem.Size = new System.Drawing.Size(124, 22);
            this.LineSpacingMenuItem.Text = StringTable.StringTable.GetMessage(7066);
            this.LineSpacingMenuItem.Click += new System.EventHandler(this.InsertDateTime);
            // 
            // Separator34
            // 
            this.Separator34.Name = StringTable.StringTable.GetMessage(7078);
            this.Separator34.Size = new System.Drawing.Size(121, 6);
            // 
            // ZoomMenuItem
            // 
            this.ZoomMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SpellMenuItem,
            this.TranslateMenuItem,
            this.WordCountMenuItem,
            this.OutlineMenuItem,
            this.FooterMenuItem,
            this.PageMenuItem,
            this.HeaderMenuItem});
            this.ZoomMenuItem.Name = StringTable.StringTable.GetMessage(7120);
            this.ZoomMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ZoomMenuItem.Text = StringTable.StringTable.GetMessage(7166);
            // 
            // SpellMenuItem
            // 
            this.SpellMenuItem.Name = StringTable.StringTable.GetMessage(7174);
            this.SpellMenuItem.Size = new System.Drawing.Size(136, 22);
            this.SpellMenuItem.Text = StringTable.StringTable.GetMessage(7220);
            this.SpellMenuItem.Click += new System.EventHandler(this.ToggleBoldSelection);
            // 
            // TranslateMenuItem
            // 
            this.TranslateMenuItem.Name = StringTable.StringTable.GetMessage(7228);
            this.TranslateMenuItem.Size = new System.Drawing.Size(136, 22);
            this.TranslateMenuItem.Text = StringTable.StringTable.GetMessage(7270);
            this.TranslateMenuItem.Click += new System.EventHandler(this.ToggleItalicSelection);
            // 
            // WordCountMenuItem
            // 
            this.WordCountMenuItem.Name = StringTable.StringTable.GetMessage(7278);
            this.WordCountMenuItem.Size = new System.Drawing.Size(136, 22);
            this.WordCountMenuItem.Text = StringTable.StringTable.GetMessage(7326);
            this.WordCountMenuItem.Click += new System.EventHandler(this.ToggleUnderline);
            // 
            // OutlineMenuItem
            // 
            this.OutlineMenuItem.Name = StringTable.StringTable.GetMessage(7336);
            this.OutlineMenuItem.Size = new System.Drawing.Size(136, 22);
            this.OutlineMenuItem.Text = StringTable.StringTable.GetMessage(7386);
            this.OutlineMenuItem.Click += new System.EventHandler(this.ToggleStrikeout);
            // 
            // FooterMenuItem
            // 
            this.FooterMenuItem.Name = StringTable.StringTable.GetMessage(7396);
            this.FooterMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FooterMenuItem.Text = StringTable.StringTable.GetMessage(7166);
            this.FooterMenuItem.Click += new System.EventHandler(this.ChooseFont);
            // 
            // PageMenuItem
            // 
            this.PageMenuItem.Name = StringTable.StringTable.GetMessage(7444);
            this.PageMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PageMenuItem.Text = StringTable.StringTable.GetMessage(7498);
            this.PageMenuItem.Click += new System.EventHandler(this.ChooseTextColor);
            // 
            // HeaderMenuItem
            // 
            this.HeaderMenuItem.Name = StringTable.StringTable.GetMessage(7510);
            this.HeaderMenuItem.Size = new System.Drawing.Size(136, 22);
            this.HeaderMenuItem.Text = StringTable.StringTable.GetMessage(7560);
            this.HeaderMenuItem.Click += new System.EventHandler(this.ChooseBackColor);
            // 
            // Separator35
            // 
            this.Separator35.Name = StringTable.StringTable.GetMessage(7574);
            this.Separator35.Size = new System.Drawing.Size(121, 6);
            // 
            // ExportMenuItem
            // 
            this.ExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportMenuItem,
            this.PrintMenuItem,
            this.AboutMenuItem});
            this.ExportMenuItem.Name = StringTable.StringTable.GetMessage(7616);
            this.ExportMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ExportMenuItem.Text = StringTable.StringTable.GetMessage(7664);
            // 
            // ImportMenuItem
            // 
            this.ImportMenuItem.Name = StringTable.StringTable.GetMessage(7676);
            this.ImportMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ImportMenuItem.Text = StringTable.StringTable.GetMessage(7718);
            this.ImportMenuItem.Click += new System.EventHandler(this.AlignLeft);
            // 
            // PrintMenuItem
            // 
            this.PrintMenuItem.Name = StringTable.StringTable.GetMessage(7728);
            this.PrintMenuItem.Size = new System.Drawing.Size(124, 22);
            this.PrintMenuItem.Text = StringTable.StringTable.GetMessage(7778);
            this.PrintMenuItem.Click += new System.EventHandler(this.ToggleCenterAlign);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = StringTable.StringTable.GetMessage(7790);
            this.AboutMenuItem.Size = new System.Drawing.Size(124, 22);
            this.AboutMenuItem.Text = StringTable.StringTable.GetMessage(7838);
            this.AboutMenuItem.Click += new System.EventHandler(this.ToggleRightAlign);
            // 
            // Separator36
            // 
            this.Separator36.Name = StringTable.StringTable.GetMessage(7848);
            this.Separator36.Size = new System.Drawing.Size(121, 6);
            // 
            // LogoutMenuItem
            // 
            this.LogoutMenuItem.Name = StringTable.StringTable.GetMessage(7890);
            this.LogoutMenuItem.Size = new System.Drawing.Size(124, 22);
            this.LogoutMenuItem.Text = StringTable.StringTable.GetMessage(7936);
            this.LogoutMenuItem.Click += new System.EventHandler(this.ToggleBullets);
            // 
            // Separator37
            // 
            this.Separator37.Name = StringTable.StringTable.GetMessage(7944);
            this.Separator37.Size = new System.Drawing.Size(121, 6);
            // 
            // OptionsMenuItem
            // 
            this.OptionsMenuItem.Name = StringTable.StringTable.GetMessage(7986);
            this.OptionsMenuItem.Size = new System.Drawing.Size(124, 22);
            this.OptionsMenuItem.Text = StringTable.StringTable.GetMessage(8048);
            this.OptionsMenuItem.Click += new System.EventHandler(this.ShowPrintPreview);
            // 
            // UpdateMenuItem
            // 
            this.UpdateMenuItem.Name = StringTable.StringTable.GetMessage(8060);
            this.UpdateMenuItem.Size = new System.Drawing.Size(124, 22);
            this.UpdateMenuItem.Text = StringTable.StringTable.GetMessage(8108);
            this.UpdateMenuItem.Click += new System.EventHandler(this.PrintDocument);
            // 
            // Separator38
            // 
            this.Separator38.Name = StringTable.StringTable.GetMessage(8116);
            this.Separator38.Size = new System.Drawing.Size(121, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = StringTable.StringTable.GetMessage(8158);
            this.ExitMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ExitMenuItem.Text = StringTable.StringTable.GetMessage(8208);
            this.ExitMenuItem.Click += new System.EventHandler(this.ExportToFile);
            // 
            // TagPanel
            // 
            this.TagPanel.BackColor = System.Drawing.Color.White;
            this.TagPanel.Controls.Add(this.TitleLabel);
            this.TagPanel.Controls.Add(this.TitleBox);
            this.TagPanel.Controls.Add(this.CategoryLabel);
            this.TagPanel.Controls.Add(this.CategoryBox);
            this.TagPanel.Controls.Add(this.TextModeCheck);
            this.TagPanel.Controls.Add(this.NoteCheck);
            this.TagPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TagPanel.Location = new System.Drawing.Point(0, 0);
            this.TagPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.TagPanel.Name = StringTable.StringTable.GetMessage(8218);
            this.TagPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.TagPanel.Size = new System.Drawing.Size(1138, 35);
            this.TagPanel.TabIndex = 7;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.ForeColor = System.Drawing.Color.Black;
            this.TitleLabel.Location = new System.Drawing.Point(3, 12);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TitleLabel.Name = StringTable.StringTable.GetMessage(8240);
            this.TitleLabel.Size = new System.Drawing.Size(77, 12);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = StringTable.StringTable.GetMessage(8260);
            // 
            // TitleBox
            // 
            this.TitleBox.Location = new System.Drawing.Point(80, 8);
            this.TitleBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TitleBox.Name = StringTable.StringTable.GetMessage(8276);
            this.TitleBox.Size = new System.Drawing.Size(300, 21);
            this.TitleBox.TabIndex = 1;
            this.TitleBox.TextChanged += new System.EventHandler(this.MarkTitleChanged);
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.BackColor = System.Drawing.Color.Transparent;
            this.CategoryLabel.ForeColor = System.Drawing.Color.Black;
            this.CategoryLabel.Location = new System.Drawing.Point(386, 12);
            this.CategoryLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.CategoryLabel.Name = StringTable.StringTable.GetMessage(8296);
            this.CategoryLabel.Size = new System.Drawing.Size(77, 12);
            this.CategoryLabel.TabIndex = 2;
            this.CategoryLabel.Text = StringTable.StringTable.GetMessage(8314);
            // 
            // CategoryBox
            // 
            this.CategoryBox.FormattingEnabled = true;
            this.CategoryBox.Location = new System.Drawing.Point(463, 8);
            this.CategoryBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.CategoryBox.Name = StringTable.StringTable.GetMessage(8330);
            this.CategoryBox.Size = new System.Drawing.Size(185, 20);
            this.CategoryBox.TabIndex = 2;
            this.CategoryBox.SelectedIndexChanged += new System.EventHandler(this.MarkCategorySelected);
            this.CategoryBox.TextChanged += new System.EventHandler(this.MarkDirtyOnEdit);
            // 
            // TextModeCheck
            // 
            this.TextModeCheck.AutoSize = true;
            this.TextModeCheck.Checked = true;
            this.TextModeCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TextModeCheck.Location = new System.Drawing.Point(654, 8);
            this.TextModeCheck.Name = StringTable.StringTable.GetMessage(8348);
            this.TextModeCheck.Size = new System.Drawing.Size(132, 16);
            this.TextModeCheck.TabIndex = 3;
            this.TextModeCheck.Text = StringTable.StringTable.GetMessage(8364);
            this.TextModeCheck.UseVisualStyleBackColor = true;
            // 
            // NoteCheck
            // 
            this.NoteCheck.AutoSize = true;
            this.NoteCheck.Location = new System.Drawing.Point(792, 8);
            this.NoteCheck.Name = StringTable.StringTable.GetMessage(8386);
            this.NoteCheck.Size = new System.Drawing.Size(84, 16);
            this.NoteCheck.TabIndex = 4;
            this.NoteCheck.Text = StringTable.StringTable.GetMessage(8404);
            this.NoteCheck.UseVisualStyleBackColor = true;
            // 
            // StatusBar
            // 
            this.StatusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusMessageLabel,
            this.DateStatusLabel});
            this.StatusBar.Location = new System.Drawing.Point(0, 650);
            this.StatusBar.Name = StringTable.StringTable.GetMessage(8418);
            this.StatusBar.Size = new System.Drawing.Size(1138, 22);
            this.StatusBar.TabIndex = 8;
            this.StatusBar.Text = StringTable.StringTable.GetMessage(8432);
            // 
            // StatusMessageLabel
            // 
            this.StatusMessageLabel.Name = StringTable.StringTable.GetMessage(8460);
            this.StatusMessageLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // DateStatusLabel
            // 
            this.DateStatusLabel.Name = StringTable.StringTable.GetMessage(8476);
            this.DateStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(135, 115, 193);
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.ToolPanel);
            this.HeaderPanel.Controls.Add(this.EditToolStrip);
            this.HeaderPanel.Location = new System.Drawing.Point(10, 549);
            this.HeaderPanel.Name = StringTable.StringTable.GetMessage(8506);
            this.HeaderPanel.Size = new System.Drawing.Size(833, 34);
            this.HeaderPanel.TabIndex = 9;
            this.HeaderPanel.Visible = false;
            this.HeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDown);
            this.HeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseMove);
            this.HeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseUp);
            // 
            // ToolPanel
            // 
            this.ToolPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolPanel.BackgroundImage = global::DraveVik.Properties.Resources.del16;
            this.ToolPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolPanel.Location = new System.Drawing.Point(817, (-1));
            this.ToolPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ToolPanel.Name = StringTable.StringTable.GetMessage(8526);
            this.ToolPanel.Size = new System.Drawing.Size(14, 14);
            this.ToolPanel.TabIndex = 5;
            this.ToolPanel.Click += new System.EventHandler(this.ToggleToolbarPanel);
            // 
            // EditToolStrip
            // 
            this.EditToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.EditToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PageSetupButton,
            this.Separator4,
            this.CutButton,
            this.RedoButton,
            this.CopyButton,
            this.Separator3,
            this.FindButton,
            this.ReplaceButton,
            this.FindNextButton,
            this.EditSeparator,
            this.ZoomOutButton,
            this.HeadingButton,
            this.Separator2,
            this.BoldButton,
            this.ItalicButton,
            this.UnderlineButton,
            this.UndoButton,
            this.ColorButton,
            this.AlignLeftButton,
            this.FontButton,
            this.Separator9,
            this.AlignCenterButton,
            this.AlignRightButton,
            this.BulletButton,
            this.NumberingButton,
            this.IndentButton,
            this.OutdentButton,
            this.Separator10,
            this.ExportButton,
            this.FindPrevButton,
            this.Separator11,
            this.PrintButton,
            this.ZoomInButton,
            this.Separator12,
            this.ImportButton,
            this.Separator19,
            this.FindAllButton,
            this.Separator20,
            this.ReplaceTextBox,
            this.ReplaceAllButton});
            this.EditToolStrip.Location = new System.Drawing.Point(3, 4);
            this.EditToolStrip.Name = StringTable.StringTable.GetMessage(8556);
            this.EditToolStrip.Size = new System.Drawing.Size(791, 25);
            this.EditToolStrip.TabIndex = 0;
            this.EditToolStrip.Text = StringTable.StringTable.GetMessage(8578);
            // 
            // PageSetupButton
            // 
            this.PageSetupButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PageSetupButton.Image = global::DraveVik.Properties.Resources.pagesetup;
            this.PageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageSetupButton.Name = StringTable.StringTable.GetMessage(8602);
            this.PageSetupButton.Size = new System.Drawing.Size(23, 22);
            this.PageSetupButton.Text = StringTable.StringTable.GetMessage(8618);
            this.PageSetupButton.Click += new System.EventHandler(this.ImportTextFile);
            // 
            // Separator4
            // 
            this.Separator4.Name = StringTable.StringTable.GetMessage(8634);
            this.Separator4.Size = new System.Drawing.Size(6, 25);
            // 
            // CutButton
            // 
            this.CutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CutButton.Image = global::DraveVik.Properties.Resources.cut;
            this.CutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CutButton.Name = StringTable.StringTable.GetMessage(8676);
            this.CutButton.Size = new System.Drawing.Size(23, 22);
            this.CutButton.Text = StringTable.StringTable.GetMessage(6462);
            this.CutButton.Click += new System.EventHandler(this.CutSelection);
            // 
            // RedoButton
            // 
            this.RedoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedoButton.Image = global::DraveVik.Properties.Resources.copy;
            this.RedoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RedoButton.Name = StringTable.StringTable.GetMessage(8690);
            this.RedoButton.Size = new System.Drawing.Size(23, 22);
            this.RedoButton.Text = StringTable.StringTable.GetMessage(6516);
            this.RedoButton.Click += new System.EventHandler(this.CopySelection);
            // 
            // CopyButton
            // 
            this.CopyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopyButton.Image = global::DraveVik.Properties.Resources.paste;
            this.CopyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopyButton.Name = StringTable.StringTable.GetMessage(8706);
            this.CopyButton.Size = new System.Drawing.Size(23, 22);
            this.CopyButton.Text = StringTable.StringTable.GetMessage(6572);
            this.CopyButton.Click += new System.EventHandler(this.PasteSelection);
            // 
            // Separator3
            // 
            this.Separator3.Name = StringTable.StringTable.GetMessage(8724);
            this.Separator3.Size = new System.Drawing.Size(6, 25);
            // 
            // FindButton
            // 
            this.FindButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FindButton.Image = global::DraveVik.Properties.Resources.find;
            this.FindButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindButton.Name = StringTable.StringTable.GetMessage(8766);
            this.FindButton.Size = new System.Drawing.Size(23, 22);
            this.FindButton.Text = StringTable.StringTable.GetMessage(2660);
            this.FindButton.Click += new System.EventHandler(this.SelectAllText);
            // 
            // ReplaceButton
            // 
            this.ReplaceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReplaceButton.Image = global::DraveVik.Properties.Resources.del16;
            this.ReplaceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReplaceButton.Name = StringTable.StringTable.GetMessage(8792);
            this.ReplaceButton.Size = new System.Drawing.Size(23, 22);
            this.ReplaceButton.Text = StringTable.StringTable.GetMessage(8806);
            this.ReplaceButton.Click += new System.EventHandler(this.DeleteSelection);
            // 
            // FindNextButton
            // 
            this.FindNextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FindNextButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetMessage(8818))));
            this.FindNextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindNextButton.Name = StringTable.StringTable.GetMessage(8848);
            this.FindNextButton.Size = new System.Drawing.Size(23, 22);
            this.FindNextButton.Text = StringTable.StringTable.GetMessage(6810);
            this.FindNextButton.Click += new System.EventHandler(this.ClearContent);
            // 
            // EditSeparator
            // 
            this.EditSeparator.Name = StringTable.StringTable.GetMessage(8866);
            this.EditSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // ZoomOutButton
            // 
            this.ZoomOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomOutButton.Image = global::DraveVik.Properties.Resources.undo;
            this.ZoomOutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomOutButton.Name = StringTable.StringTable.GetMessage(8908);
            this.ZoomOutButton.Size = new System.Drawing.Size(23, 22);
            this.ZoomOutButton.Text = StringTable.StringTable.GetMessage(6904);
            this.ZoomOutButton.Click += new System.EventHandler(this.UndoEdit);
            // 
            // HeadingButton
            // 
            this.HeadingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HeadingButton.Image = global::DraveVik.Properties.Resources.redo;
            this.HeadingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HeadingButton.Name = StringTable.StringTable.GetMessage(8924);
            this.HeadingButton.Size = new System.Drawing.Size(23, 22);
            this.HeadingButton.Text = StringTable.StringTable.GetMessage(6958);
            this.HeadingButton.Click += new System.EventHandler(this.RedoEdit);
            // 
            // Separator2
            // 
            this.Separator2.Name = StringTable.StringTable.GetMessage(8940);
            this.Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // BoldButton
            // 
            this.BoldButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BoldButton.Image = global::DraveVik.Properties.Resources.bold;
            this.BoldButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BoldButton.Name = StringTable.StringTable.GetMessage(8982);
            this.BoldButton.Size = new System.Drawing.Size(23, 22);
            this.BoldButton.Text = StringTable.StringTable.GetMessage(7220);
            this.BoldButton.Click += new System.EventHandler(this.OnBoldToolButtonClick);
            // 
            // ItalicButton
            // 
            this.ItalicButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ItalicButton.Image = global::DraveVik.Properties.Resources.italic;
            this.ItalicButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ItalicButton.Name = StringTable.StringTable.GetMessage(8998);
            this.ItalicButton.Size = new System.Drawing.Size(23, 22);
            this.ItalicButton.Text = StringTable.StringTable.GetMessage(7270);
            this.ItalicButton.Click += new System.EventHandler(this.OnItalicToolButtonClick);
            // 
            // UnderlineButton
            // 
            this.UnderlineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UnderlineButton.Image = global::DraveVik.Properties.Resources.underline;
            this.UnderlineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UnderlineButton.Name = StringTable.StringTable.GetMessage(9016);
            this.UnderlineButton.Size = new System.Drawing.Size(23, 22);
            this.UnderlineButton.Text = StringTable.StringTable.GetMessage(7326);
            this.UnderlineButton.Click += new System.EventHandler(this.OnUnderlineToolButtonClick);
            // 
            // UndoButton
            // 
            this.UndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoButton.Image = global::DraveVik.Properties.Resources.strikeout;
            this.UndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UndoButton.Name = StringTable.StringTable.GetMessage(9034);
            this.UndoButton.Size = new System.Drawing.Size(23, 22);
            this.UndoButton.Text = StringTable.StringTable.GetMessage(7386);
            this.UndoButton.Click += new System.EventHandler(this.OnStrikeoutToolButtonClick);
            // 
            // ColorButton
            // 
            this.ColorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ColorButton.Image = global::DraveVik.Properties.Resources.font;
            this.ColorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ColorButton.Name = StringTable.StringTable.GetMessage(9052);
            this.ColorButton.Size = new System.Drawing.Size(23, 22);
            this.ColorButton.Text = StringTable.StringTable.GetMessage(7166);
            this.ColorButton.Click += new System.EventHandler(this.OnFontToolButtonClick);
            // 
            // AlignLeftButton
            // 
            this.AlignLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AlignLeftButton.Image = global::DraveVik.Properties.Resources.color;
            this.AlignLeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AlignLeftButton.Name = StringTable.StringTable.GetMessage(9068);
            this.AlignLeftButton.Size = new System.Drawing.Size(23, 22);
            this.AlignLeftButton.Text = StringTable.StringTable.GetMessage(9094);
            this.AlignLeftButton.Click += new System.EventHandler(this.OnTextColorToolButtonClick);
            // 
            // FontButton
            // 
            this.FontButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FontButton.Image = global::DraveVik.Properties.Resources.backcolor;
            this.FontButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FontButton.Name = StringTable.StringTable.GetMessage(9106);
            this.FontButton.Size = new System.Drawing.Size(23, 22);
            this.FontButton.Text = StringTable.StringTable.GetMessage(9128);
            this.FontButton.Click += new System.EventHandler(this.OnTextBackColorToolButtonClick);
            // 
            // Separator9
            // 
            this.Separator9.Name = StringTable.StringTable.GetMessage(9142);
            this.Separator9.Size = new System.Drawing.Size(6, 25);
            // 
            // AlignCenterButton
            // 
            this.AlignCenterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AlignCenterButton.Image = global::DraveVik.Properties.Resources.alignleft;
            this.AlignCenterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AlignCenterButton.Name = StringTable.StringTable.GetMessage(9184);
            this.AlignCenterButton.Size = new System.Drawing.Size(23, 22);
            this.AlignCenterButton.Text = StringTable.StringTable.GetMessage(7718);
            this.AlignCenterButton.Click += new System.EventHandler(this.AlignLeft);
            // 
            // AlignRightButton
            // 
            this.AlignRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AlignRightButton.Image = global::DraveVik.Properties.Resources.aligncentre;
            this.AlignRightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AlignRightButton.Name = StringTable.StringTable.GetMessage(9200);
            this.AlignRightButton.Size = new System.Drawing.Size(23, 22);
            this.AlignRightButton.Text = StringTable.StringTable.GetMessage(7778);
            this.AlignRightButton.Click += new System.EventHandler(this.ToggleCenterAlign);
            // 
            // BulletButton
            // 
            this.BulletButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BulletButton.Image = global::DraveVik.Properties.Resources.alignright;
            this.BulletButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BulletButton.Name = StringTable.StringTable.GetMessage(9220);
            this.BulletButton.Size = new System.Drawing.Size(23, 22);
            this.BulletButton.Text = StringTable.StringTable.GetMessage(7838);
            this.BulletButton.Click += new System.EventHandler(this.ToggleRightAlign);
            // 
            // NumberingButton
            // 
            this.NumberingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NumberingButton.Image = global::DraveVik.Properties.Resources.indent;
            this.NumberingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NumberingButton.Name = StringTable.StringTable.GetMessage(9238);
            this.NumberingButton.Size = new System.Drawing.Size(23, 22);
            this.NumberingButton.Text = StringTable.StringTable.GetMessage(9258);
            this.NumberingButton.Click += new System.EventHandler(this.IncreaseIndent);
            // 
            // IndentButton
            // 
            this.IndentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.IndentButton.Image = global::DraveVik.Properties.Resources.outdent;
            this.IndentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.IndentButton.Name = StringTable.StringTable.GetMessage(9268);
            this.IndentButton.Size = new System.Drawing.Size(23, 22);
            this.IndentButton.Text = StringTable.StringTable.GetMessage(9290);
            this.IndentButton.Click += new System.EventHandler(this.DecreaseIndent);
            // 
            // OutdentButton
            // 
            this.OutdentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OutdentButton.Image = global::DraveVik.Properties.Resources.ul;
            this.OutdentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OutdentButton.Name = StringTable.StringTable.GetMessage(9300);
            this.OutdentButton.Size = new System.Drawing.Size(23, 22);
            this.OutdentButton.Text = StringTable.StringTable.GetMessage(7936);
            this.OutdentButton.Click += new System.EventHandler(this.ToggleBullets);
            // 
            // Separator10
            // 
            this.Separator10.Name = StringTable.StringTable.GetMessage(9316);
            this.Separator10.Size = new System.Drawing.Size(6, 25);
            // 
            // ExportButton
            // 
            this.ExportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExportButton.Image = global::DraveVik.Properties.Resources.export;
            this.ExportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportButton.Name = StringTable.StringTable.GetMessage(9360);
            this.ExportButton.Size = new System.Drawing.Size(23, 22);
            this.ExportButton.Text = StringTable.StringTable.GetMessage(9380);
            this.ExportButton.Click += new System.EventHandler(this.OpenPictureSizeSet);
            // 
            // FindPrevButton
            // 
            this.FindPrevButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FindPrevButton.Image = global::DraveVik.Properties.Resources.picture;
            this.FindPrevButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindPrevButton.Name = StringTable.StringTable.GetMessage(9396);
            this.FindPrevButton.Size = new System.Drawing.Size(23, 22);
            this.FindPrevButton.Text = StringTable.StringTable.GetMessage(9410);
            this.FindPrevButton.Click += new System.EventHandler(this.InsertPicturesFromFile);
            // 
            // Separator11
            // 
            this.Separator11.Name = StringTable.StringTable.GetMessage(9422);
            this.Separator11.Size = new System.Drawing.Size(6, 25);
            // 
            // PrintButton
            // 
            this.PrintButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrintButton.Image = global::DraveVik.Properties.Resources.preview;
            this.PrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintButton.Name = StringTable.StringTable.GetMessage(9466);
            this.PrintButton.Size = new System.Drawing.Size(23, 22);
            this.PrintButton.Text = StringTable.StringTable.GetMessage(8048);
            this.PrintButton.Click += new System.EventHandler(this.ShowPrintPreview);
            // 
            // ZoomInButton
            // 
            this.ZoomInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomInButton.Image = global::DraveVik.Properties.Resources.print;
            this.ZoomInButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomInButton.Name = StringTable.StringTable.GetMessage(9488);
            this.ZoomInButton.Size = new System.Drawing.Size(23, 22);
            this.ZoomInButton.Text = StringTable.StringTable.GetMessage(8108);
            this.ZoomInButton.Click += new System.EventHandler(this.PrintDocument);
            // 
            // Separator12
            // 
            this.Separator12.Name = StringTable.StringTable.GetMessage(9506);
            this.Separator12.Size = new System.Drawing.Size(6, 25);
            // 
            // ImportButton
            // 
            this.ImportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImportButton.Image = global::DraveVik.Properties.Resources.save;
            this.ImportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImportButton.Name = StringTable.StringTable.GetMessage(9550);
            this.ImportButton.Size = new System.Drawing.Size(23, 22);
            this.ImportButton.Text = StringTable.StringTable.GetMessage(8208);
            this.ImportButton.Click += new System.EventHandler(this.ExportToFile);
            // 
            // Separator19
            // 
            this.Separator19.Name = StringTable.StringTable.GetMessage(9566);
            this.Separator19.Size = new System.Drawing.Size(6, 25);
            // 
            // FindAllButton
            // 
            this.FindAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FindAllButton.Image = global::DraveVik.Properties.Resources.datetime;
            this.FindAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindAllButton.Name = StringTable.StringTable.GetMessage(9610);
            this.FindAllButton.Size = new System.Drawing.Size(23, 22);
            this.FindAllButton.Text = StringTable.StringTable.GetMessage(9628);
            this.FindAllButton.Click += new System.EventHandler(this.InsertDateTime);
            // 
            // Separator20
            // 
            this.Separator20.Name = StringTable.StringTable.GetMessage(9644);
            this.Separator20.Size = new System.Drawing.Size(6, 25);
            // 
            // ReplaceTextBox
            // 
            this.ReplaceTextBox.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(9688), 9F);
            this.ReplaceTextBox.Name = StringTable.StringTable.GetMessage(9728);
            this.ReplaceTextBox.Size = new System.Drawing.Size(50, 25);
            // 
            // ReplaceAllButton
            // 
            this.ReplaceAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReplaceAllButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetMessage(9748))));
            this.ReplaceAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReplaceAllButton.Name = StringTable.StringTable.GetMessage(9778);
            this.ReplaceAllButton.Size = new System.Drawing.Size(23, 22);
            this.ReplaceAllButton.Text = StringTable.StringTable.GetMessage(9796);
            this.ReplaceAllButton.Click += new System.EventHandler(this.HighlightNextFindMatch);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BackColor = System.Drawing.Color.Transparent;
            this.ButtonPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonPanel.Controls.Add(this.ExitButton);
            this.ButtonPanel.Controls.Add(this.ImportPanelButton);
            this.ButtonPanel.Controls.Add(this.PreviewButton);
            this.ButtonPanel.Controls.Add(this.DeleteButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Controls.Add(this.OkButton);
            this.ButtonPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonPanel.ForeColor = System.Drawing.Color.Black;
            this.ButtonPanel.Location = new System.Drawing.Point(874, 17);
            this.ButtonPanel.Name = StringTable.StringTable.GetMessage(9808);
            this.ButtonPanel.Size = new System.Drawing.Size(49, 242);
            this.ButtonPanel.TabIndex = 13;
            this.ButtonPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseDown);
            this.ButtonPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseMove);
            this.ButtonPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseUp);
            // 
            // ExitButton
            // 
            this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitButton.Location = new System.Drawing.Point(4, 182);
            this.ExitButton.Name = StringTable.StringTable.GetMessage(9824);
            this.ExitButton.Size = new System.Drawing.Size(40, 30);
            this.ExitButton.TabIndex = 9;
            this.ExitButton.Text = StringTable.StringTable.GetMessage(9844);
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.OnExitClick);
            // 
            // ImportPanelButton
            // 
            this.ImportPanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportPanelButton.Location = new System.Drawing.Point(4, 147);
            this.ImportPanelButton.Name = StringTable.StringTable.GetMessage(9852);
            this.ImportPanelButton.Size = new System.Drawing.Size(40, 30);
            this.ImportPanelButton.TabIndex = 8;
            this.ImportPanelButton.Text = StringTable.StringTable.GetMessage(9868);
            this.ImportPanelButton.UseVisualStyleBackColor = true;
            this.ImportPanelButton.Click += new System.EventHandler(this.ToggleToolbarPanel);
            this.ImportPanelButton.MouseHover += new System.EventHandler(this.ShowImportTip);
            // 
            // PreviewButton
            // 
            this.PreviewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviewButton.Location = new System.Drawing.Point(4, 75);
            this.PreviewButton.Name = StringTable.StringTable.GetMessage(9876);
            this.PreviewButton.Size = new System.Drawing.Size(40, 30);
            this.PreviewButton.TabIndex = 6;
            this.PreviewButton.Text = StringTable.StringTable.GetMessage(9898);
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new System.EventHandler(this.DeleteMemo);
            this.PreviewButton.MouseHover += new System.EventHandler(this.SetToolTipText);
            this.PreviewButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleNoOpMouse);
            // 
            // DeleteButton
            // 
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteButton.Location = new System.Drawing.Point(4, 39);
            this.DeleteButton.Name = StringTable.StringTable.GetMessage(9906);
            this.DeleteButton.Size = new System.Drawing.Size(40, 30);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = StringTable.StringTable.GetMessage(9924);
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.SaveMemo);
            this.DeleteButton.MouseHover += new System.EventHandler(this.ShowSaveTip);
            // 
            // SaveButton
            // 
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(4, 3);
            this.SaveButton.Name = StringTable.StringTable.GetMessage(9932);
            this.SaveButton.Size = new System.Drawing.Size(40, 30);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = StringTable.StringTable.GetMessage(9948);
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.ResetForm);
            this.SaveButton.MouseHover += new System.EventHandler(this.ShowDeleteTip);
            // 
            // OkButton
            // 
            this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkButton.Location = new System.Drawing.Point(4, 111);
            this.OkButton.Name = StringTable.StringTable.GetMessage(9956);
            this.OkButton.Size = new System.Drawing.Size(40, 30);
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = StringTable.StringTable.GetMessage(9980);
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.LoadForm);
            this.OkButton.MouseHover += new System.EventHandler(this.ShowCancelTip);
            // 
            // HintTip
            // 
            this.HintTip.AutoPopDelay = 5000;
            this.HintTip.InitialDelay = 500;
            this.HintTip.IsBalloon = true;
            this.HintTip.ReshowDelay = 100;
            // 
            // SizeToolStrip
            // 
            this.SizeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenButton,
            this.Separator21,
            this.SizeButton,
            this.Separator5,
            this.ListButton,
            this.LinkButton,
            this.ImageButton,
            this.Separator6,
            this.TableButton,
            this.ChartButton,
            this.FormulaButton,
            this.Separator7,
            this.BookmarkButton,
            this.ChapterButton,
            this.Separator8,
            this.MoreMenuButton,
            this.Separator13,
            this.PageLabel,
            this.ExportPdfButton,
            this.Separator30,
            this.TocButton,
            this.CenterTextButton,
            this.SpellButton,
            this.HighlightButton,
            this.CommentButton,
            this.ShareButton,
            this.Separator14,
            this.ReadSettingsButton,
            this.Separator29,
            this.LockButton,
            this.TagButton,
            this.Separator15,
            this.HistoryButton,
            this.FavoriteButton,
            this.Separator16,
            this.ArchiveButton,
            this.Separator17,
            this.ClearSearchButton,
            this.Separator18,
            this.SaveAsButton,
            this.Separator22,
            this.RefreshButton,
            this.Separator23,
            this.SearchBox,
            this.WrapButton,
            this.ReadSearchBox,
            this.ReadGoButton,
            this.Separator24,
            this.SettingsButton,
            this.AboutButton,
            this.HelpButton,
            this.LogButton,
            this.Separator31,
            this.ReadModeButton,
            this.Separator25,
            this.FullScreenButton});
            this.SizeToolStrip.Location = new System.Drawing.Point(0, 35);
            this.SizeToolStrip.Name = StringTable.StringTable.GetMessage(8578);
            this.SizeToolStrip.Size = new System.Drawing.Size(1138, 25);
            this.SizeToolStrip.TabIndex = 14;
            this.SizeToolStrip.Text = StringTable.StringTable.GetMessage(8578);
            // 
            // OpenButton
            // 
            this.OpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenButton.Image = global::DraveVik.Properties.Resources.open;
            this.OpenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenButton.Name = StringTable.StringTable.GetMessage(9988);
            this.OpenButton.Size = new System.Drawing.Size(23, 22);
            this.OpenButton.Text = StringTable.StringTable.GetMessage(10024);
            this.OpenButton.Click += new System.EventHandler(this.ToggleBookmarkChapterPanel);
            // 
            // Separator21
            // 
            this.Separator21.Name = StringTable.StringTable.GetMessage(10040);
            this.Separator21.Size = new System.Drawing.Size(6, 25);
            // 
            // SizeButton
            // 
            this.SizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SizeButton.Image = global::DraveVik.Properties.Resources.pagesetup;
            this.SizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SizeButton.Name = StringTable.StringTable.GetMessage(10084);
            this.SizeButton.Size = new System.Drawing.Size(23, 22);
            this.SizeButton.Text = StringTable.StringTable.GetMessage(8618);
            this.SizeButton.Click += new System.EventHandler(this.ImportTextFile);
            // 
            // Separator5
            // 
            this.Separator5.Name = StringTable.StringTable.GetMessage(10120);
            this.Separator5.Size = new System.Drawing.Size(6, 25);
            // 
            // ListButton
            // 
            this.ListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ListButton.Image = global::DraveVik.Properties.Resources.cut32;
            this.ListButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ListButton.Name = StringTable.StringTable.GetMessage(10162);
            this.ListButton.Size = new System.Drawing.Size(23, 22);
            this.ListButton.Text = StringTable.StringTable.GetMessage(6462);
            this.ListButton.Click += new System.EventHandler(this.CutSelection);
            // 
            // LinkButton
            // 
            this.LinkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LinkButton.Image = global::DraveVik.Properties.Resources.copy;
            this.LinkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LinkButton.Name = StringTable.StringTable.GetMessage(10198);
            this.LinkButton.Size = new System.Drawing.Size(23, 22);
            this.LinkButton.Text = StringTable.StringTable.GetMessage(6516);
            this.LinkButton.Click += new System.EventHandler(this.CopySelection);
            // 
            // ImageButton
            // 
            this.ImageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImageButton.Image = global::DraveVik.Properties.Resources.paste;
            this.ImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImageButton.Name = StringTable.StringTable.GetMessage(10234);
            this.ImageButton.Size = new System.Drawing.Size(23, 22);
            this.ImageButton.Text = StringTable.StringTable.GetMessage(6572);
            this.ImageButton.Click += new System.EventHandler(this.PasteSelection);
            // 
            // Separator6
            // 
            this.Separator6.Name = StringTable.StringTable.GetMessage(10270);
            this.Separator6.Size = new System.Drawing.Size(6, 25);
            // 
            // TableButton
            // 
            this.TableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TableButton.Image = global::DraveVik.Properties.Resources.find;
            this.TableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TableButton.Name = StringTable.StringTable.GetMessage(10312);
            this.TableButton.Size = new System.Drawing.Size(23, 22);
            this.TableButton.Text = StringTable.StringTable.GetMessage(2660);
            this.TableButton.Click += new System.EventHandler(this.SelectAllText);
            // 
            // ChartButton
            // 
            this.ChartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartButton.Image = global::DraveVik.Properties.Resources.del16;
            this.ChartButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartButton.Name = StringTable.StringTable.GetMessage(10348);
            this.ChartButton.Size = new System.Drawing.Size(23, 22);
            this.ChartButton.Text = StringTable.StringTable.GetMessage(8806);
            this.ChartButton.Click += new System.EventHandler(this.DeleteSelection);
            // 
            // FormulaButton
            // 
            this.FormulaButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FormulaButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetMessage(10386))));
            this.FormulaButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FormulaButton.Name = StringTable.StringTable.GetMessage(10436);
            this.FormulaButton.Size = new System.Drawing.Size(23, 22);
            this.FormulaButton.Text = StringTable.StringTable.GetMessage(6810);
            this.FormulaButton.Click += new System.EventHandler(this.ClearContent);
            // 
            // Separator7
            // 
            this.Separator7.Name = StringTable.StringTable.GetMessage(10474);
            this.Separator7.Size = new System.Drawing.Size(6, 25);
            // 
            // BookmarkButton
            // 
            this.BookmarkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BookmarkButton.Image = global::DraveVik.Properties.Resources.undo;
            this.BookmarkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BookmarkButton.Name = StringTable.StringTable.GetMessage(10516);
            this.BookmarkButton.Size = new System.Drawing.Size(23, 22);
            this.BookmarkButton.Text = StringTable.StringTable.GetMessage(6904);
            this.BookmarkButton.Click += new System.EventHandler(this.UndoEdit);
            // 
            // ChapterButton
            // 
            this.ChapterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChapterButton.Image = global::DraveVik.Properties.Resources.redo;
            this.ChapterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChapterButton.Name = StringTable.StringTable.GetMessage(10554);
            this.ChapterButton.Size = new System.Drawing.Size(23, 22);
            this.ChapterButton.Text = StringTable.StringTable.GetMessage(6958);
            this.ChapterButton.Click += new System.EventHandler(this.RedoEdit);
            // 
            // Separator8
            // 
            this.Separator8.Name = StringTable.StringTable.GetMessage(10592);
            this.Separator8.Size = new System.Drawing.Size(6, 25);
            // 
            // MoreMenuButton
            // 
            this.MoreMenuButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoreMenuButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.EditMenuItem,
            this.ViewMenuItem,
            this.InsertMenuItem,
            this.FormatMenuItem,
            this.ToolsMenuItem,
            this.HelpMenuItem});
            this.MoreMenuButton.Image = global::DraveVik.Properties.Resources.font;
            this.MoreMenuButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoreMenuButton.Name = StringTable.StringTable.GetMessage(10634);
            this.MoreMenuButton.Size = new System.Drawing.Size(29, 22);
            this.MoreMenuButton.Text = StringTable.StringTable.GetMessage(10686);
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.Image = global::DraveVik.Properties.Resources.bold;
            this.FileMenuItem.Name = StringTable.StringTable.GetMessage(10698);
            this.FileMenuItem.Size = new System.Drawing.Size(124, 22);
            this.FileMenuItem.Text = StringTable.StringTable.GetMessage(7220);
            this.FileMenuItem.Click += new System.EventHandler(this.ToggleBoldSelection);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.Image = global::DraveVik.Properties.Resources.italic;
            this.EditMenuItem.Name = StringTable.StringTable.GetMessage(10738);
            this.EditMenuItem.Size = new System.Drawing.Size(124, 22);
            this.EditMenuItem.Text = StringTable.StringTable.GetMessage(7270);
            this.EditMenuItem.Click += new System.EventHandler(this.ToggleItalicSelection);
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.Image = global::DraveVik.Properties.Resources.underline;
            this.ViewMenuItem.Name = StringTable.StringTable.GetMessage(10778);
            this.ViewMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ViewMenuItem.Text = StringTable.StringTable.GetMessage(7326);
            this.ViewMenuItem.Click += new System.EventHandler(this.ToggleUnderline);
            // 
            // InsertMenuItem
            // 
            this.InsertMenuItem.Image = global::DraveVik.Properties.Resources.strikeout;
            this.InsertMenuItem.Name = StringTable.StringTable.GetMessage(10818);
            this.InsertMenuItem.Size = new System.Drawing.Size(124, 22);
            this.InsertMenuItem.Text = StringTable.StringTable.GetMessage(7386);
            this.InsertMenuItem.Click += new System.EventHandler(this.ToggleStrikeout);
            // 
            // FormatMenuItem
            // 
            this.FormatMenuItem.Image = global::DraveVik.Properties.Resources.font;
            this.FormatMenuItem.Name = StringTable.StringTable.GetMessage(10858);
            this.FormatMenuItem.Size = new System.Drawing.Size(124, 22);
            this.FormatMenuItem.Text = StringTable.StringTable.GetMessage(7166);
            this.FormatMenuItem.Click += new System.EventHandler(this.ChooseFont);
            // 
            // ToolsMenuItem
            // 
            this.ToolsMenuItem.Image = global::DraveVik.Properties.Resources.color;
            this.ToolsMenuItem.Name = StringTable.StringTable.GetMessage(10898);
            this.ToolsMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ToolsMenuItem.Text = StringTable.StringTable.GetMessage(7498);
            this.ToolsMenuItem.Click += new System.EventHandler(this.ChooseTextColor);
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.Image = global::DraveVik.Properties.Resources.backcolor;
            this.HelpMenuItem.Name = StringTable.StringTable.GetMessage(10940);
            this.HelpMenuItem.Size = new System.Drawing.Size(124, 22);
            this.HelpMenuItem.Text = StringTable.StringTable.GetMessage(10980);
            this.HelpMenuItem.Click += new System.EventHandler(this.ChooseBackColor);
            // 
            // Separator13
            // 
            this.Separator13.Name = StringTable.StringTable.GetMessage(10990);
            this.Separator13.Size = new System.Drawing.Size(6, 25);
            // 
            // PageLabel
            // 
            this.PageLabel.Name = StringTable.StringTable.GetMessage(11034);
            this.PageLabel.Size = new System.Drawing.Size(56, 22);
            this.PageLabel.Text = StringTable.StringTable.GetMessage(11068);
            // 
            // ExportPdfButton
            // 
            this.ExportPdfButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExportPdfButton.Image = global::DraveVik.Properties.Resources.linespacing;
            this.ExportPdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportPdfButton.Name = StringTable.StringTable.GetMessage(11080);
            this.ExportPdfButton.Size = new System.Drawing.Size(23, 22);
            this.ExportPdfButton.Text = StringTable.StringTable.GetMessage(11118);
            this.ExportPdfButton.Click += new System.EventHandler(this.ApplyLineSpacing);
            // 
            // Separator30
            // 
            this.Separator30.Name = StringTable.StringTable.GetMessage(11132);
            this.Separator30.Size = new System.Drawing.Size(6, 25);
            // 
            // TocButton
            // 
            this.TocButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TocButton.Image = global::DraveVik.Properties.Resources.alignleft;
            this.TocButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TocButton.Name = StringTable.StringTable.GetMessage(11176);
            this.TocButton.Size = new System.Drawing.Size(23, 22);
            this.TocButton.Text = StringTable.StringTable.GetMessage(7718);
            this.TocButton.Click += new System.EventHandler(this.AlignLeft);
            // 
            // CenterTextButton
            // 
            this.CenterTextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CenterTextButton.Image = global::DraveVik.Properties.Resources.aligncentre;
            this.CenterTextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CenterTextButton.Name = StringTable.StringTable.GetMessage(11214);
            this.CenterTextButton.Size = new System.Drawing.Size(23, 22);
            this.CenterTextButton.Text = StringTable.StringTable.GetMessage(7778);
            this.CenterTextButton.Click += new System.EventHandler(this.ToggleCenterAlign);
            // 
            // SpellButton
            // 
            this.SpellButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SpellButton.Image = global::DraveVik.Properties.Resources.alignright;
            this.SpellButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SpellButton.Name = StringTable.StringTable.GetMessage(11252);
            this.SpellButton.Size = new System.Drawing.Size(23, 22);
            this.SpellButton.Text = StringTable.StringTable.GetMessage(7838);
            this.SpellButton.Click += new System.EventHandler(this.ToggleRightAlign);
            // 
            // HighlightButton
            // 
            this.HighlightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HighlightButton.Image = global::DraveVik.Properties.Resources.indent;
            this.HighlightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HighlightButton.Name = StringTable.StringTable.GetMessage(11290);
            this.HighlightButton.Size = new System.Drawing.Size(23, 22);
            this.HighlightButton.Text = StringTable.StringTable.GetMessage(9258);
            this.HighlightButton.Click += new System.EventHandler(this.IncreaseIndent);
            // 
            // CommentButton
            // 
            this.CommentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommentButton.Image = global::DraveVik.Properties.Resources.outdent;
            this.CommentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommentButton.Name = StringTable.StringTable.GetMessage(11328);
            this.CommentButton.Size = new System.Drawing.Size(23, 22);
            this.CommentButton.Text = StringTable.StringTable.GetMessage(9290);
            this.CommentButton.Click += new System.EventHandler(this.DecreaseIndent);
            // 
            // ShareButton
            // 
            this.ShareButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShareButton.Image = global::DraveVik.Properties.Resources.ul;
            this.ShareButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShareButton.Name = StringTable.StringTable.GetMessage(11366);
            this.ShareButton.Size = new System.Drawing.Size(23, 22);
            this.ShareButton.Text = StringTable.StringTable.GetMessage(7936);
            this.ShareButton.Click += new System.EventHandler(this.ToggleBullets);
            // 
            // Separator14
            // 
            this.Separator14.Name = StringTable.StringTable.GetMessage(11404);
            this.Separator14.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadSettingsButton
            // 
            this.ReadSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadSettingsButton.Image = global::DraveVik.Properties.Resources.table;
            this.ReadSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadSettingsButton.Name = StringTable.StringTable.GetMessage(11448);
            this.ReadSettingsButton.Size = new System.Drawing.Size(23, 22);
            this.ReadSettingsButton.Text = StringTable.StringTable.GetMessage(11478);
            this.ReadSettingsButton.Click += new System.EventHandler(this.InsertTableDialog);
            // 
            // Separator29
            // 
            this.Separator29.Name = StringTable.StringTable.GetMessage(11490);
            this.Separator29.Size = new System.Drawing.Size(6, 25);
            // 
            // LockButton
            // 
            this.LockButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LockButton.Image = global::DraveVik.Properties.Resources.export;
            this.LockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LockButton.Name = StringTable.StringTable.GetMessage(11534);
            this.LockButton.Size = new System.Drawing.Size(23, 22);
            this.LockButton.Text = StringTable.StringTable.GetMessage(9380);
            this.LockButton.Click += new System.EventHandler(this.OpenPictureSizeSet);
            // 
            // TagButton
            // 
            this.TagButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TagButton.Image = global::DraveVik.Properties.Resources.picture;
            this.TagButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TagButton.Name = StringTable.StringTable.GetMessage(11572);
            this.TagButton.Size = new System.Drawing.Size(23, 22);
            this.TagButton.Text = StringTable.StringTable.GetMessage(9410);
            this.TagButton.Click += new System.EventHandler(this.InsertPicturesFromFile);
            // 
            // Separator15
            // 
            this.Separator15.Name = StringTable.StringTable.GetMessage(11610);
            this.Separator15.Size = new System.Drawing.Size(6, 25);
            // 
            // HistoryButton
            // 
            this.HistoryButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HistoryButton.Image = global::DraveVik.Properties.Resources.preview;
            this.HistoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HistoryButton.Name = StringTable.StringTable.GetMessage(11654);
            this.HistoryButton.Size = new System.Drawing.Size(23, 22);
            this.HistoryButton.Text = StringTable.StringTable.GetMessage(8048);
            this.HistoryButton.Click += new System.EventHandler(this.ShowPrintPreview);
            // 
            // FavoriteButton
            // 
            this.FavoriteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FavoriteButton.Image = global::DraveVik.Properties.Resources.print;
            this.FavoriteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FavoriteButton.Name = StringTable.StringTable.GetMessage(11692);
            this.FavoriteButton.Size = new System.Drawing.Size(23, 22);
            this.FavoriteButton.Text = StringTable.StringTable.GetMessage(8108);
            this.FavoriteButton.Click += new System.EventHandler(this.PrintDocument);
            // 
            // Separator16
            // 
            this.Separator16.Name = StringTable.StringTable.GetMessage(11730);
            this.Separator16.Size = new System.Drawing.Size(6, 25);
            // 
            // ArchiveButton
            // 
            this.ArchiveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ArchiveButton.Image = global::DraveVik.Properties.Resources.save;
            this.ArchiveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ArchiveButton.Name = StringTable.StringTable.GetMessage(11774);
            this.ArchiveButton.Size = new System.Drawing.Size(23, 22);
            this.ArchiveButton.Text = StringTable.StringTable.GetMessage(8208);
            this.ArchiveButton.Click += new System.EventHandler(this.ExportToFile);
            // 
            // Separator17
            // 
            this.Separator17.Name = StringTable.StringTable.GetMessage(11812);
            this.Separator17.Size = new System.Drawing.Size(6, 25);
            // 
            // ClearSearchButton
            // 
            this.ClearSearchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClearSearchButton.Image = global::DraveVik.Properties.Resources.datetime;
            this.ClearSearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClearSearchButton.Name = StringTable.StringTable.GetMessage(11856);
            this.ClearSearchButton.Size = new System.Drawing.Size(23, 22);
            this.ClearSearchButton.Text = StringTable.StringTable.GetMessage(9628);
            this.ClearSearchButton.Click += new System.EventHandler(this.InsertDateTime);
            // 
            // Separator18
            // 
            this.Separator18.Name = StringTable.StringTable.GetMessage(11872);
            this.Separator18.Size = new System.Drawing.Size(6, 25);
            // 
            // SaveAsButton
            // 
            this.SaveAsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveAsButton.Image = global::DraveVik.Properties.Resources.bookmark;
            this.SaveAsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveAsButton.Name = StringTable.StringTable.GetMessage(11916);
            this.SaveAsButton.Size = new System.Drawing.Size(23, 22);
            this.SaveAsButton.Text = StringTable.StringTable.GetMessage(11952);
            this.SaveAsButton.Click += new System.EventHandler(this.InsertTimestampBookmark);
            // 
            // Separator22
            // 
            this.Separator22.Name = StringTable.StringTable.GetMessage(11964);
            this.Separator22.Size = new System.Drawing.Size(6, 25);
            // 
            // RefreshButton
            // 
            this.RefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshButton.Image = global::DraveVik.Properties.Resources.refresh;
            this.RefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshButton.Name = StringTable.StringTable.GetMessage(12008);
            this.RefreshButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshButton.Text = StringTable.StringTable.GetMessage(12044);
            this.RefreshButton.Click += new System.EventHandler(this.RefreshBookmarksAndChapters);
            // 
            // Separator23
            // 
            this.Separator23.Name = StringTable.StringTable.GetMessage(12066);
            this.Separator23.Size = new System.Drawing.Size(6, 25);
            // 
            // SearchBox
            // 
            this.SearchBox.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(9688), 9F);
            this.SearchBox.Name = StringTable.StringTable.GetMessage(12110);
            this.SearchBox.Size = new System.Drawing.Size(50, 25);
            this.SearchBox.TextChanged += new System.EventHandler(this.ResetSearchPosition);
            // 
            // WrapButton
            // 
            this.WrapButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WrapButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetMessage(12138))));
            this.WrapButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WrapButton.Name = StringTable.StringTable.GetMessage(12166);
            this.WrapButton.Size = new System.Drawing.Size(23, 22);
            this.WrapButton.Text = StringTable.StringTable.GetMessage(12182);
            this.WrapButton.Click += new System.EventHandler(this.HighlightNextMatch);
            // 
            // ReadSearchBox
            // 
            this.ReadSearchBox.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(9688), 9F);
            this.ReadSearchBox.Name = StringTable.StringTable.GetMessage(12200);
            this.ReadSearchBox.Size = new System.Drawing.Size(50, 25);
            // 
            // ReadGoButton
            // 
            this.ReadGoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadGoButton.Image = global::DraveVik.Properties.Resources.replace;
            this.ReadGoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadGoButton.Name = StringTable.StringTable.GetMessage(12220);
            this.ReadGoButton.Size = new System.Drawing.Size(23, 22);
            this.ReadGoButton.Text = StringTable.StringTable.GetMessage(12258);
            this.ReadGoButton.Click += new System.EventHandler(this.ReplaceFindTextInEditor);
            // 
            // Separator24
            // 
            this.Separator24.Name = StringTable.StringTable.GetMessage(12270);
            this.Separator24.Size = new System.Drawing.Size(6, 25);
            // 
            // SettingsButton
            // 
            this.SettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SettingsButton.Image = global::DraveVik.Properties.Resources.top;
            this.SettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SettingsButton.Name = StringTable.StringTable.GetMessage(12314);
            this.SettingsButton.Size = new System.Drawing.Size(23, 22);
            this.SettingsButton.Text = StringTable.StringTable.GetMessage(12352);
            this.SettingsButton.Click += new System.EventHandler(this.MoveCaretToStart);
            // 
            // AboutButton
            // 
            this.AboutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AboutButton.Image = global::DraveVik.Properties.Resources.pagedown;
            this.AboutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AboutButton.Name = StringTable.StringTable.GetMessage(12362);
            this.AboutButton.Size = new System.Drawing.Size(23, 22);
            this.AboutButton.Text = StringTable.StringTable.GetMessage(12400);
            this.AboutButton.Click += new System.EventHandler(this.ScrollEditorByPageLines);
            // 
            // HelpButton
            // 
            this.HelpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HelpButton.Image = global::DraveVik.Properties.Resources.linedown;
            this.HelpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HelpButton.Name = StringTable.StringTable.GetMessage(12410);
            this.HelpButton.Size = new System.Drawing.Size(23, 22);
            this.HelpButton.Text = StringTable.StringTable.GetMessage(12446);
            this.HelpButton.Click += new System.EventHandler(this.ScrollEditorByVisibleLines);
            // 
            // LogButton
            // 
            this.LogButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LogButton.Image = global::DraveVik.Properties.Resources.bottom;
            this.LogButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LogButton.Name = StringTable.StringTable.GetMessage(12456);
            this.LogButton.Size = new System.Drawing.Size(23, 22);
            this.LogButton.Text = StringTable.StringTable.GetMessage(12494);
            this.LogButton.Click += new System.EventHandler(this.MoveCaretToEnd);
            // 
            // Separator31
            // 
            this.Separator31.Name = StringTable.StringTable.GetMessage(12506);
            this.Separator31.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadModeButton
            // 
            this.ReadModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadModeButton.Image = global::DraveVik.Properties.Resources.search;
            this.ReadModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadModeButton.Name = StringTable.StringTable.GetMessage(12550);
            this.ReadModeButton.Size = new System.Drawing.Size(23, 22);
            this.ReadModeButton.Text = StringTable.StringTable.GetMessage(12574);
            this.ReadModeButton.Click += new System.EventHandler(this.ToggleSearchPanels);
            // 
            // Separator25
            // 
            this.Separator25.Name = StringTable.StringTable.GetMessage(12594);
            this.Separator25.Size = new System.Drawing.Size(6, 25);
            // 
            // FullScreenButton
            // 
            this.FullScreenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FullScreenButton.Image = global::DraveVik.Properties.Resources.alarm;
            this.FullScreenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FullScreenButton.Name = StringTable.StringTable.GetMessage(12638);
            this.FullScreenButton.Size = new System.Drawing.Size(23, 22);
            this.FullScreenButton.Text = StringTable.StringTable.GetMessage(12676);
            this.FullScreenButton.Visible = false;
            this.FullScreenButton.Click += new System.EventHandler(this.OpenAlarmInfoSet);
            // 
            // ChapterList
            // 
            this.ChapterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChapterList.FormattingEnabled = true;
            this.ChapterList.ItemHeight = 12;
            this.ChapterList.Location = new System.Drawing.Point(3, 17);
            this.ChapterList.Name = StringTable.StringTable.GetMessage(12688);
            this.ChapterList.Size = new System.Drawing.Size(207, 389);
            this.ChapterList.TabIndex = 15;
            this.ChapterList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SelectChapterFromList);
            // 
            // MainSplit
            // 
            this.MainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplit.Location = new System.Drawing.Point(0, 60);
            this.MainSplit.Name = StringTable.StringTable.GetMessage(12712);
            // 
            // MainSplit.Panel1
            // 
            this.MainSplit.Panel1.Controls.Add(this.EditorSplit);
            // 
            // MainSplit.Panel2
            // 
            this.MainSplit.Panel2.Controls.Add(this.HeaderPanel);
            this.MainSplit.Panel2.Controls.Add(this.ContentGroup);
            this.MainSplit.Size = new System.Drawing.Size(1138, 590);
            this.MainSplit.SplitterDistance = 213;
            this.MainSplit.TabIndex = 16;
            this.MainSplit.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnSplitterMoved);
            // 
            // EditorSplit
            // 
            this.EditorSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorSplit.Location = new System.Drawing.Point(0, 0);
            this.EditorSplit.Name = StringTable.StringTable.GetMessage(12732);
            this.EditorSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // EditorSplit.Panel1
            // 
            this.EditorSplit.Panel1.Controls.Add(this.BookmarkGroup);
            // 
            // EditorSplit.Panel2
            // 
            this.EditorSplit.Panel2.Controls.Add(this.ChapterGroup);
            this.EditorSplit.Size = new System.Drawing.Size(213, 590);
            this.EditorSplit.SplitterDistance = 177;
            this.EditorSplit.TabIndex = 0;
            // 
            // BookmarkGroup
            // 
            this.BookmarkGroup.Controls.Add(this.BookmarkList);
            this.BookmarkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BookmarkGroup.Location = new System.Drawing.Point(0, 0);
            this.BookmarkGroup.Name = StringTable.StringTable.GetMessage(1476);
            this.BookmarkGroup.Size = new System.Drawing.Size(213, 177);
            this.BookmarkGroup.TabIndex = 0;
            this.BookmarkGroup.TabStop = false;
            this.BookmarkGroup.Text = StringTable.StringTable.GetMessage(12754);
            // 
            // BookmarkList
            // 
            this.BookmarkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BookmarkList.FormattingEnabled = true;
            this.BookmarkList.ItemHeight = 12;
            this.BookmarkList.Location = new System.Drawing.Point(3, 17);
            this.BookmarkList.Name = StringTable.StringTable.GetMessage(12762);
            this.BookmarkList.Size = new System.Drawing.Size(207, 157);
            this.BookmarkList.TabIndex = 16;
            this.BookmarkList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SelectBookmarkFromList);
            // 
            // ChapterGroup
            // 
            this.ChapterGroup.Controls.Add(this.ChapterList);
            this.ChapterGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChapterGroup.Location = new System.Drawing.Point(0, 0);
            this.ChapterGroup.Name = StringTable.StringTable.GetMessage(1782);
            this.ChapterGroup.Size = new System.Drawing.Size(213, 409);
            this.ChapterGroup.TabIndex = 0;
            this.ChapterGroup.TabStop = false;
            this.ChapterGroup.Text = StringTable.StringTable.GetMessage(12788);
            // 
            // ContentGroup
            // 
            this.ContentGroup.Controls.Add(this.ReadPanel);
            this.ContentGroup.Controls.Add(this.ReadToolPanel);
            this.ContentGroup.Controls.Add(this.ButtonPanel);
            this.ContentGroup.Controls.Add(this.ContentEditor);
            this.ContentGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentGroup.Location = new System.Drawing.Point(0, 0);
            this.ContentGroup.Name = StringTable.StringTable.GetMessage(1390);
            this.ContentGroup.Size = new System.Drawing.Size(921, 590);
            this.ContentGroup.TabIndex = 14;
            this.ContentGroup.TabStop = false;
            this.ContentGroup.Text = StringTable.StringTable.GetMessage(12800);
            // 
            // ReadPanel
            // 
            this.ReadPanel.BackColor = System.Drawing.Color.FromArgb(135, 115, 193);
            this.ReadPanel.Controls.Add(this.ContentPanel);
            this.ReadPanel.Controls.Add(this.ReadToolStrip);
            this.ReadPanel.Location = new System.Drawing.Point(12, 507);
            this.ReadPanel.Name = StringTable.StringTable.GetMessage(12814);
            this.ReadPanel.Size = new System.Drawing.Size(227, 36);
            this.ReadPanel.TabIndex = 15;
            this.ReadPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StartPanelDrag);
            this.ReadPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragPanelOnMouseMove);
            this.ReadPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StopPanelDragOnMouseUp);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ContentPanel.BackgroundImage = global::DraveVik.Properties.Resources.del16;
            this.ContentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContentPanel.Location = new System.Drawing.Point(213, 1);
            this.ContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ContentPanel.Name = StringTable.StringTable.GetMessage(12832);
            this.ContentPanel.Size = new System.Drawing.Size(14, 14);
            this.ContentPanel.TabIndex = 6;
            this.ContentPanel.Click += new System.EventHandler(this.HideSecondaryPanel);
            // 
            // ReadToolStrip
            // 
            this.ReadToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ReadToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadLayoutButton,
            this.ReadPageButton,
            this.ReadFullscreenButton,
            this.ReadLightButton,
            this.Separator27,
            this.ReadFontButton,
            this.ReadThemeButton,
            this.Separator28,
            this.ReadDarkButton,
            this.Separator26});
            this.ReadToolStrip.Location = new System.Drawing.Point(3, 6);
            this.ReadToolStrip.Name = StringTable.StringTable.GetMessage(12848);
            this.ReadToolStrip.Size = new System.Drawing.Size(191, 25);
            this.ReadToolStrip.TabIndex = 0;
            this.ReadToolStrip.Text = StringTable.StringTable.GetMessage(12848);
            // 
            // ReadLayoutButton
            // 
            this.ReadLayoutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadLayoutButton.Image = global::DraveVik.Properties.Resources.top;
            this.ReadLayoutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadLayoutButton.Name = StringTable.StringTable.GetMessage(12872);
            this.ReadLayoutButton.Size = new System.Drawing.Size(23, 22);
            this.ReadLayoutButton.Text = StringTable.StringTable.GetMessage(12352);
            this.ReadLayoutButton.Click += new System.EventHandler(this.MoveCaretToStart);
            // 
            // ReadPageButton
            // 
            this.ReadPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadPageButton.Image = global::DraveVik.Properties.Resources.pagedown;
            this.ReadPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadPageButton.Name = StringTable.StringTable.GetMessage(12910);
            this.ReadPageButton.Size = new System.Drawing.Size(23, 22);
            this.ReadPageButton.Text = StringTable.StringTable.GetMessage(12400);
            this.ReadPageButton.Click += new System.EventHandler(this.ScrollEditorByPageLines);
            // 
            // ReadFullscreenButton
            // 
            this.ReadFullscreenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadFullscreenButton.Image = global::DraveVik.Properties.Resources.linedown;
            this.ReadFullscreenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadFullscreenButton.Name = StringTable.StringTable.GetMessage(12948);
            this.ReadFullscreenButton.Size = new System.Drawing.Size(23, 22);
            this.ReadFullscreenButton.Text = StringTable.StringTable.GetMessage(12446);
            this.ReadFullscreenButton.Click += new System.EventHandler(this.ScrollEditorByVisibleLines);
            // 
            // ReadLightButton
            // 
            this.ReadLightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadLightButton.Image = global::DraveVik.Properties.Resources.bottom;
            this.ReadLightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadLightButton.Name = StringTable.StringTable.GetMessage(12986);
            this.ReadLightButton.Size = new System.Drawing.Size(23, 22);
            this.ReadLightButton.Text = StringTable.StringTable.GetMessage(12494);
            this.ReadLightButton.Click += new System.EventHandler(this.MoveCaretToEnd);
            // 
            // Separator27
            // 
            this.Separator27.Name = StringTable.StringTable.GetMessage(13024);
            this.Separator27.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadFontButton
            // 
            this.ReadFontButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadFontButton.Image = global::DraveVik.Properties.Resources.bookmark;
            this.ReadFontButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadFontButton.Name = StringTable.StringTable.GetMessage(13068);
            this.ReadFontButton.Size = new System.Drawing.Size(23, 22);
            this.ReadFontButton.Text = StringTable.StringTable.GetMessage(11952);
            this.ReadFontButton.Click += new System.EventHandler(this.InsertTimestampBookmark);
            // 
            // ReadThemeButton
            // 
            this.ReadThemeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadThemeButton.Image = global::DraveVik.Properties.Resources.refresh;
            this.ReadThemeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadThemeButton.Name = StringTable.StringTable.GetMessage(13106);
            this.ReadThemeButton.Size = new System.Drawing.Size(23, 22);
            this.ReadThemeButton.Text = StringTable.StringTable.GetMessage(12044);
            this.ReadThemeButton.Click += new System.EventHandler(this.RefreshBookmarksAndChapters);
            // 
            // Separator28
            // 
            this.Separator28.Name = StringTable.StringTable.GetMessage(13144);
            this.Separator28.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadDarkButton
            // 
            this.ReadDarkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDarkButton.Image = global::DraveVik.Properties.Resources.search;
            this.ReadDarkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDarkButton.Name = StringTable.StringTable.GetMessage(13188);
            this.ReadDarkButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDarkButton.Text = StringTable.StringTable.GetMessage(13226);
            this.ReadDarkButton.Click += new System.EventHandler(this.ToggleSearchPanels);
            // 
            // Separator26
            // 
            this.Separator26.Name = StringTable.StringTable.GetMessage(13242);
            this.Separator26.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadToolPanel
            // 
            this.ReadToolPanel.BackColor = System.Drawing.Color.Transparent;
            this.ReadToolPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReadToolPanel.Controls.Add(this.ReadExitButton);
            this.ReadToolPanel.Controls.Add(this.FooterPanel);
            this.ReadToolPanel.Controls.Add(this.ReadCloseButton);
            this.ReadToolPanel.Controls.Add(this.ReadTocButton);
            this.ReadToolPanel.Controls.Add(this.ReadSpeakButton);
            this.ReadToolPanel.Controls.Add(this.ReadNextButton);
            this.ReadToolPanel.Controls.Add(this.ReadZoomInButton);
            this.ReadToolPanel.Controls.Add(this.ReadWheatButton);
            this.ReadToolPanel.Controls.Add(this.ReadCopyButton);
            this.ReadToolPanel.Controls.Add(this.ReadBookmarkButton);
            this.ReadToolPanel.Controls.Add(this.ReadNoteButton);
            this.ReadToolPanel.Controls.Add(this.ReadPrevButton);
            this.ReadToolPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ReadToolPanel.ForeColor = System.Drawing.Color.Black;
            this.ReadToolPanel.Location = new System.Drawing.Point(314, 17);
            this.ReadToolPanel.Name = StringTable.StringTable.GetMessage(13286);
            this.ReadToolPanel.Size = new System.Drawing.Size(414, 39);
            this.ReadToolPanel.TabIndex = 14;
            this.ReadToolPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StartControlDrag);
            this.ReadToolPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragControlOnMouseMove);
            this.ReadToolPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StopDragOnMouseUp);
            // 
            // ReadExitButton
            // 
            this.ReadExitButton.BackColor = System.Drawing.Color.White;
            this.ReadExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadExitButton.Location = new System.Drawing.Point(365, 4);
            this.ReadExitButton.Name = StringTable.StringTable.GetMessage(13316);
            this.ReadExitButton.Size = new System.Drawing.Size(30, 30);
            this.ReadExitButton.TabIndex = 15;
            this.ReadExitButton.Text = StringTable.StringTable.GetMessage(13336);
            this.ReadExitButton.UseVisualStyleBackColor = false;
            this.ReadExitButton.Click += new System.EventHandler(this.ChooseEditorFont);
            // 
            // FooterPanel
            // 
            this.FooterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FooterPanel.BackgroundImage = global::DraveVik.Properties.Resources.del16;
            this.FooterPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FooterPanel.Location = new System.Drawing.Point(398, 0);
            this.FooterPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FooterPanel.Name = StringTable.StringTable.GetMessage(13342);
            this.FooterPanel.Size = new System.Drawing.Size(14, 14);
            this.FooterPanel.TabIndex = 14;
            this.FooterPanel.Click += new System.EventHandler(this.HideSearchPanel);
            // 
            // ReadCloseButton
            // 
            this.ReadCloseButton.BackColor = System.Drawing.Color.White;
            this.ReadCloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadCloseButton.Location = new System.Drawing.Point(329, 4);
            this.ReadCloseButton.Name = StringTable.StringTable.GetMessage(13358);
            this.ReadCloseButton.Size = new System.Drawing.Size(30, 30);
            this.ReadCloseButton.TabIndex = 13;
            this.ReadCloseButton.Text = StringTable.StringTable.GetMessage(13378);
            this.ReadCloseButton.UseVisualStyleBackColor = false;
            this.ReadCloseButton.Click += new System.EventHandler(this.ChooseEditorBackColor);
            // 
            // ReadTocButton
            // 
            this.ReadTocButton.BackColor = System.Drawing.Color.White;
            this.ReadTocButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadTocButton.Location = new System.Drawing.Point(293, 4);
            this.ReadTocButton.Name = StringTable.StringTable.GetMessage(13384);
            this.ReadTocButton.Size = new System.Drawing.Size(30, 30);
            this.ReadTocButton.TabIndex = 12;
            this.ReadTocButton.Text = StringTable.StringTable.GetMessage(13402);
            this.ReadTocButton.UseVisualStyleBackColor = false;
            this.ReadTocButton.Click += new System.EventHandler(this.ChooseEditorForeColor);
            // 
            // ReadSpeakButton
            // 
            this.ReadSpeakButton.BackColor = System.Drawing.Color.FromArgb(142, 213, 222);
            this.ReadSpeakButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadSpeakButton.Location = new System.Drawing.Point(257, 4);
            this.ReadSpeakButton.Name = StringTable.StringTable.GetMessage(13408);
            this.ReadSpeakButton.Size = new System.Drawing.Size(30, 30);
            this.ReadSpeakButton.TabIndex = 11;
            this.ReadSpeakButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadSpeakButton.UseVisualStyleBackColor = false;
            this.ReadSpeakButton.Click += new System.EventHandler(this.ApplyPresetThemeEight);
            // 
            // ReadNextButton
            // 
            this.ReadNextButton.BackColor = System.Drawing.Color.FromArgb(216, 182, 134);
            this.ReadNextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadNextButton.Location = new System.Drawing.Point(221, 4);
            this.ReadNextButton.Name = StringTable.StringTable.GetMessage(13434);
            this.ReadNextButton.Size = new System.Drawing.Size(30, 30);
            this.ReadNextButton.TabIndex = 10;
            this.ReadNextButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadNextButton.UseVisualStyleBackColor = false;
            this.ReadNextButton.Click += new System.EventHandler(this.ApplyPresetThemeSeven);
            // 
            // ReadZoomInButton
            // 
            this.ReadZoomInButton.BackColor = System.Drawing.Color.FromArgb(184, 214, 134);
            this.ReadZoomInButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadZoomInButton.Location = new System.Drawing.Point(185, 4);
            this.ReadZoomInButton.Name = StringTable.StringTable.GetMessage(13452);
            this.ReadZoomInButton.Size = new System.Drawing.Size(30, 30);
            this.ReadZoomInButton.TabIndex = 9;
            this.ReadZoomInButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadZoomInButton.UseVisualStyleBackColor = false;
            this.ReadZoomInButton.Click += new System.EventHandler(this.ApplyPresetThemeSix);
            // 
            // ReadWheatButton
            // 
            this.ReadWheatButton.BackColor = System.Drawing.Color.Wheat;
            this.ReadWheatButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadWheatButton.Location = new System.Drawing.Point(149, 4);
            this.ReadWheatButton.Name = StringTable.StringTable.GetMessage(13470);
            this.ReadWheatButton.Size = new System.Drawing.Size(30, 30);
            this.ReadWheatButton.TabIndex = 8;
            this.ReadWheatButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadWheatButton.UseVisualStyleBackColor = false;
            this.ReadWheatButton.Click += new System.EventHandler(this.ApplyPresetThemeFive);
            // 
            // ReadCopyButton
            // 
            this.ReadCopyButton.BackColor = System.Drawing.Color.FromArgb(203, 191, 235);
            this.ReadCopyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadCopyButton.Location = new System.Drawing.Point(77, 4);
            this.ReadCopyButton.Name = StringTable.StringTable.GetMessage(1412);
            this.ReadCopyButton.Size = new System.Drawing.Size(30, 30);
            this.ReadCopyButton.TabIndex = 7;
            this.ReadCopyButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadCopyButton.UseVisualStyleBackColor = false;
            this.ReadCopyButton.Click += new System.EventHandler(this.ApplyPresetThemeThree);
            // 
            // ReadBookmarkButton
            // 
            this.ReadBookmarkButton.BackColor = System.Drawing.Color.FromArgb(179, 202, 236);
            this.ReadBookmarkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadBookmarkButton.Location = new System.Drawing.Point(113, 4);
            this.ReadBookmarkButton.Name = StringTable.StringTable.GetMessage(1724);
            this.ReadBookmarkButton.Size = new System.Drawing.Size(30, 30);
            this.ReadBookmarkButton.TabIndex = 6;
            this.ReadBookmarkButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadBookmarkButton.UseVisualStyleBackColor = false;
            this.ReadBookmarkButton.Click += new System.EventHandler(this.ApplyPresetThemeFour);
            // 
            // ReadNoteButton
            // 
            this.ReadNoteButton.BackColor = System.Drawing.Color.Black;
            this.ReadNoteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadNoteButton.ForeColor = System.Drawing.Color.White;
            this.ReadNoteButton.Location = new System.Drawing.Point(41, 4);
            this.ReadNoteButton.Name = StringTable.StringTable.GetMessage(4170);
            this.ReadNoteButton.Size = new System.Drawing.Size(30, 30);
            this.ReadNoteButton.TabIndex = 5;
            this.ReadNoteButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadNoteButton.UseVisualStyleBackColor = false;
            this.ReadNoteButton.Click += new System.EventHandler(this.ApplyPresetThemeTwo);
            // 
            // ReadPrevButton
            // 
            this.ReadPrevButton.BackColor = System.Drawing.Color.White;
            this.ReadPrevButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadPrevButton.Location = new System.Drawing.Point(5, 4);
            this.ReadPrevButton.Name = StringTable.StringTable.GetMessage(13488);
            this.ReadPrevButton.Size = new System.Drawing.Size(30, 30);
            this.ReadPrevButton.TabIndex = 4;
            this.ReadPrevButton.Text = StringTable.StringTable.GetMessage(13426);
            this.ReadPrevButton.UseVisualStyleBackColor = false;
            this.ReadPrevButton.Click += new System.EventHandler(this.ApplyPresetThemeOne);
            // 
            // frmManageNavAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 672);
            this.Controls.Add(this.MainSplit);
            this.Controls.Add(this.SizeToolStrip);
            this.Controls.Add(this.TagPanel);
            this.Controls.Add(this.StatusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetMessage(938))));
            this.Name = StringTable.StringTable.GetMessage(13506);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmSaveOnClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReleaseOnClose);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResizeEnd += new System.EventHandler(this.OnFormResizeEnd);
            this.Resize += new System.EventHandler(this.UpdatePanelPosition);
            this.EditorContextMenu.ResumeLayout(false);
            this.TagPanel.ResumeLayout(false);
            this.TagPanel.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.EditToolStrip.ResumeLayout(false);
            this.EditToolStrip.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.SizeToolStrip.ResumeLayout(false);
            this.SizeToolStrip.PerformLayout();
            this.MainSplit.Panel1.ResumeLayout(false);
            this.MainSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplit)).EndInit();
            this.MainSplit.ResumeLayout(false);
            this.EditorSplit.Panel1.ResumeLayout(false);
            this.EditorSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EditorSplit)).EndInit();
            this.EditorSplit.ResumeLayout(false);
            this.BookmarkGroup.ResumeLayout(false);
            this.ChapterGroup.ResumeLayout(false);
            this.ContentGroup.ResumeLayout(false);
            this.ReadPanel.ResumeLayout(false);
            this.ReadPanel.PerformLayout();
            this.ReadToolStrip.ResumeLayout(false);
            this.ReadToolStrip.PerformLayout();
            this.ReadToolPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
