/*
 * Dialog for editing a memo's title, category and two flags stored as 1 or 0. Call SetUserInfo and
 * SetInfo before showing it, because Load reads both: it fills the category list from
 * Memo.GetCatagoryData for the user's name and copies the memo into the controls. Save writes the
 * controls back into that same Memo object, raises setMemoInfo with it, then sets DialogResult to
 * OK. Errors are shown through TMsgBox.showError.
 */
using com.PelraVo.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DraveVik.Model;

namespace DraveVik
{
	public class frmNoteEdit : Form
	{
		public delegate void setMemo(Memo m);

		private TUser user = new TUser();

		private Memo memo = new Memo();

		private IContainer components;

		private GroupBox groupBox1;

		private Label label1;

		private TextBox txtTitle;

		private Label label2;

		private ComboBox cmbCatagory;

		private CheckBox chkisNote;

		private Label lblremark;

		private Label label3;

		private CheckBox chkisText;

		private GroupBox groupBox2;

		private Button btnSave;

		private Button btnClose;

		public frmNoteEdit()
		{
			InitializeComponent();
		}

		public void SetUserInfo(TUser user)
		{
			this.user = user;
		}

		public void SetInfo(Memo memo)
		{
			this.memo = memo;
		}

		private void frmNoteEdit_Load(object sender, EventArgs e)
		{
			try
			{
				base.Text = TConst.ProgramName + "便笺编辑器";
				AcceptButton = btnSave;
				CancelButton = btnClose;
				cmbCatagory.Items.Clear();
				DataTable dataTable = Memo.GetCatagoryData(user.username);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					cmbCatagory.Items.Add(dataTable.Rows[i][0].ToString());
				}
				// Clearing the selection lets the memo's own category text show below even when it
				// matches no loaded row.
				cmbCatagory.SelectedIndex = -1;
				txtTitle.Text = memo.memoTitle;
				cmbCatagory.Text = memo.memocata;
				// Only the value 1 checks the box; 0, 2 or any other value leaves it unchecked.
				if (memo.memoisNote == 1)
				{
					chkisNote.Checked = true;
				}
				else
				{
					chkisNote.Checked = false;
				}
				if (memo.memoisText == 1)
				{
					chkisText.Checked = true;
				}
				else
				{
					chkisText.Checked = false;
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

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				memo.memoTitle = txtTitle.Text;
				memo.memocata = cmbCatagory.Text;
				if (chkisNote.Checked)
				{
					memo.memoisNote = 1;
				}
				else
				{
					memo.memoisNote = 0;
				}
				if (chkisText.Checked)
				{
					memo.memoisText = 1;
				}
				else
				{
					memo.memoisText = 0;
				}
				// DialogResult is set only after handlers return, so if one throws the form stays
				// open with the memo already changed.
				setMemoInfo(memo);
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void txtTitle_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Handlers receive the Memo instance passed to SetInfo, already updated from the controls.
		/// </summary>
		public event setMemo setMemoInfo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmNoteEdit));
			groupBox1 = new System.Windows.Forms.GroupBox();
			chkisNote = new System.Windows.Forms.CheckBox();
			chkisText = new System.Windows.Forms.CheckBox();
			cmbCatagory = new System.Windows.Forms.ComboBox();
			txtTitle = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			lblremark = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			btnSave = new System.Windows.Forms.Button();
			btnClose = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(chkisNote);
			groupBox1.Controls.Add(chkisText);
			groupBox1.Controls.Add(cmbCatagory);
			groupBox1.Controls.Add(txtTitle);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(lblremark);
			groupBox1.Location = new System.Drawing.Point(12, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(338, 130);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "内容";
			chkisNote.AutoSize = true;
			chkisNote.Location = new System.Drawing.Point(70, 105);
			chkisNote.Name = "chkisNote";
			chkisNote.Size = new System.Drawing.Size(84, 16);
			chkisNote.TabIndex = 7;
			chkisNote.Text = "高级属性";
			chkisNote.UseVisualStyleBackColor = true;
			chkisText.AutoSize = true;
			chkisText.Checked = true;
			chkisText.CheckState = System.Windows.Forms.CheckState.Checked;
			chkisText.Location = new System.Drawing.Point(70, 83);
			chkisText.Name = "chkisText";
			chkisText.Size = new System.Drawing.Size(132, 16);
			chkisText.TabIndex = 6;
			chkisText.Text = "是否保留文字内容";
			chkisText.UseVisualStyleBackColor = true;
			cmbCatagory.FormattingEnabled = true;
			cmbCatagory.Location = new System.Drawing.Point(70, 51);
			cmbCatagory.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			cmbCatagory.Name = "cmbCatagory";
			cmbCatagory.Size = new System.Drawing.Size(255, 20);
			cmbCatagory.TabIndex = 5;
			txtTitle.Location = new System.Drawing.Point(70, 20);
			txtTitle.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			txtTitle.Name = "txtTitle";
			txtTitle.Size = new System.Drawing.Size(255, 21);
			txtTitle.TabIndex = 3;
			txtTitle.TextChanged += new System.EventHandler(txtTitle_TextChanged);
			label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.ForeColor = System.Drawing.Color.Black;
			label1.Location = new System.Drawing.Point(7, 105);
			label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(65, 12);
			label1.TabIndex = 9;
			label1.Text = "内容属性：";
			label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.ForeColor = System.Drawing.Color.Black;
			label2.Location = new System.Drawing.Point(7, 82);
			label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(65, 12);
			label2.TabIndex = 8;
			label2.Text = "内容格式：";
			label3.Anchor = System.Windows.Forms.AnchorStyles.None;
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.ForeColor = System.Drawing.Color.Black;
			label3.Location = new System.Drawing.Point(7, 56);
			label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(65, 12);
			label3.TabIndex = 4;
			label3.Text = "便笺类型：";
			lblremark.Anchor = System.Windows.Forms.AnchorStyles.None;
			lblremark.AutoSize = true;
			lblremark.BackColor = System.Drawing.Color.Transparent;
			lblremark.ForeColor = System.Drawing.Color.Black;
			lblremark.Location = new System.Drawing.Point(7, 26);
			lblremark.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			lblremark.Name = "lblremark";
			lblremark.Size = new System.Drawing.Size(65, 12);
			lblremark.TabIndex = 2;
			lblremark.Text = "便笺标题：";
			groupBox2.Controls.Add(btnSave);
			groupBox2.Controls.Add(btnClose);
			groupBox2.Location = new System.Drawing.Point(12, 148);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(343, 41);
			groupBox2.TabIndex = 3;
			groupBox2.TabStop = false;
			btnSave.Image = DraveVik.Properties.Resources.btnSave;
			btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSave.Location = new System.Drawing.Point(187, 12);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(70, 23);
			btnSave.TabIndex = 27;
			btnSave.Text = "确定";
			btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new System.EventHandler(btnSave_Click);
			btnClose.Image = DraveVik.Properties.Resources.btnClose;
			btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnClose.Location = new System.Drawing.Point(263, 12);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(70, 23);
			btnClose.TabIndex = 28;
			btnClose.Text = "关闭";
			btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += new System.EventHandler(btnClose_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(362, 201);
			base.Controls.Add(groupBox2);
			base.Controls.Add(groupBox1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmNoteEdit";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "frmNoteEdit";
			base.Load += new System.EventHandler(frmNoteEdit_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
