/*
 * Wraps MessageBox with fixed captions and icons for information, error and question boxes. The
 * ask methods return the pressed button for callers to compare.
 */
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 消息框
    /// </summary>
    public class TMsgBox
    {
        public static void showMsg(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void showError(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //是/否
        public static DialogResult showAskTip(string msg)
        {
            // Callers compare the result with DialogResult.Yes. Closing the box counts as No.
            return MessageBox.Show(msg, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        //是/否/取消
        public static DialogResult showAskYesNoCancelTip(string msg)
        {
            return MessageBox.Show(msg, "询问", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
