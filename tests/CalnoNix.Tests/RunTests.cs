/*
 * Runs the scan, programming and auto-test features of the main window end to end. The helpers at
 * the bottom type into boxes, pick from combos, tick check boxes and switch tabs the way a user
 * would, so the window's own handlers save each edit to its data file. After starting a run, each
 * test waits until the run button is enabled again and the load's log holds INPUT 0. It then
 * compares the set-value and input orders from Sets with the expected sequence. Tests that change
 * shared state, such as SavePath, SaveCycle, the step count or ConfigVal.PortHelper, restore it in
 * finally, because ConfigVal and the window are shared by every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The runs of the main window (scan, programming, auto test) and their data log, driven through
    /// its boxes, combos, check boxes and buttons against the load stand-in.
    /// </summary>
    public class RunTests
    {
        #region 扫描

        [Fact]
        public void ScanStepsTheCurrentFromStartToStopAndLogsTheReadings()
        {
            TestHost.Connect();
            TestHost.LoadState("CURRENT", "INPUT 0");
            Tab(0);
            // Keeps the voltage scan settings, to show below that editing the current scan leaves
            // them alone.
            double[] volt = Values(ConfigVal.quickSet.VoltScanSet);
            Type("txtStartScan", "0");
            Type("txtStopScan", "1");
            Type("txtStepScan", "0.3");
            Type("txtDelayScan", "0.5");
            // Each Type has already saved the current scan to QuickPath, so this file holds the
            // four new values.
            QuickSet saved = SerializeHelper.DeSerialize<QuickSet>(ConfigVal.QuickPath);
            Assert.Equal(new[] { 0, 1, 0.3, 0.5 }, Values(saved.CurrScanSet));
            Assert.Equal(volt, Values(saved.VoltScanSet));

            // Each run gets a fresh folder, so exactly one log file is found below.
            string folder = Path.Combine(Path.GetTempPath(), "calnonix-runs-" + Guid.NewGuid().ToString("N"));
            string cycle = ConfigVal.SaveCycle;
            ConfigVal.SavePath = folder;
            ConfigVal.SaveCycle = "100";
            // The save timer gets the 100 ms cycle directly.
            ConfigVal.timerSave.Interval = int.Parse(ConfigVal.SaveCycle);
            try
            {
                Button run = TestHost.Field<Button>("btnRunScan");
                ProgressBar bar = TestHost.Field<ProgressBar>("barScan");
                TestHost.Load.ClearLog();
                TestHost.Click("btnRunScan");
                // Run is disabled as soon as the click returns.
                Assert.False(TestHost.Ui(() => run.Enabled));
                TestHost.WaitFor(() => run.Enabled && Sets().Contains("INPUT 0"));
                // From 0 in steps of 0.3 the values are 0, 0.3, 0.6 and 0.9. The next value, 1.2,
                // is past 1, so the scan ends on the stop value 1 and then turns the input off.
                Assert.Equal(new[] { "INPUT 1", "CURRent 0", "CURRent 0.3", "CURRent 0.6", "CURRent 0.9", "CURRent 1", "INPUT 0" }, Sets());
                // Five set values give a bar running from 0 to 4, which ends full.
                Assert.Equal(4, TestHost.Ui(() => bar.Maximum));
                Assert.Equal(4, TestHost.Ui(() => bar.Value));

                // A reading asked for just before the timer stopped may still be on its way.
                Thread.Sleep(300);
                string[] files = Directory.GetFiles(folder);
                Assert.Single(files);
                // The run writes one log file, named Quick_ followed by eight digits, an
                // underscore and six digits.
                Assert.Matches(@"^Quick_\d{8}_\d{6}\.csv$", Path.GetFileName(files[0]));
                string[] lines = File.ReadAllLines(files[0]);
                Assert.Equal("\"Time(ms)\",\"Current(A)\",\"Volt(V)\"", lines[0]);
                // Strips the outer quotes and splits on the quoted separator, which gives the
                // time, current and voltage of each row.
                List<string[]> rows = lines.Skip(1).Select(x => x.Trim('"').Split(new[] { "\",\"" }, StringSplitOptions.None)).ToList();
                // There are at least ten rows; the exact count depends on timing.
                Assert.True(rows.Count >= 10, rows.Count + " rows");
                for (int i = 0; i < rows.Count; i++)
                {
                    // The time column counts up from 0 in steps of the 100 ms cycle.
                    Assert.Equal((i * 100).ToString(), rows[i][0]);
                }
                // At least one row was logged while 0.6 A was set.
                Assert.Contains(rows, x => x[1] == "0.6" && x[2] == "11.7");
            }
            finally
            {
                // Turns logging off, restores the normal cycle and removes the folder.
                ConfigVal.SavePath = string.Empty;
                ConfigVal.SaveCycle = cycle;
                ConfigVal.timerSave.Interval = int.Parse(ConfigVal.SaveCycle);
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void StopAbortsALongScanAndEnablesRun()
        {
            TestHost.Connect();
            TestHost.LoadState("CURRENT", "INPUT 0");
            Tab(0);
            Type("txtStartScan", "0");
            // A scan from 0 to 10 in steps of 1 with a delay of 5 runs long enough to be stopped
            // after the first set.
            Type("txtStopScan", "10");
            Type("txtStepScan", "1");
            Type("txtDelayScan", "5");
            TestHost.Load.ClearLog();
            TestHost.Click("btnRunScan");
            TestHost.WaitFor(() => Sets().Contains("CURRent 0"));
            TestHost.Click("btnStopScan");
            // Run is enabled as soon as the Stop click returns, even though the scan thread may
            // still be ending.
            Assert.True(TestHost.Ui(() => TestHost.Field<Button>("btnRunScan").Enabled));
            // The private tRunScan thread ends within two seconds.
            TestHost.WaitFor(() => !TestHost.Field<Thread>("tRunScan").IsAlive, 2000);
            Assert.False(ConfigVal.timerSave.Enabled);
            // The save timer is off, and TestStatus is back to Wait.
            Assert.Equal(enTestStatus.Wait, ConfigVal.TestStatus);
            TestHost.WaitFor(() => Sets().Contains("INPUT 0"));
            // Only the first value went out before INPUT 0.
            Assert.Equal(new[] { "INPUT 1", "CURRent 0", "INPUT 0" }, Sets());
        }

        [Fact]
        public void ALogRowThatCannotBeWrittenStopsTheLogWithAMessage()
        {
            TestHost.Connect();
            TestHost.LoadState("CURRENT", "INPUT 0");
            Tab(0);
            Type("txtStartScan", "0");
            Type("txtStopScan", "1");
            Type("txtStepScan", "0.5");
            Type("txtDelayScan", "1");
            // The data folder is a file, so no row can be written.
            string notAFolder = Path.GetTempFileName();
            string cycle = ConfigVal.SaveCycle;
            ConfigVal.SavePath = notAFolder;
            ConfigVal.SaveCycle = "100";
            ConfigVal.timerSave.Interval = int.Parse(ConfigVal.SaveCycle);
            try
            {
                Button run = TestHost.Field<Button>("btnRunScan");
                TestHost.Click("btnRunScan");
                // The failed write opens an error box over the main window.
                TestHost.WaitFor(() => Application.OpenForms.Count > 1);
                // The save timer stops once the row fails.
                Assert.False(ConfigVal.timerSave.Enabled);
                // Run stays disabled while the error box is open.
                Assert.False(TestHost.Ui(() => run.Enabled));
                // Closes each box on every poll until Run is enabled and only the main window is
                // left.
                TestHost.WaitFor(() =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != TestHost.Main).ToList())
                    {
                        box.Close();
                    }
                    return run.Enabled && Application.OpenForms.Count == 1;
                });
            }
            finally
            {
                ConfigVal.SavePath = string.Empty;
                ConfigVal.SaveCycle = cycle;
                ConfigVal.timerSave.Interval = int.Parse(ConfigVal.SaveCycle);
                // Removes the temp file that served as SavePath.
                File.Delete(notAFolder);
            }
        }

        [Fact]
        public void ADescendingScanEndsOnTheStopValueAndAZeroStepSendsNothing()
        {
            TestHost.Connect();
            TestHost.LoadState("CURRENT", "INPUT 0");
            Tab(0);
            Button run = TestHost.Field<Button>("btnRunScan");
            Type("txtStartScan", "1");
            Type("txtStopScan", "0");
            // A negative step makes the scan run downward.
            Type("txtStepScan", "-0.4");
            Type("txtDelayScan", "0.1");
            TestHost.Load.ClearLog();
            TestHost.Click("btnRunScan");
            TestHost.WaitFor(() => run.Enabled && Sets().Contains("INPUT 0"));
            // The values are 1, 0.6 and 0.2. The next value, -0.2, is below 0, so the scan ends on
            // the stop value 0.
            Assert.Equal(new[] { "INPUT 1", "CURRent 1", "CURRent 0.6", "CURRent 0.2", "CURRent 0", "INPUT 0" }, Sets());

            // A zero step would never reach the stop value, so the run sends nothing and leaves
            // Run enabled.
            Type("txtStepScan", "0");
            TestHost.Load.ClearLog();
            TestHost.Click("btnRunScan");
            Thread.Sleep(300);
            Assert.True(TestHost.Ui(() => run.Enabled));
            // No order went out within 300 ms.
            Assert.Empty(Sets());
        }

        #endregion

        #region 编程

        [Fact]
        public void ProgrammingTableIsGeneratedSavedAndRunByStepContinuouslyAndInALoop()
        {
            TestHost.Connect();
            TestHost.LoadState("CURRENT", "INPUT 0");
            Tab(1);
            DataGridView grid = TestHost.Field<DataGridView>("dgvPgData");
            Button run = TestHost.Field<Button>("btnPgRun");
            try
            {
                // Rows 1 to 3 of three get set values spread evenly from 1 to 2. The step is (2 −
                // 1) / (3 − 1) = 0.5, which gives 1, 1.5 and 2.
                Pick("cbxPgCnt", 3);
                Pick("cbxPgStart", 1);
                Pick("cbxPgEnd", 3);
                Tick("chkPgSet");
                Type("txtPgFrom", "1");
                Type("txtPgTo", "2");
                Tick("chkPgDelay");
                Type("txtPgDelay", "0.1");
                TestHost.Click("btnPgSet");
                Assert.Equal(new[] { 1, 1.5, 2 }, TestHost.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToDouble(x.Cells["Val"].Value)).ToArray()));
                // btnPgSet has already saved the CC table to ProgrammingPath.
                Programming saved = SerializeHelper.DeSerialize<Programming>(ConfigVal.ProgrammingPath);
                Assert.Equal(3, saved.CCProg.TotalCnt);
                Assert.Equal(new[] { 1, 1.5, 2 }, saved.CCProg.items.Select(x => x.Val));

                // 单步: the selected row's value with the input on, then the next row; the last
                // row wraps to the first.
                TestHost.Ui(() => grid.CurrentCell = grid.Rows[1].Cells[0]);
                TestHost.Load.ClearLog();
                TestHost.Click("btnPgRun");
                TestHost.WaitFor(() => Sets().Contains("CURRent 1.5"));
                Thread.Sleep(200);
                // Step mode switches the input on and sends one row only.
                Assert.Equal(new[] { "INPUT 1", "CURRent 1.5" }, Sets());
                Assert.True(TestHost.Load.Input);
                // The selection moves on to the next row.
                Assert.Equal(2, TestHost.Ui(() => grid.CurrentRow.Index));
                Assert.True(TestHost.Ui(() => run.Enabled));
                TestHost.Click("btnPgRun");
                TestHost.WaitFor(() => Sets().Contains("CURRent 2"));
                // A step from the last row sends 2 and wraps the selection back to row 0.
                Assert.Equal(0, TestHost.Ui(() => grid.CurrentRow.Index));

                // 连续
                TestHost.Ui(() => TestHost.Field<RadioButton>("rbtnPgContinuous").PerformClick());
                TestHost.Load.ClearLog();
                TestHost.Click("btnPgRun");
                TestHost.WaitFor(() => run.Enabled && Sets().Contains("INPUT 0"));
                // Continuous mode runs every row once and then turns the input off.
                Assert.Equal(new[] { "INPUT 1", "CURRent 1", "CURRent 1.5", "CURRent 2", "INPUT 0" }, Sets());

                // 循环: round after round until Stop.
                TestHost.Ui(() => TestHost.Field<RadioButton>("rbtnPgLoop").PerformClick());
                TestHost.Load.ClearLog();
                TestHost.Click("btnPgRun");
                // At least five current orders mean the loop has gone past its first round.
                TestHost.WaitFor(() => Sets().Count(x => x.StartsWith("CURRent")) >= 5);
                // Run stays disabled while the loop runs.
                Assert.False(TestHost.Ui(() => run.Enabled));
                TestHost.Click("btnPgStop");
                TestHost.WaitFor(() => Sets().Contains("INPUT 0") && !TestHost.Load.Input);
                Thread.Sleep(300);
                string[] sets = Sets();
                Assert.Equal("INPUT 1", sets.First());
                Assert.Equal("INPUT 0", sets.Last());
                string[] round = { "CURRent 1", "CURRent 1.5", "CURRent 2" };
                // Between INPUT 1 and INPUT 0 the values repeat 1, 1.5, 2 in order; the last round
                // may be cut short.
                for (int i = 1; i < sets.Length - 1; i++)
                {
                    Assert.Equal(round[(i - 1) % 3], sets[i]);
                }
                Assert.True(TestHost.Ui(() => run.Enabled));
            }
            finally
            {
                // Stops any loop still running, then restores step mode, ten rows and the first
                // tab.
                TestHost.Click("btnPgStop");
                TestHost.Ui(() => TestHost.Field<RadioButton>("rbtnPgStep").PerformClick());
                Pick("cbxPgCnt", 10);
                Programming.Save();
                Tab(0);
            }
        }

        #endregion

        #region 自动测试

        [Fact]
        public void AutoTestBatchEditStepRunAndProjectKeepTheSteps()
        {
            TestHost.Connect();
            TestHost.LoadState("CURRENT", "INPUT 0");
            Tab(2);
            DataGridView grid = TestHost.Field<DataGridView>("dgvAtData");
            string project = ConfigVal.AutoTestProject + "RunTests.pro";
            try
            {
                // Sets three steps and clears them before the batch edit.
                Pick("cbxAtCnt", 3);
                TestHost.Click("btnAtClr");
                Pick("cbxAtStart", 1);
                Pick("cbxAtEnd", 3);
                Tick("chkAtMode");
                // Every batch field is ticked, so btnAtSet writes mode, set value, test item,
                // delay, max and min for steps 1 to 3.
                Pick("cbxAtMode", "CC");
                Tick("chkAtSet");
                Type("txtAtSetFrom", "1");
                Type("txtAtSetTo", "2");
                Tick("chkAtTestItem");
                Pick("cbxAtTestType", "C");
                Tick("chkAtDelay");
                Type("txtAtDelay", "0");
                Tick("chkAtMax");
                // Max and min are spread like the set values, giving max 1.25, 1.5, 1.75 and min
                // 0.75, 1.0, 1.25.
                Type("txtAtMaxFrom", "1.25");
                Type("txtAtMaxTo", "1.75");
                Tick("chkAtMin");
                Type("txtAtMinFrom", "0.75");
                Type("txtAtMinTo", "1.25");
                TestHost.Click("btnAtSet");
                AssertSteps(grid);
                // btnAtSet has already saved the table to AutoTestPath.
                AutoTest saved = SerializeHelper.DeSerialize<AutoTest>(ConfigVal.AutoTestPath);
                Assert.Equal(3, saved.TotalCnt);
                Assert.Equal(new[] { 1, 1.5, 2 }, saved.Item.Select(x => x.SetVal));
                Assert.Equal(new[] { 1.25, 1.5, 1.75 }, saved.Item.Select(x => x.MaxVal));
                Assert.All(saved.Item, x => Assert.Equal(AutoWorkMode.CC, x.WorkMode));
                Assert.All(saved.Item, x => Assert.Equal(AutoTestType.C, x.TestType));

                // 单步: the reading and its verdict go into the selected row.
                TestHost.Load.Execute("INPUT 1");
                TestHost.Ui(() => grid.CurrentCell = grid.Rows[1].Cells[0]);
                TestHost.Load.ClearLog();
                TestHost.Click("btnAtStep");
                TestHost.WaitFor(() => "Pass".Equals(grid.Rows[1].Cells["通过"].Value) && TestHost.Field<Button>("btnAtStep").Enabled);
                // The reading of 1.5 equals row 1's max of 1.5 and still counts as Pass.
                Assert.Equal(1.5, TestHost.Ui(() => grid.Rows[1].Cells["实际值"].Value));
                Assert.Equal(2, TestHost.Ui(() => grid.CurrentRow.Index));
                // A step sends only the set value of its row.
                Assert.Equal(new[] { "CURRent 1.5" }, Sets());

                // 运行: every step, with the input on for the run only.
                TestHost.Load.Execute("INPUT 0");
                TestHost.Load.ClearLog();
                TestHost.Click("btnAtRun");
                TestHost.WaitFor(() => TestHost.Field<Button>("btnAtRun").Enabled && Sets().Contains("INPUT 0"));
                Assert.Equal(new[] { "INPUT 1", "CURRent 1", "CURRent 1.5", "CURRent 2", "INPUT 0" }, Sets());
                Assert.Equal(new object[] { 1.0, 1.5, 2.0 }, Column(grid, "实际值"));
                // Row 2 reads 2 against a max of 1.75 and fails; rows 0 and 1 fall inside their
                // ranges.
                Assert.Equal(new object[] { "Pass", "Pass", "Fail" }, Column(grid, "通过"));
                // The verdicts are also kept in ConfigVal.AutoTest.
                Assert.Equal(new[] { "Pass", "Pass", "Fail" }, ConfigVal.AutoTest.Item.Select(x => x.TestResult));

                // 工程: what Save project writes, Open project reads back into the grid.
                Directory.CreateDirectory(ConfigVal.AutoTestProject);
                // Writes the project to a file under AutoTestProject.
                SerializeHelper.Serialize<AutoTest>(ConfigVal.AutoTest, project);
                TestHost.Click("btnAtClr");
                // Clearing sets every set value to zero.
                Assert.Equal(new object[] { 0.0, 0.0, 0.0 }, Column(grid, "设置值"));
                TestHost.Ui(() =>
                {
                    ConfigVal.AutoTest = SerializeHelper.DeSerialize<AutoTest>(project);
                    // AutoTestShowUpdate fills the grid from the ConfigVal.AutoTest just loaded.
                    TestHost.Call(TestHost.Main, "AutoTestShowUpdate");
                });
                AssertSteps(grid);
                Assert.Equal(new object[] { "Pass", "Pass", "Fail" }, Column(grid, "通过"));
            }
            finally
            {
                // Removes the project file, turns the input off and stores ten cleared steps.
                File.Delete(project);
                TestHost.Load.Execute("INPUT 0");
                Pick("cbxAtCnt", 10);
                TestHost.Click("btnAtClr");
                AutoTest.Save();
                Tab(0);
            }
        }

        [Fact]
        public void AutoTestRangeShownIsEditedAndStepAndRunEndWhenTheLoadGivesNoNumber()
        {
            TestHost.Connect();
            Tab(2);
            DataGridView grid = TestHost.Field<DataGridView>("dgvAtData");
            ComboBox start = TestHost.Field<ComboBox>("cbxAtStart");
            IPortHelper link = ConfigVal.PortHelper;
            // SilentPort replaces the link for the step and run below; with Reply set to "", every
            // query gets an empty string back.
            SilentPort silent = new SilentPort() { Reply = "" };
            try
            {
                Pick("cbxAtCnt", 3);
                TestHost.Click("btnAtClr");
                // Closing the drop-down with nothing picked keeps the stored start step.
                TestHost.Ui(() => start.SelectedIndex = -1);
                TestHost.Raise(start, "OnDropDownClosed", EventArgs.Empty);
                // StartStep stays at 1 when the drop-down closes with nothing selected.
                Assert.Equal(1, ConfigVal.AutoTest.StartStep);
                // Steps 1..2 picked without opening the drop-down (as the keyboard does).
                TestHost.Ui(() => start.SelectedItem = 1);
                TestHost.Ui(() => TestHost.Field<ComboBox>("cbxAtEnd").SelectedItem = 2);
                // Only the test item is ticked, so only steps 1 and 2 change it.
                Tick("chkAtTestItem");
                Pick("cbxAtTestType", "C");
                TestHost.Click("btnAtSet");
                // The third step keeps its V.
                Assert.Equal(new object[] { "C", "C", "V" }, Column(grid, "测量项"));

                // A reply that is not a number still moves Step on to the next row.
                TestHost.Ui(() => grid.CurrentCell = grid.Rows[0].Cells[0]);
                // From here on, each order goes to SilentPort.
                ConfigVal.PortHelper = silent;
                TestHost.Click("btnAtStep");
                // The step ends and moves on to row 1 even though the reply holds no number.
                TestHost.WaitFor(() => TestHost.Field<Button>("btnAtStep").Enabled && grid.CurrentRow.Index == 1);

                // A load that never answers still lets Run end and switch the input off.
                Pick("cbxAtCnt", 1);
                // A null Reply makes every read throw TimeoutException.
                silent.Reply = null;
                TestHost.Click("btnAtRun");
                // Allows up to 20 s for the run to end while the load never answers.
                TestHost.WaitFor(() => TestHost.Field<Button>("btnAtRun").Enabled, 20000);
                // Sent is locked because the run adds to it from another thread.
                TestHost.WaitFor(() => { lock (silent.Sent) return silent.Sent.Contains("INPUT 0"); });
            }
            finally
            {
                // Restores the real link and ten cleared steps.
                ConfigVal.PortHelper = link;
                Pick("cbxAtCnt", 10);
                TestHost.Click("btnAtClr");
                AutoTest.Save();
                Tab(0);
            }
        }

        /// <summary>
        /// A linked port whose load gives Reply to every query, or, with Reply null, never answers
        /// (the read throws, as a serial read does on its timeout).
        /// </summary>
        class SilentPort : IPortHelper
        {
            /// <summary>
            /// ReadMsg returns this string, and throws when it is null.
            /// </summary>
            public string Reply;
            /// <summary>
            /// Records each order passed to SendMsg in order, under a lock on the list itself.
            /// </summary>
            public List<string> Sent = new List<string>();
            /// <summary>
            /// Always reports itself linked, so the window sends through it.
            /// </summary>
            public bool IsLink { get { return true; } }
            public void Link() { }
            public void Unlink() { }
            public void SendMsg(string str) { lock (Sent) Sent.Add(str); }
            public string ReadMsg() { if (Reply == null) throw new TimeoutException(); return Reply; }
            public string SendAndRead(string msg) { SendMsg(msg); return ReadMsg(); }
        }

        /// <summary>
        /// The three steps of the batch edit, as the grid shows them.
        /// </summary>
        static void AssertSteps(DataGridView grid)
        {
            // Expects exactly the three rows made by the batch edit in
            // AutoTestBatchEditStepRunAndProjectKeepTheSteps.
            Assert.Equal(3, TestHost.Ui(() => grid.Rows.Count));
            Assert.Equal(new object[] { "CC", "CC", "CC" }, Column(grid, "工作模式"));
            Assert.Equal(new object[] { 1.0, 1.5, 2.0 }, Column(grid, "设置值"));
            Assert.Equal(new object[] { "C", "C", "C" }, Column(grid, "测量项"));
            Assert.Equal(new object[] { 1.25, 1.5, 1.75 }, Column(grid, "最大值"));
            Assert.Equal(new object[] { 0.75, 1.0, 1.25 }, Column(grid, "最小值"));
        }

        #endregion

        #region 操作

        /// <summary>
        /// Brings a tab of the window to the front (0 quick set, 1 programming, 2 auto test).
        /// </summary>
        static void Tab(int index)
        {
            // The indexes follow the order of the tabs in tabControl1.
            TabControl tabs = TestHost.Field<TabControl>("tabControl1");
            TestHost.Ui(() => tabs.SelectedIndex = index);
        }

        /// <summary>
        /// Clears a box and types text into it; each change runs its TextChanged handler.
        /// </summary>
        static void Type(string name, string text)
        {
            TextBox box = TestHost.Field<TextBox>(name);
            TestHost.Ui(() =>
            {
                // Clearing first makes TextChanged fire even when the new text equals the old
                // text.
                box.Text = string.Empty;
                box.Text = text;
            });
        }

        /// <summary>
        /// Picks an item of a drop-down list and closes it.
        /// </summary>
        static void Pick(string name, object item)
        {
            ComboBox combo = TestHost.Field<ComboBox>(name);
            TestHost.Ui(() => combo.SelectedItem = item);
            // After the selection, raises the close of the drop-down, as closing the list does for
            // a user.
            TestHost.Raise(combo, "OnDropDownClosed", EventArgs.Empty);
        }

        /// <summary>
        /// Ticks a check box with a click, unless it is ticked already.
        /// </summary>
        static void Tick(string name)
        {
            CheckBox box = TestHost.Field<CheckBox>(name);
            // Clicking a box that is already ticked would untick it.
            if (!TestHost.Ui(() => box.Checked))
            {
                TestHost.Click(name);
            }
            // Fails with the box's name if the click did not tick it.
            Assert.True(TestHost.Ui(() => box.Checked), name);
        }

        /// <summary>
        /// The set-value and input orders the stand-in got, oldest first.
        /// </summary>
        static string[] Sets()
        {
            // Keeps only current set orders and the two input orders, in the order they arrived.
            return TestHost.Load.Received().Where(x => x.StartsWith("CURRent ") || x == "INPUT 1" || x == "INPUT 0").ToArray();
        }

        static object[] Column(DataGridView grid, string column)
        {
            // Returns each row's cell value as stored, such as a double or a string.
            return TestHost.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[column].Value).ToArray());
        }

        static double[] Values(ScanSet set)
        {
            // Uses the same order as the scan boxes: start, stop, step, delay.
            return new[] { set.StartVal, set.StopVal, set.StepVal, set.DelayVal };
        }

        #endregion
    }
}
