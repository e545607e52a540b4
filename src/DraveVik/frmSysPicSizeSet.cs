/*
 * Dialog for choosing how pictures are sized: original size, a fixed 1024x768, or a custom width
 * and height. Load reads the shared configuration to check the matching option and fill the size
 * boxes. The option handlers enable or disable the custom-size group and refill it. Save writes
 * the chosen mode and dimensions back, persists them and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using DraveVik.Properties;
using DraveVik.Model;
namespace DraveVik
{
	public class frmSysPicSizeSet : Form
	{
		private TConfigFile config;
		private IContainer components;
		private GroupBox grpSizeMode;
		private Button btnClose;
		private RadioButton rdoDefault;
		private RadioButton rdoOrigin;
		private RadioButton rdoCustom;
		private GroupBox grpCustomSize;
		private Label lblHeight;
		private Label lblWidth;
		private NumericUpDown nudHeight;
		private NumericUpDown nudWidth;
		private Button btnSave;
		public frmSysPicSizeSet()
		{
			config = TConfigFile.Instance;
			InitializeComponent();
		}
		private void frmSysPicSizeSet_Load(object sender, EventArgs e)
		{
			try
			{
				base.AcceptButton = btnSave;
				base.CancelButton = btnClose;
				Text = TConst.ProgramName + StringTable.StringTable.GetMessage(16616);
				PicSetType picSetType = config.PicSizeSet;
				int width = config.PicdefineWidth;
				int height = config.PicdefineHeight;
				// Any value other than Origin or Self, including Define, falls to the default
				// option. Setting Checked fires the matching CheckedChanged handler, so the
				// default case also puts 1024x768 in the boxes.
				switch (picSetType)
				{
				case PicSetType.Origin:
					rdoDefault.Checked = false;
					rdoOrigin.Checked = true;
					rdoCustom.Checked = false;
					grpCustomSize.Enabled = false;
					break;
				case PicSetType.Self:
					rdoDefault.Checked = false;
					rdoOrigin.Checked = false;
					rdoCustom.Checked = true;
					grpCustomSize.Enabled = true;
					// A stored size outside the boxes' 0–5000 range makes this throw, and the
					// catch below reports it.
					nudWidth.Value = width;
					nudHeight.Value = height;
					break;
				default:
					rdoDefault.Checked = true;
					rdoOrigin.Checked = false;
					rdoCustom.Checked = false;
					grpCustomSize.Enabled = false;
					break;
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void rdoOrigin_CheckedChanged(object sender, EventArgs e)
		{
			grpCustomSize.Enabled = false;
		}
		private void rdoDefault_CheckedChanged(object sender, EventArgs e)
		{
			grpCustomSize.Enabled = false;
			// This only changes the display; Save writes 1024x768 itself without reading these
			// boxes.
			nudWidth.Value = 1024m;
			nudHeight.Value = 768m;
		}
		private void rdoCustom_CheckedChanged(object sender, EventArgs e)
		{
			// The boxes are reloaded from the saved settings, so leaving and returning to this
			// option discards unsaved edits.
			grpCustomSize.Enabled = true;
			int width = config.PicdefineWidth;
			int height = config.PicdefineHeight;
			nudWidth.Value = width;
			nudHeight.Value = height;
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (rdoOrigin.Checked)
			{
				config.PicSizeSet = PicSetType.Origin;
				config.Save();
			}
			else if (rdoDefault.Checked)
			{
				config.PicSizeSet = PicSetType.Define;
				config.PicdefineWidth = 1024;
				config.PicdefineHeight = 768;
				config.Save();
			}
			else if (rdoCustom.Checked)
			{
				config.PicSizeSet = PicSetType.Self;
				// The boxes have no decimal places, so the cast keeps the whole value shown.
				config.PicdefineWidth = (int)nudWidth.Value;
				config.PicdefineHeight = (int)nudHeight.Value;
				config.Save();
			}
			TMsgBox.showMsg(StringTable.StringTable.GetMessage(16638));
			Close();
		}
		protected override void Dispose(bool disposing)
		{
			// The components container is never created in InitializeComponent, so it can be null
			// here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Both size boxes take 0–5000, and Load replaces their 800x600 starting values.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmSysPicSizeSet));
			grpSizeMode = new System.Windows.Forms.GroupBox();
			rdoCustom = new System.Windows.Forms.RadioButton();
			rdoDefault = new System.Windows.Forms.RadioButton();
			rdoOrigin = new System.Windows.Forms.RadioButton();
			btnClose = new System.Windows.Forms.Button();
			grpCustomSize = new System.Windows.Forms.GroupBox();
			nudHeight = new System.Windows.Forms.NumericUpDown();
			nudWidth = new System.Windows.Forms.NumericUpDown();
			lblHeight = new System.Windows.Forms.Label();
			lblWidth = new System.Windows.Forms.Label();
			btnSave = new System.Windows.Forms.Button();
			grpSizeMode.SuspendLayout();
			grpCustomSize.SuspendLayout();
			nudHeight.BeginInit();
			nudWidth.BeginInit();
			SuspendLayout();
			grpSizeMode.Controls.Add(rdoCustom);
			grpSizeMode.Controls.Add(rdoDefault);
			grpSizeMode.Controls.Add(rdoOrigin);
			grpSizeMode.Location = new System.Drawing.Point(12, 4);
			grpSizeMode.Name = StringTable.StringTable.GetMessage(1476);
			grpSizeMode.Size = new System.Drawing.Size(170, 95);
			grpSizeMode.TabIndex = 0;
			grpSizeMode.TabStop = false;
			grpSizeMode.Text = StringTable.StringTable.GetMessage(16664);
			rdoCustom.AutoSize = true;
			rdoCustom.Location = new System.Drawing.Point(26, 64);
			rdoCustom.Name = StringTable.StringTable.GetMessage(16684);
			rdoCustom.Size = new System.Drawing.Size(83, 16);
			rdoCustom.TabIndex = 2;
			rdoCustom.TabStop = true;
			rdoCustom.Text = StringTable.StringTable.GetMessage(16702);
			rdoCustom.UseVisualStyleBackColor = true;
			rdoCustom.CheckedChanged += new System.EventHandler(rdoCustom_CheckedChanged);
			rdoDefault.AutoSize = true;
			rdoDefault.Location = new System.Drawing.Point(26, 42);
			rdoDefault.Name = StringTable.StringTable.GetMessage(16716);
			rdoDefault.Size = new System.Drawing.Size(131, 16);
			rdoDefault.TabIndex = 1;
			rdoDefault.TabStop = true;
			rdoDefault.Text = StringTable.StringTable.GetMessage(16738);
			rdoDefault.UseVisualStyleBackColor = true;
			rdoDefault.CheckedChanged += new System.EventHandler(rdoDefault_CheckedChanged);
			rdoOrigin.AutoSize = true;
			rdoOrigin.Location = new System.Drawing.Point(26, 20);
			rdoOrigin.Name = StringTable.StringTable.GetMessage(16774);
			rdoOrigin.Size = new System.Drawing.Size(95, 16);
			rdoOrigin.TabIndex = 0;
			rdoOrigin.TabStop = true;
			rdoOrigin.Text = StringTable.StringTable.GetMessage(16796);
			rdoOrigin.UseVisualStyleBackColor = true;
			rdoOrigin.CheckedChanged += new System.EventHandler(rdoOrigin_CheckedChanged);
			btnClose.Image = Resources.CloseButtonImage();
			btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnClose.Location = new System.Drawing.Point(112, 192);
			btnClose.Name = StringTable.StringTable.GetMessage(16812);
			btnClose.Size = new System.Drawing.Size(70, 23);
			btnClose.TabIndex = 1;
			btnClose.Text = StringTable.StringTable.GetMessage(1430);
			btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += new System.EventHandler(btnClose_Click);
			grpCustomSize.Controls.Add(nudHeight);
			grpCustomSize.Controls.Add(nudWidth);
			grpCustomSize.Controls.Add(lblHeight);
			grpCustomSize.Controls.Add(lblWidth);
			grpCustomSize.Location = new System.Drawing.Point(12, 105);
			grpCustomSize.Name = StringTable.StringTable.GetMessage(1782);
			grpCustomSize.Size = new System.Drawing.Size(170, 81);
			grpCustomSize.TabIndex = 2;
			grpCustomSize.TabStop = false;
			grpCustomSize.Text = StringTable.StringTable.GetMessage(16826);
			nudHeight.Location = new System.Drawing.Point(59, 47);
			nudHeight.Maximum = new decimal(new int[4] { 5000, 0, 0, 0 });
			nudHeight.Name = StringTable.StringTable.GetMessage(16844);
			nudHeight.Size = new System.Drawing.Size(78, 21);
			nudHeight.TabIndex = 3;
			nudHeight.Value = new decimal(new int[4] { 600, 0, 0, 0 });
			nudWidth.Location = new System.Drawing.Point(59, 20);
			nudWidth.Maximum = new decimal(new int[4] { 5000, 0, 0, 0 });
			nudWidth.Name = StringTable.StringTable.GetMessage(16866);
			nudWidth.Size = new System.Drawing.Size(78, 21);
			nudWidth.TabIndex = 2;
			nudWidth.Value = new decimal(new int[4] { 800, 0, 0, 0 });
			lblHeight.AutoSize = true;
			lblHeight.Location = new System.Drawing.Point(12, 53);
			lblHeight.Name = StringTable.StringTable.GetMessage(198);
			lblHeight.Size = new System.Drawing.Size(41, 12);
			lblHeight.TabIndex = 1;
			lblHeight.Text = StringTable.StringTable.GetMessage(16886);
			lblWidth.AutoSize = true;
			lblWidth.Location = new System.Drawing.Point(12, 26);
			lblWidth.Name = StringTable.StringTable.GetMessage(312);
			lblWidth.Size = new System.Drawing.Size(41, 12);
			lblWidth.TabIndex = 0;
			lblWidth.Text = StringTable.StringTable.GetMessage(16896);
			btnSave.Image = Resources.SaveButtonImage();
			btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSave.Location = new System.Drawing.Point(12, 192);
			btnSave.Name = StringTable.StringTable.GetMessage(4170);
			btnSave.Size = new System.Drawing.Size(75, 23);
			btnSave.TabIndex = 3;
			btnSave.Text = StringTable.StringTable.GetMessage(926);
			btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new System.EventHandler(btnSave_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(196, 226);
			Controls.Add(btnSave);
			Controls.Add(grpCustomSize);
			Controls.Add(btnClose);
			Controls.Add(grpSizeMode);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.StringTable.GetMessage(938));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringTable.StringTable.GetMessage(16906);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = StringTable.StringTable.GetMessage(16942);
			base.Load += new System.EventHandler(frmSysPicSizeSet_Load);
			grpSizeMode.ResumeLayout(false);
			grpSizeMode.PerformLayout();
			grpCustomSize.ResumeLayout(false);
			grpCustomSize.PerformLayout();
			nudHeight.EndInit();
			nudWidth.EndInit();
			ResumeLayout(false);
		}
	}
}
