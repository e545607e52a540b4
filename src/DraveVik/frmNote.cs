/*
 * Implements a borderless, frameless note window that loads one Memo into a rich text editor, lets
 * the user edit, format, print or export it, and writes it back through Memo.Add or Memo.Update. A
 * caller should hand over the user with SetUserInfo and the memo with SetInfo before the form is
 * shown, because the Load handler reads both. Load and the settings menu read theme colours,
 * background images and window size from the shared TConfigFile. The _isNew and _isModified flags
 * tie things together: TextChanged and the edit dialog set _isModified, a save clears it, and
 * FormClosing checks it to decide whether to ask before saving. With no window frame, resizing is
 * done through WM_NCHITTEST answers in WndProc, and moving is done through mouse handlers on the
 * title strip and the form.
 */
using DraveVik.Model;

using com.PelraVo;
using com.PelraVo.Controls;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using com.PelraVo.Common;
using System.Diagnostics;

namespace DraveVik
{
    /// <summary>
    /// 即时备忘录
    /// </summary>
    public class frmNote : Form
    {
        /// <summary>
        /// User whose username is stamped on a memo the first time it is added; replaced by
        /// SetUserInfo.
        /// </summary>
        private TUser mUser = new TUser();
        /// <summary>
        /// Mirrors the read-only menu toggle; when set, dragging by the title panel is ignored.
        /// </summary>
        private bool _isReadOnly;
        /// <summary>
        /// Becomes true on any TextChanged, including text set by code, and after the edit dialog
        /// closes. A save clears it, and so do the end of Load and a delete; FormClosing only
        /// offers to save while it is true.
        /// </summary>
        private bool _isModified;
        /// <summary>
        /// Memo being shown; its memoisText value decides whether content is handled as plain text
        /// (1) or RTF (anything else), both when loading and when saving.
        /// </summary>
        private Memo mMemo = new Memo();
        /// <summary>
        /// True until the memo has been inserted once; decides between Add with a fresh GUID and
        /// Update, and whether Load shows the loading screen.
        /// </summary>
        private bool _isNew;

        /// <summary>
        /// Flag values for the user32 AnimateWindow call: direction, centre, hide, activate, slide
        /// and blend effects.
        /// </summary>
        public const int AW_HOR_POSITIVE = 0X00000001;
        public const int AW_HOR_NEGATIVE = 0X00000002;
        public const int AW_VER_POSITIVE = 0X00000004;
        public const int AW_VER_NEGATIVE = 0X00000008;
        public const int AW_CENTER = 0X00000010;
        public const int AW_HIDE = 0X00010000;
        public const int AW_ACTIVATE = 0X00020000;
        public const int AW_SLIDE = 0X00040000;
        public const int AW_BLEND = 0X00080000;
        /// <summary>
        /// WM_SYSCOMMAND with SC_MOVE plus HTCAPTION asks Windows to begin its own move loop, as if
        /// the caption of the window had been grabbed.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// Win32 window animation; dwTime is in milliseconds and dwFlags combines the AW_ values
        /// above.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags); /// 窗体效果   
        /// <summary>
        /// Releasing capture before the SC_MOVE message lets Windows take over the mouse for the
        /// native drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Process-wide settings instance; size and theme are read from it on load and written back
        /// on close.
        /// </summary>
        private TConfigFile m_ConfigFile = TConfigFile.Instance;
        /// <summary>
        /// Cursor position, relative to the pressed title control, at the moment the left button
        /// went down; drag deltas are measured from it.
        /// </summary>
        private Point mousePos;
        /// <summary>
        /// True from a left-button press until release on the title panel or label; gates the
        /// manual drag in the MouseMove handlers.
        /// </summary>
        private bool _mouseDown;
        /// <summary>
        /// Set while a title-strip drag is active, so that the form's own MouseDown does not also
        /// start a native move.
        /// </summary>
        private bool _mousecanwork;
        /// <summary>
        /// Shared print helper; each print or preview call binds it to the editor again before use.
        /// </summary>
        private RrichTextBoxPrintTool printTool = new RrichTextBoxPrintTool();

        /// <summary>
        /// Reading Handle forces the window handle to exist, so the 300 ms centre animation can run
        /// before the form is shown.
        /// </summary>
        public frmNote()
        {
            InitializeComponent();
            AnimateWindow(this.Handle, 300, AW_CENTER);
        }

        /// <summary>
        /// Stores the user used when a new memo is first saved; call before the form closes or
        /// saves.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            mUser = user;
        }

        /// <summary>
        /// Sets the memo and whether it is new; must be called before Load, which reads both.
        /// </summary>
        public void SetInfo(Memo m, bool isNew)
        {
            this.mMemo = m;
            this._isNew = isNew;
        }

        /// <summary>
        /// Adds the AW_ACTIVATE bit value to the style the base form requests when its window is
        /// created; every other creation parameter is kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= AW_ACTIVATE;
                return cp;
            }
        }
        /// <summary>
        /// Lets the default processing run first, then replaces the hit-test result only inside a
        /// 5-pixel band along each edge. Because the form has no border, this is what lets the user
        /// resize it by dragging edges and corners.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x84) // #define WM_NCHITTEST   0x0084   
            {
                // LParam holds screen coordinates: X in the low 16 bits and Y in the high 16 bits.
                // Casting to short keeps negative values on monitors left of or above the primary
                // one. For example 0x00C80064 gives X 100 and Y 200, which are then converted to
                // client coordinates.
                Point p = new Point((short)((int)m.LParam & 0xffff), (short)((int)m.LParam >> 16 & 0xffff));
                p = this.PointToClient(p);
                // Left band: 13 is the top-left corner, 16 the bottom-left corner, and 10 the
                // plain left edge.
                if (p.X <= 5)
                {
                    if (p.Y <= 5)
                        m.Result = (IntPtr)13;
                    else if (p.Y >= this.ClientSize.Height - 5)
                        m.Result = (IntPtr)16;
                    else
                        m.Result = (IntPtr)10;
                }
                else if (p.X >= this.ClientSize.Width - 5)
                {
                    // Right band: 14 is the top-right corner, 17 the bottom-right corner, and 11
                    // the plain right edge.
                    if (p.Y <= 5)
                        m.Result = (IntPtr)14;
                    else if (p.Y >= this.ClientSize.Height - 5)
                        m.Result = (IntPtr)17;
                    else
                        m.Result = (IntPtr)11;
                }
                else
                {
                    // Middle columns: 12 for the top edge and 15 for the bottom edge; anything
                    // else keeps the result from base.WndProc, so the client area behaves
                    // normally.
                    if (p.Y <= 5)
                        m.Result = (IntPtr)12;
                    else if (p.Y >= this.ClientSize.Height - 5)
                        m.Result = (IntPtr)15;
                }
            }
        }




        /// <summary>
        /// Fits text into width pixels for the title label. If the full text already measures
        /// narrower, it is returned unchanged. Otherwise TString.getConstStr is called with counts
        /// 4, 5, 6 and so on, until the result no longer measures narrower than width.
        /// </summary>
        private string getLabelText(string text, Font f, int width)
        {
            Size sz = TextRenderer.MeasureText(text, f);
            string shown = "";
            if (width <= sz.Width)
            {
                int i = 4;


                // Each pass measures the piece for the current count and then increments it, so
                // when the loop exits, i is one past the count that overflowed. Example: counts 4,
                // 5 and 6 fit and 7 overflows, so the loop ends with i equal to 8.
                do
                {
                    shown = TString.getConstStr(text, i, Encoding.Default.BodyName);
                    i++;
                    sz = TextRenderer.MeasureText(shown, f);

                } while (width > sz.Width);
                // i minus 2 is the last count that measured narrower than width; in the example
                // above that is 6. If count 4 already overflows, this becomes 3.
                shown = TString.getConstStr(text, i - 2, Encoding.Default.BodyName);

            }
            else
            {
                shown = text;
            }
            return shown;
        }

        /// <summary>
        /// Restores the saved size, applies the theme and fills the editor from the memo. A loading
        /// screen is shown only for an existing memo and is closed in finally. Any exception,
        /// including int.Parse failing on a colour string, is reported in a message box.
        /// </summary>
        private void frmNote_Load(object sender, EventArgs e)
        {
            try
            {

                this.Width = m_ConfigFile.Width;
                this.Height = m_ConfigFile.Height;

                // The loading screen opened here is closed by the finally block below, whatever
                // happens in between.
                if (!_isNew)
                {
                    TLoadingHelper.ShowLoadingScreen();

                }
                this.Text = TConst.ProgramName;
                string s = m_ConfigFile.NoteBGPath;
                // With a background image present, the title panel is made transparent so the
                // image shows through. Without one, the form and the title panel take solid
                // colours from the configuration. Colour settings are strings holding ARGB
                // integers.
                if (s != "" && File.Exists(s))
                {
                    Bitmap bmp = new Bitmap(s);
                    this.BackgroundImage = bmp;
                    this.flowLayoutPanel1.BackColor = Color.Transparent;
                    this.richTextBoxScrollBar1.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.richTextBoxScrollBar1.EnterColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.richTextBoxScrollBar1.PressedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.contextMenuStrip1.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.richTextBoxScrollBar1.WakedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                    this.richTextBoxScrollBar1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                    this.label1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleForeColor));
                    this.contextMenuStrip2.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                }
                else
                {
                    this.BackgroundImage = null;
                    this.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                    this.richTextBoxScrollBar1.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.richTextBoxScrollBar1.EnterColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.richTextBoxScrollBar1.WakedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                    this.richTextBoxScrollBar1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                    this.richTextBoxScrollBar1.PressedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.contextMenuStrip1.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    this.label1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleForeColor));
                    this.contextMenuStrip2.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));

                }

                // The title-bar image is separate from the main one; when present, the label
                // becomes transparent so it does not paint over the image.
                s = m_ConfigFile.NoteTitleBGPath;
                if (s != "" && File.Exists(s))
                {
                    Bitmap bmp = new Bitmap(s);
                    this.flowLayoutPanel1.BackgroundImage = bmp;
                    this.label1.BackColor = Color.Transparent;
                }
                else
                {
                    this.flowLayoutPanel1.BackgroundImage = null;
                }






                // A new note gets a fresh Memo titled with string table message 15732, replacing
                // whatever SetInfo passed in. Passing Width minus 25 leaves room beside the title
                // for the close image.
                if (_isNew)
                {
                    this.label1.Text = getLabelText(StringTable.StringTable.GetMessage(15732), this.label1.Font, this.Width - 25);
                    mMemo = new Memo();
                    mMemo.memoTitle = StringTable.StringTable.GetMessage(15732);
                }
                else
                {
                    if (mMemo != null)
                    {
                        this.label1.Text = getLabelText(mMemo.memoTitle, this.label1.Font, this.Width - 25);
                        // Stored content bytes are decoded with the system default encoding, the
                        // same encoding used to turn the text back into bytes elsewhere in this
                        // form.
                        string content = Encoding.Default.GetString(mMemo.memocontent);
                        if (mMemo.memoisText == 1)
                        {
                            this.richTextBoxTM1.Text = content;
                        }
                        else
                        {
                            this.richTextBoxTM1.Rtf = content;
                        }
                    }
                }
                // Setting Text or Rtf above raised TextChanged and set the flag, so it is cleared
                // here; a note that was only opened is then closed without a save prompt.
                _isModified = false;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a manual drag from the title panel; the recorded point is relative to the panel.
        /// </summary>
        private void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mousecanwork = true;
                _mouseDown = true;
                mousePos = new Point(e.X, e.Y);
            }
        }

        private void flowLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseDown = false;
                _mousecanwork = false;
            }
        }

        /// <summary>
        /// Because the panel moves with the form, the cursor stays near the recorded point, so each
        /// move shifts the form by the new offset only. Example: pressing at (10,5) and moving to
        /// (14,5) moves the form 4 pixels right. Ignored while the note is read-only.
        /// </summary>
        private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_isReadOnly)
            {
                if (_mouseDown)
                {
                    int dx = e.X - mousePos.X;
                    int dy = e.Y - mousePos.Y;

                    Location = new Point(Location.X + dx, Location.Y + dy);
                }
            }
        }

        /// <summary>
        /// Wired to the title panel's double-click; toggles between maximized and normal.
        /// </summary>
        private void frmNote_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            else
                WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// A press on the form itself, such as the 2-pixel padding, hands the drag to Windows
        /// through SC_MOVE. This is skipped while a title-strip drag is already running.
        /// </summary>
        private void frmNote_MouseDown(object sender, MouseEventArgs e)
        {
            if (!_mousecanwork)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        /// <summary>
        /// Re-truncates the title to the new width. For a new note it only runs once a title
        /// exists. Any exception is reported instead of being thrown back into layout.
        /// </summary>
        private void frmNote_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!_isNew)
                {
                    this.label1.Text = getLabelText(mMemo.memoTitle, this.label1.Font, this.Width - 25);
                }
                else
                {
                    if (mMemo != null && !string.IsNullOrEmpty(mMemo.memoTitle))
                    {
                        this.label1.Text = getLabelText(mMemo.memoTitle, this.label1.Font, this.Width - 25);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }

        }

        private void frmNote_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// A note never added has no stored row, so only existing notes are deleted by GUID before
        /// closing.
        /// </summary>
        private void 删除备忘录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_isNew)
                {
                    Memo.DeleteByGuid(mMemo.memoguid);
                }
                _isModified = false; //已删除，关闭时不再询问保存
                this.Close();


            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Runs for every close path: the close image, the menu item, a delete, or the system. It
        /// asks about saving only when the editor holds text and _isModified is set. Otherwise the
        /// note closes without a prompt, even if its text was emptied. Every path that lets the
        /// close go ahead also saves the window size and plays the hide animation.
        /// </summary>
        private void frmNote_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (richTextBoxTM1.Text != "" && _isModified)
                {
                    DialogResult answer = TMsgBox.showAskYesNoCancelTip(StringTable.StringTable.GetMessage(15744));
                    if (answer == DialogResult.Yes)
                    {
                        // Saving needs both a category and a title; if either is missing, the user
                        // is told and the close is cancelled so the edit dialog can be used first.
                        if (string.IsNullOrEmpty(mMemo.memocata) || string.IsNullOrEmpty(mMemo.memoTitle))
                        {
                            TMsgBox.showMsg(StringTable.StringTable.GetMessage(15772));
                            e.Cancel = true;
                            return;
                        }
                        // The editor is serialised in the memo's own format, plain text or RTF,
                        // and the stream bytes become the stored content.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            if (mMemo.memoisText == 1)
                            {
                                richTextBoxTM1.SaveFile(ms, RichTextBoxStreamType.PlainText);
                            }
                            else
                            {
                                richTextBoxTM1.SaveFile(ms, RichTextBoxStreamType.RichText);
                            }
                            mMemo.memocontent = ms.ToArray();
                        }
                        mMemo.memoUpdateDate = TDate.getNowDateTime();
                        // If Add or Update throws, control jumps to the catch block with Cancel
                        // still true, so the window stays open with its text intact.
                        e.Cancel = true; //存入数据库出错时不关闭，以免丢失便签内容
                        if (_isNew)
                        {
                            mMemo.memodate = TDate.getNowDate();
                            mMemo.memoUserName = mUser.username;
                            mMemo.memoguid = Guid.NewGuid().ToString();
                            // _isNew is only cleared when Add reports more than zero, so a later
                            // save of an unsaved note tries Add again.
                            if (mMemo.Add() > 0)
                            {
                                _isNew = false;
                            }
                        }
                        else
                        {
                            mMemo.Update();
                        }
                        // Reached only after the database call returned, so closing is allowed
                        // again.
                        e.Cancel = false;
                        m_ConfigFile.Width = Width;
                        m_ConfigFile.Height = Height;
                        m_ConfigFile.Save();
                        AnimateWindow(this.Handle, 300, AW_HIDE | AW_CENTER);
                    }
                    else if (answer == DialogResult.No)
                    {
                        e.Cancel = false;
                        m_ConfigFile.Width = Width;
                        m_ConfigFile.Height = Height;
                        m_ConfigFile.Save();
                        AnimateWindow(this.Handle, 300, AW_HIDE | AW_CENTER);
                    }
                    else
                    {
                        // Cancel keeps the window open and nothing is saved.
                        e.Cancel = true;
                    }
                }
                else
                {
                    m_ConfigFile.Width = Width;
                    m_ConfigFile.Height = Height;
                    m_ConfigFile.Save();
                    AnimateWindow(this.Handle, 300, AW_HIDE | AW_CENTER);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// The transparency items set Opacity from 0.1 to 1.0 in steps of one tenth, one item per
        /// step.
        /// </summary>
        private void 透明10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.1;
        }
        private void 透明50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.5;
        }

        private void 透明100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 1.0D;
        }

        private void 透明30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.3;
        }

        private void 透明80ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.8;
        }

        private void 透明20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.2;
        }

        private void 透明40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.4;
        }

        private void 透明60ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.6;
        }

        private void 透明70ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.7;
        }

        private void 透明90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0.9;
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The menu item's Checked state is flipped by hand here, and it is the source of truth:
        /// editor ReadOnly and _isReadOnly always follow it together.
        /// </summary>
        private void 切换只读状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.切换只读状态ToolStripMenuItem.Checked)
            {
                this.richTextBoxTM1.ReadOnly = false;
                _isReadOnly = false;
                this.切换只读状态ToolStripMenuItem.Checked = false;

            }
            else
            {
                this.richTextBoxTM1.ReadOnly = true;
                _isReadOnly = true;
                this.切换只读状态ToolStripMenuItem.Checked = true;

            }
        }

        /// <summary>
        /// Toggles staying above other windows, keeping the menu check mark in step with TopMost.
        /// </summary>
        private void 置顶ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.置顶ToolStripMenuItem.Checked)
            {
                this.TopMost = false;
                this.置顶ToolStripMenuItem.Checked = false;

            }
            else
            {
                this.TopMost = true;
                this.置顶ToolStripMenuItem.Checked = true;

            }
        }

        private void label1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseDown = false;
                _mousecanwork = false;
            }
        }

        /// <summary>
        /// Same delta drag as the title panel, but without the read-only check, so the label can
        /// still move the form while the note is read-only.
        /// </summary>
        private void label1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                float x = e.X - mousePos.X;
                float y = e.Y - mousePos.Y;
                Location = new Point((int)(Location.X + x), (int)(Location.Y + y));
            }
        }

        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mousecanwork = true;
                _mouseDown = true;
                mousePos = new Point(e.X, e.Y);
            }
        }

        private void frmNote_ResizeEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the memo edit dialog modally with the current user and memo. Its setMemo callback
        /// replaces mMemo and refreshes the title label. The note is marked modified afterwards
        /// whether or not anything changed, so closing with text present will ask about saving.
        /// </summary>
        private void 设置前景背景色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmNoteEdit f = new frmNoteEdit();
                f.ShowInTaskbar = false;
                f.SetUserInfo(this.mUser);
                f.SetInfo(this.mMemo);
                f.setMemoInfo += new frmNoteEdit.setMemo(delegate (Memo m) { this.mMemo = m; this.label1.Text = getLabelText(m.memoTitle, this.label1.Font, this.Width - 25); });
                f.ShowDialog();
                f.Dispose();
                _isModified = true;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Same save steps as the Yes branch of FormClosing, without asking and without closing. On
        /// missing category or title it shows the message and returns with nothing written.
        /// _isModified is cleared only if the database call did not throw.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(mMemo.memocata) || string.IsNullOrEmpty(mMemo.memoTitle))
                {
                    TMsgBox.showMsg(StringTable.StringTable.GetMessage(15772));
                    return;
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    if (mMemo.memoisText == 1)
                    {
                        richTextBoxTM1.SaveFile(ms, RichTextBoxStreamType.PlainText);
                    }
                    else
                    {
                        richTextBoxTM1.SaveFile(ms, RichTextBoxStreamType.RichText);
                    }
                    mMemo.memocontent = ms.ToArray();
                }
                mMemo.memoUpdateDate = TDate.getNowDateTime();
                if (_isNew)
                {
                    mMemo.memodate = TDate.getNowDate();
                    mMemo.memoUserName = mUser.username;
                    mMemo.memoguid = Guid.NewGuid().ToString();
                    if (mMemo.Add() > 0)
                    {
                        _isNew = false;
                    }
                }
                else
                {
                    mMemo.Update();
                }
                _isModified = false;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Passes the clicked link text to Process.Start as the file name; any failure to start is
        /// shown as an error.
        /// </summary>
        private void richTextBoxTM1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = e.LinkText;
                p.Start();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// After the settings dialog returns OK, the theme is re-read from configuration with the
        /// same rules as Load. A change to one block of colour assignments has to be made in both
        /// places.
        /// </summary>
        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmNoteSet f = new frmNoteSet();
                f.ShowInTaskbar = false;
                if (DialogResult.OK == f.ShowDialog())
                {
                    


                    // The current images are captured before being replaced, because after
                    // assignment the properties return the new images, and the old ones have to be
                    // disposed at the end.
                    Image[] oldImages = { this.BackgroundImage, this.flowLayoutPanel1.BackgroundImage };
                    string s = m_ConfigFile.NoteBGPath;
                    if (s != "" && File.Exists(s))
                    {
                        Bitmap bmp = new Bitmap(s);
                        this.BackgroundImage = bmp;

                        this.flowLayoutPanel1.BackColor = Color.Transparent;
                        this.richTextBoxScrollBar1.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.richTextBoxScrollBar1.EnterColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.richTextBoxScrollBar1.PressedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.contextMenuStrip1.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.richTextBoxScrollBar1.WakedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                        this.richTextBoxScrollBar1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                        this.label1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleForeColor));
                        this.contextMenuStrip2.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                    }
                    else
                    {
                        this.BackgroundImage = null;
                        this.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                        this.richTextBoxScrollBar1.BackColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.richTextBoxScrollBar1.EnterColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.richTextBoxScrollBar1.WakedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                        this.richTextBoxScrollBar1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleBackColor));
                        this.richTextBoxScrollBar1.PressedColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.contextMenuStrip1.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        this.label1.ForeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteTitleForeColor));
                        this.contextMenuStrip2.ThemeColor = System.Drawing.Color.FromArgb(int.Parse(m_ConfigFile.NoteMainBgColor));
                        
                    }

                    s = m_ConfigFile.NoteTitleBGPath;
                    if (s != "" && File.Exists(s))
                    {
                        Bitmap bmp = new Bitmap(s);
                        this.flowLayoutPanel1.BackgroundImage = bmp;
                        this.label1.BackColor = Color.Transparent;
                    }
                    else
                    {
                        this.flowLayoutPanel1.BackgroundImage = null;
                    }

                    //换下的背景图片：释放，图片文件不再被占用
                    foreach (Image oldImage in oldImages)
                    {
                        if (oldImage != null) oldImage.Dispose();
                    }
                }
                // The dialog is disposed whether or not OK was chosen.
                f.Dispose();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Each clipboard and selection item returns focus to the editor, so the caret stays
        /// visible after the menu closes.
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBoxTM1.SelectAll();
            this.richTextBoxTM1.Focus();
        }

        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBoxTM1.Cut();
            this.richTextBoxTM1.Focus();
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBoxTM1.Copy();
            this.richTextBoxTM1.Focus();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBoxTM1.Paste();
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// With a selection, the caret is moved to its end first so the timestamp is inserted after
        /// the selected text instead of replacing it. Example: start 3, length 5 puts the caret at
        /// 8.
        /// </summary>
        private void 插入时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.richTextBoxTM1.SelectionLength > 0)
                {
                    this.richTextBoxTM1.Focus();
                    this.richTextBoxTM1.SelectionStart = this.richTextBoxTM1.SelectionStart + this.richTextBoxTM1.SelectionLength;
                }
                this.richTextBoxTM1.SelectedText = TDate.getNowDateTime();
                this.richTextBoxTM1.Focus();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Toggles bullets on the selected paragraphs; turning them on also sets a 10-pixel bullet
        /// indent.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (this.richTextBoxTM1.SelectionBullet)
            {
                this.richTextBoxTM1.SelectionBullet = false;
            }
            else
            {
                this.richTextBoxTM1.SelectionBullet = true;
                this.richTextBoxTM1.BulletIndent = 10;
            }
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// Clears the whole editor, which raises TextChanged and marks the note modified.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            this.richTextBoxTM1.Clear();
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// Redo and undo run only when the editor reports something to redo or undo.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if (this.richTextBoxTM1.CanRedo)
            {
                this.richTextBoxTM1.Redo();
            }
            this.richTextBoxTM1.Focus();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            if (this.richTextBoxTM1.CanUndo)
            {
                this.richTextBoxTM1.Undo();
            }
            this.richTextBoxTM1.Focus();
        }




        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            this.richTextBoxTM1.SelectionAlignment = HorizontalAlignment.Left;
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// Choosing right or centre when that alignment is already set switches the paragraph back
        /// to left alignment.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (this.richTextBoxTM1.SelectionAlignment == HorizontalAlignment.Right)
            {
                this.richTextBoxTM1.SelectionAlignment = HorizontalAlignment.Left;
            }
            else
            {
                this.richTextBoxTM1.SelectionAlignment = HorizontalAlignment.Right;
            }
            this.richTextBoxTM1.Focus();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (this.richTextBoxTM1.SelectionAlignment == HorizontalAlignment.Center)
            {
                this.richTextBoxTM1.SelectionAlignment = HorizontalAlignment.Left;
            }
            else
            {
                this.richTextBoxTM1.SelectionAlignment = HorizontalAlignment.Center;
            }
            this.richTextBoxTM1.Focus();
        }



        /// <summary>
        /// SelectionFont is null when the selection mixes fonts, so the editor's base font is used
        /// instead. The new font copies the old one and only adds or removes the bold flag, keeping
        /// other styles. The italic, underline and strikeout handlers below follow the same
        /// pattern.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Font oldFont = (this.richTextBoxTM1.SelectionFont == null) ? this.richTextBoxTM1.Font : this.richTextBoxTM1.SelectionFont;
            Font newFont;
            if (oldFont.Bold)
                newFont = new Font(oldFont, oldFont.Style & ~FontStyle.Bold);
            else
                newFont = new Font(oldFont, oldFont.Style | FontStyle.Bold);
            this.richTextBoxTM1.SelectionFont = newFont;
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            Font oldFont = (this.richTextBoxTM1.SelectionFont == null) ? this.richTextBoxTM1.Font : this.richTextBoxTM1.SelectionFont;
            Font newFont;
            if (oldFont.Italic)
                newFont = new Font(oldFont, oldFont.Style & ~FontStyle.Italic);
            else
                newFont = new Font(oldFont, oldFont.Style | FontStyle.Italic);
            this.richTextBoxTM1.SelectionFont = newFont;
            this.richTextBoxTM1.Focus();
        }


        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            Font oldFont = (this.richTextBoxTM1.SelectionFont == null) ? this.richTextBoxTM1.Font : this.richTextBoxTM1.SelectionFont;
            Font newFont;
            if (oldFont.Underline)
                newFont = new Font(oldFont, oldFont.Style & ~FontStyle.Underline);
            else
                newFont = new Font(oldFont, oldFont.Style | FontStyle.Underline);
            this.richTextBoxTM1.SelectionFont = newFont;
            this.richTextBoxTM1.Focus();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            Font oldFont = (this.richTextBoxTM1.SelectionFont == null) ? this.richTextBoxTM1.Font : this.richTextBoxTM1.SelectionFont;
            Font newFont;
            if (oldFont.Strikeout)
                newFont = new Font(oldFont, oldFont.Style & ~FontStyle.Strikeout);
            else
                newFont = new Font(oldFont, oldFont.Style | FontStyle.Strikeout);
            this.richTextBoxTM1.SelectionFont = newFont;
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// The font dialog opens with the current selection font and applies the chosen font only
        /// on OK.
        /// </summary>
        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            Font oldFont = (this.richTextBoxTM1.SelectionFont == null) ? this.richTextBoxTM1.Font : this.richTextBoxTM1.SelectionFont;
            dlg.Font = oldFont;
            if (dlg.ShowDialog() == DialogResult.OK)
                this.richTextBoxTM1.SelectionFont = dlg.Font;
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// The colour chosen in the dialog becomes the selection's text colour; cancelling leaves
        /// it unchanged.
        /// </summary>
        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
                this.richTextBoxTM1.SelectionColor = dlg.Color;
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// Same as the text colour item, but sets the selection's highlight colour.
        /// </summary>
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
                this.richTextBoxTM1.SelectionBackColor = dlg.Color;
            this.richTextBoxTM1.Focus();
        }

        /// <summary>
        /// Exports the note to a file the user picks, suggesting the memo title as the name. It
        /// needs a non-blank title and non-empty text first.
        /// </summary>
        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.mMemo.memoTitle.Trim() == "")
                {
                    TMsgBox.showMsg(StringTable.StringTable.GetMessage(15806));
                    return;
                }
                if (this.richTextBoxTM1.Text == "")
                {
                    TMsgBox.showMsg(StringTable.StringTable.GetMessage(15828));
                    return;
                }

                string filter = StringTable.StringTable.GetMessage(5840);
                string extension = StringTable.StringTable.GetMessage(5916);

                string path = TDialog.ShowSaveFileDialogs(this.mMemo.memoTitle, extension, filter);
                // An empty path means the dialog was cancelled.
                if (path != "")
                {
                    // When the path contains string table message 5954 at any position after the
                    // first character, the raw text is written with the default encoding. Any
                    // other path goes through RichTextBox.SaveFile, which writes RTF.
                    if (path.IndexOf(StringTable.StringTable.GetMessage(5954)) > 0)
                    {
                        File.WriteAllText(path, this.richTextBoxTM1.Text, Encoding.Default);
                    }
                    else
                    {
                        this.richTextBoxTM1.SaveFile(path);
                    }
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Sets the preview window's icon from the file named by string table message 5772 and its
        /// caption, binds the editor, and opens the preview.
        /// </summary>
        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            try
            {
                printTool.printPreviewDialog1.Icon = new Icon(StringTable.StringTable.GetMessage(5772));
                printTool.printPreviewDialog1.Text = TConst.ProgramName;
                printTool.richTextBox = this.richTextBoxTM1;
                printTool.ShowShowPagePriviewDlg();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Binds the shared print helper to the editor, then opens the print dialog.
        /// </summary>
        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            try
            {
                printTool.richTextBox = this.richTextBoxTM1;
                printTool.ShowPrintDlg();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }



        /// <summary>
        /// Also fires for text set by code, which is why Load clears the flag afterwards.
        /// </summary>
        private void richTextBoxTM1_TextChanged(object sender, EventArgs e)
        {
            this._isModified = true;
        }

        /// <summary>
        /// Opens the alarm settings dialog modally and disposes it when it closes.
        /// </summary>
        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            frmAlarmInfoSet fas = new frmAlarmInfoSet();
            fas.ShowInTaskbar = false;
            fas.ShowDialog();
            fas.Dispose();
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title panel docked at the top flows right to left, so the close
        /// image sits at the far right with the title label beside it. The editor fills the rest,
        /// with a custom scroll bar docked right and bound to it. Control names and menu texts come
        /// from the string table. The form has no border, which is why the resizing and dragging
        /// code above is needed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNote));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip1 = new com.PelraVo.Controls.ColorContextMenuStrip();
            this.设置前景背景色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除备忘录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.切换只读状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.置顶ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明70ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBoxTM1 = new com.PelraVo.Controls.RichTextBoxTM();
            this.contextMenuStrip2 = new com.PelraVo.Controls.ColorContextMenuStrip();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.插入时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBoxScrollBar1 = new com.PelraVo.Controls.RichTextBoxScrollBar();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.ContextMenuStrip = this.contextMenuStrip1;
            this.flowLayoutPanel1.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = StringTable.StringTable.GetMessage(15850);
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(232, 25);
            this.flowLayoutPanel1.TabIndex = 3;
            this.flowLayoutPanel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmNote_MouseDoubleClick);
            this.flowLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseDown);
            this.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseMove);
            this.flowLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置前景背景色ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.删除备忘录ToolStripMenuItem,
            this.切换只读状态ToolStripMenuItem,
            this.置顶ToolStripMenuItem,
            this.透明度ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.toolStripSeparator9,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = StringTable.StringTable.GetMessage(15868);
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 186);
            this.contextMenuStrip1.ThemeColor = System.Drawing.Color.Gray;
            // 
            // 设置前景背景色ToolStripMenuItem
            // 
            this.设置前景背景色ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(14530);
            this.设置前景背景色ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置前景背景色ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(15898);
            this.设置前景背景色ToolStripMenuItem.Click += new System.EventHandler(this.设置前景背景色ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(15918);
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.保存ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(15960);
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 删除备忘录ToolStripMenuItem
            // 
            this.删除备忘录ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(10940);
            this.删除备忘录ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除备忘录ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(15972);
            this.删除备忘录ToolStripMenuItem.Click += new System.EventHandler(this.删除备忘录ToolStripMenuItem_Click);
            // 
            // 切换只读状态ToolStripMenuItem
            // 
            this.切换只读状态ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(15984);
            this.切换只读状态ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.切换只读状态ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16002);
            this.切换只读状态ToolStripMenuItem.Click += new System.EventHandler(this.切换只读状态ToolStripMenuItem_Click);
            // 
            // 置顶ToolStripMenuItem
            // 
            this.置顶ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(10818);
            this.置顶ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.置顶ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16010);
            this.置顶ToolStripMenuItem.Click += new System.EventHandler(this.置顶ToolStripMenuItem_Click);
            // 
            // 透明度ToolStripMenuItem
            // 
            this.透明度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.透明10ToolStripMenuItem,
            this.透明20ToolStripMenuItem,
            this.透明30ToolStripMenuItem,
            this.透明40ToolStripMenuItem,
            this.透明50ToolStripMenuItem,
            this.透明60ToolStripMenuItem,
            this.透明70ToolStripMenuItem,
            this.透明80ToolStripMenuItem,
            this.透明90ToolStripMenuItem,
            this.透明100ToolStripMenuItem});
            this.透明度ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16026);
            this.透明度ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.透明度ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16048);
            // 
            // 透明10ToolStripMenuItem
            // 
            this.透明10ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(14436);
            this.透明10ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明10ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16058);
            this.透明10ToolStripMenuItem.Click += new System.EventHandler(this.透明10ToolStripMenuItem_Click);
            // 
            // 透明20ToolStripMenuItem
            // 
            this.透明20ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(14272);
            this.透明20ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明20ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16068);
            this.透明20ToolStripMenuItem.Click += new System.EventHandler(this.透明20ToolStripMenuItem_Click);
            // 
            // 透明30ToolStripMenuItem
            // 
            this.透明30ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16078);
            this.透明30ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明30ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16118);
            this.透明30ToolStripMenuItem.Click += new System.EventHandler(this.透明30ToolStripMenuItem_Click);
            // 
            // 透明40ToolStripMenuItem
            // 
            this.透明40ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(15058);
            this.透明40ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明40ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16128);
            this.透明40ToolStripMenuItem.Click += new System.EventHandler(this.透明40ToolStripMenuItem_Click);
            // 
            // 透明50ToolStripMenuItem
            // 
            this.透明50ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16138);
            this.透明50ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明50ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16178);
            this.透明50ToolStripMenuItem.Click += new System.EventHandler(this.透明50ToolStripMenuItem_Click);
            // 
            // 透明60ToolStripMenuItem
            // 
            this.透明60ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(15098);
            this.透明60ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明60ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16188);
            this.透明60ToolStripMenuItem.Click += new System.EventHandler(this.透明60ToolStripMenuItem_Click);
            // 
            // 透明70ToolStripMenuItem
            // 
            this.透明70ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(15138);
            this.透明70ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明70ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16198);
            this.透明70ToolStripMenuItem.Click += new System.EventHandler(this.透明70ToolStripMenuItem_Click);
            // 
            // 透明80ToolStripMenuItem
            // 
            this.透明80ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16208);
            this.透明80ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明80ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16248);
            this.透明80ToolStripMenuItem.Click += new System.EventHandler(this.透明80ToolStripMenuItem_Click);
            // 
            // 透明90ToolStripMenuItem
            // 
            this.透明90ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16258);
            this.透明90ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明90ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16300);
            this.透明90ToolStripMenuItem.Click += new System.EventHandler(this.透明90ToolStripMenuItem_Click);
            // 
            // 透明100ToolStripMenuItem
            // 
            this.透明100ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(15178);
            this.透明100ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.透明100ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(16310);
            this.透明100ToolStripMenuItem.Click += new System.EventHandler(this.透明100ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16322);
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(9868);
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = StringTable.StringTable.GetMessage(6818);
            this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(10898);
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.关闭ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(9844);
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.CloseImage;
            this.pictureBox1.Location = new System.Drawing.Point(217, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = StringTable.StringTable.GetMessage(15524);
            this.pictureBox1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(190), 10F);
            this.label1.Location = new System.Drawing.Point(214, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.label1.Name = StringTable.StringTable.GetMessage(8240);
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
            // 
            // richTextBoxTM1
            // 
            this.richTextBoxTM1.AcceptsTab = true;
            this.richTextBoxTM1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTM1.ContextMenuStrip = this.contextMenuStrip2;
            this.richTextBoxTM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxTM1.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(190), 10F);
            this.richTextBoxTM1.Location = new System.Drawing.Point(0, 25);
            this.richTextBoxTM1.Name = StringTable.StringTable.GetMessage(6364);
            this.richTextBoxTM1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxTM1.Size = new System.Drawing.Size(232, 198);
            this.richTextBoxTM1.TabIndex = 0;
            this.richTextBoxTM1.Text = "";
            this.richTextBoxTM1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxTM1_LinkClicked);
            this.richTextBoxTM1.TextChanged += new System.EventHandler(this.richTextBoxTM1_TextChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem18,
            this.toolStripMenuItem16,
            this.toolStripSeparator2,
            this.插入时间ToolStripMenuItem,
            this.toolStripSeparator3,
            this.全选ToolStripMenuItem,
            this.toolStripMenuItem14,
            this.toolStripSeparator4,
            this.toolStripMenuItem10,
            this.toolStripSeparator5,
            this.toolStripMenuItem6,
            this.toolStripSeparator6,
            this.toolStripMenuItem4,
            this.toolStripSeparator7,
            this.toolStripMenuItem31,
            this.toolStripMenuItem30,
            this.toolStripSeparator8,
            this.toolStripMenuItem24});
            this.contextMenuStrip2.Name = StringTable.StringTable.GetMessage(6382);
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 360);
            this.contextMenuStrip2.ThemeColor = System.Drawing.Color.Gray;
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(6418);
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.剪切ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(6462);
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(6470);
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.复制ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(6516);
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(6524);
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.粘贴ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(6572);
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringTable.GetMessage(6580);
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = StringTable.StringTable.GetMessage(6858);
            this.toolStripMenuItem18.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem18.Text = StringTable.StringTable.GetMessage(6904);
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = StringTable.StringTable.GetMessage(6912);
            this.toolStripMenuItem16.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem16.Text = StringTable.StringTable.GetMessage(6958);
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.StringTable.GetMessage(6966);
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // 插入时间ToolStripMenuItem
            // 
            this.插入时间ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(7008);
            this.插入时间ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.插入时间ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(7066);
            this.插入时间ToolStripMenuItem.Click += new System.EventHandler(this.插入时间ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringTable.StringTable.GetMessage(7078);
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = StringTable.StringTable.GetMessage(16364);
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.全选ToolStripMenuItem.Text = StringTable.StringTable.GetMessage(2660);
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = StringTable.StringTable.GetMessage(16420);
            this.toolStripMenuItem14.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem14.Text = StringTable.StringTable.GetMessage(6810);
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = StringTable.StringTable.GetMessage(15220);
            this.toolStripSeparator4.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem15,
            this.toolStripMenuItem20,
            this.toolStripMenuItem22,
            this.toolStripMenuItem19});
            this.toolStripMenuItem10.Name = StringTable.StringTable.GetMessage(7120);
            this.toolStripMenuItem10.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem10.Text = StringTable.StringTable.GetMessage(7166);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = StringTable.StringTable.GetMessage(7174);
            this.toolStripMenuItem11.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem11.Text = StringTable.StringTable.GetMessage(7220);
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = StringTable.StringTable.GetMessage(7228);
            this.toolStripMenuItem12.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem12.Text = StringTable.StringTable.GetMessage(7270);
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = StringTable.StringTable.GetMessage(7278);
            this.toolStripMenuItem13.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem13.Text = StringTable.StringTable.GetMessage(7326);
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = StringTable.StringTable.GetMessage(7336);
            this.toolStripMenuItem15.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem15.Text = StringTable.StringTable.GetMessage(7386);
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = StringTable.StringTable.GetMessage(7444);
            this.toolStripMenuItem20.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem20.Text = StringTable.StringTable.GetMessage(7498);
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = StringTable.StringTable.GetMessage(7510);
            this.toolStripMenuItem22.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem22.Text = StringTable.StringTable.GetMessage(7560);
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = StringTable.StringTable.GetMessage(7396);
            this.toolStripMenuItem19.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem19.Text = StringTable.StringTable.GetMessage(7166);
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = StringTable.StringTable.GetMessage(7574);
            this.toolStripSeparator5.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem9,
            this.toolStripMenuItem8});
            this.toolStripMenuItem6.Name = StringTable.StringTable.GetMessage(7616);
            this.toolStripMenuItem6.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem6.Text = StringTable.StringTable.GetMessage(7664);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = StringTable.StringTable.GetMessage(7676);
            this.toolStripMenuItem7.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem7.Text = StringTable.StringTable.GetMessage(7718);
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = StringTable.StringTable.GetMessage(7728);
            this.toolStripMenuItem9.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem9.Text = StringTable.StringTable.GetMessage(7778);
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = StringTable.StringTable.GetMessage(7790);
            this.toolStripMenuItem8.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem8.Text = StringTable.StringTable.GetMessage(7838);
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = StringTable.StringTable.GetMessage(7848);
            this.toolStripSeparator6.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = StringTable.StringTable.GetMessage(7890);
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = StringTable.StringTable.GetMessage(7936);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = StringTable.StringTable.GetMessage(7944);
            this.toolStripSeparator7.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = StringTable.StringTable.GetMessage(7986);
            this.toolStripMenuItem31.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem31.Text = StringTable.StringTable.GetMessage(8048);
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = StringTable.StringTable.GetMessage(8060);
            this.toolStripMenuItem30.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem30.Text = StringTable.StringTable.GetMessage(8108);
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = StringTable.StringTable.GetMessage(8116);
            this.toolStripSeparator8.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = StringTable.StringTable.GetMessage(8158);
            this.toolStripMenuItem24.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem24.Text = StringTable.StringTable.GetMessage(8208);
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // richTextBoxScrollBar1
            // 
            this.richTextBoxScrollBar1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.richTextBoxScrollBar1.EnterColor = System.Drawing.SystemColors.ControlDark;
            this.richTextBoxScrollBar1.Location = new System.Drawing.Point(229, 25);
            this.richTextBoxScrollBar1.MinSlideBarLenght = 30;
            this.richTextBoxScrollBar1.Name = StringTable.StringTable.GetMessage(16468);
            this.richTextBoxScrollBar1.PressedColor = System.Drawing.SystemColors.ControlDarkDark;
            this.richTextBoxScrollBar1.RichTextBox = this.richTextBoxTM1;
            this.richTextBoxScrollBar1.Sense = 5D;
            this.richTextBoxScrollBar1.Size = new System.Drawing.Size(3, 198);
            this.richTextBoxScrollBar1.TabIndex = 4;
            this.richTextBoxScrollBar1.WakedColor = System.Drawing.SystemColors.ControlLight;
            // 
            // frmNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(234, 225);
            this.Controls.Add(this.richTextBoxScrollBar1);
            this.Controls.Add(this.richTextBoxTM1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetMessage(938))));
            this.Name = StringTable.StringTable.GetMessage(16482);
            this.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNote_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNote_FormClosed);
            this.Load += new System.EventHandler(this.frmNote_Load);
            this.ResizeEnd += new System.EventHandler(this.frmNote_ResizeEnd);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmNote_MouseDown);
            this.Resize += new System.EventHandler(this.frmNote_Resize);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Editor holding the memo content; its context menu carries the clipboard, formatting,
        /// print and export items.
        /// </summary>
        private com.PelraVo.Controls.RichTextBoxTM richTextBoxTM1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Scroll bar drawn in place of the editor's own scroll bars, which are switched off; its
        /// colours follow the note theme.
        /// </summary>
        private com.PelraVo.Controls.RichTextBoxScrollBar richTextBoxScrollBar1;
        /// <summary>
        /// Menu for the title panel: edit, save, delete, read-only, always-on-top, transparency,
        /// settings and close.
        /// </summary>
        private com.PelraVo.Controls.ColorContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 透明度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明40ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明60ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明70ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明80ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明90ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明100ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置前景背景色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 置顶ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除备忘录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 切换只读状态ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        /// <summary>
        /// Editing menu attached to the editor.
        /// </summary>
        private com.PelraVo.Controls.ColorContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 插入时间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
