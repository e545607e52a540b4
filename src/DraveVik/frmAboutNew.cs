/*
 * Builds a fixed-size About dialog showing the program name and assembly version; its single
 * button both accepts and cancels.
 */
using System.Windows.Forms;

using DraveVik.Model;

namespace DraveVik
{
    /// <summary>
    /// 关于：程序名称和版本
    /// </summary>
    public class frmAboutNew : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnOk;

        public frmAboutNew()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblVersion = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            this.lblName.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 16);
            this.lblName.Size = new System.Drawing.Size(236, 28);
            this.lblName.Text = TConst.ProgramName;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVersion.Location = new System.Drawing.Point(12, 52);
            this.lblVersion.Size = new System.Drawing.Size(236, 20);
            this.lblVersion.Text = "版本 " + typeof(frmAboutNew).Assembly.GetName().Version;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(92, 84);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确定";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(260, 120);
            this.Controls.AddRange(new Control[] { this.btnOk, this.lblName, this.lblVersion });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutNew";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于" + TConst.ProgramName;
            this.ResumeLayout(false);
        }
    }
}
