/*
 * Runs an automatic test sequence on the main form and also handles the battery dialog and
 * disposal. The run handler names a timestamped CSV file, starts the save timer and queues an
 * input-on command, then starts a worker thread. For each configured item, that thread queues a
 * setting command chosen by work mode, optionally sleeps, and queues a reading request whose
 * callback records the result and releases a per-step semaphore. After the loop it re-enables the
 * button, stops the timer and queues input-off, so the timer and the input bracket the whole run.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace CalnoNix
{
    public partial class FrmMain : Form
    {
        #region private Method 自动处理

        /// <summary>
        /// Does nothing when the port is not linked; otherwise it returns as soon as the worker
        /// thread has started, while the steps run in the background.
        /// </summary>
        private void btnAtRun_Click(object sender, EventArgs e)
        {
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            // The name carries the start time to the second, in year-month-day_hour-minute-second
            // form, with an Auto_ prefix and a .csv extension.
            ConfigVal.SaveFileName = "Auto_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";//自动保存文件名
            // The timer runs for the whole sequence and is stopped only by the worker after its
            // last step.
            ConfigVal.timerSave.Start();

            // This is queued before the thread starts, so it sits ahead of every step's commands
            // in the queue.
            MsgProcess.AddMsg(new MsgStruct
            {
                SendMsg = Orders.Input(true)
            });//初始化开启输出

            // Disabling the button keeps a second run from starting on top of this one; the worker
            // turns it back on through Invoke when it finishes.
            btnAtRun.Enabled = false;
            // The steps sleep and block on a semaphore, so they run here rather than on the UI
            // thread, which would freeze the form.
            Thread th = new Thread(() =>
            {
                for (int i = 0; i < ConfigVal.AutoTest.Item.Count; i++)
                {
                    // With an initial count of 0 and a maximum of 1, WaitOne below blocks until
                    // this step's single Release.
                    Semaphore semaphore = new Semaphore(0, 1);
                    // 自动测试各项
                    AutoTestItem autoTestItem = ConfigVal.AutoTest.Item[i];
                    // A C# for loop shares one i across iterations, so the callback, which can run
                    // after i has moved on, needs its own copy to address the right row.
                    int rowId = i;
                    #region 工作模式
                    // A mode outside the four cases queues no setting, but the step still delays
                    // and takes its reading.
                    switch (autoTestItem.WorkMode)
                    {
                        case AutoWorkMode.CV:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.SetVolt(autoTestItem.SetVal)
                            });
                            break;
                        case AutoWorkMode.CC:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.SetCurrent(autoTestItem.SetVal)
                            });
                            break;
                        case AutoWorkMode.CW:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.SetPower(autoTestItem.SetVal)
                            });
                            break;
                        case AutoWorkMode.CR:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.SetRes(autoTestItem.SetVal)
                            });
                            break;
                        default:
                            break;
                    }
                    #endregion

                    // Delay is in seconds: 1.5 becomes Sleep(1500). The wait starts once the
                    // setting is queued, not when the device acts on it.
                    if (autoTestItem.Delay > 0)
                    {
                        Thread.Sleep((int)Math.Round(autoTestItem.Delay * 1000));
                    }

                    #region 测试类型
                    // Every known test type queues a read that waits for a reply and uses the same
                    // callback. An unknown type releases at once, so WaitOne does not sit out the
                    // full timeout.
                    switch (autoTestItem.TestType)
                    {
                        case AutoTestType.V:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.GetVolt(),
                                WaitMsg = true,
                                OnReceiveEvent = delegate(string receiveMsg)
                                {
                                    // Recording comes before the release. AutoTestRecord's Invoke
                                    // finishes the grid update before the worker can move on to
                                    // the next step.
                                    AutoTestRecord(rowId, autoTestItem, receiveMsg);
                                    semaphore.Release();
                                }
                            });
                            break;
                        case AutoTestType.C:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.GetCurrent(),
                                WaitMsg = true,
                                OnReceiveEvent = delegate(string receiveMsg)
                                {
                                    AutoTestRecord(rowId, autoTestItem, receiveMsg);
                                    semaphore.Release();
                                }
                            });
                            break;
                        case AutoTestType.W:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.GetPower(),
                                WaitMsg = true,
                                OnReceiveEvent = delegate(string receiveMsg)
                                {
                                    AutoTestRecord(rowId, autoTestItem, receiveMsg);
                                    semaphore.Release();
                                }
                            });
                            break;
                        case AutoTestType.R:
                            MsgProcess.AddMsg(new MsgStruct
                            {
                                SendMsg = Orders.GetRes(),
                                WaitMsg = true,
                                OnReceiveEvent = delegate(string receiveMsg)
                                {
                                    AutoTestRecord(rowId, autoTestItem, receiveMsg);
                                    semaphore.Release();
                                }
                            });
                            break;
                        default:
                            semaphore.Release();
                            break;
                    }
                    // Blocks this worker thread until the reading's receive callback releases the
                    // semaphore, so the next step's setting is never queued before the current
                    // measurement has answered. A reply that does not come within 10 s (a serial
                    // read that timed out is dropped by the queue) gives up on the step, so the
                    // run still ends and switches the input off.
                    semaphore.WaitOne(10000);
                    semaphore.Dispose();
                    #endregion

                }
                #region
                // The button belongs to the UI thread, so the worker must marshal the change
                // through Invoke.
                this.Invoke(new Action(() =>
                {
                    btnAtRun.Enabled = true;
                }));
                ConfigVal.timerSave.Stop();
                // This is queued after the last step's wait, so it follows all of the run's
                // readings in the queue.
                MsgProcess.AddMsg(new MsgStruct
                {
                    SendMsg = Orders.Input(false)
                });//结束关闭输出
                #endregion
            });
            th.Start();

        }

        /// <summary>
        /// Records a Run step's reading and its Pass or Fail in the step and in its row, as
        /// btnAtStep_Click does. A reply that is not a number leaves both as they were.
        /// </summary>
        private void AutoTestRecord(int rowId, AutoTestItem item, string recMsg)
        {
            try
            {
                // InvariantCulture makes a period the decimal separator whatever the PC's regional
                // settings are.
                item.ActualVal = double.Parse(recMsg, CultureInfo.InvariantCulture);
                // Both bounds are inclusive. With Min 4.9 and Max 5.1, a reading of 5.1 passes and
                // 5.11 fails; a parsed NaN fails every comparison.
                item.TestResult = (item.ActualVal >= item.MinVal && item.ActualVal <= item.MaxVal) ? "Pass" : "Fail";
                // The callback may run off the UI thread, so the grid cells, addressed by column
                // name, are set through Invoke.
                this.Invoke(new Action(() =>
                {
                    this.dgvAtData.Rows[rowId].Cells["实际值"].Value = item.ActualVal;
                    this.dgvAtData.Rows[rowId].Cells["通过"].Value = item.TestResult;
                }));
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// The read timer is paused while the modal battery dialog is open. ShowDialog blocks until
        /// the dialog closes, and the timer restarts only if the port is still linked then.
        /// </summary>
        private void btnBattery_Click(object sender, EventArgs e)
        {
            if (ConfigVal.PortHelper.IsLink)
            {
                timerRead.Stop();
            }
            FrmBattery fb = new FrmBattery();
            fb.ShowDialog();
            if (ConfigVal.PortHelper.IsLink)
            {
                timerRead.Start();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This releases the designer-created components only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
