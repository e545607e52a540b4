/*
 * Sets a user's pattern password by having the pattern drawn twice. The first drawing is held in
 * mFirst. A matching second drawing is hashed with the user's salt and saved, while a mismatch
 * starts over. SetUserInfo must supply the user before any drawing is finished.
 */
using System;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using com.PelraVo.Security;
using DraveVik.Model;

namespace DraveVik
{
    /// <summary>
    /// 设置图案密码：绘制两次，一致则保存
    /// </summary>
    public class frmUserPswSet : Form
    {
        private TUser mUser;
        /// <summary>
        /// Null means the next drawing is the first one. Otherwise it holds the value to compare
        /// against.
        /// </summary>
        private string mFirst = null;   //第一次绘制的图案

        private Label lblTip;
        private PatternLockExt patternLock;

        public frmUserPswSet()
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

        private void patternLock_UnLock(object sender, PatternLockExt.UnLockEventArgs e)
        {
            try
            {
                // Cleared on every finished drawing so that the control is ready for the next
                // attempt.
                patternLock.UnLockReset();
                if (mFirst == null)
                {
                    mFirst = e.Value;
                    lblTip.Text = "请再次绘制图案密码";
                }
                else if (mFirst != e.Value)
                {
                    // A mismatch discards both drawings, so the next one becomes a new first
                    // drawing.
                    mFirst = null;
                    lblTip.Text = "请绘制新的图案密码";
                    TMsgBox.showMsg("两次绘制的图案不一致，请重新绘制！");
                }
                else
                {
                    // Uses the same salt as the text password, so both hashes share
                    // mUser.userpswsalt.
                    mUser.userpswimg = TMd5.MD5(e.Value + mUser.userpswsalt);
                    mUser.userUpdateDate = TDate.getNowDateTime();
                    mUser.UpdateImgPsw();
                    TMsgBox.showMsg("图案密码设置成功！");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.lblTip = new Label();
            this.patternLock = new PatternLockExt();
            this.SuspendLayout();
            this.lblTip.Location = new System.Drawing.Point(12, 9);
            this.lblTip.Size = new System.Drawing.Size(216, 20);
            this.lblTip.Text = "请绘制新的图案密码";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.patternLock.Location = new System.Drawing.Point(30, 36);
            this.patternLock.Size = new System.Drawing.Size(180, 180);
            this.patternLock.UnLock += new PatternLockExt.UnLockEventHandler(this.patternLock_UnLock);
            this.ClientSize = new System.Drawing.Size(240, 230);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.patternLock);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPswSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = TConst.ProgramName + "图案密码";
            this.ResumeLayout(false);
        }
    }
}
