using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo.Data.SQLite;
using DraveVik.Model;

namespace DraveVik
{
    static class Program
    {
        /// <summary>
        /// 程序入口：首次运行时建库，登录后进入主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // The database must exist before the login dialog queries t_user. If creation
                // fails, the message is shown and the process ends without showing the login.
                CreateDatabase();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                return;
            }

            frmUserLogin login = new frmUserLogin();
            // Closing or cancelling the login dialog ends the program without a main form.
            if (login.ShowDialog() == DialogResult.OK)
            {
                frmManageNav nav = new frmManageNav();
                nav.SetUserInfo(login.LoggedInUser);
                Application.Run(nav);
            }
        }

        /// <summary>
        /// 数据库文件不存在时，按程序自带的 zy.sql 建库（含一个管理员账号）
        /// </summary>
        public static void CreateDatabase()
        {
            // Only the file's presence is checked, so an existing empty or partial file skips
            // creation.
            if (File.Exists(TConst.DBFile))
            {
                return;
            }
            Directory.CreateDirectory(TConst.DBPath);
            // The resource name is the default namespace plus the file name. A missing resource
            // returns null, and the StreamReader constructor then throws, which Main reports.
            using (Stream stream = typeof(Program).Assembly.GetManifestResourceStream("DraveVik.zy.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                // The whole script goes in as one string.
                TSQLiteDBManager.ExeSqls(TConst.DBConnectString, new string[] { reader.ReadToEnd() });
            }
        }
    }
}
