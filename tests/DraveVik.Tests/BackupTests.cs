/*
 * Drives the backup window through private handlers and fields, reached by name through Ui,
 * against the program's live database file. Memos are inserted directly through the Memo model. A
 * memo added before a backup and another added after it show whether a restore replaces the
 * database as a whole. Empty, missing or directory paths are checked for the messages they produce
 * instead of a copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using com.PelraVo.Data.SQLite;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // frmBackup backs the database file up into a folder and restores it from a chosen file
    public class BackupTests
    {
        public BackupTests() { Ui.Reset(); }

        /// <summary>
        /// The form is shown rather than only constructed, so its window handle exists when the
        /// copy thread calls into it.
        /// </summary>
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
            // This is read after the click. It is null when the handler started no copy, and then
            // the loop below has nothing to wait for.
            Thread copy = Ui.Get<Thread>(form, "threadCopy");
            DateTime end = DateTime.Now.AddSeconds(20);
            while (copy != null && copy.IsAlive && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(1); }
            // If the copy is still running after the 20 seconds, the test fails here instead of
            // leaving the thread behind.
            Assert.False(copy != null && copy.IsAlive);
        }

        static string AddMemo(string title, int size = 1)
        {
            Memo memo = new Memo { memoguid = Guid.NewGuid().ToString("N"), memodate = "2024-01-01", memoTitle = title, memocata = "c",
                memoUpdateDate = "2024-01-01 00:00:00", memoUserName = "admin", memocontent = new byte[size] };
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
                // There must be exactly one file, named with a 14-digit stamp between the program
                // name and .bak, and holding the same bytes as the live database.
                Assert.Single(files);
                Assert.Matches("^" + TConst.ProgramName + @"\d{14}\.bak$", Path.GetFileName(files[0]));
                Assert.Equal(File.ReadAllBytes(TConst.DBFile), File.ReadAllBytes(files[0]));

                string after = AddMemo("after");
                Ui.Get<TextBox>(form, "txtRecoveFile").Text = files[0];
                Run(form, "btnRecovery_Click");
                Assert.Equal(Lang.getCN(Lang.data_00144), Ui.LastMessage);
                Assert.NotNull(Memo.FirstMemoByGuid(before));
                // The memo added after the backup is gone while the earlier one is back, so the
                // restore replaced the file rather than merging into it.
                Assert.Null(Memo.FirstMemoByGuid(after));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TheWindowKeepsAnsweringWhileTheCopyRuns()
        {
            // a database of some 2 MB: many steps of the copy, each shown by the window between two of its messages
            string big = AddMemo("big", 2 << 20);
            // AddMemo received 2 << 20, which is 2,097,152 zero bytes of content, so the copy has
            // many steps.
            string dir = Ui.TempDir();
            using (frmBackup form = Open())
            {
                ProgressBar bar = Ui.Get<ProgressBar>(form, "progressBar1");
                Ui.Get<TextBox>(form, "txtBackupFile").Text = dir;
                // This uses Click instead of Run, so the loop below pumps messages itself and
                // samples the bar between them. More than two distinct values means values between
                // the start and the end were shown.
                Ui.Click(form, "btnBackup_Click");
                Thread copy = Ui.Get<Thread>(form, "threadCopy");
                HashSet<int> seen = new HashSet<int>();
                while (copy.IsAlive) { Application.DoEvents(); seen.Add(bar.Value); Thread.Sleep(1); }
                Assert.True(seen.Count > 2, string.Join(",", seen));
            }
            Memo.DeleteByGuid(big);
            // VACUUM rebuilds the SQLite file without the freed pages, which shrinks it back for
            // the later tests.
            TSQLiteDBManager.ExeSQL(TConst.DBConnectString, "vacuum");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RestoreFromAFolderIsAnsweredAndTheDatabaseStays()
        {
            string kept = AddMemo("kept");
            using (frmBackup form = Open())
            {
                Ui.Get<TextBox>(form, "txtRecoveFile").Text = Ui.TempDir();
                Run(form, "btnRecovery_Click");
                // A directory given as the restore source ends with exactly two messages, and the
                // earlier memo is still present.
                Assert.Equal(2, Ui.Messages.Count);
                Assert.NotNull(Memo.FirstMemoByGuid(kept));
            }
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
                // For a missing file answered with No, threadCopy stays null, so no copy thread
                // was started.
                Assert.Null(Ui.Get<Thread>(form, "threadCopy"));
            }
        }
    }
}
