using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 透明背景的文本框
    /// </summary>
    public class TextBoxTM : TextBox
    {
        /// <summary>
        /// The style has to be set before BackColor, because a control without it refuses
        /// Color.Transparent.
        /// </summary>
        public TextBoxTM()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
