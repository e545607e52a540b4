/*
 * xUnit tests that drive the user-related WinForms dialogs through the Ui helper. They set text
 * boxes, invoke private handlers by name and read back dialog results, grid data, database rows
 * and the last message shown. Two helpers are shared across the tests. LogsIn runs the login form
 * to check whether a name and password are accepted. Manage opens the user-management form, called
 * with "admin" as the first setInfo argument and with a user name and password already filled in.
 * Each test creates its own user, so the tests do not depend on one another's data.
 */
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Controls;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // user management, pattern password, change password, about
    public class UserTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for every test, so Ui.Reset runs before each one.
        /// </summary>
        public UserTests() { Ui.Reset(); }

        /// <summary>
        /// Returns true only when clicking OK leaves the login form's DialogResult at OK. Tests use
        /// it both to prove a password works and to prove an old one no longer does.
        /// </summary>
        static bool LogsIn(string user, string password)
        {
            frmUserLogin form = LoginTests.Login(user, password);
            Ui.Click(form, "btnOk_Click");
            return form.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// The caller must Dispose the returned form.
        /// </summary>
        static frmUserNew Manage(string user, string password)
        {
            frmUserNew form = new frmUserNew();
            form.setInfo("admin", StringTable.StringTable.GetMessage(13752), "");
            form.Show();
            Ui.Get<TextBox>(form, "txtUser").Text = user;
            Ui.Get<TextBox>(form, "txtPsw").Text = password;
            return form;
        }

        [Fact]
        public void AdministratorAddsAUserWhoLogsInAndATakenNameIsRefused()
        {
            // Removes any leftover row first, so the add below can succeed on a repeated run.
            new TUser { username = "new-user" }.Delete();
            // The empty password makes the first add fail the empty-field check.
            frmUserNew form = Manage("new-user", "");
            Ui.Click(form, "btnAdd_Click");
            Assert.Equal("用户名或密码不能为空！", Ui.LastMessage);

            Ui.Get<TextBox>(form, "txtPsw").Text = "pw1";
            Ui.Get<TextBox>(form, "txtMemo").Text = "memo1";
            Ui.Click(form, "btnAdd_Click");
            DataTable listed = (DataTable)Ui.Get<DataGridView>(form, "dgvUser").DataSource;
            // The grid's DataSource is a DataTable, and Select must find exactly one row matching
            // the name, type and memo.
            Assert.Single(listed.Select("username = 'new-user' and usertype = '普通用户' and usermemo = 'memo1'"));
            Assert.True(LogsIn("new-user", "pw1"));

            // The same fields are submitted again, so this time the duplicate-name check answers.
            Ui.Click(form, "btnAdd_Click");
            Assert.Equal("该用户名已存在！", Ui.LastMessage);
            form.Dispose();
        }

        [Fact]
        public void AdministratorEditsSetsPasswordAndDeletesAUserButNotHimself()
        {
            Ui.User("edit-user", "old");
            frmUserNew form = Manage("edit-user", "pw2");
            // Index 0 is expected to store the same message-table text that Manage passed to
            // setInfo.
            Ui.Get<ComboBox>(form, "cmbType").SelectedIndex = 0;
            Ui.Get<TextBox>(form, "txtMemo").Text = "memo2";
            Ui.Click(form, "btnUpdate_Click");
            DataRow row = Ui.Query("select usertype, usermemo from t_user where username = 'edit-user'").Rows[0];
            Assert.Equal(StringTable.StringTable.GetMessage(13752), row[0]);
            Assert.Equal("memo2", row[1]);

            // SetPsw applies txtPsw ("pw2"), after which the old password must be refused.
            Ui.Click(form, "btnSetPsw_Click");
            Assert.True(LogsIn("edit-user", "pw2"));
            Assert.False(LogsIn("edit-user", "old"));

            Ui.Click(form, "btnDelete_Click");
            Assert.Null(TUser.UserInfo("edit-user"));
            // The update targets the user just deleted, so it reports that the user does not
            // exist.
            Ui.Click(form, "btnUpdate_Click");
            Assert.Equal("用户不存在！", Ui.LastMessage);

            // "admin" matches the name Manage gave setInfo, so the delete is refused and the row
            // remains.
            Ui.Get<TextBox>(form, "txtUser").Text = "admin";
            Ui.Click(form, "btnDelete_Click");
            Assert.Equal("不能删除当前登录的用户！", Ui.LastMessage);
            Assert.NotNull(TUser.UserInfo("admin"));
            form.Dispose();
        }

        [Fact]
        public void PatternDrawnTwiceLogsInAndTwoDifferentDrawingsAreAnswered()
        {
            TUser user = Ui.User("draw-user", "pw");
            frmUserPswSet form = new frmUserPswSet();
            form.SetUserInfo(user);
            // Two different drawings are rejected; a matching pair, "1478" twice, closes the form
            // with OK.
            Ui.Call(form, "patternLock_UnLock", form, new PatternLockExt.UnLockEventArgs("123"));
            Ui.Call(form, "patternLock_UnLock", form, new PatternLockExt.UnLockEventArgs("456"));
            Assert.Equal("两次绘制的图案不一致，请重新绘制！", Ui.LastMessage);
            Ui.Call(form, "patternLock_UnLock", form, new PatternLockExt.UnLockEventArgs("1478"));
            Ui.Call(form, "patternLock_UnLock", form, new PatternLockExt.UnLockEventArgs("1478"));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // The password box is left empty, so only the drawn pattern can log in here. The later
            // text login shows that "pw" still works too.
            frmUserLogin login = LoginTests.Login("draw-user", "");
            Ui.Call(login, "patternLock_UnLock", login, new PatternLockExt.UnLockEventArgs("1478"));
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.True(LogsIn("draw-user", "pw"));
        }

        [Fact]
        public void ChangedPasswordLogsInAndWrongOldOrMismatchIsAnswered()
        {
            frmUserPswChange form = new frmUserPswChange();
            form.SetUserInfo(Ui.User("change-user", "old"));
            // The wrong old password is reported before the mismatched new entries are checked.
            Ui.Get<TextBox>(form, "txtOld").Text = "wrong";
            Ui.Get<TextBox>(form, "txtNew").Text = "new";
            Ui.Get<TextBox>(form, "txtNew2").Text = "other";
            Ui.Click(form, "btnOk_Click");
            Assert.Equal("原密码错误！", Ui.LastMessage);
            Ui.Get<TextBox>(form, "txtOld").Text = "old";
            Ui.Click(form, "btnOk_Click");
            Assert.Equal("两次输入的新密码不一致！", Ui.LastMessage);
            Ui.Get<TextBox>(form, "txtNew2").Text = "new";
            Ui.Click(form, "btnOk_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);

            Assert.True(LogsIn("change-user", "new"));
            Assert.False(LogsIn("change-user", "old"));
            Assert.Equal("用户名或密码错误！", Ui.LastMessage);
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            frmAboutNew form = new frmAboutNew();
            Assert.Equal(TConst.ProgramName, Ui.Get<Label>(form, "lblName").Text);
            // Contains is used because the label may hold text around the version number.
            Assert.Contains(typeof(frmAboutNew).Assembly.GetName().Version.ToString(), Ui.Get<Label>(form, "lblVersion").Text);
        }
    }
}
