/*
 * A Windows Forms dialog that lets a user set an alarm for a memo and save it as a TMemoAlarm
 * record. The caller passes the memo identifier and the user through setInfo and SetUserInfo
 * before the user submits. Load fills in the date and time and syncs the group enablement with the
 * switch. The repeat-type combo chooses which schedule group is visible. Submit encodes the chosen
 * schedule into alarmtype and alarmdate and calls Add, and any exception is shown in an error box.
 */
namespace DraveVik
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using com.PelraVo;
    using com.PelraVo.Common;
    using com.PelraVo.Controls;
    using DraveVik.Model;

    public class frmAlarmInfoSet : Form
    {
        /// <summary>
        /// Stays empty unless setInfo runs first. btnSubmit_Click copies it into memeguid without
        /// checking it.
        /// </summary>
        private string MemoGuid = "";
        /// <summary>
        /// Replaced by SetUserInfo. Its username fills both memousername and updateuser when the
        /// alarm is saved.
        /// </summary>
        private TUser user = new TUser();

        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private Label lblAlarm;
        private Switch swAlarm;
        private GroupBox grpTime;
        private TLedNumberSelect ledMinute;
        private TLedNumberSelect ledHour;
        private Label lblColon;
        private GroupBox grpDate;
        private DateTimePicker dtpDate;
        private GroupBox grpWeek;
        private CheckBox chkEveryDay;
        private CheckBox chkWednesday;
        private CheckBox chkTuesday;
        private CheckBox chkMonday;
        private CheckBox chkSunday;
        private CheckBox chkSaturday;
        private CheckBox chkFriday;
        private CheckBox chkThursday;
        private GroupBox grpMonth;
        private CheckBox chkAugust;
        private CheckBox chkJuly;
        private CheckBox chkJune;
        private CheckBox chkMay;
        private CheckBox chkApril;
        private CheckBox chkMarch;
        private CheckBox chkFebruary;
        private CheckBox chkJanuary;
        private CheckBox chkDecember;
        private CheckBox chkNovember;
        private CheckBox chkOctober;
        private CheckBox chkSeptember;
        private CheckBox chkAllMonths;
        private Label lblDay;
        private ComboBox cboDay;
        private GroupBox grpRepeat;
        private ComboBox cboRepeatType;
        private GroupBox grpRing;
        private ComboBox cboRing;
        private Button btnStop;
        private Button btnPlay;
        private GroupBox grpButtons;
        private Button btnSubmit;
        private Button btnCancel;
        private Button btnSelectRing;
        private CheckBox chkWorkday;

        public frmAlarmInfoSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the memo identifier that btnSubmit_Click attaches to the alarm. Call it before
        /// the dialog is submitted.
        /// </summary>
        public void setInfo(string memoguid)
        {
            MemoGuid = memoguid;
        }

        /// <summary>
        /// Swaps in the user whose name is stamped on the saved alarm as owner and updater.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        private void frmAlarmInfoSet_Load(object sender, EventArgs e)
        {
            dtpDate.Format = DateTimePickerFormat.Custom;
            // The same message-1936 format is used again in btnSubmit_Click to turn the picked
            // date into alarmDate. That text is then re-read by DateTime.Parse in the one-time
            // case, so the format must stay parseable.
            dtpDate.CustomFormat = StringTable.StringTable.GetMessage(1936);
            // Five minutes ahead lets the one-time check pass if the user submits at once.
            // AddMinutes also rolls the date, so at 23:57 the picker gets the next day and the
            // LEDs show 0 and 2.
            DateTime alarmDefault = DateTime.Now.AddMinutes(5);
            dtpDate.Value = alarmDefault;
            ledHour.Value = alarmDefault.Hour;
            ledMinute.Value = alarmDefault.Minute;
            // Changing the index from none to 0 raises SelectedIndexChanged, so the handler shows
            // the date group at the shared position.
            cboRepeatType.SelectedIndex = 0;
            cboDay.SelectedIndex = 0;
            // Called directly so the groups' enabled state matches the switch's value at load, not
            // only after the user toggles it.
            swAlarm_CheckedChanged(swAlarm, EventArgs.Empty);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Turns all seven groups on or off together. grpButtons is among them, so Submit cannot be
        /// clicked while the switch is off.
        /// </summary>
        private void swAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (swAlarm.Checked)
            {
                grpButtons.Enabled = true;
                grpWeek.Enabled = true;
                grpMonth.Enabled = true;
                grpDate.Enabled = true;
                grpRing.Enabled = true;
                grpTime.Enabled = true;
                grpRepeat.Enabled = true;
                return;
            }
            grpButtons.Enabled = false;
            grpWeek.Enabled = false;
            grpMonth.Enabled = false;
            grpDate.Enabled = false;
            grpRing.Enabled = false;
            grpTime.Enabled = false;
            grpRepeat.Enabled = false;

        }

        /// <summary>
        /// Index 0 shows the date group, 1 the week group and 2 the month group, and any other
        /// index falls back to the date group. The visible group is moved to (14,189) because the
        /// designer places the groups at different spots.
        /// </summary>
        private void cboRepeatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboRepeatType.SelectedIndex == 0)
            {
                grpDate.Visible = true;
                grpMonth.Visible = false;
                grpWeek.Visible = false;
                grpDate.Location = new Point(14, 189);
                return;
            }
            if (cboRepeatType.SelectedIndex == 1)
            {
                grpDate.Visible = false;
                grpMonth.Visible = false;
                grpWeek.Visible = true;
                grpWeek.Location = new Point(14, 189);
                return;
            }
            if (cboRepeatType.SelectedIndex == 2)
            {
                grpDate.Visible = false;
                grpMonth.Visible = true;
                grpWeek.Visible = false;
                grpMonth.Location = new Point(14, 189);
                return;
            }
            grpDate.Visible = true;
            grpMonth.Visible = false;
            grpWeek.Visible = false;
            grpDate.Location = new Point(14, 189);

        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Any exception from parsing or Add lands in the catch. In that case the form stays
            // open and nothing reports success.
            try
            {
                TMemoAlarm memoAlarm = new TMemoAlarm();
                memoAlarm.memeguid = MemoGuid;
                memoAlarm.memousername = user.username;
                // A new alarm is always saved with alarmisexpire set to 0.
                memoAlarm.alarmisexpire = 0;
                memoAlarm.updatedate = TDate.getNowDateTime();
                memoAlarm.updateuser = user.username;

                string alarmDate = dtpDate.Value.ToString(StringTable.StringTable.GetMessage(1936));
                string alarmTime = "";
                string HourS;
                string MinuteS;
                {
                    // Pads by hand to two digits, so hour 7 and minute 5 become "07" and "05",
                    // giving "07:05:00".
                    HourS = ledHour.Value.ToString();
                    if (ledHour.Value < 10)
                    {
                        HourS = "0" + HourS;
                    }

                    MinuteS = ledMinute.Value.ToString();
                    if (ledMinute.Value < 10)
                    {
                        MinuteS = "0" + MinuteS;
                    }

                    alarmTime = alarmTime + HourS + ":" + MinuteS + ":00";
                    memoAlarm.alarmtime = alarmTime;
                    switch (cboRepeatType.SelectedIndex)
                    {
                        case 0:
                            {
                                // The current time is cut to the minute before comparing. If now
                                // is 10:03:40, an alarm at 10:03 compares equal and is rejected,
                                // while 10:04 is accepted.
                                var myalarm = DateTime.Parse(alarmDate + " " + alarmTime);
                                var mynow = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:00"));
                                if (myalarm.CompareTo(mynow) <= 0)
                                {
                                    TMsgBox.showMsg("设置的时间不能小于当前时间！");
                                    return;
                                }

                                // Type 1 stores the formatted date in alarmdate, and the time goes
                                // in alarmtime.
                                memoAlarm.alarmtype = 1;
                                memoAlarm.alarmdate = alarmDate;
                                memoAlarm.Add();
                                break;
                            }
                        case 1:
                            {
                                // Type 2 needs the every-day box and all seven day boxes checked.
                                // Unchecking a day does not clear chkEveryDay, because its handler
                                // acts only when checked, so an unchecked day leads to type 3.
                                if (chkEveryDay.Checked && chkSunday.Checked && chkMonday.Checked && chkTuesday.Checked && chkWednesday.Checked && chkThursday.Checked && chkFriday.Checked && chkSaturday.Checked)
                                {
                                    memoAlarm.alarmtype = 2;
                                    memoAlarm.Add();
                                }
                                else
                                {
                                    memoAlarm.alarmtype = 3;
                                    // Appends digits from 0 for Sunday to 6 for Saturday, in that
                                    // order. Monday, Wednesday and Friday give "135".
                                    string weekdays = "";
                                    if (chkSunday.Checked)
                                    {
                                        weekdays = weekdays + "0";
                                    }

                                    if (chkMonday.Checked)
                                    {
                                        weekdays = weekdays + "1";
                                    }

                                    if (chkTuesday.Checked)
                                    {
                                        weekdays = weekdays + "2";
                                    }

                                    if (chkWednesday.Checked)
                                    {
                                        weekdays = weekdays + "3";
                                    }

                                    if (chkThursday.Checked)
                                    {
                                        weekdays = weekdays + "4";
                                    }

                                    if (chkFriday.Checked)
                                    {
                                        weekdays = weekdays + "5";
                                    }

                                    if (chkSaturday.Checked)
                                    {
                                        weekdays = weekdays + "6";
                                    }

                                    // With no day checked, the method returns before Add and
                                    // before the success message, so the dialog stays open.
                                    if (weekdays == "")
                                    {
                                        TMsgBox.showMsg("至少选择一天");
                                        return;
                                    }

                                    memoAlarm.alarmdate = weekdays;
                                    memoAlarm.Add();
                                }

                                break;
                            }
                        case 2:
                            {
                                // Each checked month appends "MM-01 " plus the cboDay text, with
                                // no separator. January and March with day "5" give "01-01 503-01
                                // 5".
                                memoAlarm.alarmtype = 4;
                                string months = "";
                                if (chkJanuary.Checked)
                                {
                                    months = months + "01-01 " + cboDay.Text;
                                }

                                if (chkFebruary.Checked)
                                {
                                    months = months + "02-01 " + cboDay.Text;
                                }

                                if (chkMarch.Checked)
                                {
                                    months = months + "03-01 " + cboDay.Text;
                                }

                                if (chkApril.Checked)
                                {
                                    months = months + "04-01 " + cboDay.Text;
                                }

                                if (chkMay.Checked)
                                {
                                    months = months + "05-01 " + cboDay.Text;
                                }

                                if (chkJune.Checked)
                                {
                                    months = months + "06-01 " + cboDay.Text;
                                }

                                if (chkJuly.Checked)
                                {
                                    months = months + "07-01 " + cboDay.Text;
                                }

                                if (chkAugust.Checked)
                                {
                                    months = months + "08-01 " + cboDay.Text;
                                }

                                if (chkSeptember.Checked)
                                {
                                    months = months + "09-01 " + cboDay.Text;
                                }

                                if (chkOctober.Checked)
                                {
                                    months = months + "10-01 " + cboDay.Text;
                                }

                                if (chkNovember.Checked)
                                {
                                    months = months + "11-01 " + cboDay.Text;
                                }

                                if (chkDecember.Checked)
                                {
                                    months = months + "12-01 " + cboDay.Text;
                                }

                                // With no month checked, nothing is saved and the dialog stays
                                // open.
                                if (months == "")
                                {
                                    TMsgBox.showMsg("至少选择一个月");
                                    return;
                                }

                                memoAlarm.alarmdate = months;
                                memoAlarm.Add();
                                break;
                            }
                        // Type 5 stores the formatted date like type 1, but skips the past-time
                        // check.
                        case 3:
                            {
                                memoAlarm.alarmtype = 5;
                                memoAlarm.alarmdate = alarmDate;
                                memoAlarm.Add();
                                break;
                            }
                    }

                    // Reached for every case that did not return early. Items 0 to 3 of the
                    // drop-down list each have a case.
                    TMsgBox.showMsg("设置成功");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception message, and the dialog stays open so the user can
                // retry.
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Checking it selects Monday to Friday and clears Saturday and Sunday. Unchecking it
        /// changes nothing. If every-day is already checked, this leaves chkEveryDay on, so submit
        /// saves type 3 with "12345".
        /// </summary>
        private void chkWorkday_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWorkday.Checked)
            {
                chkWednesday.Checked = true;
                chkMonday.Checked = true;
                chkTuesday.Checked = true;
                chkThursday.Checked = true;
                chkFriday.Checked = true;
                chkSaturday.Checked = false;
                chkSunday.Checked = false;
            }
        }

        /// <summary>
        /// Only acts when checked, and sets all day boxes and the workday box.
        /// </summary>
        private void chkEveryDay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEveryDay.Checked)
            {
                chkWednesday.Checked = true;
                chkMonday.Checked = true;
                chkTuesday.Checked = true;
                chkThursday.Checked = true;
                chkFriday.Checked = true;
                // If workday was off, setting it raises chkWorkday_CheckedChanged, which clears
                // Saturday and Sunday. The two lines after it must stay below this one to check
                // those days again.
                chkWorkday.Checked = true;
                chkSaturday.Checked = true;
                chkSunday.Checked = true;
            }
        }

        /// <summary>
        /// Checking it checks all twelve months. Unchecking it leaves the month boxes as they are.
        /// </summary>
        private void chkAllMonths_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllMonths.Checked)
            {
                chkJanuary.Checked = true;
                chkFebruary.Checked = true;
                chkMarch.Checked = true;
                chkApril.Checked = true;
                chkMay.Checked = true;
                chkJune.Checked = true;
                chkJuly.Checked = true;
                chkAugust.Checked = true;
                chkSeptember.Checked = true;
                chkOctober.Checked = true;
                chkNovember.Checked = true;
                chkDecember.Checked = true;
            }
        }

        /// <summary>
        /// Disposes the designer container and then the form's own resources through the base
        /// class.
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
        /// Builds and lays out every control and wires the event handlers. All day and month boxes
        /// start checked, and the date, week and month groups start hidden. Captions and cboDay
        /// entries from the seventh onward come from StringTable messages.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAlarmInfoSet));
            lblAlarm = new Label();
            swAlarm = new Switch();
            grpTime = new GroupBox();
            ledMinute = new TLedNumberSelect();
            ledHour = new TLedNumberSelect();
            lblColon = new Label();
            grpDate = new GroupBox();
            dtpDate = new DateTimePicker();
            grpMonth = new GroupBox();
            cboDay = new ComboBox();
            lblDay = new Label();
            chkAllMonths = new CheckBox();
            chkDecember = new CheckBox();
            chkNovember = new CheckBox();
            chkOctober = new CheckBox();
            chkSeptember = new CheckBox();
            chkAugust = new CheckBox();
            chkJuly = new CheckBox();
            chkJune = new CheckBox();
            chkMay = new CheckBox();
            chkApril = new CheckBox();
            chkMarch = new CheckBox();
            chkFebruary = new CheckBox();
            chkJanuary = new CheckBox();
            grpWeek = new GroupBox();
            chkWorkday = new CheckBox();
            chkSunday = new CheckBox();
            chkSaturday = new CheckBox();
            chkFriday = new CheckBox();
            chkThursday = new CheckBox();
            chkWednesday = new CheckBox();
            chkTuesday = new CheckBox();
            chkMonday = new CheckBox();
            chkEveryDay = new CheckBox();
            grpRepeat = new GroupBox();
            cboRepeatType = new ComboBox();
            grpRing = new GroupBox();
            btnSelectRing = new Button();
            btnStop = new Button();
            btnPlay = new Button();
            cboRing = new ComboBox();
            grpButtons = new GroupBox();
            btnSubmit = new Button();
            btnCancel = new Button();
            grpTime.SuspendLayout();
            grpDate.SuspendLayout();
            grpMonth.SuspendLayout();
            grpWeek.SuspendLayout();
            grpRepeat.SuspendLayout();
            grpRing.SuspendLayout();
            grpButtons.SuspendLayout();
            SuspendLayout();
            // lblAlarm
            lblAlarm.AutoSize = true;
            lblAlarm.Location = new Point(21, 19);
            lblAlarm.Name = "lblAlarm";
            lblAlarm.Size = new Size(53, 12);
            lblAlarm.TabIndex = 2;
            lblAlarm.Text = StringTable.StringTable.GetMessage(2246);
            // swAlarm
            swAlarm.BackColor = Color.Transparent;
            swAlarm.Checked = false;
            swAlarm.FalseColor = Color.FromArgb(189, 189, 189);
            swAlarm.Location = new Point(79, 14);
            swAlarm.Name = "swAlarm";
            swAlarm.Size = new Size(57, 21);
            swAlarm.SwitchType = SwitchType.Ellipse;
            swAlarm.TabIndex = 8;
            swAlarm.Texts = null;
            swAlarm.TrueColor = Color.FromArgb(255, 77, 59);
            swAlarm.CheckedChanged += new EventHandler(swAlarm_CheckedChanged);
            // grpTime
            grpTime.Controls.Add(ledMinute);
            grpTime.Controls.Add(ledHour);
            grpTime.Controls.Add(lblColon);
            grpTime.Location = new Point(14, 44);
            grpTime.Name = "grpTime";
            grpTime.Size = new Size(243, 139);
            grpTime.TabIndex = 11;
            grpTime.TabStop = false;
            grpTime.Text = StringTable.StringTable.GetMessage(2298);
            // ledMinute
            ledMinute.BackColor = SystemColors.Control;
            ledMinute.BorderStyle = BorderStyle.FixedSingle;
            ledMinute.Location = new Point(142, 17);
            ledMinute.Maximum = 59;
            ledMinute.Minimum = 0;
            ledMinute.Name = "ledMinute";
            ledMinute.Size = new Size(91, 110);
            ledMinute.TabIndex = 1;
            ledMinute.Value = 0;
            // ledHour
            ledHour.BackColor = SystemColors.Control;
            ledHour.BorderStyle = BorderStyle.FixedSingle;
            ledHour.Location = new Point(11, 17);
            ledHour.Maximum = 23;
            ledHour.Minimum = 0;
            ledHour.Name = "ledHour";
            ledHour.Size = new Size(91, 110);
            ledHour.TabIndex = 0;
            ledHour.Value = 0;
            // lblColon
            lblColon.AutoSize = true;
            lblColon.Font = new Font(StringTable.StringTable.GetMessage(190), 72f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblColon.Location = new Point(82, 16);
            lblColon.Name = "lblColon";
            lblColon.Size = new Size(90, 97);
            lblColon.TabIndex = 15;
            lblColon.Text = ":";
            // grpDate
            grpDate.Controls.Add(dtpDate);
            grpDate.Location = new Point(287, 72);
            grpDate.Name = "grpDate";
            grpDate.Size = new Size(243, 111);
            grpDate.TabIndex = 12;
            grpDate.TabStop = false;
            grpDate.Text = StringTable.StringTable.GetMessage(2368);
            grpDate.Visible = false;
            // dtpDate
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.Location = new Point(11, 32);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new Size(222, 21);
            dtpDate.TabIndex = 0;
            // grpMonth
            grpMonth.Controls.Add(cboDay);
            grpMonth.Controls.Add(lblDay);
            grpMonth.Controls.Add(chkAllMonths);
            grpMonth.Controls.Add(chkDecember);
            grpMonth.Controls.Add(chkNovember);
            grpMonth.Controls.Add(chkOctober);
            grpMonth.Controls.Add(chkSeptember);
            grpMonth.Controls.Add(chkAugust);
            grpMonth.Controls.Add(chkJuly);
            grpMonth.Controls.Add(chkJune);
            grpMonth.Controls.Add(chkMay);
            grpMonth.Controls.Add(chkApril);
            grpMonth.Controls.Add(chkMarch);
            grpMonth.Controls.Add(chkFebruary);
            grpMonth.Controls.Add(chkJanuary);
            grpMonth.Location = new Point(14, 189);
            grpMonth.Name = "grpMonth";
            grpMonth.Size = new Size(243, 111);
            grpMonth.TabIndex = 14;
            grpMonth.TabStop = false;
            grpMonth.Text = StringTable.StringTable.GetMessage(2368);
            grpMonth.Visible = false;
            // cboDay
            cboDay.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDay.FormattingEnabled = true;
            cboDay.Items.AddRange(new object[]
            {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                StringTable.StringTable.GetMessage(2420),
                StringTable.StringTable.GetMessage(2426),
                StringTable.StringTable.GetMessage(2432),
                StringTable.StringTable.GetMessage(2438),
                StringTable.StringTable.GetMessage(2446),
                StringTable.StringTable.GetMessage(2454),
                StringTable.StringTable.GetMessage(2462),
                StringTable.StringTable.GetMessage(2470),
                StringTable.StringTable.GetMessage(2478),
                StringTable.StringTable.GetMessage(2486),
                StringTable.StringTable.GetMessage(2494),
                StringTable.StringTable.GetMessage(2502),
                StringTable.StringTable.GetMessage(2510),
                StringTable.StringTable.GetMessage(2518),
                StringTable.StringTable.GetMessage(2526),
                StringTable.StringTable.GetMessage(2534),
                StringTable.StringTable.GetMessage(2542),
                StringTable.StringTable.GetMessage(2550),
                StringTable.StringTable.GetMessage(2558),
                StringTable.StringTable.GetMessage(2566),
                StringTable.StringTable.GetMessage(2574),
                StringTable.StringTable.GetMessage(2582),
                StringTable.StringTable.GetMessage(2590),
                StringTable.StringTable.GetMessage(2598),
                StringTable.StringTable.GetMessage(2606)
            });
            cboDay.Location = new Point(130, 79);
            cboDay.Name = "cboDay";
            cboDay.Size = new Size(60, 20);
            cboDay.TabIndex = 14;
            // lblDay
            lblDay.AutoSize = true;
            lblDay.Location = new Point(67, 83);
            lblDay.Name = "lblDay";
            lblDay.Size = new Size(65, 12);
            lblDay.TabIndex = 13;
            lblDay.Text = StringTable.StringTable.GetMessage(2630);
            // chkAllMonths
            chkAllMonths.AutoSize = true;
            chkAllMonths.Checked = true;
            chkAllMonths.CheckState = CheckState.Checked;
            chkAllMonths.Location = new Point(16, 83);
            chkAllMonths.Name = "chkAllMonths";
            chkAllMonths.Size = new Size(48, 16);
            chkAllMonths.TabIndex = 12;
            chkAllMonths.Text = StringTable.StringTable.GetMessage(2660);
            chkAllMonths.UseVisualStyleBackColor = true;
            chkAllMonths.CheckedChanged += new EventHandler(chkAllMonths_CheckedChanged);
            // chkDecember
            chkDecember.AutoSize = true;
            chkDecember.Checked = true;
            chkDecember.CheckState = CheckState.Checked;
            chkDecember.Location = new Point(179, 59);
            chkDecember.Name = "chkDecember";
            chkDecember.Size = new Size(60, 16);
            chkDecember.TabIndex = 11;
            chkDecember.Text = StringTable.StringTable.GetMessage(2684);
            chkDecember.UseVisualStyleBackColor = true;
            // chkNovember
            chkNovember.AutoSize = true;
            chkNovember.Checked = true;
            chkNovember.CheckState = CheckState.Checked;
            chkNovember.Location = new Point(125, 59);
            chkNovember.Name = "chkNovember";
            chkNovember.Size = new Size(60, 16);
            chkNovember.TabIndex = 10;
            chkNovember.Text = StringTable.StringTable.GetMessage(2710);
            chkNovember.UseVisualStyleBackColor = true;
            // chkOctober
            chkOctober.AutoSize = true;
            chkOctober.Checked = true;
            chkOctober.CheckState = CheckState.Checked;
            chkOctober.Location = new Point(71, 59);
            chkOctober.Name = "chkOctober";
            chkOctober.Size = new Size(48, 16);
            chkOctober.TabIndex = 9;
            chkOctober.Text = StringTable.StringTable.GetMessage(2736);
            chkOctober.UseVisualStyleBackColor = true;
            // chkSeptember
            chkSeptember.AutoSize = true;
            chkSeptember.Checked = true;
            chkSeptember.CheckState = CheckState.Checked;
            chkSeptember.Location = new Point(17, 59);
            chkSeptember.Name = "chkSeptember";
            chkSeptember.Size = new Size(48, 16);
            chkSeptember.TabIndex = 8;
            chkSeptember.Text = StringTable.StringTable.GetMessage(2760);
            chkSeptember.UseVisualStyleBackColor = true;
            // chkAugust
            chkAugust.AutoSize = true;
            chkAugust.Checked = true;
            chkAugust.CheckState = CheckState.Checked;
            chkAugust.Location = new Point(179, 37);
            chkAugust.Name = "chkAugust";
            chkAugust.Size = new Size(48, 16);
            chkAugust.TabIndex = 7;
            chkAugust.Text = StringTable.StringTable.GetMessage(2784);
            chkAugust.UseVisualStyleBackColor = true;
            // chkJuly
            chkJuly.AutoSize = true;
            chkJuly.Checked = true;
            chkJuly.CheckState = CheckState.Checked;
            chkJuly.Location = new Point(125, 37);
            chkJuly.Name = "chkJuly";
            chkJuly.Size = new Size(48, 16);
            chkJuly.TabIndex = 6;
            chkJuly.Text = StringTable.StringTable.GetMessage(2810);
            chkJuly.UseVisualStyleBackColor = true;
            // chkJune
            chkJune.AutoSize = true;
            chkJune.Checked = true;
            chkJune.CheckState = CheckState.Checked;
            chkJune.Location = new Point(71, 37);
            chkJune.Name = "chkJune";
            chkJune.Size = new Size(48, 16);
            chkJune.TabIndex = 5;
            chkJune.Text = StringTable.StringTable.GetMessage(2834);
            chkJune.UseVisualStyleBackColor = true;
            // chkMay
            chkMay.AutoSize = true;
            chkMay.Checked = true;
            chkMay.CheckState = CheckState.Checked;
            chkMay.Location = new Point(17, 37);
            chkMay.Name = "chkMay";
            chkMay.Size = new Size(48, 16);
            chkMay.TabIndex = 4;
            chkMay.Text = StringTable.StringTable.GetMessage(2858);
            chkMay.UseVisualStyleBackColor = true;
            // chkApril
            chkApril.AutoSize = true;
            chkApril.Checked = true;
            chkApril.CheckState = CheckState.Checked;
            chkApril.Location = new Point(179, 16);
            chkApril.Name = "chkApril";
            chkApril.Size = new Size(48, 16);
            chkApril.TabIndex = 3;
            chkApril.Text = StringTable.StringTable.GetMessage(2882);
            chkApril.UseVisualStyleBackColor = true;
            // chkMarch
            chkMarch.AutoSize = true;
            chkMarch.Checked = true;
            chkMarch.CheckState = CheckState.Checked;
            chkMarch.Location = new Point(125, 16);
            chkMarch.Name = "chkMarch";
            chkMarch.Size = new Size(48, 16);
            chkMarch.TabIndex = 2;
            chkMarch.Text = StringTable.StringTable.GetMessage(2906);
            chkMarch.UseVisualStyleBackColor = true;
            // chkFebruary
            chkFebruary.AutoSize = true;
            chkFebruary.Checked = true;
            chkFebruary.CheckState = CheckState.Checked;
            chkFebruary.Location = new Point(71, 16);
            chkFebruary.Name = "chkFebruary";
            chkFebruary.Size = new Size(48, 16);
            chkFebruary.TabIndex = 1;
            chkFebruary.Text = StringTable.StringTable.GetMessage(2930);
            chkFebruary.UseVisualStyleBackColor = true;
            // chkJanuary
            chkJanuary.AutoSize = true;
            chkJanuary.Checked = true;
            chkJanuary.CheckState = CheckState.Checked;
            chkJanuary.Location = new Point(17, 16);
            chkJanuary.Name = "chkJanuary";
            chkJanuary.Size = new Size(48, 16);
            chkJanuary.TabIndex = 0;
            chkJanuary.Text = StringTable.StringTable.GetMessage(2954);
            chkJanuary.UseVisualStyleBackColor = true;
            // grpWeek
            grpWeek.Controls.Add(chkWorkday);
            grpWeek.Controls.Add(chkSunday);
            grpWeek.Controls.Add(chkSaturday);
            grpWeek.Controls.Add(chkFriday);
            grpWeek.Controls.Add(chkThursday);
            grpWeek.Controls.Add(chkWednesday);
            grpWeek.Controls.Add(chkTuesday);
            grpWeek.Controls.Add(chkMonday);
            grpWeek.Controls.Add(chkEveryDay);
            grpWeek.Location = new Point(287, 205);
            grpWeek.Name = "grpWeek";
            grpWeek.Size = new Size(243, 111);
            grpWeek.TabIndex = 13;
            grpWeek.TabStop = false;
            grpWeek.Text = StringTable.StringTable.GetMessage(2368);
            grpWeek.Visible = false;
            // chkWorkday
            chkWorkday.AutoSize = true;
            chkWorkday.Checked = true;
            chkWorkday.CheckState = CheckState.Checked;
            chkWorkday.Location = new Point(18, 67);
            chkWorkday.Name = "chkWorkday";
            chkWorkday.Size = new Size(60, 16);
            chkWorkday.TabIndex = 8;
            chkWorkday.Text = StringTable.StringTable.GetMessage(3006);
            chkWorkday.UseVisualStyleBackColor = true;
            chkWorkday.CheckedChanged += new EventHandler(chkWorkday_CheckedChanged);
            // chkSunday
            chkSunday.AutoSize = true;
            chkSunday.Checked = true;
            chkSunday.CheckState = CheckState.Checked;
            chkSunday.Location = new Point(180, 45);
            chkSunday.Name = "chkSunday";
            chkSunday.Size = new Size(48, 16);
            chkSunday.TabIndex = 7;
            chkSunday.Text = StringTable.StringTable.GetMessage(3032);
            chkSunday.UseVisualStyleBackColor = true;
            // chkSaturday
            chkSaturday.AutoSize = true;
            chkSaturday.Checked = true;
            chkSaturday.CheckState = CheckState.Checked;
            chkSaturday.Location = new Point(126, 45);
            chkSaturday.Name = "chkSaturday";
            chkSaturday.Size = new Size(48, 16);
            chkSaturday.TabIndex = 6;
            chkSaturday.Text = StringTable.StringTable.GetMessage(3056);
            chkSaturday.UseVisualStyleBackColor = true;
            // chkFriday
            chkFriday.AutoSize = true;
            chkFriday.Checked = true;
            chkFriday.CheckState = CheckState.Checked;
            chkFriday.Location = new Point(72, 45);
            chkFriday.Name = "chkFriday";
            chkFriday.Size = new Size(48, 16);
            chkFriday.TabIndex = 5;
            chkFriday.Text = StringTable.StringTable.GetMessage(3080);
            chkFriday.UseVisualStyleBackColor = true;
            // chkThursday
            chkThursday.AutoSize = true;
            chkThursday.Checked = true;
            chkThursday.CheckState = CheckState.Checked;
            chkThursday.Location = new Point(18, 45);
            chkThursday.Name = "chkThursday";
            chkThursday.Size = new Size(48, 16);
            chkThursday.TabIndex = 4;
            chkThursday.Text = StringTable.StringTable.GetMessage(3106);
            chkThursday.UseVisualStyleBackColor = true;
            // chkWednesday
            chkWednesday.AutoSize = true;
            chkWednesday.Checked = true;
            chkWednesday.CheckState = CheckState.Checked;
            chkWednesday.Location = new Point(180, 23);
            chkWednesday.Name = "chkWednesday";
            chkWednesday.Size = new Size(48, 16);
            chkWednesday.TabIndex = 3;
            chkWednesday.Text = StringTable.StringTable.GetMessage(3130);
            chkWednesday.UseVisualStyleBackColor = true;
            // chkTuesday
            chkTuesday.AutoSize = true;
            chkTuesday.Checked = true;
            chkTuesday.CheckState = CheckState.Checked;
            chkTuesday.Location = new Point(126, 23);
            chkTuesday.Name = "chkTuesday";
            chkTuesday.Size = new Size(48, 16);
            chkTuesday.TabIndex = 2;
            chkTuesday.Text = StringTable.StringTable.GetMessage(3154);
            chkTuesday.UseVisualStyleBackColor = true;
            // chkMonday
            chkMonday.AutoSize = true;
            chkMonday.Checked = true;
            chkMonday.CheckState = CheckState.Checked;
            chkMonday.Location = new Point(72, 23);
            chkMonday.Name = "chkMonday";
            chkMonday.Size = new Size(48, 16);
            chkMonday.TabIndex = 1;
            chkMonday.Text = StringTable.StringTable.GetMessage(3178);
            chkMonday.UseVisualStyleBackColor = true;
            // chkEveryDay
            chkEveryDay.AutoSize = true;
            chkEveryDay.Checked = true;
            chkEveryDay.CheckState = CheckState.Checked;
            chkEveryDay.Location = new Point(18, 23);
            chkEveryDay.Name = "chkEveryDay";
            chkEveryDay.Size = new Size(48, 16);
            chkEveryDay.TabIndex = 0;
            chkEveryDay.Text = StringTable.StringTable.GetMessage(3206);
            chkEveryDay.UseVisualStyleBackColor = true;
            chkEveryDay.CheckedChanged += new EventHandler(chkEveryDay_CheckedChanged);
            // grpRepeat
            grpRepeat.Controls.Add(cboRepeatType);
            grpRepeat.Location = new Point(14, 311);
            grpRepeat.Name = "grpRepeat";
            grpRepeat.Size = new Size(243, 47);
            grpRepeat.TabIndex = 15;
            grpRepeat.TabStop = false;
            grpRepeat.Text = StringTable.StringTable.GetMessage(3232);
            // cboRepeatType
            cboRepeatType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRepeatType.FormattingEnabled = true;
            cboRepeatType.Items.AddRange(new object[]
            {
                StringTable.StringTable.GetMessage(3244),
                StringTable.StringTable.GetMessage(3266),
                StringTable.StringTable.GetMessage(3288),
                StringTable.StringTable.GetMessage(3304)
            });
            cboRepeatType.Location = new Point(11, 17);
            cboRepeatType.Name = "cboRepeatType";
            cboRepeatType.Size = new Size(222, 20);
            cboRepeatType.TabIndex = 11;
            cboRepeatType.SelectedIndexChanged += new EventHandler(cboRepeatType_SelectedIndexChanged);
            // grpRing
            grpRing.Controls.Add(btnSelectRing);
            grpRing.Controls.Add(btnStop);
            grpRing.Controls.Add(btnPlay);
            grpRing.Controls.Add(cboRing);
            grpRing.Location = new Point(14, 364);
            grpRing.Name = "grpRing";
            grpRing.Size = new Size(243, 47);
            grpRing.TabIndex = 16;
            grpRing.TabStop = false;
            grpRing.Text = StringTable.StringTable.GetMessage(3362);
            // btnSelectRing
            btnSelectRing.Location = new Point(184, 15);
            btnSelectRing.Name = "btnSelectRing";
            btnSelectRing.Size = new Size(49, 23);
            btnSelectRing.TabIndex = 14;
            btnSelectRing.Text = StringTable.StringTable.GetMessage(3396);
            btnSelectRing.UseVisualStyleBackColor = true;
            // btnStop
            btnStop.Location = new Point(155, 15);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(23, 23);
            btnStop.TabIndex = 13;
            btnStop.UseVisualStyleBackColor = true;
            // btnPlay
            btnPlay.Location = new Point(126, 15);
            btnPlay.Name = "btnPlay";
            btnPlay.Size = new Size(23, 23);
            btnPlay.TabIndex = 12;
            btnPlay.UseVisualStyleBackColor = true;
            // cboRing
            cboRing.FormattingEnabled = true;
            cboRing.Location = new Point(11, 17);
            cboRing.Name = "cboRing";
            cboRing.Size = new Size(108, 20);
            cboRing.TabIndex = 11;
            // grpButtons
            grpButtons.Controls.Add(btnSubmit);
            grpButtons.Controls.Add(btnCancel);
            grpButtons.Location = new Point(14, 417);
            grpButtons.Name = "grpButtons";
            grpButtons.Size = new Size(243, 41);
            grpButtons.TabIndex = 17;
            grpButtons.TabStop = false;
            // btnSubmit
            btnSubmit.Image = DraveVik.Properties.Resources.SubmitIcon;
            btnSubmit.ImageAlign = ContentAlignment.MiddleLeft;
            btnSubmit.Location = new Point(87, 12);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(70, 23);
            btnSubmit.TabIndex = 27;
            btnSubmit.Text = StringTable.StringTable.GetMessage(926);
            btnSubmit.TextAlign = ContentAlignment.MiddleRight;
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            // btnCancel
            btnCancel.Image = DraveVik.Properties.Resources.CancelIcon;
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(163, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 28;
            btnCancel.Text = StringTable.StringTable.GetMessage(3520);
            btnCancel.TextAlign = ContentAlignment.MiddleRight;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // frmAlarmInfoSet
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(271, 465);
            Controls.Add(grpWeek);
            Controls.Add(grpDate);
            Controls.Add(grpMonth);
            Controls.Add(grpButtons);
            Controls.Add(grpRing);
            Controls.Add(grpRepeat);
            Controls.Add(grpTime);
            Controls.Add(swAlarm);
            Controls.Add(lblAlarm);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject(StringTable.StringTable.GetMessage(938));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAlarmInfoSet";
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.StringTable.GetMessage(3566);
            Load += new EventHandler(frmAlarmInfoSet_Load);
            grpTime.ResumeLayout(false);
            grpTime.PerformLayout();
            grpDate.ResumeLayout(false);
            grpMonth.ResumeLayout(false);
            grpMonth.PerformLayout();
            grpWeek.ResumeLayout(false);
            grpWeek.PerformLayout();
            grpRepeat.ResumeLayout(false);
            grpRing.ResumeLayout(false);
            grpButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
