/*
 * Connects to the instrument over TCP or a serial port, sends it commands through the MsgProcess
 * queue, and fills the auto-test and programming panels from ConfigVal. ConfigVal.PortHelper is
 * the state that ties this together: it points at either the form's serial helper or its TCP
 * helper, and the link code, the log writer and the one-second link check all reach the port
 * through it. On load, configuration, the message queue and the test modules are set up before any
 * panel is filled. After a link is opened, the reply to a version query starts the read timer and
 * resets the charts. A timer-driven handler queries voltage and current and appends each pair as a
 * row of a CSV file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace CalnoNix
{
    public partial class FrmMain : Form
    {
        #region 私有变量

        private Object objLock = new object();

        Thread tRunScan = null;                         // 扫描线程
        Thread tProgramming = null;                     // 编程线程

        /// <summary>
        /// The form keeps one serial helper and one TCP helper for its whole life and reuses them
        /// for every connection; ConfigVal.PortHelper is set to whichever one the chosen link type
        /// needs.
        /// </summary>
        SerialPortHelper sph = new SerialPortHelper();  // 串口通讯
        TcpHelper tph = new TcpHelper();                // 以太网通讯

        #endregion

        #region 控件

        private IContainer components;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel4;
        private GroupBox groupBox1;
        private Panel panel5;
        private ComboBox cbxTestMode;
        private Label label1;
        private Panel panel8;
        private Label label4;
        private Panel panel7;
        private Label label3;
        private Panel panel6;
        private TextBox txtActual;
        private Label label2;
        private TextBox txtSet;
        private TextBox txtInput;
        private Label lbInput;
        private Label lbSet;
        private Label lbActual;
        private Button btnInputSet;
        private Panel panel10;
        private GroupBox groupBox2;
        private Panel panel14;
        private Label label16;
        private TextBox txtPower;
        private Label label17;
        private Panel panel13;
        private Label label14;
        private TextBox txtRes;
        private Label label15;
        private Panel panel12;
        private Label label12;
        private TextBox txtCurrent;
        private Label label13;
        private Panel panel11;
        private Label label10;
        private TextBox txtVolt;
        private Label label11;
        private ToolStripButton btnSystemSet;
        private ToolStripButton btnLink;
        private System.Windows.Forms.Timer timerRead;
        private UCChart ucChartVolt;
        private UCChart ucChartCurrent;
        private Panel panel15;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnStopDynamic;
        private Button btnRunDynamic;
        private Panel panel19;
        private RadioButton rbtnDFlip;
        private RadioButton rbtnDPulse;
        private RadioButton rbtnDContinuity;
        private Label label19;
        private Panel panel18;
        private Button btnDynamic3;
        private Panel panel17;
        private Button btnDynamic2;
        private Panel panel16;
        private Button btnDynamic1;
        private Label label18;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnStopScan;
        private Button btnRunScan;
        private Panel panel25;
        private Panel panel24;
        private Label lbDelayScan;
        private TextBox txtDelayScan;
        private Label label27;
        private Panel panel23;
        private Label lbStepScan;
        private TextBox txtStepScan;
        private Label label25;
        private Panel panel22;
        private Label lbStopScan;
        private TextBox txtStopScan;
        private Label label23;
        private Panel panel21;
        private Label lbStartScan;
        private TextBox txtStartScan;
        private Label label21;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btnHotKey10;
        private Button btnHotKey9;
        private Button btnHotKey8;
        private Button btnHotKey7;
        private Button btnHotKey6;
        private Button btnHotKey5;
        private Button btnHotKey4;
        private Button btnHotKey3;
        private Button btnHotKey2;
        private Button btnHotKey1;
        private TableLayoutPanel tableLayoutPanel6;
        private Panel panel9;
        private TableLayoutPanel tableLayoutPanel7;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private UCSwitch ucSwitchInput;
        private UCSwitch ucSwitchShort;
        private UCSwitch ucSwitchLocal;
        private UCSwitch ucSwitchSense;
        private FlowLayoutPanel flowLayoutPanel2;
        private UCStatus ucStatusRV;
        private UCStatus ucStatusOV;
        private UCStatus ucStatusOC;
        private UCStatus ucStatusOP;
        private UCStatus ucStatusOT;
        private UCStatus ucStatusCV;
        private UCStatus ucStatusCC;
        private UCStatus ucStatusCR;
        private UCStatus ucStatusCW;
        private UCStatus ucStatusRX;
        private UCStatus ucStatusTran;
        private UCStatus ucStatusTrigger;
        private UCStatus ucStatusSense;
        private UCStatus ucStatusUnreg;
        private UCStatus ucStatusTX;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private GroupBox groupBox7;
        private Panel panel20;
        private Button btnPgChart;
        private ComboBox cbxPgCnt;
        private Label label5;
        private Panel panel26;
        private Button btnPgClr;
        private Button btnPgSet;
        private TextBox txtPgDelay;
        private CheckBox chkPgDelay;
        private Label label8;
        private TextBox txtPgTo;
        private TextBox txtPgFrom;
        private ComboBox cbxPgEnd;
        private ComboBox cbxPgStart;
        private CheckBox chkPgSet;
        private Label label7;
        private Label label6;
        private DataGridView dgvPgData;
        private GroupBox groupBox8;
        private Button btnPgStop;
        private Button btnPgRun;
        private Panel panel27;
        private RadioButton rbtnPgLoop;
        private RadioButton rbtnPgContinuous;
        private RadioButton rbtnPgStep;
        private Label label9;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private Panel panel30;
        private Panel panel29;
        private ComboBox cbxAtEnd;
        private ComboBox cbxAtStart;
        private CheckBox chkAtMin;
        private CheckBox chkAtMax;
        private CheckBox chkAtTestItem;
        private CheckBox chkAtSet;
        private CheckBox chkAtMode;
        private Label label22;
        private Label label20;
        private Panel panel28;
        private TextBox txtAtMinFrom;
        private TextBox txtAtMaxFrom;
        private ComboBox cbxAtTestType;
        private TextBox txtAtSetFrom;
        private ComboBox cbxAtMode;
        private Button btnAtClr;
        private Button btnAtSet;
        private Label label28;
        private Label label26;
        private Label label24;
        private CheckBox chkAtDelay;
        private TextBox txtAtMinTo;
        private TextBox txtAtMaxTo;
        private TextBox txtAtDelay;
        private TextBox txtAtSetTo;
        private DataGridView dgvAtData;
        private ComboBox cbxAtCnt;
        private Label label29;
        private Label label32;
        private Label lbPgStartUnit;
        private Label lbPgEndUnit;
        private ToolStripStatusLabel stxtModel;
        private ProgressBar barScan;
        private Button btnAtStep;
        private Button btnAtRun;
        private Button btnAtSaveProject;
        private Button btnAtOpenProject;
        private ToolStripButton btnBattery;
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn Val;
        private DataGridViewTextBoxColumn Delay;
        private DataGridViewTextBoxColumn 步骤;
        private DataGridViewComboBoxColumn 工作模式;
        private DataGridViewTextBoxColumn 设置值;
        private DataGridViewComboBoxColumn 测量项;
        private DataGridViewTextBoxColumn 实际值;
        private DataGridViewTextBoxColumn 最大值;
        private DataGridViewTextBoxColumn 最小值;
        private DataGridViewTextBoxColumn 延时;
        private DataGridViewTextBoxColumn 通过;

        #endregion

        #region 构造函数/登入

        /// <summary>
        /// Only builds the controls. Configuration, the message queue and the port callbacks are
        /// set up later, in FrmMain_Load.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set as the serial helper's OnSend callback in FrmMain_Load, so the TX indicator is
        /// driven from that helper each time it sends.
        /// </summary>
        public void OnSend()
        {
            ucStatusTX.SetStatusOnOff();
        }
        /// <summary>
        /// Set as the serial helper's OnReceive callback in FrmMain_Load, so the RX indicator is
        /// driven from that helper each time it receives.
        /// </summary>
        public void OnReceive()
        {
            ucStatusRX.SetStatusOnOff();
        }

        #endregion

        #region 连接

        /// <summary>
        /// Toggles the link. If there is no port yet, or the current one is not linked, the handler
        /// connects using ConfigVal.LinkType ("NET" selects TCP, and any other value selects the
        /// serial port). Otherwise it disconnects. A successful connection is confirmed only when
        /// the version query is answered. A failed one is shown either by the catch block, when
        /// Link throws, or by the one-second check thread.
        /// </summary>
        private void btnLink_Click(object sender, EventArgs e)
        {
            if(ConfigVal.PortHelper == null || !ConfigVal.PortHelper.IsLink)
            {
                // The work mode is cleared on every new connection. ProgrammingShowUpdate then
                // matches none of its branches and leaves the programming panel as it is, until
                // something sets the mode again.
                ConfigVal.modeType = ModeType.NULL;

                if(ConfigVal.LinkType == "NET")
                {
                    try
                    {
                        // ConfigVal.PortHelper must be set before Link and before queuing the version
                        // query, because the message queue and the watchdog thread below both
                        // reach the port only through ConfigVal.PortHelper.
                        ConfigVal.PortHelper = tph;
                        tph.iPort = 502;
                        tph.server = ConfigVal.IP;
                        tph.Link();
                        // The version query waits for a reply. Its callback marks the link as
                        // live: it shows the model text, switches the button image, starts
                        // timerRead and resets both charts. If no reply comes back, none of this
                        // happens.
                        MsgProcess.AddMsg(new MsgStruct()
                        {
                            SendMsg = Orders.GetVer(),
                            WaitMsg = true,
                            OnReceiveEvent = (recMsg) => 
                            {
                                // The reply callback is not assumed to run on the UI thread, so
                                // every control change is marshalled through Invoke.
                                this.Invoke(new Action(() =>
                                {
                                    stxtModel.Text = "[Model]" + recMsg;
                                    btnLink.Image = Properties.Resources.switch_on;
                                    timerRead.Start();
                                    ChartInit();
                                }));
                            }
                        });
                        // Runs a check on its own thread so the click handler does not block.
                        // After 1000 ms it reads ConfigVal.PortHelper.IsLink. If the link has not
                        // come up, it closes the port and shows the failure on the UI thread.
                        new Thread(delegate ()
                        {
                            Thread.Sleep(1000);
                            if (!ConfigVal.PortHelper.IsLink)
                            {
                                this.Invoke(new Action(() =>
                                {
                                    ConfigVal.PortHelper.Unlink();
                                    MessageBox.Show("连接失败！");
                                }));
                            }
                        }).Start();
                    }
                    catch (Exception ex)
                    {
                        // Catches exceptions thrown while opening the TCP link. In that case the
                        // check thread is never started, so this is the only message the user
                        // sees.
                        MessageBox.Show("连接失败！" + ex.Message);
                    }
                }
                else
                {
                    // This serial branch mirrors the TCP branch step for step. It differs only in
                    // the helper it uses, the settings it copies in, and the label prefix on the
                    // model text.
                    try
                    {
                        ConfigVal.PortHelper = sph;
                        sph.PortName = ConfigVal.Com;
                        // ConfigVal.Baud is stored as a string. A value that is not numeric makes
                        // int.Parse throw before Link is called, and the catch below reports the
                        // error.
                        sph.BaudRate = int.Parse(ConfigVal.Baud);
                        sph.Link();
                        // Same version handshake as the TCP branch. Only a reply switches the
                        // button image and starts the read timer.
                        MsgProcess.AddMsg(new MsgStruct()
                        {
                            SendMsg = Orders.GetVer(),
                            WaitMsg = true,
                            OnReceiveEvent = (recMsg) => 
                            {
                                this.Invoke(new Action(() =>
                                {
                                    stxtModel.Text = "[型号]" + recMsg;
                                    btnLink.Image = Properties.Resources.switch_on;
                                    timerRead.Start();
                                    ChartInit();
                                }));
                            }
                        });
                        // Same one-second link check as the TCP branch, applied to the serial
                        // port.
                        new Thread(delegate ()
                        {
                            Thread.Sleep(1000);
                            if(!ConfigVal.PortHelper.IsLink)
                            {
                                this.Invoke(new Action(() =>
                                {
                                    ConfigVal.PortHelper.Unlink();
                                    MessageBox.Show("连接失败！");
                                }));
                            }
                        }).Start();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("连接失败！" + ex.Message);
                    }
                }
            }
            else
            {
                // The read timer is stopped before the port is closed, so its ticks stop while the
                // link goes down.
                timerRead.Stop();

                ConfigVal.PortHelper.Unlink();
                btnLink.Image = Properties.Resources.switch_off;

                //状态指示灯
                foreach (Control control in flowLayoutPanel2.Controls)
                {
                    // Only UCStatus controls in the indicator panel are switched off. Any other
                    // control placed in that panel is skipped.
                    if (control is UCStatus)
                    {
                        (control as UCStatus).SetOff();
                    }
                }
            }
        }

        #endregion

        #region Form

        /// <summary>
        /// The order of these calls matters. ConfigVal.Init must run first, because SaveCycle and
        /// the auto-test settings are read further down. MsgProcess.Init runs before anything can
        /// queue a message. The serial helper becomes the default port so that ConfigVal.PortHelper
        /// is set before the first click on the link button.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            ConfigVal.Init();           // 系统配置初始化
            MsgProcess.Init();
            ConfigVal.PortHelper = sph;         // 默认串口, so the handlers find a port before the first Link
            sph.OnSend = OnSend;        // TX/RX指示灯
            sph.OnReceive = OnReceive;
            QuickSet.Init();
            Programming.Init();         // 编程模块初始化
            AutoTest.Init();            // 自动测试模块初始化
            BatteryTest.Init();
            StatusInit();               // 各状态初始化
            // SaveCycle is a string parsed as the timer interval in milliseconds. A value that is
            // not numeric throws here, during load. The timer is only wired up here and is not
            // started.
            ConfigVal.timerSave.Interval = int.Parse(ConfigVal.SaveCycle);
            ConfigVal.timerSave.Elapsed += new ElapsedEventHandler(TimerSave_Elapsed);
            // Writes the header for the CSV log. The column order (time, current, voltage) must
            // match the row that TimerSave_Elapsed writes.
            CSVHelper.InitCSVHeader(new List<string>() { "Time(ms)", "Current(A)", "Volt(V)" });
            // Called after AutoTest.Init, because it reads the ConfigVal.AutoTest values and
            // rewrites them.
            AutoTestShowUpdate();
        }

        // 自动保存日志
        private void TimerSave_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The handler returns without sending anything when no save path is set or the file
            // name is empty. The path check accepts null or empty; the file-name check tests only
            // for empty.
            if (ConfigVal.SavePath == null || ConfigVal.SavePath == string.Empty)
                return;
            if (ConfigVal.SaveFileName == string.Empty)
                return;
            try
            {
                //遥测命令–电压
                string strVolt = string.Empty;
                // The voltage query only records its reply. The CSV row is written later, from the
                // current reply.
                MsgStruct msgStructVolt = new MsgStruct()
                {
                    SendMsg = Orders.GetVolt(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) => 
                    {
                        strVolt = recMsg;
                    }
                };
                //遥测命令–电流
                string strCurrent = string.Empty;
                // The current query is queued second, and its callback writes the whole row. If
                // the voltage reply has not been stored by then, strVolt is still empty and that
                // column is written blank.
                MsgStruct msgStructCurrent = new MsgStruct()
                {
                    SendMsg = Orders.GetCurrent(),
                    WaitMsg = true,
                    OnReceiveEvent = (recMsg) =>
                    {
                        strCurrent = recMsg;
                        //保存到本地
                        try
                        {
                            // The time column is SaveCycle multiplied by SaveCnt. With SaveCycle
                            // "500", the fourth row written (SaveCnt 3) gets the time 1500.
                            CSVHelper.CSVSave(ConfigVal.SavePath + @"\" + ConfigVal.SaveFileName
                                                , new List<string>() { (int.Parse(ConfigVal.SaveCycle) * ConfigVal.SaveCnt).ToString(), strCurrent, strVolt });
                        }
                        catch (Exception ex)
                        {
                            // A row that cannot be written stops the log and says why.
                            ConfigVal.timerSave.Stop();
                            // The message box is posted with BeginInvoke, so this callback does
                            // not wait for the user to close it.
                            this.BeginInvoke(new Action(() => MessageBox.Show("保存失败！" + ex.Message)));
                        }
                        // SaveCnt is increased even when the write fails. The next row's time
                        // value therefore keeps advancing by one save cycle.
                        ConfigVal.SaveCnt++;
                    }
                };

                // Both queries are only queued here. This handler does not wait for the replies,
                // which arrive later through the OnReceiveEvent callbacks.
                MsgProcess.AddMsg(msgStructVolt);
                MsgProcess.AddMsg(msgStructCurrent);
            }
            catch
            {
            }
        }
        #endregion

        #region 状态+图表初始化
        // 各状态初始化
        private void StatusInit()
        {
            // Gives each switch the command it sends when turned on and the one it sends when
            // turned off. ucSwitchLocal gets no commands here.
            ucSwitchInput.SetOrder(Orders.Input(true), Orders.Input(false));
            ucSwitchShort.SetOrder(Orders.Short(true), Orders.Short(false));
            ucSwitchSense.SetOrder(Orders.Sense(true), Orders.Sense(false));
        }

        // 图表初始化
        private void ChartInit()
        {
            // Called from the version-reply callback, so both charts are reset each time a link is
            // confirmed.
            ucChartVolt.Init();
            ucChartCurrent.Init();
        }

        // 显示更新
        private void AutoTestShowUpdate()
        {
            #region 分步执行设置
            // The step-count list always offers 1 to 200, whatever the stored TotalCnt is.
            cbxAtCnt.Items.Clear();
            for (int i = 1; i <= 200; i++)
            {
                cbxAtCnt.Items.Add(i);
            }
            cbxAtCnt.Text = ConfigVal.AutoTest.TotalCnt.ToString();
            // 确保数据量相同
            while (ConfigVal.AutoTest.Item.Count > ConfigVal.AutoTest.TotalCnt)
            {
                ConfigVal.AutoTest.Item.RemoveAt(ConfigVal.AutoTest.Item.Count - 1);
            }
            // Pads the list with new items, numbered from the current count plus one. For example,
            // with TotalCnt 5 and 3 items, items No=4 and No=5 are added, so the grid below always
            // has exactly TotalCnt rows.
            while (ConfigVal.AutoTest.Item.Count < ConfigVal.AutoTest.TotalCnt)
            {
                ConfigVal.AutoTest.Item.Add(new AutoTestItem() { No = ConfigVal.AutoTest.Item.Count + 1 });
            }


            // The grid is rebuilt row by row from the items rather than bound to them. Edits in
            // the grid therefore do not reach ConfigVal.AutoTest.Item by themselves.
            dgvAtData.Rows.Clear();
            foreach (AutoTestItem item in ConfigVal.AutoTest.Item)
            {
                // Values are passed by position, so their order must match the grid's column
                // order.
                dgvAtData.Rows.Add(item.No, item.WorkMode, item.SetVal, item.TestType, item.ActualVal, item.MaxVal, item.MinVal, item.Delay, item.TestResult);

                (dgvAtData.Rows[dgvAtData.Rows.Count - 1].Cells["工作模式"] as DataGridViewComboBoxCell).DataSource = typeof(AutoWorkMode).GetEnumNames();
                (dgvAtData.Rows[dgvAtData.Rows.Count - 1].Cells["测量项"] as DataGridViewComboBoxCell).DataSource = typeof(AutoTestType).GetEnumNames();
                // Each combo cell's list holds the enum names as strings. The cell value is set to
                // the name string so that it matches one of those items.
                dgvAtData.Rows[dgvAtData.Rows.Count - 1].Cells["工作模式"].Value = item.WorkMode.ToString();
                dgvAtData.Rows[dgvAtData.Rows.Count - 1].Cells["测量项"].Value = item.TestType.ToString();
            }

            cbxAtStart.Items.Clear();
            cbxAtEnd.Items.Clear();
            // The start and end step lists run from 1 to TotalCnt. They are built after the
            // padding above, so they cover every row in the grid.
            for (int i = 1; i <= ConfigVal.AutoTest.TotalCnt; i++)
            {
                cbxAtStart.Items.Add(i);
                cbxAtEnd.Items.Add(i);
            }
            cbxAtStart.Text = ConfigVal.AutoTest.StartStep.ToString();
            cbxAtEnd.Text = ConfigVal.AutoTest.EndStep.ToString();
            #endregion

            #region 分步执行命令
            chkAtMode.Checked = ConfigVal.AutoTest.bWorkMode;
            // The combo is filled from the enum names, and the stored mode is then selected by its
            // name.
            cbxAtMode.DataSource = typeof(AutoWorkMode).GetEnumNames();
            cbxAtMode.Text = ConfigVal.AutoTest.WorkMode.ToString();

            chkAtSet.Checked = ConfigVal.AutoTest.bSetVal;
            // All numeric settings are shown with three decimal places, for example 1.5 appears as
            // "1.500".
            txtAtSetFrom.Text = ConfigVal.AutoTest.SetValFrom.ToString("0.000");
            txtAtSetTo.Text = ConfigVal.AutoTest.SetValTo.ToString("0.000");

            chkAtTestItem.Checked = ConfigVal.AutoTest.bTestType;
            cbxAtTestType.DataSource = typeof(AutoTestType).GetEnumNames();
            cbxAtTestType.Text = ConfigVal.AutoTest.TestType.ToString();

            chkAtDelay.Checked = ConfigVal.AutoTest.bDelay;
            txtAtDelay.Text = ConfigVal.AutoTest.Delay.ToString("0.000");

            chkAtMax.Checked = ConfigVal.AutoTest.bMax;
            txtAtMaxFrom.Text = ConfigVal.AutoTest.MaxValFrom.ToString("0.000");
            txtAtMaxTo.Text = ConfigVal.AutoTest.MaxValTo.ToString("0.000");

            chkAtMin.Checked = ConfigVal.AutoTest.bMin;
            txtAtMinFrom.Text = ConfigVal.AutoTest.MinValFrom.ToString("0.000");
            txtAtMinTo.Text = ConfigVal.AutoTest.MinValTo.ToString("0.000");
            #endregion
        }

        // 编程更新
        private void ProgrammingShowUpdate()
        {
            // Fills the programming panel from the program for the current mode: VOLTAGE, CURRENT,
            // POWER or RESISTANCE. Any other mode, including NULL, changes nothing. The four
            // branches do the same steps and differ only in which program they read and in the
            // unit text.
            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                #region CV模式
                cbxPgCnt.Items.Clear();
                for (int i = 1; i <= 200; i++)
                {
                    cbxPgCnt.Items.Add(i);
                }
                // The grid is unbound before the count is shown and the program's items are bound.
                // Then AutoGenerateColumns is switched off, so the grid keeps its own columns
                // instead of creating one for each property.
                dgvPgData.DataSource = null;
                cbxPgCnt.Text = ConfigVal.programming.CVProg.TotalCnt.ToString();
                dgvPgData.AutoGenerateColumns = false;
                dgvPgData.DataSource = ConfigVal.programming.CVProg.items;
                // The second column's header carries the unit for this mode. The later branches
                // set it to A, W or Ω.
                dgvPgData.Columns[1].HeaderText = "Set(V)";
                foreach (DataGridViewColumn column in dgvPgData.Columns)
                {
                    // Each column is bound by its own name. A column whose Name does not match a
                    // property of the program's item type shows no data.
                    column.DataPropertyName = column.Name;
                }
                cbxPgStart.Items.Clear();
                cbxPgEnd.Items.Clear();
                // The start and end lists run from 1 to the CV program's TotalCnt, and the stored
                // start and end steps are then selected by their text.
                for (int i = 1; i <= ConfigVal.programming.CVProg.TotalCnt; i++)
                {
                    cbxPgStart.Items.Add(i);
                    cbxPgEnd.Items.Add(i);
                }
                cbxPgStart.Text = ConfigVal.programming.CVProg.Start.ToString();
                cbxPgEnd.Text = ConfigVal.programming.CVProg.End.ToString();
                chkPgDelay.Checked = ConfigVal.programming.CVProg.bDelay;
                txtPgDelay.Text = ConfigVal.programming.CVProg.Delay.ToString("0.000");
                chkPgSet.Checked = ConfigVal.programming.CVProg.bSetVal;
                txtPgFrom.Text = ConfigVal.programming.CVProg.From.ToString("0.000");
                txtPgTo.Text = ConfigVal.programming.CVProg.To.ToString("0.000");
                lbPgStartUnit.Text = lbPgEndUnit.Text = "V";
                #endregion
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                #region CC模式
                cbxPgCnt.Items.Clear();
                for (int i = 1; i <= 200; i++)
                {
                    cbxPgCnt.Items.Add(i);
                }
                // Same rebinding order as the CV branch, applied to the CC program's items.
                dgvPgData.DataSource = null;
                cbxPgCnt.Text = ConfigVal.programming.CCProg.TotalCnt.ToString();
                dgvPgData.AutoGenerateColumns = false;
                dgvPgData.DataSource = ConfigVal.programming.CCProg.items;
                dgvPgData.Columns[1].HeaderText = "Set(A)";
                foreach (DataGridViewColumn column in dgvPgData.Columns)
                {
                    column.DataPropertyName = column.Name;
                }
                cbxPgStart.Items.Clear();
                cbxPgEnd.Items.Clear();
                for (int i = 1; i <= ConfigVal.programming.CCProg.TotalCnt; i++)
                {
                    cbxPgStart.Items.Add(i);
                    cbxPgEnd.Items.Add(i);
                }
                cbxPgStart.Text = ConfigVal.programming.CCProg.Start.ToString();
                cbxPgEnd.Text = ConfigVal.programming.CCProg.End.ToString();
                chkPgDelay.Checked = ConfigVal.programming.CCProg.bDelay;
                txtPgDelay.Text = ConfigVal.programming.CCProg.Delay.ToString("0.000");
                chkPgSet.Checked = ConfigVal.programming.CCProg.bSetVal;
                txtPgFrom.Text = ConfigVal.programming.CCProg.From.ToString("0.000");
                txtPgTo.Text = ConfigVal.programming.CCProg.To.ToString("0.000");
                lbPgStartUnit.Text = lbPgEndUnit.Text = "A";
                #endregion
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                #region CW模式
                cbxPgCnt.Items.Clear();
                for (int i = 1; i <= 200; i++)
                {
                    cbxPgCnt.Items.Add(i);
                }
                // Same rebinding order as the CV branch, applied to the CW program's items.
                dgvPgData.DataSource = null;
                cbxPgCnt.Text = ConfigVal.programming.CWProg.TotalCnt.ToString();
                dgvPgData.AutoGenerateColumns = false;
                dgvPgData.DataSource = ConfigVal.programming.CWProg.items;
                dgvPgData.Columns[1].HeaderText = "Set(W)";
                foreach (DataGridViewColumn column in dgvPgData.Columns)
                {
                    column.DataPropertyName = column.Name;
                }
                cbxPgStart.Items.Clear();
                cbxPgEnd.Items.Clear();
                for (int i = 1; i <= ConfigVal.programming.CWProg.TotalCnt; i++)
                {
                    cbxPgStart.Items.Add(i);
                    cbxPgEnd.Items.Add(i);
                }
                cbxPgStart.Text = ConfigVal.programming.CWProg.Start.ToString();
                cbxPgEnd.Text = ConfigVal.programming.CWProg.End.ToString();
                chkPgDelay.Checked = ConfigVal.programming.CWProg.bDelay;
                txtPgDelay.Text = ConfigVal.programming.CWProg.Delay.ToString("0.000");
                chkPgSet.Checked = ConfigVal.programming.CWProg.bSetVal;
                txtPgFrom.Text = ConfigVal.programming.CWProg.From.ToString("0.000");
                txtPgTo.Text = ConfigVal.programming.CWProg.To.ToString("0.000");
                lbPgStartUnit.Text = lbPgEndUnit.Text = "W";
                #endregion
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                #region CR模式
                cbxPgCnt.Items.Clear();
                for (int i = 1; i <= 200; i++)
                {
                    cbxPgCnt.Items.Add(i);
                }
                // Same rebinding order as the CV branch, applied to the CR program's items.
                dgvPgData.DataSource = null;
                cbxPgCnt.Text = ConfigVal.programming.CRProg.TotalCnt.ToString();
                dgvPgData.AutoGenerateColumns = false;
                dgvPgData.DataSource = ConfigVal.programming.CRProg.items;
                dgvPgData.Columns[1].HeaderText = "Set(Ω)";
                foreach (DataGridViewColumn column in dgvPgData.Columns)
                {
                    column.DataPropertyName = column.Name;
                }
                cbxPgStart.Items.Clear();
                cbxPgEnd.Items.Clear();
                for (int i = 1; i <= ConfigVal.programming.CRProg.TotalCnt; i++)
                {
                    cbxPgStart.Items.Add(i);
                    cbxPgEnd.Items.Add(i);
                }
                cbxPgStart.Text = ConfigVal.programming.CRProg.Start.ToString();
                cbxPgEnd.Text = ConfigVal.programming.CRProg.End.ToString();
                chkPgDelay.Checked = ConfigVal.programming.CRProg.bDelay;
                txtPgDelay.Text = ConfigVal.programming.CRProg.Delay.ToString("0.000");
                chkPgSet.Checked = ConfigVal.programming.CRProg.bSetVal;
                txtPgFrom.Text = ConfigVal.programming.CRProg.From.ToString("0.000");
                txtPgTo.Text = ConfigVal.programming.CRProg.To.ToString("0.000");
                // Both unit labels beside the start and end boxes are set to the resistance unit
                // for this mode.
                lbPgStartUnit.Text = lbPgEndUnit.Text = "Ω";
                #endregion
            }
        }
        #endregion
    }
}
