/*
 * Lets the user edit how notes look: title bar background and text colours, note background
 * colour, note and title bar background image paths, and the note line count. Load copies values
 * from the TConfigFile object into the controls. The choose and default buttons change only the
 * controls, and Done writes every control back to that object and calls Save. Colours travel as
 * the decimal string of Color.ToArgb, shown in a read-only text box whose BackColor previews the
 * colour. Cancel closes without writing anything.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using DraveVik.Properties;
using DraveVik.Model;

namespace DraveVik
{
    public class frmNoteSet : Form
    {
        /// <summary>
        /// Settings object read in Load and written in Done; it is fetched in the constructor
        /// before InitializeComponent runs.
        /// </summary>
        private TConfigFile cfg;
        private IContainer components;
        private GroupBox gbxDefaultNoteSta;
        private Label label1;
        private Label label3;
        /// <summary>
        /// Read-only; its Text holds the colour as a signed ARGB integer string and its BackColor
        /// shows that colour, as do the other two colour boxes.
        /// </summary>
        private DefineLenTextBox txtTitleBackColor;
        private DefineLenTextBox txtMainBgColor;
        private Button btnCustomTitleBgColor;
        private Button btnCustomMainBgColor;
        private Button btnSetDefaultMainBgColor;
        private Button btnSetDefaultTitleBgColor;
        private GroupBox gbxDefaultNoteAct;
        private Button btnDone;
        private Button btnCancel;
        private Button btnSetDefaultTitleFgColor;
        private Button btnCustomTitleForeColor;
        private DefineLenTextBox txtTitleForeColor;
        private Label label2;
        private Label lbCustomBackGround;
        private TextBox txtCustomBackground;
        private Button btnClearCustomZoomIn;
        private Button btnLocateCustomZoomIn;
        private NumericUpDown numNoteShowLineCount;
        private Button btnClearCustomPicZoomInIcon;
        private Button btnLocateCustomPicZoomIn;
        private Label lbCustomPicZoomIn;
        private Button btnClearCustomTitleBgIcon;
        private Button btnLocateCustomTitleBgIcon;
        private TextBox txtCustomTitleBgIcon;
        private Label label5;
        private Label label4;

        public frmNoteSet()
        {
            cfg = TConfigFile.Instance;
            InitializeComponent();
        }

        /// <summary>
        /// One try covers every field, so the first value that fails to parse or falls outside the
        /// line count range of 1 to 20 shows its message. The controls after it keep their designer
        /// values.
        /// </summary>
        private void frmNoteSet_Load(object sender, EventArgs e)
        {
            try
            {
                Text = TConst.ProgramName + "安装程序设置";
                AcceptButton = btnDone;
                CancelButton = btnCancel;
                // The stored string must parse as an int in ARGB form; for example "-65536" is
                // 0xFFFF0000, opaque red.
                txtMainBgColor.BackColor = Color.FromArgb(int.Parse(cfg.NoteMainBgColor));
                txtMainBgColor.Text = cfg.NoteMainBgColor;
                txtCustomBackground.Text = cfg.NoteBGPath;
                txtTitleBackColor.BackColor = Color.FromArgb(int.Parse(cfg.NoteTitleBackColor));
                txtTitleBackColor.Text = cfg.NoteTitleBackColor;
                txtTitleForeColor.BackColor = Color.FromArgb(int.Parse(cfg.NoteTitleForeColor));
                txtTitleForeColor.Text = cfg.NoteTitleForeColor;
                txtCustomTitleBgIcon.Text = cfg.NoteTitleBGPath;
                numNoteShowLineCount.Value = cfg.DisplayNum;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Resets only the preview and text to the built-in default; nothing is stored until Done.
        /// </summary>
        private void btnSetDefaultMainBgColor_Click(object sender, EventArgs e)
        {
            txtMainBgColor.BackColor = Color.FromArgb(int.Parse(TConst.MainBgColor));
            txtMainBgColor.Text = TConst.MainBgColor;
        }

        private void btnSetDefaultTitleBgColor_Click(object sender, EventArgs e)
        {
            txtTitleBackColor.BackColor = Color.FromArgb(int.Parse(TConst.TitleBgColor));
            txtTitleBackColor.Text = TConst.TitleBgColor;
        }

        private void btnSetDefaultTitleFgColor_Click(object sender, EventArgs e)
        {
            txtTitleForeColor.BackColor = Color.FromArgb(int.Parse(TConst.TitleForeColor));
            txtTitleForeColor.Text = TConst.TitleForeColor;
        }

        private void btnCustomMainBgColor_Click(object sender, EventArgs e)
        {
            // The current preview colour is the dialog's starting colour; storing ToArgb as text
            // lets Load parse it back, so opaque white becomes "-1".
            Color color = TDialog.showColorDialog(txtMainBgColor.BackColor);
            txtMainBgColor.BackColor = color;
            txtMainBgColor.Text = color.ToArgb().ToString();
        }

        private void btnCustomTitleBgColor_Click(object sender, EventArgs e)
        {
            Color color = TDialog.showColorDialog(txtTitleBackColor.BackColor);
            txtTitleBackColor.BackColor = color;
            txtTitleBackColor.Text = color.ToArgb().ToString();
        }

        private void btnCustomTitleForeColor_Click(object sender, EventArgs e)
        {
            Color color = TDialog.showColorDialog(txtTitleForeColor.BackColor);
            txtTitleForeColor.BackColor = color;
            txtTitleForeColor.Text = color.ToArgb().ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies each control's current text back, so the stored colours are exactly the ARGB
        /// strings shown.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            try
            {
                cfg.NoteMainBgColor = txtMainBgColor.Text;
                cfg.NoteBGPath = txtCustomBackground.Text;
                cfg.NoteTitleBackColor = txtTitleBackColor.Text;
                cfg.NoteTitleForeColor = txtTitleForeColor.Text;
                cfg.NoteTitleBGPath = txtCustomTitleBgIcon.Text;
                cfg.DisplayNum = int.Parse(numNoteShowLineCount.Value.ToString());
                cfg.Save();
                // Set only after Save returns; an exception from any assignment or from Save jumps
                // to the catch, so the result stays unset and the error is shown.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the choose button beside the background image box. A null result from the
        /// dialog clears the box. A path that is not an existing file with an extension in
        /// TConst.supportPicFileExts leaves the previous text in place.
        /// </summary>
        private void btnLocateCustomBackground_Click(object sender, EventArgs e)
        {
            string filter = "";
            ArrayList paths = TDialog.ShowOpenFileDialogs("选择图片文件", filter, false);
            if (paths != null)
            {
                // Only the first returned entry is used.
                string path = paths[0].ToString();
                if (TDirFiles.isFile(path) && TDirFiles.isSupportFile(path, TConst.supportPicFileExts))
                {
                    txtCustomBackground.Text = path;
                }
                return;
            }
            txtCustomBackground.Text = "";
        }

        /// <summary>
        /// Wired to the default button beside the background image; the result is the directory
        /// from TSystemInfo.getCurrentDirWithout followed by "//skin//bg.jpg".
        /// </summary>
        private void btnRemoveCustomBackground_Click(object sender, EventArgs e)
        {
            String Default = "//skin//bg.jpg";
            Default = TSystemInfo.getCurrentDirWithout() + Default;
            txtCustomBackground.Text = Default;
        }

        /// <summary>
        /// Wired to the default button beside the line count; 10 lies inside the 1 to 20 range set
        /// in InitializeComponent.
        /// </summary>
        private void btnClearCustomPicZoomInIcon_Click(object sender, EventArgs e)
        {
            numNoteShowLineCount.Value = new decimal(10);
        }

        /// <summary>
        /// Same rules as the background chooser, applied to the title bar image box.
        /// </summary>
        private void btnLocateCustomTitleBgIcon_Click(object sender, EventArgs e)
        {
            String filter = "";
            ArrayList paths = TDialog.ShowOpenFileDialogs("选择图片文件", filter, false);
            if (paths != null)
            {
                String path = paths[0].ToString();

                if (TDirFiles.isFile(path) && TDirFiles.isSupportFile(path, TConst.supportPicFileExts))
                {
                    txtCustomTitleBgIcon.Text = path;
                }
            }
            else
            {
                txtCustomTitleBgIcon.Text = "";
            }
        }

        /// <summary>
        /// Same as the background default, but ending in "//skin//titlebg.png".
        /// </summary>
        private void btnClearCustomTitleBgIcon_Click(object sender, EventArgs e)
        {
            String Default = "//skin//titlebg.png";
            Default = TSystemInfo.getCurrentDirWithout() + Default;
            txtCustomTitleBgIcon.Text = Default;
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
        /// Builds, places and wires the controls. The default buttons for the background and line
        /// count call handlers named after other controls, so follow the += lines rather than the
        /// names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmNoteSet));
            gbxDefaultNoteSta = new GroupBox();
            label4 = new Label();
            btnClearCustomTitleBgIcon = new Button();
            btnLocateCustomTitleBgIcon = new Button();
            txtCustomTitleBgIcon = new TextBox();
            label5 = new Label();
            lbCustomPicZoomIn = new Label();
            btnClearCustomPicZoomInIcon = new Button();
            btnLocateCustomPicZoomIn = new Button();
            numNoteShowLineCount = new NumericUpDown();
            btnClearCustomZoomIn = new Button();
            btnLocateCustomZoomIn = new Button();
            txtCustomBackground = new TextBox();
            lbCustomBackGround = new Label();
            btnSetDefaultTitleFgColor = new Button();
            btnCustomTitleForeColor = new Button();
            txtTitleForeColor = new DefineLenTextBox();
            label2 = new Label();
            btnSetDefaultTitleBgColor = new Button();
            btnSetDefaultMainBgColor = new Button();
            btnCustomTitleBgColor = new Button();
            btnCustomMainBgColor = new Button();
            txtTitleBackColor = new DefineLenTextBox();
            txtMainBgColor = new DefineLenTextBox();
            label1 = new Label();
            label3 = new Label();
            gbxDefaultNoteAct = new GroupBox();
            btnDone = new Button();
            btnCancel = new Button();
            gbxDefaultNoteSta.SuspendLayout();
            numNoteShowLineCount.BeginInit();
            gbxDefaultNoteAct.SuspendLayout();
            SuspendLayout();
            // 
            // gbxDefaultNoteSta
            // 
            gbxDefaultNoteSta.Controls.Add(label4);
            gbxDefaultNoteSta.Controls.Add(btnClearCustomTitleBgIcon);
            gbxDefaultNoteSta.Controls.Add(btnLocateCustomTitleBgIcon);
            gbxDefaultNoteSta.Controls.Add(txtCustomTitleBgIcon);
            gbxDefaultNoteSta.Controls.Add(label5);
            gbxDefaultNoteSta.Controls.Add(lbCustomPicZoomIn);
            gbxDefaultNoteSta.Controls.Add(btnClearCustomPicZoomInIcon);
            gbxDefaultNoteSta.Controls.Add(btnLocateCustomPicZoomIn);
            gbxDefaultNoteSta.Controls.Add(numNoteShowLineCount);
            gbxDefaultNoteSta.Controls.Add(btnClearCustomZoomIn);
            gbxDefaultNoteSta.Controls.Add(btnLocateCustomZoomIn);
            gbxDefaultNoteSta.Controls.Add(txtCustomBackground);
            gbxDefaultNoteSta.Controls.Add(lbCustomBackGround);
            gbxDefaultNoteSta.Controls.Add(btnSetDefaultTitleFgColor);
            gbxDefaultNoteSta.Controls.Add(btnCustomTitleForeColor);
            gbxDefaultNoteSta.Controls.Add(txtTitleForeColor);
            gbxDefaultNoteSta.Controls.Add(label2);
            gbxDefaultNoteSta.Controls.Add(btnSetDefaultTitleBgColor);
            gbxDefaultNoteSta.Controls.Add(btnSetDefaultMainBgColor);
            gbxDefaultNoteSta.Controls.Add(btnCustomTitleBgColor);
            gbxDefaultNoteSta.Controls.Add(btnCustomMainBgColor);
            gbxDefaultNoteSta.Controls.Add(txtTitleBackColor);
            gbxDefaultNoteSta.Controls.Add(txtMainBgColor);
            gbxDefaultNoteSta.Controls.Add(label1);
            gbxDefaultNoteSta.Controls.Add(label3);
            gbxDefaultNoteSta.Location = new Point(12, 12);
            gbxDefaultNoteSta.Name = "gbxDefaultNoteSta";
            gbxDefaultNoteSta.Size = new Size(343, 222);
            gbxDefaultNoteSta.TabIndex = 1;
            gbxDefaultNoteSta.TabStop = false;
            gbxDefaultNoteSta.Text = "便签样式配置";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(7, 196);
            label4.Name = "label4";
            label4.Size = new Size(293, 12);
            label4.TabIndex = 29;
            label4.Text = @"自定义标题栏背景图片路径(//skin//titlebg开始,相对安装当前目录)：";
            // 
            // btnClearCustomTitleBgIcon
            // 
            btnClearCustomTitleBgIcon.Location = new Point(287, 73);
            btnClearCustomTitleBgIcon.Name = "btnClearCustomTitleBgIcon";
            btnClearCustomTitleBgIcon.Size = new Size(47, 23);
            btnClearCustomTitleBgIcon.TabIndex = 33;
            btnClearCustomTitleBgIcon.Text = "默认";
            btnClearCustomTitleBgIcon.UseVisualStyleBackColor = true;
            btnClearCustomTitleBgIcon.Click += btnClearCustomTitleBgIcon_Click;
            // 
            // btnLocateCustomTitleBgIcon
            // 
            btnLocateCustomTitleBgIcon.Location = new Point(230, 73);
            btnLocateCustomTitleBgIcon.Name = "btnLocateCustomTitleBgIcon";
            btnLocateCustomTitleBgIcon.Size = new Size(49, 23);
            btnLocateCustomTitleBgIcon.TabIndex = 32;
            btnLocateCustomTitleBgIcon.Text = "选择";
            btnLocateCustomTitleBgIcon.UseVisualStyleBackColor = true;
            btnLocateCustomTitleBgIcon.Click += btnLocateCustomTitleBgIcon_Click;
            // 
            // txtCustomTitleBgIcon
            // 
            txtCustomTitleBgIcon.Location = new Point(105, 75);
            txtCustomTitleBgIcon.Name = "txtCustomTitleBgIcon";
            txtCustomTitleBgIcon.ReadOnly = true;
            txtCustomTitleBgIcon.Size = new Size(117, 21);
            txtCustomTitleBgIcon.TabIndex = 31;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(7, 80);
            label5.Name = "label5";
            label5.Size = new Size(101, 12);
            label5.TabIndex = 30;
            label5.Text = @"标题栏背景图片:";
            // 
            // lbCustomPicZoomIn
            // 
            lbCustomPicZoomIn.AutoSize = true;
            lbCustomPicZoomIn.Location = new Point(19, 167);
            lbCustomPicZoomIn.Name = "lbCustomPicZoomIn";
            lbCustomPicZoomIn.Size = new Size(113, 12);
            lbCustomPicZoomIn.TabIndex = 29;
            lbCustomPicZoomIn.Text = @"便签字体行数个数:";
            // 
            // btnClearCustomPicZoomInIcon
            // 
            btnClearCustomPicZoomInIcon.Location = new Point(287, 160);
            btnClearCustomPicZoomInIcon.Name = "btnClearCustomPicZoomInIcon";
            btnClearCustomPicZoomInIcon.Size = new Size(47, 23);
            btnClearCustomPicZoomInIcon.TabIndex = 28;
            btnClearCustomPicZoomInIcon.Text = "默认";
            btnClearCustomPicZoomInIcon.UseVisualStyleBackColor = true;
            btnClearCustomPicZoomInIcon.Click += btnClearCustomPicZoomInIcon_Click;
            // 
            // btnLocateCustomPicZoomIn
            // 
            btnLocateCustomPicZoomIn.Location = new Point(230, 160);
            btnLocateCustomPicZoomIn.Name = "btnLocateCustomPicZoomIn";
            btnLocateCustomPicZoomIn.Size = new Size(49, 23);
            btnLocateCustomPicZoomIn.TabIndex = 27;
            btnLocateCustomPicZoomIn.Text = "选择";
            btnLocateCustomPicZoomIn.UseVisualStyleBackColor = true;
            // 
            // numNoteShowLineCount
            // 
            numNoteShowLineCount.Location = new Point(135, 161);
            numNoteShowLineCount.Maximum = new decimal(new[] { 20, 0, 0, 0 });
            numNoteShowLineCount.Minimum = new decimal(new[] { 1, 0, 0, 0 });
            numNoteShowLineCount.Name = "numNoteShowLineCount";
            numNoteShowLineCount.Size = new Size(87, 21);
            numNoteShowLineCount.TabIndex = 26;
            numNoteShowLineCount.Value = new decimal(new[] { 1, 0, 0, 0 });
            // 
            // btnClearCustomZoomIn
            // 
            btnClearCustomZoomIn.Location = new Point(287, 131);
            btnClearCustomZoomIn.Name = "btnClearCustomZoomIn";
            btnClearCustomZoomIn.Size = new Size(47, 23);
            btnClearCustomZoomIn.TabIndex = 25;
            btnClearCustomZoomIn.Text = "默认";
            btnClearCustomZoomIn.UseVisualStyleBackColor = true;
            btnClearCustomZoomIn.Click += btnRemoveCustomBackground_Click;
            // 
            // btnLocateCustomZoomIn
            // 
            btnLocateCustomZoomIn.Location = new Point(230, 131);
            btnLocateCustomZoomIn.Name = "btnLocateCustomZoomIn";
            btnLocateCustomZoomIn.Size = new Size(49, 23);
            btnLocateCustomZoomIn.TabIndex = 24;
            btnLocateCustomZoomIn.Text = "选择";
            btnLocateCustomZoomIn.UseVisualStyleBackColor = true;
            btnLocateCustomZoomIn.Click += btnLocateCustomBackground_Click;
            // 
            // txtCustomBackground
            // 
            txtCustomBackground.Location = new Point(89, 133);
            txtCustomBackground.Name = "txtCustomBackground";
            txtCustomBackground.ReadOnly = true;
            txtCustomBackground.Size = new Size(133, 21);
            txtCustomBackground.TabIndex = 23;
            // 
            // lbCustomBackGround
            // 
            lbCustomBackGround.AutoSize = true;
            lbCustomBackGround.Location = new Point(7, 138);
            lbCustomBackGround.Name = "lbCustomBackGround";
            lbCustomBackGround.Size = new Size(89, 12);
            lbCustomBackGround.TabIndex = 22;
            lbCustomBackGround.Text = @"便签背景图片:";
            // 
            // btnSetDefaultTitleFgColor
            // 
            btnSetDefaultTitleFgColor.Location = new Point(287, 44);
            btnSetDefaultTitleFgColor.Name = "btnSetDefaultTitleFgColor";
            btnSetDefaultTitleFgColor.Size = new Size(47, 23);
            btnSetDefaultTitleFgColor.TabIndex = 12;
            btnSetDefaultTitleFgColor.Text = "默认";
            btnSetDefaultTitleFgColor.UseVisualStyleBackColor = true;
            btnSetDefaultTitleFgColor.Click += btnSetDefaultTitleFgColor_Click;
            // 
            // btnCustomTitleForeColor
            // 
            btnCustomTitleForeColor.Location = new Point(230, 44);
            btnCustomTitleForeColor.Name = "btnCustomTitleForeColor";
            btnCustomTitleForeColor.Size = new Size(49, 23);
            btnCustomTitleForeColor.TabIndex = 11;
            btnCustomTitleForeColor.Text = "选择";
            btnCustomTitleForeColor.UseVisualStyleBackColor = true;
            btnCustomTitleForeColor.Click += btnCustomTitleForeColor_Click;
            // 
            // txtTitleForeColor
            // 
            txtTitleForeColor.ForeColor = SystemColors.WindowText;
            txtTitleForeColor.Location = new Point(135, 45);
            txtTitleForeColor.Name = "txtTitleForeColor";
            txtTitleForeColor.ReadOnly = true;
            txtTitleForeColor.Size = new Size(87, 21);
            txtTitleForeColor.TabIndex = 13;
            txtTitleForeColor.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(31, 51);
            label2.Name = "label2";
            label2.Size = new Size(101, 12);
            label2.TabIndex = 12;
            label2.Text = @"标题栏字体颜色:";
            // 
            // btnSetDefaultTitleBgColor
            // 
            btnSetDefaultTitleBgColor.Location = new Point(287, 15);
            btnSetDefaultTitleBgColor.Name = "btnSetDefaultTitleBgColor";
            btnSetDefaultTitleBgColor.Size = new Size(47, 23);
            btnSetDefaultTitleBgColor.TabIndex = 10;
            btnSetDefaultTitleBgColor.Text = "默认";
            btnSetDefaultTitleBgColor.UseVisualStyleBackColor = true;
            btnSetDefaultTitleBgColor.Click += btnSetDefaultTitleBgColor_Click;
            // 
            // btnSetDefaultMainBgColor
            // 
            btnSetDefaultMainBgColor.Location = new Point(286, 102);
            btnSetDefaultMainBgColor.Name = "btnSetDefaultMainBgColor";
            btnSetDefaultMainBgColor.Size = new Size(47, 23);
            btnSetDefaultMainBgColor.TabIndex = 8;
            btnSetDefaultMainBgColor.Text = "默认";
            btnSetDefaultMainBgColor.UseVisualStyleBackColor = true;
            btnSetDefaultMainBgColor.Click += btnSetDefaultMainBgColor_Click;
            // 
            // btnCustomTitleBgColor
            // 
            btnCustomTitleBgColor.Location = new Point(230, 15);
            btnCustomTitleBgColor.Name = "btnCustomTitleBgColor";
            btnCustomTitleBgColor.Size = new Size(49, 23);
            btnCustomTitleBgColor.TabIndex = 9;
            btnCustomTitleBgColor.Text = "选择";
            btnCustomTitleBgColor.UseVisualStyleBackColor = true;
            btnCustomTitleBgColor.Click += btnCustomTitleBgColor_Click;
            // 
            // btnCustomMainBgColor
            // 
            btnCustomMainBgColor.Location = new Point(229, 102);
            btnCustomMainBgColor.Name = "btnCustomMainBgColor";
            btnCustomMainBgColor.Size = new Size(49, 23);
            btnCustomMainBgColor.TabIndex = 7;
            btnCustomMainBgColor.Text = "选择";
            btnCustomMainBgColor.UseVisualStyleBackColor = true;
            btnCustomMainBgColor.Click += btnCustomMainBgColor_Click;
            // 
            // txtTitleBackColor
            // 
            txtTitleBackColor.Location = new Point(135, 16);
            txtTitleBackColor.Name = "txtTitleBackColor";
            txtTitleBackColor.ReadOnly = true;
            txtTitleBackColor.Size = new Size(87, 21);
            txtTitleBackColor.TabIndex = 4;
            txtTitleBackColor.TabStop = false;
            // 
            // txtMainBgColor
            // 
            txtMainBgColor.Location = new Point(134, 104);
            txtMainBgColor.Name = "txtMainBgColor";
            txtMainBgColor.ReadOnly = true;
            txtMainBgColor.Size = new Size(87, 21);
            txtMainBgColor.TabIndex = 3;
            txtMainBgColor.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 22);
            label1.Name = "label1";
            label1.Size = new Size(113, 12);
            label1.TabIndex = 1;
            label1.Text = @"标题栏背景颜色:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(42, 110);
            label3.Name = "label3";
            label3.Size = new Size(89, 12);
            label3.TabIndex = 0;
            label3.Text = @"便签背景颜色:";
            // 
            // gbxDefaultNoteAct
            // 
            gbxDefaultNoteAct.Controls.Add(btnDone);
            gbxDefaultNoteAct.Controls.Add(btnCancel);
            gbxDefaultNoteAct.Location = new Point(12, 235);
            gbxDefaultNoteAct.Name = "gbxDefaultNoteAct";
            gbxDefaultNoteAct.Size = new Size(343, 41);
            gbxDefaultNoteAct.TabIndex = 2;
            gbxDefaultNoteAct.TabStop = false;
            // 
            // btnDone
            // 
            btnDone.Image = Resources.okey;
            btnDone.ImageAlign = ContentAlignment.MiddleLeft;
            btnDone.Location = new Point(187, 12);
            btnDone.Name = "btnDone";
            btnDone.Size = new Size(70, 23);
            btnDone.TabIndex = 27;
            btnDone.Text = "确定";
            btnDone.TextAlign = ContentAlignment.MiddleRight;
            btnDone.UseVisualStyleBackColor = true;
            btnDone.Click += btnDone_Click;
            // 
            // btnCancel
            // 
            btnCancel.Image = Resources.cancel;
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(263, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 28;
            btnCancel.Text = "取消";
            btnCancel.TextAlign = ContentAlignment.MiddleRight;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // frmNoteSet
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(369, 282);
            Controls.Add(gbxDefaultNoteAct);
            Controls.Add(gbxDefaultNoteSta);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(componentResourceManager.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNoteSet";
            StartPosition = FormStartPosition.CenterParent;
            Text = "安装程序设置";
            Load += frmNoteSet_Load;
            gbxDefaultNoteSta.ResumeLayout(false);
            gbxDefaultNoteSta.PerformLayout();
            numNoteShowLineCount.EndInit();
            gbxDefaultNoteAct.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
