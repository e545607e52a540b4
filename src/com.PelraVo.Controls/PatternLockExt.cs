using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 3x3 图案锁：按住鼠标连接九个点，松开时触发 UnLock，Value 为依次连接的点号(1-9)，如 "14789"
    /// </summary>
    public class PatternLockExt : Control
    {
        public delegate void UnLockEventHandler(object sender, UnLockEventArgs e);

        public class UnLockEventArgs : EventArgs
        {
            private string mValue;

            public UnLockEventArgs(string value)
            {
                mValue = value;
            }

            public string Value
            {
                get { return mValue; }
            }
        }

        public event UnLockEventHandler UnLock;

        private Color mNormalColor = Color.Black;
        private Color mSelectedColor = Color.FromArgb(0, 122, 204);
        private List<int> mPoints = new List<int>();  //已连接的点(0-8)
        private bool mDrawing;
        private Point mMouse;

        public PatternLockExt()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Color NormalColor
        {
            get { return mNormalColor; }
            set { mNormalColor = value; Invalidate(); }
        }

        //清除已画的图案
        public void UnLockReset()
        {
            mPoints.Clear();
            mDrawing = false;
            Invalidate();
        }

        //第 i 个点的圆心
        private Point Center(int i)
        {
            // Centres sit at 1/6, 3/6 and 5/6 of the width and height. i % 3 is the column and i /
            // 3 the row, so on a 120x120 control point 4 is at (60, 60).
            return new Point(Width * (i % 3 * 2 + 1) / 6, Height * (i / 3 * 2 + 1) / 6);
        }

        private int Radius
        {
            // For 120x120 this gives 10. A control narrower than 12 pixels gives 0, which makes
            // the rings and hit circles vanish.
            get { return Math.Min(Width, Height) / 12; }
        }

        //鼠标经过的点加入图案
        private void Touch(Point p)
        {
            mMouse = p;
            for (int i = 0; i < 9; i++)
            {
                Point c = Center(i);
                // The hit circle is 1.5 times the drawn ring: radius 10 catches within 15 pixels.
                // Integer math means radius 7 gives 10.
                int r = Radius * 3 / 2;
                // Contains keeps each point at most once, in the order it was first touched. A
                // fast drag can pass a point without any sampled position landing in its circle.
                if ((p.X - c.X) * (p.X - c.X) + (p.Y - c.Y) * (p.Y - c.Y) <= r * r && !mPoints.Contains(i))
                    mPoints.Add(i);
            }
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            // Each left press starts a fresh pattern. Other buttons are ignored.
            mPoints.Clear();
            mDrawing = true;
            Touch(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mDrawing) Touch(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!mDrawing) return;
            mDrawing = false;
            Invalidate();
            // Drawing stops even when nothing is raised. The pattern stays on screen until
            // UnLockReset or the next press.
            if (mPoints.Count == 0 || UnLock == null) return;
            string value = "";
            // Points are stored as 0-8 and written as 1-9: stored [0,3,6,7,8] becomes "14789".
            foreach (int i in mPoints) value += (i + 1);
            UnLock(this, new UnLockEventArgs(value));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int r = Radius;
            using (Pen line = new Pen(mSelectedColor, 3))
            using (Pen ring = new Pen(mNormalColor))
            using (SolidBrush normal = new SolidBrush(mNormalColor))
            using (SolidBrush selected = new SolidBrush(mSelectedColor))
            {
                for (int i = 1; i < mPoints.Count; i++)
                    g.DrawLine(line, Center(mPoints[i - 1]), Center(mPoints[i]));
                // While dragging, a line follows the cursor from the last connected point.
                if (mDrawing && mPoints.Count > 0)
                    g.DrawLine(line, Center(mPoints[mPoints.Count - 1]), mMouse);
                for (int i = 0; i < 9; i++)
                {
                    Point c = Center(i);
                    bool on = mPoints.Contains(i);
                    ring.Color = on ? mSelectedColor : mNormalColor;
                    g.DrawEllipse(ring, c.X - r, c.Y - r, 2 * r, 2 * r);
                    // The inner dot is 2r/3 wide: r = 10 gives a 6x6 dot offset 3 from the centre.
                    g.FillEllipse(on ? selected : normal, c.X - r / 3, c.Y - r / 3, r * 2 / 3, r * 2 / 3);
                }
            }
        }
    }
}
