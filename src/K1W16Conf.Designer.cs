using System.Drawing;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    partial class K1W16Conf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MenuStrip mnuMain;
            ToolStripMenuItem mnuFile;
            ToolStripSeparator mnuFile_1;
            ToolStripSeparator mnuFile_2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K1W16Conf));
            this.mnuFileConnect = new ToolStripMenuItem();
            this.mnuFileDisConnect = new ToolStripMenuItem();
            this.mnuFileSettings = new ToolStripMenuItem();
            this.mnuFileExit = new ToolStripMenuItem();
            this.stsMain = new StatusStrip();
            this.stsComPort = new ToolStripStatusLabel();
            this.stsBaudRate = new ToolStripStatusLabel();
            this.stsState = new ToolStripStatusLabel();
            this.tmr = new Timer(this.components);
            this.btnReadEEPROM = new Button();
            this.buttonSettings = new Button();
            this.buttonConnect = new Button();
            this.buttonDisconnect = new Button();
            this.btnReadDefaults = new Button();
            this.btnSaveEEPROM = new Button();
            this.btnRefresh = new Button();
            this.btnSaveConfigFile = new Button();
            this.btnReadConfigFile = new Button();
            this.btnACK = new Button();
            this.progressBar1 = new ProgressBar();
            this.tabPage1W = new TabPage();
            this.label56 = new Label();
            this.nud1WErrorValue = new NumericUpDown();
            this.label55 = new Label();
            this.nud1WOffset = new NumericUpDown();
            this.lbl1WMaxSPBytes = new Label();
            this.label53 = new Label();
            this.lbl1Wcnt7 = new Label();
            this.label64 = new Label();
            this.lbl1Wcnt6 = new Label();
            this.label46 = new Label();
            this.lbl1Wcnt5 = new Label();
            this.label48 = new Label();
            this.lbl1Wcnt4 = new Label();
            this.label54 = new Label();
            this.lbl1Wcnt3 = new Label();
            this.lbl1Wcnt2 = new Label();
            this.lbl1Wcnt1 = new Label();
            this.lbl1Wcnt0 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.label62 = new Label();
            this.lbl1WVcc = new Label();
            this.label8 = new Label();
            this.lbl1WEL = new Label();
            this.label6 = new Label();
            this.lbl1WtmrRel = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.nud1WSdtmr = new NumericUpDown();
            this.cb1WEnabled = new CheckBox();
            this.lbl1WtmrSD = new Label();
            this.lbl1WtmrAl = new Label();
            this.lbl1WStatus = new Label();
            this.lbl1WCValue = new Label();
            this.label81 = new Label();
            this.label82 = new Label();
            this.label83 = new Label();
            this.label84 = new Label();
            this.btnAnRefresh = new Button();
            this.label45 = new Label();
            this.label40 = new Label();
            this.tb1WName = new TextBox();
            this.label39 = new Label();
            this.nud1WLowShutdownLevel = new NumericUpDown();
            this.label38 = new Label();
            this.nud1WLowAlarmLevel = new NumericUpDown();
            this.label37 = new Label();
            this.nud1WHighAlarmLevel = new NumericUpDown();
            this.label36 = new Label();
            this.nud1WHighShutdownLevel = new NumericUpDown();
            this.label31 = new Label();
            this.comboBox1WNumber = new ComboBox();
            this.label17 = new Label();
            this.cb1WAlarmType = new ComboBox();
            this.label26 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.cb1WSensorType = new ComboBox();
            this.nud1WShutdownDelay = new NumericUpDown();
            this.nud1WAlarmDelay = new NumericUpDown();
            this.tabPageGenerales = new TabPage();
            this.label58 = new Label();
            this.nudGralTdisplay = new NumericUpDown();
            this.cbDisplayEnabled = new CheckBox();
            this.label57 = new Label();
            this.label47 = new Label();
            this.cbGralSPSpeed = new ComboBox();
            this.label44 = new Label();
            this.cbGralAutoDetect = new CheckBox();
            this.label33 = new Label();
            this.Lbl_BID = new Label();
            this.Lbl_SID = new Label();
            this.Ind_BID = new Label();
            this.Ind_SID = new Label();
            this.label65 = new Label();
            this.label66 = new Label();
            this.label67 = new Label();
            this.label72 = new Label();
            this.label73 = new Label();
            this.label74 = new Label();
            this.cntrMB_OK = new TextBox();
            this.cntrMB_IA = new TextBox();
            this.cntrMB_NMA = new TextBox();
            this.cntrMB_WA = new TextBox();
            this.cntrMB_PTS = new TextBox();
            this.cntrMB_CRCNOK = new TextBox();
            this.btnGralRefresh = new Button();
            this.label1 = new Label();
            this.nudGralMBAddress = new NumericUpDown();
            this.tabConfig = new TabControl();
            this.tabPageAnDig = new TabPage();
            this.lblDigAnatmrRl = new Label();
            this.label42 = new Label();
            this.lblDigAnatmrSd = new Label();
            this.lblDigAnatmrAl = new Label();
            this.lblDigAnaStatus = new Label();
            this.lblDigAnaValue = new Label();
            this.label49 = new Label();
            this.label50 = new Label();
            this.label51 = new Label();
            this.label52 = new Label();
            this.label19 = new Label();
            this.comboBoxDigAnaNumber = new ComboBox();
            this.label13 = new Label();
            this.nudAnaLowShutdown = new NumericUpDown();
            this.label14 = new Label();
            this.nudAnaLowAlarm = new NumericUpDown();
            this.label16 = new Label();
            this.nudAnaHighAlarm = new NumericUpDown();
            this.label18 = new Label();
            this.nudAnaHighShtdwn = new NumericUpDown();
            this.label12 = new Label();
            this.nudDigAnatmrRelay = new NumericUpDown();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.lblAnaADCCValue = new Label();
            this.label78 = new Label();
            this.label75 = new Label();
            this.nudAnaADCDown = new NumericUpDown();
            this.label76 = new Label();
            this.nudAnaADCUp = new NumericUpDown();
            this.cbAnaCalibrar = new CheckBox();
            this.label35 = new Label();
            this.nudAnaRangeDown = new NumericUpDown();
            this.label34 = new Label();
            this.nudAnaRangeUp = new NumericUpDown();
            this.lblDigtmrSD = new Label();
            this.lblDigtmrAl = new Label();
            this.lblDigInStatus = new Label();
            this.label68 = new Label();
            this.label69 = new Label();
            this.label70 = new Label();
            this.label71 = new Label();
            this.btnDigRefresh = new Button();
            this.cbDigAnaEnable = new ComboBox();
            this.label43 = new Label();
            this.label41 = new Label();
            this.tbDigAnaName = new TextBox();
            this.label32 = new Label();
            this.label15 = new Label();
            this.label24 = new Label();
            this.cbDigAnaAlarmType = new ComboBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label25 = new Label();
            this.label27 = new Label();
            this.cbDigContactType = new ComboBox();
            this.nudDigAnaShutdownDelay = new NumericUpDown();
            this.nudDigAnaAlarmDelay = new NumericUpDown();
            this.lblRemainderSave = new Label();
            this.btnReboot = new Button();
            mnuMain = new MenuStrip();
            mnuFile = new ToolStripMenuItem();
            mnuFile_1 = new ToolStripSeparator();
            mnuFile_2 = new ToolStripSeparator();
            mnuMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.tabPage1W.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WErrorValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WSdtmr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WLowShutdownLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WLowAlarmLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WHighAlarmLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WHighShutdownLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WShutdownDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WAlarmDelay)).BeginInit();
            this.tabPageGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGralTdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGralMBAddress)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabPageAnDig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaLowShutdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaLowAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaHighAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaHighShtdwn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigAnatmrRelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaADCDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaADCUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaRangeDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaRangeUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigAnaShutdownDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigAnaAlarmDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.ImageScalingSize = new Size(20, 20);
            mnuMain.Items.AddRange(new ToolStripItem[] { mnuFile });
            mnuMain.Location = new Point(0, 0);
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new Size(773, 24);
            mnuMain.TabIndex = 2;
            mnuMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFileConnect,
            this.mnuFileDisConnect,
            mnuFile_1,
            this.mnuFileSettings,
            mnuFile_2,
            this.mnuFileExit});
            mnuFile.Name = "mnuFile";
            mnuFile.Size = new Size(37, 20);
            mnuFile.Text = "File";
            // 
            // mnuFileConnect
            // 
            this.mnuFileConnect.Name = "mnuFileConnect";
            this.mnuFileConnect.ShortcutKeys = Keys.Control | Keys.Shift | Keys.C;
            this.mnuFileConnect.Size = new Size(213, 22);
            this.mnuFileConnect.Text = "Conectar";
            this.mnuFileConnect.Click += new System.EventHandler(this.MnuFileConnect_Click);
            // 
            // mnuFileDisConnect
            // 
            this.mnuFileDisConnect.Enabled = false;
            this.mnuFileDisConnect.Name = "mnuFileDisConnect";
            this.mnuFileDisConnect.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D;
            this.mnuFileDisConnect.Size = new Size(213, 22);
            this.mnuFileDisConnect.Text = "Desconectar";
            this.mnuFileDisConnect.Click += new System.EventHandler(this.MnuFileDisConnect_Click);
            // 
            // mnuFile_1
            // 
            mnuFile_1.Name = "mnuFile_1";
            mnuFile_1.Size = new Size(210, 6);
            // 
            // mnuFileSettings
            // 
            this.mnuFileSettings.Name = "mnuFileSettings";
            this.mnuFileSettings.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
            this.mnuFileSettings.Size = new Size(213, 22);
            this.mnuFileSettings.Text = "Ajustes";
            this.mnuFileSettings.Click += new System.EventHandler(this.MnuFileSettings_Click);
            // 
            // mnuFile_2
            // 
            mnuFile_2.Name = "mnuFile_2";
            mnuFile_2.Size = new Size(210, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ShortcutKeys = Keys.Alt | Keys.F4;
            this.mnuFileExit.Size = new Size(213, 22);
            this.mnuFileExit.Text = "Exit";
            this.mnuFileExit.Click += new System.EventHandler(this.MnuFileExit_Click);
            // 
            // stsMain
            // 
            this.stsMain.ImageScalingSize = new Size(20, 20);
            this.stsMain.Items.AddRange(new ToolStripItem[] {
            this.stsComPort,
            this.stsBaudRate,
            this.stsState});
            this.stsMain.Location = new Point(0, 649);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new Size(773, 24);
            this.stsMain.TabIndex = 3;
            this.stsMain.Text = "statusStrip1";
            // 
            // stsComPort
            // 
            this.stsComPort.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.stsComPort.BorderStyle = Border3DStyle.SunkenOuter;
            this.stsComPort.Name = "stsComPort";
            this.stsComPort.Size = new Size(45, 19);
            this.stsComPort.Text = "COMx";
            this.stsComPort.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // stsBaudRate
            // 
            this.stsBaudRate.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.stsBaudRate.BorderStyle = Border3DStyle.SunkenOuter;
            this.stsBaudRate.Name = "stsBaudRate";
            this.stsBaudRate.Size = new Size(35, 19);
            this.stsBaudRate.Text = "4800";
            this.stsBaudRate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // stsState
            // 
            this.stsState.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.stsState.BorderStyle = Border3DStyle.SunkenOuter;
            this.stsState.ForeColor = Color.DarkRed;
            this.stsState.Name = "stsState";
            this.stsState.Size = new Size(83, 19);
            this.stsState.Text = "Disconnected";
            this.stsState.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tmr
            // 
            this.tmr.Interval = 1000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // btnReadEEPROM
            // 
            this.btnReadEEPROM.Enabled = false;
            this.btnReadEEPROM.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnReadEEPROM.Location = new Point(599, 117);
            this.btnReadEEPROM.Name = "btnReadEEPROM";
            this.btnReadEEPROM.Size = new Size(152, 60);
            this.btnReadEEPROM.TabIndex = 7;
            this.btnReadEEPROM.Text = "Volver a leer config. de memoria";
            this.btnReadEEPROM.UseVisualStyleBackColor = true;
            this.btnReadEEPROM.Click += new System.EventHandler(this.btnReadEEPROM_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new Point(22, 36);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new Size(70, 37);
            this.buttonSettings.TabIndex = 55;
            this.buttonSettings.Text = "Ajustes de\r\ncom.";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.MnuFileSettings_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new Point(100, 36);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(70, 37);
            this.buttonConnect.TabIndex = 56;
            this.buttonConnect.Text = "Conectar";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.MnuFileConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Enabled = false;
            this.buttonDisconnect.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonDisconnect.Location = new Point(178, 36);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new Size(70, 37);
            this.buttonDisconnect.TabIndex = 57;
            this.buttonDisconnect.Text = "Desconect.";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.MnuFileDisConnect_Click);
            // 
            // btnReadDefaults
            // 
            this.btnReadDefaults.Enabled = false;
            this.btnReadDefaults.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnReadDefaults.Location = new Point(599, 51);
            this.btnReadDefaults.Name = "btnReadDefaults";
            this.btnReadDefaults.Size = new Size(152, 60);
            this.btnReadDefaults.TabIndex = 60;
            this.btnReadDefaults.Text = "Reestablecer config. por defecto";
            this.btnReadDefaults.UseVisualStyleBackColor = true;
            this.btnReadDefaults.Click += new System.EventHandler(this.btnReadDefaults_Click);
            // 
            // btnSaveEEPROM
            // 
            this.btnSaveEEPROM.Enabled = false;
            this.btnSaveEEPROM.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSaveEEPROM.Location = new Point(599, 183);
            this.btnSaveEEPROM.Name = "btnSaveEEPROM";
            this.btnSaveEEPROM.Size = new Size(152, 60);
            this.btnSaveEEPROM.TabIndex = 61;
            this.btnSaveEEPROM.Text = "Salvar cambios realizados";
            this.btnSaveEEPROM.UseVisualStyleBackColor = true;
            this.btnSaveEEPROM.Click += new System.EventHandler(this.btnSaveEEPROM_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(517, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(32, 32);
            this.btnRefresh.TabIndex = 62;
            this.btnRefresh.UseVisualStyleBackColor = true;
            // 
            // btnSaveConfigFile
            // 
            this.btnSaveConfigFile.Enabled = false;
            this.btnSaveConfigFile.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSaveConfigFile.Location = new Point(599, 264);
            this.btnSaveConfigFile.Name = "btnSaveConfigFile";
            this.btnSaveConfigFile.Size = new Size(152, 60);
            this.btnSaveConfigFile.TabIndex = 62;
            this.btnSaveConfigFile.Text = "Respaldar config. a archivo";
            this.btnSaveConfigFile.UseVisualStyleBackColor = true;
            this.btnSaveConfigFile.Click += new System.EventHandler(this.btnSaveUCConfigToHEXFile_Click);
            // 
            // btnReadConfigFile
            // 
            this.btnReadConfigFile.Enabled = false;
            this.btnReadConfigFile.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnReadConfigFile.Location = new Point(599, 330);
            this.btnReadConfigFile.Name = "btnReadConfigFile";
            this.btnReadConfigFile.Size = new Size(152, 60);
            this.btnReadConfigFile.TabIndex = 63;
            this.btnReadConfigFile.Text = "Restaurar config. desde archivo";
            this.btnReadConfigFile.UseVisualStyleBackColor = true;
            this.btnReadConfigFile.Click += new System.EventHandler(this.btnReadConfigFromHEXFileToUC_Click);
            // 
            // btnACK
            // 
            this.btnACK.Enabled = false;
            this.btnACK.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnACK.Location = new Point(599, 455);
            this.btnACK.Name = "btnACK";
            this.btnACK.Size = new Size(152, 60);
            this.btnACK.TabIndex = 64;
            this.btnACK.Text = "Aceptar alarmas";
            this.btnACK.UseVisualStyleBackColor = true;
            this.btnACK.Click += new System.EventHandler(this.btnACK_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(599, 396);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(152, 23);
            this.progressBar1.TabIndex = 66;
            // 
            // tabPage1W
            // 
            this.tabPage1W.Controls.Add(this.label56);
            this.tabPage1W.Controls.Add(this.nud1WErrorValue);
            this.tabPage1W.Controls.Add(this.label55);
            this.tabPage1W.Controls.Add(this.nud1WOffset);
            this.tabPage1W.Controls.Add(this.lbl1WMaxSPBytes);
            this.tabPage1W.Controls.Add(this.label53);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt7);
            this.tabPage1W.Controls.Add(this.label64);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt6);
            this.tabPage1W.Controls.Add(this.label46);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt5);
            this.tabPage1W.Controls.Add(this.label48);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt4);
            this.tabPage1W.Controls.Add(this.label54);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt3);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt2);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt1);
            this.tabPage1W.Controls.Add(this.lbl1Wcnt0);
            this.tabPage1W.Controls.Add(this.label59);
            this.tabPage1W.Controls.Add(this.label60);
            this.tabPage1W.Controls.Add(this.label61);
            this.tabPage1W.Controls.Add(this.label62);
            this.tabPage1W.Controls.Add(this.lbl1WVcc);
            this.tabPage1W.Controls.Add(this.label8);
            this.tabPage1W.Controls.Add(this.lbl1WEL);
            this.tabPage1W.Controls.Add(this.label6);
            this.tabPage1W.Controls.Add(this.lbl1WtmrRel);
            this.tabPage1W.Controls.Add(this.label4);
            this.tabPage1W.Controls.Add(this.label2);
            this.tabPage1W.Controls.Add(this.nud1WSdtmr);
            this.tabPage1W.Controls.Add(this.cb1WEnabled);
            this.tabPage1W.Controls.Add(this.lbl1WtmrSD);
            this.tabPage1W.Controls.Add(this.lbl1WtmrAl);
            this.tabPage1W.Controls.Add(this.lbl1WStatus);
            this.tabPage1W.Controls.Add(this.lbl1WCValue);
            this.tabPage1W.Controls.Add(this.label81);
            this.tabPage1W.Controls.Add(this.label82);
            this.tabPage1W.Controls.Add(this.label83);
            this.tabPage1W.Controls.Add(this.label84);
            this.tabPage1W.Controls.Add(this.btnAnRefresh);
            this.tabPage1W.Controls.Add(this.label45);
            this.tabPage1W.Controls.Add(this.label40);
            this.tabPage1W.Controls.Add(this.tb1WName);
            this.tabPage1W.Controls.Add(this.label39);
            this.tabPage1W.Controls.Add(this.nud1WLowShutdownLevel);
            this.tabPage1W.Controls.Add(this.label38);
            this.tabPage1W.Controls.Add(this.nud1WLowAlarmLevel);
            this.tabPage1W.Controls.Add(this.label37);
            this.tabPage1W.Controls.Add(this.nud1WHighAlarmLevel);
            this.tabPage1W.Controls.Add(this.label36);
            this.tabPage1W.Controls.Add(this.nud1WHighShutdownLevel);
            this.tabPage1W.Controls.Add(this.label31);
            this.tabPage1W.Controls.Add(this.comboBox1WNumber);
            this.tabPage1W.Controls.Add(this.label17);
            this.tabPage1W.Controls.Add(this.cb1WAlarmType);
            this.tabPage1W.Controls.Add(this.label26);
            this.tabPage1W.Controls.Add(this.label28);
            this.tabPage1W.Controls.Add(this.label29);
            this.tabPage1W.Controls.Add(this.label30);
            this.tabPage1W.Controls.Add(this.cb1WSensorType);
            this.tabPage1W.Controls.Add(this.nud1WShutdownDelay);
            this.tabPage1W.Controls.Add(this.nud1WAlarmDelay);
            this.tabPage1W.Location = new Point(4, 22);
            this.tabPage1W.Name = "tabPage1W";
            this.tabPage1W.Size = new Size(552, 525);
            this.tabPage1W.TabIndex = 3;
            this.tabPage1W.Text = "1W";
            this.tabPage1W.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new Point(23, 215);
            this.label56.Name = "label56";
            this.label56.Size = new Size(119, 13);
            this.label56.TabIndex = 172;
            this.label56.Text = "Error Value (-255 a 255)";
            this.label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WErrorValue
            // 
            this.nud1WErrorValue.Location = new Point(152, 213);
            this.nud1WErrorValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud1WErrorValue.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud1WErrorValue.Name = "nud1WErrorValue";
            this.nud1WErrorValue.Size = new Size(69, 20);
            this.nud1WErrorValue.TabIndex = 171;
            this.nud1WErrorValue.Value = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud1WErrorValue.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WErrorValue.Leave += new System.EventHandler(this.nud1WErrorValue_Leave);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(49, 178);
            this.label55.Name = "label55";
            this.label55.Size = new Size(94, 13);
            this.label55.TabIndex = 170;
            this.label55.Text = "Offset (-10 a 10°C)";
            this.label55.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WOffset
            // 
            this.nud1WOffset.DecimalPlaces = 1;
            this.nud1WOffset.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud1WOffset.Location = new Point(152, 176);
            this.nud1WOffset.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud1WOffset.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nud1WOffset.Name = "nud1WOffset";
            this.nud1WOffset.Size = new Size(69, 20);
            this.nud1WOffset.TabIndex = 169;
            this.nud1WOffset.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WOffset.Leave += new System.EventHandler(this.nud1WOffset_Leave);
            // 
            // lbl1WMaxSPBytes
            // 
            this.lbl1WMaxSPBytes.AutoSize = true;
            this.lbl1WMaxSPBytes.Location = new Point(108, 488);
            this.lbl1WMaxSPBytes.Name = "lbl1WMaxSPBytes";
            this.lbl1WMaxSPBytes.Size = new Size(30, 13);
            this.lbl1WMaxSPBytes.TabIndex = 168;
            this.lbl1WMaxSPBytes.Text = "0xFF";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label53.Location = new Point(45, 488);
            this.label53.Name = "label53";
            this.label53.Size = new Size(57, 13);
            this.label53.TabIndex = 167;
            this.label53.Text = "Max SP>";
            // 
            // lbl1Wcnt7
            // 
            this.lbl1Wcnt7.AutoSize = true;
            this.lbl1Wcnt7.Location = new Point(446, 457);
            this.lbl1Wcnt7.Name = "lbl1Wcnt7";
            this.lbl1Wcnt7.Size = new Size(13, 13);
            this.lbl1Wcnt7.TabIndex = 166;
            this.lbl1Wcnt7.Text = "0";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label64.Location = new Point(351, 457);
            this.label64.Name = "label64";
            this.label64.Size = new Size(91, 13);
            this.label64.TabIndex = 165;
            this.label64.Text = "COUNTER_OK";
            // 
            // lbl1Wcnt6
            // 
            this.lbl1Wcnt6.AutoSize = true;
            this.lbl1Wcnt6.Location = new Point(446, 440);
            this.lbl1Wcnt6.Name = "lbl1Wcnt6";
            this.lbl1Wcnt6.Size = new Size(13, 13);
            this.lbl1Wcnt6.TabIndex = 164;
            this.lbl1Wcnt6.Text = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label46.Location = new Point(293, 440);
            this.label46.Name = "label46";
            this.label46.Size = new Size(149, 13);
            this.label46.TabIndex = 163;
            this.label46.Text = "COUNTER_ERROR_ABS";
            // 
            // lbl1Wcnt5
            // 
            this.lbl1Wcnt5.AutoSize = true;
            this.lbl1Wcnt5.Location = new Point(446, 423);
            this.lbl1Wcnt5.Name = "lbl1Wcnt5";
            this.lbl1Wcnt5.Size = new Size(13, 13);
            this.lbl1Wcnt5.TabIndex = 162;
            this.lbl1Wcnt5.Text = "0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label48.Location = new Point(252, 423);
            this.label48.Name = "label48";
            this.label48.Size = new Size(190, 13);
            this.label48.TabIndex = 161;
            this.label48.Text = "COUNTER_ERROR_UNKNOWN";
            // 
            // lbl1Wcnt4
            // 
            this.lbl1Wcnt4.AutoSize = true;
            this.lbl1Wcnt4.Location = new Point(446, 406);
            this.lbl1Wcnt4.Name = "lbl1Wcnt4";
            this.lbl1Wcnt4.Size = new Size(13, 13);
            this.lbl1Wcnt4.TabIndex = 160;
            this.lbl1Wcnt4.Text = "0";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label54.Location = new Point(292, 406);
            this.label54.Name = "label54";
            this.label54.Size = new Size(150, 13);
            this.label54.TabIndex = 159;
            this.label54.Text = "COUNTER_ERROR_CRC";
            // 
            // lbl1Wcnt3
            // 
            this.lbl1Wcnt3.AutoSize = true;
            this.lbl1Wcnt3.Location = new Point(446, 389);
            this.lbl1Wcnt3.Name = "lbl1Wcnt3";
            this.lbl1Wcnt3.Size = new Size(13, 13);
            this.lbl1Wcnt3.TabIndex = 158;
            this.lbl1Wcnt3.Text = "0";
            // 
            // lbl1Wcnt2
            // 
            this.lbl1Wcnt2.AutoSize = true;
            this.lbl1Wcnt2.Location = new Point(446, 372);
            this.lbl1Wcnt2.Name = "lbl1Wcnt2";
            this.lbl1Wcnt2.Size = new Size(13, 13);
            this.lbl1Wcnt2.TabIndex = 157;
            this.lbl1Wcnt2.Text = "0";
            // 
            // lbl1Wcnt1
            // 
            this.lbl1Wcnt1.AutoSize = true;
            this.lbl1Wcnt1.Location = new Point(446, 355);
            this.lbl1Wcnt1.Name = "lbl1Wcnt1";
            this.lbl1Wcnt1.Size = new Size(13, 13);
            this.lbl1Wcnt1.TabIndex = 156;
            this.lbl1Wcnt1.Text = "0";
            // 
            // lbl1Wcnt0
            // 
            this.lbl1Wcnt0.AutoSize = true;
            this.lbl1Wcnt0.Location = new Point(446, 338);
            this.lbl1Wcnt0.Name = "lbl1Wcnt0";
            this.lbl1Wcnt0.Size = new Size(13, 13);
            this.lbl1Wcnt0.TabIndex = 155;
            this.lbl1Wcnt0.Text = "0";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label59.Location = new Point(226, 338);
            this.label59.Name = "label59";
            this.label59.Size = new Size(216, 13);
            this.label59.TabIndex = 154;
            this.label59.Text = "COUNTER_ERROR_ILLEGAL_TEMP";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label60.Location = new Point(242, 389);
            this.label60.Name = "label60";
            this.label60.Size = new Size(200, 13);
            this.label60.TabIndex = 153;
            this.label60.Text = "COUNTER_ERROR_NOT_READY";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label61.Location = new Point(226, 372);
            this.label61.Name = "label61";
            this.label61.Size = new Size(216, 13);
            this.label61.TabIndex = 152;
            this.label61.Text = "COUNTER_ERROR_NOT_PRESENT";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label62.Location = new Point(293, 355);
            this.label62.Name = "label62";
            this.label62.Size = new Size(149, 13);
            this.label62.TabIndex = 151;
            this.label62.Text = "COUNTER_ERROR_VCC";
            // 
            // lbl1WVcc
            // 
            this.lbl1WVcc.AutoSize = true;
            this.lbl1WVcc.Location = new Point(121, 440);
            this.lbl1WVcc.Name = "lbl1WVcc";
            this.lbl1WVcc.Size = new Size(40, 13);
            this.lbl1WVcc.TabIndex = 150;
            this.lbl1WVcc.Text = "Normal";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(45, 440);
            this.label8.Name = "label8";
            this.label8.Size = new Size(69, 13);
            this.label8.TabIndex = 149;
            this.label8.Text = "StatusVcc:";
            // 
            // lbl1WEL
            // 
            this.lbl1WEL.AutoSize = true;
            this.lbl1WEL.Location = new Point(121, 423);
            this.lbl1WEL.Name = "lbl1WEL";
            this.lbl1WEL.Size = new Size(25, 13);
            this.lbl1WEL.TabIndex = 148;
            this.lbl1WEL.Text = "000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(29, 423);
            this.label6.Name = "label6";
            this.label6.Size = new Size(85, 13);
            this.label6.TabIndex = 147;
            this.label6.Text = "cntrErrorLect:";
            // 
            // lbl1WtmrRel
            // 
            this.lbl1WtmrRel.AutoSize = true;
            this.lbl1WtmrRel.Location = new Point(121, 406);
            this.lbl1WtmrRel.Name = "lbl1WtmrRel";
            this.lbl1WtmrRel.Size = new Size(25, 13);
            this.lbl1WtmrRel.TabIndex = 146;
            this.lbl1WtmrRel.Text = "000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(54, 406);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 145;
            this.label4.Text = "tmrRelay:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(26, 142);
            this.label2.Name = "label2";
            this.label2.Size = new Size(117, 13);
            this.label2.TabIndex = 144;
            this.label2.Text = "Duración T.Ap (0-255s)";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WSdtmr
            // 
            this.nud1WSdtmr.Location = new Point(152, 140);
            this.nud1WSdtmr.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud1WSdtmr.Name = "nud1WSdtmr";
            this.nud1WSdtmr.Size = new Size(69, 20);
            this.nud1WSdtmr.TabIndex = 143;
            this.nud1WSdtmr.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nud1WSdtmr.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WSdtmr.Leave += new System.EventHandler(this.nud1WSdtmr_Leave);
            // 
            // cb1WEnabled
            // 
            this.cb1WEnabled.AutoSize = true;
            this.cb1WEnabled.Location = new Point(152, 11);
            this.cb1WEnabled.Name = "cb1WEnabled";
            this.cb1WEnabled.Size = new Size(15, 14);
            this.cb1WEnabled.TabIndex = 142;
            this.cb1WEnabled.UseVisualStyleBackColor = true;
            this.cb1WEnabled.CheckedChanged += new System.EventHandler(this.ChangesHandler);
            this.cb1WEnabled.Click += new System.EventHandler(this.cb1WEnabled_Click);
            // 
            // lbl1WtmrSD
            // 
            this.lbl1WtmrSD.AutoSize = true;
            this.lbl1WtmrSD.Location = new Point(121, 389);
            this.lbl1WtmrSD.Name = "lbl1WtmrSD";
            this.lbl1WtmrSD.Size = new Size(25, 13);
            this.lbl1WtmrSD.TabIndex = 139;
            this.lbl1WtmrSD.Text = "000";
            // 
            // lbl1WtmrAl
            // 
            this.lbl1WtmrAl.AutoSize = true;
            this.lbl1WtmrAl.Location = new Point(121, 372);
            this.lbl1WtmrAl.Name = "lbl1WtmrAl";
            this.lbl1WtmrAl.Size = new Size(25, 13);
            this.lbl1WtmrAl.TabIndex = 138;
            this.lbl1WtmrAl.Text = "000";
            // 
            // lbl1WStatus
            // 
            this.lbl1WStatus.AutoSize = true;
            this.lbl1WStatus.Location = new Point(121, 355);
            this.lbl1WStatus.Name = "lbl1WStatus";
            this.lbl1WStatus.Size = new Size(40, 13);
            this.lbl1WStatus.TabIndex = 137;
            this.lbl1WStatus.Text = "Normal";
            // 
            // lbl1WCValue
            // 
            this.lbl1WCValue.AutoSize = true;
            this.lbl1WCValue.Location = new Point(121, 338);
            this.lbl1WCValue.Name = "lbl1WCValue";
            this.lbl1WCValue.Size = new Size(13, 13);
            this.lbl1WCValue.TabIndex = 136;
            this.lbl1WCValue.Text = "0";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label81.Location = new Point(60, 338);
            this.label81.Name = "label81";
            this.label81.Size = new Size(54, 13);
            this.label81.TabIndex = 135;
            this.label81.Text = "Lectura:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label82.Location = new Point(36, 389);
            this.label82.Name = "label82";
            this.label82.Size = new Size(78, 13);
            this.label82.TabIndex = 134;
            this.label82.Text = "tmrApagado:";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label83.Location = new Point(48, 372);
            this.label83.Name = "label83";
            this.label83.Size = new Size(66, 13);
            this.label83.TabIndex = 133;
            this.label83.Text = "tmrAlarma:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label84.Location = new Point(67, 355);
            this.label84.Name = "label84";
            this.label84.Size = new Size(47, 13);
            this.label84.TabIndex = 132;
            this.label84.Text = "Status:";
            // 
            // btnAnRefresh
            // 
            this.btnAnRefresh.Image = JalmeZa.Properties.Resources.refresh;
            this.btnAnRefresh.Location = new Point(517, 3);
            this.btnAnRefresh.Name = "btnAnRefresh";
            this.btnAnRefresh.Size = new Size(32, 32);
            this.btnAnRefresh.TabIndex = 97;
            this.btnAnRefresh.UseVisualStyleBackColor = true;
            this.btnAnRefresh.Click += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(380, 80);
            this.label45.Name = "label45";
            this.label45.Size = new Size(103, 13);
            this.label45.TabIndex = 95;
            this.label45.Text = "(15 caracteres max.)";
            this.label45.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(321, 61);
            this.label40.Name = "label40";
            this.label40.Size = new Size(44, 13);
            this.label40.TabIndex = 91;
            this.label40.Text = "Nombre";
            this.label40.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tb1WName
            // 
            this.tb1WName.Location = new Point(371, 57);
            this.tb1WName.MaxLength = 15;
            this.tb1WName.Name = "tb1WName";
            this.tb1WName.Size = new Size(121, 20);
            this.tb1WName.TabIndex = 90;
            this.tb1WName.TextChanged += new System.EventHandler(this.ChangesHandler);
            this.tb1WName.Leave += new System.EventHandler(this.tb1WName_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(319, 254);
            this.label39.Name = "label39";
            this.label39.Size = new Size(101, 13);
            this.label39.TabIndex = 89;
            this.label39.Text = "Apagado Bajo Nivel";
            this.label39.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WLowShutdownLevel
            // 
            this.nud1WLowShutdownLevel.DecimalPlaces = 1;
            this.nud1WLowShutdownLevel.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud1WLowShutdownLevel.Location = new Point(426, 252);
            this.nud1WLowShutdownLevel.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
            this.nud1WLowShutdownLevel.Minimum = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nud1WLowShutdownLevel.Name = "nud1WLowShutdownLevel";
            this.nud1WLowShutdownLevel.Size = new Size(69, 20);
            this.nud1WLowShutdownLevel.TabIndex = 88;
            this.nud1WLowShutdownLevel.Value = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nud1WLowShutdownLevel.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WLowShutdownLevel.Leave += new System.EventHandler(this.nud1WLowShutdownLevel_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(330, 228);
            this.label38.Name = "label38";
            this.label38.Size = new Size(90, 13);
            this.label38.TabIndex = 87;
            this.label38.Text = "Alarma Bajo Nivel";
            this.label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WLowAlarmLevel
            // 
            this.nud1WLowAlarmLevel.DecimalPlaces = 1;
            this.nud1WLowAlarmLevel.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud1WLowAlarmLevel.Location = new Point(426, 226);
            this.nud1WLowAlarmLevel.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
            this.nud1WLowAlarmLevel.Minimum = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nud1WLowAlarmLevel.Name = "nud1WLowAlarmLevel";
            this.nud1WLowAlarmLevel.Size = new Size(69, 20);
            this.nud1WLowAlarmLevel.TabIndex = 86;
            this.nud1WLowAlarmLevel.Value = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nud1WLowAlarmLevel.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WLowAlarmLevel.Leave += new System.EventHandler(this.nud1WLowAlarmLevel_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(333, 170);
            this.label37.Name = "label37";
            this.label37.Size = new Size(87, 13);
            this.label37.TabIndex = 85;
            this.label37.Text = "Alarma Alto Nivel";
            this.label37.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WHighAlarmLevel
            // 
            this.nud1WHighAlarmLevel.DecimalPlaces = 1;
            this.nud1WHighAlarmLevel.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud1WHighAlarmLevel.Location = new Point(426, 168);
            this.nud1WHighAlarmLevel.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
            this.nud1WHighAlarmLevel.Minimum = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nud1WHighAlarmLevel.Name = "nud1WHighAlarmLevel";
            this.nud1WHighAlarmLevel.Size = new Size(69, 20);
            this.nud1WHighAlarmLevel.TabIndex = 84;
            this.nud1WHighAlarmLevel.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.nud1WHighAlarmLevel.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WHighAlarmLevel.Leave += new System.EventHandler(this.nud1WHighAlarmLevel_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(322, 147);
            this.label36.Name = "label36";
            this.label36.Size = new Size(98, 13);
            this.label36.TabIndex = 83;
            this.label36.Text = "Apagado Alto Nivel";
            this.label36.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nud1WHighShutdownLevel
            // 
            this.nud1WHighShutdownLevel.DecimalPlaces = 1;
            this.nud1WHighShutdownLevel.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud1WHighShutdownLevel.Location = new Point(426, 145);
            this.nud1WHighShutdownLevel.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
            this.nud1WHighShutdownLevel.Minimum = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nud1WHighShutdownLevel.Name = "nud1WHighShutdownLevel";
            this.nud1WHighShutdownLevel.Size = new Size(69, 20);
            this.nud1WHighShutdownLevel.TabIndex = 82;
            this.nud1WHighShutdownLevel.Value = new decimal(new int[] { 72, 0, 0, 0 });
            this.nud1WHighShutdownLevel.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WHighShutdownLevel.Leave += new System.EventHandler(this.nud1WHighShutdownLevel_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(331, 15);
            this.label31.Name = "label31";
            this.label31.Size = new Size(34, 13);
            this.label31.TabIndex = 77;
            this.label31.Text = "Canal";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox1WNumber
            // 
            this.comboBox1WNumber.FormattingEnabled = true;
            this.comboBox1WNumber.Items.AddRange(new object[] {
            "1W_1",
            "1W_2",
            "1W_3",
            "1W_4",
            "1W_5",
            "1W_6",
            "1W_7",
            "1W_8",
            "1W_9",
            "1W_10",
            "1W_11",
            "1W_12",
            "1W_13",
            "1W_14",
            "1W_15",
            "1W_16"});
            this.comboBox1WNumber.Location = new Point(371, 12);
            this.comboBox1WNumber.Name = "comboBox1WNumber";
            this.comboBox1WNumber.Size = new Size(121, 21);
            this.comboBox1WNumber.TabIndex = 76;
            this.comboBox1WNumber.SelectionChangeCommitted += new System.EventHandler(this.comboBox1WNumber_SelectionChangeCommitted);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(69, 64);
            this.label17.Name = "label17";
            this.label17.Size = new Size(77, 13);
            this.label17.TabIndex = 73;
            this.label17.Text = "Tipo de alarma";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cb1WAlarmType
            // 
            this.cb1WAlarmType.FormattingEnabled = true;
            this.cb1WAlarmType.Items.AddRange(new object[] {
            "Solo indicador",
            "Alarma",
            "Alarma+Apagado"});
            this.cb1WAlarmType.Location = new Point(152, 61);
            this.cb1WAlarmType.Name = "cb1WAlarmType";
            this.cb1WAlarmType.Size = new Size(146, 21);
            this.cb1WAlarmType.TabIndex = 72;
            this.cb1WAlarmType.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cb1WAlarmType.SelectionChangeCommitted += new System.EventHandler(this.cb1WAlarmType_SelectionChangeCommitted);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(69, 37);
            this.label26.Name = "label26";
            this.label26.Size = new Size(77, 13);
            this.label26.TabIndex = 69;
            this.label26.Text = "Tipo de sensor";
            this.label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(22, 117);
            this.label28.Name = "label28";
            this.label28.Size = new Size(121, 13);
            this.label28.TabIndex = 68;
            this.label28.Text = "Delay Apagado (0-255s)";
            this.label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(33, 91);
            this.label29.Name = "label29";
            this.label29.Size = new Size(110, 13);
            this.label29.TabIndex = 67;
            this.label29.Text = "Delay Alarma (0-255s)";
            this.label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(92, 14);
            this.label30.Name = "label30";
            this.label30.Size = new Size(54, 13);
            this.label30.TabIndex = 66;
            this.label30.Text = "Habilitado";
            this.label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cb1WSensorType
            // 
            this.cb1WSensorType.FormattingEnabled = true;
            this.cb1WSensorType.Items.AddRange(new object[] {
            "DS1821 (viejo)",
            "MAX18S20",
            "Digital (NC)",
            "Digital (NA)"});
            this.cb1WSensorType.Location = new Point(152, 34);
            this.cb1WSensorType.Name = "cb1WSensorType";
            this.cb1WSensorType.Size = new Size(98, 21);
            this.cb1WSensorType.TabIndex = 63;
            this.cb1WSensorType.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cb1WSensorType.SelectionChangeCommitted += new System.EventHandler(this.cb1WSensorType_SelectionChangeCommitted);
            // 
            // nud1WShutdownDelay
            // 
            this.nud1WShutdownDelay.Location = new Point(152, 114);
            this.nud1WShutdownDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud1WShutdownDelay.Name = "nud1WShutdownDelay";
            this.nud1WShutdownDelay.Size = new Size(69, 20);
            this.nud1WShutdownDelay.TabIndex = 62;
            this.nud1WShutdownDelay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud1WShutdownDelay.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WShutdownDelay.Leave += new System.EventHandler(this.nud1WShutdownDelay_Leave);
            // 
            // nud1WAlarmDelay
            // 
            this.nud1WAlarmDelay.Location = new Point(152, 88);
            this.nud1WAlarmDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud1WAlarmDelay.Name = "nud1WAlarmDelay";
            this.nud1WAlarmDelay.Size = new Size(69, 20);
            this.nud1WAlarmDelay.TabIndex = 61;
            this.nud1WAlarmDelay.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            this.nud1WAlarmDelay.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud1WAlarmDelay.Leave += new System.EventHandler(this.nud1WAlarmDelay_Leave);
            // 
            // tabPageGenerales
            // 
            this.tabPageGenerales.Controls.Add(this.label58);
            this.tabPageGenerales.Controls.Add(this.nudGralTdisplay);
            this.tabPageGenerales.Controls.Add(this.cbDisplayEnabled);
            this.tabPageGenerales.Controls.Add(this.label57);
            this.tabPageGenerales.Controls.Add(this.label47);
            this.tabPageGenerales.Controls.Add(this.cbGralSPSpeed);
            this.tabPageGenerales.Controls.Add(this.label44);
            this.tabPageGenerales.Controls.Add(this.cbGralAutoDetect);
            this.tabPageGenerales.Controls.Add(this.label33);
            this.tabPageGenerales.Controls.Add(this.Lbl_BID);
            this.tabPageGenerales.Controls.Add(this.Lbl_SID);
            this.tabPageGenerales.Controls.Add(this.Ind_BID);
            this.tabPageGenerales.Controls.Add(this.Ind_SID);
            this.tabPageGenerales.Controls.Add(this.label65);
            this.tabPageGenerales.Controls.Add(this.label66);
            this.tabPageGenerales.Controls.Add(this.label67);
            this.tabPageGenerales.Controls.Add(this.label72);
            this.tabPageGenerales.Controls.Add(this.label73);
            this.tabPageGenerales.Controls.Add(this.label74);
            this.tabPageGenerales.Controls.Add(this.cntrMB_OK);
            this.tabPageGenerales.Controls.Add(this.cntrMB_IA);
            this.tabPageGenerales.Controls.Add(this.cntrMB_NMA);
            this.tabPageGenerales.Controls.Add(this.cntrMB_WA);
            this.tabPageGenerales.Controls.Add(this.cntrMB_PTS);
            this.tabPageGenerales.Controls.Add(this.cntrMB_CRCNOK);
            this.tabPageGenerales.Controls.Add(this.btnGralRefresh);
            this.tabPageGenerales.Controls.Add(this.label1);
            this.tabPageGenerales.Controls.Add(this.nudGralMBAddress);
            this.tabPageGenerales.Location = new Point(4, 22);
            this.tabPageGenerales.Name = "tabPageGenerales";
            this.tabPageGenerales.Padding = new Padding(3);
            this.tabPageGenerales.Size = new Size(552, 525);
            this.tabPageGenerales.TabIndex = 0;
            this.tabPageGenerales.Text = "Generales";
            this.tabPageGenerales.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new Point(30, 201);
            this.label58.Name = "label58";
            this.label58.Size = new Size(150, 13);
            this.label58.TabIndex = 133;
            this.label58.Text = "Tiempo de barrido p.display (s)";
            // 
            // nudGralTdisplay
            // 
            this.nudGralTdisplay.Location = new Point(186, 199);
            this.nudGralTdisplay.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.nudGralTdisplay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudGralTdisplay.Name = "nudGralTdisplay";
            this.nudGralTdisplay.Size = new Size(56, 20);
            this.nudGralTdisplay.TabIndex = 132;
            this.nudGralTdisplay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudGralTdisplay.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudGralTdisplay.Leave += new System.EventHandler(this.nudGralTdisplay_Leave);
            // 
            // cbDisplayEnabled
            // 
            this.cbDisplayEnabled.AutoSize = true;
            this.cbDisplayEnabled.Location = new Point(129, 170);
            this.cbDisplayEnabled.Name = "cbDisplayEnabled";
            this.cbDisplayEnabled.Size = new Size(15, 14);
            this.cbDisplayEnabled.TabIndex = 131;
            this.cbDisplayEnabled.UseVisualStyleBackColor = true;
            this.cbDisplayEnabled.CheckedChanged += new System.EventHandler(this.ChangesHandler);
            this.cbDisplayEnabled.Click += new System.EventHandler(this.cbDisplayEnabled_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new Point(31, 171);
            this.label57.Name = "label57";
            this.label57.Size = new Size(89, 13);
            this.label57.TabIndex = 130;
            this.label57.Text = "Display habilitado";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(34, 136);
            this.label47.Name = "label47";
            this.label47.Size = new Size(135, 13);
            this.label47.TabIndex = 129;
            this.label47.Text = "(Requiere reiniciar la placa)";
            // 
            // cbGralSPSpeed
            // 
            this.cbGralSPSpeed.FormattingEnabled = true;
            this.cbGralSPSpeed.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbGralSPSpeed.Location = new Point(175, 110);
            this.cbGralSPSpeed.Name = "cbGralSPSpeed";
            this.cbGralSPSpeed.Size = new Size(98, 21);
            this.cbGralSPSpeed.TabIndex = 128;
            this.cbGralSPSpeed.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cbGralSPSpeed.SelectionChangeCommitted += new System.EventHandler(this.cbGralSPSpeed_SelectionChangeCommitted);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(31, 113);
            this.label44.Name = "label44";
            this.label44.Size = new Size(138, 13);
            this.label44.TabIndex = 127;
            this.label44.Text = "Velocidad puerto serie (bps)";
            // 
            // cbGralAutoDetect
            // 
            this.cbGralAutoDetect.AutoSize = true;
            this.cbGralAutoDetect.Location = new Point(247, 66);
            this.cbGralAutoDetect.Name = "cbGralAutoDetect";
            this.cbGralAutoDetect.Size = new Size(15, 14);
            this.cbGralAutoDetect.TabIndex = 126;
            this.cbGralAutoDetect.UseVisualStyleBackColor = true;
            this.cbGralAutoDetect.CheckedChanged += new System.EventHandler(this.ChangesHandler);
            this.cbGralAutoDetect.Click += new System.EventHandler(this.cbGralAutoDetect_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(31, 66);
            this.label33.Name = "label33";
            this.label33.Size = new Size(209, 13);
            this.label33.TabIndex = 125;
            this.label33.Text = "Detección automática de sensores al inicio";
            // 
            // Lbl_BID
            // 
            this.Lbl_BID.AutoSize = true;
            this.Lbl_BID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_BID.Location = new Point(345, 235);
            this.Lbl_BID.Name = "Lbl_BID";
            this.Lbl_BID.Size = new Size(73, 20);
            this.Lbl_BID.TabIndex = 124;
            this.Lbl_BID.Text = "Board ID";
            this.Lbl_BID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Lbl_SID
            // 
            this.Lbl_SID.AutoSize = true;
            this.Lbl_SID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_SID.Location = new Point(324, 199);
            this.Lbl_SID.Name = "Lbl_SID";
            this.Lbl_SID.Size = new Size(94, 20);
            this.Lbl_SID.TabIndex = 123;
            this.Lbl_SID.Text = "Software ID";
            this.Lbl_SID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Ind_BID
            // 
            this.Ind_BID.BackColor = Color.White;
            this.Ind_BID.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Ind_BID.ForeColor = Color.Blue;
            this.Ind_BID.Location = new Point(421, 227);
            this.Ind_BID.Margin = new Padding(0);
            this.Ind_BID.Name = "Ind_BID";
            this.Ind_BID.Size = new Size(112, 37);
            this.Ind_BID.TabIndex = 122;
            this.Ind_BID.Text = "0x####";
            this.Ind_BID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Ind_SID
            // 
            this.Ind_SID.BackColor = Color.White;
            this.Ind_SID.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Ind_SID.ForeColor = Color.Blue;
            this.Ind_SID.Location = new Point(421, 191);
            this.Ind_SID.Margin = new Padding(0);
            this.Ind_SID.Name = "Ind_SID";
            this.Ind_SID.Size = new Size(112, 37);
            this.Ind_SID.TabIndex = 121;
            this.Ind_SID.Text = "0x####";
            this.Ind_SID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new Point(376, 433);
            this.label65.Name = "label65";
            this.label65.Size = new Size(95, 13);
            this.label65.TabIndex = 120;
            this.label65.Text = "MBS_ErCount_OK";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new Point(334, 407);
            this.label66.Name = "label66";
            this.label66.Size = new Size(137, 13);
            this.label66.TabIndex = 119;
            this.label66.Text = "MBS_ErCount_IllegalAction";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new Point(322, 381);
            this.label67.Name = "label67";
            this.label67.Size = new Size(149, 13);
            this.label67.TabIndex = 118;
            this.label67.Text = "MBS_ErCount_NotMyAddress";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new Point(321, 355);
            this.label72.Name = "label72";
            this.label72.Size = new Size(150, 13);
            this.label72.TabIndex = 117;
            this.label72.Text = "MBS_ErCount_WrongAddress";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new Point(313, 329);
            this.label73.Name = "label73";
            this.label73.Size = new Size(158, 13);
            this.label73.TabIndex = 116;
            this.label73.Text = "MBS_ErCount_PacketTooShort";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new Point(350, 303);
            this.label74.Name = "label74";
            this.label74.Size = new Size(121, 13);
            this.label74.TabIndex = 115;
            this.label74.Text = "MBS_ErCount_BadCRC";
            // 
            // cntrMB_OK
            // 
            this.cntrMB_OK.Location = new Point(477, 430);
            this.cntrMB_OK.Name = "cntrMB_OK";
            this.cntrMB_OK.Size = new Size(56, 20);
            this.cntrMB_OK.TabIndex = 114;
            // 
            // cntrMB_IA
            // 
            this.cntrMB_IA.Location = new Point(477, 404);
            this.cntrMB_IA.Name = "cntrMB_IA";
            this.cntrMB_IA.Size = new Size(56, 20);
            this.cntrMB_IA.TabIndex = 113;
            // 
            // cntrMB_NMA
            // 
            this.cntrMB_NMA.Location = new Point(477, 378);
            this.cntrMB_NMA.Name = "cntrMB_NMA";
            this.cntrMB_NMA.Size = new Size(56, 20);
            this.cntrMB_NMA.TabIndex = 112;
            // 
            // cntrMB_WA
            // 
            this.cntrMB_WA.Location = new Point(477, 352);
            this.cntrMB_WA.Name = "cntrMB_WA";
            this.cntrMB_WA.Size = new Size(56, 20);
            this.cntrMB_WA.TabIndex = 111;
            // 
            // cntrMB_PTS
            // 
            this.cntrMB_PTS.Location = new Point(477, 326);
            this.cntrMB_PTS.Name = "cntrMB_PTS";
            this.cntrMB_PTS.Size = new Size(56, 20);
            this.cntrMB_PTS.TabIndex = 110;
            // 
            // cntrMB_CRCNOK
            // 
            this.cntrMB_CRCNOK.Location = new Point(477, 300);
            this.cntrMB_CRCNOK.Name = "cntrMB_CRCNOK";
            this.cntrMB_CRCNOK.Size = new Size(56, 20);
            this.cntrMB_CRCNOK.TabIndex = 109;
            // 
            // btnGralRefresh
            // 
            this.btnGralRefresh.Image = JalmeZa.Properties.Resources.refresh;
            this.btnGralRefresh.Location = new Point(517, 3);
            this.btnGralRefresh.Name = "btnGralRefresh";
            this.btnGralRefresh.Size = new Size(32, 32);
            this.btnGralRefresh.TabIndex = 97;
            this.btnGralRefresh.UseVisualStyleBackColor = true;
            this.btnGralRefresh.Click += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(31, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(129, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Dirección Modbus (1-247)";
            // 
            // nudGralMBAddress
            // 
            this.nudGralMBAddress.Location = new Point(168, 19);
            this.nudGralMBAddress.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.nudGralMBAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudGralMBAddress.Name = "nudGralMBAddress";
            this.nudGralMBAddress.Size = new Size(56, 20);
            this.nudGralMBAddress.TabIndex = 0;
            this.nudGralMBAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudGralMBAddress.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudGralMBAddress.Leave += new System.EventHandler(this.nudGralMBAddress_Leave);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabPageGenerales);
            this.tabConfig.Controls.Add(this.tabPage1W);
            this.tabConfig.Controls.Add(this.tabPageAnDig);
            this.tabConfig.Enabled = false;
            this.tabConfig.Location = new Point(22, 95);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.SelectedIndex = 0;
            this.tabConfig.Size = new Size(560, 551);
            this.tabConfig.TabIndex = 59;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
            // 
            // tabPageAnDig
            // 
            this.tabPageAnDig.Controls.Add(this.lblDigAnatmrRl);
            this.tabPageAnDig.Controls.Add(this.label42);
            this.tabPageAnDig.Controls.Add(this.lblDigAnatmrSd);
            this.tabPageAnDig.Controls.Add(this.lblDigAnatmrAl);
            this.tabPageAnDig.Controls.Add(this.lblDigAnaStatus);
            this.tabPageAnDig.Controls.Add(this.lblDigAnaValue);
            this.tabPageAnDig.Controls.Add(this.label49);
            this.tabPageAnDig.Controls.Add(this.label50);
            this.tabPageAnDig.Controls.Add(this.label51);
            this.tabPageAnDig.Controls.Add(this.label52);
            this.tabPageAnDig.Controls.Add(this.label19);
            this.tabPageAnDig.Controls.Add(this.comboBoxDigAnaNumber);
            this.tabPageAnDig.Controls.Add(this.label13);
            this.tabPageAnDig.Controls.Add(this.nudAnaLowShutdown);
            this.tabPageAnDig.Controls.Add(this.label14);
            this.tabPageAnDig.Controls.Add(this.nudAnaLowAlarm);
            this.tabPageAnDig.Controls.Add(this.label16);
            this.tabPageAnDig.Controls.Add(this.nudAnaHighAlarm);
            this.tabPageAnDig.Controls.Add(this.label18);
            this.tabPageAnDig.Controls.Add(this.nudAnaHighShtdwn);
            this.tabPageAnDig.Controls.Add(this.label12);
            this.tabPageAnDig.Controls.Add(this.nudDigAnatmrRelay);
            this.tabPageAnDig.Controls.Add(this.label11);
            this.tabPageAnDig.Controls.Add(this.label10);
            this.tabPageAnDig.Controls.Add(this.label9);
            this.tabPageAnDig.Controls.Add(this.label7);
            this.tabPageAnDig.Controls.Add(this.label5);
            this.tabPageAnDig.Controls.Add(this.label3);
            this.tabPageAnDig.Controls.Add(this.lblAnaADCCValue);
            this.tabPageAnDig.Controls.Add(this.label78);
            this.tabPageAnDig.Controls.Add(this.label75);
            this.tabPageAnDig.Controls.Add(this.nudAnaADCDown);
            this.tabPageAnDig.Controls.Add(this.label76);
            this.tabPageAnDig.Controls.Add(this.nudAnaADCUp);
            this.tabPageAnDig.Controls.Add(this.cbAnaCalibrar);
            this.tabPageAnDig.Controls.Add(this.label35);
            this.tabPageAnDig.Controls.Add(this.nudAnaRangeDown);
            this.tabPageAnDig.Controls.Add(this.label34);
            this.tabPageAnDig.Controls.Add(this.nudAnaRangeUp);
            this.tabPageAnDig.Controls.Add(this.lblDigtmrSD);
            this.tabPageAnDig.Controls.Add(this.lblDigtmrAl);
            this.tabPageAnDig.Controls.Add(this.lblDigInStatus);
            this.tabPageAnDig.Controls.Add(this.label68);
            this.tabPageAnDig.Controls.Add(this.label69);
            this.tabPageAnDig.Controls.Add(this.label70);
            this.tabPageAnDig.Controls.Add(this.label71);
            this.tabPageAnDig.Controls.Add(this.btnDigRefresh);
            this.tabPageAnDig.Controls.Add(this.cbDigAnaEnable);
            this.tabPageAnDig.Controls.Add(this.label43);
            this.tabPageAnDig.Controls.Add(this.label41);
            this.tabPageAnDig.Controls.Add(this.tbDigAnaName);
            this.tabPageAnDig.Controls.Add(this.label32);
            this.tabPageAnDig.Controls.Add(this.label15);
            this.tabPageAnDig.Controls.Add(this.label24);
            this.tabPageAnDig.Controls.Add(this.cbDigAnaAlarmType);
            this.tabPageAnDig.Controls.Add(this.label20);
            this.tabPageAnDig.Controls.Add(this.label21);
            this.tabPageAnDig.Controls.Add(this.label22);
            this.tabPageAnDig.Controls.Add(this.label23);
            this.tabPageAnDig.Controls.Add(this.label25);
            this.tabPageAnDig.Controls.Add(this.label27);
            this.tabPageAnDig.Controls.Add(this.cbDigContactType);
            this.tabPageAnDig.Controls.Add(this.nudDigAnaShutdownDelay);
            this.tabPageAnDig.Controls.Add(this.nudDigAnaAlarmDelay);
            this.tabPageAnDig.Location = new Point(4, 22);
            this.tabPageAnDig.Name = "tabPageAnDig";
            this.tabPageAnDig.Size = new Size(552, 525);
            this.tabPageAnDig.TabIndex = 2;
            this.tabPageAnDig.Text = "Analog/Digital";
            this.tabPageAnDig.UseVisualStyleBackColor = true;
            // 
            // lblDigAnatmrRl
            // 
            this.lblDigAnatmrRl.AutoSize = true;
            this.lblDigAnatmrRl.Location = new Point(460, 401);
            this.lblDigAnatmrRl.Name = "lblDigAnatmrRl";
            this.lblDigAnatmrRl.Size = new Size(25, 13);
            this.lblDigAnatmrRl.TabIndex = 180;
            this.lblDigAnatmrRl.Text = "000";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label42.Location = new Point(393, 401);
            this.label42.Name = "label42";
            this.label42.Size = new Size(60, 13);
            this.label42.TabIndex = 179;
            this.label42.Text = "tmrRelay:";
            // 
            // lblDigAnatmrSd
            // 
            this.lblDigAnatmrSd.AutoSize = true;
            this.lblDigAnatmrSd.Location = new Point(460, 384);
            this.lblDigAnatmrSd.Name = "lblDigAnatmrSd";
            this.lblDigAnatmrSd.Size = new Size(25, 13);
            this.lblDigAnatmrSd.TabIndex = 178;
            this.lblDigAnatmrSd.Text = "000";
            // 
            // lblDigAnatmrAl
            // 
            this.lblDigAnatmrAl.AutoSize = true;
            this.lblDigAnatmrAl.Location = new Point(460, 367);
            this.lblDigAnatmrAl.Name = "lblDigAnatmrAl";
            this.lblDigAnatmrAl.Size = new Size(25, 13);
            this.lblDigAnatmrAl.TabIndex = 177;
            this.lblDigAnatmrAl.Text = "000";
            // 
            // lblDigAnaStatus
            // 
            this.lblDigAnaStatus.AutoSize = true;
            this.lblDigAnaStatus.Location = new Point(460, 350);
            this.lblDigAnaStatus.Name = "lblDigAnaStatus";
            this.lblDigAnaStatus.Size = new Size(40, 13);
            this.lblDigAnaStatus.TabIndex = 176;
            this.lblDigAnaStatus.Text = "Normal";
            // 
            // lblDigAnaValue
            // 
            this.lblDigAnaValue.AutoSize = true;
            this.lblDigAnaValue.Location = new Point(460, 333);
            this.lblDigAnaValue.Name = "lblDigAnaValue";
            this.lblDigAnaValue.Size = new Size(13, 13);
            this.lblDigAnaValue.TabIndex = 175;
            this.lblDigAnaValue.Text = "0";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label49.Location = new Point(399, 333);
            this.label49.Name = "label49";
            this.label49.Size = new Size(54, 13);
            this.label49.TabIndex = 174;
            this.label49.Text = "Lectura:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label50.Location = new Point(375, 384);
            this.label50.Name = "label50";
            this.label50.Size = new Size(78, 13);
            this.label50.TabIndex = 173;
            this.label50.Text = "tmrApagado:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label51.Location = new Point(387, 367);
            this.label51.Name = "label51";
            this.label51.Size = new Size(66, 13);
            this.label51.TabIndex = 172;
            this.label51.Text = "tmrAlarma:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label52.Location = new Point(406, 350);
            this.label52.Name = "label52";
            this.label52.Size = new Size(47, 13);
            this.label52.TabIndex = 171;
            this.label52.Text = "Status:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(330, 15);
            this.label19.Name = "label19";
            this.label19.Size = new Size(34, 13);
            this.label19.TabIndex = 170;
            this.label19.Text = "Canal";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxDigAnaNumber
            // 
            this.comboBoxDigAnaNumber.FormattingEnabled = true;
            this.comboBoxDigAnaNumber.Items.AddRange(new object[] {
            "Canal_1",
            "Canal_2"});
            this.comboBoxDigAnaNumber.Location = new Point(370, 12);
            this.comboBoxDigAnaNumber.Name = "comboBoxDigAnaNumber";
            this.comboBoxDigAnaNumber.Size = new Size(102, 21);
            this.comboBoxDigAnaNumber.TabIndex = 169;
            this.comboBoxDigAnaNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxDigAnaNumber_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(34, 434);
            this.label13.Name = "label13";
            this.label13.Size = new Size(101, 13);
            this.label13.TabIndex = 168;
            this.label13.Text = "Apagado Bajo Nivel";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaLowShutdown
            // 
            this.nudAnaLowShutdown.DecimalPlaces = 1;
            this.nudAnaLowShutdown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAnaLowShutdown.Location = new Point(141, 430);
            this.nudAnaLowShutdown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAnaLowShutdown.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudAnaLowShutdown.Name = "nudAnaLowShutdown";
            this.nudAnaLowShutdown.Size = new Size(69, 20);
            this.nudAnaLowShutdown.TabIndex = 167;
            this.nudAnaLowShutdown.Value = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nudAnaLowShutdown.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaLowShutdown.Leave += new System.EventHandler(this.nudAnaLowShutdownLevel_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(45, 408);
            this.label14.Name = "label14";
            this.label14.Size = new Size(90, 13);
            this.label14.TabIndex = 166;
            this.label14.Text = "Alarma Bajo Nivel";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaLowAlarm
            // 
            this.nudAnaLowAlarm.DecimalPlaces = 1;
            this.nudAnaLowAlarm.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAnaLowAlarm.Location = new Point(141, 404);
            this.nudAnaLowAlarm.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAnaLowAlarm.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudAnaLowAlarm.Name = "nudAnaLowAlarm";
            this.nudAnaLowAlarm.Size = new Size(69, 20);
            this.nudAnaLowAlarm.TabIndex = 165;
            this.nudAnaLowAlarm.Value = new decimal(new int[] { 55, 0, 0, -2147483648 });
            this.nudAnaLowAlarm.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaLowAlarm.Leave += new System.EventHandler(this.nudAnaLowAlarmLevel_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(48, 382);
            this.label16.Name = "label16";
            this.label16.Size = new Size(87, 13);
            this.label16.TabIndex = 164;
            this.label16.Text = "Alarma Alto Nivel";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaHighAlarm
            // 
            this.nudAnaHighAlarm.DecimalPlaces = 1;
            this.nudAnaHighAlarm.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAnaHighAlarm.Location = new Point(141, 378);
            this.nudAnaHighAlarm.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAnaHighAlarm.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudAnaHighAlarm.Name = "nudAnaHighAlarm";
            this.nudAnaHighAlarm.Size = new Size(69, 20);
            this.nudAnaHighAlarm.TabIndex = 163;
            this.nudAnaHighAlarm.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudAnaHighAlarm.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaHighAlarm.Leave += new System.EventHandler(this.nudAnaHighAlarmLevel_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(37, 356);
            this.label18.Name = "label18";
            this.label18.Size = new Size(98, 13);
            this.label18.TabIndex = 162;
            this.label18.Text = "Apagado Alto Nivel";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaHighShtdwn
            // 
            this.nudAnaHighShtdwn.DecimalPlaces = 1;
            this.nudAnaHighShtdwn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAnaHighShtdwn.Location = new Point(141, 352);
            this.nudAnaHighShtdwn.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAnaHighShtdwn.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudAnaHighShtdwn.Name = "nudAnaHighShtdwn";
            this.nudAnaHighShtdwn.Size = new Size(69, 20);
            this.nudAnaHighShtdwn.TabIndex = 161;
            this.nudAnaHighShtdwn.Value = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudAnaHighShtdwn.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaHighShtdwn.Leave += new System.EventHandler(this.nudAnaHighShutdownLevel_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(61, 67);
            this.label12.Name = "label12";
            this.label12.Size = new Size(44, 13);
            this.label12.TabIndex = 160;
            this.label12.Text = "Nombre";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudDigAnatmrRelay
            // 
            this.nudDigAnatmrRelay.Location = new Point(141, 141);
            this.nudDigAnatmrRelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDigAnatmrRelay.Name = "nudDigAnatmrRelay";
            this.nudDigAnatmrRelay.Size = new Size(69, 20);
            this.nudDigAnatmrRelay.TabIndex = 159;
            this.nudDigAnatmrRelay.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nudDigAnatmrRelay.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudDigAnatmrRelay.Leave += new System.EventHandler(this.nudDigAnatmrRelay_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(15, 145);
            this.label11.Name = "label11";
            this.label11.Size = new Size(117, 13);
            this.label11.TabIndex = 158;
            this.label11.Text = "Duración T.Ap (0-255s)";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(12, 119);
            this.label10.Name = "label10";
            this.label10.Size = new Size(120, 13);
            this.label10.TabIndex = 157;
            this.label10.Text = "Delay apagado (0-255s)";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(23, 93);
            this.label9.Name = "label9";
            this.label9.Size = new Size(109, 13);
            this.label9.TabIndex = 156;
            this.label9.Text = "Delay alarma (0-255s)";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(269, 191);
            this.label7.Name = "label7";
            this.label7.Size = new Size(102, 13);
            this.label7.TabIndex = 155;
            this.label7.Text = "(DIG) Estado normal";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(63, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(72, 13);
            this.label5.TabIndex = 154;
            this.label5.Text = "Tipo de canal";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(67, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 13);
            this.label3.TabIndex = 153;
            this.label3.Text = "Hab. + modo";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAnaADCCValue
            // 
            this.lblAnaADCCValue.AutoSize = true;
            this.lblAnaADCCValue.Location = new Point(138, 333);
            this.lblAnaADCCValue.Name = "lblAnaADCCValue";
            this.lblAnaADCCValue.Size = new Size(13, 13);
            this.lblAnaADCCValue.TabIndex = 152;
            this.lblAnaADCCValue.Text = "0";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label78.Location = new Point(23, 333);
            this.label78.Name = "label78";
            this.label78.Size = new Size(109, 13);
            this.label78.TabIndex = 151;
            this.label78.Text = "Valor ADC Actual:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new Point(34, 311);
            this.label75.Name = "label75";
            this.label75.Size = new Size(98, 13);
            this.label75.TabIndex = 150;
            this.label75.Text = "ADC Rango inferior";
            this.label75.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaADCDown
            // 
            this.nudAnaADCDown.Enabled = false;
            this.nudAnaADCDown.Location = new Point(141, 307);
            this.nudAnaADCDown.Maximum = new decimal(new int[] { 65534, 0, 0, 0 });
            this.nudAnaADCDown.Name = "nudAnaADCDown";
            this.nudAnaADCDown.Size = new Size(69, 20);
            this.nudAnaADCDown.TabIndex = 149;
            this.nudAnaADCDown.Value = new decimal(new int[] { 2377, 0, 0, 0 });
            this.nudAnaADCDown.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaADCDown.Leave += new System.EventHandler(this.nudAnaADCDown_Leave);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new Point(28, 285);
            this.label76.Name = "label76";
            this.label76.Size = new Size(104, 13);
            this.label76.TabIndex = 148;
            this.label76.Text = "ADC Rango superior";
            this.label76.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaADCUp
            // 
            this.nudAnaADCUp.Enabled = false;
            this.nudAnaADCUp.Location = new Point(141, 281);
            this.nudAnaADCUp.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudAnaADCUp.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAnaADCUp.Name = "nudAnaADCUp";
            this.nudAnaADCUp.Size = new Size(69, 20);
            this.nudAnaADCUp.TabIndex = 147;
            this.nudAnaADCUp.Value = new decimal(new int[] { 12005, 0, 0, 0 });
            this.nudAnaADCUp.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaADCUp.Leave += new System.EventHandler(this.nudAnaADCUp_Leave);
            // 
            // cbAnaCalibrar
            // 
            this.cbAnaCalibrar.Appearance = Appearance.Button;
            this.cbAnaCalibrar.AutoSize = true;
            this.cbAnaCalibrar.Location = new Point(141, 239);
            this.cbAnaCalibrar.Name = "cbAnaCalibrar";
            this.cbAnaCalibrar.Size = new Size(82, 36);
            this.cbAnaCalibrar.TabIndex = 146;
            this.cbAnaCalibrar.Text = "Calibración\r\npersonalizada";
            this.cbAnaCalibrar.TextAlign = ContentAlignment.MiddleCenter;
            this.cbAnaCalibrar.UseVisualStyleBackColor = true;
            this.cbAnaCalibrar.Click += new System.EventHandler(this.cbAnaCalibrar_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(28, 217);
            this.label35.Name = "label35";
            this.label35.Size = new Size(107, 13);
            this.label35.TabIndex = 145;
            this.label35.Text = "Rango inferior sensor";
            this.label35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaRangeDown
            // 
            this.nudAnaRangeDown.DecimalPlaces = 1;
            this.nudAnaRangeDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAnaRangeDown.Location = new Point(141, 213);
            this.nudAnaRangeDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAnaRangeDown.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudAnaRangeDown.Name = "nudAnaRangeDown";
            this.nudAnaRangeDown.Size = new Size(69, 20);
            this.nudAnaRangeDown.TabIndex = 144;
            this.nudAnaRangeDown.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaRangeDown.Leave += new System.EventHandler(this.nudAnaRangeDown_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(22, 191);
            this.label34.Name = "label34";
            this.label34.Size = new Size(113, 13);
            this.label34.TabIndex = 143;
            this.label34.Text = "Rango superior sensor";
            this.label34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nudAnaRangeUp
            // 
            this.nudAnaRangeUp.DecimalPlaces = 1;
            this.nudAnaRangeUp.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAnaRangeUp.Location = new Point(141, 187);
            this.nudAnaRangeUp.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAnaRangeUp.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudAnaRangeUp.Name = "nudAnaRangeUp";
            this.nudAnaRangeUp.Size = new Size(69, 20);
            this.nudAnaRangeUp.TabIndex = 142;
            this.nudAnaRangeUp.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudAnaRangeUp.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudAnaRangeUp.Leave += new System.EventHandler(this.nudAnaRangeUp_Leave);
            // 
            // lblDigtmrSD
            // 
            this.lblDigtmrSD.AutoSize = true;
            this.lblDigtmrSD.Location = new Point(428, 382);
            this.lblDigtmrSD.Name = "lblDigtmrSD";
            this.lblDigtmrSD.Size = new Size(0, 13);
            this.lblDigtmrSD.TabIndex = 131;
            // 
            // lblDigtmrAl
            // 
            this.lblDigtmrAl.AutoSize = true;
            this.lblDigtmrAl.Location = new Point(428, 366);
            this.lblDigtmrAl.Name = "lblDigtmrAl";
            this.lblDigtmrAl.Size = new Size(0, 13);
            this.lblDigtmrAl.TabIndex = 130;
            // 
            // lblDigInStatus
            // 
            this.lblDigInStatus.AutoSize = true;
            this.lblDigInStatus.Location = new Point(428, 334);
            this.lblDigInStatus.Name = "lblDigInStatus";
            this.lblDigInStatus.Size = new Size(0, 13);
            this.lblDigInStatus.TabIndex = 128;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label68.Location = new Point(367, 334);
            this.label68.Name = "label68";
            this.label68.Size = new Size(0, 13);
            this.label68.TabIndex = 125;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label69.Location = new Point(347, 382);
            this.label69.Name = "label69";
            this.label69.Size = new Size(0, 13);
            this.label69.TabIndex = 124;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label70.Location = new Point(355, 366);
            this.label70.Name = "label70";
            this.label70.Size = new Size(0, 13);
            this.label70.TabIndex = 123;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label71.Location = new Point(374, 350);
            this.label71.Name = "label71";
            this.label71.Size = new Size(0, 13);
            this.label71.TabIndex = 122;
            // 
            // btnDigRefresh
            // 
            this.btnDigRefresh.Image = JalmeZa.Properties.Resources.refresh;
            this.btnDigRefresh.Location = new Point(517, 3);
            this.btnDigRefresh.Name = "btnDigRefresh";
            this.btnDigRefresh.Size = new Size(32, 32);
            this.btnDigRefresh.TabIndex = 96;
            this.btnDigRefresh.UseVisualStyleBackColor = true;
            this.btnDigRefresh.Click += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
            // 
            // cbDigAnaEnable
            // 
            this.cbDigAnaEnable.FormattingEnabled = true;
            this.cbDigAnaEnable.Items.AddRange(new object[] {
            "Deshabilitado",
            "Canal Digital",
            "Canal Analogico"});
            this.cbDigAnaEnable.Location = new Point(141, 10);
            this.cbDigAnaEnable.Name = "cbDigAnaEnable";
            this.cbDigAnaEnable.Size = new Size(141, 21);
            this.cbDigAnaEnable.TabIndex = 95;
            this.cbDigAnaEnable.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cbDigAnaEnable.SelectionChangeCommitted += new System.EventHandler(this.cbDigAnaEnable_SelectionChangeCommitted);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(413, 83);
            this.label43.Name = "label43";
            this.label43.Size = new Size(0, 13);
            this.label43.TabIndex = 94;
            this.label43.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(354, 64);
            this.label41.Name = "label41";
            this.label41.Size = new Size(0, 13);
            this.label41.TabIndex = 93;
            this.label41.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbDigAnaName
            // 
            this.tbDigAnaName.Location = new Point(141, 63);
            this.tbDigAnaName.MaxLength = 15;
            this.tbDigAnaName.Name = "tbDigAnaName";
            this.tbDigAnaName.Size = new Size(121, 20);
            this.tbDigAnaName.TabIndex = 92;
            this.tbDigAnaName.TextChanged += new System.EventHandler(this.ChangesHandler);
            this.tbDigAnaName.Leave += new System.EventHandler(this.tbDigAnaName_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(339, 15);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0, 13);
            this.label32.TabIndex = 78;
            this.label32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(63, 145);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0, 13);
            this.label15.TabIndex = 59;
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(55, 67);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0, 13);
            this.label24.TabIndex = 57;
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbDigAnaAlarmType
            // 
            this.cbDigAnaAlarmType.FormattingEnabled = true;
            this.cbDigAnaAlarmType.Items.AddRange(new object[] {
            "Solo Indicador",
            "Alarma",
            "Alarma y apagado"});
            this.cbDigAnaAlarmType.Location = new Point(141, 37);
            this.cbDigAnaAlarmType.Name = "cbDigAnaAlarmType";
            this.cbDigAnaAlarmType.Size = new Size(141, 21);
            this.cbDigAnaAlarmType.TabIndex = 56;
            this.cbDigAnaAlarmType.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cbDigAnaAlarmType.SelectionChangeCommitted += new System.EventHandler(this.cbDigAnaAlarmType_SelectionChangeCommitted);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(60, 119);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0, 13);
            this.label20.TabIndex = 50;
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(54, 197);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0, 13);
            this.label21.TabIndex = 49;
            this.label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(44, 41);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0, 13);
            this.label22.TabIndex = 48;
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(8, 171);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0, 13);
            this.label23.TabIndex = 47;
            this.label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(19, 93);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0, 13);
            this.label25.TabIndex = 45;
            this.label25.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(78, 15);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0, 13);
            this.label27.TabIndex = 43;
            this.label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbDigContactType
            // 
            this.cbDigContactType.FormattingEnabled = true;
            this.cbDigContactType.Items.AddRange(new object[] {
            "Normal Abierto",
            "Normal Cerrado"});
            this.cbDigContactType.Location = new Point(377, 187);
            this.cbDigContactType.Name = "cbDigContactType";
            this.cbDigContactType.Size = new Size(141, 21);
            this.cbDigContactType.TabIndex = 34;
            this.cbDigContactType.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cbDigContactType.SelectionChangeCommitted += new System.EventHandler(this.cbDigContactType_SelectionChangeCommitted);
            // 
            // nudDigAnaShutdownDelay
            // 
            this.nudDigAnaShutdownDelay.Location = new Point(141, 115);
            this.nudDigAnaShutdownDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDigAnaShutdownDelay.Name = "nudDigAnaShutdownDelay";
            this.nudDigAnaShutdownDelay.Size = new Size(69, 20);
            this.nudDigAnaShutdownDelay.TabIndex = 33;
            this.nudDigAnaShutdownDelay.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nudDigAnaShutdownDelay.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudDigAnaShutdownDelay.Leave += new System.EventHandler(this.nudDigAnaShutdownDelay_Leave);
            // 
            // nudDigAnaAlarmDelay
            // 
            this.nudDigAnaAlarmDelay.Location = new Point(141, 89);
            this.nudDigAnaAlarmDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDigAnaAlarmDelay.Name = "nudDigAnaAlarmDelay";
            this.nudDigAnaAlarmDelay.Size = new Size(69, 20);
            this.nudDigAnaAlarmDelay.TabIndex = 31;
            this.nudDigAnaAlarmDelay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudDigAnaAlarmDelay.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudDigAnaAlarmDelay.Leave += new System.EventHandler(this.nudDigAnaAlarmDelay_Leave);
            // 
            // lblRemainderSave
            // 
            this.lblRemainderSave.AutoSize = true;
            this.lblRemainderSave.Location = new Point(355, 72);
            this.lblRemainderSave.Name = "lblRemainderSave";
            this.lblRemainderSave.Size = new Size(223, 39);
            this.lblRemainderSave.TabIndex = 67;
            this.lblRemainderSave.Text = "Parámetros modificados, recuerde\r\nclickear \"Salvar cambios realizados\" antes de\r\ndesconectarse!";
            // 
            // btnReboot
            // 
            this.btnReboot.Enabled = false;
            this.btnReboot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnReboot.Location = new Point(599, 547);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new Size(152, 60);
            this.btnReboot.TabIndex = 68;
            this.btnReboot.Text = "Reiniciar Módulo!";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // K1W16Conf
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(773, 673);
            this.Controls.Add(this.btnReboot);
            this.Controls.Add(this.lblRemainderSave);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnACK);
            this.Controls.Add(this.btnReadConfigFile);
            this.Controls.Add(this.btnSaveConfigFile);
            this.Controls.Add(this.btnSaveEEPROM);
            this.Controls.Add(this.btnReadDefaults);
            this.Controls.Add(this.tabConfig);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.btnReadEEPROM);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(mnuMain);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = mnuMain;
            this.Name = "K1W16Conf";
            this.Text = "K1W16 Configuration";
            this.FormClosing += new FormClosingEventHandler(this.K1W16Conf_FormClosing);
            this.Load += new System.EventHandler(this.K1W16Conf_Load);
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.tabPage1W.ResumeLayout(false);
            this.tabPage1W.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WErrorValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WSdtmr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WLowShutdownLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WLowAlarmLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WHighAlarmLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WHighShutdownLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WShutdownDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1WAlarmDelay)).EndInit();
            this.tabPageGenerales.ResumeLayout(false);
            this.tabPageGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGralTdisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGralMBAddress)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabPageAnDig.ResumeLayout(false);
            this.tabPageAnDig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaLowShutdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaLowAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaHighAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaHighShtdwn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigAnatmrRelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaADCDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaADCUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaRangeDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnaRangeUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigAnaShutdownDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigAnaAlarmDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStripMenuItem mnuFileConnect;
        private ToolStripMenuItem mnuFileDisConnect;
        private ToolStripMenuItem mnuFileSettings;
        private ToolStripMenuItem mnuFileExit;
        private StatusStrip stsMain;
        private ToolStripStatusLabel stsComPort;
        private ToolStripStatusLabel stsBaudRate;
        private ToolStripStatusLabel stsState;
        private Timer tmr;
        private Button btnReadEEPROM;
        private Button buttonSettings;
        private Button buttonConnect;
        private Button buttonDisconnect;
        private Button btnReadDefaults;
        private Button btnSaveEEPROM;
        private Button btnRefresh;
        private Button btnSaveConfigFile;
        private Button btnReadConfigFile;
        private Button btnACK;
        private ProgressBar progressBar1;
        private TabPage tabPage1W;
        private Label label2;
        private NumericUpDown nud1WSdtmr;
        private CheckBox cb1WEnabled;
        private Label lbl1WtmrSD;
        private Label lbl1WtmrAl;
        private Label lbl1WStatus;
        private Label lbl1WCValue;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Button btnAnRefresh;
        private Label label45;
        private Label label40;
        private TextBox tb1WName;
        private Label label39;
        private NumericUpDown nud1WLowShutdownLevel;
        private Label label38;
        private NumericUpDown nud1WLowAlarmLevel;
        private Label label37;
        private NumericUpDown nud1WHighAlarmLevel;
        private Label label36;
        private NumericUpDown nud1WHighShutdownLevel;
        private Label label31;
        private ComboBox comboBox1WNumber;
        private Label label17;
        private ComboBox cb1WAlarmType;
        private Label label26;
        private Label label28;
        private Label label29;
        private Label label30;
        private ComboBox cb1WSensorType;
        private NumericUpDown nud1WShutdownDelay;
        private NumericUpDown nud1WAlarmDelay;
        private TabPage tabPageGenerales;
        private Label Lbl_BID;
        private Label Lbl_SID;
        private Label Ind_BID;
        private Label Ind_SID;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label72;
        private Label label73;
        private Label label74;
        private TextBox cntrMB_OK;
        private TextBox cntrMB_IA;
        private TextBox cntrMB_NMA;
        private TextBox cntrMB_WA;
        private TextBox cntrMB_PTS;
        private TextBox cntrMB_CRCNOK;
        private Button btnGralRefresh;
        private Label label1;
        private NumericUpDown nudGralMBAddress;
        private TabControl tabConfig;
        private TabPage tabPageAnDig;
        private Label lblAnaADCCValue;
        private Label label78;
        private Label label75;
        private NumericUpDown nudAnaADCDown;
        private Label label76;
        private NumericUpDown nudAnaADCUp;
        private CheckBox cbAnaCalibrar;
        private Label label35;
        private NumericUpDown nudAnaRangeDown;
        private Label label34;
        private NumericUpDown nudAnaRangeUp;
        private Label lblDigtmrSD;
        private Label lblDigtmrAl;
        private Label lblDigStatus;
        private Label lblDigInStatus;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Button btnDigRefresh;
        private ComboBox cbDigAnaEnable;
        private Label label43;
        private Label label41;
        private TextBox tbDigAnaName;
        private Label label32;
        private Label label15;
        private Label label24;
        private ComboBox cbDigAnaAlarmType;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label25;
        private Label label27;
        private ComboBox cbDigContactType;
        private NumericUpDown nudDigAnaShutdownDelay;
        private NumericUpDown nudDigAnaAlarmDelay;
        private Label lbl1WVcc;
        private Label label8;
        private Label lbl1WEL;
        private Label label6;
        private Label lbl1WtmrRel;
        private Label label4;
        private Label label12;
        private NumericUpDown nudDigAnatmrRelay;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label7;
        private Label label5;
        private Label label3;
        private Label label19;
        private ComboBox comboBoxDigAnaNumber;
        private Label label13;
        private NumericUpDown nudAnaLowShutdown;
        private Label label14;
        private NumericUpDown nudAnaLowAlarm;
        private Label label16;
        private NumericUpDown nudAnaHighAlarm;
        private Label label18;
        private NumericUpDown nudAnaHighShtdwn;
        private Label lblDigAnatmrRl;
        private Label label42;
        private Label lblDigAnatmrSd;
        private Label lblDigAnatmrAl;
        private Label lblDigAnaStatus;
        private Label lblDigAnaValue;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private CheckBox cbGralAutoDetect;
        private Label label33;
        private Label lbl1Wcnt7;
        private Label label64;
        private Label lbl1Wcnt6;
        private Label label46;
        private Label lbl1Wcnt5;
        private Label label48;
        private Label lbl1Wcnt4;
        private Label label54;
        private Label lbl1Wcnt3;
        private Label lbl1Wcnt2;
        private Label lbl1Wcnt1;
        private Label lbl1Wcnt0;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private ComboBox cbGralSPSpeed;
        private Label label44;
        private Label label47;
        private Label lblRemainderSave;
        private Label lbl1WMaxSPBytes;
        private Label label53;
        private Label label55;
        private NumericUpDown nud1WOffset;
        private Label label56;
        private NumericUpDown nud1WErrorValue;
        private CheckBox cbDisplayEnabled;
        private Label label57;
        private Label label58;
        private NumericUpDown nudGralTdisplay;
        private Button btnReboot;
    }
}
