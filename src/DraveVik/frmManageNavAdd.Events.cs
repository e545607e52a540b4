/*
 * Event handlers for a WinForms editor that creates, loads, saves and deletes a Memo record and
 * edits its content in a RichTextBox. LoadForm fills the category list and, when the form is not
 * new and holds a GUID, shows the stored memo. SaveMemo serializes the editor to bytes, either
 * adding a record under a fresh GUID or updating the one in MemoGuid. The two share IsNew,
 * MemoGuid, CurrentMemo and IsContentChanged with ResetForm and DeleteMemo. The memoisText flag
 * written on save decides on load whether the bytes go back into Text or Rtf. The remaining
 * handlers drag the form or its controls with the mouse, run editing and formatting commands,
 * insert pictures through the clipboard, print, and import or export text files.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using DraveVik.Model;

namespace DraveVik
{
    public partial class frmManageNavAdd : Form
    {
        #region 事件处理

        void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Puts the form back into the new-record state that LoadForm sets up for IsNew. It also
        /// drops CurrentMemo, so a later load fetches the record again by GUID instead of reusing a
        /// cached object.
        /// </summary>
        void ResetForm(object sender, EventArgs e)
        {
            try
            {
                TextModeCheck.Checked = true;
                IsNew = true;
                TitleBox.Text = "";
                CategoryBox.Text = "";
                ContentEditor.Clear();
                // With MemoGuid empty and IsNew true, the next SaveMemo takes the add branch and
                // creates a new GUID.
                MemoGuid = string.Empty;
                CurrentMemo = null;
                NoteCheck.Checked = false;
                IsContentChanged = false;
                BookmarkList.Items.Clear();
                ChapterList.Items.Clear();
                StatusMessageLabel.Text = "";
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Checks the input, turns the editor content into bytes, then picks add or update from
        /// IsNew and MemoGuid. Any exception is shown as an error message and nothing further
        /// happens.
        /// </summary>
        private void SaveMemo(object sender, EventArgs e)
        {
            try
            {
                // Title and category are both required. Whitespace-only input counts as empty
                // because of Trim.
                if (TitleBox.Text.Trim() == "" || CategoryBox.Text.Trim() == "")
                {
                    TMsgBox.showMsg(Strings.frmManageNavAdd_toolBtnSave_Click_您没有输入任何标题信息或者没有导航分类_请输入后再保存);
                    return;
                }
                // Both Rtf and Text are tested. Content that has formatting but no visible
                // characters is rejected because its trimmed Text is empty.
                if (ContentEditor.Rtf.Trim() == "" || ContentEditor.Text.Trim() == "")
                {
                    TMsgBox.showMsg(Strings.frmManageNavAdd_toolBtnSave_Click_您没有输入任何导航信息_请输入后再保存1);
                    return;
                }
                var memo1 = new Memo();
                using (var ms = new MemoryStream())
                {
                    // The limit is 1,000,000 characters of plain text. Below it the Text Mode
                    // checkbox alone picks the stream type. At or above it, rich text saving first
                    // asks whether to switch to plain text.
                    if (ContentEditor.Text.Length < 1000000)
                    {
                        if (TextModeCheck.Checked)
                        {
                            // memoisText 1 marks plain-text bytes and 0 marks RTF bytes. LoadForm
                            // reads this flag to choose between setting Text and Rtf.
                            memo1.memoisText = 1;
                            ContentEditor.SaveFile(ms, RichTextBoxStreamType.PlainText);
                        }
                        else
                        {
                            memo1.memoisText = 0;
                            ContentEditor.SaveFile(ms, RichTextBoxStreamType.RichText);
                        }
                    }
                    else
                    {
                        if (TextModeCheck.Checked)
                        {
                            memo1.memoisText = 1;
                            ContentEditor.SaveFile(ms, RichTextBoxStreamType.PlainText);
                        }
                        else
                        {
                            // Yes stores the large record as plain text, dropping its formatting.
                            // No keeps RTF.
                            if (TMsgBox.showAskTip(Strings.frmManageNavAdd_toolBtnSave_Click_当前记录较大_选要以文本方式保存_点是_转换为文本格式_点否_继续当前方式) ==
                                DialogResult.Yes)
                            {
                                memo1.memoisText = 1;
                                ContentEditor.SaveFile(ms, RichTextBoxStreamType.PlainText);
                            }
                            else
                            {
                                memo1.memoisText = 0;
                                ContentEditor.SaveFile(ms, RichTextBoxStreamType.RichText);
                            }
                        }
                    }

                    // The bytes are taken only after SaveFile has written the whole stream, and
                    // before the using block disposes it.
                    memo1.memocontent = ms.ToArray();
                }

                if (NoteCheck.Checked)
                {
                    memo1.memoisNote = 1;
                }
                else
                {
                    memo1.memoisNote = 0;
                }
                // memodate and memoUpdateDate are both taken from the clock on every save, updates
                // included.
                memo1.memodate = TDate.getNowDate();
                // The title and category are stored after TUtil.ReplaceSQLSpecialChar has
                // processed their trimmed text.
                memo1.memoTitle = TUtil.ReplaceSQLSpecialChar(TitleBox.Text.Trim());
                memo1.memoUpdateDate = TDate.getNowDateTime();
                memo1.memocata = TUtil.ReplaceSQLSpecialChar(CategoryBox.Text.Trim());

                // A new record gets the current user's name and a fresh GUID. After a successful
                // Add, MemoGuid and IsNew = false make later saves on this form take the update
                // branch.
                if (IsNew) //是新加的
                {
                    memo1.memoUserName = currentUser.username;
                    memo1.memoguid = Guid.NewGuid().ToString();
                    if (memo1.Add() > 0)
                    {
                        MemoGuid = memo1.memoguid;
                        IsNew = false;
                        IsContentChanged = false;
                        // ConfirmResult is set to OK only when IsTextChanged is true at save time.
                        if (IsTextChanged)
                        {
                            ConfirmResult = DialogResult.OK;
                        }
                    }
                }
                else if (MemoGuid != "") //是当前操作的记录ID
                {
                    // An update reuses the GUID already held. A result of 0 rows means no record
                    // matched, so the user is told and the status line stays unchanged.
                    memo1.memoguid = MemoGuid;
                    if (memo1.Update() > 0)
                    {
                        IsContentChanged = false;
                        if (IsTextChanged)
                        {
                            ConfirmResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(Strings.frmManageNavAdd_toolBtnSave_Click_保存失败_这条笔记已不存在);
                        return;
                    }
                }
                else
                {
                    // Neither new nor holding a GUID: this case is saved as a new record, exactly
                    // like the IsNew branch.
                    memo1.memoUserName = currentUser.username;
                    memo1.memoguid = Guid.NewGuid().ToString();
                    if (memo1.Add() > 0)
                    {
                        MemoGuid = memo1.memoguid;
                        IsNew = false;
                        IsContentChanged = false;
                        if (IsTextChanged)
                        {
                            ConfirmResult = DialogResult.OK;
                        }
                    }
                }

                // Reached whenever no branch returned early. It shows the trimmed title, the save
                // message and the current time.
                StatusMessageLabel.Text = TitleBox.Text.Trim() + "   " + Strings.frmManageNavAdd_toolBtnSave_Click_保存成功_保存时间_ + TDate.getNowDateTime();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the form loads. It always rebuilds the category list, then either clears the
        /// fields or shows the record named by MemoGuid. If IsNew is false and MemoGuid is empty,
        /// the fields are left as they are.
        /// </summary>
        private void LoadForm(object sender, EventArgs e)
        {
            try
            {
                LastSelectedIndex = 0;
                CategoryBox.Items.Clear();
                // Each row's first column becomes one category entry for the current user. An
                // empty table leaves the list empty.
                DataTable myDT = Memo.GetCatagoryData(currentUser.username);
                for (int i = 0; i < myDT.Rows.Count; i++)
                {
                    CategoryBox.Items.Add(myDT.Rows[i][0].ToString());
                }
                // Index -1 leaves no category selected, so the Text assignments below decide what
                // the box shows.
                CategoryBox.SelectedIndex = -1;

                if (IsNew)
                {
                    ChapterList.Items.Clear();
                    BookmarkList.Items.Clear();
                    TextModeCheck.Checked = true;
                    NoteCheck.Checked = false;
                    TitleBox.Text = "";
                    CategoryBox.Text = "";
                    ContentEditor.Clear();
                    MemoGuid = string.Empty;
                    StatusMessageLabel.Text = "";
                    IsContentChanged = false;
                }
                else if (MemoGuid != "")
                {
                    // A caller may pass CurrentMemo in already. Only when it is null is the record
                    // looked up by GUID.
                    if (CurrentMemo == null)
                    {
                        CurrentMemo = Memo.FirstMemoByGuid(MemoGuid);
                    }
                    TitleBox.Text = CurrentMemo.memoTitle;
                    CategoryBox.Text = CurrentMemo.memocata;
                    if (CurrentMemo.memoisNote == 1)
                    {
                        NoteCheck.Checked = true;
                    }
                    else
                    {
                        NoteCheck.Checked = false;
                    }
                    var contentBytes = CurrentMemo.memocontent;
                    // Both branches decode the stored bytes with Encoding.Default. Flag 1 puts the
                    // result into Text, and any other value puts it into Rtf.
                    if (CurrentMemo.memoisText == 1)
                    {
                        TextModeCheck.Checked = true;
                        ContentEditor.Text = Encoding.Default.GetString(contentBytes);
                    }
                    else
                    {
                        TextModeCheck.Checked = false;
                        ContentEditor.Rtf = Encoding.Default.GetString(contentBytes);
                    }

                    StatusMessageLabel.Text = "";
                    // Setting Text or Rtf above may change the content, so the changed flag is
                    // cleared after loading, not before.
                    IsContentChanged = false;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Each click flips HeaderPanel between shown and hidden.
        /// </summary>
        private void ToggleToolbarPanel(object sender, EventArgs e)
        {
            if (HeaderPanel.Visible)
            {
                HeaderPanel.Visible = false;
            }
            else
            {
                HeaderPanel.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the record named by MemoGuid after the user confirms. Without a GUID the user
        /// gets a message instead.
        /// </summary>
        private void DeleteMemo(object sender, EventArgs e)
        {
            //删除当前ID记录
            try
            {
                if (MemoGuid != "")
                {
                    if (TMsgBox.showAskTip(Strings.frmManageNavAdd_toolBtnDelete_Click_确认要删除吗) == DialogResult.Yes)
                    {
                        // If the delete affects at least one row, IsDeleted is set and
                        // DialogResult becomes OK. For a form shown with ShowDialog, setting
                        // DialogResult closes it. If no row is deleted, nothing changes and no
                        // message is shown.
                        if (MemoGuid != "" && Memo.DeleteByGuid(MemoGuid) > 0)
                        {
                            IsDeleted = true;
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(Strings.frmManageNavAdd_toolBtnDelete_Click_当前没有记录_不能删除);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Starts a left-button drag of the panel by saving the press point in the panel's own
        /// client coordinates. IsDragging and DragStartPoint are shared with the form and control
        /// drag handlers.
        /// </summary>
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDragging = true;
                DragStartPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// The control moves by the pointer's offset from the saved point. After the move the
        /// pointer is back at that point relative to the control. Example: pressed at (10,5), next
        /// move reported at (14,8), so the panel shifts by (4,3).
        /// </summary>
        private void OnPanelMouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragging)
            {
                int moveX = e.X - DragStartPoint.X;
                int moveY = e.Y - DragStartPoint.Y;
                var ctrl = (Control)sender;
                ctrl.Location = new Point(ctrl.Location.X + moveX, ctrl.Location.Y + moveY);
            }
        }

        /// <summary>
        /// Only a left-button release ends the drag, matching the button that started it.
        /// </summary>
        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDragging = false;
            }
        }

        private void OnPanelLeftRelease(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDragging = false;
            }
        }

        /// <summary>
        /// Same offset method as the panel handlers, but the whole form is moved, using the form's
        /// client coordinates.
        /// </summary>
        private void OnFormMouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragging)
            {
                int moveX = e.X - DragStartPoint.X;
                int moveY = e.Y - DragStartPoint.Y;
                Location = new Point(Location.X + moveX, Location.Y + moveY);
            }
        }

        private void OnFormMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDragging = true;
                DragStartPoint = new Point(e.X, e.Y);
            }
        }

        private void OnFormMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDragging = false;
            }
        }

        /// <summary>
        /// Moves whichever control raised the event. The cast to Control requires this handler to
        /// be attached only to controls.
        /// </summary>
        private void OnControlMouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragging)
            {
                int moveX = e.X - DragStartPoint.X;
                int moveY = e.Y - DragStartPoint.Y;
                var ctrl = (Control)sender;
                ctrl.Location = new Point(ctrl.Location.X + moveX, ctrl.Location.Y + moveY);
            }
        }

        private void OnControlMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDragging = true;
                DragStartPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Each tip handler assigns HintTip text to the button named in its code when the handler
        /// runs.
        /// </summary>
        private void ShowImportTip(object sender, EventArgs e)
        {
            HintTip.SetToolTip(ImportPanelButton, Strings.frmManageNavAdd_toolBtnSave);
        }

        private void ShowCancelTip(object sender, EventArgs e)
        {
            HintTip.SetToolTip(OkButton, Strings.frmManageNavAdd_toolBtnDelete_Click_删除当前记录_ToolButton重回到可见);
        }

        void HandleNoOpMouse(object sender, MouseEventArgs e)
        {
        }

        private void ShowSaveTip(object sender, EventArgs e)
        {
            HintTip.SetToolTip(DeleteButton, Strings.frmManageNavAdd_toolBtnNext_Click_跳上一条记录);
        }

        private void ShowDeleteTip(object sender, EventArgs e)
        {
            HintTip.SetToolTip(SaveButton, Strings.frmManageNavAdd_toolBtnClose_保存后关闭);
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            Close();
        }

        //复制
        void CopySelection(object sender, EventArgs e)
        {
            // Each editing command gives focus back to the editor, so typing goes on at the caret
            // after a toolbar or menu click.
            ContentEditor.Copy();
            ContentEditor.Focus();
        }

        //剪切
        void CutSelection(object sender, EventArgs e)
        {
            ContentEditor.Cut();
            ContentEditor.Focus();
        }

        //粘贴
        void PasteSelection(object sender, EventArgs e)
        {
            ContentEditor.Paste();
            ContentEditor.Focus();
        }

        //清空
        void ClearContent(object sender, EventArgs e)
        {
            // The chapter and bookmark lists are emptied together with the text they were built
            // from.
            ChapterList.Items.Clear();
            BookmarkList.Items.Clear();
            ContentEditor.Clear();
            ContentEditor.Focus();
        }

        //全选
        void SelectAllText(object sender, EventArgs e)
        {
            ContentEditor.SelectAll();
            ContentEditor.Focus();
        }

        //撤销
        void UndoEdit(object sender, EventArgs e)
        {
            // Undo and Redo run only when the editor reports something to undo or redo. Focus is
            // returned either way.
            if (ContentEditor.CanUndo)
            {
                ContentEditor.Undo();
            }
            ContentEditor.Focus();
        }

        //重新操作
        void RedoEdit(object sender, EventArgs e)
        {
            if (ContentEditor.CanRedo)
            {
                ContentEditor.Redo();
            }
            ContentEditor.Focus();
        }

        //删除
        void DeleteSelection(object sender, EventArgs e)
        {
            // Replacing the selection with an empty string removes it. With no selection, nothing
            // changes.
            ContentEditor.SelectedText = "";
            ContentEditor.Focus();
        }

        //显示或取消编号格式
        private void ToggleBullets(object sender, EventArgs e)
        {
            // Turns bullets off when the selection already has them. Otherwise it turns them on
            // with a 10-pixel bullet indent.
            if (ContentEditor.SelectionBullet)
            {
                ContentEditor.SelectionBullet = false;
            }
            else
            {
                ContentEditor.SelectionBullet = true;
                ContentEditor.BulletIndent = 10;
            }
            ContentEditor.Focus();
        }

        private void OnBoldToolButtonClick(object sender, EventArgs e)
        {
        }

        private void OnTextBackColorToolButtonClick(object sender, EventArgs e)
        {
        }

        private void OnTextColorToolButtonClick(object sender, EventArgs e)
        {
        }

        private void OnFontToolButtonClick(object sender, EventArgs e)
        {
        }

        private void IncreaseIndent(object sender, EventArgs e)
        {
            // Each click moves the selection's left indent by 10 pixels. DecreaseIndent below
            // subtracts the same amount.
            ContentEditor.SelectionIndent = ContentEditor.SelectionIndent + 10;
            ContentEditor.Focus();
        }

        private void DecreaseIndent(object sender, EventArgs e)
        {
            ContentEditor.SelectionIndent = ContentEditor.SelectionIndent - 10;
            ContentEditor.Focus();
        }

        private void ToggleRightAlign(object sender, EventArgs e)
        {
            // Clicking a second time returns a right-aligned selection to left alignment. The
            // center toggle below works the same way.
            if (ContentEditor.SelectionAlignment == HorizontalAlignment.Right)
            {
                ContentEditor.SelectionAlignment = HorizontalAlignment.Left;
            }
            else
            {
                ContentEditor.SelectionAlignment = HorizontalAlignment.Right;
            }
            ContentEditor.Focus();
        }

        private void ToggleCenterAlign(object sender, EventArgs e)
        {
            if (ContentEditor.SelectionAlignment == HorizontalAlignment.Center)
            {
                ContentEditor.SelectionAlignment = HorizontalAlignment.Left;
            }
            else
            {
                ContentEditor.SelectionAlignment = HorizontalAlignment.Center;
            }
            ContentEditor.Focus();
        }

        private void AlignLeft(object sender, EventArgs e)
        {
            ContentEditor.SelectionAlignment = HorizontalAlignment.Left;
            ContentEditor.Focus();
        }

        private void OnUnderlineToolButtonClick(object sender, EventArgs e)
        {
        }

        private void OnItalicToolButtonClick(object sender, EventArgs e)
        {
        }

        private void OnStrikeoutToolButtonClick(object sender, EventArgs e)
        {
        }

        private void OpenPictureSizeSet(object sender, EventArgs e)
        {
            // Opens the picture size settings dialog modally and does not use its result here.
            new frmSysPicSizeSet {ShowInTaskbar = true}.ShowDialog();
        }

        /// <summary>
        /// Inserts each chosen picture by putting a copy, resized when configured, on the clipboard
        /// and pasting it as a bitmap. Whatever was on the clipboard before is lost.
        /// </summary>
        private void InsertPicturesFromFile(object sender, EventArgs e)
        {
            try
            {
                int defaultWidth = ConfigFile.PicdefineWidth;
                int defaultHeight = ConfigFile.PicdefineHeight;
                bool needSetSize = false;
                PicSetType myPicSetType = ConfigFile.PicSizeSet;
                // Resizing is asked for only when the configured mode is Define or Self. In any
                // other mode, needSetSize is false when passed to TImage.reSetDefineSize.
                if (myPicSetType == PicSetType.Define || myPicSetType == PicSetType.Self)
                {
                    needSetSize = true;
                }
                string strFilter = Strings.frmManageNavAdd_toolStripButton11_Click_插入的图片文件;
                // A null result means no file was chosen. Otherwise every returned path is handled
                // in turn.
                ArrayList openFiles = TDialog.ShowOpenFileDialogs(Strings.frmMainColumn_myFrmMainColumn_OpenClick_Click_选择要插入的图片文件,
                    strFilter,
                    true);
                if (openFiles != null)
                {
                    int fileNum = openFiles.Count;
                    var curFileName = "";
                    for (int i = 0; i < fileNum; i++)
                    {
                        curFileName = openFiles[i].ToString();
                        // A path must be an existing file with a supported picture extension. Any
                        // other path gets a message, and the loop goes on to the next file.
                        if (TDirFiles.isFile(curFileName) &&
                            TDirFiles.isSupportFile(curFileName, TConst.supportPicFileExts))
                        {
                            //赋值，进行是否重置大小的处理后，进行复制到剪切板
                            Clipboard.Clear();
                            // The original bitmap is disposed once its resized copy is on the
                            // clipboard. The copy is a separate Bitmap, so it stays valid.
                            var curBitMap = new Bitmap(openFiles[i].ToString());
                            // The target size comes from TImage.reSetDefineSize, using the
                            // configured width and height and whether resizing is enabled.
                            Size changedSize = TImage.reSetDefineSize(curBitMap.Size, defaultWidth, defaultHeight,
                                needSetSize);
                            Clipboard.SetImage(new Bitmap(curBitMap, changedSize));
                            curBitMap.Dispose();
                            //取图片结果进行粘贴
                            DataFormats.Format myFormat = DataFormats.GetFormat(DataFormats.Bitmap);
                            // Pasting happens only if the editor accepts the Bitmap format.
                            // Otherwise the picture stays on the clipboard and the editor is
                            // unchanged.
                            if (ContentEditor.CanPaste(myFormat))
                            {
                                ContentEditor.Paste(myFormat);
                            }
                        }
                        else
                        {
                            TMsgBox.showMsg(Strings.frmManageNavAdd_toolStripButton11_Click_不是有效的图片文件);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void PrintDocument(object sender, EventArgs e)
        {
            try
            {
                // The editor is handed to PrintTool before each dialog, so printing and preview
                // always use the current content.
                PrintTool.richTextBox = ContentEditor;
                PrintTool.ShowPrintDlg();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void ShowPrintPreview(object sender, EventArgs e)
        {
            try
            {
                // The preview window's icon is loaded from the file path held in the resource
                // string, and its caption is set to the program name.
                PrintTool.printPreviewDialog1.Icon = new Icon(
                    Strings.frmManageNavAdd_PrintPreView_Click_favicon_ico);
                PrintTool.printPreviewDialog1.Text = TConst.ProgramName;
                PrintTool.richTextBox = ContentEditor;
                PrintTool.ShowShowPagePriviewDlg();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Exports the editor content to a file named after the title. A title and some text are
        /// both required.
        /// </summary>
        private void ExportToFile(object sender, EventArgs e)
        {
            try
            {
                if (TitleBox.Text.Trim() == "")
                {
                    TMsgBox.showMsg(Strings.frmMyStudyNativeMusic_toolStripButton13_Click_你没有设置保存的文件名_请设置);
                    return;
                }
                if (ContentEditor.Text == "")
                {
                    TMsgBox.showMsg(Strings.frmManageNavAdd_toolStripButton13_Click_你没有当前记录_无法导出保存);
                    return;
                }
                string defaultDir = Strings.frmMyStudyNativeMusic_toolStripButton13_Click_文本文件;
                string strFilter = Strings.frmMyStudyNativeMusic_toolStripButton13_Click_文本格式_TXT_保存文件;
                string saveFileName = TDialog.ShowSaveFileDialogs(TitleBox.Text.Trim(), strFilter, defaultDir);
                if (saveFileName != "")
                {
                    // A path containing the resource's txt text after its first character is
                    // written as plain text with Encoding.Default. Any other path is saved by
                    // RichTextBox.SaveFile(string), which writes RTF.
                    if (saveFileName.IndexOf(Strings.frmManageNavAdd_toolStripButton13_Click_txt) > 0)
                    {
                        File.WriteAllText(saveFileName, ContentEditor.Text, Encoding.Default);
                    }
                    else
                    {
                        ContentEditor.SaveFile(saveFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }


        /// <summary>
        /// After confirmation, replaces the editor text with a chosen text file and rebuilds the
        /// bookmarks and chapters from it. A loading screen is shown while the file is read.
        /// </summary>
        private void ImportTextFile(object sender, EventArgs e)
        {
            try
            {
                if (
                    TMsgBox.showAskTip(
                        Strings.frmManageNavAdd_open_Click_选择打开文本文件后_将把正文的其它信息覆盖_你确认要打开吗) ==
                    DialogResult.Yes)
                {
                    string filter = Strings.frmManageNavAdd_Ope_文本文件_TXT文件;
                    ArrayList openFile = TDialog.ShowOpenFileDialogs(
                        Strings.frmMyStudyNativeMusic_toolStripButton13_Click_文本格式_TXT_保存文件,
                        filter, false);
                    if (openFile != null)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        string myReadFile = openFile[0].ToString();
                        var myFi = new FileInfo(myReadFile);
                        var stringBuilder = new StringBuilder();
                        // Files under 6,000,000 bytes are read line by line in their detected
                        // encoding. Larger files are read whole first and then split into lines.
                        if (myFi.Length < 6000000) //6M以下就直接进行处理
                        {
                            Encoding fileEncoding = TxtFileEncoding.GetType(myReadFile);
                            using (var fs = new FileStream(myReadFile, FileMode.Open, FileAccess.Read))
                            {
                                if (fs.CanRead)
                                {
                                    using (var sr = new StreamReader(fs, fileEncoding))
                                    {
                                        // 逐行读取，再AppendLine方式就不会出现字符串已经太长的异常
                                        string readRow = sr.ReadLine();
                                        // The first line is read before the loop, so an empty file
                                        // adds nothing. Each line read after it is added only when
                                        // it is not null.
                                        if (readRow != null)
                                        {
                                            // AppendLine ends every line, the last one included,
                                            // with Environment.NewLine. Mixed line endings in the
                                            // file therefore come out uniform.
                                            stringBuilder.AppendLine(readRow);
                                        }
                                        while (readRow != null)
                                        {
                                            readRow = sr.ReadLine();
                                            if (readRow != null) stringBuilder.AppendLine(readRow);
                                            // Handling pending window messages after each line
                                            // keeps the loading screen and form responsive during
                                            // long reads.
                                            Application.DoEvents();
                                        }
                                        sr.Close();
                                    }
                                }
                            }
                            ContentEditor.Text = stringBuilder.ToString();
                            // The bookmark and chapter lists are built from the same text that was
                            // just put into the editor.
                            ReadBookMarkAndChapter(stringBuilder.ToString());
                        }
                        else //6M以上采用Memory方式处理进行读取，速度稍慢，如果文件大于6M，最好使用LoadFile方法加载，载入速度快
                        {
                            string fileResult = string.Empty;
                            Encoding fileEncoding = TxtFileEncoding.GetType(myReadFile);
                            using (var sr = new StreamReader(myReadFile, fileEncoding))
                            {
                                fileResult = sr.ReadToEnd();
                            }
                            // The decoded text is encoded as UTF-8 and read back through a
                            // StreamReader, whose default encoding is also UTF-8, so the
                            // characters survive. Peek returns -1 only at the end of the stream.
                            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(fileResult)))
                            {
                                using (var sr = new StreamReader(ms))
                                {
                                    while (sr.Peek() > -1)
                                    {
                                        stringBuilder.AppendLine(sr.ReadLine());
                                        Application.DoEvents();
                                    }
                                }
                            }
                            ContentEditor.Text = stringBuilder.ToString();
                            ReadBookMarkAndChapter(stringBuilder.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                // The finally block closes the loading screen on every path, including when the
                // user declines or cancels the dialog.
                TLoadingHelper.CloseForm();
            }
        }
        #endregion 事件处理
    }
}
