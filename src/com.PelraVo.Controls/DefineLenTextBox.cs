using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 设置窗口中显示颜色值的文本框
    /// </summary>
    public class DefineLenTextBox : TextBox
    {
    }
}
