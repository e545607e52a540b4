/*
 * A modal settings dialog for the interface colours and background image paths, backed by the
 * shared TConfigFile instance. On load, each colour setting is parsed as a signed decimal ARGB
 * integer and shown twice: as the text box's colour swatch and as its text. Each path setting is
 * shown as plain text. Each "选择" button opens a colour or image picker and writes the result into
 * its box, and each "默认" button fills the box from TConst or from a path under the program
 * directory. The shown handlers change only the text boxes; configTool changes only when Save
 * copies every box back and writes the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using System.Drawing.Drawing2D;
using System.Collections;
using DraveVik.Model;

namespace DraveVik
{
    /// <summary>
    /// 功能摘要:界面颜色及背景图片配置窗体
    /// </summary>
    public class frmSysSet : Form
    {
        #region 构造函数

        /// <summary>
        /// configTool must be set before the form loads, because frmSetUp_Load reads every value
        /// from it.
        /// </summary>
        public frmSysSet()
        {
            configTool = com.PelraVo.Common.TConfigFile.Instance;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion
        #region 变量
        /// <summary>
        /// The shared configuration object. The form reads it once on load and writes it only in
        /// btnSave_Click, so until then the text boxes hold every pending edit.
        /// </summary>
        com.PelraVo.Common.TConfigFile configTool;

        #endregion
        #region 窗体载入
        /// <summary>
        /// One try block covers every read, so the first value that int.Parse rejects (for example
        /// an empty or non-numeric string) stops loading. The boxes after it stay blank, and the
        /// error message is shown. A stored "-16777216" parses to 0xFF000000, which is opaque
        /// black.
        /// </summary>
        private void frmSetUp_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "配置";
                // Enter triggers Save and Esc triggers Exit, because these two buttons are
                // registered as the form's accept and cancel buttons.
                this.AcceptButton = this.btnSave;
                this.CancelButton = this.btnExit;
                // BackColor shows the colour to the user, while Text keeps the exact string that
                // Save writes back unchanged.
                txtTitleBgColor.BackColor = Color.FromArgb(int.Parse(configTool.TitleBgColor));
                txtTitleBgColor.Text = configTool.TitleBgColor;
                txtTitleForeColor.BackColor = Color.FromArgb(int.Parse(configTool.TitleForeColor));
                txtTitleForeColor.Text = configTool.TitleForeColor;
                // Paths are copied as text only and are not checked for existence at load.
                txtTitleBGPath.Text = configTool.TitleBGPath;

                txtNavColor.BackColor = Color.FromArgb(int.Parse (configTool.NavColor));
                txtNavColor.Text = configTool.NavColor;
                txtNAVBGPath.Text = configTool.NAVBGPath;

                txtBgColor.BackColor = Color.FromArgb (int.Parse(configTool.MainBgColor));
                txtBgColor.Text = configTool.MainBgColor;

                txtLinkColor.BackColor = Color.FromArgb (int.Parse (configTool.HomeLinkColor));
                txtLinkColor.Text = configTool.HomeLinkColor;

                txtLinkHoverColor.BackColor = Color.FromArgb (int.Parse (configTool.LinkHoverColor));
                txtLinkHoverColor.Text = configTool.LinkHoverColor;

                txtCataForeColor.BackColor = Color.FromArgb (int.Parse (configTool.CataForeColor ));
                txtCataForeColor.Text = configTool.CataForeColor ;

                txtLeftColor.BackColor = Color.FromArgb (int.Parse (configTool.LeftColor ));
                txtLeftColor.Text = configTool.LeftColor ;

                txtBGPath.Text = configTool.BGPath ;

                txtStatusColor.BackColor = Color.FromArgb(int.Parse(configTool.StatusColor));
                txtStatusColor.Text = configTool.StatusColor;
                txtStatusBGPath.Text = configTool.StatusBGPath;




            }
            catch (System.Exception ex)
            {
                // Any load failure is reported as a message, and the form stays open with whatever
                // boxes were filled.
                TMsgBox.showError(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// A default handler parses a TConst string with the same int.Parse and FromArgb path as a
        /// stored value. A TConst value must therefore be decimal ARGB text.
        /// </summary>
        private void dbTBgColorDefault_Click(object sender, EventArgs e)
        {
            txtBgColor.BackColor = Color.FromArgb(int.Parse(TConst.MainBgColor));
            txtBgColor.Text = TConst.MainBgColor;
        }

        private void dbTitleColorDefault_Click(object sender, EventArgs e)
        {            
            txtTitleBgColor.BackColor = Color.FromArgb(int.Parse(TConst.TitleBgColor));
            txtTitleBgColor.Text = TConst.TitleBgColor;            
            
        }

        /// <summary>
        /// Despite the button's name, this resets the left-module colour box (txtLeftColor) from
        /// TConst.LeftColor.
        /// </summary>
        private void dbNavBgColorDefault_Click(object sender, EventArgs e)
        {
            txtLeftColor.BackColor = Color.FromArgb(int.Parse(TConst.LeftColor));
            txtLeftColor.Text = TConst.LeftColor;
            
        }

        /// <summary>
        /// This resets the title-bar text colour box from TConst.TitleForeColor.
        /// </summary>
        private void dbNavFColorDefault_Click(object sender, EventArgs e)
        {
            txtTitleForeColor.BackColor = Color.FromArgb(int.Parse(TConst.TitleForeColor));
            txtTitleForeColor.Text = TConst.TitleForeColor;
        }

        private void dbCataColorDefault_Click(object sender, EventArgs e)
        {
            txtCataForeColor.BackColor = Color.FromArgb(int.Parse(TConst.CataForeColor));
            txtCataForeColor.Text = TConst.CataForeColor;

        }

        /// <summary>
        /// Each picker starts the dialog at the box's current swatch colour and stores the result
        /// in two forms: the swatch and the decimal ToArgb text.
        /// </summary>
        private void btnTBgColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtBgColor.BackColor);
            txtBgColor.BackColor = colr;
            // ToArgb gives the signed integer that frmSetUp_Load can read back with int.Parse.
            // Pure red, for example, becomes "-65536".
            txtBgColor.Text = colr.ToArgb().ToString();
        }
        private void btnTitleColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtTitleBgColor.BackColor);
            txtTitleBgColor.BackColor = colr;
            txtTitleBgColor.Text = colr.ToArgb().ToString();
        }
        private void btnNavBgColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtLeftColor.BackColor);
            txtLeftColor.BackColor = colr;
            txtLeftColor.Text = colr.ToArgb().ToString();
        }
        private void btnCataColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtCataForeColor.BackColor);
            txtCataForeColor.BackColor = colr;
            txtCataForeColor.Text = colr.ToArgb().ToString();

        }
        private void btnNavFColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtTitleForeColor.BackColor);
            txtTitleForeColor.BackColor = colr;
            txtTitleForeColor.Text = colr.ToArgb().ToString();
        }

        /// <summary>
        /// Closing here leaves configTool untouched, so any unsaved edits in the boxes are lost.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every box's Text is copied into configTool, whether or not it was changed, and
        /// configTool.Save then writes the file. If either step throws, the error is shown,
        /// DialogResult is not set and the dialog stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                configTool.TitleBgColor = txtTitleBgColor.Text;
                configTool.TitleForeColor = txtTitleForeColor.Text;
                configTool.TitleBGPath = txtTitleBGPath.Text;

                configTool.NavColor = txtNavColor.Text;
                configTool.NAVBGPath = txtNAVBGPath.Text;

                configTool.MainBgColor = txtBgColor.Text;
                configTool.BGPath = txtBGPath.Text;

                configTool.HomeLinkColor = txtLinkColor.Text;
                configTool.LinkHoverColor = txtLinkHoverColor.Text;
                configTool.CataForeColor = txtCataForeColor.Text;
                configTool.LeftColor = txtLeftColor.Text;

                configTool.StatusColor = txtStatusColor.Text;
                configTool.StatusBGPath = txtStatusBGPath.Text;


                //保存到文件
                configTool.Save();

                // On a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller. This is the only path that returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Wired to dbLinkColorDefault, this resets the home-link colour box using the value of
        /// TConst.CataForeColor.
        /// </summary>
        private void dbLinkHoverColorDefalut_Click(object sender, EventArgs e)
        {
            txtLinkColor.BackColor = Color.FromArgb(int.Parse(TConst.CataForeColor));
            txtLinkColor.Text = TConst.CataForeColor;
        }

        /// <summary>
        /// Unlike the other colour pickers, this one shows the choice as the box's text colour on a
        /// white background, and it seeds the dialog from ForeColor. The saved value is still the
        /// ToArgb text.
        /// </summary>
        private void btnLinkColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtLinkColor.ForeColor);
            txtLinkColor.BackColor = Color.White;
            txtLinkColor.ForeColor = colr;
            txtLinkColor.Text = colr.ToArgb().ToString();



        }

        /// <summary>
        /// This picks the main background image. When ShowOpenFileDialogs returns null, the path is
        /// cleared. Otherwise only the first entry is used, and it is accepted only if it is an
        /// existing file whose extension is in TConst.supportPicFileExts. A rejected file leaves
        /// the previous path in place.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string supPicFileExts = TConst.supportPicFileExts;
            string title = "选择图片路径";
            ArrayList alResult = TDialog.ShowOpenFileDialogs(title, supPicFileExts, false);
            if (alResult != null)
            {
                // A non-null result is indexed directly, so at least one entry is expected.
                string strFileName = alResult[0].ToString();
                if (TDirFiles.isFile(strFileName))
                {
                    if (TDirFiles.isSupportFile(strFileName, TConst.supportPicFileExts))
                    {
                        txtBGPath.Text = strFileName;
                    }
                }
            }
            else
            {
                txtBGPath.Text = "";
            }
        }

        /// <summary>
        /// The default main background is the string from TSystemInfo.getCurrentDirWithout followed
        /// by a fixed relative path that begins with "/".
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            string filePath = "/images/bg_main.png";
            filePath = TSystemInfo.getCurrentDirWithout() + filePath;
            txtBGPath.Text = filePath;
        }

        /// <summary>
        /// This link-hover picker follows the same foreground-on-white pattern as
        /// btnLinkColor_Click.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtLinkHoverColor.ForeColor);
            txtLinkHoverColor.BackColor = Color.White;
            txtLinkHoverColor.ForeColor = colr;
            txtLinkHoverColor.Text = colr.ToArgb().ToString();
        }

        /// <summary>
        /// This resets the link-hover colour box using the value of TConst.TitleBgColor.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            txtLinkHoverColor.BackColor = Color.FromArgb(int.Parse(TConst.TitleBgColor));
            txtLinkHoverColor.Text = TConst.TitleBgColor;
        }

        /// <summary>
        /// The default for the navigation-bar background is TConst.WhiteColor.
        /// </summary>
        private void btnWhite_Click(object sender, EventArgs e)
        {
            txtNavColor.BackColor = Color.FromArgb(int.Parse(TConst.WhiteColor));
            txtNavColor.Text = TConst.WhiteColor;
        }

        /// <summary>
        /// A standard swatch-style picker for the navigation-bar background colour.
        /// </summary>
        private void btnNavForeColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtNavColor.BackColor);
            txtNavColor.BackColor = colr;
            txtNavColor.Text = colr.ToArgb().ToString();
        }

        /// <summary>
        /// This handler is attached to groupBox1.Enter in InitializeComponent and has an empty
        /// body.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the same selection and validation pattern as button2_Click, but it targets the
        /// title-bar background image box.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            string supPicFileExts = TConst.supportPicFileExts;
            string title = "选择图片路径";
            ArrayList alResult = TDialog.ShowOpenFileDialogs(title, supPicFileExts, false);
            if (alResult != null)
            {
                string strFileName = alResult[0].ToString();
                if (TDirFiles.isFile(strFileName))
                {
                    if (TDirFiles.isSupportFile(strFileName, TConst.supportPicFileExts))
                    {
                        txtTitleBGPath.Text = strFileName;
                    }
                }
            }
            else
            {
                txtTitleBGPath.Text = "";
            }
        }

        /// <summary>
        /// The title-bar default image path is built the same way as the main background default.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            string filePath = "/images/navLinkBGImg.jpg";
            filePath = TSystemInfo.getCurrentDirWithout() + filePath;
            txtTitleBGPath.Text = filePath;
        }

        /// <summary>
        /// This is the same selection pattern, for the navigation-bar background image.
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {
            string supPicFileExts = TConst.supportPicFileExts;
            string title = "选择图片路径";
            ArrayList alResult = TDialog.ShowOpenFileDialogs(title, supPicFileExts, false);
            if (alResult != null)
            {
                string strFileName = alResult[0].ToString();
                if (TDirFiles.isFile(strFileName))
                {
                    if (TDirFiles.isSupportFile(strFileName, TConst.supportPicFileExts))
                    {
                        txtNAVBGPath.Text = strFileName;
                    }
                }
            }
            else
            {
                txtNAVBGPath.Text = "";
            }
        }

        /// <summary>
        /// This is the same selection pattern, for the status-bar background image.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string supPicFileExts = TConst.supportPicFileExts;
            string title = "选择图片路径";
            ArrayList alResult = TDialog.ShowOpenFileDialogs(title, supPicFileExts, false);
            if (alResult != null)
            {
                string strFileName = alResult[0].ToString();
                if (TDirFiles.isFile(strFileName))
                {
                    if (TDirFiles.isSupportFile(strFileName, TConst.supportPicFileExts))
                    {
                        txtStatusBGPath.Text = strFileName;
                    }
                }
            }
            else
            {
                txtStatusBGPath.Text = "";
            }
        }

        /// <summary>
        /// The status-bar default uses the same relative image path as the title-bar default.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            string filePath = "/images/navLinkBGImg.jpg";
            filePath = TSystemInfo.getCurrentDirWithout() + filePath;
            txtStatusBGPath.Text = filePath;
        }

        /// <summary>
        /// The navigation-bar default image path is built from the program directory in the same
        /// way as the other path defaults.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string filePath = "/images/bg2.png";
            filePath = TSystemInfo.getCurrentDirWithout() + filePath;
            txtNAVBGPath.Text = filePath;
        }

        /// <summary>
        /// The status-bar colour default takes the value of TConst.TitleBgColor.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            txtStatusColor.BackColor = Color.FromArgb(int.Parse(TConst.TitleBgColor));
            txtStatusColor.Text = TConst.TitleBgColor;
        }

        /// <summary>
        /// A standard swatch-style picker for the status-bar background colour.
        /// </summary>
        private void btnStatusColor_Click(object sender, EventArgs e)
        {
            System.Drawing.Color colr = TDialog.showColorDialog(txtStatusColor.BackColor);
            txtStatusColor.BackColor = colr;
            txtStatusColor.Text = colr.ToArgb().ToString();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Disposed in Dispose only when it is non-null, and InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblLeftColor;
        private System.Windows.Forms.Label lblTitleBgColor;
        private System.Windows.Forms.Label lblBgColor;
        /// <summary>
        /// Colour values live in DefineLenTextBox controls and image paths in plain TextBox
        /// controls. All of them are set read-only in InitializeComponent, so only the handlers
        /// change their contents.
        /// </summary>
        private com.PelraVo.Controls.DefineLenTextBox txtLeftColor;
        private com.PelraVo.Controls.DefineLenTextBox txtTitleBgColor;
        private com.PelraVo.Controls.DefineLenTextBox txtBgColor;
        private System.Windows.Forms.Button btnNavBgColor;
        private System.Windows.Forms.Button btnTitleColor;
        private System.Windows.Forms.Button btnTBgColor;
        private System.Windows.Forms.Button dbTBgColorDefault;
        private System.Windows.Forms.Button dbNavBgColorDefault;
        private System.Windows.Forms.Button dbTitleColorDefault;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button dbNavFColorDefault;
        private System.Windows.Forms.Button btnNavFColor;
        private com.PelraVo.Controls.DefineLenTextBox txtTitleForeColor;
        private System.Windows.Forms.Label lblTitleForeColor;
        private System.Windows.Forms.Button dbCataColorDefault;
        private System.Windows.Forms.Button btnCataColor;
        private com.PelraVo.Controls.DefineLenTextBox txtCataForeColor;
        private System.Windows.Forms.Label lblCataForeColor;
        private System.Windows.Forms.Button dbLinkColorDefault;
        private System.Windows.Forms.Button btnLinkColor;
        private com.PelraVo.Controls.DefineLenTextBox txtLinkColor;
        private System.Windows.Forms.Label lblLinkColor;
        private System.Windows.Forms.Label lblBGPath;
        private System.Windows.Forms.TextBox txtBGPath;
        private System.Windows.Forms.Button btnBGPathDefault;
        private System.Windows.Forms.Button btnBGPath;
        private System.Windows.Forms.Button btnLinkHoverColorDefault;
        private System.Windows.Forms.Button btnLinkHoverColor;
        private com.PelraVo.Controls.DefineLenTextBox txtLinkHoverColor;
        private System.Windows.Forms.Label lblLinkHoverColor;
        private System.Windows.Forms.Button btnWhite;
        private System.Windows.Forms.Button btnNavForeColor;
        private com.PelraVo.Controls.DefineLenTextBox txtNavColor;
        private System.Windows.Forms.Label lblNavColor;
        private System.Windows.Forms.Button btnNAVBGPathDefault;
        private System.Windows.Forms.Button btnNAVBGPath;
        private System.Windows.Forms.TextBox txtNAVBGPath;
        private System.Windows.Forms.Label lblNAVBGPath;
        private System.Windows.Forms.Button btnTitleBGPathDefault;
        private System.Windows.Forms.Button btnTitleBGPath;
        private System.Windows.Forms.TextBox txtTitleBGPath;
        private System.Windows.Forms.Label lblTitleBGPath;
        private System.Windows.Forms.Button btnStatusBGPathDefault;
        private System.Windows.Forms.Button btnStatusBGPath;
        private System.Windows.Forms.TextBox txtStatusBGPath;
        private System.Windows.Forms.Label lblStatusBGPath;
        private System.Windows.Forms.Button btnStatusColorDefault;
        private System.Windows.Forms.Button btnStatusColor;
        private com.PelraVo.Controls.DefineLenTextBox txtStatusColor;
        private System.Windows.Forms.Label lblStatusColor;
        private System.Windows.Forms.Label lblTip;

        /// <summary>
        /// Releases the component container when it exists, then lets the base Form dispose its
        /// controls.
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
        /// Creates and positions every control, sets the "选择" and "默认" buttons to read-only boxes,
        /// and hooks Load to frmSetUp_Load. Handler names often do not match their buttons
        /// (button2_Click serves btnBGPath, for example), so the Click += lines here are the only
        /// reliable map. The form Text set here is replaced during Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSet));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnStatusBGPathDefault = new System.Windows.Forms.Button();
            this.btnStatusBGPath = new System.Windows.Forms.Button();
            this.txtStatusBGPath = new System.Windows.Forms.TextBox();
            this.lblStatusBGPath = new System.Windows.Forms.Label();
            this.btnStatusColorDefault = new System.Windows.Forms.Button();
            this.btnStatusColor = new System.Windows.Forms.Button();
            this.txtStatusColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblStatusColor = new System.Windows.Forms.Label();
            this.btnNAVBGPathDefault = new System.Windows.Forms.Button();
            this.btnNAVBGPath = new System.Windows.Forms.Button();
            this.txtNAVBGPath = new System.Windows.Forms.TextBox();
            this.lblNAVBGPath = new System.Windows.Forms.Label();
            this.btnTitleBGPathDefault = new System.Windows.Forms.Button();
            this.btnTitleBGPath = new System.Windows.Forms.Button();
            this.txtTitleBGPath = new System.Windows.Forms.TextBox();
            this.lblTitleBGPath = new System.Windows.Forms.Label();
            this.btnWhite = new System.Windows.Forms.Button();
            this.btnNavForeColor = new System.Windows.Forms.Button();
            this.txtNavColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblNavColor = new System.Windows.Forms.Label();
            this.btnLinkHoverColorDefault = new System.Windows.Forms.Button();
            this.btnLinkHoverColor = new System.Windows.Forms.Button();
            this.txtLinkHoverColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblLinkHoverColor = new System.Windows.Forms.Label();
            this.btnBGPathDefault = new System.Windows.Forms.Button();
            this.btnBGPath = new System.Windows.Forms.Button();
            this.txtBGPath = new System.Windows.Forms.TextBox();
            this.lblBGPath = new System.Windows.Forms.Label();
            this.dbLinkColorDefault = new System.Windows.Forms.Button();
            this.btnLinkColor = new System.Windows.Forms.Button();
            this.txtLinkColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblLinkColor = new System.Windows.Forms.Label();
            this.dbCataColorDefault = new System.Windows.Forms.Button();
            this.btnCataColor = new System.Windows.Forms.Button();
            this.txtCataForeColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblCataForeColor = new System.Windows.Forms.Label();
            this.dbNavFColorDefault = new System.Windows.Forms.Button();
            this.btnNavFColor = new System.Windows.Forms.Button();
            this.txtTitleForeColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblTitleForeColor = new System.Windows.Forms.Label();
            this.dbNavBgColorDefault = new System.Windows.Forms.Button();
            this.dbTitleColorDefault = new System.Windows.Forms.Button();
            this.dbTBgColorDefault = new System.Windows.Forms.Button();
            this.btnNavBgColor = new System.Windows.Forms.Button();
            this.btnTitleColor = new System.Windows.Forms.Button();
            this.btnTBgColor = new System.Windows.Forms.Button();
            this.txtLeftColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.txtTitleBgColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.txtBgColor = new com.PelraVo.Controls.DefineLenTextBox();
            this.lblLeftColor = new System.Windows.Forms.Label();
            this.lblTitleBgColor = new System.Windows.Forms.Label();
            this.lblBgColor = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTip);
            this.groupBox1.Controls.Add(this.btnStatusBGPathDefault);
            this.groupBox1.Controls.Add(this.btnStatusBGPath);
            this.groupBox1.Controls.Add(this.txtStatusBGPath);
            this.groupBox1.Controls.Add(this.lblStatusBGPath);
            this.groupBox1.Controls.Add(this.btnStatusColorDefault);
            this.groupBox1.Controls.Add(this.btnStatusColor);
            this.groupBox1.Controls.Add(this.txtStatusColor);
            this.groupBox1.Controls.Add(this.lblStatusColor);
            this.groupBox1.Controls.Add(this.btnNAVBGPathDefault);
            this.groupBox1.Controls.Add(this.btnNAVBGPath);
            this.groupBox1.Controls.Add(this.txtNAVBGPath);
            this.groupBox1.Controls.Add(this.lblNAVBGPath);
            this.groupBox1.Controls.Add(this.btnTitleBGPathDefault);
            this.groupBox1.Controls.Add(this.btnTitleBGPath);
            this.groupBox1.Controls.Add(this.txtTitleBGPath);
            this.groupBox1.Controls.Add(this.lblTitleBGPath);
            this.groupBox1.Controls.Add(this.btnWhite);
            this.groupBox1.Controls.Add(this.btnNavForeColor);
            this.groupBox1.Controls.Add(this.txtNavColor);
            this.groupBox1.Controls.Add(this.lblNavColor);
            this.groupBox1.Controls.Add(this.btnLinkHoverColorDefault);
            this.groupBox1.Controls.Add(this.btnLinkHoverColor);
            this.groupBox1.Controls.Add(this.txtLinkHoverColor);
            this.groupBox1.Controls.Add(this.lblLinkHoverColor);
            this.groupBox1.Controls.Add(this.btnBGPathDefault);
            this.groupBox1.Controls.Add(this.btnBGPath);
            this.groupBox1.Controls.Add(this.txtBGPath);
            this.groupBox1.Controls.Add(this.lblBGPath);
            this.groupBox1.Controls.Add(this.dbLinkColorDefault);
            this.groupBox1.Controls.Add(this.btnLinkColor);
            this.groupBox1.Controls.Add(this.txtLinkColor);
            this.groupBox1.Controls.Add(this.lblLinkColor);
            this.groupBox1.Controls.Add(this.dbCataColorDefault);
            this.groupBox1.Controls.Add(this.btnCataColor);
            this.groupBox1.Controls.Add(this.txtCataForeColor);
            this.groupBox1.Controls.Add(this.lblCataForeColor);
            this.groupBox1.Controls.Add(this.dbNavFColorDefault);
            this.groupBox1.Controls.Add(this.btnNavFColor);
            this.groupBox1.Controls.Add(this.txtTitleForeColor);
            this.groupBox1.Controls.Add(this.lblTitleForeColor);
            this.groupBox1.Controls.Add(this.dbNavBgColorDefault);
            this.groupBox1.Controls.Add(this.dbTitleColorDefault);
            this.groupBox1.Controls.Add(this.dbTBgColorDefault);
            this.groupBox1.Controls.Add(this.btnNavBgColor);
            this.groupBox1.Controls.Add(this.btnTitleColor);
            this.groupBox1.Controls.Add(this.btnTBgColor);
            this.groupBox1.Controls.Add(this.txtLeftColor);
            this.groupBox1.Controls.Add(this.txtTitleBgColor);
            this.groupBox1.Controls.Add(this.txtBgColor);
            this.groupBox1.Controls.Add(this.lblLeftColor);
            this.groupBox1.Controls.Add(this.lblTitleBgColor);
            this.groupBox1.Controls.Add(this.lblBgColor);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 415);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "界面颜色配置";
            this.groupBox1.Enter += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(21, 392);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(293, 12);
            this.lblTip.TabIndex = 50;
            this.lblTip.Text = "提示:点击“默认”可恢复默认设置";
            // 
            // btnStatusBGPathDefault
            // 
            this.btnStatusBGPathDefault.Location = new System.Drawing.Point(286, 363);
            this.btnStatusBGPathDefault.Name = "btnStatusBGPathDefault";
            this.btnStatusBGPathDefault.Size = new System.Drawing.Size(47, 23);
            this.btnStatusBGPathDefault.TabIndex = 49;
            this.btnStatusBGPathDefault.Text = "默认";
            this.btnStatusBGPathDefault.UseVisualStyleBackColor = true;
            this.btnStatusBGPathDefault.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // btnStatusBGPath
            // 
            this.btnStatusBGPath.Location = new System.Drawing.Point(229, 363);
            this.btnStatusBGPath.Name = "btnStatusBGPath";
            this.btnStatusBGPath.Size = new System.Drawing.Size(49, 23);
            this.btnStatusBGPath.TabIndex = 48;
            this.btnStatusBGPath.Text = "选择";
            this.btnStatusBGPath.UseVisualStyleBackColor = true;
            this.btnStatusBGPath.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtStatusBGPath
            // 
            this.txtStatusBGPath.Location = new System.Drawing.Point(88, 365);
            this.txtStatusBGPath.Name = "txtStatusBGPath";
            this.txtStatusBGPath.ReadOnly = true;
            this.txtStatusBGPath.Size = new System.Drawing.Size(133, 21);
            this.txtStatusBGPath.TabIndex = 47;
            // 
            // lblStatusBGPath
            // 
            this.lblStatusBGPath.AutoSize = true;
            this.lblStatusBGPath.Location = new System.Drawing.Point(6, 371);
            this.lblStatusBGPath.Name = "lblStatusBGPath";
            this.lblStatusBGPath.Size = new System.Drawing.Size(89, 12);
            this.lblStatusBGPath.TabIndex = 46;
            this.lblStatusBGPath.Text = "背景图片路径:";
            // 
            // btnStatusColorDefault
            // 
            this.btnStatusColorDefault.Location = new System.Drawing.Point(286, 334);
            this.btnStatusColorDefault.Name = "btnStatusColorDefault";
            this.btnStatusColorDefault.Size = new System.Drawing.Size(47, 23);
            this.btnStatusColorDefault.TabIndex = 45;
            this.btnStatusColorDefault.Text = "默认";
            this.btnStatusColorDefault.UseVisualStyleBackColor = true;
            this.btnStatusColorDefault.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // btnStatusColor
            // 
            this.btnStatusColor.Location = new System.Drawing.Point(229, 334);
            this.btnStatusColor.Name = "btnStatusColor";
            this.btnStatusColor.Size = new System.Drawing.Size(49, 23);
            this.btnStatusColor.TabIndex = 44;
            this.btnStatusColor.Text = "选择";
            this.btnStatusColor.UseVisualStyleBackColor = true;
            this.btnStatusColor.Click += new System.EventHandler(this.btnStatusColor_Click);
            // 
            // txtStatusColor
            // 
            this.txtStatusColor.Location = new System.Drawing.Point(134, 335);
            this.txtStatusColor.Name = "txtStatusColor";
            this.txtStatusColor.ReadOnly = true;
            this.txtStatusColor.Size = new System.Drawing.Size(87, 21);
            this.txtStatusColor.TabIndex = 43;
            this.txtStatusColor.TabStop = false;
            // 
            // lblStatusColor
            // 
            this.lblStatusColor.AutoSize = true;
            this.lblStatusColor.Location = new System.Drawing.Point(42, 340);
            this.lblStatusColor.Name = "lblStatusColor";
            this.lblStatusColor.Size = new System.Drawing.Size(89, 12);
            this.lblStatusColor.TabIndex = 42;
            this.lblStatusColor.Text = "状态栏背景色:";
            // 
            // btnNAVBGPathDefault
            // 
            this.btnNAVBGPathDefault.Location = new System.Drawing.Point(287, 131);
            this.btnNAVBGPathDefault.Name = "btnNAVBGPathDefault";
            this.btnNAVBGPathDefault.Size = new System.Drawing.Size(47, 23);
            this.btnNAVBGPathDefault.TabIndex = 41;
            this.btnNAVBGPathDefault.Text = "默认";
            this.btnNAVBGPathDefault.UseVisualStyleBackColor = true;
            this.btnNAVBGPathDefault.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnNAVBGPath
            // 
            this.btnNAVBGPath.Location = new System.Drawing.Point(230, 131);
            this.btnNAVBGPath.Name = "btnNAVBGPath";
            this.btnNAVBGPath.Size = new System.Drawing.Size(49, 23);
            this.btnNAVBGPath.TabIndex = 40;
            this.btnNAVBGPath.Text = "选择";
            this.btnNAVBGPath.UseVisualStyleBackColor = true;
            this.btnNAVBGPath.Click += new System.EventHandler(this.button5_Click_2);
            // 
            // txtNAVBGPath
            // 
            this.txtNAVBGPath.Location = new System.Drawing.Point(89, 133);
            this.txtNAVBGPath.Name = "txtNAVBGPath";
            this.txtNAVBGPath.ReadOnly = true;
            this.txtNAVBGPath.Size = new System.Drawing.Size(133, 21);
            this.txtNAVBGPath.TabIndex = 39;
            // 
            // lblNAVBGPath
            // 
            this.lblNAVBGPath.AutoSize = true;
            this.lblNAVBGPath.Location = new System.Drawing.Point(7, 139);
            this.lblNAVBGPath.Name = "lblNAVBGPath";
            this.lblNAVBGPath.Size = new System.Drawing.Size(89, 12);
            this.lblNAVBGPath.TabIndex = 38;
            this.lblNAVBGPath.Text = "背景图片路径:";
            // 
            // btnTitleBGPathDefault
            // 
            this.btnTitleBGPathDefault.Location = new System.Drawing.Point(287, 44);
            this.btnTitleBGPathDefault.Name = "btnTitleBGPathDefault";
            this.btnTitleBGPathDefault.Size = new System.Drawing.Size(47, 23);
            this.btnTitleBGPathDefault.TabIndex = 37;
            this.btnTitleBGPathDefault.Text = "默认";
            this.btnTitleBGPathDefault.UseVisualStyleBackColor = true;
            this.btnTitleBGPathDefault.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // btnTitleBGPath
            // 
            this.btnTitleBGPath.Location = new System.Drawing.Point(230, 44);
            this.btnTitleBGPath.Name = "btnTitleBGPath";
            this.btnTitleBGPath.Size = new System.Drawing.Size(49, 23);
            this.btnTitleBGPath.TabIndex = 36;
            this.btnTitleBGPath.Text = "选择";
            this.btnTitleBGPath.UseVisualStyleBackColor = true;
            this.btnTitleBGPath.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // txtTitleBGPath
            // 
            this.txtTitleBGPath.Location = new System.Drawing.Point(89, 46);
            this.txtTitleBGPath.Name = "txtTitleBGPath";
            this.txtTitleBGPath.ReadOnly = true;
            this.txtTitleBGPath.Size = new System.Drawing.Size(133, 21);
            this.txtTitleBGPath.TabIndex = 35;
            // 
            // lblTitleBGPath
            // 
            this.lblTitleBGPath.AutoSize = true;
            this.lblTitleBGPath.Location = new System.Drawing.Point(7, 51);
            this.lblTitleBGPath.Name = "lblTitleBGPath";
            this.lblTitleBGPath.Size = new System.Drawing.Size(89, 12);
            this.lblTitleBGPath.TabIndex = 34;
            this.lblTitleBGPath.Text = "背景图片路径:";
            // 
            // btnWhite
            // 
            this.btnWhite.Location = new System.Drawing.Point(287, 102);
            this.btnWhite.Name = "btnWhite";
            this.btnWhite.Size = new System.Drawing.Size(47, 23);
            this.btnWhite.TabIndex = 33;
            this.btnWhite.Text = "默认";
            this.btnWhite.UseVisualStyleBackColor = true;
            this.btnWhite.Click += new System.EventHandler(this.btnWhite_Click);
            // 
            // btnNavForeColor
            // 
            this.btnNavForeColor.Location = new System.Drawing.Point(230, 102);
            this.btnNavForeColor.Name = "btnNavForeColor";
            this.btnNavForeColor.Size = new System.Drawing.Size(49, 23);
            this.btnNavForeColor.TabIndex = 32;
            this.btnNavForeColor.Text = "选择";
            this.btnNavForeColor.UseVisualStyleBackColor = true;
            this.btnNavForeColor.Click += new System.EventHandler(this.btnNavForeColor_Click);
            // 
            // txtNavColor
            // 
            this.txtNavColor.Location = new System.Drawing.Point(135, 104);
            this.txtNavColor.Name = "txtNavColor";
            this.txtNavColor.ReadOnly = true;
            this.txtNavColor.Size = new System.Drawing.Size(87, 21);
            this.txtNavColor.TabIndex = 31;
            this.txtNavColor.TabStop = false;
            // 
            // lblNavColor
            // 
            this.lblNavColor.AutoSize = true;
            this.lblNavColor.Location = new System.Drawing.Point(43, 110);
            this.lblNavColor.Name = "lblNavColor";
            this.lblNavColor.Size = new System.Drawing.Size(89, 12);
            this.lblNavColor.TabIndex = 30;
            this.lblNavColor.Text = "导航栏背景色:";
            // 
            // btnLinkHoverColorDefault
            // 
            this.btnLinkHoverColorDefault.Location = new System.Drawing.Point(287, 276);
            this.btnLinkHoverColorDefault.Name = "btnLinkHoverColorDefault";
            this.btnLinkHoverColorDefault.Size = new System.Drawing.Size(47, 23);
            this.btnLinkHoverColorDefault.TabIndex = 27;
            this.btnLinkHoverColorDefault.Text = "默认";
            this.btnLinkHoverColorDefault.UseVisualStyleBackColor = true;
            this.btnLinkHoverColorDefault.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btnLinkHoverColor
            // 
            this.btnLinkHoverColor.Location = new System.Drawing.Point(230, 276);
            this.btnLinkHoverColor.Name = "btnLinkHoverColor";
            this.btnLinkHoverColor.Size = new System.Drawing.Size(49, 23);
            this.btnLinkHoverColor.TabIndex = 26;
            this.btnLinkHoverColor.Text = "选择";
            this.btnLinkHoverColor.UseVisualStyleBackColor = true;
            this.btnLinkHoverColor.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtLinkHoverColor
            // 
            this.txtLinkHoverColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLinkHoverColor.Location = new System.Drawing.Point(135, 277);
            this.txtLinkHoverColor.Name = "txtLinkHoverColor";
            this.txtLinkHoverColor.ReadOnly = true;
            this.txtLinkHoverColor.Size = new System.Drawing.Size(87, 21);
            this.txtLinkHoverColor.TabIndex = 29;
            this.txtLinkHoverColor.TabStop = false;
            // 
            // lblLinkHoverColor
            // 
            this.lblLinkHoverColor.AutoSize = true;
            this.lblLinkHoverColor.Location = new System.Drawing.Point(7, 282);
            this.lblLinkHoverColor.Name = "lblLinkHoverColor";
            this.lblLinkHoverColor.Size = new System.Drawing.Size(125, 12);
            this.lblLinkHoverColor.TabIndex = 28;
            this.lblLinkHoverColor.Text = "链接鼠标悬停颜色:";
            // 
            // btnBGPathDefault
            // 
            this.btnBGPathDefault.Location = new System.Drawing.Point(287, 189);
            this.btnBGPathDefault.Name = "btnBGPathDefault";
            this.btnBGPathDefault.Size = new System.Drawing.Size(47, 23);
            this.btnBGPathDefault.TabIndex = 25;
            this.btnBGPathDefault.Text = "默认";
            this.btnBGPathDefault.UseVisualStyleBackColor = true;
            this.btnBGPathDefault.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnBGPath
            // 
            this.btnBGPath.Location = new System.Drawing.Point(230, 189);
            this.btnBGPath.Name = "btnBGPath";
            this.btnBGPath.Size = new System.Drawing.Size(49, 23);
            this.btnBGPath.TabIndex = 24;
            this.btnBGPath.Text = "选择";
            this.btnBGPath.UseVisualStyleBackColor = true;
            this.btnBGPath.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtBGPath
            // 
            this.txtBGPath.Location = new System.Drawing.Point(89, 191);
            this.txtBGPath.Name = "txtBGPath";
            this.txtBGPath.ReadOnly = true;
            this.txtBGPath.Size = new System.Drawing.Size(133, 21);
            this.txtBGPath.TabIndex = 23;
            // 
            // lblBGPath
            // 
            this.lblBGPath.AutoSize = true;
            this.lblBGPath.Location = new System.Drawing.Point(7, 196);
            this.lblBGPath.Name = "lblBGPath";
            this.lblBGPath.Size = new System.Drawing.Size(89, 12);
            this.lblBGPath.TabIndex = 22;
            this.lblBGPath.Text = "背景图片路径:";
            // 
            // dbLinkColorDefault
            // 
            this.dbLinkColorDefault.Location = new System.Drawing.Point(287, 247);
            this.dbLinkColorDefault.Name = "dbLinkColorDefault";
            this.dbLinkColorDefault.Size = new System.Drawing.Size(47, 23);
            this.dbLinkColorDefault.TabIndex = 16;
            this.dbLinkColorDefault.Text = "默认";
            this.dbLinkColorDefault.UseVisualStyleBackColor = true;
            this.dbLinkColorDefault.Click += new System.EventHandler(this.dbLinkHoverColorDefalut_Click);
            // 
            // btnLinkColor
            // 
            this.btnLinkColor.Location = new System.Drawing.Point(230, 247);
            this.btnLinkColor.Name = "btnLinkColor";
            this.btnLinkColor.Size = new System.Drawing.Size(49, 23);
            this.btnLinkColor.TabIndex = 15;
            this.btnLinkColor.Text = "选择";
            this.btnLinkColor.UseVisualStyleBackColor = true;
            this.btnLinkColor.Click += new System.EventHandler(this.btnLinkColor_Click);
            // 
            // txtLinkColor
            // 
            this.txtLinkColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLinkColor.Location = new System.Drawing.Point(135, 248);
            this.txtLinkColor.Name = "txtLinkColor";
            this.txtLinkColor.ReadOnly = true;
            this.txtLinkColor.Size = new System.Drawing.Size(87, 21);
            this.txtLinkColor.TabIndex = 21;
            this.txtLinkColor.TabStop = false;
            // 
            // lblLinkColor
            // 
            this.lblLinkColor.AutoSize = true;
            this.lblLinkColor.Location = new System.Drawing.Point(7, 253);
            this.lblLinkColor.Name = "lblLinkColor";
            this.lblLinkColor.Size = new System.Drawing.Size(125, 12);
            this.lblLinkColor.TabIndex = 20;
            this.lblLinkColor.Text = "首页链接文字颜色:";
            // 
            // dbCataColorDefault
            // 
            this.dbCataColorDefault.Location = new System.Drawing.Point(287, 305);
            this.dbCataColorDefault.Name = "dbCataColorDefault";
            this.dbCataColorDefault.Size = new System.Drawing.Size(47, 23);
            this.dbCataColorDefault.TabIndex = 18;
            this.dbCataColorDefault.Text = "默认";
            this.dbCataColorDefault.UseVisualStyleBackColor = true;
            this.dbCataColorDefault.Click += new System.EventHandler(this.dbCataColorDefault_Click);
            // 
            // btnCataColor
            // 
            this.btnCataColor.Location = new System.Drawing.Point(230, 305);
            this.btnCataColor.Name = "btnCataColor";
            this.btnCataColor.Size = new System.Drawing.Size(49, 23);
            this.btnCataColor.TabIndex = 17;
            this.btnCataColor.Text = "选择";
            this.btnCataColor.UseVisualStyleBackColor = true;
            this.btnCataColor.Click += new System.EventHandler(this.btnCataColor_Click);
            // 
            // txtCataForeColor
            // 
            this.txtCataForeColor.Location = new System.Drawing.Point(135, 306);
            this.txtCataForeColor.Name = "txtCataForeColor";
            this.txtCataForeColor.ReadOnly = true;
            this.txtCataForeColor.Size = new System.Drawing.Size(87, 21);
            this.txtCataForeColor.TabIndex = 17;
            this.txtCataForeColor.TabStop = false;
            // 
            // lblCataForeColor
            // 
            this.lblCataForeColor.AutoSize = true;
            this.lblCataForeColor.Location = new System.Drawing.Point(7, 312);
            this.lblCataForeColor.Name = "lblCataForeColor";
            this.lblCataForeColor.Size = new System.Drawing.Size(125, 12);
            this.lblCataForeColor.TabIndex = 16;
            this.lblCataForeColor.Text = "分类标题文字颜色:";
            // 
            // dbNavFColorDefault
            // 
            this.dbNavFColorDefault.Location = new System.Drawing.Point(287, 73);
            this.dbNavFColorDefault.Name = "dbNavFColorDefault";
            this.dbNavFColorDefault.Size = new System.Drawing.Size(47, 23);
            this.dbNavFColorDefault.TabIndex = 12;
            this.dbNavFColorDefault.Text = "默认";
            this.dbNavFColorDefault.UseVisualStyleBackColor = true;
            this.dbNavFColorDefault.Click += new System.EventHandler(this.dbNavFColorDefault_Click);
            // 
            // btnNavFColor
            // 
            this.btnNavFColor.Location = new System.Drawing.Point(230, 73);
            this.btnNavFColor.Name = "btnNavFColor";
            this.btnNavFColor.Size = new System.Drawing.Size(49, 23);
            this.btnNavFColor.TabIndex = 11;
            this.btnNavFColor.Text = "选择";
            this.btnNavFColor.UseVisualStyleBackColor = true;
            this.btnNavFColor.Click += new System.EventHandler(this.btnNavFColor_Click);
            // 
            // txtTitleForeColor
            // 
            this.txtTitleForeColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTitleForeColor.Location = new System.Drawing.Point(135, 74);
            this.txtTitleForeColor.Name = "txtTitleForeColor";
            this.txtTitleForeColor.ReadOnly = true;
            this.txtTitleForeColor.Size = new System.Drawing.Size(87, 21);
            this.txtTitleForeColor.TabIndex = 13;
            this.txtTitleForeColor.TabStop = false;
            // 
            // lblTitleForeColor
            // 
            this.lblTitleForeColor.AutoSize = true;
            this.lblTitleForeColor.Location = new System.Drawing.Point(31, 80);
            this.lblTitleForeColor.Name = "lblTitleForeColor";
            this.lblTitleForeColor.Size = new System.Drawing.Size(101, 12);
            this.lblTitleForeColor.TabIndex = 12;
            this.lblTitleForeColor.Text = "标题栏文字颜色:";
            // 
            // dbNavBgColorDefault
            // 
            this.dbNavBgColorDefault.Location = new System.Drawing.Point(286, 218);
            this.dbNavBgColorDefault.Name = "dbNavBgColorDefault";
            this.dbNavBgColorDefault.Size = new System.Drawing.Size(47, 23);
            this.dbNavBgColorDefault.TabIndex = 14;
            this.dbNavBgColorDefault.Text = "默认";
            this.dbNavBgColorDefault.UseVisualStyleBackColor = true;
            this.dbNavBgColorDefault.Click += new System.EventHandler(this.dbNavBgColorDefault_Click);
            // 
            // dbTitleColorDefault
            // 
            this.dbTitleColorDefault.Location = new System.Drawing.Point(287, 15);
            this.dbTitleColorDefault.Name = "dbTitleColorDefault";
            this.dbTitleColorDefault.Size = new System.Drawing.Size(47, 23);
            this.dbTitleColorDefault.TabIndex = 10;
            this.dbTitleColorDefault.Text = "默认";
            this.dbTitleColorDefault.UseVisualStyleBackColor = true;
            this.dbTitleColorDefault.Click += new System.EventHandler(this.dbTitleColorDefault_Click);
            // 
            // dbTBgColorDefault
            // 
            this.dbTBgColorDefault.Location = new System.Drawing.Point(287, 160);
            this.dbTBgColorDefault.Name = "dbTBgColorDefault";
            this.dbTBgColorDefault.Size = new System.Drawing.Size(47, 23);
            this.dbTBgColorDefault.TabIndex = 8;
            this.dbTBgColorDefault.Text = "默认";
            this.dbTBgColorDefault.UseVisualStyleBackColor = true;
            this.dbTBgColorDefault.Click += new System.EventHandler(this.dbTBgColorDefault_Click);
            // 
            // btnNavBgColor
            // 
            this.btnNavBgColor.Location = new System.Drawing.Point(229, 218);
            this.btnNavBgColor.Name = "btnNavBgColor";
            this.btnNavBgColor.Size = new System.Drawing.Size(49, 23);
            this.btnNavBgColor.TabIndex = 13;
            this.btnNavBgColor.Text = "选择";
            this.btnNavBgColor.UseVisualStyleBackColor = true;
            this.btnNavBgColor.Click += new System.EventHandler(this.btnNavBgColor_Click);
            // 
            // btnTitleColor
            // 
            this.btnTitleColor.Location = new System.Drawing.Point(230, 15);
            this.btnTitleColor.Name = "btnTitleColor";
            this.btnTitleColor.Size = new System.Drawing.Size(49, 23);
            this.btnTitleColor.TabIndex = 9;
            this.btnTitleColor.Text = "选择";
            this.btnTitleColor.UseVisualStyleBackColor = true;
            this.btnTitleColor.Click += new System.EventHandler(this.btnTitleColor_Click);
            // 
            // btnTBgColor
            // 
            this.btnTBgColor.Location = new System.Drawing.Point(230, 160);
            this.btnTBgColor.Name = "btnTBgColor";
            this.btnTBgColor.Size = new System.Drawing.Size(49, 23);
            this.btnTBgColor.TabIndex = 7;
            this.btnTBgColor.Text = "选择";
            this.btnTBgColor.UseVisualStyleBackColor = true;
            this.btnTBgColor.Click += new System.EventHandler(this.btnTBgColor_Click);
            // 
            // txtLeftColor
            // 
            this.txtLeftColor.Location = new System.Drawing.Point(134, 219);
            this.txtLeftColor.Name = "txtLeftColor";
            this.txtLeftColor.ReadOnly = true;
            this.txtLeftColor.Size = new System.Drawing.Size(87, 21);
            this.txtLeftColor.TabIndex = 5;
            this.txtLeftColor.TabStop = false;
            // 
            // txtTitleBgColor
            // 
            this.txtTitleBgColor.Location = new System.Drawing.Point(135, 16);
            this.txtTitleBgColor.Name = "txtTitleBgColor";
            this.txtTitleBgColor.ReadOnly = true;
            this.txtTitleBgColor.Size = new System.Drawing.Size(87, 21);
            this.txtTitleBgColor.TabIndex = 4;
            this.txtTitleBgColor.TabStop = false;
            // 
            // txtBgColor
            // 
            this.txtBgColor.Location = new System.Drawing.Point(135, 162);
            this.txtBgColor.Name = "txtBgColor";
            this.txtBgColor.ReadOnly = true;
            this.txtBgColor.Size = new System.Drawing.Size(87, 21);
            this.txtBgColor.TabIndex = 3;
            this.txtBgColor.TabStop = false;
            // 
            // lblLeftColor
            // 
            this.lblLeftColor.AutoSize = true;
            this.lblLeftColor.Location = new System.Drawing.Point(42, 224);
            this.lblLeftColor.Name = "lblLeftColor";
            this.lblLeftColor.Size = new System.Drawing.Size(89, 12);
            this.lblLeftColor.TabIndex = 2;
            this.lblLeftColor.Text = "左侧模块颜色:";
            // 
            // lblTitleBgColor
            // 
            this.lblTitleBgColor.AutoSize = true;
            this.lblTitleBgColor.Location = new System.Drawing.Point(43, 22);
            this.lblTitleBgColor.Name = "lblTitleBgColor";
            this.lblTitleBgColor.Size = new System.Drawing.Size(89, 12);
            this.lblTitleBgColor.TabIndex = 1;
            this.lblTitleBgColor.Text = "标题栏背景色:";
            // 
            // lblBgColor
            // 
            this.lblBgColor.AutoSize = true;
            this.lblBgColor.Location = new System.Drawing.Point(43, 168);
            this.lblBgColor.Name = "lblBgColor";
            this.lblBgColor.Size = new System.Drawing.Size(89, 12);
            this.lblBgColor.TabIndex = 0;
            this.lblBgColor.Text = "主体背景色:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Location = new System.Drawing.Point(12, 433);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(343, 41);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = DraveVik.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(187, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = DraveVik.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(263, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 28;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 484);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSysSet";
            this.Load += new System.EventHandler(this.frmSetUp_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
