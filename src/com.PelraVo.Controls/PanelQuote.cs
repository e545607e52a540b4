using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 引用样式的面板：左侧一条色带，外加边框
    /// </summary>
    public class PanelQuote : Panel
    {
        private Color mLeftColor = Color.FromArgb(245, 108, 108);
        private Color mBorderColor = Color.Black;

        public PanelQuote()
        {
            // ResizeRedraw repaints the whole panel on resize. Without it, old right and bottom
            // border lines would stay on screen.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color LeftColor
        {
            get { return mLeftColor; }
            set { mLeftColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return mBorderColor; }
            set { mBorderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The strip is 4 pixels wide and drawn before the border, so the border's left line
            // stays on top of it.
            using (SolidBrush brush = new SolidBrush(mLeftColor))
                e.Graphics.FillRectangle(brush, 0, 0, 4, Height);
            using (Pen pen = new Pen(mBorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
