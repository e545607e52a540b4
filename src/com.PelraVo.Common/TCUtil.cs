using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 控件工具
    /// </summary>
    public class TCUtil
    {
        //把控件放进工具栏第 index 项
        public static void AddControlToToolstrip(Control control, ToolStrip toolStrip, int index)
        {
            toolStrip.Items.Insert(index, new ToolStripControlHost(control));
        }
    }
}
