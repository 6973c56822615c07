namespace JalmeZa.Forms
{
    partial class NMEARSAConf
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
            System.Windows.Forms.MenuStrip mnuMain;
            System.Windows.Forms.ToolStripMenuItem mnuFile;
            System.Windows.Forms.ToolStripSeparator mnuFile_1;
            System.Windows.Forms.ToolStripSeparator mnuFile_2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NMEARSAConf));
            this.mnuFileConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDisConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.stsComPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsBaudRate = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.btnReadEEPROM = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.btnReadDefaults = new System.Windows.Forms.Button();
            this.btnSaveEEPROM = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnSaveConfigFile = new System.Windows.Forms.Button();
            this.btnReadConfigFile = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblRemainderSave = new System.Windows.Forms.Label();
            this.tabPageGenerales = new System.Windows.Forms.TabPage();
            this.Lbl_BID = new System.Windows.Forms.Label();
            this.Lbl_SID = new System.Windows.Forms.Label();
            this.Ind_BID = new System.Windows.Forms.Label();
            this.Ind_SID = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.cntrMB_OK = new System.Windows.Forms.TextBox();
            this.cntrMB_IA = new System.Windows.Forms.TextBox();
            this.cntrMB_NMA = new System.Windows.Forms.TextBox();
            this.cntrMB_WA = new System.Windows.Forms.TextBox();
            this.cntrMB_PTS = new System.Windows.Forms.TextBox();
            this.cntrMB_CRCNOK = new System.Windows.Forms.TextBox();
            this.btnGralRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nudGralMBAddress = new System.Windows.Forms.NumericUpDown();
            this.tabIO = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbl_STBR_OOL = new System.Windows.Forms.Label();
            this.lbl_BBR_OOL = new System.Windows.Forms.Label();
            this.nudADCOOL = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nudFiltroADC = new System.Windows.Forms.NumericUpDown();
            this.lbl_STBR_ADC = new System.Windows.Forms.Label();
            this.lbl_BBR_ANG = new System.Windows.Forms.Label();
            this.lbl_STBR_ANG = new System.Windows.Forms.Label();
            this.lbl_BBR_ADC = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbDispInvertirOrden = new System.Windows.Forms.CheckBox();
            this.nudDispBrightness = new System.Windows.Forms.NumericUpDown();
            this.cbHabilitarDisplay = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pbSTBR = new System.Windows.Forms.ProgressBar();
            this.btnSTBR_C_ADC_STBR = new System.Windows.Forms.Button();
            this.btnSTBR_C_ADC_0 = new System.Windows.Forms.Button();
            this.btnSTBR_C_ADC_BBR = new System.Windows.Forms.Button();
            this.nud_STBR_ADC_0 = new System.Windows.Forms.NumericUpDown();
            this.nud_STBR_ADC_STBR = new System.Windows.Forms.NumericUpDown();
            this.nud_STBR_ANG_STBR = new System.Windows.Forms.NumericUpDown();
            this.nud_STBR_ADC_BBR = new System.Windows.Forms.NumericUpDown();
            this.nud_STBR_ANG_BBR = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pbBBR = new System.Windows.Forms.ProgressBar();
            this.btnBBR_C_ADCSTBR = new System.Windows.Forms.Button();
            this.btnBBR_C_ADC_0 = new System.Windows.Forms.Button();
            this.btnBBR_C_ADC_BBR = new System.Windows.Forms.Button();
            this.nud_BBR_ADC_0 = new System.Windows.Forms.NumericUpDown();
            this.nud_BBR_ADC_STBR = new System.Windows.Forms.NumericUpDown();
            this.nud_BBR_ANG_STBR = new System.Windows.Forms.NumericUpDown();
            this.nud_BBR_ADC_BBR = new System.Windows.Forms.NumericUpDown();
            this.nud_BBR_ANG_BBR = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudNmeaInterval = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cbGralSPSpeed = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbnMeaTid = new System.Windows.Forms.TextBox();
            this.cbGralMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAngRounding = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            mnuMain = new System.Windows.Forms.MenuStrip();
            mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            mnuFile_1 = new System.Windows.Forms.ToolStripSeparator();
            mnuFile_2 = new System.Windows.Forms.ToolStripSeparator();
            mnuMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.tabPageGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGralMBAddress)).BeginInit();
            this.tabIO.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudADCOOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFiltroADC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDispBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ADC_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ADC_STBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ANG_STBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ADC_BBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ANG_BBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ADC_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ADC_STBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ANG_STBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ADC_BBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ANG_BBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNmeaInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuFile});
            mnuMain.Location = new System.Drawing.Point(0, 0);
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new System.Drawing.Size(904, 24);
            mnuMain.TabIndex = 2;
            mnuMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileConnect,
            this.mnuFileDisConnect,
            mnuFile_1,
            this.mnuFileSettings,
            mnuFile_2,
            this.mnuFileExit});
            mnuFile.Name = "mnuFile";
            mnuFile.Size = new System.Drawing.Size(37, 20);
            mnuFile.Text = "File";
            // 
            // mnuFileConnect
            // 
            this.mnuFileConnect.Name = "mnuFileConnect";
            this.mnuFileConnect.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.mnuFileConnect.Size = new System.Drawing.Size(213, 22);
            this.mnuFileConnect.Text = "Conectar";
            this.mnuFileConnect.Click += new System.EventHandler(this.MnuFileConnect_Click);
            // 
            // mnuFileDisConnect
            // 
            this.mnuFileDisConnect.Enabled = false;
            this.mnuFileDisConnect.Name = "mnuFileDisConnect";
            this.mnuFileDisConnect.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
            this.mnuFileDisConnect.Size = new System.Drawing.Size(213, 22);
            this.mnuFileDisConnect.Text = "Desconectar";
            this.mnuFileDisConnect.Click += new System.EventHandler(this.MnuFileDisConnect_Click);
            // 
            // mnuFile_1
            // 
            mnuFile_1.Name = "mnuFile_1";
            mnuFile_1.Size = new System.Drawing.Size(210, 6);
            // 
            // mnuFileSettings
            // 
            this.mnuFileSettings.Name = "mnuFileSettings";
            this.mnuFileSettings.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.mnuFileSettings.Size = new System.Drawing.Size(213, 22);
            this.mnuFileSettings.Text = "Ajustes";
            this.mnuFileSettings.Click += new System.EventHandler(this.MnuFileSettings_Click);
            // 
            // mnuFile_2
            // 
            mnuFile_2.Name = "mnuFile_2";
            mnuFile_2.Size = new System.Drawing.Size(210, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuFileExit.Size = new System.Drawing.Size(213, 22);
            this.mnuFileExit.Text = "Exit";
            this.mnuFileExit.Click += new System.EventHandler(this.MnuFileExit_Click);
            // 
            // stsMain
            // 
            this.stsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stsComPort,
            this.stsBaudRate,
            this.stsState});
            this.stsMain.Location = new System.Drawing.Point(0, 649);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(904, 24);
            this.stsMain.TabIndex = 3;
            this.stsMain.Text = "statusStrip1";
            // 
            // stsComPort
            // 
            this.stsComPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.stsComPort.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.stsComPort.Name = "stsComPort";
            this.stsComPort.Size = new System.Drawing.Size(44, 19);
            this.stsComPort.Text = "COMx";
            this.stsComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stsBaudRate
            // 
            this.stsBaudRate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.stsBaudRate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.stsBaudRate.Name = "stsBaudRate";
            this.stsBaudRate.Size = new System.Drawing.Size(35, 19);
            this.stsBaudRate.Text = "4800";
            this.stsBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stsState
            // 
            this.stsState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.stsState.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.stsState.ForeColor = System.Drawing.Color.DarkRed;
            this.stsState.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stsState.Name = "stsState";
            this.stsState.Size = new System.Drawing.Size(83, 19);
            this.stsState.Text = "Disconnected";
            this.stsState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmr
            // 
            this.tmr.Interval = 250;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // btnReadEEPROM
            // 
            this.btnReadEEPROM.Enabled = false;
            this.btnReadEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadEEPROM.Location = new System.Drawing.Point(688, 117);
            this.btnReadEEPROM.Name = "btnReadEEPROM";
            this.btnReadEEPROM.Size = new System.Drawing.Size(152, 60);
            this.btnReadEEPROM.TabIndex = 7;
            this.btnReadEEPROM.Text = "Volver a leer config. de memoria";
            this.btnReadEEPROM.UseVisualStyleBackColor = true;
            this.btnReadEEPROM.Click += new System.EventHandler(this.btnReadEEPROM_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new System.Drawing.Point(22, 36);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(70, 37);
            this.buttonSettings.TabIndex = 55;
            this.buttonSettings.Text = "Aj. puerto COM";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.MnuFileSettings_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(100, 36);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(70, 37);
            this.buttonConnect.TabIndex = 56;
            this.buttonConnect.Text = "Conectar";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.MnuFileConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Enabled = false;
            this.buttonDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDisconnect.Location = new System.Drawing.Point(178, 36);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(70, 37);
            this.buttonDisconnect.TabIndex = 57;
            this.buttonDisconnect.Text = "Desconect.";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.MnuFileDisConnect_Click);
            // 
            // btnReadDefaults
            // 
            this.btnReadDefaults.Enabled = false;
            this.btnReadDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadDefaults.Location = new System.Drawing.Point(688, 51);
            this.btnReadDefaults.Name = "btnReadDefaults";
            this.btnReadDefaults.Size = new System.Drawing.Size(152, 60);
            this.btnReadDefaults.TabIndex = 60;
            this.btnReadDefaults.Text = "Reestablecer config. por defecto";
            this.btnReadDefaults.UseVisualStyleBackColor = true;
            this.btnReadDefaults.Click += new System.EventHandler(this.btnReadDefaults_Click);
            // 
            // btnSaveEEPROM
            // 
            this.btnSaveEEPROM.Enabled = false;
            this.btnSaveEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveEEPROM.Location = new System.Drawing.Point(688, 183);
            this.btnSaveEEPROM.Name = "btnSaveEEPROM";
            this.btnSaveEEPROM.Size = new System.Drawing.Size(152, 60);
            this.btnSaveEEPROM.TabIndex = 61;
            this.btnSaveEEPROM.Text = "Salvar cambios realizados";
            this.btnSaveEEPROM.UseVisualStyleBackColor = true;
            this.btnSaveEEPROM.Click += new System.EventHandler(this.btnSaveEEPROM_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(517, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(32, 32);
            this.btnRefresh.TabIndex = 62;
            this.btnRefresh.UseVisualStyleBackColor = true;
            // 
            // btnSaveConfigFile
            // 
            this.btnSaveConfigFile.Enabled = false;
            this.btnSaveConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveConfigFile.Location = new System.Drawing.Point(688, 264);
            this.btnSaveConfigFile.Name = "btnSaveConfigFile";
            this.btnSaveConfigFile.Size = new System.Drawing.Size(152, 60);
            this.btnSaveConfigFile.TabIndex = 62;
            this.btnSaveConfigFile.Text = "Respaldar config. a archivo";
            this.btnSaveConfigFile.UseVisualStyleBackColor = true;
            this.btnSaveConfigFile.Click += new System.EventHandler(this.btnSaveConfigHEXFile_Click);
            // 
            // btnReadConfigFile
            // 
            this.btnReadConfigFile.Enabled = false;
            this.btnReadConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadConfigFile.Location = new System.Drawing.Point(688, 330);
            this.btnReadConfigFile.Name = "btnReadConfigFile";
            this.btnReadConfigFile.Size = new System.Drawing.Size(152, 60);
            this.btnReadConfigFile.TabIndex = 63;
            this.btnReadConfigFile.Text = "Restaurar config. desde archivo";
            this.btnReadConfigFile.UseVisualStyleBackColor = true;
            this.btnReadConfigFile.Click += new System.EventHandler(this.btnReadConfigFile_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(688, 396);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(152, 23);
            this.progressBar1.TabIndex = 66;
            // 
            // lblRemainderSave
            // 
            this.lblRemainderSave.AutoSize = true;
            this.lblRemainderSave.Location = new System.Drawing.Point(438, 72);
            this.lblRemainderSave.Name = "lblRemainderSave";
            this.lblRemainderSave.Size = new System.Drawing.Size(223, 39);
            this.lblRemainderSave.TabIndex = 68;
            this.lblRemainderSave.Text = "Parámetros modificados, recuerde\r\nclickear \"Salvar cambios realizados\" antes de\r\ndesconectarse!";
            // 
            // tabPageGenerales
            // 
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
            this.tabPageGenerales.Location = new System.Drawing.Point(4, 22);
            this.tabPageGenerales.Name = "tabPageGenerales";
            this.tabPageGenerales.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGenerales.Size = new System.Drawing.Size(635, 466);
            this.tabPageGenerales.TabIndex = 0;
            this.tabPageGenerales.Text = "Generales";
            this.tabPageGenerales.UseVisualStyleBackColor = true;
            // 
            // Lbl_BID
            // 
            this.Lbl_BID.AutoSize = true;
            this.Lbl_BID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BID.Location = new System.Drawing.Point(49, 239);
            this.Lbl_BID.Name = "Lbl_BID";
            this.Lbl_BID.Size = new System.Drawing.Size(73, 20);
            this.Lbl_BID.TabIndex = 124;
            this.Lbl_BID.Text = "Board ID";
            this.Lbl_BID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_SID
            // 
            this.Lbl_SID.AutoSize = true;
            this.Lbl_SID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SID.Location = new System.Drawing.Point(28, 203);
            this.Lbl_SID.Name = "Lbl_SID";
            this.Lbl_SID.Size = new System.Drawing.Size(94, 20);
            this.Lbl_SID.TabIndex = 123;
            this.Lbl_SID.Text = "Software ID";
            this.Lbl_SID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ind_BID
            // 
            this.Ind_BID.BackColor = System.Drawing.Color.White;
            this.Ind_BID.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ind_BID.ForeColor = System.Drawing.Color.Blue;
            this.Ind_BID.Location = new System.Drawing.Point(125, 239);
            this.Ind_BID.Margin = new System.Windows.Forms.Padding(0);
            this.Ind_BID.Name = "Ind_BID";
            this.Ind_BID.Size = new System.Drawing.Size(112, 37);
            this.Ind_BID.TabIndex = 122;
            this.Ind_BID.Text = "XXXX";
            this.Ind_BID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ind_SID
            // 
            this.Ind_SID.BackColor = System.Drawing.Color.White;
            this.Ind_SID.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ind_SID.ForeColor = System.Drawing.Color.Blue;
            this.Ind_SID.Location = new System.Drawing.Point(125, 197);
            this.Ind_SID.Margin = new System.Windows.Forms.Padding(0);
            this.Ind_SID.Name = "Ind_SID";
            this.Ind_SID.Size = new System.Drawing.Size(112, 37);
            this.Ind_SID.TabIndex = 121;
            this.Ind_SID.Text = "XXXX";
            this.Ind_SID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(80, 437);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(95, 13);
            this.label65.TabIndex = 120;
            this.label65.Text = "MBS_ErCount_OK";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(38, 411);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(137, 13);
            this.label66.TabIndex = 119;
            this.label66.Text = "MBS_ErCount_IllegalAction";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(26, 385);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(149, 13);
            this.label67.TabIndex = 118;
            this.label67.Text = "MBS_ErCount_NotMyAddress";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(25, 359);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(150, 13);
            this.label72.TabIndex = 117;
            this.label72.Text = "MBS_ErCount_WrongAddress";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(17, 333);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(158, 13);
            this.label73.TabIndex = 116;
            this.label73.Text = "MBS_ErCount_PacketTooShort";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(54, 307);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(121, 13);
            this.label74.TabIndex = 115;
            this.label74.Text = "MBS_ErCount_BadCRC";
            // 
            // cntrMB_OK
            // 
            this.cntrMB_OK.Location = new System.Drawing.Point(181, 434);
            this.cntrMB_OK.Name = "cntrMB_OK";
            this.cntrMB_OK.Size = new System.Drawing.Size(56, 20);
            this.cntrMB_OK.TabIndex = 114;
            // 
            // cntrMB_IA
            // 
            this.cntrMB_IA.Location = new System.Drawing.Point(181, 408);
            this.cntrMB_IA.Name = "cntrMB_IA";
            this.cntrMB_IA.Size = new System.Drawing.Size(56, 20);
            this.cntrMB_IA.TabIndex = 113;
            // 
            // cntrMB_NMA
            // 
            this.cntrMB_NMA.Location = new System.Drawing.Point(181, 382);
            this.cntrMB_NMA.Name = "cntrMB_NMA";
            this.cntrMB_NMA.Size = new System.Drawing.Size(56, 20);
            this.cntrMB_NMA.TabIndex = 112;
            // 
            // cntrMB_WA
            // 
            this.cntrMB_WA.Location = new System.Drawing.Point(181, 356);
            this.cntrMB_WA.Name = "cntrMB_WA";
            this.cntrMB_WA.Size = new System.Drawing.Size(56, 20);
            this.cntrMB_WA.TabIndex = 111;
            // 
            // cntrMB_PTS
            // 
            this.cntrMB_PTS.Location = new System.Drawing.Point(181, 330);
            this.cntrMB_PTS.Name = "cntrMB_PTS";
            this.cntrMB_PTS.Size = new System.Drawing.Size(56, 20);
            this.cntrMB_PTS.TabIndex = 110;
            // 
            // cntrMB_CRCNOK
            // 
            this.cntrMB_CRCNOK.Location = new System.Drawing.Point(181, 304);
            this.cntrMB_CRCNOK.Name = "cntrMB_CRCNOK";
            this.cntrMB_CRCNOK.Size = new System.Drawing.Size(56, 20);
            this.cntrMB_CRCNOK.TabIndex = 109;
            // 
            // btnGralRefresh
            // 
            this.btnGralRefresh.Image = global::JalmeZa.Properties.Resources.refresh;
            this.btnGralRefresh.Location = new System.Drawing.Point(597, 6);
            this.btnGralRefresh.Name = "btnGralRefresh";
            this.btnGralRefresh.Size = new System.Drawing.Size(32, 32);
            this.btnGralRefresh.TabIndex = 97;
            this.btnGralRefresh.UseVisualStyleBackColor = true;
            this.btnGralRefresh.Click += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Dirección Modbus (1-247)";
            // 
            // nudGralMBAddress
            // 
            this.nudGralMBAddress.Location = new System.Drawing.Point(168, 19);
            this.nudGralMBAddress.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.nudGralMBAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGralMBAddress.Name = "nudGralMBAddress";
            this.nudGralMBAddress.Size = new System.Drawing.Size(69, 20);
            this.nudGralMBAddress.TabIndex = 0;
            this.nudGralMBAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGralMBAddress.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudGralMBAddress.Leave += new System.EventHandler(this.nudGralMBAddress_Leave);
            // 
            // tabIO
            // 
            this.tabIO.Controls.Add(this.tabPageGenerales);
            this.tabIO.Controls.Add(this.tabPage1);
            this.tabIO.Enabled = false;
            this.tabIO.Location = new System.Drawing.Point(22, 95);
            this.tabIO.Name = "tabIO";
            this.tabIO.SelectedIndex = 0;
            this.tabIO.Size = new System.Drawing.Size(643, 492);
            this.tabIO.TabIndex = 59;
            this.tabIO.SelectedIndexChanged += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cbAngRounding);
            this.tabPage1.Controls.Add(this.lbl_STBR_OOL);
            this.tabPage1.Controls.Add(this.lbl_BBR_OOL);
            this.tabPage1.Controls.Add(this.nudADCOOL);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.nudFiltroADC);
            this.tabPage1.Controls.Add(this.lbl_STBR_ADC);
            this.tabPage1.Controls.Add(this.lbl_BBR_ANG);
            this.tabPage1.Controls.Add(this.lbl_STBR_ANG);
            this.tabPage1.Controls.Add(this.lbl_BBR_ADC);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.cbDispInvertirOrden);
            this.tabPage1.Controls.Add(this.nudDispBrightness);
            this.tabPage1.Controls.Add(this.cbHabilitarDisplay);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.pbSTBR);
            this.tabPage1.Controls.Add(this.btnSTBR_C_ADC_STBR);
            this.tabPage1.Controls.Add(this.btnSTBR_C_ADC_0);
            this.tabPage1.Controls.Add(this.btnSTBR_C_ADC_BBR);
            this.tabPage1.Controls.Add(this.nud_STBR_ADC_0);
            this.tabPage1.Controls.Add(this.nud_STBR_ADC_STBR);
            this.tabPage1.Controls.Add(this.nud_STBR_ANG_STBR);
            this.tabPage1.Controls.Add(this.nud_STBR_ADC_BBR);
            this.tabPage1.Controls.Add(this.nud_STBR_ANG_BBR);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.pbBBR);
            this.tabPage1.Controls.Add(this.btnBBR_C_ADCSTBR);
            this.tabPage1.Controls.Add(this.btnBBR_C_ADC_0);
            this.tabPage1.Controls.Add(this.btnBBR_C_ADC_BBR);
            this.tabPage1.Controls.Add(this.nud_BBR_ADC_0);
            this.tabPage1.Controls.Add(this.nud_BBR_ADC_STBR);
            this.tabPage1.Controls.Add(this.nud_BBR_ANG_STBR);
            this.tabPage1.Controls.Add(this.nud_BBR_ADC_BBR);
            this.tabPage1.Controls.Add(this.nud_BBR_ANG_BBR);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.nudNmeaInterval);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cbGralSPSpeed);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.tbnMeaTid);
            this.tabPage1.Controls.Add(this.cbGralMode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(635, 466);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "RSA";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbl_STBR_OOL
            // 
            this.lbl_STBR_OOL.AutoSize = true;
            this.lbl_STBR_OOL.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_STBR_OOL.Location = new System.Drawing.Point(425, 429);
            this.lbl_STBR_OOL.Name = "lbl_STBR_OOL";
            this.lbl_STBR_OOL.Size = new System.Drawing.Size(82, 13);
            this.lbl_STBR_OOL.TabIndex = 183;
            this.lbl_STBR_OOL.Text = "Fuera de rango!";
            // 
            // lbl_BBR_OOL
            // 
            this.lbl_BBR_OOL.AutoSize = true;
            this.lbl_BBR_OOL.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_BBR_OOL.Location = new System.Drawing.Point(108, 429);
            this.lbl_BBR_OOL.Name = "lbl_BBR_OOL";
            this.lbl_BBR_OOL.Size = new System.Drawing.Size(82, 13);
            this.lbl_BBR_OOL.TabIndex = 182;
            this.lbl_BBR_OOL.Text = "Fuera de rango!";
            // 
            // nudADCOOL
            // 
            this.nudADCOOL.Location = new System.Drawing.Point(115, 113);
            this.nudADCOOL.Name = "nudADCOOL";
            this.nudADCOOL.Size = new System.Drawing.Size(43, 20);
            this.nudADCOOL.TabIndex = 181;
            this.nudADCOOL.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudADCOOL.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudADCOOL.Leave += new System.EventHandler(this.nudADCOOL_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 180;
            this.label18.Text = "Lim. Fuera de rango";
            // 
            // nudFiltroADC
            // 
            this.nudFiltroADC.Location = new System.Drawing.Point(115, 84);
            this.nudFiltroADC.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudFiltroADC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFiltroADC.Name = "nudFiltroADC";
            this.nudFiltroADC.Size = new System.Drawing.Size(43, 20);
            this.nudFiltroADC.TabIndex = 179;
            this.nudFiltroADC.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudFiltroADC.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudFiltroADC.Leave += new System.EventHandler(this.nudFiltroADC_Leave);
            // 
            // lbl_STBR_ADC
            // 
            this.lbl_STBR_ADC.AutoSize = true;
            this.lbl_STBR_ADC.Location = new System.Drawing.Point(451, 362);
            this.lbl_STBR_ADC.Name = "lbl_STBR_ADC";
            this.lbl_STBR_ADC.Size = new System.Drawing.Size(31, 13);
            this.lbl_STBR_ADC.TabIndex = 178;
            this.lbl_STBR_ADC.Text = "0000";
            // 
            // lbl_BBR_ANG
            // 
            this.lbl_BBR_ANG.AutoSize = true;
            this.lbl_BBR_ANG.Location = new System.Drawing.Point(138, 416);
            this.lbl_BBR_ANG.Name = "lbl_BBR_ANG";
            this.lbl_BBR_ANG.Size = new System.Drawing.Size(22, 13);
            this.lbl_BBR_ANG.TabIndex = 177;
            this.lbl_BBR_ANG.Text = "0.0";
            // 
            // lbl_STBR_ANG
            // 
            this.lbl_STBR_ANG.AutoSize = true;
            this.lbl_STBR_ANG.Location = new System.Drawing.Point(455, 416);
            this.lbl_STBR_ANG.Name = "lbl_STBR_ANG";
            this.lbl_STBR_ANG.Size = new System.Drawing.Size(22, 13);
            this.lbl_STBR_ANG.TabIndex = 176;
            this.lbl_STBR_ANG.Text = "0.0";
            // 
            // lbl_BBR_ADC
            // 
            this.lbl_BBR_ADC.AutoSize = true;
            this.lbl_BBR_ADC.Location = new System.Drawing.Point(134, 362);
            this.lbl_BBR_ADC.Name = "lbl_BBR_ADC";
            this.lbl_BBR_ADC.Size = new System.Drawing.Size(31, 13);
            this.lbl_BBR_ADC.TabIndex = 175;
            this.lbl_BBR_ADC.Text = "0000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(398, 169);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 174;
            this.label17.Text = "Invertir órden";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(438, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 173;
            this.label16.Text = "Brillo";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(400, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 172;
            this.label15.Text = "Display Hab.";
            // 
            // cbDispInvertirOrden
            // 
            this.cbDispInvertirOrden.AutoSize = true;
            this.cbDispInvertirOrden.Location = new System.Drawing.Point(473, 168);
            this.cbDispInvertirOrden.Name = "cbDispInvertirOrden";
            this.cbDispInvertirOrden.Size = new System.Drawing.Size(15, 14);
            this.cbDispInvertirOrden.TabIndex = 171;
            this.cbDispInvertirOrden.UseVisualStyleBackColor = true;
            this.cbDispInvertirOrden.CheckedChanged += new System.EventHandler(this.ChangesHandler);
            this.cbDispInvertirOrden.Click += new System.EventHandler(this.cbDispInvertirOrden_Click);
            // 
            // nudDispBrightness
            // 
            this.nudDispBrightness.Location = new System.Drawing.Point(473, 137);
            this.nudDispBrightness.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudDispBrightness.Name = "nudDispBrightness";
            this.nudDispBrightness.Size = new System.Drawing.Size(43, 20);
            this.nudDispBrightness.TabIndex = 170;
            this.nudDispBrightness.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudDispBrightness.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudDispBrightness.Leave += new System.EventHandler(this.nudDispBrightness_Leave);
            // 
            // cbHabilitarDisplay
            // 
            this.cbHabilitarDisplay.AutoSize = true;
            this.cbHabilitarDisplay.Location = new System.Drawing.Point(473, 112);
            this.cbHabilitarDisplay.Name = "cbHabilitarDisplay";
            this.cbHabilitarDisplay.Size = new System.Drawing.Size(15, 14);
            this.cbHabilitarDisplay.TabIndex = 169;
            this.cbHabilitarDisplay.UseVisualStyleBackColor = true;
            this.cbHabilitarDisplay.CheckedChanged += new System.EventHandler(this.ChangesHandler);
            this.cbHabilitarDisplay.Click += new System.EventHandler(this.cbHabilitarDisplay_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(337, 244);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 168;
            this.label14.Text = "O timón único";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(335, 213);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(183, 26);
            this.label13.TabIndex = 167;
            this.label13.Text = "Timon de Estribor";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(26, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(166, 26);
            this.label12.TabIndex = 166;
            this.label12.Text = "Timon de Babor";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(533, 268);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 165;
            this.label9.Text = "Lim. STBR";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(451, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 164;
            this.label10.Text = "Vía";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(337, 268);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 163;
            this.label11.Text = "Lim. BBR";
            // 
            // pbSTBR
            // 
            this.pbSTBR.Location = new System.Drawing.Point(340, 383);
            this.pbSTBR.Name = "pbSTBR";
            this.pbSTBR.Size = new System.Drawing.Size(253, 25);
            this.pbSTBR.TabIndex = 162;
            this.pbSTBR.Value = 50;
            // 
            // btnSTBR_C_ADC_STBR
            // 
            this.btnSTBR_C_ADC_STBR.Location = new System.Drawing.Point(536, 303);
            this.btnSTBR_C_ADC_STBR.Name = "btnSTBR_C_ADC_STBR";
            this.btnSTBR_C_ADC_STBR.Size = new System.Drawing.Size(25, 23);
            this.btnSTBR_C_ADC_STBR.TabIndex = 161;
            this.btnSTBR_C_ADC_STBR.Text = "C";
            this.btnSTBR_C_ADC_STBR.UseVisualStyleBackColor = true;
            this.btnSTBR_C_ADC_STBR.Click += new System.EventHandler(this.btnSTBR_C_ADC_STBR_Click);
            // 
            // btnSTBR_C_ADC_0
            // 
            this.btnSTBR_C_ADC_0.Location = new System.Drawing.Point(432, 303);
            this.btnSTBR_C_ADC_0.Name = "btnSTBR_C_ADC_0";
            this.btnSTBR_C_ADC_0.Size = new System.Drawing.Size(25, 23);
            this.btnSTBR_C_ADC_0.TabIndex = 160;
            this.btnSTBR_C_ADC_0.Text = "C";
            this.btnSTBR_C_ADC_0.UseVisualStyleBackColor = true;
            this.btnSTBR_C_ADC_0.Click += new System.EventHandler(this.btnSTBR_C_ADC_0_Click);
            // 
            // btnSTBR_C_ADC_BBR
            // 
            this.btnSTBR_C_ADC_BBR.Location = new System.Drawing.Point(340, 303);
            this.btnSTBR_C_ADC_BBR.Name = "btnSTBR_C_ADC_BBR";
            this.btnSTBR_C_ADC_BBR.Size = new System.Drawing.Size(25, 23);
            this.btnSTBR_C_ADC_BBR.TabIndex = 159;
            this.btnSTBR_C_ADC_BBR.Text = "C";
            this.btnSTBR_C_ADC_BBR.UseVisualStyleBackColor = true;
            this.btnSTBR_C_ADC_BBR.Click += new System.EventHandler(this.btnSTBR_C_ADC_BBR_Click);
            // 
            // nud_STBR_ADC_0
            // 
            this.nud_STBR_ADC_0.Location = new System.Drawing.Point(432, 332);
            this.nud_STBR_ADC_0.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_STBR_ADC_0.Name = "nud_STBR_ADC_0";
            this.nud_STBR_ADC_0.Size = new System.Drawing.Size(58, 20);
            this.nud_STBR_ADC_0.TabIndex = 158;
            this.nud_STBR_ADC_0.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.nud_STBR_ADC_0.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_STBR_ADC_0.Leave += new System.EventHandler(this.nud_STBR_ADC_0_Leave);
            // 
            // nud_STBR_ADC_STBR
            // 
            this.nud_STBR_ADC_STBR.Location = new System.Drawing.Point(536, 332);
            this.nud_STBR_ADC_STBR.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_STBR_ADC_STBR.Name = "nud_STBR_ADC_STBR";
            this.nud_STBR_ADC_STBR.Size = new System.Drawing.Size(58, 20);
            this.nud_STBR_ADC_STBR.TabIndex = 157;
            this.nud_STBR_ADC_STBR.Value = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_STBR_ADC_STBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_STBR_ADC_STBR.Leave += new System.EventHandler(this.nud_STBR_ADC_STBR_Leave);
            // 
            // nud_STBR_ANG_STBR
            // 
            this.nud_STBR_ANG_STBR.DecimalPlaces = 1;
            this.nud_STBR_ANG_STBR.Location = new System.Drawing.Point(536, 414);
            this.nud_STBR_ANG_STBR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nud_STBR_ANG_STBR.Name = "nud_STBR_ANG_STBR";
            this.nud_STBR_ANG_STBR.Size = new System.Drawing.Size(58, 20);
            this.nud_STBR_ANG_STBR.TabIndex = 156;
            this.nud_STBR_ANG_STBR.Value = new decimal(new int[] {
            450,
            0,
            0,
            65536});
            this.nud_STBR_ANG_STBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_STBR_ANG_STBR.Leave += new System.EventHandler(this.nud_STBR_ANG_STBR_Leave);
            // 
            // nud_STBR_ADC_BBR
            // 
            this.nud_STBR_ADC_BBR.Location = new System.Drawing.Point(340, 332);
            this.nud_STBR_ADC_BBR.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_STBR_ADC_BBR.Name = "nud_STBR_ADC_BBR";
            this.nud_STBR_ADC_BBR.Size = new System.Drawing.Size(58, 20);
            this.nud_STBR_ADC_BBR.TabIndex = 155;
            this.nud_STBR_ADC_BBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_STBR_ADC_BBR.Leave += new System.EventHandler(this.nud_STBR_ADC_BBR_Leave);
            // 
            // nud_STBR_ANG_BBR
            // 
            this.nud_STBR_ANG_BBR.DecimalPlaces = 1;
            this.nud_STBR_ANG_BBR.Location = new System.Drawing.Point(340, 414);
            this.nud_STBR_ANG_BBR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nud_STBR_ANG_BBR.Name = "nud_STBR_ANG_BBR";
            this.nud_STBR_ANG_BBR.Size = new System.Drawing.Size(58, 20);
            this.nud_STBR_ANG_BBR.TabIndex = 154;
            this.nud_STBR_ANG_BBR.Value = new decimal(new int[] {
            450,
            0,
            0,
            65536});
            this.nud_STBR_ANG_BBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_STBR_ANG_BBR.Leave += new System.EventHandler(this.nud_STBR_ANG_BBR_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(216, 268);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 153;
            this.label8.Text = "Lim. STBR";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(134, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 152;
            this.label7.Text = "Vía";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 268);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 151;
            this.label6.Text = "Lim. BBR";
            // 
            // pbBBR
            // 
            this.pbBBR.Location = new System.Drawing.Point(23, 383);
            this.pbBBR.Name = "pbBBR";
            this.pbBBR.Size = new System.Drawing.Size(253, 25);
            this.pbBBR.TabIndex = 150;
            this.pbBBR.Value = 50;
            // 
            // btnBBR_C_ADCSTBR
            // 
            this.btnBBR_C_ADCSTBR.Location = new System.Drawing.Point(219, 303);
            this.btnBBR_C_ADCSTBR.Name = "btnBBR_C_ADCSTBR";
            this.btnBBR_C_ADCSTBR.Size = new System.Drawing.Size(25, 23);
            this.btnBBR_C_ADCSTBR.TabIndex = 149;
            this.btnBBR_C_ADCSTBR.Text = "C";
            this.btnBBR_C_ADCSTBR.UseVisualStyleBackColor = true;
            this.btnBBR_C_ADCSTBR.Click += new System.EventHandler(this.btnBBR_C_ADCSTBR_Click);
            // 
            // btnBBR_C_ADC_0
            // 
            this.btnBBR_C_ADC_0.Location = new System.Drawing.Point(115, 303);
            this.btnBBR_C_ADC_0.Name = "btnBBR_C_ADC_0";
            this.btnBBR_C_ADC_0.Size = new System.Drawing.Size(25, 23);
            this.btnBBR_C_ADC_0.TabIndex = 148;
            this.btnBBR_C_ADC_0.Text = "C";
            this.btnBBR_C_ADC_0.UseVisualStyleBackColor = true;
            this.btnBBR_C_ADC_0.Click += new System.EventHandler(this.btnBBR_C_ADC_0_Click);
            // 
            // btnBBR_C_ADC_BBR
            // 
            this.btnBBR_C_ADC_BBR.Location = new System.Drawing.Point(23, 303);
            this.btnBBR_C_ADC_BBR.Name = "btnBBR_C_ADC_BBR";
            this.btnBBR_C_ADC_BBR.Size = new System.Drawing.Size(25, 23);
            this.btnBBR_C_ADC_BBR.TabIndex = 147;
            this.btnBBR_C_ADC_BBR.Text = "C";
            this.btnBBR_C_ADC_BBR.UseVisualStyleBackColor = true;
            this.btnBBR_C_ADC_BBR.Click += new System.EventHandler(this.btnBBR_C_ADC_BBR_Click);
            // 
            // nud_BBR_ADC_0
            // 
            this.nud_BBR_ADC_0.Location = new System.Drawing.Point(115, 332);
            this.nud_BBR_ADC_0.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_BBR_ADC_0.Name = "nud_BBR_ADC_0";
            this.nud_BBR_ADC_0.Size = new System.Drawing.Size(58, 20);
            this.nud_BBR_ADC_0.TabIndex = 146;
            this.nud_BBR_ADC_0.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.nud_BBR_ADC_0.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_BBR_ADC_0.Leave += new System.EventHandler(this.nud_BBR_ADC_0_Leave);
            // 
            // nud_BBR_ADC_STBR
            // 
            this.nud_BBR_ADC_STBR.Location = new System.Drawing.Point(219, 332);
            this.nud_BBR_ADC_STBR.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_BBR_ADC_STBR.Name = "nud_BBR_ADC_STBR";
            this.nud_BBR_ADC_STBR.Size = new System.Drawing.Size(58, 20);
            this.nud_BBR_ADC_STBR.TabIndex = 145;
            this.nud_BBR_ADC_STBR.Value = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_BBR_ADC_STBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_BBR_ADC_STBR.Leave += new System.EventHandler(this.nud_BBR_ADC_STBR_Leave);
            // 
            // nud_BBR_ANG_STBR
            // 
            this.nud_BBR_ANG_STBR.DecimalPlaces = 1;
            this.nud_BBR_ANG_STBR.Location = new System.Drawing.Point(219, 414);
            this.nud_BBR_ANG_STBR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nud_BBR_ANG_STBR.Name = "nud_BBR_ANG_STBR";
            this.nud_BBR_ANG_STBR.Size = new System.Drawing.Size(58, 20);
            this.nud_BBR_ANG_STBR.TabIndex = 144;
            this.nud_BBR_ANG_STBR.Value = new decimal(new int[] {
            450,
            0,
            0,
            65536});
            this.nud_BBR_ANG_STBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_BBR_ANG_STBR.Leave += new System.EventHandler(this.nud_BBR_ANG_STBR_Leave);
            // 
            // nud_BBR_ADC_BBR
            // 
            this.nud_BBR_ADC_BBR.Location = new System.Drawing.Point(23, 332);
            this.nud_BBR_ADC_BBR.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nud_BBR_ADC_BBR.Name = "nud_BBR_ADC_BBR";
            this.nud_BBR_ADC_BBR.Size = new System.Drawing.Size(58, 20);
            this.nud_BBR_ADC_BBR.TabIndex = 143;
            this.nud_BBR_ADC_BBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_BBR_ADC_BBR.Leave += new System.EventHandler(this.nud_BBR_ADC_BBR_Leave);
            // 
            // nud_BBR_ANG_BBR
            // 
            this.nud_BBR_ANG_BBR.DecimalPlaces = 1;
            this.nud_BBR_ANG_BBR.Location = new System.Drawing.Point(23, 414);
            this.nud_BBR_ANG_BBR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nud_BBR_ANG_BBR.Name = "nud_BBR_ANG_BBR";
            this.nud_BBR_ANG_BBR.Size = new System.Drawing.Size(58, 20);
            this.nud_BBR_ANG_BBR.TabIndex = 142;
            this.nud_BBR_ANG_BBR.Value = new decimal(new int[] {
            450,
            0,
            0,
            65536});
            this.nud_BBR_ANG_BBR.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nud_BBR_ANG_BBR.Leave += new System.EventHandler(this.nud_BBR_ANG_BBR_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 141;
            this.label5.Text = "Filtro ADC";
            // 
            // nudNmeaInterval
            // 
            this.nudNmeaInterval.Location = new System.Drawing.Point(473, 53);
            this.nudNmeaInterval.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudNmeaInterval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudNmeaInterval.Name = "nudNmeaInterval";
            this.nudNmeaInterval.Size = new System.Drawing.Size(58, 20);
            this.nudNmeaInterval.TabIndex = 139;
            this.nudNmeaInterval.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudNmeaInterval.ValueChanged += new System.EventHandler(this.ChangesHandler);
            this.nudNmeaInterval.Leave += new System.EventHandler(this.nudNmeaInterval_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(348, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 13);
            this.label4.TabIndex = 138;
            this.label4.Text = "Intervalo entre msg (ms)";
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
            this.cbGralSPSpeed.Location = new System.Drawing.Point(473, 21);
            this.cbGralSPSpeed.Name = "cbGralSPSpeed";
            this.cbGralSPSpeed.Size = new System.Drawing.Size(98, 21);
            this.cbGralSPSpeed.TabIndex = 136;
            this.cbGralSPSpeed.SelectedValueChanged += new System.EventHandler(this.ChangesHandler);
            this.cbGralSPSpeed.Leave += new System.EventHandler(this.cbGralSPSpeed_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(329, 25);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(138, 13);
            this.label44.TabIndex = 135;
            this.label44.Text = "Velocidad puerto serie (bps)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "nMea Talker ID";
            // 
            // tbnMeaTid
            // 
            this.tbnMeaTid.Location = new System.Drawing.Point(115, 53);
            this.tbnMeaTid.MaxLength = 2;
            this.tbnMeaTid.Name = "tbnMeaTid";
            this.tbnMeaTid.Size = new System.Drawing.Size(29, 20);
            this.tbnMeaTid.TabIndex = 2;
            this.tbnMeaTid.TextChanged += new System.EventHandler(this.ChangesHandler);
            this.tbnMeaTid.Leave += new System.EventHandler(this.tbnMeaTid_Leave);
            // 
            // cbGralMode
            // 
            this.cbGralMode.FormattingEnabled = true;
            this.cbGralMode.Items.AddRange(new object[] {
            "Timón único",
            "Dos Timones"});
            this.cbGralMode.Location = new System.Drawing.Point(115, 21);
            this.cbGralMode.Name = "cbGralMode";
            this.cbGralMode.Size = new System.Drawing.Size(121, 21);
            this.cbGralMode.TabIndex = 1;
            this.cbGralMode.SelectedIndexChanged += new System.EventHandler(this.cbGralMode_SelectedIndexChanged);
            this.cbGralMode.SelectedValueChanged += new System.EventHandler(this.ChangesHandler);
            this.cbGralMode.Leave += new System.EventHandler(this.cbGralMode_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Modo del sistema";
            // 
            // cbAngRounding
            // 
            this.cbAngRounding.FormattingEnabled = true;
            this.cbAngRounding.Items.AddRange(new object[] {
            "Sin redondeo",
            "Unidad mas cerc.",
            "De a 5°"});
            this.cbAngRounding.Location = new System.Drawing.Point(115, 145);
            this.cbAngRounding.Name = "cbAngRounding";
            this.cbAngRounding.Size = new System.Drawing.Size(121, 21);
            this.cbAngRounding.TabIndex = 184;
            this.cbAngRounding.SelectedIndexChanged += new System.EventHandler(this.cbAngRounding_Leave);
            this.cbAngRounding.SelectedValueChanged += new System.EventHandler(this.ChangesHandler);
            this.cbAngRounding.Leave += new System.EventHandler(this.cbAngRounding_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 149);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 13);
            this.label19.TabIndex = 185;
            this.label19.Text = "Redondeo de med.";
            // 
            // NMEARSAConf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(904, 673);
            this.Controls.Add(this.lblRemainderSave);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnReadConfigFile);
            this.Controls.Add(this.btnSaveConfigFile);
            this.Controls.Add(this.btnSaveEEPROM);
            this.Controls.Add(this.btnReadDefaults);
            this.Controls.Add(this.tabIO);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.btnReadEEPROM);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(mnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = mnuMain;
            this.Name = "NMEARSAConf";
            this.Text = "nMea RSA Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NMEARSAConf_FormClosing);
            this.Load += new System.EventHandler(this.NMEARSAConf_Load);
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.tabPageGenerales.ResumeLayout(false);
            this.tabPageGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGralMBAddress)).EndInit();
            this.tabIO.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudADCOOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFiltroADC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDispBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ADC_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ADC_STBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ANG_STBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ADC_BBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STBR_ANG_BBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ADC_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ADC_STBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ANG_STBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ADC_BBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BBR_ANG_BBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNmeaInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripMenuItem mnuFileConnect;
        private System.Windows.Forms.ToolStripMenuItem mnuFileDisConnect;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ToolStripStatusLabel stsComPort;
        private System.Windows.Forms.ToolStripStatusLabel stsBaudRate;
        private System.Windows.Forms.ToolStripStatusLabel stsState;
        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.Button btnReadEEPROM;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button btnReadDefaults;
        private System.Windows.Forms.Button btnSaveEEPROM;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnSaveConfigFile;
        private System.Windows.Forms.Button btnReadConfigFile;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblRemainderSave;
        private System.Windows.Forms.TabPage tabPageGenerales;
        private System.Windows.Forms.Label Lbl_BID;
        private System.Windows.Forms.Label Lbl_SID;
        private System.Windows.Forms.Label Ind_BID;
        private System.Windows.Forms.Label Ind_SID;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox cntrMB_OK;
        private System.Windows.Forms.TextBox cntrMB_IA;
        private System.Windows.Forms.TextBox cntrMB_NMA;
        private System.Windows.Forms.TextBox cntrMB_WA;
        private System.Windows.Forms.TextBox cntrMB_PTS;
        private System.Windows.Forms.TextBox cntrMB_CRCNOK;
        private System.Windows.Forms.Button btnGralRefresh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudGralMBAddress;
        private System.Windows.Forms.TabControl tabIO;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbGralMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudNmeaInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbGralSPSpeed;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbnMeaTid;
        private System.Windows.Forms.NumericUpDown nud_BBR_ANG_BBR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ProgressBar pbSTBR;
        private System.Windows.Forms.Button btnSTBR_C_ADC_STBR;
        private System.Windows.Forms.Button btnSTBR_C_ADC_0;
        private System.Windows.Forms.Button btnSTBR_C_ADC_BBR;
        private System.Windows.Forms.NumericUpDown nud_STBR_ADC_0;
        private System.Windows.Forms.NumericUpDown nud_STBR_ADC_STBR;
        private System.Windows.Forms.NumericUpDown nud_STBR_ANG_STBR;
        private System.Windows.Forms.NumericUpDown nud_STBR_ADC_BBR;
        private System.Windows.Forms.NumericUpDown nud_STBR_ANG_BBR;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ProgressBar pbBBR;
        private System.Windows.Forms.Button btnBBR_C_ADCSTBR;
        private System.Windows.Forms.Button btnBBR_C_ADC_0;
        private System.Windows.Forms.Button btnBBR_C_ADC_BBR;
        private System.Windows.Forms.NumericUpDown nud_BBR_ADC_0;
        private System.Windows.Forms.NumericUpDown nud_BBR_ADC_STBR;
        private System.Windows.Forms.NumericUpDown nud_BBR_ANG_STBR;
        private System.Windows.Forms.NumericUpDown nud_BBR_ADC_BBR;
        private System.Windows.Forms.CheckBox cbDispInvertirOrden;
        private System.Windows.Forms.NumericUpDown nudDispBrightness;
        private System.Windows.Forms.CheckBox cbHabilitarDisplay;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_STBR_ADC;
        private System.Windows.Forms.Label lbl_BBR_ANG;
        private System.Windows.Forms.Label lbl_STBR_ANG;
        private System.Windows.Forms.Label lbl_BBR_ADC;
        private System.Windows.Forms.NumericUpDown nudFiltroADC;
        private System.Windows.Forms.NumericUpDown nudADCOOL;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_STBR_OOL;
        private System.Windows.Forms.Label lbl_BBR_OOL;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbAngRounding;
    }
}
