/*
 * Checks the three settings windows end to end: Load resets Ui, builds the form, runs its Load
 * handler and asserts no message box came up. Tests store values through TConfigFile.Instance
 * first, so the form must show them, then press buttons by handler name, answer colour and file
 * dialogs through Ui.OnDialog and save. Fresh reads config.ini back through a new TConfigFile,
 * which shows what was written to the file rather than what is held in memory.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo.Controls;
using Xunit;

namespace DraveVik.Tests
{
    // frmSysSet, frmNoteSet and frmSysPicSizeSet: the settings are shown, stored on OK in config.ini and
    // read back by a fresh TConfigFile as at the next start; cancel stores nothing
    public class SettingsTests
    {
        /// <summary>
        /// Clears messages, queued answers and the dialog handler left by an earlier test.
        /// </summary>
        public SettingsTests() { Ui.Reset(); }

        /// <summary>
        /// The same path Ui gives TConfigFile.
        /// </summary>
        static readonly string ConfigIni = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");

        // the settings as the next start reads them
        static TConfigFile Fresh()
        {
            // Passing true lets Activator use the non-public constructor; the shared Instance
            // would also show values that were only set in memory.
            return (TConfigFile)Activator.CreateInstance(typeof(TConfigFile), true);
        }

        /// <summary>
        /// The decimal ARGB text that config.ini and the colour text boxes use.
        /// </summary>
        static string Argb(Color c) { return c.ToArgb().ToString(); }

        // answers the colour dialog with a colour
        static void PickColour(Color c)
        {
            // The colour dialog is a modal form whose owner field holds the ColorDialog; setting
            // DialogResult closes it with the colour chosen.
            Ui.OnDialog = f => { ((ColorDialog)Ui.Get<CommonDialog>(f, "owner")).Color = c; f.DialogResult = DialogResult.OK; };
        }

        static T Load<T>(string load) where T : Form, new()
        {
            // Reset again, since one test loads several forms and LastMessage must reflect only
            // this Load.
            Ui.Reset();
            T form = new T();
            Ui.Click(form, load);
            Assert.Null(Ui.LastMessage);
            return form;
        }

        [Fact]
        public void MainWindowColoursAndPicturesAreShownAndKeptOnSave()
        {
            TConfigFile cfg = TConfigFile.Instance;
            cfg.TitleBgColor = Argb(Color.Navy);
            cfg.BGPath = "/old/bg.png";
            cfg.Save();

            frmSysSet form = Load<frmSysSet>("frmSetUp_Load");
            DefineLenTextBox title = Ui.Get<DefineLenTextBox>(form, "txtTitleBgColor");
            Assert.Equal(Argb(Color.Navy), title.Text);
            // The colour text box is also painted in the colour it names.
            Assert.Equal(Color.Navy.ToArgb(), title.BackColor.ToArgb());
            Assert.Equal("/old/bg.png", Ui.Get<TextBox>(form, "txtBGPath").Text);

            PickColour(Color.Green);
            // This button fills txtBgColor, which is stored as MainBgColor.
            Ui.Click(form, "btnTBgColor_Click");
            Assert.Equal(Argb(Color.Green), Ui.Get<DefineLenTextBox>(form, "txtBgColor").Text);
            // the status bar colour's 选择 button, clicked
            PickColour(Color.Purple);
            // The status colour button is pressed through its protected OnClick.
            Ui.Call(Ui.Get<Button>(form, "btnStatusColor"), "OnClick", EventArgs.Empty);
            string picture = Path.Combine(Ui.TempDir(), "mine.png");
            new Bitmap(4, 4).Save(picture);
            Ui.OnDialog = Ui.Pick(picture);
            // This button chooses the title bar picture, stored as TitleBGPath.
            Ui.Click(form, "button5_Click_1");
            Ui.Click(form, "btnSave_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            TConfigFile next = Fresh();
            Assert.Equal(Argb(Color.Green), next.MainBgColor);
            Assert.Equal(Argb(Color.Purple), next.StatusColor);
            Assert.Equal(picture, next.TitleBGPath);
            // Values the test never touched keep what was stored before the form opened.
            Assert.Equal(Argb(Color.Navy), next.TitleBgColor);
            Assert.Equal("/old/bg.png", next.BGPath);
            form.Dispose();
        }

        [Fact]
        public void ChoosingAPictureTakesOnlySupportedFilesAndCancelClearsIt()
        {
            frmSysSet form = Load<frmSysSet>("frmSetUp_Load");
            TextBox path = Ui.Get<TextBox>(form, "txtBGPath");
            path.Text = "/old/bg.png";
            string text = Path.Combine(Ui.TempDir(), "notes.txt");
            File.WriteAllText(text, "x");
            Ui.OnDialog = Ui.Pick(text);
            // A text file is not taken as a picture, so the old path stays.
            Ui.Click(form, "button2_Click");
            Assert.Equal("/old/bg.png", path.Text);

            Ui.OnDialog = f => f.DialogResult = DialogResult.Cancel;
            Ui.Click(form, "button2_Click");
            // Cancelling the picture dialog clears the path rather than keeping it.
            Assert.Equal("", path.Text);
            form.Dispose();
        }

        [Fact]
        public void NoteSettingsAreShownAndKeptOnOk()
        {
            TConfigFile cfg = TConfigFile.Instance;
            cfg.NoteTitleBackColor = Argb(Color.Maroon);
            cfg.DisplayNum = 3;
            cfg.Save();

            frmNoteSet form = Load<frmNoteSet>("frmNoteSet_Load");
            Assert.Equal(Argb(Color.Maroon), Ui.Get<DefineLenTextBox>(form, "txtTitleBackColor").Text);
            // The line count is shown in numNoteShowLineCount and stored as DisplayNum.
            Assert.Equal(3, Ui.Get<NumericUpDown>(form, "numNoteShowLineCount").Value);

            PickColour(Color.Orange);
            Ui.Click(form, "btnCustomMainBgColor_Click");
            // The remove button puts a default picture path in txtCustomBackground, and that text
            // is what gets stored.
            Ui.Click(form, "btnRemoveCustomBackground_Click");
            Ui.Get<NumericUpDown>(form, "numNoteShowLineCount").Value = 8;
            Ui.Click(form, "btnDone_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            TConfigFile next = Fresh();
            Assert.Equal(Argb(Color.Orange), next.NoteMainBgColor);
            Assert.Equal(Ui.Get<TextBox>(form, "txtCustomBackground").Text, next.NoteBGPath);
            Assert.Equal(8, next.DisplayNum);
            Assert.Equal(Argb(Color.Maroon), next.NoteTitleBackColor);
            form.Dispose();
        }

        [Fact]
        public void PictureSizeModeAndSizeAreShownAndKeptOnSave()
        {
            TConfigFile cfg = TConfigFile.Instance;
            cfg.PicSizeSet = PicSetType.Self;
            cfg.PicdefineWidth = 640;
            cfg.PicdefineHeight = 480;
            cfg.Save();

            frmSysPicSizeSet form = Load<frmSysPicSizeSet>("frmSysPicSizeSet_Load");
            // PicSetType.Self is shown as the custom radio button, with its width and height.
            Assert.True(Ui.Get<RadioButton>(form, "rdoCustom").Checked);
            Assert.Equal(640, Ui.Get<NumericUpDown>(form, "nudWidth").Value);
            Assert.Equal(480, Ui.Get<NumericUpDown>(form, "nudHeight").Value);
            Assert.NotNull(form.Icon);

            Ui.Get<NumericUpDown>(form, "nudWidth").Value = 800;
            Ui.Get<NumericUpDown>(form, "nudHeight").Value = 300;
            Ui.Click(form, "btnSave_Click");
            // Saving confirms with string table message 16638.
            Assert.Equal(StringTable.StringTable.GetMessage(16638), Ui.LastMessage);
            TConfigFile next = Fresh();
            Assert.Equal(PicSetType.Self, next.PicSizeSet);
            Assert.Equal(800, next.PicdefineWidth);
            Assert.Equal(300, next.PicdefineHeight);

            form = Load<frmSysPicSizeSet>("frmSysPicSizeSet_Load");
            Ui.Get<RadioButton>(form, "rdoOrigin").Checked = true;
            Ui.Click(form, "btnSave_Click");
            Assert.Equal(PicSetType.Origin, Fresh().PicSizeSet);

            form = Load<frmSysPicSizeSet>("frmSysPicSizeSet_Load");
            // With Origin stored, the custom size group is disabled on load.
            Assert.False(Ui.Get<GroupBox>(form, "grpCustomSize").Enabled);
            Ui.Get<RadioButton>(form, "rdoDefault").Checked = true;
            Ui.Click(form, "btnSave_Click");
            next = Fresh();
            Assert.Equal(PicSetType.Define, next.PicSizeSet);
            // The default choice stores 1024×768 whatever size was stored before, here 800×300.
            Assert.Equal(1024, next.PicdefineWidth);
            Assert.Equal(768, next.PicdefineHeight);
        }

        [Fact]
        public void CancelStoresNothing()
        {
            // Saving first makes config.ini match Instance, so any later write would change the
            // snapshot.
            TConfigFile.Instance.Save();
            string saved = File.ReadAllText(ConfigIni);

            frmSysSet sys = Load<frmSysSet>("frmSetUp_Load");
            PickColour(Color.Teal);
            Ui.Click(sys, "btnTitleColor_Click");
            // btnExit leaves the chosen teal colour unsaved.
            Ui.Click(sys, "btnExit_Click");

            frmNoteSet note = Load<frmNoteSet>("frmNoteSet_Load");
            Ui.Get<NumericUpDown>(note, "numNoteShowLineCount").Value = 17;
            Ui.Click(note, "btnCancel_Click");

            // 关闭 and Escape (the form's CancelButton)
            frmSysPicSizeSet pic = Load<frmSysPicSizeSet>("frmSysPicSizeSet_Load");
            Ui.Get<RadioButton>(pic, "rdoOrigin").Checked = true;
            Ui.Click(pic, "btnClose_Click");
            pic = Load<frmSysPicSizeSet>("frmSysPicSizeSet_Load");
            Ui.Get<RadioButton>(pic, "rdoOrigin").Checked = true;
            // The form's CancelButton, pressed as Escape would.
            Ui.Call(pic.CancelButton, "OnClick", EventArgs.Empty);

            // None of the four ways out wrote to the file or showed a message.
            Assert.Equal(saved, File.ReadAllText(ConfigIni));
            Assert.Null(Ui.LastMessage);
            Ui.OnDialog = f => f.DialogResult = DialogResult.Cancel;
            // A cancelled colour dialog returns the colour it was given.
            Assert.Equal(Color.Teal, TDialog.showColorDialog(Color.Teal));
        }

        [Fact]
        public void DefaultButtonsNamePicturesShippedBesideTheProgram()
        {
            frmSysSet sys = Load<frmSysSet>("frmSetUp_Load");
            frmNoteSet note = Load<frmNoteSet>("frmNoteSet_Load");
            var buttons = new[]
            {
                Tuple.Create<Form, string, string>(sys, "button6_Click", "txtBGPath"),
                Tuple.Create<Form, string, string>(sys, "button6_Click_1", "txtTitleBGPath"),
                Tuple.Create<Form, string, string>(sys, "button3_Click", "txtNAVBGPath"),
                Tuple.Create<Form, string, string>(sys, "button2_Click_2", "txtStatusBGPath"),
                Tuple.Create<Form, string, string>(note, "btnRemoveCustomBackground_Click", "txtCustomBackground"),
                Tuple.Create<Form, string, string>(note, "btnClearCustomTitleBgIcon_Click", "txtCustomTitleBgIcon"),
            };
            foreach (var b in buttons)
            {
                // Each button fills its text box with a default picture path.
                Ui.Click(b.Item1, b.Item2);
                string path = Ui.Get<TextBox>(b.Item1, b.Item3).Text;
                // the test host runs from another folder than the program: the same name beside the program
                Assert.StartsWith(Application.StartupPath + "/", path);
                // For example, "<StartupPath>/x.png" becomes the base directory followed by
                // "/x.png", the copy shipped beside the tests.
                path = AppDomain.CurrentDomain.BaseDirectory + path.Substring(Application.StartupPath.Length);
                // The file must load as a picture with a nonzero width.
                using (Bitmap bmp = new Bitmap(path)) Assert.True(bmp.Width > 0, path);
            }
        }
    }
}
