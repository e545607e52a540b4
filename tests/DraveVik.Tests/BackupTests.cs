using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // J20: frmBackup backs the database file up into a folder and restores it from a chosen file
    public class BackupTests
    {
        public BackupTests() { Ui.Reset(); }

        static frmBackup Open()
        {
            frmBackup form = new frmBackup { ShowInTaskbar = true };
            form.Show();
            return form;
        }

        // the copy runs on a thread that invokes the form: pump its messages until the thread ends
        static void Run(frmBackup form, string handler)
        {
            Ui.Click(form, handler);
            Thread copy = Ui.Get<Thread>(form, "threadCopy");
            DateTime end = DateTime.Now.AddSeconds(20);
            while (copy != null && copy.IsAlive && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.False(copy != null && copy.IsAlive);
        }

        static string AddMemo(string title)
        {
            Memo memo = new Memo { memoguid = Guid.NewGuid().ToString("N"), memodate = "2024-01-01", memoTitle = title, memocata = "c",
                memoUpdateDate = "2024-01-01 00:00:00", memoUserName = "admin", memocontent = new byte[] { 1 } };
            memo.Add();
            return memo.memoguid;
        }

        [Fact]
        public void BackupGoesIntoTheFolderAndRestoreBringsBackItsMemos()
        {
            string before = AddMemo("before");
            string dir = Ui.TempDir();
            using (frmBackup form = Open())
            {
                Ui.Get<TextBox>(form, "txtBackupFile").Text = dir;
                Run(form, "btnBackup_Click");
                string[] files = Directory.GetFiles(dir);
                Assert.Single(files);
                Assert.Matches("^" + TConst.ProgramName + @"\d{14}\.bak$", Path.GetFileName(files[0]));
                Assert.Equal(File.ReadAllBytes(TConst.DBFile), File.ReadAllBytes(files[0]));

                string after = AddMemo("after");
                Ui.Get<TextBox>(form, "txtRecoveFile").Text = files[0];
                Run(form, "btnRecovery_Click");
                Assert.Equal(Lang.getCN(Lang.data_00144), Ui.LastMessage);
                Assert.NotNull(Memo.FirstMemoByGuid(before));
                Assert.Null(Memo.FirstMemoByGuid(after));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EmptyFolderOrFileIsAnsweredAndRestoreWaitsForYes()
        {
            using (frmBackup form = Open())
            {
                Run(form, "btnBackup_Click");
                Assert.Equal(Lang.getCN(Lang.data_00036), Ui.LastMessage);

                Run(form, "btnRecovery_Click");
                Assert.Equal(Lang.getCN(Lang.data_00230), Ui.LastMessage);

                Ui.Get<TextBox>(form, "txtRecoveFile").Text = Path.Combine(Ui.TempDir(), "none.bak");
                Ui.Answers.Enqueue(DialogResult.No);
                Run(form, "btnRecovery_Click");
                Assert.Equal(Lang.getCN(Lang.data_00144), Ui.LastMessage);
                Assert.Null(Ui.Get<Thread>(form, "threadCopy"));
            }
        }
    }
}
