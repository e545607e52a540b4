/*
 * Event handlers for a rich-text note editor form: finding and coloring matches, tracking edits,
 * asking to save when the form closes, jumping to bookmark and chapter entries, scrolling,
 * applying and persisting reader colors, dragging floating panels and basic text formatting. Both
 * find handlers move one shared LastSelectedIndex forward, and ResetSearchPosition sets it back to
 * 0. The change handlers set IsContentChanged and sometimes IsTextChanged. ConfirmSaveOnClosing
 * reads those flags to decide whether to prompt, what to save and whether to report
 * DialogResult.OK. The control and panel drag handlers share one IsDragging flag and one
 * DragStartPoint.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;

namespace DraveVik
{
    public partial class frmManageNavAdd : Form
    {

        void HighlightNextMatch(object sender, EventArgs e)
        {
            try
            {

                // The guard checks the trimmed search text, but the search itself uses the text as
                // typed, so leading or trailing spaces become part of the pattern.
                if (this.SearchBox.Text.Trim() != "" && this.ContentEditor.Text.Length > 0)
                {
                    // Math.Min clamps the start because String.IndexOf throws when the start index
                    // exceeds the text length, which can happen if the body was shortened after
                    // the last match. Trace for body "abcabc" and search "bc": start 0 finds 1,
                    // start 3 finds 4, start 6 finds nothing.
                    LastSelectedIndex = this.ContentEditor.Text.IndexOf(this.SearchBox.Text, Math.Min(LastSelectedIndex, this.ContentEditor.Text.Length));

                    if (LastSelectedIndex == -1)
                    {
                        // When nothing is found from the current position, the index goes back to
                        // 0 without selecting anything, so the next press wraps to the first
                        // match. In the trace above, the third press selects nothing and the
                        // fourth selects index 1 again.
                        LastSelectedIndex = 0;
                    }
                    else
                    {
                        this.ContentEditor.Select(LastSelectedIndex, this.SearchBox.Text.Length);
                        // Coloring changes the document's own formatting, and matches colored by
                        // earlier presses stay purple because nothing here restores their color.
                        this.ContentEditor.SelectionColor = Color.Purple;
                        // The next search starts after the end of the match, so overlapping
                        // matches are skipped: in "aaa", searching "aa" finds only index 0.
                        LastSelectedIndex = LastSelectedIndex + this.SearchBox.Text.Length;
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// HighlightNextMatch and HighlightNextFindMatch both start from this value, so resetting
        /// it here affects both searches.
        /// </summary>
        void ResetSearchPosition(object sender, EventArgs e)
        {
            //重头查找
            LastSelectedIndex = 0;
        }

        /// <summary>
        /// Title and category edits also set IsTextChanged. After a successful save,
        /// ConfirmSaveOnClosing sets DialogResult.OK only when IsTextChanged is true.
        /// </summary>
        void MarkTitleChanged(object sender, EventArgs e)
        {


            IsContentChanged = true;
            IsTextChanged = true;
        }

        void MarkCategorySelected(object sender, EventArgs e)
        {


            IsContentChanged = true;
            IsTextChanged = true;
        }

        /// <summary>
        /// Body edits set only IsContentChanged. That is enough to trigger the save prompt on
        /// close, but not the OK result that title and category changes produce.
        /// </summary>
        void MarkDirtyOnEdit(object sender, EventArgs e)
        {


            IsContentChanged = true;

        }

        void MarkDirtyOnInput(object sender, EventArgs e)
        {


            IsContentChanged = true;
        }

        //关闭
        void ConfirmSaveOnClosing(object sender, FormClosingEventArgs e)
        {
            // Runs while the form is closing, and setting e.Cancel to true keeps the form open. A
            // note already marked deleted closes without any prompt.
            if (IsDeleted)
            {
                //不做任何处理
                e.Cancel = false;
                return;
            }

            if (IsContentChanged)
            {
                // isEdit is true when either the title or the body has non-blank text. A new note
                // with both blank closes silently, even if the category was changed.
                bool isEdit = this.TitleBox.Text.Trim() != "" || this.ContentEditor.Text.Trim() != "";

                if (IsNew && !isEdit)
                {
                    e.Cancel = false;
                    return;
                }
                // Any answer other than Yes or No ends in the final branch, which keeps the form
                // open.
                DialogResult ds = TMsgBox.showAskYesNoCancelTip("是否保存当前数据？？");

                if (ds == DialogResult.Yes)
                {
                    try
                    {
                        // Each validation failure shows a message and cancels the close, so the
                        // user stays in the editor to complete the missing field.
                        if (this.TitleBox.Text.Trim() == "" || this.CategoryBox.Text.Trim() == "")
                        {
                            TMsgBox.showMsg("亲，请把标题及类别填完整再保存哦。");
                            e.Cancel = true;
                            return;
                        }
                        // The Rtf of an empty RichTextBox is still non-empty markup, so in
                        // practice the Text check is what rejects a blank body.
                        if (this.ContentEditor.Rtf.Trim() == "" || this.ContentEditor.Text.Trim() == "")
                        {
                            TMsgBox.showMsg("笔记正文不能为空。");
                            e.Cancel = true;
                            return;
                        }
                        Model.Memo memo = new Model.Memo();
                        // The chosen format is written into the MemoryStream, and the stream's
                        // bytes become memocontent. memoisText records which format those bytes
                        // use: 1 for plain text, 0 for RTF.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // The threshold is one million characters. Below it, TextModeCheck
                            // alone decides the format. At or above it, a rich-text note prompts
                            // whether to store plain text instead, while a note in text mode is
                            // saved as plain text without asking.
                            if (this.ContentEditor.Text.Length < 1000000)
                            {
                                if (this.TextModeCheck.Checked)
                                {
                                    //存储textbox的内容
                                    memo.memoisText = 1;
                                    this.ContentEditor.SaveFile(ms, RichTextBoxStreamType.PlainText);
                                }
                                else
                                {
                                    memo.memoisText = 0;
                                    this.ContentEditor.SaveFile(ms, RichTextBoxStreamType.RichText);
                                }
                            }
                            else
                            {
                                //存储textbox的内容
                                if (this.TextModeCheck.Checked)
                                {
                                    memo.memoisText = 1;
                                    this.ContentEditor.SaveFile(ms, RichTextBoxStreamType.PlainText);
                                }
                                else
                                {
                                    // Answering Yes stores plain text, so the saved bytes carry
                                    // none of the editor's formatting.
                                    if (TMsgBox.showAskTip("笔记字数越多，打开笔记时速度越慢，是否存成文本。") == DialogResult.Yes)
                                    {
                                        memo.memoisText = 1;
                                        this.ContentEditor.SaveFile(ms, RichTextBoxStreamType.PlainText);
                                    }
                                    else
                                    {
                                        memo.memoisText = 0;
                                        this.ContentEditor.SaveFile(ms, RichTextBoxStreamType.RichText);
                                    }
                                }
                            }
                            memo.memocontent = ms.ToArray();
                        }//end using (MemoryStream ms = new MemoryStream())
                        // Both timestamps come from TDate at the moment of saving.
                        memo.memodate = TDate.getNowDate();
                        // Title and category are trimmed and passed through
                        // TUtil.ReplaceSQLSpecialChar before storing. The validation above checked
                        // only the trimmed text.
                        memo.memoTitle = TUtil.ReplaceSQLSpecialChar(this.TitleBox.Text.Trim());
                        memo.memoUpdateDate = TDate.getNowDateTime();
                        memo.memocata = TUtil.ReplaceSQLSpecialChar(this.CategoryBox.Text.Trim());
                        // A new note gets a fresh GUID and the current user's name. Only a
                        // positive return from Add clears IsNew and allows the OK result.
                        if (IsNew)
                        {
                            //是新增的
                            memo.memoUserName = currentUser.username;
                            memo.memoguid = Guid.NewGuid().ToString();

                            int intResult = memo.Add();
                            if (intResult > 0)
                            {
                                IsNew = false;
                                if (IsTextChanged)
                                {
                                    //保存之后，关闭窗体
                                    this.DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        else
                        {
                            // An existing note with an empty MemoGuid has no key to update, so it
                            // takes the add branch below and is inserted with a new GUID.
                            if (this.MemoGuid != "")
                            {
                                //是更新的
                                memo.memoguid = this.MemoGuid;

                                // A result of zero or less is treated as the note no longer
                                // existing. The message is shown and the close is cancelled so the
                                // typed content stays on screen.
                                int intResult = memo.Update();
                                if (intResult > 0)
                                {
                                    //保存之后，关闭窗体
                                    if (IsTextChanged)
                                    {
                                        this.DialogResult = DialogResult.OK;
                                    }
                                }
                                else
                                {
                                    //没有更新到记录（笔记已被删除）：不关闭，以免丢失内容
                                    TMsgBox.showMsg(Strings.frmManageNavAdd_toolBtnSave_Click_保存失败_这条笔记已不存在);
                                    e.Cancel = true;
                                }

                                //修改缓冲区
                                if (this.CurrentMemo != null)
                                {
                                    // CurrentMemo is cleared whether or not the update succeeded.
                                    this.CurrentMemo = null;
                                }

                            }
                            else
                            {
                                //是新增的
                                memo.memoUserName = currentUser.username;
                                memo.memoguid = Guid.NewGuid().ToString();

                                int intResult = memo.Add();
                                if (intResult > 0)
                                {
                                    IsNew = false;
                                    if (IsTextChanged)
                                    {
                                        //保存之后，关闭窗体
                                        this.DialogResult = DialogResult.OK;
                                    }
                                }
                            }
                        }
                    }//end try
                    catch (Exception ex)
                    {
                        // Any exception during validation, serialization or the Add/Update call
                        // keeps the form open and shows its message.
                        e.Cancel = true;
                        TMsgBox.showError(ex.Message);
                    }
                }
                else
                {
                    if (ds == DialogResult.No)
                    {
                        //不保存。直接退出
                        //修改缓冲区
                        if (this.CurrentMemo != null)
                        {
                            // Choosing not to save also clears CurrentMemo, as the update path
                            // does, and then lets the form close.
                            this.CurrentMemo = null;
                        }

                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        // Cancel, or any answer other than Yes or No, aborts the close and keeps
                        // all edits.
                        e.Cancel = true;
                        return;
                    }
                
                }
            }
            else
            {
                // With no unsaved edits, the form closes and reports ConfirmResult as its dialog
                // result.
                this.DialogResult = ConfirmResult;
                e.Cancel = false;
            }
        }

        //记事时间
        void InsertDateTime(object sender, EventArgs e)
        {
            try
            {
                // When text is selected, the selection start is moved to the old end of the
                // selection before SelectedText is assigned. With no selection, the timestamp is
                // inserted at the caret.
                if (this.ContentEditor.SelectionLength > 0)
                {
                    //有选中的，到选中的尾部。再插入
                    this.ContentEditor.SelectionStart = this.ContentEditor.SelectionStart + this.ContentEditor.SelectionLength;
                }
                //插入时间
                this.ContentEditor.SelectedText = TDate.getNowDateTime();
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //editText查找
        void HighlightNextFindMatch(object sender, EventArgs e)
        {
            try
            {
                // Uses the same stepping and wrap-around as HighlightNextMatch, driven by
                // ReplaceTextBox. Because both searches share LastSelectedIndex, switching boxes
                // continues from wherever the other search stopped.
                if (this.ReplaceTextBox.Text.Trim() != "" && this.ContentEditor.Text.Length > 0)
                {
                    LastSelectedIndex = this.ContentEditor.Text.IndexOf(this.ReplaceTextBox.Text, Math.Min(LastSelectedIndex, this.ContentEditor.Text.Length));

                    if (LastSelectedIndex == -1)
                    {
                        LastSelectedIndex = 0;
                    }
                    else
                    {
                        this.ContentEditor.Select(LastSelectedIndex, this.ReplaceTextBox.Text.Length);
                        this.ContentEditor.SelectionColor = Color.Purple;
                        LastSelectedIndex = LastSelectedIndex + this.ReplaceTextBox.Text.Length;
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        void ToggleBookmarkChapterPanel(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                //大屏正常处理
                if (this.MainSplit.Panel1Collapsed)
                {
                    this.MainSplit.Panel1Collapsed = false;
                    // With the side panel shown, the button panel sits its own 85 pixels, plus the
                    // panel width, plus 4 from the right edge. With Width 1200 and Panel1 width
                    // 200 that gives x = 911, and with the panel collapsed x = 1115. The vertical
                    // position never changes.
                    this.ButtonPanel.Location = new Point(this.Width - this.MainSplit.Panel1.Width - 4 - 85, this.ButtonPanel.Location.Y);
                }
                else
                {
                    this.MainSplit.Panel1Collapsed = true;
                    this.ButtonPanel.Location = new Point(this.Width - 85, this.ButtonPanel.Location.Y);
                }
            }
            else if (this.MainSplit.Panel1Collapsed)
            {
                this.MainSplit.Panel1Collapsed = false;
                this.ButtonPanel.Location = new Point(this.Width - this.MainSplit.Panel1.Width - 4 - 85, this.ButtonPanel.Location.Y);
            }
            else
            {
                this.MainSplit.Panel1Collapsed = true;
                this.ButtonPanel.Location = new Point(this.Width - 85, this.ButtonPanel.Location.Y);
            }
        }

        void SelectChapterFromList(object sender, MouseEventArgs e)
        {
            try
            {
                // The click does nothing unless the list has items, one is selected and the body
                // has text.
                if (this.ChapterList.Items.Count > 0 && this.ChapterList.SelectedIndex >= 0 && this.ContentEditor.Text.Length > 0)
                {
                    int index = 0;
                    // The search always starts at 0, so only the first occurrence of the chapter
                    // text is reached. The search uses the trimmed item text, but the selection
                    // uses the untrimmed item's length.
                    index = this.ContentEditor.Text.IndexOf(this.ChapterList.Items[this.ChapterList.SelectedIndex].ToString().Trim(), index);

                    if (index == -1)
                    {
                        index = 0;
                    }
                    else
                    {
                        this.ContentEditor.Select(index, this.ChapterList.Items[this.ChapterList.SelectedIndex].ToString().Length);
                        // Focusing the editor lets the selection show, since a RichTextBox by
                        // default hides its selection when unfocused.
                        this.ContentEditor.Focus();

                        //滚动到当前文本
                        this.ContentEditor.ScrollToCaret();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //插入时间
        void InsertTimestampBookmark(object sender, EventArgs e)
        {
            try
            {
                // Uses the same move-past-the-selection step as InsertDateTime before inserting.
                if (this.ContentEditor.SelectionLength > 0)
                {
                    //有选中的，到选中的尾部。再插入
                    this.ContentEditor.SelectionStart = this.ContentEditor.SelectionStart + this.ContentEditor.SelectionLength;
                }
                //插入时间
                if (this.BookmarkList.Items.Count <= 0)
                {
                    //没有
                    this.ContentEditor.SelectedText = "[" + TDate.getNowDateTime();
                    this.BookmarkList.Items.Add("[" + TDate.getNowDateTime());
                }
                else
                {
                    // Later stamps are inserted at the top of BookmarkList, so the list reads
                    // newest first. The same string is typed into the body at the insertion point.
                    string strp = "[" + TDate.getNowDateTime();
                    this.BookmarkList.Items.Insert(0, strp);
                    this.ContentEditor.SelectedText = strp;
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        void SelectBookmarkFromList(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.BookmarkList.Items.Count > 0 && this.BookmarkList.SelectedIndex >= 0 && this.ContentEditor.Text.Length > 0)
                {
                    int index = 0;
                    // Uses the same first-occurrence lookup as SelectChapterFromList, against
                    // BookmarkList. If several bookmarks share the same text, only the earliest
                    // match in the body is selected.
                    index = this.ContentEditor.Text.IndexOf(this.BookmarkList.Items[this.BookmarkList.SelectedIndex].ToString().Trim(), index);

                    if (index == -1)
                    {
                        index = 0;
                    }
                    else
                    {
                        this.ContentEditor.Select(index, this.BookmarkList.Items[this.BookmarkList.SelectedIndex].ToString().Length);
                        this.ContentEditor.Focus();

                        //滚动到当前文本
                        this.ContentEditor.ScrollToCaret();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //刷新选择栏
        void RefreshBookmarksAndChapters(object sender, EventArgs e)
        {
            try
            {
                // Both lists are cleared first so entries never pile up across refreshes. An empty
                // body leaves them empty because ReadBookMarkAndChapter is then skipped.
                this.BookmarkList.Items.Clear();
                this.ChapterList.Items.Clear();
                if (this.ContentEditor.Text.Length > 0)
                {
                    ReadBookMarkAndChapter(this.ContentEditor.Text);
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        void OnEditorPaint(object sender, PaintEventArgs e)
        {
        }

        //自动行
        void ScrollEditorByVisibleLines(object sender, EventArgs e)
        {
            try
            {
                // Character indexes just inside the top-left and bottom-right corners of the
                // editor give the first and last visible characters.
                int firstindex = this.ContentEditor.GetCharIndexFromPosition(new System.Drawing.Point(1, 1));
                int lastIndex = this.ContentEditor.GetCharIndexFromPosition(new System.Drawing.Point(this.ContentEditor.Width - 1, this.ContentEditor.Height - 1));

                int linesToScroll = 0;
                if (lastIndex < this.ContentEditor.Text.Length - 1)
                {
                    linesToScroll = this.ContentEditor.GetLineFromCharIndex(lastIndex) - this.ContentEditor.GetLineFromCharIndex(firstindex);

                }

                // Sends window message 182 to the editor's handle with linesToScroll as the last
                // argument; a count of 0 is still sent.
                SendMessage(this.ContentEditor.Handle, 182, 0, linesToScroll);
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //向上自动行
        void ScrollEditorByPageLines(object sender, EventArgs e)
        {
            try
            {
                int firstindex = this.ContentEditor.GetCharIndexFromPosition(new System.Drawing.Point(1, 1));
                int lastIndex = this.ContentEditor.GetCharIndexFromPosition(new System.Drawing.Point(this.ContentEditor.Width - 1, this.ContentEditor.Height - 1));

                int linesToScroll = 0;
                // This tests whether the blank space below the last visible character is taller
                // than one line of the selection font.
                if (this.ContentEditor.GetPositionFromCharIndex(lastIndex).Y < this.ContentEditor.Height - this.ContentEditor.SelectionFont.Height)
                {
                    int jz = this.ContentEditor.Height - this.ContentEditor.GetPositionFromCharIndex(lastIndex).Y;
                    jz = jz / this.ContentEditor.SelectionFont.Height - 1;
                    linesToScroll = this.ContentEditor.GetLineFromCharIndex(firstindex) - this.ContentEditor.GetLineFromCharIndex(lastIndex) - jz;

                }
                else
                {
                    linesToScroll = this.ContentEditor.GetLineFromCharIndex(firstindex) - this.ContentEditor.GetLineFromCharIndex(lastIndex);

                }

                SendMessage(this.ContentEditor.Handle, 182, 0, linesToScroll);
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //滚到下
        void MoveCaretToEnd(object sender, EventArgs e)
        {
            this.ContentEditor.Focus();
            // A zero-length selection at TextLength puts the caret after the last character, and
            // ScrollToCaret then brings it into view.
            this.ContentEditor.Select(this.ContentEditor.TextLength, 0);

            this.ContentEditor.ScrollToCaret();
        }

        //滚到上
        void MoveCaretToStart(object sender, EventArgs e)
        {
            this.ContentEditor.Focus();
            // A zero-length selection at index 0 puts the caret before the first character, and
            // ScrollToCaret then brings it into view.
            this.ContentEditor.Select(0, 0);

            this.ContentEditor.ScrollToCaret();
        }

        void OnFormResizeEnd(object sender, EventArgs e)
        {
        }

        void ApplyPresetThemeOne(object sender, EventArgs e)
        {
            // Each preset copies one button's BackColor and ForeColor onto the editor and persists
            // both. The colors are stored as ToArgb values in signed decimal, so opaque white
            // (0xFFFFFFFF) is saved as "-1". ConfigFile.Save runs on every click.
            this.ContentEditor.BackColor = ReadPrevButton.BackColor;
            this.ContentEditor.ForeColor = ReadPrevButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadPrevButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadPrevButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          

        }

        void ApplyPresetThemeTwo(object sender, EventArgs e)
        {
            // Follows the ApplyPresetThemeOne pattern; only ReadNoteButton's two colors are used,
            // not its text or function.
            this.ContentEditor.BackColor = ReadNoteButton.BackColor;
            this.ContentEditor.ForeColor = ReadNoteButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadNoteButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadNoteButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }

        void ApplyPresetThemeThree(object sender, EventArgs e)
        {
            this.ContentEditor.BackColor = ReadCopyButton.BackColor;
            this.ContentEditor.ForeColor = ReadCopyButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadCopyButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadCopyButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }

        void ApplyPresetThemeFour(object sender, EventArgs e)
        {
            this.ContentEditor.BackColor = ReadBookmarkButton.BackColor;
            this.ContentEditor.ForeColor = ReadBookmarkButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadBookmarkButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadBookmarkButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }

        void ApplyPresetThemeFive(object sender, EventArgs e)
        {
            this.ContentEditor.BackColor = ReadWheatButton.BackColor;
            this.ContentEditor.ForeColor = ReadWheatButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadWheatButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadWheatButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }

        void ApplyPresetThemeSix(object sender, EventArgs e)
        {
            // Follows the same pattern, taking the colors from ReadZoomInButton.
            this.ContentEditor.BackColor = ReadZoomInButton.BackColor;
            this.ContentEditor.ForeColor = ReadZoomInButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadZoomInButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadZoomInButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }


        void ApplyPresetThemeSeven(object sender, EventArgs e)
        {
            this.ContentEditor.BackColor = ReadNextButton.BackColor;
            this.ContentEditor.ForeColor = ReadNextButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadNextButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadNextButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }

        void ApplyPresetThemeEight(object sender, EventArgs e)
        {
            this.ContentEditor.BackColor = ReadSpeakButton.BackColor;
            this.ContentEditor.ForeColor = ReadSpeakButton.ForeColor;
            
            //保存前景色及背景色
            ConfigFile.ReadBackColor = ReadSpeakButton.BackColor.ToArgb().ToString();
            ConfigFile.ReadForeColor = ReadSpeakButton.ForeColor.ToArgb().ToString();
            ConfigFile.Save();          
        }

        void StopDragOnMouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release ends the drag. IsDragging is shared with the panel drag
            // handlers.
            if (e.Button == MouseButtons.Left)
            {
                this.IsDragging = false;
            }
        }

        void DragControlOnMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsDragging)
            {
                // e.X and e.Y are relative to the dragged control, so once the control moves by
                // the offset, the grab point is again under the cursor. Grabbing at (10,5) and
                // moving to (14,8) shifts the control by (4,3).
                int dx = e.X - this.DragStartPoint.X;
                int dy = e.Y - this.DragStartPoint.Y;

                Control ctrl = (Control)sender;
                ctrl.Location = new Point(ctrl.Location.X + dx, ctrl.Location.Y + dy);
            }
        }

        void StartControlDrag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsDragging = true;
                // The grab point is stored in the control's own coordinates; the move handler
                // measures each offset from it.
                this.DragStartPoint = new Point(e.X, e.Y);
            }
        }

        //设置鼠标提示
        void SetToolTipText(object sender, EventArgs e)
        {
            // Only PreviewButton gets a tooltip here, with fixed text.
            this.HintTip.SetToolTip(this.PreviewButton, "清空记事内容");
        }


        //设置字体颜色
        void ChooseEditorForeColor(object sender, EventArgs e)
        {
            // TDialog.showColorDialog is given the current color, and whatever it returns is
            // applied and saved to ReadForeColor at once.
            Color col = TDialog.showColorDialog(this.ContentEditor.ForeColor);
            this.ContentEditor.ForeColor = col;

            //保存前景色及背景色
            ConfigFile.ReadForeColor = col.ToArgb().ToString();
            ConfigFile.Save();
        }

        //设置背景色
        void ChooseEditorBackColor(object sender, EventArgs e)
        {
            // Whatever the dialog returns is applied and written to ReadBackColor only;
            // ReadForeColor is left as it was.
            Color col = TDialog.showColorDialog(this.ContentEditor.BackColor);
            this.ContentEditor.BackColor = col;

            //保存前景色及背景色
            ConfigFile.ReadBackColor = col.ToArgb().ToString();
            ConfigFile.Save();
        }

        void HideSearchPanel(object sender, EventArgs e)
        {
            this.ReadToolPanel.Visible = false;
        }

        void ToggleSearchPanels(object sender, EventArgs e)
        {
            // Each panel flips independently, so if only one was visible the two swap rather than
            // both showing or both hiding.
            if (this.ReadToolPanel.Visible)
            {
                this.ReadToolPanel.Visible = false;
            }
            else
            {
                this.ReadToolPanel.Visible = true;
            }

            if (this.ReadPanel.Visible)
            {
                this.ReadPanel.Visible = false;
            }
            else
            {
                this.ReadPanel.Visible = true;
            } 

        }

        void OpenClickedLink(object sender, LinkClickedEventArgs e)
        {
            try
            {
                // The clicked link text goes straight to Process.Start, and any exception it
                // throws is shown as an error.
                Process.Start(e.LinkText);
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        void ChooseEditorFont(object sender, EventArgs e)
        {
            // The dialog starts from the editor's current font, and the new font is applied only
            // on OK. Unlike the colors, the font is not written to ConfigFile.
            FontDialog f = new FontDialog();
            f.Font = this.ContentEditor.Font;
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.ContentEditor.Font = f.Font;
            }
            // The dialog is disposed whichever button closed it, and focus then returns to the
            // editor.
            f.Dispose();
            this.ContentEditor.Focus();
        }

        void HideSecondaryPanel(object sender, EventArgs e)
        {
            this.ReadPanel.Visible = false;
        }

        void StopPanelDragOnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsDragging = false;
            }
        }

        void DragPanelOnMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsDragging)
            {
                // Same offset logic as DragControlOnMouseMove, reading the same shared IsDragging
                // and DragStartPoint.
                int dx = e.X - this.DragStartPoint.X;
                int dy = e.Y - this.DragStartPoint.Y;

                Control ctrl = (Control)sender;
                ctrl.Location = new Point(ctrl.Location.X + dx, ctrl.Location.Y + dy);
            }
        }

        void StartPanelDrag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsDragging = true;
                this.DragStartPoint = new Point(e.X, e.Y);
            }
        }

        void ReplaceFindTextInEditor(object sender, EventArgs e)
        {
            // Nothing happens without a search term. An empty replacement box still reaches
            // ReplaceAllText.
            if (this.SearchBox.Text.Trim() == "")
            {
                return;
            }
            if (this.SearchBox.Text.Trim() == "" && this.ReadSearchBox.Text.Trim() == "")
            {
                return;
            }

            // Both values are trimmed, so leading or trailing spaces in either box are not part of
            // the search or the replacement.
            ReplaceAllText(this.ContentEditor, this.SearchBox.Text.Trim(), this.ReadSearchBox.Text.Trim());
        }

        //插入表格
        void InsertTableDialog(object sender, EventArgs e)
        {
            try
            {
                // The dialog is given the editor itself through its richTextBox field.
                frmInsertTableSetDlg dlg = new frmInsertTableSetDlg();

                dlg.richTextBox = this.ContentEditor;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the dialog's cell width and the editor configure a
                    // TRichTextBoxInsertTable. InsertTable takes columns first, then rows, then
                    // the auto-size flag.
                    TRichTextBoxInsertTable insertTabler = new TRichTextBoxInsertTable();

                    //单元格宽度
                    insertTabler.cellWidth = (int)dlg.numericUpDownCellWidth.Value;
                    insertTabler.richTextBox = this.ContentEditor;

                    //表格
                    insertTabler.InsertTable((int)dlg.numericUpDownColumn.Value, (int)dlg.numericUpDownRow.Value, dlg.radioButtonAutoSzie.Checked);
                }
                dlg.Dispose();
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //加粗
        void ToggleBoldSelection(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection mixes fonts, so the editor's base font
            // decides the toggle, and the whole selection then gets one font derived from it.
            Font oldFont = (this.ContentEditor.SelectionFont == null) ? this.ContentEditor.Font : this.ContentEditor.SelectionFont;
            Font newFont;
            // Style is a set of flags: removing Bold from Bold|Italic leaves Italic, and adding it
            // to Regular gives Bold.
            if (oldFont.Bold)
                newFont = new Font(oldFont, oldFont.Style & ~FontStyle.Bold);
            else
                newFont = new Font(oldFont, oldFont.Style | FontStyle.Bold);
            this.ContentEditor.SelectionFont = newFont;
        }

        void ToggleItalicSelection(object sender, EventArgs e)
        {
            // Toggles Italic the same way, falling back to the base font when the selection mixes
            // fonts; this handler also gives focus back to the editor.
            Font oldFont = (this.ContentEditor.SelectionFont == null) ? this.ContentEditor.Font : this.ContentEditor.SelectionFont;
            Font newFont;
            if (oldFont.Italic)
                newFont = new Font(oldFont, oldFont.Style & ~FontStyle.Italic);
            else
                newFont = new Font(oldFont, oldFont.Style | FontStyle.Italic);
            this.ContentEditor.SelectionFont = newFont;
            this.ContentEditor.Focus();
        }

    }
}
