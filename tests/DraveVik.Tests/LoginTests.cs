/*
 * Checks the database the first run creates, the SQLite helper the model rests on, and the login
 * window. The window is driven through its load, OK and pattern handlers, called by name rather
 * than shown. The tests cover the file header, the administrator and the tables. They also cover
 * parameter binding and batch rollback in TSQLiteDBManager, remembering the user, failure counting
 * and the pattern password.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using com.PelraVo.Data.SQLite;
using com.PelraVo.Security;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // the first run's database, the login window and what it rests on
    public class LoginTests
    {
        public LoginTests() { Ui.Reset(); }

        /// <summary>
        /// The load handler runs directly in place of showing the form. A null argument leaves that
        /// field as the load filled it, so a remembered user can be read back.
        /// </summary>
        internal static frmUserLogin Login(string user, string password)
        {
            // shown as the start shows it, with no user set beforehand
            frmUserLogin form = new frmUserLogin();
            Ui.Click(form, "frmUserLogin_Load");
            if (user != null) Ui.Get<TextBox>(form, "txtUser").Text = user;
            if (password != null) Ui.Get<TextBox>(form, "txtPwd").Text = password;
            return form;
        }

        [Fact]
        public void FirstRunCreatesTheEncryptedSchemaWithTheAdministrator()
        {
            Assert.True(File.Exists(TConst.DBFile));
            byte[] head = new byte[16];
            using (FileStream f = File.OpenRead(TConst.DBFile)) f.Read(head, 0, 16);
            // A plain SQLite file starts with the ASCII text "SQLite format 3". Any other start
            // means the file is not stored in plain form.
            Assert.NotEqual("SQLite format 3", System.Text.Encoding.ASCII.GetString(head, 0, 15));

            TUser admin = TUser.UserLogin("admin", "admin", out bool ok);
            Assert.True(ok);
            Assert.Equal(StringTable.StringTable.GetMessage(13752), admin.usertype);
            // All five named tables are present in sqlite_master.
            Assert.Equal(5, Convert.ToInt32(Ui.Query("select count(*) from sqlite_master where type='table' and name in " +
                "('zy_memo', 'zy_memocatalog', 't_user', 't_alert', 'notealam')").Rows[0][0]));
        }

        [Fact]
        public void TDBOperatorBindsNamedParametersAndRollsBackAFailedBatch()
        {
            TSQLiteDBManager.ExeSQL(TConst.DBConnectString, "create table if not exists t_probe(a text, b blob)");
            // The "?" placeholder is bound with the name "b" as DbType.Binary, and the three bytes
            // must come back unchanged.
            TSQLiteDBManager.ExeSQL(TConst.DBConnectString, "insert into t_probe values ('p', ?)",
                new[] { "b" }, new object[] { new byte[] { 1, 2, 3 } }, new[] { DbType.Binary });
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])Ui.Query("select b from t_probe where a='p'").Rows[0][0]);

            // The second statement of the batch fails on a missing table. The row from the first
            // statement must not remain, so the batch as a whole was rolled back.
            Assert.ThrowsAny<Exception>(() => TSQLiteDBManager.ExeSqls(TConst.DBConnectString,
                new[] { "insert into t_probe values ('q', null)", "insert into no_such_table values (1)" }));
            Assert.Equal(0, Ui.Query("select * from t_probe where a='q'").Rows.Count);
            TSQLiteDBManager.ExeSQL(TConst.DBConnectString, "drop table t_probe");
        }

        [Fact]
        public void AdministratorLogsInAndIsRemembered()
        {
            frmUserLogin form = Login("admin", "admin");
            // Save is checked before OK, so the next load fills in the user and checks the box
            // again.
            Ui.Get<CheckBox>(form, "chkSave").Checked = true;
            Ui.Click(form, "btnOk_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("admin", form.LoggedInUser.username);

            frmUserLogin next = Login(null, null);
            Assert.Equal("admin", Ui.Get<TextBox>(next, "txtUser").Text);
            Assert.True(Ui.Get<CheckBox>(next, "chkSave").Checked);
        }

        [Fact]
        public void EmptyFieldsWrongPasswordAndTheThirdFailureAreAnswered()
        {
            // An empty password is answered with the empty-field message.
            frmUserLogin form = Login("admin", "");
            Ui.Click(form, "btnOk_Click");
            Assert.Equal("用户名或口令不能为空！", Ui.LastMessage);

            Ui.Get<TextBox>(form, "txtPwd").Text = "wrong";
            Ui.Click(form, "btnOk_Click");
            Assert.Equal("用户名或密码错误！", Ui.LastMessage);
            // A wrong password does not end the dialog with No.
            Assert.NotEqual(DialogResult.No, form.DialogResult);
            // Two more clicks bring the wrong password to three attempts in all, after which the
            // login is blocked and the dialog ends with No.
            Ui.Click(form, "btnOk_Click");
            Ui.Click(form, "btnOk_Click");
            Assert.Equal("密码失败次数太多，禁止登陆！", Ui.LastMessage);
            Assert.Equal(DialogResult.No, form.DialogResult);
        }

        [Fact]
        public void TheRightPasswordAfterTwoFailuresLogsIn()
        {
            frmUserLogin form = Login("admin", "wrong");
            Ui.Click(form, "btnOk_Click");
            Ui.Click(form, "btnOk_Click");
            Ui.Get<TextBox>(form, "txtPwd").Text = "admin";
            Ui.Click(form, "btnOk_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The right password after two failures logs in and adds no message, so the last
            // message is still the wrong-password one.
            Assert.Equal("用户名或密码错误！", Ui.LastMessage);
        }

        [Fact]
        public void PatternPasswordLogsIn()
        {
            TUser user = Ui.User("pattern-user", "secret");
            // The pattern password is stored as MD5 of the digit sequence followed by the user's
            // salt.
            user.userpswimg = TMd5.MD5("14789" + user.userpswsalt);
            user.UpdateImgPsw();

            frmUserLogin form = Login("pattern-user", "");
            // A different pattern is refused, and the stored sequence logs in.
            Ui.Call(form, "patternLock_UnLock", form, new PatternLockExt.UnLockEventArgs("12369"));
            Assert.Equal("用户名或密码错误！", Ui.LastMessage);
            Ui.Call(form, "patternLock_UnLock", form, new PatternLockExt.UnLockEventArgs("14789"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("pattern-user", form.LoggedInUser.username);
        }
    }
}
