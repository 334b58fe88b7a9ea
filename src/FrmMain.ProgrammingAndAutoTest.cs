/*
 * Drives the programming and auto-test panels of the main form, with all state kept in the shared
 * ConfigVal object. The auto-test check boxes, combo boxes and text boxes stage values in
 * ConfigVal.AutoTest. Set then writes those values into a 1-based range of steps, and linearly
 * interpolated values land between the two ends. Projects are written to and read from .pro files
 * through SerializeHelper. Run sends the selected setpoint list to the instrument through the
 * MsgProcess queue, one row at a time or on a worker thread, while Stop aborts that thread,
 * switches the input off and stops the save timer. Auto-test Step sends one row's setpoint, waits
 * its delay, reads back a measurement and marks the row Pass or Fail against its limits.
 */
namespace CalnoNix
{
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Xml.Serialization;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Applies the staged auto-test values to every step from StartStep to EndStep inclusive,
        /// in either direction, then refreshes the grid. Only fields whose check box flag is set
        /// are overwritten, so unticked fields keep their per-step values.
        /// </summary>
        private void btnAtSet_Click(object sender, EventArgs e)
        {
            // These come straight from the combo box text. int.Parse throws if the text is empty
            // or not a number. They are stored, so the edit below uses the range shown even when
            // it was picked without opening the drop-down.
            int StartStep = int.Parse(this.cbxAtStart.Text),
                EndStep = int.Parse(this.cbxAtEnd.Text);
            ConfigVal.AutoTest.StartStep = StartStep;
            ConfigVal.AutoTest.EndStep = EndStep;

            // The per-step increments stay 0 when the range is a single step, which keeps the
            // division below from dividing by zero.
            double SetStep = 0, MaxStep = 0, MinStep = 0;
            // With StartStep equal to EndStep the loop runs once, and the i == StartStep branches
            // give that single step the From values.
            if (ConfigVal.AutoTest.EndStep - ConfigVal.AutoTest.StartStep != 0)
            {
                // The From and To values are doubles, so the division is floating point even
                // though the step numbers are ints. Example: SetValFrom 1, SetValTo 2, steps 1 to
                // 5 give SetStep = 1 / 4 = 0.25.
                SetStep = (ConfigVal.AutoTest.SetValTo - ConfigVal.AutoTest.SetValFrom)
                    / (ConfigVal.AutoTest.EndStep - ConfigVal.AutoTest.StartStep);

                MaxStep = (ConfigVal.AutoTest.MaxValTo - ConfigVal.AutoTest.MaxValFrom)
                    / (ConfigVal.AutoTest.EndStep - ConfigVal.AutoTest.StartStep);

                MinStep = (ConfigVal.AutoTest.MinValTo - ConfigVal.AutoTest.MinValFrom)
                    / (ConfigVal.AutoTest.EndStep - ConfigVal.AutoTest.StartStep);
            }

            // Picks the loop direction so that a range entered backwards, such as 5 to 1, still
            // visits every step in it.
            if (ConfigVal.AutoTest.EndStep >= ConfigVal.AutoTest.StartStep)
            {
                // Step numbers are 1-based while Item is indexed from 0, hence Item[i - 1]; a step
                // of 0 or one past the item count is out of range.
                for (int i = ConfigVal.AutoTest.StartStep; i <= ConfigVal.AutoTest.EndStep; i++)
                {
                    // Each flag comes from its check box handler below, and only ticked fields are
                    // written.
                    if (ConfigVal.AutoTest.bWorkMode)
                    {
                        ConfigVal.AutoTest.Item[i - 1].WorkMode = ConfigVal.AutoTest.WorkMode;
                    }
                    if (ConfigVal.AutoTest.bTestType)
                    {
                        ConfigVal.AutoTest.Item[i - 1].TestType = ConfigVal.AutoTest.TestType;
                    }
                    if (ConfigVal.AutoTest.bDelay)
                    {
                        ConfigVal.AutoTest.Item[i - 1].Delay = ConfigVal.AutoTest.Delay;
                    }
                    if (ConfigVal.AutoTest.bSetVal)
                    {
                        // The two ends are assigned the From and To values exactly rather than
                        // through the formula, so no rounding shows at the ends. Inner steps
                        // follow From + offset * SetStep, e.g. step 3 of 1 to 5 with the numbers
                        // above gets 1 + 2 * 0.25 = 1.5.
                        if (i == ConfigVal.AutoTest.StartStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].SetVal = ConfigVal.AutoTest.SetValFrom;
                        }
                        else if (i == ConfigVal.AutoTest.EndStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].SetVal = ConfigVal.AutoTest.SetValTo;
                        }
                        else
                        {
                            ConfigVal.AutoTest.Item[i - 1].SetVal = ConfigVal.AutoTest.SetValFrom
                                + (i - ConfigVal.AutoTest.StartStep) * SetStep;
                        }
                    }
                    // The maximum limit is interpolated in the same way as the setpoint, using
                    // MaxStep.
                    if (ConfigVal.AutoTest.bMax)
                    {
                        if (i == ConfigVal.AutoTest.StartStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MaxVal = ConfigVal.AutoTest.MaxValFrom;
                        }
                        else if (i == ConfigVal.AutoTest.EndStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MaxVal = ConfigVal.AutoTest.MaxValTo;
                        }
                        else
                        {
                            ConfigVal.AutoTest.Item[i - 1].MaxVal = ConfigVal.AutoTest.MaxValFrom
                                + (i - ConfigVal.AutoTest.StartStep) * MaxStep;
                        }
                    }
                    // The minimum limit is interpolated in the same way, using MinStep.
                    if (ConfigVal.AutoTest.bMin)
                    {
                        if (i == ConfigVal.AutoTest.StartStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MinVal = ConfigVal.AutoTest.MinValFrom;
                        }
                        else if (i == ConfigVal.AutoTest.EndStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MinVal = ConfigVal.AutoTest.MinValTo;
                        }
                        else
                        {
                            ConfigVal.AutoTest.Item[i - 1].MinVal = ConfigVal.AutoTest.MinValFrom
                                + (i - ConfigVal.AutoTest.StartStep) * MinStep;
                        }
                    }
                }
            }
            else
            {
                // Here StartStep is above EndStep, so both the offset (i - StartStep) and the
                // increments are negative and their product is still positive. Example: steps 5
                // down to 1 with SetValFrom 1, SetValTo 5 give SetStep = 4 / -4 = -1, and step 3
                // gets 1 + (-2) * (-1) = 3.
                for (int i = ConfigVal.AutoTest.StartStep; i >= ConfigVal.AutoTest.EndStep; i--)
                {
                    if (ConfigVal.AutoTest.bWorkMode)
                    {
                        ConfigVal.AutoTest.Item[i - 1].WorkMode = ConfigVal.AutoTest.WorkMode;
                    }
                    if (ConfigVal.AutoTest.bTestType)
                    {
                        ConfigVal.AutoTest.Item[i - 1].TestType = ConfigVal.AutoTest.TestType;
                    }
                    if (ConfigVal.AutoTest.bDelay)
                    {
                        ConfigVal.AutoTest.Item[i - 1].Delay = ConfigVal.AutoTest.Delay;
                    }
                    // Same endpoint rule as the ascending loop: step StartStep gets the From value
                    // and step EndStep gets the To value.
                    if (ConfigVal.AutoTest.bSetVal)
                    {
                        if (i == ConfigVal.AutoTest.StartStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].SetVal = ConfigVal.AutoTest.SetValFrom;
                        }
                        else if (i == ConfigVal.AutoTest.EndStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].SetVal = ConfigVal.AutoTest.SetValTo;
                        }
                        else
                        {
                            ConfigVal.AutoTest.Item[i - 1].SetVal = ConfigVal.AutoTest.SetValFrom
                                + (i - ConfigVal.AutoTest.StartStep) * SetStep;
                        }
                    }
                    if (ConfigVal.AutoTest.bMax)
                    {
                        if (i == ConfigVal.AutoTest.StartStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MaxVal = ConfigVal.AutoTest.MaxValFrom;
                        }
                        else if (i == ConfigVal.AutoTest.EndStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MaxVal = ConfigVal.AutoTest.MaxValTo;
                        }
                        else
                        {
                            ConfigVal.AutoTest.Item[i - 1].MaxVal = ConfigVal.AutoTest.MaxValFrom
                                + (i - ConfigVal.AutoTest.StartStep) * MaxStep;
                        }
                    }
                    if (ConfigVal.AutoTest.bMin)
                    {
                        if (i == ConfigVal.AutoTest.StartStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MinVal = ConfigVal.AutoTest.MinValFrom;
                        }
                        else if (i == ConfigVal.AutoTest.EndStep)
                        {
                            ConfigVal.AutoTest.Item[i - 1].MinVal = ConfigVal.AutoTest.MinValTo;
                        }
                        else
                        {
                            ConfigVal.AutoTest.Item[i - 1].MinVal = ConfigVal.AutoTest.MinValFrom
                                + (i - ConfigVal.AutoTest.StartStep) * MinStep;
                        }
                    }
                }
            }

            // The edited steps are saved before the grid is redrawn from ConfigVal.AutoTest.
            AutoTest.Save();
            this.AutoTestShowUpdate();
        }

        private void chkAtMode_CheckedChanged(object sender, EventArgs e)
        {
            // Read by Set to decide whether the work mode is copied into each step.
            ConfigVal.AutoTest.bWorkMode = this.chkAtMode.Checked;
        }

        private void cbxAtMode_DropDownClosed(object sender, EventArgs e)
        {
            // The combo text must be a member name of AutoWorkMode, since Enum.Parse throws on any
            // other text; Set copies the value only while the work mode box is ticked.
            ConfigVal.AutoTest.WorkMode = (AutoWorkMode)Enum.Parse(typeof(AutoWorkMode), this.cbxAtMode.Text);
        }

        private void chkAtSet_CheckedChanged(object sender, EventArgs e)
        {
            // Read by Set to decide whether setpoints are interpolated across the range.
            ConfigVal.AutoTest.bSetVal = this.chkAtSet.Checked;
        }

        /// <summary>
        /// Each numeric text box below follows the same rule. Text that parses is stored at once.
        /// Text that does not parse, including an empty box, is replaced by the stored value
        /// formatted to three decimals. That assignment raises TextChanged again, and this time the
        /// text parses and is stored unchanged.
        /// </summary>
        private void txtAtSetFrom_TextChanged(object sender, EventArgs e)
        {
            // TryParse and ToString both use the current culture here, so the reformatted text
            // always parses back.
            double val = 0;
            if (double.TryParse(this.txtAtSetFrom.Text, out val))
            {
                ConfigVal.AutoTest.SetValFrom = val;
            }
            else
            {
                // Example: with 1.2 stored, typing "1.2x" puts "1.200" back in the box.
                this.txtAtSetFrom.Text = ConfigVal.AutoTest.SetValFrom.ToString("0.000");
            }
        }

        private void txtAtSetTo_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtAtSetTo.Text, out val))
            {
                ConfigVal.AutoTest.SetValTo = val;
            }
            else
            {
                this.txtAtSetTo.Text = ConfigVal.AutoTest.SetValTo.ToString("0.000");
            }
        }

        /// <summary>
        /// The start step is stored when the drop-down list closes and by Set, not on every text
        /// change.
        /// </summary>
        private void cbxAtStart_DropDownClosed(object sender, EventArgs e)
        {
            // An empty combo box is ignored and the stored value is kept; any other text must be
            // an integer or int.Parse throws.
            if (string.IsNullOrEmpty(this.cbxAtStart.Text)) return;
            ConfigVal.AutoTest.StartStep = int.Parse(this.cbxAtStart.Text);
        }

        private void cbxAtEnd_DropDownClosed(object sender, EventArgs e)
        {
            // Same rule as the start step: empty text is ignored, and other text must parse as an
            // integer.
            if (string.IsNullOrEmpty(this.cbxAtEnd.Text)) return;
            ConfigVal.AutoTest.EndStep = int.Parse(this.cbxAtEnd.Text);
        }

        private void chkAtDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Read by Set to decide whether the delay is copied into each step.
            ConfigVal.AutoTest.bDelay = this.chkAtDelay.Checked;
        }

        /// <summary>
        /// The delay is in seconds; the run code multiplies it by 1000 to get milliseconds.
        /// </summary>
        private void txtAtDelay_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtAtDelay.Text, out val))
            {
                ConfigVal.AutoTest.Delay = val;
            }
            else
            {
                this.txtAtDelay.Text = ConfigVal.AutoTest.Delay.ToString("0.000");
            }
        }

        private void chkAtTestItem_CheckedChanged(object sender, EventArgs e)
        {
            // Read by Set to decide whether the measurement type is copied into each step.
            ConfigVal.AutoTest.bTestType = this.chkAtTestItem.Checked;
        }

        private void cbxAtTestType_DropDownClosed(object sender, EventArgs e)
        {
            // Empty text leaves the stored type unchanged; other text must be a member name of
            // AutoTestType.
            if (string.IsNullOrEmpty(this.cbxAtTestType.Text)) return;

            ConfigVal.AutoTest.TestType = (AutoTestType)Enum.Parse(typeof(AutoTestType), this.cbxAtTestType.Text);
        }

        private void chkAtMax_CheckedChanged(object sender, EventArgs e)
        {
            // Read by Set to decide whether the upper limits are interpolated.
            ConfigVal.AutoTest.bMax = this.chkAtMax.Checked;
        }

        private void chkAtMin_CheckedChanged(object sender, EventArgs e)
        {
            // Read by Set to decide whether the lower limits are interpolated.
            ConfigVal.AutoTest.bMin = this.chkAtMin.Checked;
        }

        /// <summary>
        /// The next four boxes hold the two ends of the limit ramps that Set interpolates.
        /// </summary>
        private void txtAtMaxFrom_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtAtMaxFrom.Text, out val))
            {
                ConfigVal.AutoTest.MaxValFrom = val;
            }
            else
            {
                this.txtAtMaxFrom.Text = ConfigVal.AutoTest.MaxValFrom.ToString("0.000");
            }
        }

        private void txtAtMaxTo_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtAtMaxTo.Text, out val))
            {
                ConfigVal.AutoTest.MaxValTo = val;
            }
            else
            {
                this.txtAtMaxTo.Text = ConfigVal.AutoTest.MaxValTo.ToString("0.000");
            }
        }

        private void txtAtMinFrom_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtAtMinFrom.Text, out val))
            {
                ConfigVal.AutoTest.MinValFrom = val;
            }
            else
            {
                this.txtAtMinFrom.Text = ConfigVal.AutoTest.MinValFrom.ToString("0.000");
            }
        }

        private void txtAtMinTo_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtAtMinTo.Text, out val))
            {
                ConfigVal.AutoTest.MinValTo = val;
            }
            else
            {
                this.txtAtMinTo.Text = ConfigVal.AutoTest.MinValTo.ToString("0.000");
            }
        }

        /// <summary>
        /// Runs the programming list for the current mode in one of three ways chosen by the radio
        /// buttons. Each way first switches the input on and starts the CSV logging timer. Step
        /// sends one row and returns. Continuous walks the list once on a worker thread. Loop walks
        /// it repeatedly until Stop.
        /// </summary>
        private void btnPgRun_Click(object sender, EventArgs e)
        {
            // With no open link the click does nothing at all: no command is queued and logging
            // does not start.
            if (!ConfigVal.PortHelper.IsLink)
                return;

            // Run stays disabled while a run is active. Step mode re-enables it before returning,
            // continuous mode when its thread ends, and loop mode only through Stop.
            this.btnPgRun.Enabled = false;

            // The input is switched on before any setpoint is queued, so the queue carries the
            // commands in that order.
            MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.Input(true) });

            // Every run starts a new log file named from the local time as year, month and day,
            // then hour, minute and second. A run in the same second as the previous one reuses
            // that name.
            ConfigVal.SaveFileName = "Program_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
            // Logging goes on until Stop, or until a continuous run finishes; a step run leaves it
            // running.
            ConfigVal.timerSave.Start();
            if (this.rbtnPgStep.Checked)
            {
                // Step mode sends only the setpoint of the selected row. It then moves the
                // selection to the next row, wrapping to row 0 after the last one. The input stays
                // on at that value and logging goes on until Stop.
                int rowId = this.dgvPgData.CurrentRow.Index;
                // The mode picks both the command and the list it reads: CV for voltage, CC for
                // current, CW for power and CR for resistance. The row index is used directly, so
                // the grid rows must match that list's items.
                switch (ConfigVal.modeType)
                {
                    case ModeType.VOLTAGE:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetVolt(ConfigVal.programming.CVProg.items[rowId].Val) });
                        break;
                    case ModeType.CURRENT:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetCurrent(ConfigVal.programming.CCProg.items[rowId].Val) });
                        break;
                    case ModeType.POWER:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetPower(ConfigVal.programming.CWProg.items[rowId].Val) });
                        break;
                    case ModeType.RESISTANCE:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetRes(ConfigVal.programming.CRProg.items[rowId].Val) });
                        break;
                }

                // Moves the selection to the next row so the next Step click sends it, wrapping
                // from the last row back to row 0.
                if (rowId < this.dgvPgData.Rows.Count - 1)
                {
                    this.dgvPgData.Rows[rowId + 1].Selected = true;
                    this.dgvPgData.CurrentCell = this.dgvPgData.Rows[rowId + 1].Cells[0];
                }
                else
                {
                    this.dgvPgData.Rows[0].Selected = true;
                    this.dgvPgData.CurrentCell = this.dgvPgData.Rows[0].Cells[0];
                }
                this.btnPgRun.Enabled = true;
                return;
            }
            else if (this.rbtnPgContinuous.Checked)
            {
                // The list is walked on a worker thread so the per-row delays do not block the UI
                // thread. All grid changes therefore go through Invoke.
                this.tProgramming = new Thread(() =>
                    {
                        try
                        {
                            switch (ConfigVal.modeType)
                            {
                                case ModeType.VOLTAGE:
                                    // Invoke waits until the UI thread has run the delegate, so
                                    // the lambda reads i before the loop moves on and always
                                    // selects the row it is about to send.
                                    for (int i = 0; i < ConfigVal.programming.CVProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetVolt(ConfigVal.programming.CVProg.items[i].Val) });
                                        // Delays are stored in seconds and rounded to whole
                                        // milliseconds. Example: 0.25 s waits 250 ms, while
                                        // anything under 0.0005 s rounds to 0 and the sleep is
                                        // skipped.
                                        int delay = (int)Math.Round(ConfigVal.programming.CVProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                    break;
                                case ModeType.CURRENT:
                                    for (int i = 0; i < ConfigVal.programming.CCProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetCurrent(ConfigVal.programming.CCProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CCProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                    break;
                                case ModeType.RESISTANCE:
                                    for (int i = 0; i < ConfigVal.programming.CRProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetRes(ConfigVal.programming.CRProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CRProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                    break;
                                case ModeType.POWER:
                                    for (int i = 0; i < ConfigVal.programming.CWProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetPower(ConfigVal.programming.CWProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CWProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message box is shown with BeginInvoke so the worker does not
                            // wait for the user to close it. An abort raised by Stop is not
                            // reported.
                            if (!(ex is ThreadAbortException)) this.BeginInvoke(new Action(() => MessageBox.Show("运行失败！" + ex.Message)));
                        }

                        // Reached after the list finishes or after an exception the catch
                        // reports. It re-enables Run, stops logging and switches the input off. A
                        // ThreadAbortException is re-raised at the end of the catch, so an abort
                        // skips these lines and btnPgStop_Click does the same cleanup itself.
                        this.Invoke(new Action(() =>
                        {
                            this.btnPgRun.Enabled = true;
                        }));
                        ConfigVal.timerSave.Stop();
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.Input(false) });
                    });
                // A background thread does not keep the process alive after the form closes.
                this.tProgramming.IsBackground = true;
                this.tProgramming.Start();

                return;
            }
            else if (this.rbtnPgLoop.Checked)
            {
                // Loop mode repeats the list forever. The thread has no exit and no cleanup of its
                // own, so only Stop ends it, and Stop re-enables Run, stops logging and switches
                // the input off.
                this.tProgramming = new Thread(() =>
                {
                    try
                    {
                        switch (ConfigVal.modeType)
                        {
                            case ModeType.VOLTAGE:
                                // The while(true) never breaks, so the case never reaches the next
                                // label and needs no break statement.
                                while (true)
                                {
                                    for (int i = 0; i < ConfigVal.programming.CVProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetVolt(ConfigVal.programming.CVProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CVProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                }
                            case ModeType.CURRENT:
                                while (true)
                                {
                                    for (int i = 0; i < ConfigVal.programming.CCProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetCurrent(ConfigVal.programming.CCProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CCProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                }
                            case ModeType.RESISTANCE:
                                while (true)
                                {
                                    for (int i = 0; i < ConfigVal.programming.CRProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetRes(ConfigVal.programming.CRProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CRProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                }
                            case ModeType.POWER:
                                while (true)
                                {
                                    for (int i = 0; i < ConfigVal.programming.CWProg.items.Count; i++)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.dgvPgData.Rows[i].Selected = true;
                                            this.dgvPgData.CurrentCell = this.dgvPgData.Rows[i].Cells[0];
                                        }));
                                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetPower(ConfigVal.programming.CWProg.items[i].Val) });
                                        int delay = (int)Math.Round(ConfigVal.programming.CWProg.items[i].Delay * 1000);
                                        if (delay != 0)
                                        {
                                            Thread.Sleep(delay);
                                        }
                                    }
                                }
                        }

                    }
                    catch { }

                });
                this.tProgramming.IsBackground = true;
                this.tProgramming.Start();
            }
        }

        /// <summary>
        /// Ends a continuous or loop run and undoes what Run set up. It also works after a step
        /// run, where no thread is active, by stopping logging and switching the input off.
        /// </summary>
        private void btnPgStop_Click(object sender, EventArgs e)
        {
            // tProgramming still refers to the last thread started, even after that thread has
            // finished.
            if (this.tProgramming != null) this.tProgramming.Abort();
            this.btnPgRun.Enabled = true;
            ConfigVal.timerSave.Stop();
            // The input-off command goes through the same queue as the setpoints, so it is sent
            // after any commands already queued.
            MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.Input(false) });
        }

        /// <summary>
        /// Loads a .pro project from the project folder, creating the folder first so the dialog
        /// has somewhere to start. A file that cannot be read is reported in a message box and the
        /// current test is kept; the grid is redrawn either way.
        /// </summary>
        private void btnAtOpenProject_Click(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(ConfigVal.AutoTestProject))
            {
                System.IO.Directory.CreateDirectory(ConfigVal.AutoTestProject);
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = ConfigVal.AutoTestProject;
            openFileDialog.Filter = "test solution(*.pro)|*.pro";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                // ConfigVal.AutoTest is replaced only when deserialization returns. On failure the
                // assignment never happens and the loaded test stays as it was.
                ConfigVal.AutoTest = SerializeHelper.DeSerialize<AutoTest>(openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开失败！" + ex.Message);
            }

            this.AutoTestShowUpdate();
        }

        /// <summary>
        /// Saves the current test to a .pro file. Write or serialization errors are reported in a
        /// message box.
        /// </summary>
        private void btnAtSaveProject_Click(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(ConfigVal.AutoTestProject))
            {
                System.IO.Directory.CreateDirectory(ConfigVal.AutoTestProject);
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.InitialDirectory = ConfigVal.AutoTestProject;
            saveFileDialog.Filter = "test solution(*.pro)|*.pro";

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                // The whole ConfigVal.AutoTest, including each step's results, is written to the
                // chosen file.
                SerializeHelper.Serialize<AutoTest>(ConfigVal.AutoTest, saveFileDialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败！" + ex.Message);
            }
        }

        /// <summary>
        /// Runs the selected auto-test row: it sends the row's setpoint, waits its delay, asks for
        /// the chosen measurement and grades the reply against the row's limits. The grid updates
        /// and the move to the next row happen in the reply callback.
        /// </summary>
        private void btnAtStep_Click(object sender, EventArgs e)
        {
            if (!ConfigVal.PortHelper.IsLink)
                return;

            // Step stays disabled until the reply callback re-enables it, so only one row is in
            // progress at a time.
            this.btnAtStep.Enabled = false;

            // The row index and item are read on the UI thread before the worker starts; the
            // callback uses rowId to pick the next row.
            int rowId = this.dgvAtData.CurrentRow.Index;
            // Item is the object held in ConfigVal.AutoTest, so the measured value and the result
            // written later are part of what a project save stores.
            AutoTestItem Item = ConfigVal.AutoTest.Item[rowId];
            // A worker thread is used so the delay sleep does not freeze the form.
            new Thread(() =>
            {
                // The setpoint command follows the row's work mode: CV sets voltage, CC current,
                // CW power and CR resistance.
                switch (Item.WorkMode)
                {
                    case AutoWorkMode.CV:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetVolt(Item.SetVal) });
                        break;
                    case AutoWorkMode.CC:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetCurrent(Item.SetVal) });
                        break;
                    case AutoWorkMode.CW:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetPower(Item.SetVal) });
                        break;
                    case AutoWorkMode.CR:
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetRes(Item.SetVal) });
                        break;
                }

                // The delay lets the input settle before the reading. Zero or negative delays skip
                // the wait, and e.g. 1.5 s sleeps 1500 ms.
                if (Item.Delay > 0)
                {
                    Thread.Sleep((int)Math.Round(Item.Delay * 1000));
                }

                // The measurement requested follows the row's test type, independent of its work
                // mode.
                switch (Item.TestType)
                {
                    case AutoTestType.V:
                        // WaitMsg marks this request as expecting a reply, and OnReceiveEvent
                        // receives the reply text.
                        MsgProcess.AddMsg(new MsgStruct
                        {
                            SendMsg = Orders.GetVolt(),
                            WaitMsg = true,
                            OnReceiveEvent = (recMsg) =>
                            {
                                try
                                {
                                    // The reply is parsed with the invariant culture, so a decimal
                                    // point is expected whatever the PC's regional settings.
                                    double actualVal = double.Parse(recMsg, CultureInfo.InvariantCulture);
                                    Item.ActualVal = actualVal;
                                    // Both limits are inclusive. Example: MinVal 11.9 and MaxVal
                                    // 12.1 with a reading of 12.1 give Pass, and 12.2 gives Fail.
                                    if (actualVal >= Item.MinVal && actualVal <= Item.MaxVal)
                                    {
                                        Item.TestResult = "Pass";
                                    }
                                    else
                                    {
                                        Item.TestResult = "Fail";
                                    }
                                    this.Invoke(new Action(() =>
                                    {
                                        // CurrentRow is still the row that was sent, because the
                                        // selection only moves in the Invoke below.
                                        this.dgvAtData.CurrentRow.Cells["实际值"].Value = Item.ActualVal;
                                        this.dgvAtData.CurrentRow.Cells["通过"].Value = Item.TestResult;
                                    }));
                                }
                                catch { }

                                // Runs even if parsing or the grid update failed, so the selection
                                // still moves on and Step is re-enabled. After the last row it
                                // wraps to row 0.
                                this.Invoke(new Action(() =>
                                {
                                    if (rowId < this.dgvAtData.Rows.Count - 1)
                                    {
                                        this.dgvAtData.Rows[rowId + 1].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[rowId + 1].Cells[0];
                                    }
                                    else
                                    {
                                        this.dgvAtData.Rows[0].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[0].Cells[0];
                                    }
                                    this.btnAtStep.Enabled = true;
                                }));
                            }
                        });
                        break;
                    // Same steps as voltage, reading current instead.
                    case AutoTestType.C:
                        MsgProcess.AddMsg(new MsgStruct
                        {
                            SendMsg = Orders.GetCurrent(),
                            WaitMsg = true,
                            OnReceiveEvent = (recMsg) =>
                            {
                                try
                                {
                                    double actualVal = double.Parse(recMsg, CultureInfo.InvariantCulture);
                                    Item.ActualVal = actualVal;
                                    if (actualVal >= Item.MinVal && actualVal <= Item.MaxVal)
                                    {
                                        Item.TestResult = "Pass";
                                    }
                                    else
                                    {
                                        Item.TestResult = "Fail";
                                    }
                                    this.Invoke(new Action(() =>
                                    {
                                        this.dgvAtData.CurrentRow.Cells["实际值"].Value = Item.ActualVal;
                                        this.dgvAtData.CurrentRow.Cells["通过"].Value = Item.TestResult;
                                    }));
                                }
                                catch { }

                                // As for voltage, the selection advances and the button is
                                // re-enabled even when the reply fails to parse.
                                this.Invoke(new Action(() =>
                                {
                                    if (rowId < this.dgvAtData.Rows.Count - 1)
                                    {
                                        this.dgvAtData.Rows[rowId + 1].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[rowId + 1].Cells[0];
                                    }
                                    else
                                    {
                                        this.dgvAtData.Rows[0].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[0].Cells[0];
                                    }
                                    this.btnAtStep.Enabled = true;
                                }));
                            }
                        });
                        break;
                    // Same steps as voltage, reading power instead.
                    case AutoTestType.W:
                        MsgProcess.AddMsg(new MsgStruct
                        {
                            SendMsg = Orders.GetPower(),
                            WaitMsg = true,
                            OnReceiveEvent = (recMsg) =>
                            {
                                try
                                {
                                    double actualVal = double.Parse(recMsg, CultureInfo.InvariantCulture);
                                    Item.ActualVal = actualVal;
                                    if (actualVal >= Item.MinVal && actualVal <= Item.MaxVal)
                                    {
                                        Item.TestResult = "Pass";
                                    }
                                    else
                                    {
                                        Item.TestResult = "Fail";
                                    }
                                    this.Invoke(new Action(() =>
                                    {
                                        this.dgvAtData.CurrentRow.Cells["实际值"].Value = Item.ActualVal;
                                        this.dgvAtData.CurrentRow.Cells["通过"].Value = Item.TestResult;
                                    }));
                                }
                                catch { }

                                this.Invoke(new Action(() =>
                                {
                                    if (rowId < this.dgvAtData.Rows.Count - 1)
                                    {
                                        this.dgvAtData.Rows[rowId + 1].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[rowId + 1].Cells[0];
                                    }
                                    else
                                    {
                                        this.dgvAtData.Rows[0].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[0].Cells[0];
                                    }
                                    this.btnAtStep.Enabled = true;
                                }));
                            }
                        });
                        break;
                    // Same steps as voltage, reading resistance instead.
                    case AutoTestType.R:
                        MsgProcess.AddMsg(new MsgStruct
                        {
                            SendMsg = Orders.GetRes(),
                            WaitMsg = true,
                            OnReceiveEvent = (recMsg) =>
                            {
                                try
                                {
                                    double actualVal = double.Parse(recMsg, CultureInfo.InvariantCulture);
                                    Item.ActualVal = actualVal;
                                    if (actualVal >= Item.MinVal && actualVal <= Item.MaxVal)
                                    {
                                        Item.TestResult = "Pass";
                                    }
                                    else
                                    {
                                        Item.TestResult = "Fail";
                                    }
                                    this.Invoke(new Action(() =>
                                    {
                                        // The cells are found by column name, so these names must
                                        // match the grid's column names.
                                        this.dgvAtData.CurrentRow.Cells["实际值"].Value = Item.ActualVal;
                                        this.dgvAtData.CurrentRow.Cells["通过"].Value = Item.TestResult;
                                    }));
                                }
                                catch { }

                                this.Invoke(new Action(() =>
                                {
                                    if (rowId < this.dgvAtData.Rows.Count - 1)
                                    {
                                        this.dgvAtData.Rows[rowId + 1].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[rowId + 1].Cells[0];
                                    }
                                    else
                                    {
                                        this.dgvAtData.Rows[0].Selected = true;
                                        this.dgvAtData.CurrentCell = this.dgvAtData.Rows[0].Cells[0];
                                    }
                                    this.btnAtStep.Enabled = true;
                                }));
                            }
                        });
                        break;
                }
            }).Start();
        }
    }
}
