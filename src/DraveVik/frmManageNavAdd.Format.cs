/*
 * Event handlers for a form built around a rich-text editor, ContentEditor. The style toggles and
 * the font picker start from the selection font, falling back to the editor's own font when
 * SelectionFont is null, and write a new Font back to the selection. Colour and font dialogs
 * change the text only on OK, and most handlers then return focus to the editor. Other handlers
 * apply line spacing typed into the tool strip, open an alarm dialog for the current MemoGuid,
 * keep ButtonPanel aligned on resize, and release resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using DraveVik.Model;

namespace DraveVik
{
    public partial class frmManageNavAdd : Form
    {
        private void ToggleUnderline(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection spans several fonts, so the editor's base
            // font stands in for them.
            Font SelectionFont = (ContentEditor.SelectionFont == null) ? ContentEditor.Font : ContentEditor.SelectionFont;
            Font newFont;
            if (SelectionFont.Underline)
            {
                // Clearing only the Underline bit keeps bold, italic and strikeout as they were.
                newFont = new Font(SelectionFont, SelectionFont.Style & ~FontStyle.Underline);
            }
            else
            {
                newFont = new Font(SelectionFont, SelectionFont.Style | FontStyle.Underline);
            }
            ContentEditor.SelectionFont = newFont;
            ContentEditor.Focus();
        }

        /// <summary>
        /// Works the same way as ToggleUnderline, but on the Strikeout bit.
        /// </summary>
        private void ToggleStrikeout(object sender, EventArgs e)
        {
            Font SelectionFont = (ContentEditor.SelectionFont == null) ? ContentEditor.Font : ContentEditor.SelectionFont;
            Font newFont;
            if (SelectionFont.Strikeout)
            {
                newFont = new Font(SelectionFont, SelectionFont.Style & ~FontStyle.Strikeout);
            }
            else
            {
                newFont = new Font(SelectionFont, SelectionFont.Style | FontStyle.Strikeout);
            }
            ContentEditor.SelectionFont = newFont;
            ContentEditor.Focus();
        }

        private void ChooseFont(object sender, EventArgs e)
        {
            //设置字体
            FontDialog aFont = new FontDialog();
            // The dialog opens preset to the current font, so choosing Cancel leaves the text
            // unchanged.
            Font SelectionFont = (ContentEditor.SelectionFont == null) ? ContentEditor.Font : ContentEditor.SelectionFont;
            aFont.Font = SelectionFont;
            if (aFont.ShowDialog() == DialogResult.OK)
            {
                ContentEditor.SelectionFont = aFont.Font;
            }
            ContentEditor.Focus();
        }

        private void ChooseTextColor(object sender, EventArgs e)
        {
            //设置字体颜色
            ColorDialog aColor = new ColorDialog();
            // The picker is not preset, and on Cancel the selection colour stays as it was.
            if (aColor.ShowDialog() == DialogResult.OK)
            {
                ContentEditor.SelectionColor = aColor.Color;
            }
            ContentEditor.Focus();
        }

        private void ChooseBackColor(object sender, EventArgs e)
        {
            ColorDialog aColor = new ColorDialog();
            if (aColor.ShowDialog() == DialogResult.OK)
            {
                ContentEditor.SelectionBackColor = aColor.Color;
            }
            ContentEditor.Focus();
        }

        private void ApplyLineSpacing(object sender, EventArgs e)
        {
            int lspace = 0;
            // Reads the text of the tool strip item at index 18. Text that is not an integer is
            // ignored, and nothing changes.
            if (int.TryParse(SizeToolStrip.Items[18].Text, out lspace))
            {
                TRichTextBoxLineSpaceSet.SetLineSpace(ContentEditor, lspace);
            }
        }

        private void OpenAlarmInfoSet(object sender, EventArgs e)
        {
            // An empty MemoGuid means there is no record to attach an alarm to, so the user gets
            // message 6322 and no dialog opens.
            if (MemoGuid == "")
            {
                TMsgBox.showMsg(StringTable.StringTable.GetMessage(6322));
                return;
            }

            DraveVik.frmAlarmInfoSet f = new DraveVik.frmAlarmInfoSet();
            f.setInfo(MemoGuid);
            f.SetUserInfo(currentUser);
            f.ShowInTaskbar = true;
            f.ShowDialog();
        }

        private void ReleaseOnClose(object sender, FormClosedEventArgs e)
        {
            if (!Modal) Dispose(true); //ShowDialog 的窗体由调用者释放（Mono 的 ShowDialog 遇到已释放的窗体会抛异常）
        }

        private void UpdatePanelPosition(object sender, EventArgs e)
        {//窗体大小改变时
            if (this.WindowState == FormWindowState.Maximized)
            {
                if (MainSplit.Panel1Collapsed == true)
                {
                    // The panel sits 85 pixels left of the form's right edge. For example, a width
                    // of 1000 gives x = 915.
                    ButtonPanel.Location = new Point(this.Width - 85, ButtonPanel.Location.Y);
                }
                else
                {
                    // Shifts the panel further left by Panel1's width plus a 4 pixel gap. With a
                    // width of 1000 and Panel1 at 200, x = 1000 - 200 - 4 - 85 = 711.
                    ButtonPanel.Location = new Point(this.Width - this.MainSplit.Panel1.Width - 4 - 85, ButtonPanel.Location.Y);
                }
            }
            else
            {
                if (MainSplit.Panel1Collapsed == true)
                {
                    ButtonPanel.Location = new Point(this.Width - 85, ButtonPanel.Location.Y);
                }
                else
                {
                    ButtonPanel.Location = new Point(this.Width - this.MainSplit.Panel1.Width - 4 - 85, ButtonPanel.Location.Y);
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components may be null, so it is checked before disposing; the base class then frees
            // the form itself.
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
