/*
 * A custom vertical scroll bar for a separate text box, with pictureBox1 as the draggable thumb.
 * Render sizes and places the thumb from two counts read from the text box with SendMessage.
 * Dragging, wheel turns over this control and wheel turns over the text box each scroll the text
 * one line per step and move the thumb by SenseCore pixels. The handlers share a single timer
 * field: each closes the running timer before starting its own, and every timer raises Elapsed on
 * this control's thread. When the pointer leaves, the thumb fades to transparent through a stepped
 * alpha value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Timers;
using System.Runtime.InteropServices;

namespace com.PelraVo.Controls
{
    [ToolboxBitmap(typeof(HScrollBar))] //设置工具箱的图标,它是系统图标
    public class TextBoxScrollBar : UserControl
    {
        /// <summary>
        /// Starts as the TextBox created in InitializeComponent and is replaced through the TextBox
        /// property; it must be set before the handle is created, because HandleCreated reads its
        /// Font and Height.
        /// </summary>
        protected TextBoxBase textBox1;//要滚动的文本框
        private Color wakedColor; //唤醒颜色
        private Color pressedColor; //按下颜色
        private Color enterColor; //进入颜色
        /// <summary>
        /// Pixels the thumb moves per scrolled line, equal to Font.Height times SenseEx, e.g. 12 ×
        /// 0.2 = 2.4.
        /// </summary>
        private double SenseCore;  //滑动灵敏度
        /// <summary>
        /// The elapsed handlers compare timer with their sender before clearing it, so a stale
        /// timer never clears a newer one.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Visible line count, equal to text box height divided by font height, e.g. 100 / 12 = 8
        /// in integer division.
        /// </summary>
        private int lineCount;
        /// <summary>
        /// Screen Y of the last drag step; it advances by whole SenseCore steps.
        /// </summary>
        private int XMouseY;
        private IContainer components = null;
        private PictureBox pictureBox1;
        private bool IsMove = false;         //鼠标进入或移动
        private bool IsEnterControl = false; //是否进入控件
        /// <summary>
        /// Alpha used by the fade, where 255 is opaque.
        /// </summary>
        private int rgbValue; //用于动态侦听颜色变化
        private int MinSlideBarLenghtCore;  //最短的侦听长度
        /// <summary>
        /// Lines per thumb pixel step; Sense is its reciprocal, so the default 0.2 gives Sense 5.
        /// </summary>
        private double SenseEx; //实际的步长

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, Int32 msg, IntPtr wParam, string strParam);

        public TextBoxScrollBar()
        {
            textBox1 = null;
            wakedColor = SystemColors.ControlLight;
            pressedColor = SystemColors.ControlDarkDark;
            enterColor = SystemColors.ControlDark;
            SenseCore = 6;
            timer = null;
            IsMove = false;
            IsEnterControl = false;
            rgbValue = 255;
            MinSlideBarLenghtCore = 30;  //默认最短侦听长度：30
            SenseEx = 0.2;

            InitializeComponent();
        }
        #region 自定义属性
        [DefaultValue(null), Description("1到20之间"), Category("Appearance"), Browsable(true), Localizable(true)]
        public double Sense
        {
            get { return 1 / SenseEx; }
            // E.g. setting 4 makes SenseEx 0.25, and with font height 12, SenseCore 3; textBox1
            // must not be null here.
            set { SenseEx = 1 / value; SenseCore = textBox1.Font.Height * SenseEx; }
        }
        [DefaultValue(null), Description("滑动条最短长度"), Category("Appearance"), Browsable(true), Localizable(true)]
        public int MinSlideBarLenght
        {
            get { return MinSlideBarLenghtCore; }
            set { MinSlideBarLenghtCore = value; }
        }
        [DefaultValue(null), Description("要滚动的TextBox"), Category("Appearance"), Browsable(true), Localizable(true)]
        public TextBox TextBox
        {
            get { return textBox1 as TextBox; }
            set { textBox1 = value; }
        }
        [Category("Appearance"), DefaultValue(null)/*默认值*/
        , Browsable(true)/*是否显示*/, Localizable(true)/*支持多语言环境*/]
        public Color WakedColor
        {
            get { return wakedColor; }
            set { wakedColor = value; }
        }
        [Category("Appearance"), Description("滑动条被按下的颜色")
        , Localizable(true)/*支持多语言环境*/, DefaultValue(null), Browsable(true)]
        public Color PressedColor
        {
            get { return pressedColor; }
            set { pressedColor = value; }
        }
        [DefaultValue(null), Description("鼠标进入滑动条的颜色"), Category("Appearance"), Browsable(true), Localizable(true)]
        public Color EnterColor
        {
            get { return enterColor; }
            set { enterColor = value; }
        }
        #endregion
        #region 自定义事件
        //记录文本框的行数
        private void TextBoxScrollBar_HandleCreated(object sender, EventArgs e)
        {
            // The thumb is widened to the control's width with a starting height of 40, then sized
            // properly by the first Render.
            pictureBox1.Size = new System.Drawing.Size(Width, 40);
            pictureBox1.BackColor = this.BackColor;
            SenseCore = textBox1.Font.Height * SenseEx;
            lineCount = textBox1.Height / textBox1.Font.Height;
            // Wheel turns inside the text box re-sync the thumb and start the fade.
            this.textBox1.MouseWheel += new MouseEventHandler(textBox1_MouseWheel);
        }
        //刷新窗体
        private void Render()
        {
            // Cancels any pending fade or delay so it cannot overwrite the color Render restores.
            if (timer != null) { timer.Close(); timer = null; }

            // Height equals the control height minus the surplus lines times SenseCore, but at
            // least MinSlideBarLenght; e.g. Height 289, count 50, lineCount 8 and SenseCore 2.4
            // give 289 − (int)100.8 = 189.
            pictureBox1.Size = new System.Drawing.Size(pictureBox1.Width,
                Math.Max(MinSlideBarLenghtCore, this.Height - (int)((SendMessage(textBox1.Handle, 0xBA, IntPtr.Zero, "") - lineCount) * SenseCore)));
            // Top equals the count from message 0xCE times SenseCore, rounded up, e.g. 10 × 2.4
            // gives 24.
            pictureBox1.Location = new System.Drawing.Point(pictureBox1.Location.X,
                (int)Math.Ceiling(SendMessage(textBox1.Handle, 0xCE, IntPtr.Zero, "") * SenseCore));
            // Resets alpha so the next fade starts from opaque.
            rgbValue = 255;
            pictureBox1.BackColor = this.WakedColor;
        }
        //鼠标进入文本框
        private void TextBoxScrollBar_MouseEnter(object sender, EventArgs e)
        {
            IsEnterControl = true;
            Render();
        }
        //鼠标离开文本框
        private void TextBoxScrollBar_MouseLeave(object sender, EventArgs e)
        {
            IsMove = false;
            if (timer != null) { timer.Close(); timer = null; }
            // Waits 10 ms and then closes itself on the first tick; if the pointer has entered the
            // thumb by then, the thumb's MouseEnter has set IsMove and no fade starts.
            timer = new System.Timers.Timer(10);
            timer.SynchronizingObject = this; //在控件的线程上触发
            timer.AutoReset = true;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(delegate(object src, System.Timers.ElapsedEventArgs evt)
            {
                ((System.Timers.Timer)src).Close();
                if (timer == src) timer = null;
                if (IsMove == false) CloseColor();
            });
            timer.Enabled = true;
        }
        //关截色
        private void CloseColor()
        {
            if (timer != null) { timer.Close(); }
            timer = new System.Timers.Timer(150);
            timer.SynchronizingObject = this; //在控件的线程上触发
            timer.Elapsed += new System.Timers.ElapsedEventHandler(delegate(object src, System.Timers.ElapsedEventArgs evt)
            {
                // The gap below 256 doubles each tick: 255, 254, 252, 248, 240, 224, 192, 128,
                // then 0, which is eight ticks of 150 ms before the timer stops and alpha is
                // pinned to 0.
                rgbValue -= (256 - rgbValue);
                if (rgbValue <= 0)
                {
                    ((System.Timers.Timer)src).Close();
                    if (timer == src) timer = null;
                    rgbValue = 0;
                }
                pictureBox1.BackColor = Color.FromArgb(rgbValue, this.WakedColor.R, this.WakedColor.G, this.WakedColor.B);
            });
            timer.AutoReset = true;
            timer.Enabled = true;
        }
        //鼠标进入pictureBox1
        private void PictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Setting IsMove stops the fade that this control's MouseLeave would otherwise start.
            IsMove = true;
            Render();
            pictureBox1.BackColor = EnterColor;
        }
        //鼠标离开pictureBox1
        private void PictureBox1_MouseLeave(object sender, EventArgs e)
        {
            // Cleared first, so the 10 ms check below restores WakedColor only if the pointer
            // re-entered this control in the meantime; otherwise the thumb fades.
            IsEnterControl = false;
            if (timer != null) { timer.Close(); }
            timer = new System.Timers.Timer(10);
            timer.SynchronizingObject = this; //在控件的线程上触发
            timer.AutoReset = true;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(delegate(object src, System.Timers.ElapsedEventArgs evt)
            {
                ((System.Timers.Timer)src).Close();
                if (timer == src) timer = null;
                if (IsEnterControl == false) CloseColor(); else pictureBox1.BackColor = WakedColor;
            });
            timer.Enabled = true;
        }
        //按下
        private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox1.BackColor = PressedColor;
            // Drag anchor in screen coordinates; a 1 ms timer polls the cursor, and each time it
            // is at least SenseCore past the anchor, the anchor advances by (int)SenseCore and the
            // text scrolls one line. E.g. with SenseCore 2.4, anchor 100 and cursor 103: 103 ≥
            // 102.4, so the anchor becomes 102.
            XMouseY = Cursor.Position.Y;
            if (timer != null) { timer.Close(); timer = null; }
            timer = new System.Timers.Timer(1);
            timer.SynchronizingObject = this; //在控件的线程上触发
            timer.AutoReset = true;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(delegate(object src, System.Timers.ElapsedEventArgs evt)
            {
                    if (Cursor.Position.Y > XMouseY)
                    {
                        if (Cursor.Position.Y >= XMouseY + SenseCore)
                        {
                            XMouseY += (int)SenseCore;
                            SendMessage(textBox1.Handle, 0xB6, 0, 1);
                            // The thumb moves only while it stays inside the control, so scrolling
                            // can continue after the thumb reaches an end.
                            if (pictureBox1.Location.Y + (int)SenseCore <= this.Height - pictureBox1.Height)
                            {
                                pictureBox1.Location = new Point(pictureBox1.Location.X, pictureBox1.Location.Y + (int)(SenseCore));
                            }
                        }
                    }
                    if (Cursor.Position.Y < XMouseY)
                    {
                        if (Cursor.Position.Y <= XMouseY - SenseCore)
                        {
                            XMouseY -= (int)SenseCore;
                            SendMessage(textBox1.Handle, 0xB6, 0, -1);
                            if (pictureBox1.Location.Y - (int)SenseCore >= 0)
                            {
                                pictureBox1.Location = new Point(pictureBox1.Location.X, pictureBox1.Location.Y - (int)SenseCore);
                            }
                        }
                    }
                 });
            timer.Enabled = true;
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        //释放
        private void PictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox1.BackColor = WakedColor;
            // Stops the drag polling.
            if (timer != null) { timer.Close(); timer = null; }
        }
        //单击
        private void PictureBox1_Click(object sender, EventArgs e)
        {

        }
        //滚动事件
        private void textBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Recomputes the thumb, then immediately starts fading it.
            Render();
            CloseColor();
        }
        //鼠标在有效区滚动
        private void TextBoxScrollBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive delta sends −1 to scroll up a line and lifts the thumb; otherwise it
            // sends 1 and lowers the thumb, keeping it between 0 and Height minus its own height.
            if (e.Delta > 0)
            {
                SendMessage(textBox1.Handle, 0xB6, 0, -1);
                if (pictureBox1.Location.Y - (int)SenseCore >= 0)
                {
                    pictureBox1.Location = new Point(pictureBox1.Location.X, pictureBox1.Location.Y - (int)SenseCore);
                }
            }
            else
            {
                SendMessage(textBox1.Handle, 0xB6, 0, 1);
                if (pictureBox1.Location.Y + (int)SenseCore <= this.Height - pictureBox1.Height)
                {
                    pictureBox1.Location = new Point(pictureBox1.Location.X, pictureBox1.Location.Y + (int)(SenseCore));
                }
            }
        }
        //辅助
        private void TextBoxScrollBar_Load(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region 析构
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Closing the timer keeps pending ticks from touching the disposed thumb.
            if (disposing && timer != null) { timer.Close(); timer = null; }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds a 12×68 thumb inside a 10×289 control and wires the mouse and handle events; the
        /// TextBox created here is not added to Controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox1.Location = Location;
            this.pictureBox1.Name = "PictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(12, 68);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(PictureBox1_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.PictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.PictureBox1_MouseLeave);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseUp);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "TextBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 0;
            // 
            // TextBoxScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pictureBox1);
            this.Name = "TextBoxScrollBar";
            this.Size = new System.Drawing.Size(10, 289);
            this.Load += new System.EventHandler(this.TextBoxScrollBar_Load);
            this.HandleCreated += new System.EventHandler(this.TextBoxScrollBar_HandleCreated);
            this.MouseEnter += new System.EventHandler(this.TextBoxScrollBar_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.TextBoxScrollBar_MouseLeave);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextBoxScrollBar_MouseWheel);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
