using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 背景半透明的文本框：BackAlpha(0-255) 为背景色的不透明度
    /// </summary>
    public class AlphaBlendTextBox : TextBox
    {
        private int mBackAlpha = 255;

        public AlphaBlendTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public int BackAlpha
        {
            get { return mBackAlpha; }
            // Reassigning BackColor runs it through the override below, so the new alpha takes
            // effect at once.
            set { mBackAlpha = value; BackColor = base.BackColor; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            // Any alpha in the given colour is replaced by BackAlpha. A BackAlpha outside 0-255
            // makes Color.FromArgb throw.
            set { base.BackColor = Color.FromArgb(mBackAlpha, value); }
        }
    }
}
