/*
 * Runs the tests started from this form: a stepped sweep of current, power, resistance or voltage
 * setpoints, dynamic-mode start and stop, per-mode list programming, and auto-test step settings.
 * A sweep is first counted on the UI thread to size barScan. It then runs on the tRunScan
 * background thread, which hands one setpoint order per step to MsgProcess.AddMsg, sleeps for the
 * set delay and reports progress back through Invoke. ConfigVal.TestStatus, ConfigVal.timerSave
 * and btnRunScan are shared by the click handler's catch, the worker's end and btnStopScan_Click,
 * and each of these restore paths sets Wait, re-enables the button, stops the timer and sends
 * Input(false). The programming handlers change only the program that matches ConfigVal.modeType,
 * and the count handler keeps each point list and its Start..End range consistent so
 * btnPgSet_Click can index points by number.
 */
using System;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CalnoNix
{
	public partial class FrmMain : Form
	{
        /// <summary>
        /// 运行扫描，根据界面设置手动扫描电源设置值
        /// </summary>
        private void btnRunScan_Click(object sender, EventArgs e)
		{
            // Everything on the UI thread sits inside one try, so a parse failure in any of the
            // four boxes or an unknown mode lands in the catch below, which puts the form back
            // into its idle state. The catch sends Input(false) and stops the timer even when the
            // failure comes before either was started.
            try
            {
                //未连接，直接返回
                if (!ConfigVal.PortHelper.IsLink)
                {
                    // Without a link nothing is sent, no state changes and the catch is not
                    // reached.
                    return;
                }

                //取扫描参数
                double StartScan = double.Parse(this.txtStartScan.Text);
                double StopScan = double.Parse(this.txtStopScan.Text);
                double StepScan = double.Parse(this.txtStepScan.Text);
                // DelayScan is later multiplied by 1000 for Thread.Sleep, so it is read as
                // seconds.
                double DelayScan = double.Parse(this.txtDelayScan.Text);
                // A zero step ends the click here with nothing sent and the button still enabled.
                if (StepScan == 0)
                {
                    return;
                }

                //获取测试次数
                double cntVal = StartScan;
                int iCnt = 0;

                //正扫描（步长大于0）
                if (StepScan > 0)
                {
                    // The test is strict, so a start already at or above the stop gives no passes.
                    while (cntVal < StopScan)
                    {
                        cntVal += StepScan;
                        iCnt++;
                    }
                }
                //回扫（步长小于0）
                else if (StepScan < 0)
                {
                    // Mirror of the rising count: a start at or below the stop gives no passes.
                    while (cntVal > StopScan)
                    {
                        cntVal += StepScan;
                        iCnt++;
                    }
                }

                //设置扫描次数为0，返回
                if (iCnt == 0)
                {
                    return;
                }
                
                //设置进度条
                this.barScan.Maximum = iCnt;
                // Value is reset so a second scan starts with an empty bar rather than the
                // previous scan's full one.
                this.barScan.Value = 0;

                // The button stays disabled until one of the three restore paths enables it again:
                // the worker's end, the catch below, or btnStopScan_Click. While it is disabled a
                // second worker cannot be started over the one tRunScan refers to.
                this.btnRunScan.Enabled = false;

                //开启输出
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(true) });

                //开启计时器
                ConfigVal.SaveFileName = "Quick_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
                ConfigVal.timerSave.Start();

                //设置测试状态
                ConfigVal.TestStatus = enTestStatus.Scanning;

                //线程设置电源值
                switch (ConfigVal.modeType)
                {
                    //电流扫描
                    case ModeType.CURRENT:
                        {
                            //线程工作
                            tRunScan = new Thread(new ThreadStart(delegate
                                {
                                    // val and iStep are local to the thread; the only form state
                                    // the worker touches is reached through Invoke.
                                    double val = StartScan;
                                    int iStep = 0;
                                    //正扫描（步长大于0）
                                    if (StepScan > 0)
                                    {
                                        // One setpoint per pass below StopScan; StopScan itself is
                                        // sent after the loop, so with 0 to 1 in steps of 0.3 the
                                        // values sent are 0, 0.3, 0.6, 0.9 and then 1.
                                        while (val < StopScan)
                                        {
                                            //设置电流
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetCurrent(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            // val moves only after its order is sent, so the first
                                            // order carries StartScan itself.
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetCurrent(StopScan) });
                                    }
                                    //回扫（步长小于0）
                                    else if (StepScan < 0)
                                    {
                                        // Falling sweep with a negative StepScan. For example, 1
                                        // down to 0 in steps of -0.4 sends 1, 0.6 and about 0.2,
                                        // then the final 0, and iCnt was 3 for the same case.
                                        while (val > StopScan)
                                        {
                                             //设置电流
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetCurrent(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetCurrent(StopScan) });
                                    }
                                   
                                    //状态恢复
                                    this.Invoke(new Action(delegate()
                                    {
                                        ConfigVal.TestStatus = enTestStatus.Wait;
                                        this.btnRunScan.Enabled = true;
                                    }));
                                    
                                    //关闭计时器
                                    ConfigVal.timerSave.Stop();

                                    //关闭输出
                                    MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
                                }));

                            // A background thread does not keep the process alive, so closing the
                            // application ends a scan in progress without waiting for the
                            // remaining steps.
                            tRunScan.IsBackground = true;
                            // Start returns at once and the click handler finishes while the
                            // worker runs. This keeps the form responsive, and it also means
                            // exceptions inside the worker never reach the catch of this method.
                            tRunScan.Start();
                        }
                        break;
                    //功率扫描
                    case ModeType.POWER:
                        {
                            //线程工作
                            tRunScan = new Thread(new ThreadStart(delegate
                                {
                                    double val = StartScan;
                                    int iStep = 0;
                                    //正扫描（步长大于0）
                                    if (StepScan > 0)
                                    {
                                        // Rising power sweep, identical in shape to the rising
                                        // current sweep.
                                        while (val < StopScan)
                                        {
                                            //设置功率
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetPower(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetPower(StopScan) });
                                    }
                                    //回扫（步长小于0）
                                    else if (StepScan < 0)
                                    {
                                        while (val > StopScan)
                                        {
                                            //设置功率
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetPower(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetPower(StopScan) });
                                    }

                                    //状态恢复
                                    this.Invoke(new Action(delegate()
                                    {
                                        ConfigVal.TestStatus = enTestStatus.Wait;
                                        this.btnRunScan.Enabled = true;
                                    }));

                                    //关闭计时器
                                    ConfigVal.timerSave.Stop();

                                    //关闭输出
                                    MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
                                }));

                            tRunScan.IsBackground = true;
                            tRunScan.Start();
                        }
                        break;
                    //电阻扫描
                    case ModeType.RESISTANCE:
                        {
                            //线程工作
                            tRunScan = new Thread(new ThreadStart(delegate
                                {
                                    double val = StartScan;
                                    int iStep = 0;
                                    //正扫描（步长大于0）
                                    if (StepScan > 0)
                                    {
                                        while (val < StopScan)
                                        {
                                            //设置电阻
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetRes(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetRes(StopScan) });
                                    }
                                    //回扫（步长小于0）
                                    else if (StepScan < 0)
                                    {
                                        while (val > StopScan)
                                        {
                                            //设置电阻
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetRes(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetRes(StopScan) });
                                    }

                                    //状态恢复
                                    this.Invoke(new Action(delegate()
                                    {
                                        ConfigVal.TestStatus = enTestStatus.Wait;
                                        this.btnRunScan.Enabled = true;
                                    }));

                                    //关闭计时器
                                    ConfigVal.timerSave.Stop();

                                    //关闭输出
                                    MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
                                }));

                            tRunScan.IsBackground = true;
                            tRunScan.Start();
                        }
                        break;
                    //电压扫描
                    case ModeType.VOLTAGE:
                        {
                            //线程工作
                            tRunScan = new Thread(new ThreadStart(delegate
                                {
                                    double val = StartScan;
                                    int iStep = 0;
                                    //正扫描（步长大于0）
                                    if (StepScan > 0)
                                    {
                                        while (val < StopScan)
                                        {
                                            //设置电压
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetVolt(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetVolt(StopScan) });
                                    }
                                    //回扫（步长小于0）
                                    else if (StepScan < 0)
                                    {
                                        while (val > StopScan)
                                        {
                                            //设置电压
                                            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetVolt(val) });
                                            //延时等待数据更新
                                            Thread.Sleep((int)Math.Round(DelayScan * 1000));
                                            val += StepScan;
                                            //进度
                                            this.Invoke(new Action(delegate() { this.barScan.Value = ++iStep; }));
                                        }

                                        //赋终值后退出
                                        MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetVolt(StopScan) });
                                    }

                                    //状态恢复
                                    this.Invoke(new Action(delegate()
                                    {
                                        ConfigVal.TestStatus = enTestStatus.Wait;
                                        this.btnRunScan.Enabled = true;
                                    }));

                                    //关闭计时器
                                    ConfigVal.timerSave.Stop();

                                    //关闭输出
                                    MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
                                }));

                            tRunScan.IsBackground = true;
                            tRunScan.Start();
                        }
                        break;
                    default:
                        // By this point Input(true) has been sent, the timer is running and
                        // TestStatus is Scanning; the catch undoes all three.
                        throw new Exception();
                }
            }
            catch
            {
                //状态恢复
                ConfigVal.TestStatus = enTestStatus.Wait;
                // For failures after the button was disabled, such as an unknown mode, this
                // enables it again; for a parse failure it was never disabled and the assignment
                // changes nothing.
                this.btnRunScan.Enabled = true;
                //关闭计时器
                ConfigVal.timerSave.Stop();
                //关闭输出
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
            }
		}

        /// <summary>
        /// 结束扫描
        /// </summary>
        private void btnStopScan_Click(object sender, EventArgs e)
        {
            //扫描时界面设置值
            if (ConfigVal.TestStatus == enTestStatus.Scanning)
            {
                //中止线程
                if (tRunScan != null && tRunScan.IsAlive)
                {
                    // Abort skips the worker's own restore block, so the state, the button, the
                    // timer and the output are handled right here.
                    tRunScan.Abort();
                }
                // Outside a scan TestStatus is not Scanning and the whole click does nothing, not
                // even Input(false). tRunScan is null until the first scan, which is why it is
                // checked before IsAlive.
                ConfigVal.TestStatus = enTestStatus.Wait;
                //按钮打开
                this.btnRunScan.Enabled = true;
                //关闭计时器
                ConfigVal.timerSave.Stop();
                //关闭输出
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
            }
        }

        /// <summary>
        /// 动态设置按下：右键编辑，左键发送
        /// </summary>
        private void btnDynamic_MouseDown(object sender, MouseEventArgs e)
        {
            // Both editing and sending a preset need a link, so the preset dialog cannot be opened
            // while disconnected.
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            // The preset index comes from the button name: btnDynamic1 maps to 0.
            int index = int.Parse((sender as Button).Name.Replace("btnDynamic", "")) - 1;
            // The right button opens FrmSetDynamic for this preset as a modal dialog, and
            // ShowDialog blocks this handler until it closes. The left button sends the stored
            // preset. Any other mouse button does nothing.
            if (e.Button == MouseButtons.Right)
            {
                new FrmSetDynamic(index).ShowDialog();
            }
            else if (e.Button == MouseButtons.Left)
            {
                // The order is built from whatever is stored under this zero-based index in
                // ConfigVal.quickSet.dicDynamicSet; nothing is read from the form itself.
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetDynamic(ConfigVal.quickSet.dicDynamicSet[index]) });
            }
        }

        /// <summary>
        /// 执行动态测试
        /// </summary>
        private void btnRunDynamic_Click(object sender, EventArgs e)
        {
            //未连接，直接返回
            if (!ConfigVal.PortHelper.IsLink)
            {
                // Without a link no order is sent, including the mode order.
                return;
            }

            //动态方式：连续、脉冲、翻转
            string mode = "CONT";
            if (this.rbtnDPulse.Checked)
            {
                mode = "PULS";
            }
            else if (this.rbtnDFlip.Checked)
            {
                mode = "TOGG";
            }
            // The mode order is handed over before Dynamic(true) and Input(true), and any trigger
            // comes after all three.
            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.SetDynamicMode(mode) });

            //开启动态及输出
            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Dynamic(true) });
            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(true) });

            //脉冲、翻转需触发一次
            if (mode != "CONT")
            {
                // Only PULS and TOGG get a TRG order, and only after the input has been switched
                // on.
                MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.TRG() });
            }
        }

        /// <summary>
        /// 停止动态测试
        /// </summary>
        private void btnStopDynamic_Click(object sender, EventArgs e)
        {
            //未连接，直接返回
            if (!ConfigVal.PortHelper.IsLink)
            {
                return;
            }

            //关闭动态及输出
            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Dynamic(false) });
            // Dynamic is switched off before the input, the reverse of the start order. The radio
            // buttons and presets are left as they are.
            MsgProcess.AddMsg(new MsgStruct() { SendMsg = Orders.Input(false) });
        }

        /// <summary>
        /// 点数变化
        /// </summary>
        private void cbxPgCnt_DropDownClosed(object sender, EventArgs e)
        {
            // A drop-down closed with nothing chosen leaves the program untouched.
            if (this.cbxPgCnt.SelectedItem == null)
            {
                return;
            }
            // The count is parsed from the item's text, so the list entries have to be integer
            // strings.
            int iCnt = int.Parse(this.cbxPgCnt.SelectedItem.ToString());

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                // Picking a count resets the range to the whole list, 1..iCnt. This keeps Start
                // and End valid point numbers for btnPgSet_Click after a shrink; an End of 8 left
                // on a list cut to 5 would point past its end.
                ConfigVal.programming.CVProg.TotalCnt = iCnt;
                ConfigVal.programming.CVProg.Start = 1;
                ConfigVal.programming.CVProg.End = iCnt;

                //点数和列表长度比较，两长则移除末尾
                while (ConfigVal.programming.CVProg.items.Count > iCnt)
                {
                    // Trimming from the tail keeps the values of the first iCnt points. Padding
                    // appends zeroed points numbered on from the current count, so a list of 3
                    // grown to 5 gains No 4 and No 5. After both loops items.Count equals iCnt.
                    ConfigVal.programming.CVProg.items.RemoveAt(ConfigVal.programming.CVProg.items.Count() - 1);
                }
                //点数和列表长度比较，点数较长则增加
                while (ConfigVal.programming.CVProg.items.Count < iCnt)
                {
                    ConfigVal.programming.CVProg.items.Add(new ProgrammingItem() { No = ConfigVal.programming.CVProg.items.Count() + 1, Val = 0, Delay = 0 });
                }

                // Only the current mode's program is resized; the other three keep their own
                // counts. A mode outside the four changes nothing and skips the refresh.
                ProgrammingShowUpdate();
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                // Same resizing as the voltage branch, applied to CCProg.
                ConfigVal.programming.CCProg.TotalCnt = iCnt;
                ConfigVal.programming.CCProg.Start = 1;
                ConfigVal.programming.CCProg.End = iCnt;

                //点数和列表长度比较，两长则移除末尾
                while (ConfigVal.programming.CCProg.items.Count > iCnt)
                {
                    ConfigVal.programming.CCProg.items.RemoveAt(ConfigVal.programming.CCProg.items.Count() - 1);
                }
                //点数和列表长度比较，点数较长则增加
                while (ConfigVal.programming.CCProg.items.Count < iCnt)
                {
                    ConfigVal.programming.CCProg.items.Add(new ProgrammingItem() { No = ConfigVal.programming.CCProg.items.Count() + 1, Val = 0, Delay = 0 });
                }

                ProgrammingShowUpdate();
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.TotalCnt = iCnt;
                ConfigVal.programming.CRProg.Start = 1;
                ConfigVal.programming.CRProg.End = iCnt;

                //点数和列表长度比较，两长则移除末尾
                while (ConfigVal.programming.CRProg.items.Count > iCnt)
                {
                    ConfigVal.programming.CRProg.items.RemoveAt(ConfigVal.programming.CRProg.items.Count() - 1);
                }
                //点数和列表长度比较，点数较长则增加
                while (ConfigVal.programming.CRProg.items.Count < iCnt)
                {
                    ConfigVal.programming.CRProg.items.Add(new ProgrammingItem() { No = ConfigVal.programming.CRProg.items.Count() + 1, Val = 0, Delay = 0 });
                }

                ProgrammingShowUpdate();
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.TotalCnt = iCnt;
                ConfigVal.programming.CWProg.Start = 1;
                ConfigVal.programming.CWProg.End = iCnt;

                //点数和列表长度比较，两长则移除末尾
                while (ConfigVal.programming.CWProg.items.Count > iCnt)
                {
                    ConfigVal.programming.CWProg.items.RemoveAt(ConfigVal.programming.CWProg.items.Count() - 1);
                }
                //点数和列表长度比较，点数较长则增加
                while (ConfigVal.programming.CWProg.items.Count < iCnt)
                {
                    ConfigVal.programming.CWProg.items.Add(new ProgrammingItem() { No = ConfigVal.programming.CWProg.items.Count() + 1, Val = 0, Delay = 0 });
                }

                ProgrammingShowUpdate();
            }
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void btnPgClr_Click(object sender, EventArgs e)
        {
            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                // Clearing zeroes Val and Delay of every point but keeps the point count, the
                // point numbers and the Start..End range.
                ConfigVal.programming.CVProg.items.ForEach(x => { x.Val = 0; x.Delay = 0; });
                ProgrammingShowUpdate();
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.items.ForEach(x => { x.Val = 0; x.Delay = 0; });
                ProgrammingShowUpdate();
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.items.ForEach(x => { x.Val = 0; x.Delay = 0; });
                ProgrammingShowUpdate();
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.items.ForEach(x => { x.Val = 0; x.Delay = 0; });
                ProgrammingShowUpdate();
            }
        }

        /// <summary>
        /// 起始号变化
        /// </summary>
        private void cbxPgStart_DropDownClosed(object sender, EventArgs e)
        {
            if (this.cbxPgStart.SelectedItem == null)
            {
                return;
            }
            // iCnt here is a point number, not a count. A start after End is allowed and makes
            // btnPgSet_Click fill the range backwards.
            int iCnt = int.Parse(this.cbxPgStart.SelectedItem.ToString());

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                ConfigVal.programming.CVProg.Start = iCnt;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.Start = iCnt;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.Start = iCnt;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.Start = iCnt;
            }
        }

        /// <summary>
        /// 终止号变化
        /// </summary>
        private void cbxPgEnd_DropDownClosed(object sender, EventArgs e)
        {
            if (this.cbxPgEnd.SelectedItem == null)
            {
                return;
            }
            // End is stored as chosen; an End before Start selects the backward fill in
            // btnPgSet_Click.
            int iCnt = int.Parse(this.cbxPgEnd.SelectedItem.ToString());

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                ConfigVal.programming.CVProg.End = iCnt;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.End = iCnt;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.End = iCnt;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.End = iCnt;
            }
        }

        /// <summary>
        /// 延时开关按下
        /// </summary>
        private void chkPgDelay_Click(object sender, EventArgs e)
        {
            // Only the flag is stored here. Delay values are written into the points when
            // btnPgSet_Click runs with the flag set.
            bool bDelay = this.chkPgDelay.Checked;

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                ConfigVal.programming.CVProg.bDelay = bDelay;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.bDelay = bDelay;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.bDelay = bDelay;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.bDelay = bDelay;
            }
        }

        /// <summary>
        /// 生成数据
        /// </summary>
        private void btnPgSet_Click(object sender, EventArgs e)
        {
            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                //计算步长
                double dStep = 0;
                // Equal Start and End leave dStep at 0 instead of dividing by zero. The divisor is
                // the whole number of intervals, so From 0, To 10, Start 1 and End 5 give dStep
                // 2.5.
                if (ConfigVal.programming.CVProg.End - ConfigVal.programming.CVProg.Start != 0)
                {
                    dStep = (ConfigVal.programming.CVProg.To - ConfigVal.programming.CVProg.From) / (ConfigVal.programming.CVProg.End - ConfigVal.programming.CVProg.Start);
                }

                //正向编程
                if (ConfigVal.programming.CVProg.End >= ConfigVal.programming.CVProg.Start)
                {
                    // Points Start..End inclusive are written through items[i - 1] because point
                    // numbers are one-based; points outside the range keep their old values. With
                    // the example above the five points get 0, 2.5, 5, 7.5 and 10.
                    for (int i = ConfigVal.programming.CVProg.Start; i <= ConfigVal.programming.CVProg.End; ++i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CVProg.bDelay)
                        {
                            ConfigVal.programming.CVProg.items[i - 1].Delay = ConfigVal.programming.CVProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CVProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CVProg.Start)
                            {
                                // The start test comes first, so when Start equals End the single
                                // point gets From, not To.
                                ConfigVal.programming.CVProg.items[i - 1].Val = ConfigVal.programming.CVProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CVProg.End)
                            {
                                // The end point is given To directly rather than From plus a
                                // multiple of dStep, so rounding in dStep cannot leave it slightly
                                // off To.
                                ConfigVal.programming.CVProg.items[i - 1].Val = ConfigVal.programming.CVProg.To;
                            }
                            //中间值
                            else
                            {
                                // An inner point is From plus its distance from Start times dStep.
                                ConfigVal.programming.CVProg.items[i - 1].Val = ConfigVal.programming.CVProg.From + (i - ConfigVal.programming.CVProg.Start) * dStep;
                            }
                        }
                    }
                }
                //反向编程
                else
                {
                    // The backward fill walks from Start down to End, and dStep has the opposite
                    // sign of the span. For example, Start 5, End 1, From 0 and To 10 give dStep
                    // 10 / -4 = -2.5. Point 5 gets 0, point 4 gets 0 + (4 - 5) * -2.5 = 2.5, and
                    // so on down to point 1 with 10. From sits at the Start point and To at the
                    // End point in both directions.
                    for (int i = ConfigVal.programming.CVProg.Start; i >= ConfigVal.programming.CVProg.End; --i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CVProg.bDelay)
                        {
                            ConfigVal.programming.CVProg.items[i - 1].Delay = ConfigVal.programming.CVProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CVProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CVProg.Start)
                            {
                                ConfigVal.programming.CVProg.items[i - 1].Val = ConfigVal.programming.CVProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CVProg.End)
                            {
                                ConfigVal.programming.CVProg.items[i - 1].Val = ConfigVal.programming.CVProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CVProg.items[i - 1].Val = ConfigVal.programming.CVProg.From + (i - ConfigVal.programming.CVProg.Start) * dStep;
                            }
                        }
                    }
                }

                // The display is refreshed and Programming.Save is called only once every point in
                // the range has been written.
                ProgrammingShowUpdate();
                Programming.Save();
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                //计算步长
                double dStep = 0;
                // Same generation as the voltage branch, applied to CCProg; the step, range and
                // endpoint rules noted there hold here too.
                if (ConfigVal.programming.CCProg.End - ConfigVal.programming.CCProg.Start != 0)
                {
                    dStep = (ConfigVal.programming.CCProg.To - ConfigVal.programming.CCProg.From) / (ConfigVal.programming.CCProg.End - ConfigVal.programming.CCProg.Start);
                }

                //正向编程
                if (ConfigVal.programming.CCProg.End >= ConfigVal.programming.CCProg.Start)
                {
                    for (int i = ConfigVal.programming.CCProg.Start; i <= ConfigVal.programming.CCProg.End; ++i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CCProg.bDelay)
                        {
                            ConfigVal.programming.CCProg.items[i - 1].Delay = ConfigVal.programming.CCProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CCProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CCProg.Start)
                            {
                                ConfigVal.programming.CCProg.items[i - 1].Val = ConfigVal.programming.CCProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CCProg.End)
                            {
                                ConfigVal.programming.CCProg.items[i - 1].Val = ConfigVal.programming.CCProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CCProg.items[i - 1].Val = ConfigVal.programming.CCProg.From + (i - ConfigVal.programming.CCProg.Start) * dStep;
                            }
                        }
                    }
                }
                //反向编程
                else
                {
                    for (int i = ConfigVal.programming.CCProg.Start; i >= ConfigVal.programming.CCProg.End; --i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CCProg.bDelay)
                        {
                            ConfigVal.programming.CCProg.items[i - 1].Delay = ConfigVal.programming.CCProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CCProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CCProg.Start)
                            {
                                ConfigVal.programming.CCProg.items[i - 1].Val = ConfigVal.programming.CCProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CCProg.End)
                            {
                                ConfigVal.programming.CCProg.items[i - 1].Val = ConfigVal.programming.CCProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CCProg.items[i - 1].Val = ConfigVal.programming.CCProg.From + (i - ConfigVal.programming.CCProg.Start) * dStep;
                            }
                        }
                    }
                }

                ProgrammingShowUpdate();
                Programming.Save();
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                //计算步长
                double dStep = 0;
                // Same generation again, applied to CWProg.
                if (ConfigVal.programming.CWProg.End - ConfigVal.programming.CWProg.Start != 0)
                {
                    dStep = (ConfigVal.programming.CWProg.To - ConfigVal.programming.CWProg.From) / (ConfigVal.programming.CWProg.End - ConfigVal.programming.CWProg.Start);
                }

                //正向编程
                if (ConfigVal.programming.CWProg.End >= ConfigVal.programming.CWProg.Start)
                {
                    for (int i = ConfigVal.programming.CWProg.Start; i <= ConfigVal.programming.CWProg.End; ++i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CWProg.bDelay)
                        {
                            ConfigVal.programming.CWProg.items[i - 1].Delay = ConfigVal.programming.CWProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CWProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CWProg.Start)
                            {
                                ConfigVal.programming.CWProg.items[i - 1].Val = ConfigVal.programming.CWProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CWProg.End)
                            {
                                ConfigVal.programming.CWProg.items[i - 1].Val = ConfigVal.programming.CWProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CWProg.items[i - 1].Val = ConfigVal.programming.CWProg.From + (i - ConfigVal.programming.CWProg.Start) * dStep;
                            }
                        }
                    }
                }
                //反向编程
                else
                {
                    for (int i = ConfigVal.programming.CWProg.Start; i >= ConfigVal.programming.CWProg.End; --i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CWProg.bDelay)
                        {
                            ConfigVal.programming.CWProg.items[i - 1].Delay = ConfigVal.programming.CWProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CWProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CWProg.Start)
                            {
                                ConfigVal.programming.CWProg.items[i - 1].Val = ConfigVal.programming.CWProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CWProg.End)
                            {
                                ConfigVal.programming.CWProg.items[i - 1].Val = ConfigVal.programming.CWProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CWProg.items[i - 1].Val = ConfigVal.programming.CWProg.From + (i - ConfigVal.programming.CWProg.Start) * dStep;
                            }
                        }
                    }
                }

                ProgrammingShowUpdate();
                Programming.Save();
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                //计算步长
                double dStep = 0;
                // Same generation again, applied to CRProg.
                if (ConfigVal.programming.CRProg.End - ConfigVal.programming.CRProg.Start != 0)
                {
                    dStep = (ConfigVal.programming.CRProg.To - ConfigVal.programming.CRProg.From) / (ConfigVal.programming.CRProg.End - ConfigVal.programming.CRProg.Start);
                }

                //正向编程
                if (ConfigVal.programming.CRProg.End >= ConfigVal.programming.CRProg.Start)
                {
                    for (int i = ConfigVal.programming.CRProg.Start; i <= ConfigVal.programming.CRProg.End; ++i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CRProg.bDelay)
                        {
                            ConfigVal.programming.CRProg.items[i - 1].Delay = ConfigVal.programming.CRProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CRProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CRProg.Start)
                            {
                                ConfigVal.programming.CRProg.items[i - 1].Val = ConfigVal.programming.CRProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CRProg.End)
                            {
                                ConfigVal.programming.CRProg.items[i - 1].Val = ConfigVal.programming.CRProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CRProg.items[i - 1].Val = ConfigVal.programming.CRProg.From + (i - ConfigVal.programming.CRProg.Start) * dStep;
                            }
                        }
                    }
                }
                //反向编程
                else
                {
                    for (int i = ConfigVal.programming.CRProg.Start; i >= ConfigVal.programming.CRProg.End; --i)
                    {
                        //延时赋值
                        if (ConfigVal.programming.CRProg.bDelay)
                        {
                            ConfigVal.programming.CRProg.items[i - 1].Delay = ConfigVal.programming.CRProg.Delay;
                        }
                        //电平赋值
                        if (ConfigVal.programming.CRProg.bSetVal)
                        {
                            //起始值
                            if (i == ConfigVal.programming.CRProg.Start)
                            {
                                ConfigVal.programming.CRProg.items[i - 1].Val = ConfigVal.programming.CRProg.From;
                            }
                            //终值
                            else if (i == ConfigVal.programming.CRProg.End)
                            {
                                ConfigVal.programming.CRProg.items[i - 1].Val = ConfigVal.programming.CRProg.To;
                            }
                            //中间值
                            else
                            {
                                ConfigVal.programming.CRProg.items[i - 1].Val = ConfigVal.programming.CRProg.From + (i - ConfigVal.programming.CRProg.Start) * dStep;
                            }
                        }
                    }
                }

                ProgrammingShowUpdate();
                Programming.Save();
            }
        }

        /// <summary>
        /// 延时文本框改变
        /// </summary>
        private void txtPgDelay_TextChanged(object sender, EventArgs e)
        {
            double dDelay = 0;
            // When parsing fails, TryParse leaves dDelay at 0 and the box is reset to "0". Setting
            // Text raises TextChanged again; that nested call parses "0" and stores 0, and this
            // call then stores 0 as well. Empty text counts as a failure.
            if (!double.TryParse(txtPgDelay.Text, out dDelay))
            {
                txtPgDelay.Text = "0";
            }

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                // Only the current mode's program receives the delay. It reaches the points when
                // btnPgSet_Click runs with bDelay set.
                ConfigVal.programming.CVProg.Delay = dDelay;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.Delay = dDelay;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.Delay = dDelay;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.Delay = dDelay;
            }
        }

        /// <summary>
        /// 高低电平开关按下
        /// </summary>
        private void chkPgSet_Click(object sender, EventArgs e)
        {
            // This flag decides whether btnPgSet_Click writes Val. With it off, only delays are
            // written, and only if their own flag is set.
            bool bSetVal = this.chkPgSet.Checked;

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                ConfigVal.programming.CVProg.bSetVal = bSetVal;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.bSetVal = bSetVal;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.bSetVal = bSetVal;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.bSetVal = bSetVal;
            }
        }

        /// <summary>
        /// 起始值变化
        /// </summary>
        private void txtPgFrom_TextChanged(object sender, EventArgs e)
        {
            double dVal = 0;
            // Same parse-or-reset rule as the delay box: invalid or empty text stores 0 and puts
            // "0" back in the box.
            if (!double.TryParse(txtPgFrom.Text, out dVal))
            {
                txtPgFrom.Text = "0";
            }

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                // From is the value btnPgSet_Click places at the Start point.
                ConfigVal.programming.CVProg.From = dVal;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.From = dVal;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.From = dVal;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.From = dVal;
            }
        }

        /// <summary>
        /// 终值变化
        /// </summary>
        private void txtPgTo_TextChanged(object sender, EventArgs e)
        {
            double dVal = 0;
            // Same parse-or-reset rule; To is the value btnPgSet_Click places at the End point.
            if (!double.TryParse(txtPgTo.Text, out dVal))
            {
                txtPgTo.Text = "0";
            }

            //电压编程
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                ConfigVal.programming.CVProg.To = dVal;
            }
            //电流编程
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                ConfigVal.programming.CCProg.To = dVal;
            }
            //功率编程
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                ConfigVal.programming.CWProg.To = dVal;
            }
            //电阻编程
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                ConfigVal.programming.CRProg.To = dVal;
            }
        }

        /// <summary>
        /// 数据格式调整
        /// </summary>
        private void dgvPgData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //数值
            if (e.ColumnIndex == 0)
            {
                // Column 0 is shown as it is. Every other column is parsed from its value's text
                // and shown with three decimals, so 2.5 appears as 2.500.
                return;
            }

            //格式调整
            e.Value = double.Parse(e.Value.ToString()).ToString("0.000");
        }

        /// <summary>
        /// 忽略数据错误
        /// </summary>
        private void dgvAtData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

		/// <summary>
		/// 数据格式调整
		/// </summary>
		private void dgvAtData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			//数值
			if(dgvAtData.Columns[e.ColumnIndex].Name=="设置值"|| dgvAtData.Columns[e.ColumnIndex].Name == "实际值"|| dgvAtData.Columns[e.ColumnIndex].Name == "最大值"|| dgvAtData.Columns[e.ColumnIndex].Name == "最小值"|| dgvAtData.Columns[e.ColumnIndex].Name == "延时")
			{
				//格式调整
				e.Value = double.Parse(e.Value.ToString()).ToString("0.000");
			}
		}

        /// <summary>
        /// 点数变化
        /// </summary>
        private void cbxAtCnt_DropDownClosed(object sender, EventArgs e)
        {
            // A drop-down closed with nothing chosen leaves the auto-test settings untouched.
            if (this.cbxAtCnt.SelectedItem == null)
            {
                return;
            }
            int iCnt = int.Parse(this.cbxAtCnt.SelectedItem.ToString());

            // Picking a count resets the step range to the whole count, 1..iCnt. This handler does
            // not add or remove entries in the Item list; the refresh is left to
            // AutoTestShowUpdate.
            ConfigVal.AutoTest.TotalCnt = iCnt;
            ConfigVal.AutoTest.StartStep = 1;
            ConfigVal.AutoTest.EndStep = iCnt;

            AutoTestShowUpdate();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void btnAtClr_Click(object sender, EventArgs e)
        {
            // Every item is reset field by field: zero values and delay, an empty result, test
            // type V and work mode CV. The number of items stays the same.
            foreach (var item in ConfigVal.AutoTest.Item)
            {
                item.ActualVal = 0;
                item.Delay = 0;
                item.MaxVal = 0;
                item.MinVal = 0;
                item.SetVal = 0;
                item.TestResult = string.Empty;
                item.TestType = AutoTestType.V;
                item.WorkMode = AutoWorkMode.CV;
            }

            AutoTestShowUpdate();
        }
    }
}
