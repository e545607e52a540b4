using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 开关：单击切换开/关
    /// </summary>
    public class Switch : Control
    {
        private bool mChecked;
        private Color mTrueColor = Color.FromArgb(255, 77, 59);
        private Color mFalseColor = Color.FromArgb(189, 189, 189);
        private string[] mTexts;  //[0]开时文字，[1]关时文字
        private SwitchType mSwitchType = SwitchType.Ellipse;

        public event EventHandler CheckedChanged;

        public Switch()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public bool Checked
        {
            get { return mChecked; }
            set
            {
                // Setting the same value neither repaints nor raises CheckedChanged.
                if (mChecked == value) return;
                mChecked = value;
                Invalidate();
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        public Color TrueColor
        {
            get { return mTrueColor; }
            set { mTrueColor = value; Invalidate(); }
        }

        public Color FalseColor
        {
            get { return mFalseColor; }
            set { mFalseColor = value; Invalidate(); }
        }

        public string[] Texts
        {
            get { return mTexts; }
            set { mTexts = value; Invalidate(); }
        }

        public SwitchType SwitchType
        {
            get { return mSwitchType; }
            set { mSwitchType = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            // The toggle happens before base.OnClick, so CheckedChanged fires before Click
            // handlers run.
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // w and h are one less than the size so outlines fit. k is the knob size, leaving 2
            // pixels above and below it. For 60x24: w = 59, h = 23, k = 19, and the knob sits at x
            // 38 when on and x 2 when off.
            int w = Width - 1, h = Height - 1, k = h - 4;
            Rectangle knob = new Rectangle(mChecked ? w - k - 2 : 2, 2, k, k);
            using (SolidBrush brush = new SolidBrush(mChecked ? mTrueColor : mFalseColor))
            {
                if (mSwitchType == SwitchType.Line)
                {
                    using (Pen pen = new Pen(brush.Color, 3)) g.DrawLine(pen, h / 2, h / 2, w - h / 2, h / 2);
                    g.FillEllipse(brush, knob);
                }
                else if (mSwitchType == SwitchType.Quadrilateral)
                {
                    g.FillRectangle(brush, 0, 0, w, h);
                    g.FillRectangle(Brushes.White, knob);
                }
                else
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // A left half-circle and a right half-circle, each h across. Closing the
                        // figure joins them into a pill shape.
                        path.AddArc(0, 0, h, h, 90, 180);
                        path.AddArc(w - h, 0, h, h, 270, 180);
                        path.CloseFigure();
                        g.FillPath(brush, path);
                    }
                    g.FillEllipse(Brushes.White, knob);
                }
                // Text is drawn only when exactly two entries are given. Null or any other length
                // draws none.
                if (mTexts != null && mTexts.Length == 2)
                {
                    // The text area is the side away from the knob: from x 0 when on, and from k +
                    // 2 when off. Its width is w - k - 2 either way.
                    Rectangle rect = new Rectangle(mChecked ? 0 : k + 2, 0, w - k - 2, h);
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                        g.DrawString(mTexts[mChecked ? 0 : 1], Font, mSwitchType == SwitchType.Line ? brush : Brushes.White, rect, sf);
                }
            }
        }
    }
}
