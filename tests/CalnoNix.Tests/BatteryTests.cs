using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static CalnoNix.Tests.TestHost;
using Timer = System.Windows.Forms.Timer;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The battery window as the toolbar's Battery button opens it (modal), against the load stand-in.
    /// </summary>
    public class BatteryTests
    {
        // Set when btnBattery_Click has returned, after the window was closed.
        ManualResetEvent dialogDone;

        /// <summary>
        /// Clicks Battery on the main window and returns the window it shows.
        /// </summary>
        FrmBattery Open()
        {
            ManualResetEvent done = new ManualResetEvent(false);
            dialogDone = done;
            return Dialog<FrmBattery>(() =>
            {
                Field<ToolStripButton>("btnBattery").PerformClick();
                done.Set();
            });
        }

        /// <summary>
        /// Closes the window as its close box does, if it is still open, and waits until the click
        /// handler is through (WaitFor's calls keep the idle modal loop turning).
        /// </summary>
        void Close(FrmBattery fb)
        {
            if (!dialogDone.WaitOne(0))
            {
                Ui(() => fb.Close());
                WaitFor(() => dialogDone.WaitOne(0));
            }
        }

        static T Get<T>(FrmBattery fb, string name)
        {
            return Ui(() => Field<T>(fb, name));
        }

        static void Press(FrmBattery fb, string button)
        {
            Ui(() => Field<Button>(fb, button).PerformClick());
        }

        /// <summary>
        /// Ticks mode CC, set value from..to and, when given, the delay, and applies them to steps
        /// start..end.
        /// </summary>
        static void BatchSet(FrmBattery fb, int start, int end, string from, string to, string delay)
        {
            Ui(() =>
            {
                Field<ComboBox>(fb, "cbxBtStart").SelectedItem = start;
                Field<ComboBox>(fb, "cbxBtEnd").SelectedItem = end;
                Field<CheckBox>(fb, "chkBtMode").Checked = true;
                Field<ComboBox>(fb, "cbxBtMode").SelectedItem = "CC";
                Field<CheckBox>(fb, "chkBtSet").Checked = true;
                Field<TextBox>(fb, "txtBtFrom").Text = from;
                Field<TextBox>(fb, "txtBtTo").Text = to;
                Field<CheckBox>(fb, "chkBtDelay").Checked = delay != null;
                Field<TextBox>(fb, "txtBtDelay").Text = delay ?? "0";
                Field<Button>(fb, "btnBtSet").PerformClick();
            });
        }

        /// <summary>
        /// Ticks the stop time (0 h 0 min sec) or, for null, no end condition at all; the stand-in
        /// keeps none from earlier runs.
        /// </summary>
        static void EndConditions(FrmBattery fb, string sec)
        {
            Load.Execute("BATT:STOP:VOLT 0");
            Load.Execute("BATT:STOP:CAP 0");
            Load.Execute("BATT:STOP:TIME 0");
            Ui(() =>
            {
                Field<CheckBox>(fb, "chkEndVolt").Checked = false;
                Field<CheckBox>(fb, "chkEndCap").Checked = false;
                Field<CheckBox>(fb, "chkEndTime").Checked = sec != null;
                Field<TextBox>(fb, "txtEndHour").Text = "0";
                Field<TextBox>(fb, "txtEndMin").Text = "0";
                Field<TextBox>(fb, "txtEndSec").Text = sec ?? "0";
            });
        }

        static string[] Sent()
        {
            return Load.Received().Where(line => !line.EndsWith("?")).ToArray();
        }

        [Fact]
        public void BatchEditIsSavedAndARunStepsTheLoadUntilItsStopTime()
        {
            Connect();
            FrmBattery fb = Open();
            try
            {
                Assert.False(Ui(() => Field<Timer>("timerRead").Enabled));

                // Steps 1..3 CC 1 to 2 A; step 3 is typed to last 5 s, so the steps outlast the 2 s.
                BatchSet(fb, 1, 3, "1", "2", "0.5");
                DataGridView grid = Get<DataGridView>(fb, "dgvBtData");
                Ui(() => grid.Rows[2].Cells["Delay"].Value = "5");
                Assert.Equal("1.500", Ui(() => grid.Rows[1].Cells["SetVal"].FormattedValue));
                BatteryTest saved = SerializeHelper.DeSerialize<BatteryTest>(ConfigVal.BatteryPath);
                Assert.Equal(new[] { 1, 1.5, 2 }, saved.Items.Take(3).Select(item => item.SetVal));
                Assert.Equal(new[] { 0.5, 0.5, 5 }, saved.Items.Take(3).Select(item => item.Delay));
                Assert.All(saved.Items.Take(3), item => Assert.Equal(BatteryTestMode.CC, item.TestMode));

                EndConditions(fb, "2");
                Load.ClearLog();
                Press(fb, "btnBtRun");
                WaitFor(() => Load.Input);
                Assert.False(Get<Button>(fb, "btnBtRun").Enabled);
                // The load ends the test at 2 s and the window ends the run with it, before step 4.
                WaitFor(() => Field<Button>(fb, "btnBtRun").Enabled, 5000);
                Assert.Equal(new[] { "BATT:STOP:TIME 2", "INPUT 1", "BATT:MODE CC", "BATT:VAL 1", "BATT:MODE CC", "BATT:VAL 1.5",
                    "BATT:MODE CC", "BATT:VAL 2", "INPUT 0" }, Sent());
                Assert.InRange(Load.BattTime, 2, 4);
                WaitFor(() => Field<TextBox>(fb, "txtBtVolt").Text == "12.000");
                Assert.InRange(double.Parse(Get<TextBox>(fb, "txtBtTime").Text), 2, 4);
                Assert.True(double.Parse(Get<TextBox>(fb, "txtBtCap").Text) > 0);
                Assert.True(SerializeHelper.DeSerialize<BatteryTest>(ConfigVal.BatteryPath).bEndTime);

                Close(fb);
                Assert.True(Ui(() => Field<Timer>("timerRead").Enabled));
            }
            finally
            {
                Close(fb);
            }
        }

        [Fact]
        public void StopOrClosingTheWindowDuringARunTurnsTheInputOffAtOnce()
        {
            Connect();
            FrmBattery fb = Open();
            try
            {
                BatchSet(fb, 1, 3, "1", "2", "30");
                EndConditions(fb, null);

                Load.ClearLog();
                Press(fb, "btnBtRun");
                WaitFor(() => Load.Received().Contains("BATT:VAL 1"));
                Press(fb, "btnBtStop");
                WaitFor(() => !Load.Input, 2000);
                Assert.Equal(new[] { "INPUT 1", "BATT:MODE CC", "BATT:VAL 1", "INPUT 0" }, Sent());
                Assert.True(Get<Button>(fb, "btnBtRun").Enabled);

                Load.ClearLog();
                Press(fb, "btnBtRun");
                WaitFor(() => Load.Received().Contains("BATT:VAL 1"));
                Close(fb);
                WaitFor(() => !Load.Input, 2000);
                Assert.Equal(new[] { "INPUT 1", "BATT:MODE CC", "BATT:VAL 1", "INPUT 0" }, Sent());
            }
            finally
            {
                Close(fb);
            }
        }

        [Fact]
        public void WithoutALinkRunSendsNothingAndPollingStaysOff()
        {
            bool linked = Ui(() => ConfigVal.PortHelper.IsLink);
            if (linked)
            {
                Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
            }
            FrmBattery fb = Open();
            try
            {
                Load.ClearLog();
                Press(fb, "btnBtRun");
                Thread.Sleep(500);
                Assert.Empty(Load.Received());
                Assert.True(Get<Button>(fb, "btnBtRun").Enabled);
                Assert.False(Get<Timer>(fb, "timerBt").Enabled);
                Close(fb);
                Assert.False(Ui(() => Field<Timer>("timerRead").Enabled));
            }
            finally
            {
                Close(fb);
                if (linked)
                {
                    Connect();
                }
            }
        }

        [Fact]
        public void StepCountAndEditsKeepTheOtherSteps()
        {
            FrmBattery fb = Open();
            try
            {
                BatchSet(fb, 1, 10, "1", "10", null);

                // A longer list keeps the steps it had and numbers the new ones on; the range is 1..count.
                Ui(() => Field<ComboBox>(fb, "cbxBtCnt").SelectedItem = 12);
                Assert.Equal(12, Ui(() => Field<DataGridView>(fb, "dgvBtData").Rows.Count));
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 0, 0 }, ConfigVal.BatteryTest.Items.Select(item => item.SetVal));
                Assert.Equal(12, ConfigVal.BatteryTest.Items[11].No);
                Assert.Equal(12, Ui(() => (int)Field<ComboBox>(fb, "cbxBtEnd").SelectedItem));
                Ui(() => Field<ComboBox>(fb, "cbxBtCnt").SelectedItem = 10);
                Assert.Equal(10, SerializeHelper.DeSerialize<BatteryTest>(ConfigVal.BatteryPath).Items.Count);

                // From 3 down to 1: step 3 gets From, step 1 gets To.
                BatchSet(fb, 3, 1, "1", "2", null);
                Assert.Equal(new[] { 2, 1.5, 1, 4 }, ConfigVal.BatteryTest.Items.Take(4).Select(item => item.SetVal));

                // A set value that is not a number puts the step's value back.
                DataGridView grid = Get<DataGridView>(fb, "dgvBtData");
                Ui(() => grid.Rows[1].Cells["SetVal"].Value = "abc");
                Assert.Equal("1.500", Ui(() => grid.Rows[1].Cells["SetVal"].FormattedValue));
                Assert.Equal(1.5, SerializeHelper.DeSerialize<BatteryTest>(ConfigVal.BatteryPath).Items[1].SetVal);
            }
            finally
            {
                Ui(() => Field<ComboBox>(fb, "cbxBtCnt").SelectedItem = 10);
                Close(fb);
            }
        }
    }
}
