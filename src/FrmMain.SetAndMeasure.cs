/*
 * Drives the main window's live readings and settings for an instrument with four modes (CV, CC,
 * CR, CW, shown in V, A, Ω, W). On each timerRead tick it builds a batch of query messages and
 * hands them to MsgProcess.AddMsg. Each reply callback goes back to the UI thread with Invoke and
 * updates text boxes, charts, switches and the shared ConfigVal state. User actions (mode
 * drop-down, value entry, hot-key buttons, input toggle) only add set messages; the local mode and
 * switch flags are corrected by later poll replies, not changed directly. Scan fields and hot-key
 * captions are read from and written to ConfigVal.quickSet for the mode in ConfigVal.modeType, so
 * QuickSetShowUpdate must run after a mode change for those fields to show that mode's values.
 */
using System;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;

namespace CalnoNix
{
    public partial class FrmMain : Form
    {
        #region 私成员
        /// <summary>
        /// Fills the ten hot-key captions, the three scan unit labels and the four scan text boxes
        /// from the ConfigVal.quickSet entries for the current mode. Each mode has its own hot-key
        /// dictionary, read at keys 0 to 9, and its own scan settings object, so the same controls
        /// show different stored values per mode. When modeType is NULL or any other value, no
        /// branch matches and every control keeps its previous text.
        /// </summary>
        private void QuickSetShowUpdate()
        {
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                btnHotKey1.Text = ConfigVal.quickSet.dicVoltHotKey[0].ToString() + " V";
                btnHotKey2.Text = ConfigVal.quickSet.dicVoltHotKey[1].ToString() + " V";
                btnHotKey3.Text = ConfigVal.quickSet.dicVoltHotKey[2].ToString() + " V";
                btnHotKey4.Text = ConfigVal.quickSet.dicVoltHotKey[3].ToString() + " V";
                btnHotKey5.Text = ConfigVal.quickSet.dicVoltHotKey[4].ToString() + " V";
                btnHotKey6.Text = ConfigVal.quickSet.dicVoltHotKey[5].ToString() + " V";
                btnHotKey7.Text = ConfigVal.quickSet.dicVoltHotKey[6].ToString() + " V";
                btnHotKey8.Text = ConfigVal.quickSet.dicVoltHotKey[7].ToString() + " V";
                btnHotKey9.Text = ConfigVal.quickSet.dicVoltHotKey[8].ToString() + " V";
                btnHotKey10.Text = ConfigVal.quickSet.dicVoltHotKey[9].ToString() + " V";
                lbStartScan.Text = "V";
                lbStopScan.Text = "V";
                lbStepScan.Text = "V";
                // Writing these boxes raises their TextChanged handlers below. modeType is already
                // the new mode, so each parsed value equals the stored one and no extra
                // QuickSet.Save happens. ToString and those handlers' double.Parse both use the
                // current culture, so the text round-trips.
                txtStartScan.Text = ConfigVal.quickSet.VoltScanSet.StartVal.ToString();
                txtStopScan.Text = ConfigVal.quickSet.VoltScanSet.StopVal.ToString();
                txtStepScan.Text = ConfigVal.quickSet.VoltScanSet.StepVal.ToString();
                // The delay has no unit label here, unlike start, stop and step.
                txtDelayScan.Text = ConfigVal.quickSet.VoltScanSet.DelayVal.ToString();
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                btnHotKey1.Text = ConfigVal.quickSet.dicCurrHotKey[0].ToString() + " A";
                btnHotKey2.Text = ConfigVal.quickSet.dicCurrHotKey[1].ToString() + " A";
                btnHotKey3.Text = ConfigVal.quickSet.dicCurrHotKey[2].ToString() + " A";
                btnHotKey4.Text = ConfigVal.quickSet.dicCurrHotKey[3].ToString() + " A";
                btnHotKey5.Text = ConfigVal.quickSet.dicCurrHotKey[4].ToString() + " A";
                btnHotKey6.Text = ConfigVal.quickSet.dicCurrHotKey[5].ToString() + " A";
                btnHotKey7.Text = ConfigVal.quickSet.dicCurrHotKey[6].ToString() + " A";
                btnHotKey8.Text = ConfigVal.quickSet.dicCurrHotKey[7].ToString() + " A";
                btnHotKey9.Text = ConfigVal.quickSet.dicCurrHotKey[8].ToString() + " A";
                btnHotKey10.Text = ConfigVal.quickSet.dicCurrHotKey[9].ToString() + " A";
                lbStartScan.Text = "A";
                lbStopScan.Text = "A";
                lbStepScan.Text = "A";
                txtStartScan.Text = ConfigVal.quickSet.CurrScanSet.StartVal.ToString();
                txtStopScan.Text = ConfigVal.quickSet.CurrScanSet.StopVal.ToString();
                txtStepScan.Text = ConfigVal.quickSet.CurrScanSet.StepVal.ToString();
                txtDelayScan.Text = ConfigVal.quickSet.CurrScanSet.DelayVal.ToString();
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                btnHotKey1.Text = ConfigVal.quickSet.dicResHotKey[0].ToString() + " Ω";
                btnHotKey2.Text = ConfigVal.quickSet.dicResHotKey[1].ToString() + " Ω";
                btnHotKey3.Text = ConfigVal.quickSet.dicResHotKey[2].ToString() + " Ω";
                btnHotKey4.Text = ConfigVal.quickSet.dicResHotKey[3].ToString() + " Ω";
                btnHotKey5.Text = ConfigVal.quickSet.dicResHotKey[4].ToString() + " Ω";
                btnHotKey6.Text = ConfigVal.quickSet.dicResHotKey[5].ToString() + " Ω";
                btnHotKey7.Text = ConfigVal.quickSet.dicResHotKey[6].ToString() + " Ω";
                btnHotKey8.Text = ConfigVal.quickSet.dicResHotKey[7].ToString() + " Ω";
                btnHotKey9.Text = ConfigVal.quickSet.dicResHotKey[8].ToString() + " Ω";
                btnHotKey10.Text = ConfigVal.quickSet.dicResHotKey[9].ToString() + " Ω";
                lbStartScan.Text = "Ω";
                lbStopScan.Text = "Ω";
                lbStepScan.Text = "Ω";
                txtStartScan.Text = ConfigVal.quickSet.ResScanSet.StartVal.ToString();
                txtStopScan.Text = ConfigVal.quickSet.ResScanSet.StopVal.ToString();
                txtStepScan.Text = ConfigVal.quickSet.ResScanSet.StepVal.ToString();
                txtDelayScan.Text = ConfigVal.quickSet.ResScanSet.DelayVal.ToString();
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                btnHotKey1.Text = ConfigVal.quickSet.dicPowerHotKey[0].ToString() + " W";
                btnHotKey2.Text = ConfigVal.quickSet.dicPowerHotKey[1].ToString() + " W";
                btnHotKey3.Text = ConfigVal.quickSet.dicPowerHotKey[2].ToString() + " W";
                btnHotKey4.Text = ConfigVal.quickSet.dicPowerHotKey[3].ToString() + " W";
                btnHotKey5.Text = ConfigVal.quickSet.dicPowerHotKey[4].ToString() + " W";
                btnHotKey6.Text = ConfigVal.quickSet.dicPowerHotKey[5].ToString() + " W";
                btnHotKey7.Text = ConfigVal.quickSet.dicPowerHotKey[6].ToString() + " W";
                btnHotKey8.Text = ConfigVal.quickSet.dicPowerHotKey[7].ToString() + " W";
                btnHotKey9.Text = ConfigVal.quickSet.dicPowerHotKey[8].ToString() + " W";
                btnHotKey10.Text = ConfigVal.quickSet.dicPowerHotKey[9].ToString() + " W";
                lbStartScan.Text = "W";
                lbStopScan.Text = "W";
                lbStepScan.Text = "W";
                txtStartScan.Text = ConfigVal.quickSet.PowerScanSet.StartVal.ToString();
                txtStopScan.Text = ConfigVal.quickSet.PowerScanSet.StopVal.ToString();
                txtStepScan.Text = ConfigVal.quickSet.PowerScanSet.StepVal.ToString();
                txtDelayScan.Text = ConfigVal.quickSet.PowerScanSet.DelayVal.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Opens the settings dialog modally; ShowDialog blocks until it closes. A form shown with
        /// ShowDialog is not disposed on close, so it is disposed explicitly.
        /// </summary>
        private void btnSystemSet_Click(object sender, EventArgs e)
        {
            FrmSet frmSet = new FrmSet();
            frmSet.ShowDialog();
            frmSet.Dispose();
            // Re-applies the save timer period after the dialog so a changed SaveCycle takes
            // effect at once. int.Parse throws on a non-integer or empty string such as "1.5", and
            // this handler does not catch that.
            ConfigVal.timerSave.Interval = int.Parse(ConfigVal.SaveCycle);
        }

        /// <summary>
        /// Polls the device once per timer tick: builds one query per reading and switch, adds them
        /// to MsgProcess, and lets each reply callback update the UI. Nothing is queued while the
        /// port is not linked.
        /// </summary>
        private void timerRead_Tick(object sender, EventArgs e)
        {
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            // The whole batch is added under objLock, so other code that takes the same lock
            // cannot add its own messages in the middle of this batch.
            lock (objLock)
            {
                //获取当前模式
                MsgProcess.AddMsg(new MsgStruct()
                {
                    SendMsg = Orders.GetMode(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        // The reply callback may run off the UI thread, so every control update
                        // goes through Invoke. Invoke runs the delegate on the form's thread and
                        // waits for it to finish.
                        this.Invoke(new System.Action(delegate ()
                        {
                            // The reply is upper-cased before it is compared to the enum names, so
                            // "voltage" and "VOLTAGE" both match ModeType.VOLTAGE.
                            string val = recMsg.ToUpper();
                            if (val == ModeType.VOLTAGE.ToString())
                            {
                                // The UI is rebuilt only when the mode actually changes, so
                                // repeated polls reporting the same mode do no work. modeType is
                                // assigned before QuickSetShowUpdate and ProgrammingShowUpdate so
                                // both read the new mode.
                                if (ConfigVal.modeType != ModeType.VOLTAGE)
                                {
                                    ConfigVal.modeType = ModeType.VOLTAGE;
                                    // This caption must stay equal to the string
                                    // cbxTestMode_DropDownClosed compares against, because the
                                    // drop-down maps these same four strings back to modes.
                                    cbxTestMode.Text = "CV Mode";
                                    lbActual.Text = "V";
                                    lbSet.Text = "V";
                                    lbInput.Text = "V";
                                    QuickSetShowUpdate();
                                    ProgrammingShowUpdate();
                                    ucStatusCV.SetOn();
                                    ucStatusCC.SetOff();
                                    ucStatusCR.SetOff();
                                    ucStatusCW.SetOff();
                                }
                            }
                            else if (val == ModeType.CURRENT.ToString())
                            {
                                if (ConfigVal.modeType != ModeType.CURRENT)
                                {
                                    ConfigVal.modeType = ModeType.CURRENT;
                                    cbxTestMode.Text = "CC Mode";
                                    lbActual.Text = "A";
                                    lbSet.Text = "A";
                                    lbInput.Text = "A";
                                    QuickSetShowUpdate();
                                    ProgrammingShowUpdate();
                                    ucStatusCV.SetOff();
                                    ucStatusCC.SetOn();
                                    ucStatusCR.SetOff();
                                    ucStatusCW.SetOff();
                                }
                            }
                            else if (val == ModeType.RESISTANCE.ToString())
                            {
                                if (ConfigVal.modeType != ModeType.RESISTANCE)
                                {
                                    ConfigVal.modeType = ModeType.RESISTANCE;
                                    cbxTestMode.Text = "CR Mode";
                                    lbActual.Text = "Ω";
                                    lbSet.Text = "Ω";
                                    lbInput.Text = "Ω";
                                    QuickSetShowUpdate();
                                    ProgrammingShowUpdate();
                                    ucStatusCV.SetOff();
                                    ucStatusCC.SetOff();
                                    ucStatusCR.SetOn();
                                    ucStatusCW.SetOff();
                                }
                            }
                            else if (val == ModeType.POWER.ToString())
                            {
                                if (ConfigVal.modeType != ModeType.POWER)
                                {
                                    ConfigVal.modeType = ModeType.POWER;
                                    cbxTestMode.Text = "CW Mode";
                                    lbActual.Text = "W";
                                    lbSet.Text = "W";
                                    lbInput.Text = "W";
                                    QuickSetShowUpdate();
                                    ProgrammingShowUpdate();
                                    ucStatusCV.SetOff();
                                    ucStatusCC.SetOff();
                                    ucStatusCR.SetOff();
                                    ucStatusCW.SetOn();
                                }
                            }
                            else
                            {
                                // Any reply that is not one of the four enum names, including an
                                // empty or garbled one, clears the mode and all four indicators on
                                // every poll. It leaves the unit labels, hot-key captions and scan
                                // fields as they were. This branch does not check the previous
                                // mode, so the next valid reply always counts as a change and
                                // rebuilds the UI.
                                ConfigVal.modeType = ModeType.NULL;
                                ucStatusCV.SetOff();
                                ucStatusCC.SetOff();
                                ucStatusCR.SetOff();
                                ucStatusCW.SetOff();
                            }
                        }));
                    }
                });
                //获取实测电压
                MsgStruct msg_volt = new MsgStruct()
                {
                    SendMsg = Orders.GetVolt(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            // The raw reply text is shown as received; only the chart needs a
                            // number.
                            txtVolt.Text = recMsg;
                            try
                            {
                                // InvariantCulture makes a reply like "12.345" read as 12.345
                                // whatever the PC's regional settings. A reply that does not
                                // parse, such as "ERR", is plotted as 0 rather than skipped, so
                                // each poll adds one point.
                                ucChartVolt.AddPoint(DateTime.Now, double.Parse(recMsg, CultureInfo.InvariantCulture));
                            }
                            catch
                            {
                                ucChartVolt.AddPoint(DateTime.Now, 0);
                            }
                            // txtActual mirrors whichever reading matches the active mode, so only
                            // one of the four reading handlers writes it on a given poll.
                            if (ConfigVal.modeType == ModeType.VOLTAGE)
                            {
                                txtActual.Text = recMsg;
                            }
                        }));
                    }
                };
                //获取实测电流
                MsgStruct msg_curr = new MsgStruct()
                {
                    SendMsg = Orders.GetCurrent(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            txtCurrent.Text = recMsg;
                            try
                            {
                                // Same parse-or-zero rule as the voltage chart.
                                ucChartCurrent.AddPoint(DateTime.Now, double.Parse(recMsg, CultureInfo.InvariantCulture));
                            }
                            catch
                            {
                                ucChartCurrent.AddPoint(DateTime.Now, 0);
                            }
                            if (ConfigVal.modeType == ModeType.CURRENT)
                            {
                                txtActual.Text = recMsg;
                            }
                        }));
                    }
                };
                //获取实测电阻
                MsgStruct msg_res = new MsgStruct()
                {
                    SendMsg = Orders.GetRes(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            // Resistance and power readings are shown as text only and are not
                            // charted.
                            txtRes.Text = recMsg;
                            if (ConfigVal.modeType == ModeType.RESISTANCE)
                            {
                                txtActual.Text = recMsg;
                            }
                        }));
                    }
                };
                //获取实测功率
                MsgStruct msg_power = new MsgStruct()
                {
                    SendMsg = Orders.GetPower(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            txtPower.Text = recMsg;
                            if (ConfigVal.modeType == ModeType.POWER)
                            {
                                txtActual.Text = recMsg;
                            }
                        }));
                    }
                };
                //获取设定电压
                MsgStruct msg_volt_set = new MsgStruct()
                {
                    SendMsg = Orders.GetVoltSet(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            // All four set-value handlers write the same txtSet box. The tick adds
                            // only the one that matches the current mode, so they do not overwrite
                            // each other.
                            txtSet.Text = recMsg;
                        }));
                    }
                };
                //获取设定电流
                MsgStruct msg_curr_set = new MsgStruct()
                {
                    SendMsg = Orders.GetCurrentSet(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            txtSet.Text = recMsg;
                        }));
                    }
                };
                //获取设定电阻
                MsgStruct msg_res_set = new MsgStruct()
                {
                    SendMsg = Orders.GetResSet(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            txtSet.Text = recMsg;
                        }));
                    }
                };
                //获取设定功率
                MsgStruct msg_power_set = new MsgStruct()
                {
                    SendMsg = Orders.GetPowerSet(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            txtSet.Text = recMsg;
                        }));
                    }
                };
                //获取INPUT开关状态
                MsgStruct msg_input = new MsgStruct()
                {
                    SendMsg = Orders.GetInput(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            // Only the exact replies "0" and "1" are acted on; anything else
                            // leaves bInputOn and the switch unchanged. SetStatus(1) means off and
                            // SetStatus(2) means on, the same mapping as the short and sense
                            // switches.
                            if (recMsg == "0")
                            {
                                ConfigVal.bInputOn = false;
                                ucSwitchInput.SetStatus(1);
                            }
                            else if (recMsg == "1")
                            {
                                ConfigVal.bInputOn = true;
                                ucSwitchInput.SetStatus(2);
                            }
                        }));
                    }
                };
                //获取SHORT开关状态
                MsgStruct msg_short = new MsgStruct()
                {
                    SendMsg = Orders.GetShort(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        this.Invoke(new System.Action(delegate ()
                        {
                            // Same 0/1 handling as the input switch, stored in bShort.
                            if (recMsg == "0")
                            {
                                ConfigVal.bShort = false;
                                ucSwitchShort.SetStatus(1);
                            }
                            else if (recMsg == "1")
                            {
                                ConfigVal.bShort = true;
                                ucSwitchShort.SetStatus(2);
                            }
                        }));
                    }
                };
                //获取SENSE开关状态
                MsgProcess.AddMsg(new MsgStruct()
                {
                    SendMsg = Orders.GetSense(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        // Like the mode query, this one is added at once instead of being kept in
                        // a variable, so these two precede every other message in the batch.
                        this.Invoke(new System.Action(delegate ()
                        {
                            if (recMsg == "0")
                            {
                                ConfigVal.bSense = false;
                                ucSwitchSense.SetStatus(1);
                                ucStatusSense.SetOff();
                            }
                            else if (recMsg == "1")
                            {
                                ConfigVal.bSense = true;
                                ucSwitchSense.SetStatus(2);
                                // Sense also drives a separate status indicator, so the switch and
                                // the indicator both follow bSense.
                                ucStatusSense.SetOn();
                            }
                        }));
                    }
                });


                // The batch is added in this order: mode, sense, short, input, voltage, current,
                // resistance, power, then at most one set-value query.
                MsgProcess.AddMsg(msg_short);
                MsgProcess.AddMsg(msg_input);
                MsgProcess.AddMsg(msg_volt);
                MsgProcess.AddMsg(msg_curr);
                MsgProcess.AddMsg(msg_res);
                MsgProcess.AddMsg(msg_power);
                // Picks the set-value query from ConfigVal.modeType as it stands now, which may be
                // before this tick's mode reply has been handled. When modeType is NULL no
                // set-value query is added and txtSet keeps its last text.
                if (ConfigVal.modeType == ModeType.VOLTAGE)
                {
                    MsgProcess.AddMsg(msg_volt_set);
                }
                else if (ConfigVal.modeType == ModeType.CURRENT)
                {
                    MsgProcess.AddMsg(msg_curr_set);
                }
                else if (ConfigVal.modeType == ModeType.RESISTANCE)
                {
                    MsgProcess.AddMsg(msg_res_set);
                }
                else if (ConfigVal.modeType == ModeType.POWER)
                {
                    MsgProcess.AddMsg(msg_power_set);
                }
            }
        }

        /// <summary>
        /// Sends a mode change when the user closes the mode drop-down, without waiting for a
        /// reply. The item text is matched against the four strings the poll writes into
        /// cbxTestMode.Text. Any other text leaves modeType as NULL and sends nothing.
        /// </summary>
        private void cbxTestMode_DropDownClosed(object sender, EventArgs e)
        {
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            if (cbxTestMode.SelectedItem == null)
            {
                return;
            }
            string val = cbxTestMode.SelectedItem.ToString();
            ModeType modeType = ModeType.NULL;
            if (val == "CV Mode")
            {
                modeType = ModeType.VOLTAGE;
            }
            else if (val == "CC Mode")
            {
                modeType = ModeType.CURRENT;
            }
            else if (val == "CR Mode")
            {
                modeType = ModeType.RESISTANCE;
            }
            else if (val == "CW Mode")
            {
                modeType = ModeType.POWER;
            }
            // ConfigVal.modeType and the UI are not changed here. They follow when a later poll's
            // mode reply reports the new mode and the change branch in timerRead_Tick runs.
            if (modeType != ModeType.NULL)
            {
                MsgProcess.AddMsg(new MsgStruct()
                {
                    SendMsg = Orders.SetMode(modeType),
                    WaitMsg = false
                });
            }
        }

        /// <summary>
        /// Sends the typed value as the set point for the current mode, with no reply awaited.
        /// </summary>
        private void btnInputSet_Click(object sender, EventArgs e)
        {
            try
            {
                string val = txtInput.Text;
                // The box is cleared before parsing, so text that fails to parse is discarded too.
                txtInput.Text = string.Empty;
                // Parses with the current culture, unlike the InvariantCulture reply parsing. A
                // bad entry like "abc" throws, and the empty catch drops it without sending
                // anything. With modeType NULL no branch matches and nothing is sent either.
                double value = double.Parse(val);
                if (ConfigVal.modeType == ModeType.VOLTAGE)
                {
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetVolt(value),
                        WaitMsg = false
                    });
                }
                else if (ConfigVal.modeType == ModeType.CURRENT)
                {
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetCurrent(value),
                        WaitMsg = false
                    });
                }
                else if (ConfigVal.modeType == ModeType.RESISTANCE)
                {
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetRes(value),
                        WaitMsg = false
                    });
                }
                else if (ConfigVal.modeType == ModeType.POWER)
                {
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetPower(value),
                        WaitMsg = false
                    });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles all ten hot-key buttons: a right click edits a hot key, and a left click sends
        /// its stored value for the current mode.
        /// </summary>
        private void btnHotKey_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            // The index comes from the control name: "btnHotKey7" becomes "7", then 6, the key
            // used in each hot-key dictionary. int.Parse throws if a button wired to this handler
            // has a name without a trailing number.
            int index = int.Parse((sender as Button).Name.Replace("btnHotKey", "")) - 1;
            if (e.Button == MouseButtons.Right)
            {
                // The editor gets the zero-based index. Captions are refreshed only when it closes
                // with OK, so a cancelled edit leaves them as they were.
                FrmSetHotKey frmSetHotKey = new FrmSetHotKey(index);
                if (frmSetHotKey.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    QuickSetShowUpdate();
                }
                frmSetHotKey.Dispose();
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (ConfigVal.modeType == ModeType.VOLTAGE)
                {
                    // Each mode reads its own dictionary at the same index, so button 3 can hold,
                    // say, 5 V in CV mode and 2 A in CC mode.
                    double val = ConfigVal.quickSet.dicVoltHotKey[index];
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetVolt(val),
                        WaitMsg = false
                    });
                }
                else if (ConfigVal.modeType == ModeType.CURRENT)
                {
                    double val = ConfigVal.quickSet.dicCurrHotKey[index];
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetCurrent(val),
                        WaitMsg = false
                    });
                }
                else if (ConfigVal.modeType == ModeType.RESISTANCE)
                {
                    double val = ConfigVal.quickSet.dicResHotKey[index];
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetRes(val),
                        WaitMsg = false
                    });
                }
                else if (ConfigVal.modeType == ModeType.POWER)
                {
                    double val = ConfigVal.quickSet.dicPowerHotKey[index];
                    MsgProcess.AddMsg(new MsgStruct()
                    {
                        SendMsg = Orders.SetPower(val),
                        WaitMsg = false
                    });
                }
            }
        }

        #region 扫描控制
        /// <summary>
        /// Saves an edited scan start value into the current mode's scan settings. Text that does
        /// not parse, including partial input like "" or "-" while typing, returns without saving,
        /// so the stored value stays at the last parseable entry.
        /// </summary>
        private void txtStartScan_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            try
            {
                 val = double.Parse(txtStartScan.Text);
            }
            catch
            {
                return;
            }
            // With modeType NULL the value parses but is neither stored nor saved, and the box
            // keeps the typed text.
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                // The equality check makes Save run only on a real change. When QuickSetShowUpdate
                // writes the stored value back into the box, the parsed value equals it and
                // nothing is saved.
                if (ConfigVal.quickSet.VoltScanSet.StartVal != val)
                {
                    ConfigVal.quickSet.VoltScanSet.StartVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                if (ConfigVal.quickSet.CurrScanSet.StartVal != val)
                {
                    ConfigVal.quickSet.CurrScanSet.StartVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                if (ConfigVal.quickSet.ResScanSet.StartVal != val)
                {
                    ConfigVal.quickSet.ResScanSet.StartVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                if (ConfigVal.quickSet.PowerScanSet.StartVal != val)
                {
                    ConfigVal.quickSet.PowerScanSet.StartVal = val;
                    QuickSet.Save();
                }
            }
        }
        /// <summary>
        /// Same pattern as the start handler, for the stop value: parse, pick the current mode's
        /// settings, save only on change.
        /// </summary>
        private void txtStopScan_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            try
            {
                val = double.Parse(txtStopScan.Text);
            }
            catch
            {
                return;
            }
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                if (ConfigVal.quickSet.VoltScanSet.StopVal != val)
                {
                    ConfigVal.quickSet.VoltScanSet.StopVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                if (ConfigVal.quickSet.CurrScanSet.StopVal != val)
                {
                    ConfigVal.quickSet.CurrScanSet.StopVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                if (ConfigVal.quickSet.ResScanSet.StopVal != val)
                {
                    ConfigVal.quickSet.ResScanSet.StopVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                if (ConfigVal.quickSet.PowerScanSet.StopVal != val)
                {
                    ConfigVal.quickSet.PowerScanSet.StopVal = val;
                    QuickSet.Save();
                }
            }
        }
        /// <summary>
        /// Same pattern, for the step value. No range or sign check is made, so 0 or a negative
        /// step is stored as entered.
        /// </summary>
        private void txtStepScan_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            try
            {
                val = double.Parse(txtStepScan.Text);
            }
            catch
            {
                return;
            }
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                if (ConfigVal.quickSet.VoltScanSet.StepVal != val)
                {
                    ConfigVal.quickSet.VoltScanSet.StepVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                if (ConfigVal.quickSet.CurrScanSet.StepVal != val)
                {
                    ConfigVal.quickSet.CurrScanSet.StepVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                if (ConfigVal.quickSet.ResScanSet.StepVal != val)
                {
                    ConfigVal.quickSet.ResScanSet.StepVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                if (ConfigVal.quickSet.PowerScanSet.StepVal != val)
                {
                    ConfigVal.quickSet.PowerScanSet.StepVal = val;
                    QuickSet.Save();
                }
            }
        }
        /// <summary>
        /// Same pattern, for the delay value, which is also parsed and stored as a double.
        /// </summary>
        private void txtDelayScan_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            try
            {
                val = double.Parse(txtDelayScan.Text);
            }
            catch
            {
                return;
            }
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                if (ConfigVal.quickSet.VoltScanSet.DelayVal != val)
                {
                    ConfigVal.quickSet.VoltScanSet.DelayVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                if (ConfigVal.quickSet.CurrScanSet.DelayVal != val)
                {
                    ConfigVal.quickSet.CurrScanSet.DelayVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                if (ConfigVal.quickSet.ResScanSet.DelayVal != val)
                {
                    ConfigVal.quickSet.ResScanSet.DelayVal = val;
                    QuickSet.Save();
                }
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                if (ConfigVal.quickSet.PowerScanSet.DelayVal != val)
                {
                    ConfigVal.quickSet.PowerScanSet.DelayVal = val;
                    QuickSet.Save();
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggles the load input by sending the opposite of the cached bInputOn: Input(false) when
        /// it is true, otherwise Input(true).
        /// </summary>
        private void picInputStatus_Click(object sender, EventArgs e)
        {
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            // bInputOn is not changed here. It is updated from the next poll's input reply, which
            // also sets the switch image.
            if (ConfigVal.bInputOn == true)
            {
                MsgProcess.AddMsg(new MsgStruct()
                {
                    SendMsg = Orders.Input(false)
                });
            }
            else
            {
                MsgProcess.AddMsg(new MsgStruct()
                {
                    SendMsg = Orders.Input(true)
                });
            }
        }
    }
}
