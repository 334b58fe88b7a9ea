using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// 锂电模拟测试. The step list and the end conditions are kept in ConfigVal.BatteryTest and
    /// saved to battery.para. Run sends the end conditions, switches the input on and works the
    /// steps off on a worker thread; elapsed time, capacity and voltage are read every second.
    /// </summary>
    public partial class FrmBattery : Form
    {
        #region 私有变量

        private Object objLock = new object();

        // Set while a run is going; signalled to stop the worker. null when idle.
        ManualResetEvent evStop = null;

        // True while the controls are filled from the model, so their events write nothing back.
        bool bUpdating = false;

        #endregion

        public FrmBattery()
        {
            InitializeComponent();
        }

        #region Form

        private void FrmBattery_Load(object sender, EventArgs e)
        {
            bUpdating = true;

            // The step count can be chosen from 1 to 200.
            for (int i = 1; i <= 200; i++)
            {
                cbxBtCnt.Items.Add(i);
            }

            #region 批量设置
            chkBtMode.Checked = ConfigVal.BatteryTest.bTestMode;
            cbxBtMode.SelectedItem = ConfigVal.BatteryTest.TestMode.ToString();
            chkBtSet.Checked = ConfigVal.BatteryTest.bSetVal;
            txtBtFrom.Text = ConfigVal.BatteryTest.SetValFrom.ToString("0.000");
            txtBtTo.Text = ConfigVal.BatteryTest.SetValTo.ToString("0.000");
            chkBtDelay.Checked = ConfigVal.BatteryTest.bDelay;
            txtBtDelay.Text = ConfigVal.BatteryTest.Delay.ToString("0.000");
            #endregion

            #region 截止条件
            chkEndVolt.Checked = ConfigVal.BatteryTest.bEndVolt;
            txtEndVolt.Text = ConfigVal.BatteryTest.EndVolt.ToString("0.000");
            chkEndTime.Checked = ConfigVal.BatteryTest.bEndTime;
            txtEndHour.Text = ConfigVal.BatteryTest.EndHour.ToString();
            txtEndMin.Text = ConfigVal.BatteryTest.EndMin.ToString();
            txtEndSec.Text = ConfigVal.BatteryTest.EndSec.ToString();
            chkEndCap.Checked = ConfigVal.BatteryTest.bEndCapacity;
            txtEndCap.Text = ConfigVal.BatteryTest.EndCapacity.ToString("0.000");
            #endregion

            bUpdating = false;

            BatteryShowUpdate();
        }

        /// <summary>
        /// Closing the window during a run stops it the same way as Stop.
        /// </summary>
        private void FrmBattery_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopRun();
        }

        /// <summary>
        /// 显示更新: count, step grid and the start/end pickers from ConfigVal.BatteryTest.
        /// </summary>
        private void BatteryShowUpdate()
        {
            bUpdating = true;

            cbxBtCnt.SelectedItem = ConfigVal.BatteryTest.TotalCnt;

            dgvBtData.Rows.Clear();
            foreach (BatteryItem item in ConfigVal.BatteryTest.Items)
            {
                // The values follow the column order: No, mode, set value, delay. The mode cell
                // holds the enum name so that it matches an entry of the combo column.
                dgvBtData.Rows.Add(item.No, item.TestMode.ToString(), item.SetVal, item.Delay);
            }

            // The start and end pickers only offer 1..TotalCnt.
            cbxBtStart.Items.Clear();
            cbxBtEnd.Items.Clear();
            for (int i = 1; i <= ConfigVal.BatteryTest.TotalCnt; i++)
            {
                cbxBtStart.Items.Add(i);
                cbxBtEnd.Items.Add(i);
            }
            cbxBtStart.SelectedItem = ConfigVal.BatteryTest.StartStep;
            cbxBtEnd.SelectedItem = ConfigVal.BatteryTest.EndStep;

            bUpdating = false;
        }

        #endregion

        #region 步骤列表

        /// <summary>
        /// 点数变化: resizes Items from the end and resets the range to 1..count.
        /// </summary>
        private void cbxBtCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating || this.cbxBtCnt.SelectedItem == null)
            {
                return;
            }
            int iCnt = int.Parse(this.cbxBtCnt.SelectedItem.ToString());

            ConfigVal.BatteryTest.TotalCnt = iCnt;
            ConfigVal.BatteryTest.StartStep = 1;
            ConfigVal.BatteryTest.EndStep = iCnt;

            // Cut from the end, so the steps that stay keep their values and numbers.
            while (ConfigVal.BatteryTest.Items.Count > iCnt)
            {
                ConfigVal.BatteryTest.Items.RemoveAt(ConfigVal.BatteryTest.Items.Count - 1);
            }
            // New steps are numbered on from the current count.
            while (ConfigVal.BatteryTest.Items.Count < iCnt)
            {
                ConfigVal.BatteryTest.Items.Add(new BatteryItem() { No = ConfigVal.BatteryTest.Items.Count + 1, Delay = 0, SetVal = 0, TestMode = BatteryTestMode.CC });
            }

            BatteryTest.Save();
            BatteryShowUpdate();
        }

        /// <summary>
        /// 单元格修改: the edited cell is written back to its item and saved. A number that does not
        /// parse puts the item's value back into the cell.
        /// </summary>
        private void dgvBtData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bUpdating || e.RowIndex < 0 || e.RowIndex >= ConfigVal.BatteryTest.Items.Count)
            {
                return;
            }
            BatteryItem item = ConfigVal.BatteryTest.Items[e.RowIndex];
            DataGridViewCell cell = this.dgvBtData.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string text = Convert.ToString(cell.Value);
            double val = 0;

            bUpdating = true;
            switch (this.dgvBtData.Columns[e.ColumnIndex].Name)
            {
                case "TestMode":
                    item.TestMode = (BatteryTestMode)Enum.Parse(typeof(BatteryTestMode), text);
                    break;
                case "SetVal":
                    if (double.TryParse(text, out val))
                    {
                        item.SetVal = val;
                    }
                    else
                    {
                        cell.Value = item.SetVal;
                    }
                    break;
                case "Delay":
                    if (double.TryParse(text, out val))
                    {
                        item.Delay = val;
                    }
                    else
                    {
                        cell.Value = item.Delay;
                    }
                    break;
            }
            bUpdating = false;

            BatteryTest.Save();
        }

        /// <summary>
        /// A mode picked in the combo cell is committed at once, not only when the cell is left.
        /// </summary>
        private void dgvBtData_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvBtData.IsCurrentCellDirty && this.dgvBtData.CurrentCell is DataGridViewComboBoxCell)
            {
                this.dgvBtData.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 数据格式调整: set value and delay with three decimals.
        /// </summary>
        private void dgvBtData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = this.dgvBtData.Columns[e.ColumnIndex].Name;
            double val = 0;
            if ((name == "SetVal" || name == "Delay") && e.Value != null && double.TryParse(e.Value.ToString(), out val))
            {
                e.Value = val.ToString("0.000");
                e.FormattingApplied = true;
            }
        }

        #endregion

        #region 批量设置

        /// <summary>
        /// Applies the ticked fields to steps StartStep..EndStep (either direction). The set value
        /// runs linearly from From to To, with both ends assigned exactly. Then saves and redraws.
        /// </summary>
        private void btnBtSet_Click(object sender, EventArgs e)
        {
            BatteryTest bt = ConfigVal.BatteryTest;

            // Start equal to End leaves the step at 0, so the single step gets From.
            double dStep = 0;
            if (bt.EndStep - bt.StartStep != 0)
            {
                dStep = (bt.SetValTo - bt.SetValFrom) / (bt.EndStep - bt.StartStep);
            }

            // Walks from StartStep toward EndStep, up or down. Step n is Items[n - 1].
            int iDir = bt.EndStep >= bt.StartStep ? 1 : -1;
            for (int i = bt.StartStep; i != bt.EndStep + iDir; i += iDir)
            {
                if (bt.bTestMode)
                {
                    bt.Items[i - 1].TestMode = bt.TestMode;
                }
                if (bt.bSetVal)
                {
                    if (i == bt.StartStep)
                    {
                        bt.Items[i - 1].SetVal = bt.SetValFrom;
                    }
                    else if (i == bt.EndStep)
                    {
                        bt.Items[i - 1].SetVal = bt.SetValTo;
                    }
                    else
                    {
                        bt.Items[i - 1].SetVal = bt.SetValFrom + (i - bt.StartStep) * dStep;
                    }
                }
                if (bt.bDelay)
                {
                    bt.Items[i - 1].Delay = bt.Delay;
                }
            }

            BatteryTest.Save();
            BatteryShowUpdate();
        }

        private void cbxBtStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating || this.cbxBtStart.SelectedItem == null) return;
            ConfigVal.BatteryTest.StartStep = int.Parse(this.cbxBtStart.SelectedItem.ToString());
        }

        private void cbxBtEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating || this.cbxBtEnd.SelectedItem == null) return;
            ConfigVal.BatteryTest.EndStep = int.Parse(this.cbxBtEnd.SelectedItem.ToString());
        }

        private void chkBtMode_CheckedChanged(object sender, EventArgs e)
        {
            ConfigVal.BatteryTest.bTestMode = this.chkBtMode.Checked;
        }

        private void cbxBtMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpdating || this.cbxBtMode.SelectedItem == null) return;
            ConfigVal.BatteryTest.TestMode = (BatteryTestMode)Enum.Parse(typeof(BatteryTestMode), this.cbxBtMode.SelectedItem.ToString());
        }

        private void chkBtSet_CheckedChanged(object sender, EventArgs e)
        {
            ConfigVal.BatteryTest.bSetVal = this.chkBtSet.Checked;
        }

        /// <summary>
        /// As on the auto-test tab, a number box keeps the last value that parsed and shows it
        /// again when the text does not parse.
        /// </summary>
        private void txtBtFrom_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtBtFrom.Text, out val))
            {
                ConfigVal.BatteryTest.SetValFrom = val;
            }
            else
            {
                this.txtBtFrom.Text = ConfigVal.BatteryTest.SetValFrom.ToString("0.000");
            }
        }

        private void txtBtTo_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtBtTo.Text, out val))
            {
                ConfigVal.BatteryTest.SetValTo = val;
            }
            else
            {
                this.txtBtTo.Text = ConfigVal.BatteryTest.SetValTo.ToString("0.000");
            }
        }

        private void chkBtDelay_CheckedChanged(object sender, EventArgs e)
        {
            ConfigVal.BatteryTest.bDelay = this.chkBtDelay.Checked;
        }

        private void txtBtDelay_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(this.txtBtDelay.Text, out val))
            {
                ConfigVal.BatteryTest.Delay = val;
            }
            else
            {
                this.txtBtDelay.Text = ConfigVal.BatteryTest.Delay.ToString("0.000");
            }
        }

        #endregion

        #region 截止条件

        /// <summary>
        /// Every end-condition box and check box writes its value back and saves at once.
        /// </summary>
        private void chkEndVolt_CheckedChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            ConfigVal.BatteryTest.bEndVolt = this.chkEndVolt.Checked;
            BatteryTest.Save();
        }

        private void txtEndVolt_TextChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            double val = 0;
            if (double.TryParse(this.txtEndVolt.Text, out val))
            {
                ConfigVal.BatteryTest.EndVolt = val;
                BatteryTest.Save();
            }
            else
            {
                this.txtEndVolt.Text = ConfigVal.BatteryTest.EndVolt.ToString("0.000");
            }
        }

        private void chkEndTime_CheckedChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            ConfigVal.BatteryTest.bEndTime = this.chkEndTime.Checked;
            BatteryTest.Save();
        }

        private void txtEndHour_TextChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            int val = 0;
            if (int.TryParse(this.txtEndHour.Text, out val))
            {
                ConfigVal.BatteryTest.EndHour = val;
                BatteryTest.Save();
            }
            else
            {
                this.txtEndHour.Text = ConfigVal.BatteryTest.EndHour.ToString();
            }
        }

        private void txtEndMin_TextChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            int val = 0;
            if (int.TryParse(this.txtEndMin.Text, out val))
            {
                ConfigVal.BatteryTest.EndMin = val;
                BatteryTest.Save();
            }
            else
            {
                this.txtEndMin.Text = ConfigVal.BatteryTest.EndMin.ToString();
            }
        }

        private void txtEndSec_TextChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            int val = 0;
            if (int.TryParse(this.txtEndSec.Text, out val))
            {
                ConfigVal.BatteryTest.EndSec = val;
                BatteryTest.Save();
            }
            else
            {
                this.txtEndSec.Text = ConfigVal.BatteryTest.EndSec.ToString();
            }
        }

        private void chkEndCap_CheckedChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            ConfigVal.BatteryTest.bEndCapacity = this.chkEndCap.Checked;
            BatteryTest.Save();
        }

        private void txtEndCap_TextChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            double val = 0;
            if (double.TryParse(this.txtEndCap.Text, out val))
            {
                ConfigVal.BatteryTest.EndCapacity = val;
                BatteryTest.Save();
            }
            else
            {
                this.txtEndCap.Text = ConfigVal.BatteryTest.EndCapacity.ToString("0.000");
            }
        }

        #endregion

        #region 运行/停止

        /// <summary>
        /// Nothing happens without a link. Sends the ticked end conditions and INPUT 1, then a
        /// worker sends mode and value of every step in order and waits its delay. The readings
        /// timer runs until the run ends.
        /// </summary>
        private void btnBtRun_Click(object sender, EventArgs e)
        {
            if (ConfigVal.PortHelper == null || !ConfigVal.PortHelper.IsLink || evStop != null)
            {
                return;
            }

            BatteryTest bt = ConfigVal.BatteryTest;
            BatteryTest.Save();

            if (bt.bEndVolt)
            {
                MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetBattStopVolt(bt.EndVolt) });
            }
            if (bt.bEndTime)
            {
                // The stop time is sent in seconds.
                MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetBattStopTime(bt.EndHour * 3600 + bt.EndMin * 60 + bt.EndSec) });
            }
            if (bt.bEndCapacity)
            {
                MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetBattStopCap(bt.EndCapacity) });
            }
            MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.Input(true) });

            this.btnBtRun.Enabled = false;

            // The worker runs over a copy of the list, so a count change during the run cannot
            // move it out of range.
            List<BatteryItem> items = new List<BatteryItem>(bt.Items);
            ManualResetEvent ev = new ManualResetEvent(false);
            evStop = ev;
            Thread tBattery = new Thread(() =>
            {
                foreach (BatteryItem item in items)
                {
                    // Checked and queued under the lock that StopRun takes, so no step is queued
                    // after the INPUT 0 of a stop.
                    lock (objLock)
                    {
                        if (ev.WaitOne(0))
                        {
                            return;
                        }
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetBattMode(item.TestMode) });
                        MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.SetBattVal(item.SetVal) });
                    }
                    // Delay is in seconds, rounded to milliseconds; a stop ends the wait at once.
                    int delay = (int)Math.Round(item.Delay * 1000);
                    if (delay > 0 && ev.WaitOne(delay))
                    {
                        return;
                    }
                }

                // End of the last step. The check keeps a late call from ending a newer run.
                try
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        if (evStop == ev) StopRun();
                    }));
                }
                catch { }
            });
            tBattery.IsBackground = true;
            tBattery.Start();

            this.timerBt.Start();
        }

        private void btnBtStop_Click(object sender, EventArgs e)
        {
            StopRun();
        }

        /// <summary>
        /// Stops the worker and the timer, sends INPUT 0 and reads the values once more, so the
        /// final time and capacity stay shown. Does nothing when no run is going.
        /// </summary>
        private void StopRun()
        {
            if (evStop == null)
            {
                return;
            }
            lock (objLock)
            {
                evStop.Set();
                evStop = null;
            }
            this.timerBt.Stop();
            MsgProcess.AddMsg(new MsgStruct { SendMsg = Orders.Input(false) });
            QueryBattery();
            this.btnBtRun.Enabled = true;
        }

        /// <summary>
        /// Also reads the input: the load switches it off itself at an end condition, and the run
        /// ends there, so no later step starts a new test on the load and wipes time and capacity.
        /// </summary>
        private void timerBt_Tick(object sender, EventArgs e)
        {
            QueryBattery();
            ManualResetEvent ev = evStop;
            MsgProcess.AddMsg(new MsgStruct
            {
                SendMsg = Orders.GetInput(),
                WaitMsg = true,
                OnReceiveEvent = (recMsg) =>
                {
                    if (recMsg == "0")
                    {
                        this.BeginInvoke(new Action(() => { if (evStop == ev) StopRun(); }));
                    }
                }
            });
        }

        /// <summary>
        /// 读取测试时间、容量、电压
        /// </summary>
        private void QueryBattery()
        {
            MsgProcess.AddMsg(new MsgStruct
            {
                SendMsg = Orders.GetBattTime(),
                WaitMsg = true,
                OnReceiveEvent = (recMsg) => { ShowReading(this.txtBtTime, recMsg); }
            });
            MsgProcess.AddMsg(new MsgStruct
            {
                SendMsg = Orders.GetBattCap(),
                WaitMsg = true,
                OnReceiveEvent = (recMsg) => { ShowReading(this.txtBtCap, recMsg); }
            });
            MsgProcess.AddMsg(new MsgStruct
            {
                SendMsg = Orders.GetVolt(),
                WaitMsg = true,
                OnReceiveEvent = (recMsg) => { ShowReading(this.txtBtVolt, recMsg); }
            });
        }

        /// <summary>
        /// Called on the queue thread, so the box is written through BeginInvoke, which does not hold
        /// the queue when the window has just closed. A reply that is not a
        /// number is skipped.
        /// </summary>
        private void ShowReading(TextBox txt, string recMsg)
        {
            double val = 0;
            if (!double.TryParse(recMsg, NumberStyles.Float, CultureInfo.InvariantCulture, out val))
            {
                return;
            }
            this.BeginInvoke(new Action(() =>
            {
                txt.Text = val.ToString("0.000");
            }));
        }

        #endregion
    }
}
