/*
 * Shows a borderless "loading" box that stays on top and does not block, held in one static field.
 * Showing again while the box is open does nothing, and closing it disposes the form and clears
 * the field so that it can be shown again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 载入提示窗：不阻塞调用者，CloseForm 可重复调用
    /// </summary>
    public class TLoadingHelper
    {
        private static Form mForm;

        public static void ShowLoadingScreen()
        {
            if (mForm != null)
            {
                return;
            }
            mForm = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(200, 50)
            };
            mForm.Controls.Add(new Label { Text = "正在载入，请稍候...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // Show returns immediately. Refresh paints the label at once, so the text is visible
            // even if the caller then keeps the UI thread busy.
            mForm.Show();
            mForm.Refresh();
        }

        public static void CloseForm()
        {
            if (mForm != null)
            {
                mForm.Close();
                mForm.Dispose();
                mForm = null;
            }
        }
    }
}
