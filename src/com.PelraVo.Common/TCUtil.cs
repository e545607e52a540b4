using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 控件工具
    /// </summary>
    public class TCUtil
    {
        //把控件放进工具栏第 index 项，保持控件的宽度（Mono 的 NumericUpDown 首选宽度只有箭头宽）
        public static void AddControlToToolstrip(Control control, ToolStrip toolStrip, int index)
        {
            control.MinimumSize = control.Size;
            toolStrip.Items.Insert(index, new ToolStripControlHost(control));
        }
    }
}
