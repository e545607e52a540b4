using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Controls;
using DraveVik.Model;
using Xunit;

namespace DraveVik.Tests
{
    // frmAlarmInfoSet stores a memo's alarm in notealam through TMemoAlarm
    public class AlarmTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one.
        /// </summary>
        public AlarmTests() { Ui.Reset(); }

        // as the memo editor opens it (OpenAlarmInfoSet), with the switch turned on
        static frmAlarmInfoSet Open(string guid, int repeat)
        {
            frmAlarmInfoSet form = new frmAlarmInfoSet();
            form.setInfo(guid);
            form.SetUserInfo(TUser.UserInfo("admin"));
            // The form is never shown, so Load is run by hand before its controls are set.
            Ui.Click(form, "frmAlarmInfoSet_Load");
            Ui.Get<Switch>(form, "swAlarm").Checked = true;
            Ui.Get<ComboBox>(form, "cboRepeatType").SelectedIndex = repeat;
            // Hour 8 and minute 5 are what Submit expects back as "08:05:00".
            Ui.Get<TLedNumberSelect>(form, "ledHour").Value = 8;
            Ui.Get<TLedNumberSelect>(form, "ledMinute").Value = 5;
            return form;
        }

        static DataRow Submit(frmAlarmInfoSet form, string guid)
        {
            Ui.Click(form, "btnSubmit_Click");
            DataTable rows = Ui.Query("select * from notealam where memeguid='" + guid + "'");
            // A refused submit writes no row. Null lets the caller check the refusal message
            // instead of the row asserts below.
            if (rows.Rows.Count == 0) return null;
            Assert.Equal("设置成功", Ui.LastMessage);
            Assert.True(TMemoAlarm.Exists(guid));
            Assert.Equal("admin", rows.Rows[0]["memousername"]);
            Assert.Equal("08:05:00", rows.Rows[0]["alarmtime"]);
            return rows.Rows[0];
        }

        static void Check(frmAlarmInfoSet form, string name, bool on)
        {
            Ui.Get<CheckBox>(form, name).Checked = on;
        }

        [Fact]
        public void OnceAlarmIsStoredAPastTimeRefusedAndTheSwitchDisablesTheGroups()
        {
            string guid = Guid.NewGuid().ToString();
            frmAlarmInfoSet form = Open(guid, 0);
            foreach (string g in new[] { "grpTime", "grpDate", "grpRepeat", "grpRing", "grpButtons" })
                Assert.True(Ui.Get<GroupBox>(form, g).Enabled);

            DateTimePicker date = Ui.Get<DateTimePicker>(form, "dtpDate");
            // Yesterday lies before now and must be refused without a row.
            date.Value = DateTime.Today.AddDays(-1);
            Assert.Null(Submit(form, guid));
            Assert.Equal("设置的时间不能小于当前时间！", Ui.LastMessage);

            date.Value = DateTime.Today.AddDays(1);
            DataRow row = Submit(form, guid);
            // Once alarms keep the full date as yyyy-MM-dd and start unexpired (0).
            Assert.Equal(1L, row["alarmtype"]);
            Assert.Equal(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), row["alarmdate"]);
            Assert.Equal(0L, row["alarmisexpire"]);

            // Reopening an existing alarm and turning the switch off disables all seven groups,
            // week and month included.
            form = Open(guid, 0);
            Ui.Get<Switch>(form, "swAlarm").Checked = false;
            foreach (string g in new[] { "grpTime", "grpDate", "grpWeek", "grpMonth", "grpRepeat", "grpRing", "grpButtons" })
                Assert.False(Ui.Get<GroupBox>(form, g).Enabled);
        }

        [Fact]
        public void WeekRepeatStoresEveryDayOrTheChosenWeekdaysAndRefusesNone()
        {
            string guid = Guid.NewGuid().ToString();
            // The week defaults store type 2, so every day starts ticked.
            Assert.Equal(2L, Submit(Open(guid, 1), guid)["alarmtype"]);

            guid = Guid.NewGuid().ToString();
            frmAlarmInfoSet form = Open(guid, 1);
            // Workday is unticked and then ticked again so that its change handler runs with the
            // box ending ticked. Monday to Friday give "12345" and type 3.
            Check(form, "chkEveryDay", false);
            Check(form, "chkWorkday", false);
            Check(form, "chkWorkday", true);
            DataRow row = Submit(form, guid);
            Assert.Equal(3L, row["alarmtype"]);
            Assert.Equal("12345", row["alarmdate"]);

            // the weekend unticked while 每天 stays ticked: the chosen days, not every day
            guid = Guid.NewGuid().ToString();
            form = Open(guid, 1);
            Check(form, "chkSaturday", false);
            Check(form, "chkSunday", false);
            row = Submit(form, guid);
            Assert.Equal(3L, row["alarmtype"]);
            Assert.Equal("12345", row["alarmdate"]);

            guid = Guid.NewGuid().ToString();
            form = Open(guid, 1);
            foreach (string c in new[] { "chkEveryDay", "chkSunday", "chkMonday", "chkTuesday", "chkWednesday", "chkThursday", "chkFriday", "chkSaturday" })
                Check(form, c, false);
            Assert.Null(Submit(form, guid));
            Assert.Equal("至少选择一天", Ui.LastMessage);
        }

        [Fact]
        public void MonthAndYearRepeatsStoreTheirDates()
        {
            string guid = Guid.NewGuid().ToString();
            frmAlarmInfoSet form = Open(guid, 2);
            // Only March and December stay ticked, and index 14 of cboDay is the 15th.
            foreach (string c in new[] { "chkAllMonths", "chkJanuary", "chkFebruary", "chkApril", "chkMay", "chkJune", "chkJuly",
                "chkAugust", "chkSeptember", "chkOctober", "chkNovember" })
                Check(form, c, false);
            Ui.Get<ComboBox>(form, "cboDay").SelectedIndex = 14;
            DataRow row = Submit(form, guid);
            Assert.Equal(4L, row["alarmtype"]);
            Assert.Equal("03-01 1512-01 15", row["alarmdate"]);

            guid = Guid.NewGuid().ToString();
            form = Open(guid, 3);
            // A leap day is stored as it stands.
            Ui.Get<DateTimePicker>(form, "dtpDate").Value = new DateTime(2020, 2, 29);
            row = Submit(form, guid);
            Assert.Equal(5L, row["alarmtype"]);
            Assert.Equal("2020-02-29", row["alarmdate"]);
        }
    }
}
