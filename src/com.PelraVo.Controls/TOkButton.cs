using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 确定按钮
    /// </summary>
    public class TOkButton : Button
    {
    }
}
