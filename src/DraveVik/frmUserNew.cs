/*
 * Administrator form for listing, adding, editing, re-passwording and deleting users through the
 * TUser model. LoadUsers rebinds the grid after every change. Clicking a row copies its name, type
 * and memo into the input boxes, and the update, set-password and delete buttons then look up the
 * user named in the name box. New passwords are stored as MD5 of the trimmed password plus a
 * per-user salt. The caller should pass the logged-in name to setInfo before showing the form so
 * that it cannot delete that user.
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
    /// 用户管理（仅管理员）：列表、添加、修改类型和备注、设置密码、删除
    /// </summary>
    public class frmUserNew : Form
    {
        /// <summary>
        /// Used only by the delete handler. If setInfo was never called it stays null, and no
        /// trimmed input can equal it.
        /// </summary>
        private string mUserName;   //当前登录的用户

        private DataGridView dgvUser;
        private TextBox txtUser;
        private TextBox txtPsw;
        private ComboBox cmbType;
        private TextBox txtMemo;

        public frmUserNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置当前登录的用户
        /// </summary>
        public void setInfo(string userName, string userType, string userMemo)
        {
            // Only the name is kept; the type and memo arguments are ignored.
            mUserName = userName;
        }

        //刷新用户列表
        private void LoadUsers()
        {
            // Header texts are set by position, so the data source must return at least four
            // columns in the order name, reminder count, type, memo.
            dgvUser.DataSource = TUser.GetUserDataForDGV();
            dgvUser.Columns[0].HeaderText = "用户名";
            dgvUser.Columns[1].HeaderText = "提醒数";
            dgvUser.Columns[2].HeaderText = "类型";
            dgvUser.Columns[3].HeaderText = "备注";
        }

        //输入框中用户名对应的用户，不存在时提示并返回 null
        private TUser InputUser()
        {
            // The name is trimmed before lookup. Callers treat null as "already reported" and do
            // nothing further.
            TUser user = TUser.UserInfo(txtUser.Text.Trim());
            if (user == null)
            {
                TMsgBox.showMsg("用户不存在！");
            }
            return user;
        }

        private void frmUserNew_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "用户管理";
                // Index 1 is the second item, the ordinary-user type, so new users default to it.
                cmbType.SelectedIndex = 1;
                LoadUsers();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //点击的用户填入输入框
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row gives RowIndex -1, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvUser.Rows[e.RowIndex];
            txtUser.Text = row.Cells[0].Value.ToString();
            cmbType.Text = row.Cells[2].Value.ToString();
            txtMemo.Text = row.Cells[3].Value.ToString();
            // Clears the password box so that an earlier entry is not applied to the user just
            // picked.
            txtPsw.Text = "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks use trimmed text, so a password of only spaces counts as empty.
                if (txtUser.Text.Trim() == "" || txtPsw.Text.Trim() == "")
                {
                    TMsgBox.showMsg("用户名或密码不能为空！");
                    return;
                }
                if (TUser.Exists(txtUser.Text.Trim()))
                {
                    TMsgBox.showMsg("该用户名已存在！");
                    return;
                }
                TUser user = new TUser();
                user.username = txtUser.Text.Trim();
                // Each new user gets a fresh salt of 32 hex digits, because the "N" format drops
                // the hyphens.
                user.userpswsalt = Guid.NewGuid().ToString("N");
                // Uses the same trimmed-password-plus-salt hash that the password change and
                // set-password code compute, so the stored value matches at login.
                user.userpsw = TMd5.MD5(txtPsw.Text.Trim() + user.userpswsalt);
                user.usertype = cmbType.Text;
                user.usermemo = txtMemo.Text;
                user.userUpdateDate = TDate.getNowDateTime();
                user.Add();
                LoadUsers();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                TUser user = InputUser();
                if (user != null)
                {
                    user.usertype = cmbType.Text;
                    user.usermemo = txtMemo.Text;
                    user.userUpdateDate = TDate.getNowDateTime();
                    // Only the type, memo and update date are set here, and the stored hash is not
                    // touched.
                    user.UpdateWithOutPSW();
                    LoadUsers();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnSetPsw_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before the lookup, so an empty password never triggers the "user does
                // not exist" message.
                if (txtPsw.Text.Trim() == "")
                {
                    TMsgBox.showMsg("密码不能为空！");
                    return;
                }
                TUser user = InputUser();
                if (user != null)
                {
                    // Keeps the user's existing salt and replaces only the hash. The list is not
                    // reloaded because it shows no password data.
                    user.userpsw = TMd5.MD5(txtPsw.Text.Trim() + user.userpswsalt);
                    user.userUpdateDate = TDate.getNowDateTime();
                    user.UpdateUserPsw();
                    TMsgBox.showMsg("密码已设置！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The check is an exact, case-sensitive string match against the trimmed input,
                // and it runs before the lookup.
                if (txtUser.Text.Trim() == mUserName)
                {
                    TMsgBox.showMsg("不能删除当前登录的用户！");
                    return;
                }
                TUser user = InputUser();
                // The && short-circuits, so the confirmation box appears only for an existing
                // user.
                if (user != null && TMsgBox.showAskTip("确定删除用户 " + user.username + " 吗？") == DialogResult.Yes)
                {
                    user.Delete();
                    LoadUsers();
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

        private void NewLabel(string text, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            // Shifted down 4 pixels so that the label text lines up with the input control placed
            // at the same y.
            label.Location = new System.Drawing.Point(12, y + 4);
            label.Text = text;
            this.Controls.Add(label);
        }

        private Button NewButton(string text, int x, EventHandler click)
        {
            Button button = new Button();
            // Every button goes on one row at y 328, and only x varies.
            button.Location = new System.Drawing.Point(x, 328);
            button.Size = new System.Drawing.Size(75, 23);
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.dgvUser = new DataGridView();
            this.txtUser = new TextBox();
            this.txtPsw = new TextBox();
            this.cmbType = new ComboBox();
            this.txtMemo = new TextBox();
            this.SuspendLayout();
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUser.Location = new System.Drawing.Point(12, 12);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(456, 180);
            this.dgvUser.CellClick += new DataGridViewCellEventHandler(this.dgvUser_CellClick);
            this.txtUser.Location = new System.Drawing.Point(80, 202);
            this.txtUser.Size = new System.Drawing.Size(388, 21);
            this.txtPsw.Location = new System.Drawing.Point(80, 232);
            this.txtPsw.PasswordChar = '*';
            this.txtPsw.Size = new System.Drawing.Size(388, 21);
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { StringTable.StringTable.GetMessage(13752), "普通用户" });
            this.cmbType.Location = new System.Drawing.Point(80, 262);
            this.cmbType.Size = new System.Drawing.Size(388, 20);
            this.txtMemo.Location = new System.Drawing.Point(80, 292);
            this.txtMemo.Size = new System.Drawing.Size(388, 21);
            this.Controls.AddRange(new Control[] { this.dgvUser, this.txtUser, this.txtPsw, this.cmbType, this.txtMemo });
            NewLabel("用户名：", 202);
            NewLabel("密码：", 232);
            NewLabel("类型：", 262);
            NewLabel("备注：", 292);
            NewButton("添加", 12, this.btnAdd_Click);
            NewButton("修改", 105, this.btnUpdate_Click);
            NewButton("设置密码", 198, this.btnSetPsw_Click);
            NewButton("删除", 291, this.btnDelete_Click);
            this.CancelButton = NewButton("关闭", 393, this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(480, 363);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserNew";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmUserNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
