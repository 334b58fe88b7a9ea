namespace CalnoNix
{
    partial class FrmMain
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSystemSet = new System.Windows.Forms.ToolStripButton();
            this.btnLink = new System.Windows.Forms.ToolStripButton();
            this.btnBattery = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stxtModel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucSwitchInput = new CalnoNix.UCSwitch();
            this.ucSwitchShort = new CalnoNix.UCSwitch();
            this.ucSwitchLocal = new CalnoNix.UCSwitch();
            this.ucSwitchSense = new CalnoNix.UCSwitch();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucStatusRV = new CalnoNix.UCStatus();
            this.ucStatusOV = new CalnoNix.UCStatus();
            this.ucStatusOC = new CalnoNix.UCStatus();
            this.ucStatusOP = new CalnoNix.UCStatus();
            this.ucStatusOT = new CalnoNix.UCStatus();
            this.ucStatusCV = new CalnoNix.UCStatus();
            this.ucStatusCC = new CalnoNix.UCStatus();
            this.ucStatusCR = new CalnoNix.UCStatus();
            this.ucStatusCW = new CalnoNix.UCStatus();
            this.ucStatusRX = new CalnoNix.UCStatus();
            this.ucStatusTran = new CalnoNix.UCStatus();
            this.ucStatusTrigger = new CalnoNix.UCStatus();
            this.ucStatusSense = new CalnoNix.UCStatus();
            this.ucStatusUnreg = new CalnoNix.UCStatus();
            this.ucStatusTX = new CalnoNix.UCStatus();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPower = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRes = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCurrent = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVolt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.lbInput = new System.Windows.Forms.Label();
            this.btnInputSet = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSet = new System.Windows.Forms.TextBox();
            this.lbSet = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtActual = new System.Windows.Forms.TextBox();
            this.lbActual = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxTestMode = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ucChartVolt = new CalnoNix.UCChart();
            this.ucChartCurrent = new CalnoNix.UCChart();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnDynamic1 = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnDynamic2 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btnDynamic3 = new System.Windows.Forms.Button();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.rbtnDContinuity = new System.Windows.Forms.RadioButton();
            this.rbtnDPulse = new System.Windows.Forms.RadioButton();
            this.rbtnDFlip = new System.Windows.Forms.RadioButton();
            this.btnRunDynamic = new System.Windows.Forms.Button();
            this.btnStopDynamic = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.txtStartScan = new System.Windows.Forms.TextBox();
            this.lbStartScan = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.txtStopScan = new System.Windows.Forms.TextBox();
            this.lbStopScan = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.txtStepScan = new System.Windows.Forms.TextBox();
            this.lbStepScan = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDelayScan = new System.Windows.Forms.TextBox();
            this.lbDelayScan = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.barScan = new System.Windows.Forms.ProgressBar();
            this.btnRunScan = new System.Windows.Forms.Button();
            this.btnStopScan = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnHotKey1 = new System.Windows.Forms.Button();
            this.btnHotKey2 = new System.Windows.Forms.Button();
            this.btnHotKey3 = new System.Windows.Forms.Button();
            this.btnHotKey4 = new System.Windows.Forms.Button();
            this.btnHotKey5 = new System.Windows.Forms.Button();
            this.btnHotKey6 = new System.Windows.Forms.Button();
            this.btnHotKey7 = new System.Windows.Forms.Button();
            this.btnHotKey8 = new System.Windows.Forms.Button();
            this.btnHotKey9 = new System.Windows.Forms.Button();
            this.btnHotKey10 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvPgData = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.rbtnPgStep = new System.Windows.Forms.RadioButton();
            this.rbtnPgContinuous = new System.Windows.Forms.RadioButton();
            this.rbtnPgLoop = new System.Windows.Forms.RadioButton();
            this.btnPgRun = new System.Windows.Forms.Button();
            this.btnPgStop = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxPgStart = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxPgEnd = new System.Windows.Forms.ComboBox();
            this.chkPgSet = new System.Windows.Forms.CheckBox();
            this.txtPgFrom = new System.Windows.Forms.TextBox();
            this.lbPgStartUnit = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPgTo = new System.Windows.Forms.TextBox();
            this.lbPgEndUnit = new System.Windows.Forms.Label();
            this.chkPgDelay = new System.Windows.Forms.CheckBox();
            this.txtPgDelay = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnPgSet = new System.Windows.Forms.Button();
            this.btnPgClr = new System.Windows.Forms.Button();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxPgCnt = new System.Windows.Forms.ComboBox();
            this.btnPgChart = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.dgvAtData = new System.Windows.Forms.DataGridView();
            this.步骤 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工作模式 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.设置值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测量项 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.实际值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最大值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最小值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.延时 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.通过 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbxAtCnt = new System.Windows.Forms.ComboBox();
            this.btnAtStep = new System.Windows.Forms.Button();
            this.btnAtRun = new System.Windows.Forms.Button();
            this.btnAtOpenProject = new System.Windows.Forms.Button();
            this.btnAtSaveProject = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.cbxAtStart = new System.Windows.Forms.ComboBox();
            this.cbxAtEnd = new System.Windows.Forms.ComboBox();
            this.cbxAtMode = new System.Windows.Forms.ComboBox();
            this.txtAtSetFrom = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAtSetTo = new System.Windows.Forms.TextBox();
            this.cbxAtTestType = new System.Windows.Forms.ComboBox();
            this.txtAtDelay = new System.Windows.Forms.TextBox();
            this.txtAtMaxFrom = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAtMaxTo = new System.Windows.Forms.TextBox();
            this.txtAtMinFrom = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtAtMinTo = new System.Windows.Forms.TextBox();
            this.btnAtSet = new System.Windows.Forms.Button();
            this.btnAtClr = new System.Windows.Forms.Button();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.chkAtMode = new System.Windows.Forms.CheckBox();
            this.chkAtSet = new System.Windows.Forms.CheckBox();
            this.chkAtTestItem = new System.Windows.Forms.CheckBox();
            this.chkAtDelay = new System.Windows.Forms.CheckBox();
            this.chkAtMax = new System.Windows.Forms.CheckBox();
            this.chkAtMin = new System.Windows.Forms.CheckBox();
            this.timerRead = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPgData)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.panel27.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtData)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSystemSet,
            this.btnLink,
            this.btnBattery});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1120, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSystemSet
            // 
            this.btnSystemSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSystemSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSystemSet.Name = "btnSystemSet";
            this.btnSystemSet.Size = new System.Drawing.Size(75, 22);
            this.btnSystemSet.Text = "System Set";
            this.btnSystemSet.Click += new System.EventHandler(this.btnSystemSet_Click);
            // 
            // btnLink
            // 
            this.btnLink.Image = global::CalnoNix.Properties.Resources.switch_off;
            this.btnLink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(75, 22);
            this.btnLink.Text = "Link";
            this.btnLink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            // 
            // btnBattery
            // 
            this.btnBattery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBattery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBattery.Name = "btnBattery";
            this.btnBattery.Size = new System.Drawing.Size(55, 22);
            this.btnBattery.Text = "Battery";
            this.btnBattery.Click += new System.EventHandler(this.btnBattery_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stxtModel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1120, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stxtModel
            // 
            this.stxtModel.Name = "stxtModel";
            this.stxtModel.Size = new System.Drawing.Size(47, 17);
            this.stxtModel.Text = "[Model]";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1120, 543);
            this.panel3.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1120, 543);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 537);
            this.panel1.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.groupBox6);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 280);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(314, 257);
            this.panel9.TabIndex = 2;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tableLayoutPanel2);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(314, 257);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Status";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(308, 237);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ucSwitchInput);
            this.flowLayoutPanel1.Controls.Add(this.ucSwitchShort);
            this.flowLayoutPanel1.Controls.Add(this.ucSwitchLocal);
            this.flowLayoutPanel1.Controls.Add(this.ucSwitchSense);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(302, 53);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ucSwitchInput
            // 
            this.ucSwitchInput.Caption = "Input";
            this.ucSwitchInput.Location = new System.Drawing.Point(3, 3);
            this.ucSwitchInput.Name = "ucSwitchInput";
            this.ucSwitchInput.Size = new System.Drawing.Size(70, 44);
            this.ucSwitchInput.TabIndex = 0;
            // 
            // ucSwitchShort
            // 
            this.ucSwitchShort.Caption = "Short";
            this.ucSwitchShort.Location = new System.Drawing.Point(79, 3);
            this.ucSwitchShort.Name = "ucSwitchShort";
            this.ucSwitchShort.Size = new System.Drawing.Size(70, 44);
            this.ucSwitchShort.TabIndex = 1;
            // 
            // ucSwitchLocal
            // 
            this.ucSwitchLocal.Caption = "Local";
            this.ucSwitchLocal.Location = new System.Drawing.Point(155, 3);
            this.ucSwitchLocal.Name = "ucSwitchLocal";
            this.ucSwitchLocal.Size = new System.Drawing.Size(70, 44);
            this.ucSwitchLocal.TabIndex = 2;
            // 
            // ucSwitchSense
            // 
            this.ucSwitchSense.Caption = "Sense";
            this.ucSwitchSense.Location = new System.Drawing.Point(231, 3);
            this.ucSwitchSense.Name = "ucSwitchSense";
            this.ucSwitchSense.Size = new System.Drawing.Size(70, 44);
            this.ucSwitchSense.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ucStatusRV);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusOV);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusOC);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusOP);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusOT);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusCV);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusCC);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusCR);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusCW);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusRX);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusTran);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusTrigger);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusSense);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusUnreg);
            this.flowLayoutPanel2.Controls.Add(this.ucStatusTX);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(302, 172);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // ucStatusRV
            // 
            this.ucStatusRV.Caption = "RV";
            this.ucStatusRV.Location = new System.Drawing.Point(3, 3);
            this.ucStatusRV.Name = "ucStatusRV";
            this.ucStatusRV.Size = new System.Drawing.Size(52, 40);
            this.ucStatusRV.TabIndex = 0;
            // 
            // ucStatusOV
            // 
            this.ucStatusOV.Caption = "OV";
            this.ucStatusOV.Location = new System.Drawing.Point(61, 3);
            this.ucStatusOV.Name = "ucStatusOV";
            this.ucStatusOV.Size = new System.Drawing.Size(52, 40);
            this.ucStatusOV.TabIndex = 1;
            // 
            // ucStatusOC
            // 
            this.ucStatusOC.Caption = "OC";
            this.ucStatusOC.Location = new System.Drawing.Point(119, 3);
            this.ucStatusOC.Name = "ucStatusOC";
            this.ucStatusOC.Size = new System.Drawing.Size(52, 40);
            this.ucStatusOC.TabIndex = 2;
            // 
            // ucStatusOP
            // 
            this.ucStatusOP.Caption = "OP";
            this.ucStatusOP.Location = new System.Drawing.Point(177, 3);
            this.ucStatusOP.Name = "ucStatusOP";
            this.ucStatusOP.Size = new System.Drawing.Size(52, 40);
            this.ucStatusOP.TabIndex = 3;
            // 
            // ucStatusOT
            // 
            this.ucStatusOT.Caption = "OT";
            this.ucStatusOT.Location = new System.Drawing.Point(235, 3);
            this.ucStatusOT.Name = "ucStatusOT";
            this.ucStatusOT.Size = new System.Drawing.Size(52, 40);
            this.ucStatusOT.TabIndex = 4;
            // 
            // ucStatusCV
            // 
            this.ucStatusCV.Caption = "CV";
            this.ucStatusCV.Location = new System.Drawing.Point(3, 49);
            this.ucStatusCV.Name = "ucStatusCV";
            this.ucStatusCV.Size = new System.Drawing.Size(52, 40);
            this.ucStatusCV.TabIndex = 5;
            // 
            // ucStatusCC
            // 
            this.ucStatusCC.Caption = "CC";
            this.ucStatusCC.Location = new System.Drawing.Point(61, 49);
            this.ucStatusCC.Name = "ucStatusCC";
            this.ucStatusCC.Size = new System.Drawing.Size(52, 40);
            this.ucStatusCC.TabIndex = 6;
            // 
            // ucStatusCR
            // 
            this.ucStatusCR.Caption = "CR";
            this.ucStatusCR.Location = new System.Drawing.Point(119, 49);
            this.ucStatusCR.Name = "ucStatusCR";
            this.ucStatusCR.Size = new System.Drawing.Size(52, 40);
            this.ucStatusCR.TabIndex = 7;
            // 
            // ucStatusCW
            // 
            this.ucStatusCW.Caption = "CW";
            this.ucStatusCW.Location = new System.Drawing.Point(177, 49);
            this.ucStatusCW.Name = "ucStatusCW";
            this.ucStatusCW.Size = new System.Drawing.Size(52, 40);
            this.ucStatusCW.TabIndex = 8;
            // 
            // ucStatusRX
            // 
            this.ucStatusRX.Caption = "RX";
            this.ucStatusRX.Location = new System.Drawing.Point(235, 49);
            this.ucStatusRX.Name = "ucStatusRX";
            this.ucStatusRX.Size = new System.Drawing.Size(52, 40);
            this.ucStatusRX.TabIndex = 9;
            // 
            // ucStatusTran
            // 
            this.ucStatusTran.Caption = "Tran";
            this.ucStatusTran.Location = new System.Drawing.Point(3, 95);
            this.ucStatusTran.Name = "ucStatusTran";
            this.ucStatusTran.Size = new System.Drawing.Size(52, 40);
            this.ucStatusTran.TabIndex = 10;
            // 
            // ucStatusTrigger
            // 
            this.ucStatusTrigger.Caption = "Trigger";
            this.ucStatusTrigger.Location = new System.Drawing.Point(61, 95);
            this.ucStatusTrigger.Name = "ucStatusTrigger";
            this.ucStatusTrigger.Size = new System.Drawing.Size(52, 40);
            this.ucStatusTrigger.TabIndex = 11;
            // 
            // ucStatusSense
            // 
            this.ucStatusSense.Caption = "Sense";
            this.ucStatusSense.Location = new System.Drawing.Point(119, 95);
            this.ucStatusSense.Name = "ucStatusSense";
            this.ucStatusSense.Size = new System.Drawing.Size(52, 40);
            this.ucStatusSense.TabIndex = 12;
            // 
            // ucStatusUnreg
            // 
            this.ucStatusUnreg.Caption = "Unreg";
            this.ucStatusUnreg.Location = new System.Drawing.Point(177, 95);
            this.ucStatusUnreg.Name = "ucStatusUnreg";
            this.ucStatusUnreg.Size = new System.Drawing.Size(52, 40);
            this.ucStatusUnreg.TabIndex = 13;
            // 
            // ucStatusTX
            // 
            this.ucStatusTX.Caption = "TX";
            this.ucStatusTX.Location = new System.Drawing.Point(235, 95);
            this.ucStatusTX.Name = "ucStatusTX";
            this.ucStatusTX.Size = new System.Drawing.Size(52, 40);
            this.ucStatusTX.TabIndex = 14;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.groupBox2);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 140);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(314, 140);
            this.panel10.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel14);
            this.groupBox2.Controls.Add(this.panel13);
            this.groupBox2.Controls.Add(this.panel12);
            this.groupBox2.Controls.Add(this.panel11);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(314, 140);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Measure";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label16);
            this.panel14.Controls.Add(this.txtPower);
            this.panel14.Controls.Add(this.label17);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(3, 101);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(308, 28);
            this.panel14.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "Power";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPower
            // 
            this.txtPower.Location = new System.Drawing.Point(80, 3);
            this.txtPower.Name = "txtPower";
            this.txtPower.ReadOnly = true;
            this.txtPower.Size = new System.Drawing.Size(130, 21);
            this.txtPower.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(214, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 22);
            this.label17.TabIndex = 2;
            this.label17.Text = "W";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label14);
            this.panel13.Controls.Add(this.txtRes);
            this.panel13.Controls.Add(this.label15);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 73);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(308, 28);
            this.panel13.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 22);
            this.label14.TabIndex = 0;
            this.label14.Text = "Resistance";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRes
            // 
            this.txtRes.Location = new System.Drawing.Point(80, 3);
            this.txtRes.Name = "txtRes";
            this.txtRes.ReadOnly = true;
            this.txtRes.Size = new System.Drawing.Size(130, 21);
            this.txtRes.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(214, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 22);
            this.label15.TabIndex = 2;
            this.label15.Text = "Ω";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label12);
            this.panel12.Controls.Add(this.txtCurrent);
            this.panel12.Controls.Add(this.label13);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 45);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(308, 28);
            this.panel12.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 22);
            this.label12.TabIndex = 0;
            this.label12.Text = "Current";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(80, 3);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(130, 21);
            this.txtCurrent.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(214, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "A";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label10);
            this.panel11.Controls.Add(this.txtVolt);
            this.panel11.Controls.Add(this.label11);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 17);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(308, 28);
            this.panel11.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 22);
            this.label10.TabIndex = 0;
            this.label10.Text = "Voltage";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVolt
            // 
            this.txtVolt.Location = new System.Drawing.Point(80, 3);
            this.txtVolt.Name = "txtVolt";
            this.txtVolt.ReadOnly = true;
            this.txtVolt.Size = new System.Drawing.Size(130, 21);
            this.txtVolt.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(214, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "V";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(314, 140);
            this.panel4.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set Value";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.txtInput);
            this.panel8.Controls.Add(this.lbInput);
            this.panel8.Controls.Add(this.btnInputSet);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 101);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(308, 28);
            this.panel8.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "Input";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(80, 3);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(130, 21);
            this.txtInput.TabIndex = 1;
            // 
            // lbInput
            // 
            this.lbInput.Location = new System.Drawing.Point(214, 3);
            this.lbInput.Name = "lbInput";
            this.lbInput.Size = new System.Drawing.Size(24, 22);
            this.lbInput.TabIndex = 2;
            this.lbInput.Text = "V";
            this.lbInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInputSet
            // 
            this.btnInputSet.Location = new System.Drawing.Point(244, 1);
            this.btnInputSet.Name = "btnInputSet";
            this.btnInputSet.Size = new System.Drawing.Size(56, 26);
            this.btnInputSet.TabIndex = 3;
            this.btnInputSet.Text = "Set";
            this.btnInputSet.UseVisualStyleBackColor = true;
            this.btnInputSet.Click += new System.EventHandler(this.btnInputSet_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.txtSet);
            this.panel7.Controls.Add(this.lbSet);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 73);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(308, 28);
            this.panel7.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 22);
            this.label3.TabIndex = 0;
            this.label3.Text = "Set";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSet
            // 
            this.txtSet.Location = new System.Drawing.Point(80, 3);
            this.txtSet.Name = "txtSet";
            this.txtSet.ReadOnly = true;
            this.txtSet.Size = new System.Drawing.Size(130, 21);
            this.txtSet.TabIndex = 1;
            // 
            // lbSet
            // 
            this.lbSet.Location = new System.Drawing.Point(214, 3);
            this.lbSet.Name = "lbSet";
            this.lbSet.Size = new System.Drawing.Size(24, 22);
            this.lbSet.TabIndex = 2;
            this.lbSet.Text = "V";
            this.lbSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.txtActual);
            this.panel6.Controls.Add(this.lbActual);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 45);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(308, 28);
            this.panel6.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "Actual";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtActual
            // 
            this.txtActual.Location = new System.Drawing.Point(80, 3);
            this.txtActual.Name = "txtActual";
            this.txtActual.ReadOnly = true;
            this.txtActual.Size = new System.Drawing.Size(130, 21);
            this.txtActual.TabIndex = 1;
            // 
            // lbActual
            // 
            this.lbActual.Location = new System.Drawing.Point(214, 3);
            this.lbActual.Name = "lbActual";
            this.lbActual.Size = new System.Drawing.Size(24, 22);
            this.lbActual.TabIndex = 2;
            this.lbActual.Text = "V";
            this.lbActual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.cbxTestMode);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(308, 28);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxTestMode
            // 
            this.cbxTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTestMode.FormattingEnabled = true;
            this.cbxTestMode.Items.AddRange(new object[] {
            "CV Mode",
            "CC Mode",
            "CR Mode",
            "CW Mode"});
            this.cbxTestMode.Location = new System.Drawing.Point(80, 3);
            this.cbxTestMode.Name = "cbxTestMode";
            this.cbxTestMode.Size = new System.Drawing.Size(130, 20);
            this.cbxTestMode.TabIndex = 1;
            this.cbxTestMode.DropDownClosed += new System.EventHandler(this.cbxTestMode_DropDownClosed);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(323, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(794, 537);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel15, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.5F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.5F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(794, 537);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.ucChartVolt, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.ucChartCurrent, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(788, 174);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // ucChartVolt
            // 
            this.ucChartVolt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChartVolt.LegendText = "Volt(V)";
            this.ucChartVolt.Location = new System.Drawing.Point(3, 3);
            this.ucChartVolt.Name = "ucChartVolt";
            this.ucChartVolt.Size = new System.Drawing.Size(388, 168);
            this.ucChartVolt.TabIndex = 0;
            // 
            // ucChartCurrent
            // 
            this.ucChartCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChartCurrent.LegendText = "Current(A)";
            this.ucChartCurrent.Location = new System.Drawing.Point(397, 3);
            this.ucChartCurrent.Name = "ucChartCurrent";
            this.ucChartCurrent.Size = new System.Drawing.Size(388, 168);
            this.ucChartCurrent.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.tabControl1);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 183);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(788, 351);
            this.panel15.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(788, 351);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(780, 325);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Quick Set";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel5);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(403, 103);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(374, 219);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dynamic";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel16, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel17, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel18, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel19, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.btnRunDynamic, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.btnStopDynamic, 1, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(368, 199);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label18
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.label18, 3);
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(362, 24);
            this.label18.TabIndex = 0;
            this.label18.Text = "Presets";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.btnDynamic1);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 27);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(2);
            this.panel16.Size = new System.Drawing.Size(116, 34);
            this.panel16.TabIndex = 1;
            // 
            // btnDynamic1
            // 
            this.btnDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDynamic1.Location = new System.Drawing.Point(2, 2);
            this.btnDynamic1.Name = "btnDynamic1";
            this.btnDynamic1.Size = new System.Drawing.Size(112, 30);
            this.btnDynamic1.TabIndex = 0;
            this.btnDynamic1.Text = "Dynamic 1";
            this.btnDynamic1.UseVisualStyleBackColor = true;
            this.btnDynamic1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDynamic_MouseDown);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btnDynamic2);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(125, 27);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(2);
            this.panel17.Size = new System.Drawing.Size(116, 34);
            this.panel17.TabIndex = 2;
            // 
            // btnDynamic2
            // 
            this.btnDynamic2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDynamic2.Location = new System.Drawing.Point(2, 2);
            this.btnDynamic2.Name = "btnDynamic2";
            this.btnDynamic2.Size = new System.Drawing.Size(112, 30);
            this.btnDynamic2.TabIndex = 0;
            this.btnDynamic2.Text = "Dynamic 2";
            this.btnDynamic2.UseVisualStyleBackColor = true;
            this.btnDynamic2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDynamic_MouseDown);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.btnDynamic3);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(247, 27);
            this.panel18.Name = "panel18";
            this.panel18.Padding = new System.Windows.Forms.Padding(2);
            this.panel18.Size = new System.Drawing.Size(118, 34);
            this.panel18.TabIndex = 3;
            // 
            // btnDynamic3
            // 
            this.btnDynamic3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDynamic3.Location = new System.Drawing.Point(2, 2);
            this.btnDynamic3.Name = "btnDynamic3";
            this.btnDynamic3.Size = new System.Drawing.Size(114, 30);
            this.btnDynamic3.TabIndex = 0;
            this.btnDynamic3.Text = "Dynamic 3";
            this.btnDynamic3.UseVisualStyleBackColor = true;
            this.btnDynamic3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDynamic_MouseDown);
            // 
            // panel19
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.panel19, 3);
            this.panel19.Controls.Add(this.label19);
            this.panel19.Controls.Add(this.rbtnDContinuity);
            this.panel19.Controls.Add(this.rbtnDPulse);
            this.panel19.Controls.Add(this.rbtnDFlip);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 67);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(362, 26);
            this.panel19.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 2);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "Mode";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtnDContinuity
            // 
            this.rbtnDContinuity.Checked = true;
            this.rbtnDContinuity.Location = new System.Drawing.Point(46, 2);
            this.rbtnDContinuity.Name = "rbtnDContinuity";
            this.rbtnDContinuity.Size = new System.Drawing.Size(90, 22);
            this.rbtnDContinuity.TabIndex = 1;
            this.rbtnDContinuity.TabStop = true;
            this.rbtnDContinuity.Text = "Continuity";
            this.rbtnDContinuity.UseVisualStyleBackColor = true;
            // 
            // rbtnDPulse
            // 
            this.rbtnDPulse.Location = new System.Drawing.Point(140, 2);
            this.rbtnDPulse.Name = "rbtnDPulse";
            this.rbtnDPulse.Size = new System.Drawing.Size(70, 22);
            this.rbtnDPulse.TabIndex = 2;
            this.rbtnDPulse.Text = "Pulse";
            this.rbtnDPulse.UseVisualStyleBackColor = true;
            // 
            // rbtnDFlip
            // 
            this.rbtnDFlip.Location = new System.Drawing.Point(214, 2);
            this.rbtnDFlip.Name = "rbtnDFlip";
            this.rbtnDFlip.Size = new System.Drawing.Size(60, 22);
            this.rbtnDFlip.TabIndex = 3;
            this.rbtnDFlip.Text = "Flip";
            this.rbtnDFlip.UseVisualStyleBackColor = true;
            // 
            // btnRunDynamic
            // 
            this.btnRunDynamic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRunDynamic.Location = new System.Drawing.Point(16, 102);
            this.btnRunDynamic.Name = "btnRunDynamic";
            this.btnRunDynamic.Size = new System.Drawing.Size(90, 28);
            this.btnRunDynamic.TabIndex = 5;
            this.btnRunDynamic.Text = "Run";
            this.btnRunDynamic.UseVisualStyleBackColor = true;
            this.btnRunDynamic.Click += new System.EventHandler(this.btnRunDynamic_Click);
            // 
            // btnStopDynamic
            // 
            this.btnStopDynamic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStopDynamic.Location = new System.Drawing.Point(138, 102);
            this.btnStopDynamic.Name = "btnStopDynamic";
            this.btnStopDynamic.Size = new System.Drawing.Size(90, 28);
            this.btnStopDynamic.TabIndex = 6;
            this.btnStopDynamic.Text = "Stop";
            this.btnStopDynamic.UseVisualStyleBackColor = true;
            this.btnStopDynamic.Click += new System.EventHandler(this.btnStopDynamic_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel4);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(3, 103);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 219);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Scan";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.panel21, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel22, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel23, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel24, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel25, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnRunScan, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnStopScan, 1, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(394, 199);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label21);
            this.panel21.Controls.Add(this.txtStartScan);
            this.panel21.Controls.Add(this.lbStartScan);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(3, 3);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(191, 28);
            this.panel21.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(3, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 22);
            this.label21.TabIndex = 0;
            this.label21.Text = "Start";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStartScan
            // 
            this.txtStartScan.Location = new System.Drawing.Point(50, 3);
            this.txtStartScan.Name = "txtStartScan";
            this.txtStartScan.Size = new System.Drawing.Size(100, 21);
            this.txtStartScan.TabIndex = 1;
            this.txtStartScan.TextChanged += new System.EventHandler(this.txtStartScan_TextChanged);
            // 
            // lbStartScan
            // 
            this.lbStartScan.Location = new System.Drawing.Point(154, 3);
            this.lbStartScan.Name = "lbStartScan";
            this.lbStartScan.Size = new System.Drawing.Size(30, 22);
            this.lbStartScan.TabIndex = 2;
            this.lbStartScan.Text = "V";
            this.lbStartScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label23);
            this.panel22.Controls.Add(this.txtStopScan);
            this.panel22.Controls.Add(this.lbStopScan);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(200, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(191, 28);
            this.panel22.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 22);
            this.label23.TabIndex = 0;
            this.label23.Text = "Stop";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStopScan
            // 
            this.txtStopScan.Location = new System.Drawing.Point(50, 3);
            this.txtStopScan.Name = "txtStopScan";
            this.txtStopScan.Size = new System.Drawing.Size(100, 21);
            this.txtStopScan.TabIndex = 1;
            this.txtStopScan.TextChanged += new System.EventHandler(this.txtStopScan_TextChanged);
            // 
            // lbStopScan
            // 
            this.lbStopScan.Location = new System.Drawing.Point(154, 3);
            this.lbStopScan.Name = "lbStopScan";
            this.lbStopScan.Size = new System.Drawing.Size(30, 22);
            this.lbStopScan.TabIndex = 2;
            this.lbStopScan.Text = "V";
            this.lbStopScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label25);
            this.panel23.Controls.Add(this.txtStepScan);
            this.panel23.Controls.Add(this.lbStepScan);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(3, 37);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(191, 28);
            this.panel23.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(3, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 22);
            this.label25.TabIndex = 0;
            this.label25.Text = "Step";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStepScan
            // 
            this.txtStepScan.Location = new System.Drawing.Point(50, 3);
            this.txtStepScan.Name = "txtStepScan";
            this.txtStepScan.Size = new System.Drawing.Size(100, 21);
            this.txtStepScan.TabIndex = 1;
            this.txtStepScan.TextChanged += new System.EventHandler(this.txtStepScan_TextChanged);
            // 
            // lbStepScan
            // 
            this.lbStepScan.Location = new System.Drawing.Point(154, 3);
            this.lbStepScan.Name = "lbStepScan";
            this.lbStepScan.Size = new System.Drawing.Size(30, 22);
            this.lbStepScan.TabIndex = 2;
            this.lbStepScan.Text = "V";
            this.lbStepScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label27);
            this.panel24.Controls.Add(this.txtDelayScan);
            this.panel24.Controls.Add(this.lbDelayScan);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(200, 37);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(191, 28);
            this.panel24.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(3, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 22);
            this.label27.TabIndex = 0;
            this.label27.Text = "Delay";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDelayScan
            // 
            this.txtDelayScan.Location = new System.Drawing.Point(50, 3);
            this.txtDelayScan.Name = "txtDelayScan";
            this.txtDelayScan.Size = new System.Drawing.Size(100, 21);
            this.txtDelayScan.TabIndex = 1;
            this.txtDelayScan.TextChanged += new System.EventHandler(this.txtDelayScan_TextChanged);
            // 
            // lbDelayScan
            // 
            this.lbDelayScan.Location = new System.Drawing.Point(154, 3);
            this.lbDelayScan.Name = "lbDelayScan";
            this.lbDelayScan.Size = new System.Drawing.Size(30, 22);
            this.lbDelayScan.TabIndex = 2;
            this.lbDelayScan.Text = "s";
            this.lbDelayScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel25
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.panel25, 2);
            this.panel25.Controls.Add(this.barScan);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(3, 71);
            this.panel25.Name = "panel25";
            this.panel25.Padding = new System.Windows.Forms.Padding(3);
            this.panel25.Size = new System.Drawing.Size(388, 28);
            this.panel25.TabIndex = 4;
            // 
            // barScan
            // 
            this.barScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barScan.Location = new System.Drawing.Point(3, 3);
            this.barScan.Name = "barScan";
            this.barScan.Size = new System.Drawing.Size(382, 22);
            this.barScan.TabIndex = 0;
            // 
            // btnRunScan
            // 
            this.btnRunScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRunScan.Location = new System.Drawing.Point(53, 108);
            this.btnRunScan.Name = "btnRunScan";
            this.btnRunScan.Size = new System.Drawing.Size(90, 28);
            this.btnRunScan.TabIndex = 5;
            this.btnRunScan.Text = "Run";
            this.btnRunScan.UseVisualStyleBackColor = true;
            this.btnRunScan.Click += new System.EventHandler(this.btnRunScan_Click);
            // 
            // btnStopScan
            // 
            this.btnStopScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStopScan.Location = new System.Drawing.Point(250, 108);
            this.btnStopScan.Name = "btnStopScan";
            this.btnStopScan.Size = new System.Drawing.Size(90, 28);
            this.btnStopScan.TabIndex = 6;
            this.btnStopScan.Text = "Stop";
            this.btnStopScan.UseVisualStyleBackColor = true;
            this.btnStopScan.Click += new System.EventHandler(this.btnStopScan_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(774, 100);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hot Keys (left click: send, right click: edit)";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey5, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey6, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey7, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey8, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey9, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnHotKey10, 4, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(768, 80);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnHotKey1
            // 
            this.btnHotKey1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey1.Location = new System.Drawing.Point(3, 3);
            this.btnHotKey1.Name = "btnHotKey1";
            this.btnHotKey1.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey1.TabIndex = 0;
            this.btnHotKey1.Text = "Hot Key 1";
            this.btnHotKey1.UseVisualStyleBackColor = true;
            this.btnHotKey1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey2
            // 
            this.btnHotKey2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey2.Location = new System.Drawing.Point(156, 3);
            this.btnHotKey2.Name = "btnHotKey2";
            this.btnHotKey2.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey2.TabIndex = 1;
            this.btnHotKey2.Text = "Hot Key 2";
            this.btnHotKey2.UseVisualStyleBackColor = true;
            this.btnHotKey2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey3
            // 
            this.btnHotKey3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey3.Location = new System.Drawing.Point(310, 3);
            this.btnHotKey3.Name = "btnHotKey3";
            this.btnHotKey3.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey3.TabIndex = 2;
            this.btnHotKey3.Text = "Hot Key 3";
            this.btnHotKey3.UseVisualStyleBackColor = true;
            this.btnHotKey3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey4
            // 
            this.btnHotKey4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey4.Location = new System.Drawing.Point(463, 3);
            this.btnHotKey4.Name = "btnHotKey4";
            this.btnHotKey4.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey4.TabIndex = 3;
            this.btnHotKey4.Text = "Hot Key 4";
            this.btnHotKey4.UseVisualStyleBackColor = true;
            this.btnHotKey4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey5
            // 
            this.btnHotKey5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey5.Location = new System.Drawing.Point(617, 3);
            this.btnHotKey5.Name = "btnHotKey5";
            this.btnHotKey5.Size = new System.Drawing.Size(148, 34);
            this.btnHotKey5.TabIndex = 4;
            this.btnHotKey5.Text = "Hot Key 5";
            this.btnHotKey5.UseVisualStyleBackColor = true;
            this.btnHotKey5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey6
            // 
            this.btnHotKey6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey6.Location = new System.Drawing.Point(3, 43);
            this.btnHotKey6.Name = "btnHotKey6";
            this.btnHotKey6.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey6.TabIndex = 5;
            this.btnHotKey6.Text = "Hot Key 6";
            this.btnHotKey6.UseVisualStyleBackColor = true;
            this.btnHotKey6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey7
            // 
            this.btnHotKey7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey7.Location = new System.Drawing.Point(156, 43);
            this.btnHotKey7.Name = "btnHotKey7";
            this.btnHotKey7.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey7.TabIndex = 6;
            this.btnHotKey7.Text = "Hot Key 7";
            this.btnHotKey7.UseVisualStyleBackColor = true;
            this.btnHotKey7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey8
            // 
            this.btnHotKey8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey8.Location = new System.Drawing.Point(310, 43);
            this.btnHotKey8.Name = "btnHotKey8";
            this.btnHotKey8.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey8.TabIndex = 7;
            this.btnHotKey8.Text = "Hot Key 8";
            this.btnHotKey8.UseVisualStyleBackColor = true;
            this.btnHotKey8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey9
            // 
            this.btnHotKey9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey9.Location = new System.Drawing.Point(463, 43);
            this.btnHotKey9.Name = "btnHotKey9";
            this.btnHotKey9.Size = new System.Drawing.Size(147, 34);
            this.btnHotKey9.TabIndex = 8;
            this.btnHotKey9.Text = "Hot Key 9";
            this.btnHotKey9.UseVisualStyleBackColor = true;
            this.btnHotKey9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // btnHotKey10
            // 
            this.btnHotKey10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHotKey10.Location = new System.Drawing.Point(617, 43);
            this.btnHotKey10.Name = "btnHotKey10";
            this.btnHotKey10.Size = new System.Drawing.Size(148, 34);
            this.btnHotKey10.TabIndex = 9;
            this.btnHotKey10.Text = "Hot Key 10";
            this.btnHotKey10.UseVisualStyleBackColor = true;
            this.btnHotKey10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey_MouseDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvPgData);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(780, 325);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Programming";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvPgData
            // 
            this.dgvPgData.AllowUserToAddRows = false;
            this.dgvPgData.AllowUserToDeleteRows = false;
            this.dgvPgData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Val,
            this.Delay});
            this.dgvPgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPgData.Location = new System.Drawing.Point(293, 3);
            this.dgvPgData.Name = "dgvPgData";
            this.dgvPgData.RowHeadersVisible = false;
            this.dgvPgData.RowTemplate.Height = 23;
            this.dgvPgData.Size = new System.Drawing.Size(324, 319);
            this.dgvPgData.TabIndex = 1;
            this.dgvPgData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPgData_CellFormatting);
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            // 
            // Val
            // 
            this.Val.DataPropertyName = "Val";
            this.Val.HeaderText = "Set";
            this.Val.Name = "Val";
            // 
            // Delay
            // 
            this.Delay.DataPropertyName = "Delay";
            this.Delay.HeaderText = "Delay(s)";
            this.Delay.Name = "Delay";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.panel27);
            this.groupBox8.Controls.Add(this.btnPgRun);
            this.groupBox8.Controls.Add(this.btnPgStop);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox8.Location = new System.Drawing.Point(617, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(160, 319);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Run";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 22);
            this.label9.TabIndex = 0;
            this.label9.Text = "Run Mode";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.rbtnPgStep);
            this.panel27.Controls.Add(this.rbtnPgContinuous);
            this.panel27.Controls.Add(this.rbtnPgLoop);
            this.panel27.Location = new System.Drawing.Point(8, 44);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(144, 78);
            this.panel27.TabIndex = 1;
            // 
            // rbtnPgStep
            // 
            this.rbtnPgStep.Checked = true;
            this.rbtnPgStep.Location = new System.Drawing.Point(3, 3);
            this.rbtnPgStep.Name = "rbtnPgStep";
            this.rbtnPgStep.Size = new System.Drawing.Size(136, 22);
            this.rbtnPgStep.TabIndex = 0;
            this.rbtnPgStep.TabStop = true;
            this.rbtnPgStep.Text = "Step";
            this.rbtnPgStep.UseVisualStyleBackColor = true;
            // 
            // rbtnPgContinuous
            // 
            this.rbtnPgContinuous.Location = new System.Drawing.Point(3, 28);
            this.rbtnPgContinuous.Name = "rbtnPgContinuous";
            this.rbtnPgContinuous.Size = new System.Drawing.Size(136, 22);
            this.rbtnPgContinuous.TabIndex = 1;
            this.rbtnPgContinuous.Text = "Continuous";
            this.rbtnPgContinuous.UseVisualStyleBackColor = true;
            // 
            // rbtnPgLoop
            // 
            this.rbtnPgLoop.Location = new System.Drawing.Point(3, 53);
            this.rbtnPgLoop.Name = "rbtnPgLoop";
            this.rbtnPgLoop.Size = new System.Drawing.Size(136, 22);
            this.rbtnPgLoop.TabIndex = 2;
            this.rbtnPgLoop.Text = "Loop";
            this.rbtnPgLoop.UseVisualStyleBackColor = true;
            // 
            // btnPgRun
            // 
            this.btnPgRun.Location = new System.Drawing.Point(8, 132);
            this.btnPgRun.Name = "btnPgRun";
            this.btnPgRun.Size = new System.Drawing.Size(68, 28);
            this.btnPgRun.TabIndex = 2;
            this.btnPgRun.Text = "Run";
            this.btnPgRun.UseVisualStyleBackColor = true;
            this.btnPgRun.Click += new System.EventHandler(this.btnPgRun_Click);
            // 
            // btnPgStop
            // 
            this.btnPgStop.Location = new System.Drawing.Point(82, 132);
            this.btnPgStop.Name = "btnPgStop";
            this.btnPgStop.Size = new System.Drawing.Size(68, 28);
            this.btnPgStop.TabIndex = 3;
            this.btnPgStop.Text = "Stop";
            this.btnPgStop.UseVisualStyleBackColor = true;
            this.btnPgStop.Click += new System.EventHandler(this.btnPgStop_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panel26);
            this.groupBox7.Controls.Add(this.panel20);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(290, 319);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Edit";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label6);
            this.panel26.Controls.Add(this.cbxPgStart);
            this.panel26.Controls.Add(this.label7);
            this.panel26.Controls.Add(this.cbxPgEnd);
            this.panel26.Controls.Add(this.chkPgSet);
            this.panel26.Controls.Add(this.txtPgFrom);
            this.panel26.Controls.Add(this.lbPgStartUnit);
            this.panel26.Controls.Add(this.label32);
            this.panel26.Controls.Add(this.txtPgTo);
            this.panel26.Controls.Add(this.lbPgEndUnit);
            this.panel26.Controls.Add(this.chkPgDelay);
            this.panel26.Controls.Add(this.txtPgDelay);
            this.panel26.Controls.Add(this.label8);
            this.panel26.Controls.Add(this.btnPgSet);
            this.panel26.Controls.Add(this.btnPgClr);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(3, 51);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(284, 265);
            this.panel26.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 22);
            this.label6.TabIndex = 0;
            this.label6.Text = "Start";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPgStart
            // 
            this.cbxPgStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPgStart.FormattingEnabled = true;
            this.cbxPgStart.Location = new System.Drawing.Point(66, 4);
            this.cbxPgStart.Name = "cbxPgStart";
            this.cbxPgStart.Size = new System.Drawing.Size(70, 20);
            this.cbxPgStart.TabIndex = 1;
            this.cbxPgStart.DropDownClosed += new System.EventHandler(this.cbxPgStart_DropDownClosed);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "End";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPgEnd
            // 
            this.cbxPgEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPgEnd.FormattingEnabled = true;
            this.cbxPgEnd.Location = new System.Drawing.Point(66, 32);
            this.cbxPgEnd.Name = "cbxPgEnd";
            this.cbxPgEnd.Size = new System.Drawing.Size(70, 20);
            this.cbxPgEnd.TabIndex = 3;
            this.cbxPgEnd.DropDownClosed += new System.EventHandler(this.cbxPgEnd_DropDownClosed);
            // 
            // chkPgSet
            // 
            this.chkPgSet.Location = new System.Drawing.Point(3, 60);
            this.chkPgSet.Name = "chkPgSet";
            this.chkPgSet.Size = new System.Drawing.Size(60, 22);
            this.chkPgSet.TabIndex = 4;
            this.chkPgSet.Text = "Set";
            this.chkPgSet.UseVisualStyleBackColor = true;
            this.chkPgSet.Click += new System.EventHandler(this.chkPgSet_Click);
            // 
            // txtPgFrom
            // 
            this.txtPgFrom.Location = new System.Drawing.Point(66, 60);
            this.txtPgFrom.Name = "txtPgFrom";
            this.txtPgFrom.Size = new System.Drawing.Size(64, 21);
            this.txtPgFrom.TabIndex = 5;
            this.txtPgFrom.TextChanged += new System.EventHandler(this.txtPgFrom_TextChanged);
            // 
            // lbPgStartUnit
            // 
            this.lbPgStartUnit.Location = new System.Drawing.Point(132, 60);
            this.lbPgStartUnit.Name = "lbPgStartUnit";
            this.lbPgStartUnit.Size = new System.Drawing.Size(18, 22);
            this.lbPgStartUnit.TabIndex = 6;
            this.lbPgStartUnit.Text = "V";
            this.lbPgStartUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(150, 60);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 22);
            this.label32.TabIndex = 7;
            this.label32.Text = "to";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPgTo
            // 
            this.txtPgTo.Location = new System.Drawing.Point(174, 60);
            this.txtPgTo.Name = "txtPgTo";
            this.txtPgTo.Size = new System.Drawing.Size(64, 21);
            this.txtPgTo.TabIndex = 8;
            this.txtPgTo.TextChanged += new System.EventHandler(this.txtPgTo_TextChanged);
            // 
            // lbPgEndUnit
            // 
            this.lbPgEndUnit.Location = new System.Drawing.Point(240, 60);
            this.lbPgEndUnit.Name = "lbPgEndUnit";
            this.lbPgEndUnit.Size = new System.Drawing.Size(18, 22);
            this.lbPgEndUnit.TabIndex = 9;
            this.lbPgEndUnit.Text = "V";
            this.lbPgEndUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPgDelay
            // 
            this.chkPgDelay.Location = new System.Drawing.Point(3, 88);
            this.chkPgDelay.Name = "chkPgDelay";
            this.chkPgDelay.Size = new System.Drawing.Size(60, 22);
            this.chkPgDelay.TabIndex = 10;
            this.chkPgDelay.Text = "Delay";
            this.chkPgDelay.UseVisualStyleBackColor = true;
            this.chkPgDelay.Click += new System.EventHandler(this.chkPgDelay_Click);
            // 
            // txtPgDelay
            // 
            this.txtPgDelay.Location = new System.Drawing.Point(66, 88);
            this.txtPgDelay.Name = "txtPgDelay";
            this.txtPgDelay.Size = new System.Drawing.Size(64, 21);
            this.txtPgDelay.TabIndex = 11;
            this.txtPgDelay.TextChanged += new System.EventHandler(this.txtPgDelay_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(132, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 22);
            this.label8.TabIndex = 12;
            this.label8.Text = "s";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPgSet
            // 
            this.btnPgSet.Location = new System.Drawing.Point(66, 124);
            this.btnPgSet.Name = "btnPgSet";
            this.btnPgSet.Size = new System.Drawing.Size(70, 28);
            this.btnPgSet.TabIndex = 13;
            this.btnPgSet.Text = "Set";
            this.btnPgSet.UseVisualStyleBackColor = true;
            this.btnPgSet.Click += new System.EventHandler(this.btnPgSet_Click);
            // 
            // btnPgClr
            // 
            this.btnPgClr.Location = new System.Drawing.Point(146, 124);
            this.btnPgClr.Name = "btnPgClr";
            this.btnPgClr.Size = new System.Drawing.Size(70, 28);
            this.btnPgClr.TabIndex = 14;
            this.btnPgClr.Text = "Clear";
            this.btnPgClr.UseVisualStyleBackColor = true;
            this.btnPgClr.Click += new System.EventHandler(this.btnPgClr_Click);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label5);
            this.panel20.Controls.Add(this.cbxPgCnt);
            this.panel20.Controls.Add(this.btnPgChart);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(3, 17);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(284, 34);
            this.panel20.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "Count";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPgCnt
            // 
            this.cbxPgCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPgCnt.FormattingEnabled = true;
            this.cbxPgCnt.Location = new System.Drawing.Point(66, 6);
            this.cbxPgCnt.Name = "cbxPgCnt";
            this.cbxPgCnt.Size = new System.Drawing.Size(70, 20);
            this.cbxPgCnt.TabIndex = 1;
            this.cbxPgCnt.DropDownClosed += new System.EventHandler(this.cbxPgCnt_DropDownClosed);
            // 
            // btnPgChart
            // 
            this.btnPgChart.Location = new System.Drawing.Point(146, 3);
            this.btnPgChart.Name = "btnPgChart";
            this.btnPgChart.Size = new System.Drawing.Size(70, 28);
            this.btnPgChart.TabIndex = 2;
            this.btnPgChart.Text = "Chart";
            this.btnPgChart.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel30);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(780, 325);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Auto Test";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.dgvAtData);
            this.panel30.Controls.Add(this.groupBox10);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(303, 3);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(474, 319);
            this.panel30.TabIndex = 1;
            // 
            // dgvAtData
            // 
            this.dgvAtData.AllowUserToAddRows = false;
            this.dgvAtData.AllowUserToDeleteRows = false;
            this.dgvAtData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAtData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAtData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.步骤,
            this.工作模式,
            this.设置值,
            this.测量项,
            this.实际值,
            this.最大值,
            this.最小值,
            this.延时,
            this.通过});
            this.dgvAtData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAtData.Location = new System.Drawing.Point(0, 56);
            this.dgvAtData.Name = "dgvAtData";
            this.dgvAtData.RowHeadersVisible = false;
            this.dgvAtData.RowTemplate.Height = 23;
            this.dgvAtData.Size = new System.Drawing.Size(474, 263);
            this.dgvAtData.TabIndex = 1;
            this.dgvAtData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAtData_CellFormatting);
            this.dgvAtData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAtData_DataError);
            // 
            // 步骤
            // 
            this.步骤.HeaderText = "Step";
            this.步骤.Name = "步骤";
            this.步骤.ReadOnly = true;
            // 
            // 工作模式
            // 
            this.工作模式.HeaderText = "Mode";
            this.工作模式.Name = "工作模式";
            // 
            // 设置值
            // 
            this.设置值.HeaderText = "Set";
            this.设置值.Name = "设置值";
            // 
            // 测量项
            // 
            this.测量项.HeaderText = "Test Item";
            this.测量项.Name = "测量项";
            // 
            // 实际值
            // 
            this.实际值.HeaderText = "Actual";
            this.实际值.Name = "实际值";
            this.实际值.ReadOnly = true;
            // 
            // 最大值
            // 
            this.最大值.HeaderText = "Max";
            this.最大值.Name = "最大值";
            // 
            // 最小值
            // 
            this.最小值.HeaderText = "Min";
            this.最小值.Name = "最小值";
            // 
            // 延时
            // 
            this.延时.HeaderText = "Delay(s)";
            this.延时.Name = "延时";
            // 
            // 通过
            // 
            this.通过.HeaderText = "Pass";
            this.通过.Name = "通过";
            this.通过.ReadOnly = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.cbxAtCnt);
            this.groupBox10.Controls.Add(this.btnAtStep);
            this.groupBox10.Controls.Add(this.btnAtRun);
            this.groupBox10.Controls.Add(this.btnAtOpenProject);
            this.groupBox10.Controls.Add(this.btnAtSaveProject);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(474, 56);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Test";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(46, 22);
            this.label29.TabIndex = 0;
            this.label29.Text = "Count";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxAtCnt
            // 
            this.cbxAtCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAtCnt.FormattingEnabled = true;
            this.cbxAtCnt.Location = new System.Drawing.Point(54, 22);
            this.cbxAtCnt.Name = "cbxAtCnt";
            this.cbxAtCnt.Size = new System.Drawing.Size(60, 20);
            this.cbxAtCnt.TabIndex = 1;
            this.cbxAtCnt.DropDownClosed += new System.EventHandler(this.cbxAtCnt_DropDownClosed);
            // 
            // btnAtStep
            // 
            this.btnAtStep.Location = new System.Drawing.Point(122, 18);
            this.btnAtStep.Name = "btnAtStep";
            this.btnAtStep.Size = new System.Drawing.Size(64, 28);
            this.btnAtStep.TabIndex = 2;
            this.btnAtStep.Text = "Step";
            this.btnAtStep.UseVisualStyleBackColor = true;
            this.btnAtStep.Click += new System.EventHandler(this.btnAtStep_Click);
            // 
            // btnAtRun
            // 
            this.btnAtRun.Location = new System.Drawing.Point(190, 18);
            this.btnAtRun.Name = "btnAtRun";
            this.btnAtRun.Size = new System.Drawing.Size(64, 28);
            this.btnAtRun.TabIndex = 3;
            this.btnAtRun.Text = "Run";
            this.btnAtRun.UseVisualStyleBackColor = true;
            this.btnAtRun.Click += new System.EventHandler(this.btnAtRun_Click);
            // 
            // btnAtOpenProject
            // 
            this.btnAtOpenProject.Location = new System.Drawing.Point(266, 18);
            this.btnAtOpenProject.Name = "btnAtOpenProject";
            this.btnAtOpenProject.Size = new System.Drawing.Size(96, 28);
            this.btnAtOpenProject.TabIndex = 4;
            this.btnAtOpenProject.Text = "Open Project";
            this.btnAtOpenProject.UseVisualStyleBackColor = true;
            this.btnAtOpenProject.Click += new System.EventHandler(this.btnAtOpenProject_Click);
            // 
            // btnAtSaveProject
            // 
            this.btnAtSaveProject.Location = new System.Drawing.Point(366, 18);
            this.btnAtSaveProject.Name = "btnAtSaveProject";
            this.btnAtSaveProject.Size = new System.Drawing.Size(96, 28);
            this.btnAtSaveProject.TabIndex = 5;
            this.btnAtSaveProject.Text = "Save Project";
            this.btnAtSaveProject.UseVisualStyleBackColor = true;
            this.btnAtSaveProject.Click += new System.EventHandler(this.btnAtSaveProject_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panel28);
            this.groupBox9.Controls.Add(this.panel29);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 319);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Batch Edit";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.cbxAtStart);
            this.panel28.Controls.Add(this.cbxAtEnd);
            this.panel28.Controls.Add(this.cbxAtMode);
            this.panel28.Controls.Add(this.txtAtSetFrom);
            this.panel28.Controls.Add(this.label24);
            this.panel28.Controls.Add(this.txtAtSetTo);
            this.panel28.Controls.Add(this.cbxAtTestType);
            this.panel28.Controls.Add(this.txtAtDelay);
            this.panel28.Controls.Add(this.txtAtMaxFrom);
            this.panel28.Controls.Add(this.label26);
            this.panel28.Controls.Add(this.txtAtMaxTo);
            this.panel28.Controls.Add(this.txtAtMinFrom);
            this.panel28.Controls.Add(this.label28);
            this.panel28.Controls.Add(this.txtAtMinTo);
            this.panel28.Controls.Add(this.btnAtSet);
            this.panel28.Controls.Add(this.btnAtClr);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(95, 17);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(202, 299);
            this.panel28.TabIndex = 1;
            // 
            // cbxAtStart
            // 
            this.cbxAtStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAtStart.FormattingEnabled = true;
            this.cbxAtStart.Location = new System.Drawing.Point(4, 4);
            this.cbxAtStart.Name = "cbxAtStart";
            this.cbxAtStart.Size = new System.Drawing.Size(84, 20);
            this.cbxAtStart.TabIndex = 0;
            this.cbxAtStart.DropDownClosed += new System.EventHandler(this.cbxAtStart_DropDownClosed);
            // 
            // cbxAtEnd
            // 
            this.cbxAtEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAtEnd.FormattingEnabled = true;
            this.cbxAtEnd.Location = new System.Drawing.Point(4, 32);
            this.cbxAtEnd.Name = "cbxAtEnd";
            this.cbxAtEnd.Size = new System.Drawing.Size(84, 20);
            this.cbxAtEnd.TabIndex = 1;
            this.cbxAtEnd.DropDownClosed += new System.EventHandler(this.cbxAtEnd_DropDownClosed);
            // 
            // cbxAtMode
            // 
            this.cbxAtMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAtMode.FormattingEnabled = true;
            this.cbxAtMode.Location = new System.Drawing.Point(4, 60);
            this.cbxAtMode.Name = "cbxAtMode";
            this.cbxAtMode.Size = new System.Drawing.Size(84, 20);
            this.cbxAtMode.TabIndex = 2;
            this.cbxAtMode.DropDownClosed += new System.EventHandler(this.cbxAtMode_DropDownClosed);
            // 
            // txtAtSetFrom
            // 
            this.txtAtSetFrom.Location = new System.Drawing.Point(4, 88);
            this.txtAtSetFrom.Name = "txtAtSetFrom";
            this.txtAtSetFrom.Size = new System.Drawing.Size(84, 21);
            this.txtAtSetFrom.TabIndex = 3;
            this.txtAtSetFrom.TextChanged += new System.EventHandler(this.txtAtSetFrom_TextChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(88, 88);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 22);
            this.label24.TabIndex = 4;
            this.label24.Text = "~";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAtSetTo
            // 
            this.txtAtSetTo.Location = new System.Drawing.Point(108, 88);
            this.txtAtSetTo.Name = "txtAtSetTo";
            this.txtAtSetTo.Size = new System.Drawing.Size(84, 21);
            this.txtAtSetTo.TabIndex = 5;
            this.txtAtSetTo.TextChanged += new System.EventHandler(this.txtAtSetTo_TextChanged);
            // 
            // cbxAtTestType
            // 
            this.cbxAtTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAtTestType.FormattingEnabled = true;
            this.cbxAtTestType.Location = new System.Drawing.Point(4, 116);
            this.cbxAtTestType.Name = "cbxAtTestType";
            this.cbxAtTestType.Size = new System.Drawing.Size(84, 20);
            this.cbxAtTestType.TabIndex = 6;
            this.cbxAtTestType.DropDownClosed += new System.EventHandler(this.cbxAtTestType_DropDownClosed);
            // 
            // txtAtDelay
            // 
            this.txtAtDelay.Location = new System.Drawing.Point(4, 144);
            this.txtAtDelay.Name = "txtAtDelay";
            this.txtAtDelay.Size = new System.Drawing.Size(84, 21);
            this.txtAtDelay.TabIndex = 7;
            this.txtAtDelay.TextChanged += new System.EventHandler(this.txtAtDelay_TextChanged);
            // 
            // txtAtMaxFrom
            // 
            this.txtAtMaxFrom.Location = new System.Drawing.Point(4, 172);
            this.txtAtMaxFrom.Name = "txtAtMaxFrom";
            this.txtAtMaxFrom.Size = new System.Drawing.Size(84, 21);
            this.txtAtMaxFrom.TabIndex = 8;
            this.txtAtMaxFrom.TextChanged += new System.EventHandler(this.txtAtMaxFrom_TextChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(88, 172);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 22);
            this.label26.TabIndex = 9;
            this.label26.Text = "~";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAtMaxTo
            // 
            this.txtAtMaxTo.Location = new System.Drawing.Point(108, 172);
            this.txtAtMaxTo.Name = "txtAtMaxTo";
            this.txtAtMaxTo.Size = new System.Drawing.Size(84, 21);
            this.txtAtMaxTo.TabIndex = 10;
            this.txtAtMaxTo.TextChanged += new System.EventHandler(this.txtAtMaxTo_TextChanged);
            // 
            // txtAtMinFrom
            // 
            this.txtAtMinFrom.Location = new System.Drawing.Point(4, 200);
            this.txtAtMinFrom.Name = "txtAtMinFrom";
            this.txtAtMinFrom.Size = new System.Drawing.Size(84, 21);
            this.txtAtMinFrom.TabIndex = 11;
            this.txtAtMinFrom.TextChanged += new System.EventHandler(this.txtAtMinFrom_TextChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(88, 200);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(20, 22);
            this.label28.TabIndex = 12;
            this.label28.Text = "~";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAtMinTo
            // 
            this.txtAtMinTo.Location = new System.Drawing.Point(108, 200);
            this.txtAtMinTo.Name = "txtAtMinTo";
            this.txtAtMinTo.Size = new System.Drawing.Size(84, 21);
            this.txtAtMinTo.TabIndex = 13;
            this.txtAtMinTo.TextChanged += new System.EventHandler(this.txtAtMinTo_TextChanged);
            // 
            // btnAtSet
            // 
            this.btnAtSet.Location = new System.Drawing.Point(4, 236);
            this.btnAtSet.Name = "btnAtSet";
            this.btnAtSet.Size = new System.Drawing.Size(84, 28);
            this.btnAtSet.TabIndex = 14;
            this.btnAtSet.Text = "Set";
            this.btnAtSet.UseVisualStyleBackColor = true;
            this.btnAtSet.Click += new System.EventHandler(this.btnAtSet_Click);
            // 
            // btnAtClr
            // 
            this.btnAtClr.Location = new System.Drawing.Point(108, 236);
            this.btnAtClr.Name = "btnAtClr";
            this.btnAtClr.Size = new System.Drawing.Size(84, 28);
            this.btnAtClr.TabIndex = 15;
            this.btnAtClr.Text = "Clear";
            this.btnAtClr.UseVisualStyleBackColor = true;
            this.btnAtClr.Click += new System.EventHandler(this.btnAtClr_Click);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label20);
            this.panel29.Controls.Add(this.label22);
            this.panel29.Controls.Add(this.chkAtMode);
            this.panel29.Controls.Add(this.chkAtSet);
            this.panel29.Controls.Add(this.chkAtTestItem);
            this.panel29.Controls.Add(this.chkAtDelay);
            this.panel29.Controls.Add(this.chkAtMax);
            this.panel29.Controls.Add(this.chkAtMin);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel29.Location = new System.Drawing.Point(3, 17);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(92, 299);
            this.panel29.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(3, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 22);
            this.label20.TabIndex = 0;
            this.label20.Text = "Start Step";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 22);
            this.label22.TabIndex = 1;
            this.label22.Text = "End Step";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAtMode
            // 
            this.chkAtMode.Location = new System.Drawing.Point(3, 60);
            this.chkAtMode.Name = "chkAtMode";
            this.chkAtMode.Size = new System.Drawing.Size(88, 22);
            this.chkAtMode.TabIndex = 2;
            this.chkAtMode.Text = "Mode";
            this.chkAtMode.UseVisualStyleBackColor = true;
            this.chkAtMode.CheckedChanged += new System.EventHandler(this.chkAtMode_CheckedChanged);
            // 
            // chkAtSet
            // 
            this.chkAtSet.Location = new System.Drawing.Point(3, 88);
            this.chkAtSet.Name = "chkAtSet";
            this.chkAtSet.Size = new System.Drawing.Size(88, 22);
            this.chkAtSet.TabIndex = 3;
            this.chkAtSet.Text = "Set";
            this.chkAtSet.UseVisualStyleBackColor = true;
            this.chkAtSet.CheckedChanged += new System.EventHandler(this.chkAtSet_CheckedChanged);
            // 
            // chkAtTestItem
            // 
            this.chkAtTestItem.Location = new System.Drawing.Point(3, 116);
            this.chkAtTestItem.Name = "chkAtTestItem";
            this.chkAtTestItem.Size = new System.Drawing.Size(88, 22);
            this.chkAtTestItem.TabIndex = 4;
            this.chkAtTestItem.Text = "Test Item";
            this.chkAtTestItem.UseVisualStyleBackColor = true;
            this.chkAtTestItem.CheckedChanged += new System.EventHandler(this.chkAtTestItem_CheckedChanged);
            // 
            // chkAtDelay
            // 
            this.chkAtDelay.Location = new System.Drawing.Point(3, 144);
            this.chkAtDelay.Name = "chkAtDelay";
            this.chkAtDelay.Size = new System.Drawing.Size(88, 22);
            this.chkAtDelay.TabIndex = 5;
            this.chkAtDelay.Text = "Delay(s)";
            this.chkAtDelay.UseVisualStyleBackColor = true;
            this.chkAtDelay.CheckedChanged += new System.EventHandler(this.chkAtDelay_CheckedChanged);
            // 
            // chkAtMax
            // 
            this.chkAtMax.Location = new System.Drawing.Point(3, 172);
            this.chkAtMax.Name = "chkAtMax";
            this.chkAtMax.Size = new System.Drawing.Size(88, 22);
            this.chkAtMax.TabIndex = 6;
            this.chkAtMax.Text = "Max";
            this.chkAtMax.UseVisualStyleBackColor = true;
            this.chkAtMax.CheckedChanged += new System.EventHandler(this.chkAtMax_CheckedChanged);
            // 
            // chkAtMin
            // 
            this.chkAtMin.Location = new System.Drawing.Point(3, 200);
            this.chkAtMin.Name = "chkAtMin";
            this.chkAtMin.Size = new System.Drawing.Size(88, 22);
            this.chkAtMin.TabIndex = 7;
            this.chkAtMin.Text = "Min";
            this.chkAtMin.UseVisualStyleBackColor = true;
            this.chkAtMin.CheckedChanged += new System.EventHandler(this.chkAtMin_CheckedChanged);
            // 
            // timerRead
            // 
            this.timerRead.Interval = 500;
            this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 590);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalnoNix";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPgData)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtData)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
