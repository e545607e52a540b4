using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 七段数码管显示一位数字(0-9)
    /// </summary>
    public class TLedNumber : Control
    {
        //各数字点亮的段：位0-6 依次为 上、右上、右下、下、左下、左上、中
        private static readonly int[] mSegments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        private int mNumber;

        public TLedNumber()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public int Number
        {
            get { return mNumber; }
            set { mNumber = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // t is the segment thickness (a seventh of the width) and m the margin. For width 35:
            // t = 5, m = 2.
            int w = Width, h = Height, t = w / 7, m = t / 2;
            // For 35x70: len = 35 - 4 - 10 = 21, mid = 65 / 2 = 32, up = 32 - 2 - 5 = 25.
            int len = w - 2 * m - 2 * t, up = (h - t) / 2 - m - t, mid = (h - t) / 2;
            // The order matches bits 0-6 in the table comment above.
            Rectangle[] segs = {
                new Rectangle(m + t, m, len, t), new Rectangle(w - m - t, m + t, t, up),
                new Rectangle(w - m - t, mid + t, t, up), new Rectangle(m + t, h - m - t, len, t),
                new Rectangle(m, mid + t, t, up), new Rectangle(m, m + t, t, up),
                new Rectangle(m + t, mid, len, t) };
            using (SolidBrush on = new SolidBrush(ForeColor))
            using (SolidBrush off = new SolidBrush(Color.FromArgb(24, ForeColor)))
                for (int i = 0; i < 7; i++)
                    e.Graphics.FillRectangle((mSegments[mNumber] & (1 << i)) != 0 ? on : off, segs[i]);
        }
    }
}
