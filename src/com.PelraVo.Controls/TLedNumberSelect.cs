/*
 * A two-digit up/down number selector that shows its value on two TLedNumber displays, with
 * tLedNumber2 as the tens digit and tLedNumber1 as the units digit. The Value setter clamps to the
 * Minimum..Maximum range and then splits the value into the two digits. The top button, the bottom
 * button and the mouse wheel step by one and wrap at the ends. Each step reads the current number
 * back from the two digits rather than from the value field.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace com.PelraVo.Controls
{
    public class TLedNumberSelect : UserControl
    {
        /// <summary>
        /// Defaults set in the constructor are 0 for min and value and 99 for max.
        /// </summary>
        private int min;
        private int value;
        private int max;
        private IContainer components = null;
        private TLedNumber tLedNumber2;
        private TLedNumber tLedNumber1;
        private Button button1;
        private Button button2;

        public TLedNumberSelect()
        {
            min = 0;
            value = 0;
            max = 99;
            InitializeComponent();
            
            // A positive wheel delta steps up; a zero or negative delta steps down.
            this.MouseWheel += new MouseEventHandler(delegate(object sender, MouseEventArgs e) { 
                if(e.Delta>0)
                    this.button1_Click(sender, e);
                else
                    this.button2_Click(sender, e);
            });

            this.BackColor = System.Drawing.SystemColors.Control;
        }
        public int Minimum
        {
            get
            {
                return min;
            }
            set
            {
                // Changing a bound does not re-clamp the current value; bounds are applied only
                // when Value is set or a button steps.
                min = value;
            }
        }
        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // Clamps before display, e.g. with min 0 and max 99, setting 150 stores 99.
                if (value < min) this.value = min;
                else if (value > max) this.value = max;
                else this.value = value;
                // Splits into digits, e.g. 47 becomes "47", giving tens 4 and units 7; below 10
                // the tens display shows 0, so 5 appears as 0 and 5.
                if (this.value < 10)
                {
                    tLedNumber2.Number = 0;
                    tLedNumber1.Number = this.value;
                }
                else
                {
                    tLedNumber2.Number = Convert.ToInt32(this.value.ToString().Substring(0, 1));
                    tLedNumber1.Number = Convert.ToInt32(this.value.ToString().Substring(1, 1));
                }
                this.Invalidate();
            }
        }
        public int Maximum
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Rebuilds the shown number by joining the digits as text, e.g. 4 and 7 give "47",
            // which is 47, then steps up and wraps past max to min, e.g. 99 becomes 100, which
            // exceeds 99, so it becomes 0.
            int newValue = Convert.ToInt32(tLedNumber2.Number.ToString() + tLedNumber1.Number.ToString());
            newValue++;
            if (newValue > max) newValue = min;
            value = newValue;
            if (newValue < 10)
            {
                tLedNumber2.Number = 0;
                tLedNumber1.Number = newValue;
            }
            else
            {
                tLedNumber2.Number = Convert.ToInt32(newValue.ToString().Substring(0, 1));
                tLedNumber1.Number = Convert.ToInt32(newValue.ToString().Substring(1, 1));
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int newValue = Convert.ToInt32(tLedNumber2.Number.ToString() + tLedNumber1.Number.ToString());
            newValue--;
            // Steps down and wraps below min to max, e.g. 0 becomes -1, which is below 0, so it
            // becomes 99.
            if (newValue < min) newValue = max;
            value = newValue;
            if (newValue < 10)
            {
                tLedNumber2.Number = 0;
                tLedNumber1.Number = newValue;
            }
            else
            {
                tLedNumber2.Number = Convert.ToInt32(newValue.ToString().Substring(0, 1));
                tLedNumber1.Number = Convert.ToInt32(newValue.ToString().Substring(1, 1));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks button1 (step up) at the top and button2 (step down) at the bottom, with the tens
        /// display at x 3 and the units display at x 48 between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.tLedNumber1 = new TLedNumber();
            this.tLedNumber2 = new TLedNumber();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button2.Image = Properties.Resources.material_at_edit;
            this.button2.Location = new System.Drawing.Point(0, 92);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(91, 18);
            this.button2.TabIndex = 3;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tLedNumber1
            // 
            this.tLedNumber1.BackColor = System.Drawing.SystemColors.Control;
            this.tLedNumber1.Location = new System.Drawing.Point(48, 22);
            this.tLedNumber1.Name = "tLedNumber1";
            this.tLedNumber1.Number = 0;
            this.tLedNumber1.Size = new System.Drawing.Size(39, 68);
            this.tLedNumber1.TabIndex = 1;
            // 
            // tLedNumber2
            // 
            this.tLedNumber2.BackColor = System.Drawing.SystemColors.Control;
            this.tLedNumber2.Location = new System.Drawing.Point(3, 22);
            this.tLedNumber2.Name = "tLedNumber2";
            this.tLedNumber2.Number = 0;
            this.tLedNumber2.Size = new System.Drawing.Size(39, 68);
            this.tLedNumber2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.Image = Properties.Resources.QQ_16x;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 18);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TLedNumberSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tLedNumber1);
            this.Controls.Add(this.tLedNumber2);
            this.Name = "TLedNumberSelect";
            this.Size = new System.Drawing.Size(91, 110);
            this.ResumeLayout(false);

        }
    }
}
