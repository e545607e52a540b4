/*
 * Copies files on a worker thread for a two-tab dialog. The backup tab copies the program's
 * database file into a chosen folder under a timestamped name. The recovery tab copies a chosen
 * file over the database file after the user confirms. Each button handler fills the shared
 * SrcFileName and ToFileName fields, then starts threadCopy, whose entry method calls CopyFile
 * with a 1024-byte chunk size and that tab's progress bar; CopyFile changes controls only through
 * Invoke, and IsCopying blocks a second start and blocks closing while the worker is alive.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using com.PelraVo.Common;
using DraveVik.Model;
namespace DraveVik
{
    public class frmBackup : Form
    {
        /// <summary>
        /// The one worker thread; each start replaces it, and IsCopying allows that only after the
        /// previous thread has ended.
        /// </summary>
        private Thread threadCopy;
        /// <summary>
        /// Source and destination streams of the running copy, opened and closed inside CopyFile on
        /// the worker thread.
        /// </summary>
        private FileStream fs;
        private FileStream fs1;
        /// <summary>
        /// Set on the UI thread before threadCopy starts and read by the worker, so they must not
        /// change while IsCopying is true.
        /// </summary>
        private string SrcFileName;
        private string ToFileName;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabBackup;
        private TabPage tabRecovery;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Button btnBackupBrowse;
        private TextBox txtBackupFile;
        private Label label1;
        private Label label2;
        private ProgressBar progressBar1;
        private GroupBox groupBox2;
        private Button btnBackupExit;
        private Button btnBackup;
        private Button btnRecoveryBrowse;
        private TextBox txtRecoveFile;
        private Label label3;
        private GroupBox groupBox4;
        private Button btnRecoveryExit;
        private Button btnRecovery;
        private ProgressBar progressBar2;
        private Label label4;
        private Label lblRecoveryTip;

        public frmBackup()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            this.SrcFileName = "";
            this.ToFileName = "";
        }

        public delegate void CopyFile_Delegate();

        //复制线程是否还在运行
        private bool IsCopying
        {
            get { return this.threadCopy != null && this.threadCopy.IsAlive; }
        }


        //在复制线程上运行：界面的改动都交给窗体的线程
        public void CopyFile(string FormerFile, string ToFile, int TranSize, ProgressBar progressBar1)
        {
            // Invoke waits until the form's thread has run the delegate, so the bar is reset
            // before any step is added.
            this.Invoke((MethodInvoker)delegate { progressBar1.Value = 0; progressBar1.Minimum = 0; });
            //设置文件流对象
            try
            {
                this.fs = new FileStream(FormerFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, 1); //不缓冲：Mono 的 Flush 丢弃预读的缓冲，复制会错位
            }
            catch (System.Exception ee)
            {
                this.Invoke((MethodInvoker)delegate { TMsgBox.showError(ee.Message); });
                return;
            }
            //复制文件
            try
            {
                // Creating and closing the target first empties an existing file or makes a new
                // one, so the Append stream below starts at length zero; a bad target path fails
                // here, and the source stream is closed before returning.
                FileStream fs1 = new FileStream(ToFile, FileMode.Create);
                fs1.Close();
                fs1.Dispose();
            }
            catch (System.Exception ee)
            {
                this.fs.Close();
                this.Invoke((MethodInvoker)delegate { TMsgBox.showError(ee.Message); });
                return;
            }
            this.fs1 = new FileStream(ToFile, FileMode.Append, System.IO.FileAccess.Write);
            // One progress step per chunk, rounded up: a 2500-byte file with 1024-byte chunks
            // gives 3 steps.
            int steps = Convert.ToInt32(Math.Ceiling(((double)this.fs.Length / (double)TranSize)));
            this.Invoke((MethodInvoker)delegate { progressBar1.Maximum = steps; });
            // Files no larger than one chunk, including empty ones, take the single-read branch
            // below.
            if (TranSize < this.fs.Length)
            {
                int ReadNum;
                byte[] MyByte = new byte[TranSize];
                int m_i = 0;
                int myStep = 1;
                // Whole chunks are copied while a full chunk remains. For 2500 bytes the loop runs
                // at m_i 0 and 1024, stops at 2048, and the tail below copies the last 452 bytes;
                // for exactly 2048 bytes the tail reads zero bytes.
                while (m_i <= (int)this.fs.Length - TranSize)
                {
                    ReadNum = this.fs.Read(MyByte, 0, TranSize);
                    this.fs.Flush();
                    this.fs1.Write(MyByte, 0, TranSize);
                    this.fs1.Flush();
                    // Keeps the write position equal to the read position, so each chunk lands at
                    // the same offset it had in the source.
                    this.fs1.Position = this.fs.Position;
                    m_i = m_i + ReadNum;
                    this.Invoke((MethodInvoker)delegate { progressBar1.Value = progressBar1.Value + myStep; });
                }
                int FileLast = (int)this.fs.Length - m_i;
                ReadNum = this.fs.Read(MyByte, 0, FileLast);
                this.fs.Flush();
                this.fs1.Write(MyByte, 0, FileLast);
                this.fs1.Flush();
            }
            else
            {
                // The whole file goes through one buffer; a zero-length file writes nothing and
                // leaves an empty target.
                byte[] MyByte = new byte[fs.Length];
                this.fs.Read(MyByte, 0, (int)this.fs.Length);
                this.fs.Flush();
                this.fs1.Write(MyByte, 0, (int)fs.Length);
                this.fs1.Flush();
            }
            this.fs.Close();
            this.fs1.Close();
            this.fs.Dispose();
            this.fs1.Dispose();
        }

        public void SetCopyFile()
        {
            // Runs the entry method synchronously on the calling thread, which is the worker
            // started by the click handler.
            CopyFile_Delegate copyfile = new CopyFile_Delegate(RunCopyFile);
            copyfile();
        }

        public void RunCopyFile()
        {
            // Copies in 1024-byte chunks, showing progress on the backup tab's bar.
            this.CopyFile(this.SrcFileName, this.ToFileName, 1024, this.progressBar1);
            Thread.Sleep(0);
            this.threadCopy.Abort();
        }

        public void SetRecoveryFile()
        {
            CopyFile_Delegate copyfile = new CopyFile_Delegate(RunRecoveryFile);
            copyfile();
        }

        public void RunRecoveryFile()
        {
            // Same copy as RunCopyFile, but progress goes to the recovery tab's bar.
            this.CopyFile(this.SrcFileName, this.ToFileName, 1024, this.progressBar2);
            Thread.Sleep(0);
            this.threadCopy.Abort();
        }


        private void frmFile_Load(object sender, System.EventArgs e)
        {
            //设置界面语言
            this.Text = TConst.ProgramName + Lang.getCN(Lang.data_00010);
        }

        private void btnBackupExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnBackupBrowse_Click(object sender, System.EventArgs e)
        {
            // The chosen folder lands in a read-only box, so this dialog is the only way to set
            // the backup target.
            this.txtBackupFile.Text = TDialog.showFolderBrowse(Lang.getCN(Lang.data_00028));
        }

        private void btnBackup_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.IsCopying)
                {
                    return; //上一次复制还没有完成
                }
                if (this.txtBackupFile.Text.Trim() == "")
                {
                    TMsgBox.showMsg(Lang.getCN(Lang.data_00036));
                    return;
                }
                // The source is the database file in the directory from TSystemInfo; the target
                // name joins the program name, the current date and time and a localized suffix
                // inside the chosen folder.
                this.SrcFileName = Path.Combine(TSystemInfo.getCurrentDirWithout(), DraveVik.Model.TConst.DBFile);
                string mfile = TConst.ProgramName + com.PelraVo.TDate.NowDateTimetoSring() + Lang.getCN(Lang.data_00074);
                this.ToFileName = Path.Combine(this.txtBackupFile.Text.Trim(), mfile);
                this.threadCopy = new Thread(new ThreadStart(this.SetCopyFile));
                this.threadCopy.Start();
            }
            catch (System.Exception ERR)
            {
                TMsgBox.showError(ERR.Message);
            }
        }

        private void btnRecoveryBrowse_Click(object sender, System.EventArgs e)
        {
            String type = Lang.getCN(Lang.data_00076);
            ArrayList files = TDialog.ShowOpenFileDialogs(Lang.getCN(Lang.data_00104), type, false);
            if (files != null)
            {
                // Only the first returned path is used.
                this.txtRecoveFile.Text = files[0].ToString();
            }
        }

        private void btnRecovery_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.IsCopying)
                {
                    return; //上一次复制还没有完成
                }
                // Nothing is read or started unless the user answers Yes.
                if (TMsgBox.showAskTip(Lang.getCN(Lang.data_00144)) == DialogResult.Yes)
                {
                    this.SrcFileName = this.txtRecoveFile.Text.Trim();
                    // The database file name is used as given, so a relative value resolves
                    // against the process's working directory.
                    this.ToFileName = DraveVik.Model.TConst.DBFile;
                    if (this.SrcFileName == "")
                    {
                        TMsgBox.showMsg(Lang.getCN(Lang.data_00230));
                        return;
                    }
                    this.threadCopy = new Thread(new ThreadStart(this.SetRecoveryFile));
                    this.threadCopy.Start();
                }
            }
            catch (System.Exception ERR)
            {
                TMsgBox.showError(ERR.Message);
            }
        }

        private void btnRecoveryExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this.IsCopying; //复制未完成时不关闭，复制线程还要更新进度条
        }

        /// <summary>
        /// Releases the designer's components container, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs with matching layouts: a path box, browse button and progress bar above,
        /// and a start and exit button below. Control names and captions come from StringTable by
        /// number.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackup));
            this.tabControl1 = new TabControl();
            this.tabBackup = new TabPage();
            this.groupBox2 = new GroupBox();
            this.btnBackupExit = new Button();
            this.btnBackup = new Button();
            this.groupBox1 = new GroupBox();
            this.progressBar1 = new ProgressBar();
            this.label2 = new Label();
            this.btnBackupBrowse = new Button();
            this.txtBackupFile = new TextBox();
            this.label1 = new Label();
            this.tabRecovery = new TabPage();
            this.groupBox4 = new GroupBox();
            this.lblRecoveryTip = new Label();
            this.btnRecoveryExit = new Button();
            this.btnRecovery = new Button();
            this.groupBox3 = new GroupBox();
            this.progressBar2 = new ProgressBar();
            this.label4 = new Label();
            this.btnRecoveryBrowse = new Button();
            this.txtRecoveFile = new TextBox();
            this.label3 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabBackup.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabRecovery.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabBackup);
            this.tabControl1.Controls.Add(this.tabRecovery);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = StringTable.StringTable.GetMessage(1346);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(488, 193);
            this.tabControl1.TabIndex = 0;
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.groupBox2);
            this.tabBackup.Controls.Add(this.groupBox1);
            this.tabBackup.Location = new Point(4, 25);
            this.tabBackup.Name = StringTable.StringTable.GetMessage(1356);
            this.tabBackup.Padding = new Padding(3);
            this.tabBackup.Size = new Size(480, 164);
            this.tabBackup.TabIndex = 0;
            this.tabBackup.Text = StringTable.StringTable.GetMessage(1376);
            this.tabBackup.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnBackupExit);
            this.groupBox2.Controls.Add(this.btnBackup);
            this.groupBox2.Location = new Point(8, 109);
            this.groupBox2.Name = StringTable.StringTable.GetMessage(1390);
            this.groupBox2.Size = new Size(461, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnBackupExit
            // 
            this.btnBackupExit.Image = global::DraveVik.Properties.Resources.ExitImage;
            this.btnBackupExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBackupExit.Location = new Point(377, 18);
            this.btnBackupExit.Name = StringTable.StringTable.GetMessage(1412);
            this.btnBackupExit.Size = new Size(70, 23);
            this.btnBackupExit.TabIndex = 1;
            this.btnBackupExit.Text = StringTable.StringTable.GetMessage(1430);
            this.btnBackupExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnBackupExit.UseVisualStyleBackColor = true;
            this.btnBackupExit.Click += new EventHandler(this.btnBackupExit_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Image = global::DraveVik.Properties.Resources.OkImage;
            this.btnBackup.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBackup.Location = new Point(275, 18);
            this.btnBackup.Name = StringTable.StringTable.GetMessage(1442);
            this.btnBackup.Size = new Size(88, 23);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = StringTable.StringTable.GetMessage(1462);
            this.btnBackup.TextAlign = ContentAlignment.MiddleRight;
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnBackupBrowse);
            this.groupBox1.Controls.Add(this.txtBackupFile);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(8, 6);
            this.groupBox1.Name = StringTable.StringTable.GetMessage(1476);
            this.groupBox1.Size = new Size(461, 97);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(65, 60);
            this.progressBar1.Name = StringTable.StringTable.GetMessage(1498);
            this.progressBar1.Size = new Size(302, 21);
            this.progressBar1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 66);
            this.label2.Name = StringTable.StringTable.GetMessage(198);
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = StringTable.StringTable.GetMessage(1526);
            // 
            // btnBackupBrowse
            // 
            this.btnBackupBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBackupBrowse.Location = new Point(377, 21);
            this.btnBackupBrowse.Name = StringTable.StringTable.GetMessage(1540);
            this.btnBackupBrowse.Size = new Size(70, 23);
            this.btnBackupBrowse.TabIndex = 2;
            this.btnBackupBrowse.Text = StringTable.StringTable.GetMessage(1562);
            this.btnBackupBrowse.UseVisualStyleBackColor = true;
            this.btnBackupBrowse.Click += new EventHandler(this.btnBackupBrowse_Click);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new Point(65, 21);
            this.txtBackupFile.Name = StringTable.StringTable.GetMessage(1574);
            this.txtBackupFile.ReadOnly = true;
            this.txtBackupFile.Size = new Size(302, 21);
            this.txtBackupFile.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 27);
            this.label1.Name = StringTable.StringTable.GetMessage(312);
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.StringTable.GetMessage(1592);
            // 
            // tabRecovery
            // 
            this.tabRecovery.Controls.Add(this.groupBox4);
            this.tabRecovery.Controls.Add(this.groupBox3);
            this.tabRecovery.Location = new Point(4, 25);
            this.tabRecovery.Name = StringTable.StringTable.GetMessage(1606);
            this.tabRecovery.Padding = new Padding(3);
            this.tabRecovery.Size = new Size(480, 164);
            this.tabRecovery.TabIndex = 1;
            this.tabRecovery.Text = StringTable.StringTable.GetMessage(1626);
            this.tabRecovery.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblRecoveryTip);
            this.groupBox4.Controls.Add(this.btnRecoveryExit);
            this.groupBox4.Controls.Add(this.btnRecovery);
            this.groupBox4.Location = new Point(8, 109);
            this.groupBox4.Name = StringTable.StringTable.GetMessage(1640);
            this.groupBox4.Size = new Size(464, 47);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // lblRecoveryTip
            // 
            this.lblRecoveryTip.AutoSize = true;
            this.lblRecoveryTip.ForeColor = Color.Red;
            this.lblRecoveryTip.Location = new Point(6, 23);
            this.lblRecoveryTip.Name = StringTable.StringTable.GetMessage(1662);
            this.lblRecoveryTip.Size = new Size(257, 12);
            this.lblRecoveryTip.TabIndex = 2;
            this.lblRecoveryTip.Text = StringTable.StringTable.GetMessage(1678);
            // 
            // btnRecoveryExit
            // 
            this.btnRecoveryExit.Image = global::DraveVik.Properties.Resources.ExitImage;
            this.btnRecoveryExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRecoveryExit.Location = new Point(377, 18);
            this.btnRecoveryExit.Name = StringTable.StringTable.GetMessage(1724);
            this.btnRecoveryExit.Size = new Size(70, 23);
            this.btnRecoveryExit.TabIndex = 1;
            this.btnRecoveryExit.Text = StringTable.StringTable.GetMessage(1430);
            this.btnRecoveryExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnRecoveryExit.UseVisualStyleBackColor = true;
            this.btnRecoveryExit.Click += new EventHandler(this.btnRecoveryExit_Click);
            // 
            // btnRecovery
            // 
            this.btnRecovery.Image = global::DraveVik.Properties.Resources.OkImage;
            this.btnRecovery.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRecovery.Location = new Point(275, 18);
            this.btnRecovery.Name = StringTable.StringTable.GetMessage(1742);
            this.btnRecovery.Size = new Size(88, 23);
            this.btnRecovery.TabIndex = 0;
            this.btnRecovery.Text = StringTable.StringTable.GetMessage(1768);
            this.btnRecovery.TextAlign = ContentAlignment.MiddleRight;
            this.btnRecovery.UseVisualStyleBackColor = true;
            this.btnRecovery.Click += new EventHandler(this.btnRecovery_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.progressBar2);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.btnRecoveryBrowse);
            this.groupBox3.Controls.Add(this.txtRecoveFile);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new Point(8, 6);
            this.groupBox3.Name = StringTable.StringTable.GetMessage(1782);
            this.groupBox3.Size = new Size(464, 97);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new Point(65, 60);
            this.progressBar2.Name = StringTable.StringTable.GetMessage(1804);
            this.progressBar2.Size = new Size(302, 21);
            this.progressBar2.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 66);
            this.label4.Name = StringTable.StringTable.GetMessage(836);
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = StringTable.StringTable.GetMessage(1832);
            // 
            // btnRecoveryBrowse
            // 
            this.btnRecoveryBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRecoveryBrowse.Location = new Point(377, 21);
            this.btnRecoveryBrowse.Name = StringTable.StringTable.GetMessage(1846);
            this.btnRecoveryBrowse.Size = new Size(70, 23);
            this.btnRecoveryBrowse.TabIndex = 2;
            this.btnRecoveryBrowse.Text = StringTable.StringTable.GetMessage(1864);
            this.btnRecoveryBrowse.UseVisualStyleBackColor = true;
            this.btnRecoveryBrowse.Click += new EventHandler(this.btnRecoveryBrowse_Click);
            // 
            // txtRecoveFile
            // 
            this.txtRecoveFile.Location = new Point(65, 21);
            this.txtRecoveFile.Name = StringTable.StringTable.GetMessage(1874);
            this.txtRecoveFile.ReadOnly = true;
            this.txtRecoveFile.Size = new Size(302, 21);
            this.txtRecoveFile.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 27);
            this.label3.Name = StringTable.StringTable.GetMessage(364);
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = StringTable.StringTable.GetMessage(1900);
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(488, 193);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject(StringTable.StringTable.GetMessage(938));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.GetMessage(1914);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.StringTable.GetMessage(1914);
            this.Load += new EventHandler(this.frmFile_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmBackup_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabBackup.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabRecovery.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
