/*
 * Lets a logged-in user change the password after proving the old one. The old password is
 * verified by running the login check again with the stored user name. The new password must be
 * non-empty and typed the same twice, and it is then hashed with the existing salt. SetUserInfo
 * must be called before the OK button is used.
 */
using System;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using DraveVik.Model;

namespace DraveVik
{
    /// <summary>
    /// 修改密码：核对原密码，新密码输入两次
    /// </summary>
    public class frmUserPswChange : Form
    {
        /// <summary>
        /// Provides only the user name. The record that gets updated is the one returned by the
        /// login check.
        /// </summary>
        private TUser mUser;

        private Label lblOld;
        private Label lblNew;
        private Label lblNew2;
        private TextBox txtOld;
        private TextBox txtNew;
        private TextBox txtNew2;
        private Button btnOk;
        private Button btnClose;

        public frmUserPswChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            mUser = user;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOK;
                // Checking the old password comes first, so the empty and mismatch messages appear
                // only after it passes.
                TUser user = TUser.UserLogin(mUser.username, txtOld.Text.Trim(), out isOK);
                if (!isOK)
                {
                    TMsgBox.showMsg("原密码错误！");
                }
                else if (txtNew.Text.Trim() == "")
                {
                    TMsgBox.showMsg("新密码不能为空！");
                }
                else if (txtNew.Text.Trim() != txtNew2.Text.Trim())
                {
                    TMsgBox.showMsg("两次输入的新密码不一致！");
                }
                else
                {
                    //保留原 salt，登录时按 MD5(密码 + salt) 核对
                    user.userpsw = TMd5.MD5(txtNew.Text.Trim() + user.userpswsalt);
                    user.userUpdateDate = TDate.getNowDateTime();
                    user.UpdateUserPsw();
                    TMsgBox.showMsg("密码修改成功！");
                    // Setting DialogResult on a modal dialog closes it with OK. After any error
                    // message the form stays open for another try.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblOld = new Label();
            this.lblNew = new Label();
            this.lblNew2 = new Label();
            this.txtOld = new TextBox();
            this.txtNew = new TextBox();
            this.txtNew2 = new TextBox();
            this.btnOk = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblOld.AutoSize = true;
            this.lblOld.Location = new System.Drawing.Point(12, 18);
            this.lblOld.Text = "原密码：";
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(12, 48);
            this.lblNew.Text = "新密码：";
            this.lblNew2.AutoSize = true;
            this.lblNew2.Location = new System.Drawing.Point(12, 78);
            this.lblNew2.Text = "确认新密码：";
            this.txtOld.Location = new System.Drawing.Point(96, 14);
            this.txtOld.PasswordChar = '*';
            this.txtOld.Size = new System.Drawing.Size(176, 21);
            this.txtNew.Location = new System.Drawing.Point(96, 44);
            this.txtNew.PasswordChar = '*';
            this.txtNew.Size = new System.Drawing.Size(176, 21);
            this.txtNew2.Location = new System.Drawing.Point(96, 74);
            this.txtNew2.PasswordChar = '*';
            this.txtNew2.Size = new System.Drawing.Size(176, 21);
            this.btnOk.Location = new System.Drawing.Point(116, 110);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnClose.Location = new System.Drawing.Point(197, 110);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(284, 145);
            this.Controls.AddRange(new Control[] { this.txtOld, this.txtNew, this.txtNew2, this.btnOk, this.btnClose, this.lblOld, this.lblNew, this.lblNew2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPswChange";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = TConst.ProgramName + "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
