/*
 * Runs a login dialog that accepts either a typed password or a drawn pattern. On success it sets
 * LoggedInUser and DialogResult.OK for the caller to read. If SetUserInfo preset a user, both
 * login paths refuse any other username. Otherwise Load pre-fills the name remembered in the
 * shared config instance. Both paths draw on one budget of attempts in mLoginTimes, and on success
 * they store or clear the remembered name depending on chkSave. The three mouse handlers share
 * mIsMouseDown and mPoint so the form can be dragged by its client area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using com.PelraVo.Security;
using com.PelraVo.Controls;
using com.PelraVo.Common;
using DraveVik.Model;

namespace DraveVik
{
    public class frmUserLogin : Form
    {
        /// <summary>
        /// User fixed by SetUserInfo. When it is non-null, Load pre-fills its name, and both login
        /// paths reject any other name without using up an attempt.
        /// </summary>
        private TUser mUser = null;

        /// <summary>
        /// Assigned by either login path. The caller reads it after DialogResult.OK.
        /// </summary>
        public TUser LoggedInUser;
        private TConfigFile mCfg;
        /// <summary>
        /// Attempts left, shared by the password and pattern paths. Each check decrements it first,
        /// so starting at 3, the failures take it to 2, 1 and 0, and the third failure ends the
        /// dialog with DialogResult.No.
        /// </summary>
        private int mLoginTimes = 3;

        /// <summary>
        /// Cursor position inside the form when the left button went down. MouseMove shifts the
        /// form by the cursor's offset from this point.
        /// </summary>
        private Point mPoint;
        private bool mIsMouseDown = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel lnkDesign;
        private System.Windows.Forms.LinkLabel lnkUpDate;
        private com.PelraVo.Controls.TCancelButton btnCancel;
        private com.PelraVo.Controls.TOkButton btnOk;
        private com.PelraVo.Controls.AlphaBlendTextBox txtPwd;
        private com.PelraVo.Controls.AlphaBlendTextBox txtUser;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lbPrg;
        private System.Windows.Forms.CheckBox chkSave;
        private com.PelraVo.Controls.PatternLockExt patternLock;

        public frmUserLogin()
        {
            mUser = null;
            // Shared config instance. Its uN field holds the remembered username, and an empty
            // value means none is stored.
            mCfg = TConfigFile.Instance;

            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user">用户信息</param>
        public void SetUserInfo(TUser user)
        {
            // Must be called before the form loads, because Load reads mUser to choose what to
            // pre-fill.
            mUser = user;
        }

        /// <summary>
        /// 设置窗体为圆角矩形
        /// </summary>
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // Builds a rectangle with corners of radius 8 from the current Width and Height and
            // clips the window to it, so it should be called after the size is final.
            FormPath = TImage.GetRoundedRectPath(new Rectangle(0, 0, this.Width, this.Height), 8);
            this.Region = new Region(FormPath);
        }

        #region 窗体事件处理函数

        private void frmUserLogin_Load(object sender, EventArgs e)
        {
            try
            {
                if (mUser == null)
                {
                    // When the database file is missing, Load shows a message and returns early,
                    // skipping the title, default-button and button-style setup below.
                    if (File.Exists(TConst.DBFile) == false)
                    {
                        TMsgBox.showMsg("数据库文件不存在！");
                        return;
                    }

                    String userName = mCfg.uN;
                    // An empty stored name means chkSave was unchecked at the last successful
                    // login, so the box starts unchecked and focus goes to the username box.
                    if (userName == "")
                    {
                        this.chkSave.Checked = false;
                        this.txtUser.Focus();
                    }
                    else
                    {
                        this.txtUser.Text = userName;
                        this.txtPwd.Focus();

                        chkSave.Checked = true;
                    }
                }
                else
                {
                    this.txtUser.Text = mUser.username;
                    this.txtPwd.Focus();

                    chkSave.Checked = true;
                }

                lbPrg.Text = "一微笔记 ©2012-" + TConst.ProgramName;

                chkSave.Parent = this;

                this.Text = TConst.ProgramName;

                // Enter triggers btnOk and Esc triggers btnCancel.
                this.AcceptButton = this.btnOk;
                this.CancelButton = this.btnCancel;

                this.btnOk.FlatStyle = FlatStyle.Flat;
                this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;

                this.btnCancel.FlatStyle = FlatStyle.Flat;
                this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Both fields are trimmed, so whitespace-only input counts as empty. The same
                // trimmed values are what get sent to UserLogin.
                if (this.txtUser.Text.Trim() == "" || this.txtPwd.Text.Trim() == "")
                {
                    TMsgBox.showMsg("用户名或口令不能为空！");
                }
                else
                {
                    // Returns before the decrement below, so a name that does not match the preset
                    // user does not use up an attempt.
                    if (mUser != null && txtUser.Text.Trim() != mUser.username)
                    {
                        TMsgBox.showMsg("该用户图案密码不合法！");
                        return;
                    }

                    mLoginTimes--;

                    try
                    {
                        bool isOK = false;
                        // isOK reports whether the credentials matched. LoggedInUser takes the
                        // returned value whether or not the check succeeded.
                        LoggedInUser = TUser.UserLogin(this.txtUser.Text.Trim(), this.txtPwd.Text.Trim(), out isOK);
                        if (isOK)
                        {
                            // Each success writes the config: it keeps the trimmed name when
                            // chkSave is checked and clears it otherwise.
                            if (chkSave.Checked)
                            {
                                mCfg.uN = this.txtUser.Text.Trim();
                                mCfg.Save();
                            }
                            else
                            {
                                mCfg.uN = "";
                                mCfg.Save();
                            }

                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            TMsgBox.showMsg("用户名或密码错误！");

                            this.txtPwd.SelectAll();
                            this.txtPwd.Focus();
                            // Setting DialogResult on a modally shown form closes it, so after the
                            // last attempt the caller receives No rather than Cancel.
                            if (mLoginTimes <= 0)
                            {
                                TMsgBox.showMsg("密码失败次数太多，禁止登陆！");
                                this.DialogResult = System.Windows.Forms.DialogResult.No;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        TMsgBox.showError(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPwd_Leave(object sender, EventArgs e)
        {
        }

        private void frmUserLogin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button starts a drag. MouseUp with the left button ends it.
                mIsMouseDown = true;
                mPoint = new Point(e.X, e.Y);
            }
        }

        private void frmUserLogin_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mIsMouseDown = false;
            }
        }

        private void frmUserLogin_MouseMove(object sender, MouseEventArgs e)
        {
            if (mIsMouseDown)
            {
                int dx = e.X - mPoint.X;
                int dy = e.Y - mPoint.Y;
                // The form moves along with the cursor, so e.X and e.Y fall back near mPoint after
                // each move. Each MouseMove therefore applies only the latest small step of the
                // drag.
                this.Location = new Point(Location.X + dx, Location.Y + dy);
            }
        }

        #endregion

        private void btnForget_Click(object sender, EventArgs e)
        {
            // Toggles whether the pattern pad is shown, so the pattern path can be switched on and
            // off.
            if (this.patternLock.Visible)
            {
                this.patternLock.Visible = false;
            }
            else
            {
                this.patternLock.Visible = true;
            }
        }

        private void patternLock_UnLock(object sender, PatternLockExt.UnLockEventArgs e)
        {
            try
            {
                String userName = this.txtUser.Text.Trim();
                if (userName == "")
                {
                    // UnLockReset clears the drawn pattern so the user can draw again. This
                    // happens on every rejection in this handler.
                    this.patternLock.UnLockReset();
                    return;
                }
                else
                {
                    if (mUser != null && userName != mUser.username)
                    {
                        this.patternLock.UnLockReset();
                        TMsgBox.showMsg("该用户图案密码不合法！");

                        return;
                    }
                }

                // The pattern arrives as e.Value converted to a string. An empty value is rejected
                // before the decrement, so it does not use up an attempt.
                String pwd = e.Value.ToString();
                if (pwd == "")
                {
                    this.patternLock.UnLockReset();
                    TMsgBox.showMsg("密码或图案为空！");

                    return;
                }

                // The decrement comes before the user lookup, so an unknown username also uses up
                // an attempt.
                mLoginTimes--;

                //验证
                TUser user = TUser.UserInfo(userName);
                if (user == null)
                {
                    this.patternLock.UnLockReset();
                    TMsgBox.showMsg("用户名或密码错误！");
                    return;
                }

                // The stored salt is appended to the pattern string, and the result is hashed with
                // TMd5.MD5. The hash must match user.userpswimg exactly as a string, including its
                // letter case and format.
                pwd = pwd + user.userpswsalt;
                pwd = TMd5.MD5(pwd);
                //是否相等判断
                if (pwd == user.userpswimg)                //登陆成功
                {
                    if (chkSave.Checked)
                    {
                        mCfg.uN = this.txtUser.Text.Trim();
                        mCfg.Save();
                    }
                    else
                    {
                        mCfg.uN = "";
                        mCfg.Save();
                    }

                    LoggedInUser = user;
                    // No Close call is needed here: on a modally shown form, setting DialogResult
                    // alone closes it.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    TMsgBox.showMsg("用户名或密码错误！");
                    this.patternLock.UnLockReset();
                    if (mLoginTimes <= 0)
                    {
                        TMsgBox.showMsg("密码失败次数太多，禁止登陆！");
                        this.DialogResult = System.Windows.Forms.DialogResult.No;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void lnkDesign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.yiweinotes.com");
        }

        private void lnkUpDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.yiweinotes.com");
        }

        /// <summary>
        /// Disposes the container's components only when called with disposing true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 310x203 client area with the pattern pad on the left, the
        /// credential fields on the right, and buttons and links along the bottom. Control names,
        /// texts, fonts and resource keys are looked up in StringTable by number. White is the
        /// TransparencyKey, so white areas of the form are see-through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserLogin));
            this.lnkDesign = new System.Windows.Forms.LinkLabel();
            this.lnkUpDate = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new com.PelraVo.Controls.TCancelButton();
            this.btnOk = new com.PelraVo.Controls.TOkButton();
            this.txtPwd = new com.PelraVo.Controls.AlphaBlendTextBox();
            this.txtUser = new com.PelraVo.Controls.AlphaBlendTextBox();
            this.lblPwd = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lbPrg = new System.Windows.Forms.Label();
            this.chkSave = new System.Windows.Forms.CheckBox();
            this.patternLock = new com.PelraVo.Controls.PatternLockExt();
            this.SuspendLayout();
            // 
            // lnkDesign
            // 
            this.lnkDesign.BackColor = System.Drawing.Color.Transparent;
            this.lnkDesign.LinkColor = System.Drawing.Color.Orange;
            this.lnkDesign.Location = new System.Drawing.Point(30, 161);
            this.lnkDesign.Name = StringTable.StringTable.GetMessage(18592);
            this.lnkDesign.Size = new System.Drawing.Size(72, 16);
            this.lnkDesign.TabIndex = 6;
            this.lnkDesign.TabStop = true;
            this.lnkDesign.Text = StringTable.StringTable.GetMessage(18616);
            this.lnkDesign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDesign_LinkClicked);
            // 
            // lnkUpDate
            // 
            this.lnkUpDate.BackColor = System.Drawing.Color.Transparent;
            this.lnkUpDate.LinkColor = System.Drawing.Color.Orange;
            this.lnkUpDate.Location = new System.Drawing.Point(2, 181);
            this.lnkUpDate.Name = StringTable.StringTable.GetMessage(264);
            this.lnkUpDate.Size = new System.Drawing.Size(128, 16);
            this.lnkUpDate.TabIndex = 7;
            this.lnkUpDate.TabStop = true;
            this.lnkUpDate.Text = StringTable.StringTable.GetMessage(288);
            this.lnkUpDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpDate_LinkClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = (System.Drawing.Image)resources.GetObject(StringTable.StringTable.GetMessage(18628));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(213, 156);
            this.btnCancel.Name = StringTable.StringTable.GetMessage(18658);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = StringTable.StringTable.GetMessage(18676);
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = (System.Drawing.Image)resources.GetObject(StringTable.StringTable.GetMessage(18688));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(117, 156);
            this.btnOk.Name = StringTable.StringTable.GetMessage(18720);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = StringTable.StringTable.GetMessage(18740);
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.BackAlpha = 10;
            this.txtPwd.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(190), 10F);
            this.txtPwd.Location = new System.Drawing.Point(176, 91);
            this.txtPwd.Name = StringTable.StringTable.GetMessage(3750);
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(112, 23);
            this.txtPwd.TabIndex = 2;
            this.txtPwd.Leave += new System.EventHandler(this.txtPwd_Leave);
            // 
            // txtUser
            // 
            this.txtUser.BackAlpha = 10;
            this.txtUser.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(190), 10F);
            this.txtUser.Location = new System.Drawing.Point(176, 55);
            this.txtUser.Name = StringTable.StringTable.GetMessage(18752);
            this.txtUser.Size = new System.Drawing.Size(112, 23);
            this.txtUser.TabIndex = 1;
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblPwd.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(190), 10F);
            this.lblPwd.Location = new System.Drawing.Point(115, 96);
            this.lblPwd.Name = StringTable.StringTable.GetMessage(198);
            this.lblPwd.Size = new System.Drawing.Size(77, 16);
            this.lblPwd.TabIndex = 14;
            this.lblPwd.Text = StringTable.StringTable.GetMessage(18770);
            // 
            // lblUser
            // 
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(190), 10F);
            this.lblUser.Location = new System.Drawing.Point(115, 60);
            this.lblUser.Name = StringTable.StringTable.GetMessage(312);
            this.lblUser.Size = new System.Drawing.Size(80, 16);
            this.lblUser.TabIndex = 13;
            this.lblUser.Text = StringTable.StringTable.GetMessage(18784);
            // 
            // lbPrg
            // 
            this.lbPrg.AutoSize = true;
            this.lbPrg.BackColor = System.Drawing.Color.Transparent;
            this.lbPrg.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(15544), 14F, System.Drawing.FontStyle.Bold);
            this.lbPrg.Location = new System.Drawing.Point(56, 10);
            this.lbPrg.Name = StringTable.StringTable.GetMessage(18796);
            this.lbPrg.Size = new System.Drawing.Size(156, 19);
            this.lbPrg.TabIndex = 15;
            this.lbPrg.Text = StringTable.StringTable.GetMessage(18820);
            // 
            // chkSave
            // 
            this.chkSave.AutoSize = true;
            this.chkSave.BackColor = System.Drawing.Color.Transparent;
            this.chkSave.Location = new System.Drawing.Point(180, 128);
            this.chkSave.Name = StringTable.StringTable.GetMessage(18838);
            this.chkSave.Size = new System.Drawing.Size(84, 16);
            this.chkSave.TabIndex = 3;
            this.chkSave.Text = StringTable.StringTable.GetMessage(18864);
            this.chkSave.UseVisualStyleBackColor = false;
            // 
            // patternLock
            // 
            this.patternLock.BackColor = System.Drawing.Color.Transparent;
            this.patternLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.patternLock.CausesValidation = false;
            this.patternLock.Location = new System.Drawing.Point(5, 37);
            this.patternLock.Name = StringTable.StringTable.GetMessage(4136);
            this.patternLock.NormalColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.patternLock.Size = new System.Drawing.Size(108, 108);
            this.patternLock.TabIndex = 0;
            this.patternLock.TabStop = false;
            this.patternLock.UnLock += new com.PelraVo.Controls.PatternLockExt.UnLockEventHandler(this.patternLock_UnLock);
            // 
            // frmUserLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DraveVik.Properties.Resources.LoginBackground;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(310, 203);
            this.Controls.Add(this.patternLock);
            this.Controls.Add(this.chkSave);
            this.Controls.Add(this.lbPrg);
            this.Controls.Add(this.lnkDesign);
            this.Controls.Add(this.lnkUpDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.lblUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.StringTable.GetMessage(938));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.GetMessage(18878);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.StringTable.GetMessage(18906);
            this.TransparencyKey = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.frmUserLogin_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmUserLogin_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmUserLogin_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmUserLogin_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
