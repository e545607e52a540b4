using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 取消按钮
    /// </summary>
    public class TCancelButton : Button
    {
    }
}
