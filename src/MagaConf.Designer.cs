using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
	public partial class MagaConf : Form
	{
		private System.ComponentModel.IContainer components = null;

		private ToolStripMenuItem mnuFileConnect;

		private ToolStripMenuItem mnuFileDisConnect;

		private ToolStripMenuItem mnuFileSettings;

		private ToolStripMenuItem mnuFileExit;

		private ToolStripMenuItem helpToolStripMenuItem;

		private ToolStripMenuItem aboutToolStripMenuItem;

		private StatusStrip stsMain;

		private ToolStripStatusLabel stsComPort;

		private ToolStripStatusLabel stsBaudRate;

		private ToolStripStatusLabel stsState;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel tStpEC;

		/// <summary>
		/// Ticks every 1000 ms but is not enabled here, so nothing starts it from the designer.
		/// </summary>
		private Timer tmr;

		private Button btnReadEEPROM;

		private Button buttonSettings;

		private Button buttonConnect;

		private Button buttonDisconnect;

		/// <summary>
		/// Disabled at start. The per-tab refresh buttons reuse tabConfig_SelectedIndexChanged as
		/// their click handler.
		/// </summary>
		private TabControl tabConfig;

		private TabPage tabPageGenerales;

		private Label label79;

		private NumericUpDown nudGralU2bps;

		private Label label77;

		private NumericUpDown nudGralU1bps;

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

		private Label label64;

		/// <summary>
		/// The 25 entries follow one order in every LED list: LED0–LED15, then REL0–REL7, and
		/// SIN_LED last.
		/// </summary>
		private ComboBox cbGralLOSLED;

		private NumericUpDown nudGralLOSLen;

		private Label label63;

		private Label label62;

		/// <summary>
		/// Leave also runs the commit handler, so a value typed without choosing from the list is
		/// still applied. cbGralLACK does the same.
		/// </summary>
		private ComboBox cbGralLOSDigin;

		private Label label61;

		private ComboBox cbGralLACK;

		private Button btnGralRefresh;

		private Label label1;

		/// <summary>
		/// Limited to 1–247.
		/// </summary>
		private NumericUpDown nudGralMBAddress;

		private TabPage tabPageRPMs;

		private Label lblMotSP4;

		private Label lblMotSP3;

		private Label lblMotSP2;

		private Label lblMotSP1;

		private Label lblMotSP0;

		private Label lblMotEOSTMR;

		private Label lblMotEOFFTMR;

		private Label lblMotEONTMR;

		private Label lblMotOS;

		private Label lblMotStatus;

		private Label lblMotRPMs;

		private Label label60;

		private Label label58;

		private Label label59;

		private Label label57;

		private Label label56;

		private Label label55;

		private Label label54;

		private Label label53;

		private Label label52;

		private Label label51;

		private Label label50;

		private Button btnMotRefresh;

		private Label label49;

		private ComboBox cbMotLedIndForzarAlarmas;

		private Label label48;

		private ComboBox cbMotDigForzarAlarmas;

		private Label label47;

		private NumericUpDown nudMotTMaxSolenoide;

		private Label label46;

		private CheckBox cbMotApagaSobrevelocidad;

		private Label label44;

		private Label label42;

		/// <summary>
		/// MaxLength 14 matches the "14 caracteres max." hint. The digital and analog names use the
		/// same limit.
		/// </summary>
		private TextBox tbMotName;

		private Label label33;

		private Label label14;

		private Label label13;

		private Label label12;

		private Label label11;

		private Label label10;

		private Label label9;

		private Label label8;

		private Label label7;

		private Label label6;

		private Label label5;

		private Label label4;

		private Label label3;

		private Label label2;

		private ComboBox cbMotSPLED;

		private NumericUpDown nudMotSPDelay;

		private NumericUpDown nudMotSPRPM;

		private ComboBox cbMotSP;

		private CheckBox cbMotHabilitarSPs;

		private NumericUpDown nudMotPulsosPorVuelta;

		private ComboBox cbMotRelayAlarma;

		private ComboBox cbMotRelayApagado;

		private ComboBox cbMotLedSobrevelocidad;

		/// <summary>
		/// One decimal place: the designer stores { 255, 0, 0, 65536 } as 255 scaled by 10^-1,
		/// which is 25.5 s. The range is 0.1–25.5 s in 0.1 s steps.
		/// </summary>
		private NumericUpDown nudMotDelaySobrevelocidad;

		private NumericUpDown nudMotRPMSobrevelocidad;

		private NumericUpDown nudMotDelayEncendido;

		private NumericUpDown nudMotRPMEncendido;

		private CheckBox cbMotHabilitado;

		/// <summary>
		/// Sorted is set. The Motor_1..Motor_4 names already sort in list order, so the index still
		/// follows the number.
		/// </summary>
		private ComboBox comboBoxMotorNumber;

		private TabPage tabPageALDigital;

		private Label lblDigtmrSD;

		private Label lblDigtmrAl;

		private Label lblDigStatus;

		private Label lblDigInStatus;

		private Label label68;

		private Label label69;

		private Label label70;

		private Label label71;

		private Button btnDigRefresh;

		private ComboBox cbDigEnable;

		private Label label43;

		private Label label41;

		private TextBox tbDigName;

		private Label label32;

		private Label label15;

		private ComboBox cbDigAlRelay;

		private Label label24;

		private ComboBox cbDigAlarmType;

		private Label label20;

		private Label label21;

		private Label label22;

		private Label label23;

		private Label label25;

		private Label label27;

		private ComboBox cbDigLedOut;

		private ComboBox cbDigContactType;

		private NumericUpDown nudDigShutdownDelay;

		private NumericUpDown nudDigAlarmDelay;

		/// <summary>
		/// Not sorted. Sorting would put DIGITAL_10 before DIGITAL_2, so the list order would no
		/// longer match the channel numbers.
		/// </summary>
		private ComboBox comboBoxDigitalNumber;

		private TabPage tabPageAlAnalog;

		private Label lblAnaADCCValue;

		private Label label78;

		private Label lblAnatmrSD;

		private Label lblAnatmrAl;

		private Label lblAnaStatus;

		private Label lblAnaCValue;

		private Label label81;

		private Label label82;

		private Label label83;

		private Label label84;

		private ComboBox cbAnaEnabled;

		private Label label75;

		private NumericUpDown nudAnaADCDown;

		private Label label76;

		/// <summary>
		/// Starts disabled, as does nudAnaADCDown. Here Minimum is 1 and Maximum is 65535, while
		/// the lower bound stops at 65534.
		/// </summary>
		private NumericUpDown nudAnaADCUp;

		private CheckBox cbAnaCalibrar;

		private Button btnAnRefresh;

		private Label label45;

		private Label label40;

		private TextBox tbAnaName;

		private Label label39;

		/// <summary>
		/// A minimum with the sign bit set is -10000, so this level accepts -10000.0 to 10000.0 in
		/// 0.1 steps. The other level and range fields use the same range.
		/// </summary>
		private NumericUpDown nudAnaLowShutdownLevel;

		private Label label38;

		private NumericUpDown nudAnaLowAlarmLevel;

		private Label label37;

		private NumericUpDown nudAnaHighAlarmLevel;

		private Label label36;

		private NumericUpDown nudAnaHighShutdownLevel;

		private Label label35;

		private NumericUpDown nudAnaRangeDown;

		private Label label34;

		private NumericUpDown nudAnaRangeUp;

		private Label label31;

		private ComboBox comboBoxAnalogNumber;

		private Label label16;

		private ComboBox cbAnaRelayOut;

		private Label label17;

		private ComboBox cbAnaAlarmType;

		private Label label18;

		private Label label19;

		private Label label26;

		private Label label28;

		private Label label29;

		private Label label30;

		private ComboBox cbAnaLedOut;

		private ComboBox cbAnaEngineNumber;

		private ComboBox cbAnaSensorType;

		private NumericUpDown nudAnaShutdownDelay;

		private NumericUpDown nudAnaAlarmDelay;

		private Button btnReadDefaults;

		private Button btnSaveEEPROM;

		private Button btnRefresh;

		private Button btnSaveConfigFile;

		private Button btnReadConfigFile;

		private Button btnORS;

		private Button btnACK;

		private ProgressBar progressBar1;

		private Label lblRemainderSave;

		private Label label80;

		/// <summary>
		/// Starts enabled at 50 ms, so it ticks before any connection exists.
		/// </summary>
		private Timer tmrFlags;

		/// <summary>
		/// Designer-built layout. Each NumericUpDown is wrapped in BeginInit/EndInit, so its
		/// Minimum, Maximum and Value can be set in any order without being clamped partway
		/// through. Most editors raise ChangesHandler on every value or text change and run their
		/// own handler on Leave or SelectionChangeCommitted.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.MenuStrip mnuMain = new System.Windows.Forms.MenuStrip();
			System.Windows.Forms.ToolStripMenuItem mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			System.Windows.Forms.ToolStripSeparator mnuFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			System.Windows.Forms.ToolStripSeparator mnuFileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MagaConf));
			this.mnuFileConnect = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDisConnect = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stsMain = new System.Windows.Forms.StatusStrip();
			this.stsComPort = new System.Windows.Forms.ToolStripStatusLabel();
			this.stsBaudRate = new System.Windows.Forms.ToolStripStatusLabel();
			this.stsState = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tStpEC = new System.Windows.Forms.ToolStripStatusLabel();
			this.tmr = new System.Windows.Forms.Timer(this.components);
			this.btnReadEEPROM = new System.Windows.Forms.Button();
			this.buttonSettings = new System.Windows.Forms.Button();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.tabConfig = new System.Windows.Forms.TabControl();
			this.tabPageGenerales = new System.Windows.Forms.TabPage();
			this.label79 = new System.Windows.Forms.Label();
			this.nudGralU2bps = new System.Windows.Forms.NumericUpDown();
			this.label77 = new System.Windows.Forms.Label();
			this.nudGralU1bps = new System.Windows.Forms.NumericUpDown();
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
			this.label64 = new System.Windows.Forms.Label();
			this.cbGralLOSLED = new System.Windows.Forms.ComboBox();
			this.nudGralLOSLen = new System.Windows.Forms.NumericUpDown();
			this.label63 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.cbGralLOSDigin = new System.Windows.Forms.ComboBox();
			this.label61 = new System.Windows.Forms.Label();
			this.cbGralLACK = new System.Windows.Forms.ComboBox();
			this.btnGralRefresh = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.nudGralMBAddress = new System.Windows.Forms.NumericUpDown();
			this.tabPageRPMs = new System.Windows.Forms.TabPage();
			this.lblMotSP4 = new System.Windows.Forms.Label();
			this.lblMotSP3 = new System.Windows.Forms.Label();
			this.lblMotSP2 = new System.Windows.Forms.Label();
			this.lblMotSP1 = new System.Windows.Forms.Label();
			this.lblMotSP0 = new System.Windows.Forms.Label();
			this.lblMotEOSTMR = new System.Windows.Forms.Label();
			this.lblMotEOFFTMR = new System.Windows.Forms.Label();
			this.lblMotEONTMR = new System.Windows.Forms.Label();
			this.lblMotOS = new System.Windows.Forms.Label();
			this.lblMotStatus = new System.Windows.Forms.Label();
			this.lblMotRPMs = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.btnMotRefresh = new System.Windows.Forms.Button();
			this.label49 = new System.Windows.Forms.Label();
			this.cbMotLedIndForzarAlarmas = new System.Windows.Forms.ComboBox();
			this.label48 = new System.Windows.Forms.Label();
			this.cbMotDigForzarAlarmas = new System.Windows.Forms.ComboBox();
			this.label47 = new System.Windows.Forms.Label();
			this.nudMotTMaxSolenoide = new System.Windows.Forms.NumericUpDown();
			this.label46 = new System.Windows.Forms.Label();
			this.cbMotApagaSobrevelocidad = new System.Windows.Forms.CheckBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.tbMotName = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cbMotSPLED = new System.Windows.Forms.ComboBox();
			this.nudMotSPDelay = new System.Windows.Forms.NumericUpDown();
			this.nudMotSPRPM = new System.Windows.Forms.NumericUpDown();
			this.cbMotSP = new System.Windows.Forms.ComboBox();
			this.cbMotHabilitarSPs = new System.Windows.Forms.CheckBox();
			this.nudMotPulsosPorVuelta = new System.Windows.Forms.NumericUpDown();
			this.cbMotRelayAlarma = new System.Windows.Forms.ComboBox();
			this.cbMotRelayApagado = new System.Windows.Forms.ComboBox();
			this.cbMotLedSobrevelocidad = new System.Windows.Forms.ComboBox();
			this.nudMotDelaySobrevelocidad = new System.Windows.Forms.NumericUpDown();
			this.nudMotRPMSobrevelocidad = new System.Windows.Forms.NumericUpDown();
			this.nudMotDelayEncendido = new System.Windows.Forms.NumericUpDown();
			this.nudMotRPMEncendido = new System.Windows.Forms.NumericUpDown();
			this.cbMotHabilitado = new System.Windows.Forms.CheckBox();
			this.comboBoxMotorNumber = new System.Windows.Forms.ComboBox();
			this.tabPageALDigital = new System.Windows.Forms.TabPage();
			this.lblDigtmrSD = new System.Windows.Forms.Label();
			this.lblDigtmrAl = new System.Windows.Forms.Label();
			this.lblDigStatus = new System.Windows.Forms.Label();
			this.lblDigInStatus = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.btnDigRefresh = new System.Windows.Forms.Button();
			this.cbDigEnable = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.tbDigName = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.cbDigAlRelay = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.cbDigAlarmType = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.cbDigLedOut = new System.Windows.Forms.ComboBox();
			this.cbDigEngine = new System.Windows.Forms.ComboBox();
			this.cbDigContactType = new System.Windows.Forms.ComboBox();
			this.nudDigShutdownDelay = new System.Windows.Forms.NumericUpDown();
			this.nudDigAlarmDelay = new System.Windows.Forms.NumericUpDown();
			this.comboBoxDigitalNumber = new System.Windows.Forms.ComboBox();
			this.tabPageAlAnalog = new System.Windows.Forms.TabPage();
			this.lblAnaADCCValue = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.lblAnatmrSD = new System.Windows.Forms.Label();
			this.lblAnatmrAl = new System.Windows.Forms.Label();
			this.lblAnaStatus = new System.Windows.Forms.Label();
			this.lblAnaCValue = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this.cbAnaEnabled = new System.Windows.Forms.ComboBox();
			this.label75 = new System.Windows.Forms.Label();
			this.nudAnaADCDown = new System.Windows.Forms.NumericUpDown();
			this.label76 = new System.Windows.Forms.Label();
			this.nudAnaADCUp = new System.Windows.Forms.NumericUpDown();
			this.cbAnaCalibrar = new System.Windows.Forms.CheckBox();
			this.btnAnRefresh = new System.Windows.Forms.Button();
			this.label45 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.tbAnaName = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.nudAnaLowShutdownLevel = new System.Windows.Forms.NumericUpDown();
			this.label38 = new System.Windows.Forms.Label();
			this.nudAnaLowAlarmLevel = new System.Windows.Forms.NumericUpDown();
			this.label37 = new System.Windows.Forms.Label();
			this.nudAnaHighAlarmLevel = new System.Windows.Forms.NumericUpDown();
			this.label36 = new System.Windows.Forms.Label();
			this.nudAnaHighShutdownLevel = new System.Windows.Forms.NumericUpDown();
			this.label35 = new System.Windows.Forms.Label();
			this.nudAnaRangeDown = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.nudAnaRangeUp = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.comboBoxAnalogNumber = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cbAnaRelayOut = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cbAnaAlarmType = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.cbAnaLedOut = new System.Windows.Forms.ComboBox();
			this.cbAnaEngineNumber = new System.Windows.Forms.ComboBox();
			this.cbAnaSensorType = new System.Windows.Forms.ComboBox();
			this.nudAnaShutdownDelay = new System.Windows.Forms.NumericUpDown();
			this.nudAnaAlarmDelay = new System.Windows.Forms.NumericUpDown();
			this.btnReadDefaults = new System.Windows.Forms.Button();
			this.btnSaveEEPROM = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnSaveConfigFile = new System.Windows.Forms.Button();
			this.btnReadConfigFile = new System.Windows.Forms.Button();
			this.btnORS = new System.Windows.Forms.Button();
			this.btnACK = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblRemainderSave = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.tmrFlags = new System.Windows.Forms.Timer(this.components);
			mnuMain.SuspendLayout();
			this.stsMain.SuspendLayout();
			this.tabConfig.SuspendLayout();
			this.tabPageGenerales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudGralU2bps).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudGralU1bps).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudGralLOSLen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudGralMBAddress).BeginInit();
			this.tabPageRPMs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudMotTMaxSolenoide).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotSPDelay).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotSPRPM).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotPulsosPorVuelta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotDelaySobrevelocidad).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotRPMSobrevelocidad).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotDelayEncendido).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotRPMEncendido).BeginInit();
			this.tabPageALDigital.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudDigShutdownDelay).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudDigAlarmDelay).BeginInit();
			this.tabPageAlAnalog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudAnaADCDown).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaADCUp).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaLowShutdownLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaLowAlarmLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaHighAlarmLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaHighShutdownLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaRangeDown).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaRangeUp).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaShutdownDelay).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaAlarmDelay).BeginInit();
			base.SuspendLayout();
			mnuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
			mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { mnuFile, this.helpToolStripMenuItem });
			mnuMain.Location = new System.Drawing.Point(0, 0);
			mnuMain.Name = "mnuMain";
			mnuMain.Size = new System.Drawing.Size(773, 24);
			mnuMain.TabIndex = 2;
			mnuMain.Text = "menuStrip1";
			mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[6] { this.mnuFileConnect, this.mnuFileDisConnect, mnuFileSeparator1, this.mnuFileSettings, mnuFileSeparator2, this.mnuFileExit });
			mnuFile.Name = "mnuFile";
			mnuFile.Size = new System.Drawing.Size(37, 20);
			mnuFile.Text = "File";
			this.mnuFileConnect.Name = "mnuFileConnect";
			this.mnuFileConnect.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C;
			this.mnuFileConnect.Size = new System.Drawing.Size(213, 22);
			this.mnuFileConnect.Text = "Conectar";
			this.mnuFileConnect.Click += new System.EventHandler(MnuFileConnect_Click);
			this.mnuFileDisConnect.Enabled = false;
			this.mnuFileDisConnect.Name = "mnuFileDisConnect";
			this.mnuFileDisConnect.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.D;
			this.mnuFileDisConnect.Size = new System.Drawing.Size(213, 22);
			this.mnuFileDisConnect.Text = "Desconectar";
			this.mnuFileDisConnect.Click += new System.EventHandler(MnuFileDisConnect_Click);
			mnuFileSeparator1.Name = "mnuFile_1";
			mnuFileSeparator1.Size = new System.Drawing.Size(210, 6);
			this.mnuFileSettings.Name = "mnuFileSettings";
			this.mnuFileSettings.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
			this.mnuFileSettings.Size = new System.Drawing.Size(213, 22);
			this.mnuFileSettings.Text = "Ajustes";
			this.mnuFileSettings.Click += new System.EventHandler(MnuFileSettings_Click);
			mnuFileSeparator2.Name = "mnuFile_2";
			mnuFileSeparator2.Size = new System.Drawing.Size(210, 6);
			this.mnuFileExit.Name = "mnuFileExit";
			this.mnuFileExit.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
			this.mnuFileExit.Size = new System.Drawing.Size(213, 22);
			this.mnuFileExit.Text = "Exit";
			this.mnuFileExit.Click += new System.EventHandler(MnuFileExit_Click);
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1] { this.aboutToolStripMenuItem });
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.stsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { this.stsComPort, this.stsBaudRate, this.stsState, this.toolStripStatusLabel1, this.tStpEC });
			this.stsMain.Location = new System.Drawing.Point(0, 649);
			this.stsMain.Name = "stsMain";
			this.stsMain.Size = new System.Drawing.Size(773, 24);
			this.stsMain.TabIndex = 3;
			this.stsMain.Text = "statusStrip1";
			this.stsComPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
			this.stsComPort.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.stsComPort.Name = "stsComPort";
			this.stsComPort.Size = new System.Drawing.Size(45, 19);
			this.stsComPort.Text = "COMx";
			this.stsComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.stsBaudRate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
			this.stsBaudRate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.stsBaudRate.Name = "stsBaudRate";
			this.stsBaudRate.Size = new System.Drawing.Size(35, 19);
			this.stsBaudRate.Text = "4800";
			this.stsBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.stsState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
			this.stsState.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.stsState.ForeColor = System.Drawing.Color.DarkRed;
			this.stsState.Name = "stsState";
			this.stsState.Size = new System.Drawing.Size(83, 19);
			this.stsState.Text = "Disconnected";
			this.stsState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(75, 19);
			this.toolStripStatusLabel1.Text = "ErrorCounter";
			this.tStpEC.Name = "tStpEC";
			this.tStpEC.Size = new System.Drawing.Size(13, 19);
			this.tStpEC.Text = "0";
			this.tmr.Interval = 1000;
			this.tmr.Tick += new System.EventHandler(tmr_Tick);
			this.btnReadEEPROM.Enabled = false;
			this.btnReadEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnReadEEPROM.Location = new System.Drawing.Point(599, 117);
			this.btnReadEEPROM.Name = "btnReadEEPROM";
			this.btnReadEEPROM.Size = new System.Drawing.Size(152, 60);
			this.btnReadEEPROM.TabIndex = 7;
			this.btnReadEEPROM.Text = "Volver a leer config. de memoria";
			this.btnReadEEPROM.UseVisualStyleBackColor = true;
			this.btnReadEEPROM.Click += new System.EventHandler(btnReadEEPROM_Click);
			this.buttonSettings.Location = new System.Drawing.Point(22, 36);
			this.buttonSettings.Name = "buttonSettings";
			this.buttonSettings.Size = new System.Drawing.Size(70, 37);
			this.buttonSettings.TabIndex = 55;
			this.buttonSettings.Text = "Ajustes de\r\ncom.";
			this.buttonSettings.UseVisualStyleBackColor = true;
			this.buttonSettings.Click += new System.EventHandler(MnuFileSettings_Click);
			this.buttonConnect.Location = new System.Drawing.Point(100, 36);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(70, 37);
			this.buttonConnect.TabIndex = 56;
			this.buttonConnect.Text = "Conectar";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(MnuFileConnect_Click);
			this.buttonDisconnect.Enabled = false;
			this.buttonDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonDisconnect.Location = new System.Drawing.Point(178, 36);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(70, 37);
			this.buttonDisconnect.TabIndex = 57;
			this.buttonDisconnect.Text = "Desconect.";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(MnuFileDisConnect_Click);
			this.tabConfig.Controls.Add(this.tabPageGenerales);
			this.tabConfig.Controls.Add(this.tabPageRPMs);
			this.tabConfig.Controls.Add(this.tabPageALDigital);
			this.tabConfig.Controls.Add(this.tabPageAlAnalog);
			this.tabConfig.Enabled = false;
			this.tabConfig.Location = new System.Drawing.Point(22, 95);
			this.tabConfig.Name = "tabConfig";
			this.tabConfig.SelectedIndex = 0;
			this.tabConfig.Size = new System.Drawing.Size(560, 492);
			this.tabConfig.TabIndex = 59;
			this.tabConfig.SelectedIndexChanged += new System.EventHandler(tabConfig_SelectedIndexChanged);
			this.tabPageGenerales.Controls.Add(this.label79);
			this.tabPageGenerales.Controls.Add(this.nudGralU2bps);
			this.tabPageGenerales.Controls.Add(this.label77);
			this.tabPageGenerales.Controls.Add(this.nudGralU1bps);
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
			this.tabPageGenerales.Controls.Add(this.label64);
			this.tabPageGenerales.Controls.Add(this.cbGralLOSLED);
			this.tabPageGenerales.Controls.Add(this.nudGralLOSLen);
			this.tabPageGenerales.Controls.Add(this.label63);
			this.tabPageGenerales.Controls.Add(this.label62);
			this.tabPageGenerales.Controls.Add(this.cbGralLOSDigin);
			this.tabPageGenerales.Controls.Add(this.label61);
			this.tabPageGenerales.Controls.Add(this.cbGralLACK);
			this.tabPageGenerales.Controls.Add(this.btnGralRefresh);
			this.tabPageGenerales.Controls.Add(this.label1);
			this.tabPageGenerales.Controls.Add(this.nudGralMBAddress);
			this.tabPageGenerales.Location = new System.Drawing.Point(4, 22);
			this.tabPageGenerales.Name = "tabPageGenerales";
			this.tabPageGenerales.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGenerales.Size = new System.Drawing.Size(552, 466);
			this.tabPageGenerales.TabIndex = 0;
			this.tabPageGenerales.Text = "Generales";
			this.tabPageGenerales.UseVisualStyleBackColor = true;
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(21, 86);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(140, 26);
			this.label79.TabIndex = 128;
			this.label79.Text = "UART2 speed (150-1M bps)\r\n(Mensajes)";
			this.nudGralU2bps.Location = new System.Drawing.Point(167, 89);
			this.nudGralU2bps.Maximum = new decimal(new int[4] { 1000000, 0, 0, 0 });
			this.nudGralU2bps.Minimum = new decimal(new int[4] { 150, 0, 0, 0 });
			this.nudGralU2bps.Name = "nudGralU2bps";
			this.nudGralU2bps.Size = new System.Drawing.Size(70, 20);
			this.nudGralU2bps.TabIndex = 127;
			this.nudGralU2bps.Value = new decimal(new int[4] { 38400, 0, 0, 0 });
			this.nudGralU2bps.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudGralU2bps.Leave += new System.EventHandler(nudGralU2bps_Leave);
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(22, 48);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(140, 26);
			this.label77.TabIndex = 126;
			this.label77.Text = "UART1 speed (150-1M bps)\r\n(Modbus)";
			this.nudGralU1bps.Location = new System.Drawing.Point(168, 54);
			this.nudGralU1bps.Maximum = new decimal(new int[4] { 1000000, 0, 0, 0 });
			this.nudGralU1bps.Minimum = new decimal(new int[4] { 150, 0, 0, 0 });
			this.nudGralU1bps.Name = "nudGralU1bps";
			this.nudGralU1bps.Size = new System.Drawing.Size(69, 20);
			this.nudGralU1bps.TabIndex = 125;
			this.nudGralU1bps.Value = new decimal(new int[4] { 38400, 0, 0, 0 });
			this.nudGralU1bps.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudGralU1bps.Leave += new System.EventHandler(nudGralU1bps_Leave);
			this.Lbl_BID.AutoSize = true;
			this.Lbl_BID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Lbl_BID.Location = new System.Drawing.Point(345, 235);
			this.Lbl_BID.Name = "Lbl_BID";
			this.Lbl_BID.Size = new System.Drawing.Size(73, 20);
			this.Lbl_BID.TabIndex = 124;
			this.Lbl_BID.Text = "Board ID";
			this.Lbl_BID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_SID.AutoSize = true;
			this.Lbl_SID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Lbl_SID.Location = new System.Drawing.Point(324, 199);
			this.Lbl_SID.Name = "Lbl_SID";
			this.Lbl_SID.Size = new System.Drawing.Size(94, 20);
			this.Lbl_SID.TabIndex = 123;
			this.Lbl_SID.Text = "Software ID";
			this.Lbl_SID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Ind_BID.BackColor = System.Drawing.Color.White;
			this.Ind_BID.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Ind_BID.ForeColor = System.Drawing.Color.Blue;
			this.Ind_BID.Location = new System.Drawing.Point(421, 235);
			this.Ind_BID.Margin = new System.Windows.Forms.Padding(0);
			this.Ind_BID.Name = "Ind_BID";
			this.Ind_BID.Size = new System.Drawing.Size(112, 37);
			this.Ind_BID.TabIndex = 122;
			this.Ind_BID.Text = "XXXX";
			this.Ind_BID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ind_SID.BackColor = System.Drawing.Color.White;
			this.Ind_SID.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Ind_SID.ForeColor = System.Drawing.Color.Blue;
			this.Ind_SID.Location = new System.Drawing.Point(421, 193);
			this.Ind_SID.Margin = new System.Windows.Forms.Padding(0);
			this.Ind_SID.Name = "Ind_SID";
			this.Ind_SID.Size = new System.Drawing.Size(112, 37);
			this.Ind_SID.TabIndex = 121;
			this.Ind_SID.Text = "XXXX";
			this.Ind_SID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(376, 433);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(95, 13);
			this.label65.TabIndex = 120;
			this.label65.Text = "MBS_ErCount_OK";
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(334, 407);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(137, 13);
			this.label66.TabIndex = 119;
			this.label66.Text = "MBS_ErCount_IllegalAction";
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(322, 381);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(149, 13);
			this.label67.TabIndex = 118;
			this.label67.Text = "MBS_ErCount_NotMyAddress";
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(321, 355);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(150, 13);
			this.label72.TabIndex = 117;
			this.label72.Text = "MBS_ErCount_WrongAddress";
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(313, 329);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(158, 13);
			this.label73.TabIndex = 116;
			this.label73.Text = "MBS_ErCount_PacketTooShort";
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(350, 303);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(121, 13);
			this.label74.TabIndex = 115;
			this.label74.Text = "MBS_ErCount_BadCRC";
			this.cntrMB_OK.Location = new System.Drawing.Point(477, 430);
			this.cntrMB_OK.Name = "cntrMB_OK";
			this.cntrMB_OK.Size = new System.Drawing.Size(56, 20);
			this.cntrMB_OK.TabIndex = 114;
			this.cntrMB_IA.Location = new System.Drawing.Point(477, 404);
			this.cntrMB_IA.Name = "cntrMB_IA";
			this.cntrMB_IA.Size = new System.Drawing.Size(56, 20);
			this.cntrMB_IA.TabIndex = 113;
			this.cntrMB_NMA.Location = new System.Drawing.Point(477, 378);
			this.cntrMB_NMA.Name = "cntrMB_NMA";
			this.cntrMB_NMA.Size = new System.Drawing.Size(56, 20);
			this.cntrMB_NMA.TabIndex = 112;
			this.cntrMB_WA.Location = new System.Drawing.Point(477, 352);
			this.cntrMB_WA.Name = "cntrMB_WA";
			this.cntrMB_WA.Size = new System.Drawing.Size(56, 20);
			this.cntrMB_WA.TabIndex = 111;
			this.cntrMB_PTS.Location = new System.Drawing.Point(477, 326);
			this.cntrMB_PTS.Name = "cntrMB_PTS";
			this.cntrMB_PTS.Size = new System.Drawing.Size(56, 20);
			this.cntrMB_PTS.TabIndex = 110;
			this.cntrMB_CRCNOK.Location = new System.Drawing.Point(477, 300);
			this.cntrMB_CRCNOK.Name = "cntrMB_CRCNOK";
			this.cntrMB_CRCNOK.Size = new System.Drawing.Size(56, 20);
			this.cntrMB_CRCNOK.TabIndex = 109;
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(89, 239);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(72, 13);
			this.label64.TabIndex = 108;
			this.label64.Text = "Led Indicador";
			this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbGralLOSLED.FormattingEnabled = true;
			this.cbGralLOSLED.Items.AddRange(new object[25]
			{
				"LED0", "LED1", "LED2", "LED3", "LED4", "LED5", "LED6", "LED7", "LED8", "LED9",
				"LED10", "LED11", "LED12", "LED13", "LED14", "LED15", "REL0", "REL1", "REL2", "REL3",
				"REL4", "REL5", "REL6", "REL7", "SIN_LED"
			});
			this.cbGralLOSLED.Location = new System.Drawing.Point(168, 236);
			this.cbGralLOSLED.Name = "cbGralLOSLED";
			this.cbGralLOSLED.Size = new System.Drawing.Size(69, 21);
			this.cbGralLOSLED.TabIndex = 107;
			this.cbGralLOSLED.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbGralLOSLED.SelectionChangeCommitted += new System.EventHandler(cbGralLOSLED_SelectionChangeCommitted);
			this.nudGralLOSLen.Location = new System.Drawing.Point(168, 270);
			this.nudGralLOSLen.Maximum = new decimal(new int[4] { 3600, 0, 0, 0 });
			this.nudGralLOSLen.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudGralLOSLen.Name = "nudGralLOSLen";
			this.nudGralLOSLen.Size = new System.Drawing.Size(69, 20);
			this.nudGralLOSLen.TabIndex = 106;
			this.nudGralLOSLen.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudGralLOSLen.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudGralLOSLen.Leave += new System.EventHandler(nudGralLOSLen_Leave);
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(11, 272);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(151, 13);
			this.label63.TabIndex = 105;
			this.label63.Text = "Duración de la cancelación (s)";
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(19, 205);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(142, 13);
			this.label62.TabIndex = 104;
			this.label62.Text = "Pulsador cancelar apagados";
			this.cbGralLOSDigin.FormattingEnabled = true;
			this.cbGralLOSDigin.Items.AddRange(new object[21]
			{
				"DigIn_0", "DigIn_1", "DigIn_2", "DigIn_3", "DigIn_4", "DigIn_5", "DigIn_6", "DigIn_7", "DigIn_8", "DigIn_9",
				"DigIn_10", "DigIn_11", "DigIn_12", "DigIn_13", "DigIn_14", "DigIn_15", "FastIn_0", "FastIn_1", "FastIn_2", "FastIn_3",
				"No Habilitado"
			});
			this.cbGralLOSDigin.Location = new System.Drawing.Point(168, 202);
			this.cbGralLOSDigin.Name = "cbGralLOSDigin";
			this.cbGralLOSDigin.Size = new System.Drawing.Size(90, 21);
			this.cbGralLOSDigin.TabIndex = 103;
			this.cbGralLOSDigin.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbGralLOSDigin.SelectionChangeCommitted += new System.EventHandler(cbGralLOSDigin_SelectionChangeCommitted);
			this.cbGralLOSDigin.Leave += new System.EventHandler(cbGralLOSDigin_SelectionChangeCommitted);
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(36, 155);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(126, 13);
			this.label61.TabIndex = 102;
			this.label61.Text = "Pulsador aceptar alarmas";
			this.cbGralLACK.FormattingEnabled = true;
			this.cbGralLACK.Items.AddRange(new object[21]
			{
				"DigIn_0", "DigIn_1", "DigIn_2", "DigIn_3", "DigIn_4", "DigIn_5", "DigIn_6", "DigIn_7", "DigIn_8", "DigIn_9",
				"DigIn_10", "DigIn_11", "DigIn_12", "DigIn_13", "DigIn_14", "DigIn_15", "FastIn_0", "FastIn_1", "FastIn_2", "FastIn_3",
				"No Habilitado"
			});
			this.cbGralLACK.Location = new System.Drawing.Point(168, 152);
			this.cbGralLACK.Name = "cbGralLACK";
			this.cbGralLACK.Size = new System.Drawing.Size(90, 21);
			this.cbGralLACK.TabIndex = 101;
			this.cbGralLACK.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbGralLACK.SelectionChangeCommitted += new System.EventHandler(cbGralLACK_SelectionChangeCommitted);
			this.cbGralLACK.Leave += new System.EventHandler(cbGralLACK_SelectionChangeCommitted);
			this.btnGralRefresh.Image = JalmeZa.Properties.Resources.refresh;
			this.btnGralRefresh.Location = new System.Drawing.Point(517, 3);
			this.btnGralRefresh.Name = "btnGralRefresh";
			this.btnGralRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnGralRefresh.TabIndex = 97;
			this.btnGralRefresh.UseVisualStyleBackColor = true;
			this.btnGralRefresh.Click += new System.EventHandler(tabConfig_SelectedIndexChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(31, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(129, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Dirección Modbus (1-247)";
			this.nudGralMBAddress.Location = new System.Drawing.Point(168, 19);
			this.nudGralMBAddress.Maximum = new decimal(new int[4] { 247, 0, 0, 0 });
			this.nudGralMBAddress.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudGralMBAddress.Name = "nudGralMBAddress";
			this.nudGralMBAddress.Size = new System.Drawing.Size(56, 20);
			this.nudGralMBAddress.TabIndex = 0;
			this.nudGralMBAddress.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudGralMBAddress.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudGralMBAddress.Leave += new System.EventHandler(nudGralMBAddress_Leave);
			this.tabPageRPMs.Controls.Add(this.lblMotSP4);
			this.tabPageRPMs.Controls.Add(this.lblMotSP3);
			this.tabPageRPMs.Controls.Add(this.lblMotSP2);
			this.tabPageRPMs.Controls.Add(this.lblMotSP1);
			this.tabPageRPMs.Controls.Add(this.lblMotSP0);
			this.tabPageRPMs.Controls.Add(this.lblMotEOSTMR);
			this.tabPageRPMs.Controls.Add(this.lblMotEOFFTMR);
			this.tabPageRPMs.Controls.Add(this.lblMotEONTMR);
			this.tabPageRPMs.Controls.Add(this.lblMotOS);
			this.tabPageRPMs.Controls.Add(this.lblMotStatus);
			this.tabPageRPMs.Controls.Add(this.lblMotRPMs);
			this.tabPageRPMs.Controls.Add(this.label60);
			this.tabPageRPMs.Controls.Add(this.label58);
			this.tabPageRPMs.Controls.Add(this.label59);
			this.tabPageRPMs.Controls.Add(this.label57);
			this.tabPageRPMs.Controls.Add(this.label56);
			this.tabPageRPMs.Controls.Add(this.label55);
			this.tabPageRPMs.Controls.Add(this.label54);
			this.tabPageRPMs.Controls.Add(this.label53);
			this.tabPageRPMs.Controls.Add(this.label52);
			this.tabPageRPMs.Controls.Add(this.label51);
			this.tabPageRPMs.Controls.Add(this.label50);
			this.tabPageRPMs.Controls.Add(this.btnMotRefresh);
			this.tabPageRPMs.Controls.Add(this.label49);
			this.tabPageRPMs.Controls.Add(this.cbMotLedIndForzarAlarmas);
			this.tabPageRPMs.Controls.Add(this.label48);
			this.tabPageRPMs.Controls.Add(this.cbMotDigForzarAlarmas);
			this.tabPageRPMs.Controls.Add(this.label47);
			this.tabPageRPMs.Controls.Add(this.nudMotTMaxSolenoide);
			this.tabPageRPMs.Controls.Add(this.label46);
			this.tabPageRPMs.Controls.Add(this.cbMotApagaSobrevelocidad);
			this.tabPageRPMs.Controls.Add(this.label44);
			this.tabPageRPMs.Controls.Add(this.label42);
			this.tabPageRPMs.Controls.Add(this.tbMotName);
			this.tabPageRPMs.Controls.Add(this.label33);
			this.tabPageRPMs.Controls.Add(this.label14);
			this.tabPageRPMs.Controls.Add(this.label13);
			this.tabPageRPMs.Controls.Add(this.label12);
			this.tabPageRPMs.Controls.Add(this.label11);
			this.tabPageRPMs.Controls.Add(this.label10);
			this.tabPageRPMs.Controls.Add(this.label9);
			this.tabPageRPMs.Controls.Add(this.label8);
			this.tabPageRPMs.Controls.Add(this.label7);
			this.tabPageRPMs.Controls.Add(this.label6);
			this.tabPageRPMs.Controls.Add(this.label5);
			this.tabPageRPMs.Controls.Add(this.label4);
			this.tabPageRPMs.Controls.Add(this.label3);
			this.tabPageRPMs.Controls.Add(this.label2);
			this.tabPageRPMs.Controls.Add(this.cbMotSPLED);
			this.tabPageRPMs.Controls.Add(this.nudMotSPDelay);
			this.tabPageRPMs.Controls.Add(this.nudMotSPRPM);
			this.tabPageRPMs.Controls.Add(this.cbMotSP);
			this.tabPageRPMs.Controls.Add(this.cbMotHabilitarSPs);
			this.tabPageRPMs.Controls.Add(this.nudMotPulsosPorVuelta);
			this.tabPageRPMs.Controls.Add(this.cbMotRelayAlarma);
			this.tabPageRPMs.Controls.Add(this.cbMotRelayApagado);
			this.tabPageRPMs.Controls.Add(this.cbMotLedSobrevelocidad);
			this.tabPageRPMs.Controls.Add(this.nudMotDelaySobrevelocidad);
			this.tabPageRPMs.Controls.Add(this.nudMotRPMSobrevelocidad);
			this.tabPageRPMs.Controls.Add(this.nudMotDelayEncendido);
			this.tabPageRPMs.Controls.Add(this.nudMotRPMEncendido);
			this.tabPageRPMs.Controls.Add(this.cbMotHabilitado);
			this.tabPageRPMs.Controls.Add(this.comboBoxMotorNumber);
			this.tabPageRPMs.Location = new System.Drawing.Point(4, 22);
			this.tabPageRPMs.Name = "tabPageRPMs";
			this.tabPageRPMs.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageRPMs.Size = new System.Drawing.Size(552, 466);
			this.tabPageRPMs.TabIndex = 1;
			this.tabPageRPMs.Text = "RPMs";
			this.tabPageRPMs.UseVisualStyleBackColor = true;
			this.lblMotSP4.AutoSize = true;
			this.lblMotSP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotSP4.Location = new System.Drawing.Point(504, 409);
			this.lblMotSP4.Name = "lblMotSP4";
			this.lblMotSP4.Size = new System.Drawing.Size(30, 13);
			this.lblMotSP4.TabIndex = 125;
			this.lblMotSP4.Text = "OFF";
			this.lblMotSP3.AutoSize = true;
			this.lblMotSP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotSP3.Location = new System.Drawing.Point(504, 391);
			this.lblMotSP3.Name = "lblMotSP3";
			this.lblMotSP3.Size = new System.Drawing.Size(30, 13);
			this.lblMotSP3.TabIndex = 124;
			this.lblMotSP3.Text = "OFF";
			this.lblMotSP2.AutoSize = true;
			this.lblMotSP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotSP2.Location = new System.Drawing.Point(504, 373);
			this.lblMotSP2.Name = "lblMotSP2";
			this.lblMotSP2.Size = new System.Drawing.Size(30, 13);
			this.lblMotSP2.TabIndex = 123;
			this.lblMotSP2.Text = "OFF";
			this.lblMotSP1.AutoSize = true;
			this.lblMotSP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotSP1.Location = new System.Drawing.Point(504, 355);
			this.lblMotSP1.Name = "lblMotSP1";
			this.lblMotSP1.Size = new System.Drawing.Size(30, 13);
			this.lblMotSP1.TabIndex = 122;
			this.lblMotSP1.Text = "OFF";
			this.lblMotSP0.AutoSize = true;
			this.lblMotSP0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotSP0.Location = new System.Drawing.Point(504, 337);
			this.lblMotSP0.Name = "lblMotSP0";
			this.lblMotSP0.Size = new System.Drawing.Size(30, 13);
			this.lblMotSP0.TabIndex = 121;
			this.lblMotSP0.Text = "OFF";
			this.lblMotEOSTMR.AutoSize = true;
			this.lblMotEOSTMR.Location = new System.Drawing.Point(390, 427);
			this.lblMotEOSTMR.Name = "lblMotEOSTMR";
			this.lblMotEOSTMR.Size = new System.Drawing.Size(25, 13);
			this.lblMotEOSTMR.TabIndex = 120;
			this.lblMotEOSTMR.Text = "000";
			this.lblMotEOFFTMR.AutoSize = true;
			this.lblMotEOFFTMR.Location = new System.Drawing.Point(390, 409);
			this.lblMotEOFFTMR.Name = "lblMotEOFFTMR";
			this.lblMotEOFFTMR.Size = new System.Drawing.Size(25, 13);
			this.lblMotEOFFTMR.TabIndex = 119;
			this.lblMotEOFFTMR.Text = "000";
			this.lblMotEONTMR.AutoSize = true;
			this.lblMotEONTMR.Location = new System.Drawing.Point(390, 391);
			this.lblMotEONTMR.Name = "lblMotEONTMR";
			this.lblMotEONTMR.Size = new System.Drawing.Size(25, 13);
			this.lblMotEONTMR.TabIndex = 118;
			this.lblMotEONTMR.Text = "000";
			this.lblMotOS.AutoSize = true;
			this.lblMotOS.Location = new System.Drawing.Point(390, 373);
			this.lblMotOS.Name = "lblMotOS";
			this.lblMotOS.Size = new System.Drawing.Size(40, 13);
			this.lblMotOS.TabIndex = 117;
			this.lblMotOS.Text = "Normal";
			this.lblMotStatus.AutoSize = true;
			this.lblMotStatus.Location = new System.Drawing.Point(390, 355);
			this.lblMotStatus.Name = "lblMotStatus";
			this.lblMotStatus.Size = new System.Drawing.Size(50, 13);
			this.lblMotStatus.TabIndex = 116;
			this.lblMotStatus.Text = "Apagado";
			this.lblMotRPMs.AutoSize = true;
			this.lblMotRPMs.Location = new System.Drawing.Point(390, 337);
			this.lblMotRPMs.Name = "lblMotRPMs";
			this.lblMotRPMs.Size = new System.Drawing.Size(31, 13);
			this.lblMotRPMs.TabIndex = 115;
			this.lblMotRPMs.Text = "0000";
			this.label60.AutoSize = true;
			this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label60.Location = new System.Drawing.Point(474, 409);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(34, 13);
			this.label60.TabIndex = 114;
			this.label60.Text = "SP4:";
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label58.Location = new System.Drawing.Point(474, 391);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(34, 13);
			this.label58.TabIndex = 113;
			this.label58.Text = "SP3:";
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label59.Location = new System.Drawing.Point(474, 373);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(34, 13);
			this.label59.TabIndex = 112;
			this.label59.Text = "SP2:";
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label57.Location = new System.Drawing.Point(474, 355);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(34, 13);
			this.label57.TabIndex = 111;
			this.label57.Text = "SP1:";
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label56.Location = new System.Drawing.Point(474, 337);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(34, 13);
			this.label56.TabIndex = 110;
			this.label56.Text = "SP0:";
			this.label55.AutoSize = true;
			this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label55.Location = new System.Drawing.Point(328, 427);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(65, 13);
			this.label55.TabIndex = 109;
			this.label55.Text = "E. OS tmr:";
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label54.Location = new System.Drawing.Point(328, 409);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(65, 13);
			this.label54.TabIndex = 108;
			this.label54.Text = "E. Off tmr:";
			this.label53.AutoSize = true;
			this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label53.Location = new System.Drawing.Point(329, 391);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(64, 13);
			this.label53.TabIndex = 107;
			this.label53.Text = "E. On tmr:";
			this.label52.AutoSize = true;
			this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label52.Location = new System.Drawing.Point(294, 373);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(99, 13);
			this.label52.TabIndex = 106;
			this.label52.Text = "Sobrevelocidad:";
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label51.Location = new System.Drawing.Point(346, 355);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(47, 13);
			this.label51.TabIndex = 105;
			this.label51.Text = "Status:";
			this.label50.AutoSize = true;
			this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label50.Location = new System.Drawing.Point(338, 337);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(55, 13);
			this.label50.TabIndex = 104;
			this.label50.Text = "RPMs = ";
			this.btnMotRefresh.Image = JalmeZa.Properties.Resources.refresh;
			this.btnMotRefresh.Location = new System.Drawing.Point(517, 3);
			this.btnMotRefresh.Name = "btnMotRefresh";
			this.btnMotRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnMotRefresh.TabIndex = 62;
			this.btnMotRefresh.UseVisualStyleBackColor = true;
			this.btnMotRefresh.Click += new System.EventHandler(tabConfig_SelectedIndexChanged);
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(335, 270);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(110, 26);
			this.label49.TabIndex = 103;
			this.label49.Text = "Led indicador alarmas\r\nhabilitadas (forzada)";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbMotLedIndForzarAlarmas.FormattingEnabled = true;
			this.cbMotLedIndForzarAlarmas.Items.AddRange(new object[25]
			{
				"LED0", "LED1", "LED2", "LED3", "LED4", "LED5", "LED6", "LED7", "LED8", "LED9",
				"LED10", "LED11", "LED12", "LED13", "LED14", "LED15", "REL0", "REL1", "REL2", "REL3",
				"REL4", "REL5", "REL6", "REL7", "SIN_LED"
			});
			this.cbMotLedIndForzarAlarmas.Location = new System.Drawing.Point(451, 275);
			this.cbMotLedIndForzarAlarmas.Name = "cbMotLedIndForzarAlarmas";
			this.cbMotLedIndForzarAlarmas.Size = new System.Drawing.Size(87, 21);
			this.cbMotLedIndForzarAlarmas.TabIndex = 102;
			this.cbMotLedIndForzarAlarmas.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(328, 246);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(120, 13);
			this.label48.TabIndex = 101;
			this.label48.Text = "Forzar habilitar alarmas?";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbMotDigForzarAlarmas.FormattingEnabled = true;
			this.cbMotDigForzarAlarmas.Items.AddRange(new object[21]
			{
				"DigIn_0", "DigIn_1", "DigIn_2", "DigIn_3", "DigIn_4", "DigIn_5", "DigIn_6", "DigIn_7", "DigIn_8", "DigIn_9",
				"DigIn_10", "DigIn_11", "DigIn_12", "DigIn_13", "DigIn_14", "DigIn_15", "FastIn_0", "FastIn_1", "FastIn_2", "FastIn_3",
				"No Habilitado"
			});
			this.cbMotDigForzarAlarmas.Location = new System.Drawing.Point(451, 243);
			this.cbMotDigForzarAlarmas.Name = "cbMotDigForzarAlarmas";
			this.cbMotDigForzarAlarmas.Size = new System.Drawing.Size(87, 21);
			this.cbMotDigForzarAlarmas.TabIndex = 100;
			this.cbMotDigForzarAlarmas.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(294, 182);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(151, 13);
			this.label47.TabIndex = 99;
			this.label47.Text = "Tiempo max. relay apagado (s)";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudMotTMaxSolenoide.Location = new System.Drawing.Point(451, 180);
			this.nudMotTMaxSolenoide.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
			this.nudMotTMaxSolenoide.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudMotTMaxSolenoide.Name = "nudMotTMaxSolenoide";
			this.nudMotTMaxSolenoide.Size = new System.Drawing.Size(69, 20);
			this.nudMotTMaxSolenoide.TabIndex = 98;
			this.nudMotTMaxSolenoide.Value = new decimal(new int[4] { 50, 0, 0, 0 });
			this.nudMotTMaxSolenoide.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotTMaxSolenoide.Leave += new System.EventHandler(nudMotTMaxSolenoide_Leave);
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(18, 264);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(151, 13);
			this.label46.TabIndex = 97;
			this.label46.Text = "Apagado por Sobrevelocidad?";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbMotApagaSobrevelocidad.AutoSize = true;
			this.cbMotApagaSobrevelocidad.Location = new System.Drawing.Point(176, 264);
			this.cbMotApagaSobrevelocidad.Name = "cbMotApagaSobrevelocidad";
			this.cbMotApagaSobrevelocidad.Size = new System.Drawing.Size(15, 14);
			this.cbMotApagaSobrevelocidad.TabIndex = 96;
			this.cbMotApagaSobrevelocidad.UseVisualStyleBackColor = true;
			this.cbMotApagaSobrevelocidad.CheckedChanged += new System.EventHandler(ChangesHandler);
			this.cbMotApagaSobrevelocidad.Click += new System.EventHandler(cbMotApagaSobrevelocidad_Click);
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(407, 87);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(103, 13);
			this.label44.TabIndex = 95;
			this.label44.Text = "(14 caracteres max.)";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(349, 67);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(44, 13);
			this.label42.TabIndex = 93;
			this.label42.Text = "Nombre";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbMotName.Location = new System.Drawing.Point(398, 63);
			this.tbMotName.MaxLength = 14;
			this.tbMotName.Name = "tbMotName";
			this.tbMotName.Size = new System.Drawing.Size(121, 20);
			this.tbMotName.TabIndex = 92;
			this.tbMotName.TextChanged += new System.EventHandler(ChangesHandler);
			this.tbMotName.Leave += new System.EventHandler(tbMotName_Leave);
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(333, 17);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(34, 13);
			this.label33.TabIndex = 79;
			this.label33.Text = "Canal";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(121, 215);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(49, 13);
			this.label14.TabIndex = 27;
			this.label14.Text = "Led SP#";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(68, 189);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(99, 13);
			this.label13.TabIndex = 26;
			this.label13.Text = "Delay SP# (0-255s)";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(64, 163);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(106, 13);
			this.label12.TabIndex = 25;
			this.label12.Text = "RPM_SP# (50-9999)";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(91, 137);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 24;
			this.label11.Text = "SetPoints?";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(82, 36);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 13);
			this.label10.TabIndex = 23;
			this.label10.Text = "Pulsos por vuelta";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(68, 340);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(102, 13);
			this.label9.TabIndex = 22;
			this.label9.Text = "Led Sobrevelocidad";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(354, 156);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(94, 13);
			this.label8.TabIndex = 21;
			this.label8.Text = "Relay de apagado";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(361, 129);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(83, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "Relay de alarma";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 313);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(164, 13);
			this.label6.TabIndex = 19;
			this.label6.Text = "Delay Sobrevelocidad (0.1-25.5s)";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 289);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(156, 13);
			this.label5.TabIndex = 18;
			this.label5.Text = "RPM Sobrevelocidad (50-9999)";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(171, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Delay Motor Encendido (0.1-25.5s)";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(163, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "RPM Motor Encendido (50-9999)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(120, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Habilitado";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbMotSPLED.FormattingEnabled = true;
			this.cbMotSPLED.Items.AddRange(new object[25]
			{
				"LED0", "LED1", "LED2", "LED3", "LED4", "LED5", "LED6", "LED7", "LED8", "LED9",
				"LED10", "LED11", "LED12", "LED13", "LED14", "LED15", "REL0", "REL1", "REL2", "REL3",
				"REL4", "REL5", "REL6", "REL7", "SIN_LED"
			});
			this.cbMotSPLED.Location = new System.Drawing.Point(176, 211);
			this.cbMotSPLED.Name = "cbMotSPLED";
			this.cbMotSPLED.Size = new System.Drawing.Size(69, 21);
			this.cbMotSPLED.TabIndex = 14;
			this.cbMotSPLED.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbMotSPLED.SelectionChangeCommitted += new System.EventHandler(cbMotSPLED_SelectionChangeCommitted);
			this.nudMotSPDelay.Location = new System.Drawing.Point(176, 185);
			this.nudMotSPDelay.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
			this.nudMotSPDelay.Name = "nudMotSPDelay";
			this.nudMotSPDelay.Size = new System.Drawing.Size(69, 20);
			this.nudMotSPDelay.TabIndex = 13;
			this.nudMotSPDelay.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			this.nudMotSPDelay.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotSPDelay.Leave += new System.EventHandler(nudMotSPDelay_Leave);
			this.nudMotSPRPM.Location = new System.Drawing.Point(176, 159);
			this.nudMotSPRPM.Maximum = new decimal(new int[4] { 9999, 0, 0, 0 });
			this.nudMotSPRPM.Minimum = new decimal(new int[4] { 50, 0, 0, 0 });
			this.nudMotSPRPM.Name = "nudMotSPRPM";
			this.nudMotSPRPM.Size = new System.Drawing.Size(69, 20);
			this.nudMotSPRPM.TabIndex = 12;
			this.nudMotSPRPM.Value = new decimal(new int[4] { 50, 0, 0, 0 });
			this.nudMotSPRPM.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotSPRPM.Leave += new System.EventHandler(nudMotSPRPM_Leave);
			this.cbMotSP.FormattingEnabled = true;
			this.cbMotSP.Items.AddRange(new object[5] { "SP0", "SP1", "SP2", "SP3", "SP4" });
			this.cbMotSP.Location = new System.Drawing.Point(176, 133);
			this.cbMotSP.Name = "cbMotSP";
			this.cbMotSP.Size = new System.Drawing.Size(69, 21);
			this.cbMotSP.TabIndex = 11;
			this.cbMotSP.SelectionChangeCommitted += new System.EventHandler(cbMotSP_SelectionChangeCommitted);
			this.cbMotHabilitarSPs.AutoSize = true;
			this.cbMotHabilitarSPs.Location = new System.Drawing.Point(155, 136);
			this.cbMotHabilitarSPs.Name = "cbMotHabilitarSPs";
			this.cbMotHabilitarSPs.Size = new System.Drawing.Size(15, 14);
			this.cbMotHabilitarSPs.TabIndex = 10;
			this.cbMotHabilitarSPs.UseVisualStyleBackColor = true;
			this.cbMotHabilitarSPs.CheckedChanged += new System.EventHandler(ChangesHandler);
			this.cbMotHabilitarSPs.Click += new System.EventHandler(cbMotHabilitarSPs_Click);
			this.nudMotPulsosPorVuelta.Location = new System.Drawing.Point(176, 34);
			this.nudMotPulsosPorVuelta.Maximum = new decimal(new int[4] { 400, 0, 0, 0 });
			this.nudMotPulsosPorVuelta.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudMotPulsosPorVuelta.Name = "nudMotPulsosPorVuelta";
			this.nudMotPulsosPorVuelta.Size = new System.Drawing.Size(69, 20);
			this.nudMotPulsosPorVuelta.TabIndex = 9;
			this.nudMotPulsosPorVuelta.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudMotPulsosPorVuelta.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotPulsosPorVuelta.Leave += new System.EventHandler(nudMotPulsosPorVuelta_Leave);
			this.cbMotRelayAlarma.FormattingEnabled = true;
			this.cbMotRelayAlarma.Items.AddRange(new object[9] { "REL0", "REL1", "REL2", "REL3", "REL4", "REL5", "REL6", "REL7", "SIN_RELAY" });
			this.cbMotRelayAlarma.Location = new System.Drawing.Point(450, 126);
			this.cbMotRelayAlarma.Name = "cbMotRelayAlarma";
			this.cbMotRelayAlarma.Size = new System.Drawing.Size(88, 21);
			this.cbMotRelayAlarma.TabIndex = 8;
			this.cbMotRelayAlarma.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbMotRelayAlarma.SelectionChangeCommitted += new System.EventHandler(cbMotRelayAlarma_SelectionChangeCommitted);
			this.cbMotRelayApagado.FormattingEnabled = true;
			this.cbMotRelayApagado.Items.AddRange(new object[9] { "REL0", "REL1", "REL2", "REL3", "REL4", "REL5", "REL6", "REL7", "SIN_RELAY" });
			this.cbMotRelayApagado.Location = new System.Drawing.Point(450, 153);
			this.cbMotRelayApagado.Name = "cbMotRelayApagado";
			this.cbMotRelayApagado.Size = new System.Drawing.Size(88, 21);
			this.cbMotRelayApagado.TabIndex = 7;
			this.cbMotRelayApagado.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbMotRelayApagado.SelectionChangeCommitted += new System.EventHandler(cbMotRelayApagado_SelectionChangeCommitted);
			this.cbMotLedSobrevelocidad.FormattingEnabled = true;
			this.cbMotLedSobrevelocidad.Items.AddRange(new object[25]
			{
				"LED0", "LED1", "LED2", "LED3", "LED4", "LED5", "LED6", "LED7", "LED8", "LED9",
				"LED10", "LED11", "LED12", "LED13", "LED14", "LED15", "REL0", "REL1", "REL2", "REL3",
				"REL4", "REL5", "REL6", "REL7", "SIN_LED"
			});
			this.cbMotLedSobrevelocidad.Location = new System.Drawing.Point(176, 337);
			this.cbMotLedSobrevelocidad.Name = "cbMotLedSobrevelocidad";
			this.cbMotLedSobrevelocidad.Size = new System.Drawing.Size(69, 21);
			this.cbMotLedSobrevelocidad.TabIndex = 6;
			this.cbMotLedSobrevelocidad.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbMotLedSobrevelocidad.SelectionChangeCommitted += new System.EventHandler(cbMotLedSobrevelocidad_SelectionChangeCommitted);
			this.nudMotDelaySobrevelocidad.DecimalPlaces = 1;
			this.nudMotDelaySobrevelocidad.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudMotDelaySobrevelocidad.Location = new System.Drawing.Point(176, 311);
			this.nudMotDelaySobrevelocidad.Maximum = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudMotDelaySobrevelocidad.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudMotDelaySobrevelocidad.Name = "nudMotDelaySobrevelocidad";
			this.nudMotDelaySobrevelocidad.Size = new System.Drawing.Size(69, 20);
			this.nudMotDelaySobrevelocidad.TabIndex = 5;
			this.nudMotDelaySobrevelocidad.Value = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudMotDelaySobrevelocidad.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotDelaySobrevelocidad.Leave += new System.EventHandler(nudMotDelaySobrevelocidad_Leave);
			this.nudMotRPMSobrevelocidad.Location = new System.Drawing.Point(176, 285);
			this.nudMotRPMSobrevelocidad.Maximum = new decimal(new int[4] { 9999, 0, 0, 0 });
			this.nudMotRPMSobrevelocidad.Minimum = new decimal(new int[4] { 50, 0, 0, 0 });
			this.nudMotRPMSobrevelocidad.Name = "nudMotRPMSobrevelocidad";
			this.nudMotRPMSobrevelocidad.Size = new System.Drawing.Size(69, 20);
			this.nudMotRPMSobrevelocidad.TabIndex = 4;
			this.nudMotRPMSobrevelocidad.Value = new decimal(new int[4] { 2000, 0, 0, 0 });
			this.nudMotRPMSobrevelocidad.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotRPMSobrevelocidad.Leave += new System.EventHandler(nudMotRPMSobrevelocidad_Leave);
			this.nudMotDelayEncendido.DecimalPlaces = 1;
			this.nudMotDelayEncendido.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudMotDelayEncendido.Location = new System.Drawing.Point(176, 85);
			this.nudMotDelayEncendido.Maximum = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudMotDelayEncendido.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudMotDelayEncendido.Name = "nudMotDelayEncendido";
			this.nudMotDelayEncendido.Size = new System.Drawing.Size(69, 20);
			this.nudMotDelayEncendido.TabIndex = 3;
			this.nudMotDelayEncendido.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			this.nudMotDelayEncendido.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotDelayEncendido.Leave += new System.EventHandler(nudMotDelayEncendido_Leave);
			this.nudMotRPMEncendido.Location = new System.Drawing.Point(176, 59);
			this.nudMotRPMEncendido.Maximum = new decimal(new int[4] { 9999, 0, 0, 0 });
			this.nudMotRPMEncendido.Minimum = new decimal(new int[4] { 50, 0, 0, 0 });
			this.nudMotRPMEncendido.Name = "nudMotRPMEncendido";
			this.nudMotRPMEncendido.Size = new System.Drawing.Size(69, 20);
			this.nudMotRPMEncendido.TabIndex = 2;
			this.nudMotRPMEncendido.Value = new decimal(new int[4] { 500, 0, 0, 0 });
			this.nudMotRPMEncendido.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudMotRPMEncendido.Leave += new System.EventHandler(nudMotRPMEncendido_Leave);
			this.cbMotHabilitado.AutoSize = true;
			this.cbMotHabilitado.Location = new System.Drawing.Point(176, 14);
			this.cbMotHabilitado.Name = "cbMotHabilitado";
			this.cbMotHabilitado.Size = new System.Drawing.Size(15, 14);
			this.cbMotHabilitado.TabIndex = 1;
			this.cbMotHabilitado.UseVisualStyleBackColor = true;
			this.cbMotHabilitado.CheckedChanged += new System.EventHandler(ChangesHandler);
			this.cbMotHabilitado.Click += new System.EventHandler(cbMotHabilitado_Click);
			this.comboBoxMotorNumber.FormattingEnabled = true;
			this.comboBoxMotorNumber.Items.AddRange(new object[4] { "Motor_1", "Motor_2", "Motor_3", "Motor_4" });
			this.comboBoxMotorNumber.Location = new System.Drawing.Point(373, 14);
			this.comboBoxMotorNumber.Name = "comboBoxMotorNumber";
			this.comboBoxMotorNumber.Size = new System.Drawing.Size(121, 21);
			this.comboBoxMotorNumber.Sorted = true;
			this.comboBoxMotorNumber.TabIndex = 0;
			this.comboBoxMotorNumber.SelectionChangeCommitted += new System.EventHandler(comboBoxMotorNumber_SelectionChangeCommitted);
			this.tabPageALDigital.Controls.Add(this.lblDigtmrSD);
			this.tabPageALDigital.Controls.Add(this.lblDigtmrAl);
			this.tabPageALDigital.Controls.Add(this.lblDigStatus);
			this.tabPageALDigital.Controls.Add(this.lblDigInStatus);
			this.tabPageALDigital.Controls.Add(this.label68);
			this.tabPageALDigital.Controls.Add(this.label69);
			this.tabPageALDigital.Controls.Add(this.label70);
			this.tabPageALDigital.Controls.Add(this.label71);
			this.tabPageALDigital.Controls.Add(this.btnDigRefresh);
			this.tabPageALDigital.Controls.Add(this.cbDigEnable);
			this.tabPageALDigital.Controls.Add(this.label43);
			this.tabPageALDigital.Controls.Add(this.label41);
			this.tabPageALDigital.Controls.Add(this.tbDigName);
			this.tabPageALDigital.Controls.Add(this.label32);
			this.tabPageALDigital.Controls.Add(this.label15);
			this.tabPageALDigital.Controls.Add(this.cbDigAlRelay);
			this.tabPageALDigital.Controls.Add(this.label24);
			this.tabPageALDigital.Controls.Add(this.cbDigAlarmType);
			this.tabPageALDigital.Controls.Add(this.label20);
			this.tabPageALDigital.Controls.Add(this.label21);
			this.tabPageALDigital.Controls.Add(this.label22);
			this.tabPageALDigital.Controls.Add(this.label23);
			this.tabPageALDigital.Controls.Add(this.label25);
			this.tabPageALDigital.Controls.Add(this.label27);
			this.tabPageALDigital.Controls.Add(this.cbDigLedOut);
			this.tabPageALDigital.Controls.Add(this.cbDigEngine);
			this.tabPageALDigital.Controls.Add(this.cbDigContactType);
			this.tabPageALDigital.Controls.Add(this.nudDigShutdownDelay);
			this.tabPageALDigital.Controls.Add(this.nudDigAlarmDelay);
			this.tabPageALDigital.Controls.Add(this.comboBoxDigitalNumber);
			this.tabPageALDigital.Location = new System.Drawing.Point(4, 22);
			this.tabPageALDigital.Name = "tabPageALDigital";
			this.tabPageALDigital.Size = new System.Drawing.Size(552, 466);
			this.tabPageALDigital.TabIndex = 2;
			this.tabPageALDigital.Text = "Digitales";
			this.tabPageALDigital.UseVisualStyleBackColor = true;
			this.lblDigtmrSD.AutoSize = true;
			this.lblDigtmrSD.Location = new System.Drawing.Point(428, 382);
			this.lblDigtmrSD.Name = "lblDigtmrSD";
			this.lblDigtmrSD.Size = new System.Drawing.Size(25, 13);
			this.lblDigtmrSD.TabIndex = 131;
			this.lblDigtmrSD.Text = "000";
			this.lblDigtmrAl.AutoSize = true;
			this.lblDigtmrAl.Location = new System.Drawing.Point(428, 366);
			this.lblDigtmrAl.Name = "lblDigtmrAl";
			this.lblDigtmrAl.Size = new System.Drawing.Size(25, 13);
			this.lblDigtmrAl.TabIndex = 130;
			this.lblDigtmrAl.Text = "000";
			this.lblDigStatus.AutoSize = true;
			this.lblDigStatus.Location = new System.Drawing.Point(428, 350);
			this.lblDigStatus.Name = "lblDigStatus";
			this.lblDigStatus.Size = new System.Drawing.Size(40, 13);
			this.lblDigStatus.TabIndex = 129;
			this.lblDigStatus.Text = "Normal";
			this.lblDigInStatus.AutoSize = true;
			this.lblDigInStatus.Location = new System.Drawing.Point(428, 334);
			this.lblDigInStatus.Name = "lblDigInStatus";
			this.lblDigInStatus.Size = new System.Drawing.Size(50, 13);
			this.lblDigInStatus.TabIndex = 128;
			this.lblDigInStatus.Text = "Apagado";
			this.label68.AutoSize = true;
			this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label68.Location = new System.Drawing.Point(367, 334);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(55, 13);
			this.label68.TabIndex = 125;
			this.label68.Text = "Entrada:";
			this.label69.AutoSize = true;
			this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label69.Location = new System.Drawing.Point(347, 382);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(74, 13);
			this.label69.TabIndex = 124;
			this.label69.Text = "tmrApagado";
			this.label70.AutoSize = true;
			this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label70.Location = new System.Drawing.Point(355, 366);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(66, 13);
			this.label70.TabIndex = 123;
			this.label70.Text = "tmrAlarma:";
			this.label71.AutoSize = true;
			this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label71.Location = new System.Drawing.Point(374, 350);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(47, 13);
			this.label71.TabIndex = 122;
			this.label71.Text = "Status:";
			this.btnDigRefresh.Image = JalmeZa.Properties.Resources.refresh;
			this.btnDigRefresh.Location = new System.Drawing.Point(517, 3);
			this.btnDigRefresh.Name = "btnDigRefresh";
			this.btnDigRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnDigRefresh.TabIndex = 96;
			this.btnDigRefresh.UseVisualStyleBackColor = true;
			this.btnDigRefresh.Click += new System.EventHandler(tabConfig_SelectedIndexChanged);
			this.cbDigEnable.FormattingEnabled = true;
			this.cbDigEnable.Items.AddRange(new object[6] { "Deshabilitado", "Motor_0 encendido", "Motor_1 encendido", "Motor_2 encendido", "Motor_3 encendido", "Siempre Habilitado" });
			this.cbDigEnable.Location = new System.Drawing.Point(140, 10);
			this.cbDigEnable.Name = "cbDigEnable";
			this.cbDigEnable.Size = new System.Drawing.Size(141, 21);
			this.cbDigEnable.TabIndex = 95;
			this.cbDigEnable.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbDigEnable.SelectionChangeCommitted += new System.EventHandler(cbDigEnable_SelectionChangeCommitted);
			this.cbDigEnable.SelectedValueChanged += new System.EventHandler(ChangesHandler);
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(413, 83);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(103, 13);
			this.label43.TabIndex = 94;
			this.label43.Text = "(14 caracteres max.)";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(354, 64);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(44, 13);
			this.label41.TabIndex = 93;
			this.label41.Text = "Nombre";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbDigName.Location = new System.Drawing.Point(404, 60);
			this.tbDigName.MaxLength = 14;
			this.tbDigName.Name = "tbDigName";
			this.tbDigName.Size = new System.Drawing.Size(121, 20);
			this.tbDigName.TabIndex = 92;
			this.tbDigName.TextChanged += new System.EventHandler(ChangesHandler);
			this.tbDigName.Leave += new System.EventHandler(tbDigName_Leave);
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(339, 15);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(34, 13);
			this.label32.TabIndex = 78;
			this.label32.Text = "Canal";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(63, 145);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(69, 13);
			this.label15.TabIndex = 59;
			this.label15.Text = "Relay Alarma";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbDigAlRelay.FormattingEnabled = true;
			this.cbDigAlRelay.Items.AddRange(new object[9] { "REL0", "REL1", "REL2", "REL3", "REL4", "REL5", "REL6", "REL7", "SIN_RELAY" });
			this.cbDigAlRelay.Location = new System.Drawing.Point(140, 140);
			this.cbDigAlRelay.Name = "cbDigAlRelay";
			this.cbDigAlRelay.Size = new System.Drawing.Size(69, 21);
			this.cbDigAlRelay.TabIndex = 58;
			this.cbDigAlRelay.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbDigAlRelay.SelectionChangeCommitted += new System.EventHandler(cbDigAlRelay_SelectionChangeCommitted);
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(55, 67);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(77, 13);
			this.label24.TabIndex = 57;
			this.label24.Text = "Tipo de alarma";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbDigAlarmType.FormattingEnabled = true;
			this.cbDigAlarmType.Items.AddRange(new object[3] { "Solo Indicador", "Alarma", "Alarma y apagado" });
			this.cbDigAlarmType.Location = new System.Drawing.Point(140, 63);
			this.cbDigAlarmType.Name = "cbDigAlarmType";
			this.cbDigAlarmType.Size = new System.Drawing.Size(141, 21);
			this.cbDigAlarmType.TabIndex = 56;
			this.cbDigAlarmType.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbDigAlarmType.SelectionChangeCommitted += new System.EventHandler(cbDigAlarmType_SelectionChangeCommitted);
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(60, 119);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(72, 13);
			this.label20.TabIndex = 50;
			this.label20.Text = "Led Indicador";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(54, 197);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(80, 13);
			this.label21.TabIndex = 49;
			this.label21.Text = "Motor asociado";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(44, 41);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(88, 13);
			this.label22.TabIndex = 48;
			this.label22.Text = "Tipo de contacto";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(-1, 171);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(133, 13);
			this.label23.TabIndex = 47;
			this.label23.Text = "Delay Apagado (0.1-25.5s)";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(10, 93);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(122, 13);
			this.label25.TabIndex = 45;
			this.label25.Text = "Delay Alarma (0.1-25.5s)";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(78, 15);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(54, 13);
			this.label27.TabIndex = 43;
			this.label27.Text = "Habilitado";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbDigLedOut.FormattingEnabled = true;
			this.cbDigLedOut.Items.AddRange(new object[25]
			{
				"LED0", "LED1", "LED2", "LED3", "LED4", "LED5", "LED6", "LED7", "LED8", "LED9",
				"LED10", "LED11", "LED12", "LED13", "LED14", "LED15", "REL0", "REL1", "REL2", "REL3",
				"REL4", "REL5", "REL6", "REL7", "SIN_LED"
			});
			this.cbDigLedOut.Location = new System.Drawing.Point(140, 114);
			this.cbDigLedOut.Name = "cbDigLedOut";
			this.cbDigLedOut.Size = new System.Drawing.Size(69, 21);
			this.cbDigLedOut.TabIndex = 36;
			this.cbDigLedOut.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbDigLedOut.SelectionChangeCommitted += new System.EventHandler(cbDigLedOut_SelectionChangeCommitted);
			this.cbDigEngine.FormattingEnabled = true;
			this.cbDigEngine.Items.AddRange(new object[5] { "Motor_0", "Motor_1", "Motor_2", "Motor_3", "Ninguno" });
			this.cbDigEngine.Location = new System.Drawing.Point(140, 193);
			this.cbDigEngine.Name = "cbDigEngine";
			this.cbDigEngine.Size = new System.Drawing.Size(141, 21);
			this.cbDigEngine.TabIndex = 35;
			this.cbDigEngine.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbDigEngine.SelectionChangeCommitted += new System.EventHandler(cbDigEngine_SelectionChangeCommitted);
			this.cbDigContactType.FormattingEnabled = true;
			this.cbDigContactType.Items.AddRange(new object[2] { "Normal Abierto", "Normal Cerrado" });
			this.cbDigContactType.Location = new System.Drawing.Point(140, 37);
			this.cbDigContactType.Name = "cbDigContactType";
			this.cbDigContactType.Size = new System.Drawing.Size(141, 21);
			this.cbDigContactType.TabIndex = 34;
			this.cbDigContactType.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbDigContactType.SelectionChangeCommitted += new System.EventHandler(cbDigContactType_SelectionChangeCommitted);
			this.nudDigShutdownDelay.DecimalPlaces = 1;
			this.nudDigShutdownDelay.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudDigShutdownDelay.Location = new System.Drawing.Point(140, 166);
			this.nudDigShutdownDelay.Maximum = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudDigShutdownDelay.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudDigShutdownDelay.Name = "nudDigShutdownDelay";
			this.nudDigShutdownDelay.Size = new System.Drawing.Size(69, 20);
			this.nudDigShutdownDelay.TabIndex = 33;
			this.nudDigShutdownDelay.Value = new decimal(new int[4] { 5, 0, 0, 65536 });
			this.nudDigShutdownDelay.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudDigShutdownDelay.Leave += new System.EventHandler(nudDigShutdownDelay_Leave);
			this.nudDigAlarmDelay.DecimalPlaces = 1;
			this.nudDigAlarmDelay.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudDigAlarmDelay.Location = new System.Drawing.Point(140, 89);
			this.nudDigAlarmDelay.Maximum = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudDigAlarmDelay.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudDigAlarmDelay.Name = "nudDigAlarmDelay";
			this.nudDigAlarmDelay.Size = new System.Drawing.Size(69, 20);
			this.nudDigAlarmDelay.TabIndex = 31;
			this.nudDigAlarmDelay.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			this.nudDigAlarmDelay.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudDigAlarmDelay.Leave += new System.EventHandler(nudDigAlarmDelay_Leave);
			this.comboBoxDigitalNumber.FormattingEnabled = true;
			this.comboBoxDigitalNumber.Items.AddRange(new object[16]
			{
				"DIGITAL_0", "DIGITAL_1", "DIGITAL_2", "DIGITAL_3", "DIGITAL_4", "DIGITAL_5", "DIGITAL_6", "DIGITAL_7", "DIGITAL_8", "DIGITAL_9",
				"DIGITAL_10", "DIGITAL_11", "DIGITAL_12", "DIGITAL_13", "DIGITAL_14", "DIGITAL_15"
			});
			this.comboBoxDigitalNumber.Location = new System.Drawing.Point(379, 12);
			this.comboBoxDigitalNumber.Name = "comboBoxDigitalNumber";
			this.comboBoxDigitalNumber.Size = new System.Drawing.Size(121, 21);
			this.comboBoxDigitalNumber.TabIndex = 28;
			this.comboBoxDigitalNumber.SelectionChangeCommitted += new System.EventHandler(comboBoxDigitalNumber_SelectionChangeCommitted);
			this.tabPageAlAnalog.Controls.Add(this.lblAnaADCCValue);
			this.tabPageAlAnalog.Controls.Add(this.label78);
			this.tabPageAlAnalog.Controls.Add(this.lblAnatmrSD);
			this.tabPageAlAnalog.Controls.Add(this.lblAnatmrAl);
			this.tabPageAlAnalog.Controls.Add(this.lblAnaStatus);
			this.tabPageAlAnalog.Controls.Add(this.lblAnaCValue);
			this.tabPageAlAnalog.Controls.Add(this.label81);
			this.tabPageAlAnalog.Controls.Add(this.label82);
			this.tabPageAlAnalog.Controls.Add(this.label83);
			this.tabPageAlAnalog.Controls.Add(this.label84);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaEnabled);
			this.tabPageAlAnalog.Controls.Add(this.label75);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaADCDown);
			this.tabPageAlAnalog.Controls.Add(this.label76);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaADCUp);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaCalibrar);
			this.tabPageAlAnalog.Controls.Add(this.btnAnRefresh);
			this.tabPageAlAnalog.Controls.Add(this.label45);
			this.tabPageAlAnalog.Controls.Add(this.label40);
			this.tabPageAlAnalog.Controls.Add(this.tbAnaName);
			this.tabPageAlAnalog.Controls.Add(this.label39);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaLowShutdownLevel);
			this.tabPageAlAnalog.Controls.Add(this.label38);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaLowAlarmLevel);
			this.tabPageAlAnalog.Controls.Add(this.label37);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaHighAlarmLevel);
			this.tabPageAlAnalog.Controls.Add(this.label36);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaHighShutdownLevel);
			this.tabPageAlAnalog.Controls.Add(this.label35);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaRangeDown);
			this.tabPageAlAnalog.Controls.Add(this.label34);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaRangeUp);
			this.tabPageAlAnalog.Controls.Add(this.label31);
			this.tabPageAlAnalog.Controls.Add(this.comboBoxAnalogNumber);
			this.tabPageAlAnalog.Controls.Add(this.label16);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaRelayOut);
			this.tabPageAlAnalog.Controls.Add(this.label17);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaAlarmType);
			this.tabPageAlAnalog.Controls.Add(this.label18);
			this.tabPageAlAnalog.Controls.Add(this.label19);
			this.tabPageAlAnalog.Controls.Add(this.label26);
			this.tabPageAlAnalog.Controls.Add(this.label28);
			this.tabPageAlAnalog.Controls.Add(this.label29);
			this.tabPageAlAnalog.Controls.Add(this.label30);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaLedOut);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaEngineNumber);
			this.tabPageAlAnalog.Controls.Add(this.cbAnaSensorType);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaShutdownDelay);
			this.tabPageAlAnalog.Controls.Add(this.nudAnaAlarmDelay);
			this.tabPageAlAnalog.Location = new System.Drawing.Point(4, 22);
			this.tabPageAlAnalog.Name = "tabPageAlAnalog";
			this.tabPageAlAnalog.Size = new System.Drawing.Size(552, 466);
			this.tabPageAlAnalog.TabIndex = 3;
			this.tabPageAlAnalog.Text = "Analogicas";
			this.tabPageAlAnalog.UseVisualStyleBackColor = true;
			this.lblAnaADCCValue.AutoSize = true;
			this.lblAnaADCCValue.Location = new System.Drawing.Point(137, 395);
			this.lblAnaADCCValue.Name = "lblAnaADCCValue";
			this.lblAnaADCCValue.Size = new System.Drawing.Size(13, 13);
			this.lblAnaADCCValue.TabIndex = 141;
			this.lblAnaADCCValue.Text = "0";
			this.label78.AutoSize = true;
			this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label78.Location = new System.Drawing.Point(16, 395);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(109, 13);
			this.label78.TabIndex = 140;
			this.label78.Text = "Valor ADC Actual:";
			this.lblAnatmrSD.AutoSize = true;
			this.lblAnatmrSD.Location = new System.Drawing.Point(447, 370);
			this.lblAnatmrSD.Name = "lblAnatmrSD";
			this.lblAnatmrSD.Size = new System.Drawing.Size(25, 13);
			this.lblAnatmrSD.TabIndex = 139;
			this.lblAnatmrSD.Text = "000";
			this.lblAnatmrAl.AutoSize = true;
			this.lblAnatmrAl.Location = new System.Drawing.Point(447, 354);
			this.lblAnatmrAl.Name = "lblAnatmrAl";
			this.lblAnatmrAl.Size = new System.Drawing.Size(25, 13);
			this.lblAnatmrAl.TabIndex = 138;
			this.lblAnatmrAl.Text = "000";
			this.lblAnaStatus.AutoSize = true;
			this.lblAnaStatus.Location = new System.Drawing.Point(447, 338);
			this.lblAnaStatus.Name = "lblAnaStatus";
			this.lblAnaStatus.Size = new System.Drawing.Size(40, 13);
			this.lblAnaStatus.TabIndex = 137;
			this.lblAnaStatus.Text = "Normal";
			this.lblAnaCValue.AutoSize = true;
			this.lblAnaCValue.Location = new System.Drawing.Point(447, 322);
			this.lblAnaCValue.Name = "lblAnaCValue";
			this.lblAnaCValue.Size = new System.Drawing.Size(13, 13);
			this.lblAnaCValue.TabIndex = 136;
			this.lblAnaCValue.Text = "0";
			this.label81.AutoSize = true;
			this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label81.Location = new System.Drawing.Point(386, 322);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(54, 13);
			this.label81.TabIndex = 135;
			this.label81.Text = "Lectura:";
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label82.Location = new System.Drawing.Point(366, 370);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(74, 13);
			this.label82.TabIndex = 134;
			this.label82.Text = "tmrApagado";
			this.label83.AutoSize = true;
			this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label83.Location = new System.Drawing.Point(374, 354);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(66, 13);
			this.label83.TabIndex = 133;
			this.label83.Text = "tmrAlarma:";
			this.label84.AutoSize = true;
			this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label84.Location = new System.Drawing.Point(393, 338);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(47, 13);
			this.label84.TabIndex = 132;
			this.label84.Text = "Status:";
			this.cbAnaEnabled.FormattingEnabled = true;
			this.cbAnaEnabled.Items.AddRange(new object[6] { "Deshabilitado", "Motor_0 encendido", "Motor_1 encendido", "Motor_2 encendido", "Motor_3 encendido", "Siempre Habilitado" });
			this.cbAnaEnabled.Location = new System.Drawing.Point(151, 7);
			this.cbAnaEnabled.Name = "cbAnaEnabled";
			this.cbAnaEnabled.Size = new System.Drawing.Size(141, 21);
			this.cbAnaEnabled.TabIndex = 103;
			this.cbAnaEnabled.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbAnaEnabled.SelectionChangeCommitted += new System.EventHandler(cbAnaEnabled_SelectionChangeCommitted);
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(27, 370);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(98, 13);
			this.label75.TabIndex = 102;
			this.label75.Text = "ADC Rango inferior";
			this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaADCDown.Enabled = false;
			this.nudAnaADCDown.Location = new System.Drawing.Point(140, 367);
			this.nudAnaADCDown.Maximum = new decimal(new int[4] { 65534, 0, 0, 0 });
			this.nudAnaADCDown.Name = "nudAnaADCDown";
			this.nudAnaADCDown.Size = new System.Drawing.Size(69, 20);
			this.nudAnaADCDown.TabIndex = 101;
			this.nudAnaADCDown.Value = new decimal(new int[4] { 2377, 0, 0, 0 });
			this.nudAnaADCDown.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaADCDown.Leave += new System.EventHandler(nudAnaADCDown_Leave);
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(21, 344);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(104, 13);
			this.label76.TabIndex = 100;
			this.label76.Text = "ADC Rango superior";
			this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaADCUp.Enabled = false;
			this.nudAnaADCUp.Location = new System.Drawing.Point(140, 341);
			this.nudAnaADCUp.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
			this.nudAnaADCUp.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudAnaADCUp.Name = "nudAnaADCUp";
			this.nudAnaADCUp.Size = new System.Drawing.Size(69, 20);
			this.nudAnaADCUp.TabIndex = 99;
			this.nudAnaADCUp.Value = new decimal(new int[4] { 12005, 0, 0, 0 });
			this.nudAnaADCUp.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaADCUp.Leave += new System.EventHandler(nudAnaADCUp_Leave);
			this.cbAnaCalibrar.Appearance = System.Windows.Forms.Appearance.Button;
			this.cbAnaCalibrar.AutoSize = true;
			this.cbAnaCalibrar.Location = new System.Drawing.Point(140, 299);
			this.cbAnaCalibrar.Name = "cbAnaCalibrar";
			this.cbAnaCalibrar.Size = new System.Drawing.Size(82, 36);
			this.cbAnaCalibrar.TabIndex = 98;
			this.cbAnaCalibrar.Text = "Calibración\r\npersonalizada";
			this.cbAnaCalibrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbAnaCalibrar.UseVisualStyleBackColor = true;
			this.cbAnaCalibrar.Click += new System.EventHandler(cbAnaCalibrar_Click);
			this.btnAnRefresh.Image = JalmeZa.Properties.Resources.refresh;
			this.btnAnRefresh.Location = new System.Drawing.Point(517, 3);
			this.btnAnRefresh.Name = "btnAnRefresh";
			this.btnAnRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnAnRefresh.TabIndex = 97;
			this.btnAnRefresh.UseVisualStyleBackColor = true;
			this.btnAnRefresh.Click += new System.EventHandler(tabConfig_SelectedIndexChanged);
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(307, 80);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(103, 13);
			this.label45.TabIndex = 95;
			this.label45.Text = "(14 caracteres max.)";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(248, 61);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(44, 13);
			this.label40.TabIndex = 91;
			this.label40.Text = "Nombre";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbAnaName.Location = new System.Drawing.Point(298, 57);
			this.tbAnaName.MaxLength = 14;
			this.tbAnaName.Name = "tbAnaName";
			this.tbAnaName.Size = new System.Drawing.Size(121, 20);
			this.tbAnaName.TabIndex = 90;
			this.tbAnaName.TextChanged += new System.EventHandler(ChangesHandler);
			this.tbAnaName.Leave += new System.EventHandler(tbAnaName_Leave);
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(319, 254);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(101, 13);
			this.label39.TabIndex = 89;
			this.label39.Text = "Apagado Bajo Nivel";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaLowShutdownLevel.DecimalPlaces = 1;
			this.nudAnaLowShutdownLevel.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaLowShutdownLevel.Location = new System.Drawing.Point(426, 252);
			this.nudAnaLowShutdownLevel.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
			this.nudAnaLowShutdownLevel.Minimum = new decimal(new int[4] { 10000, 0, 0, int.MinValue });
			this.nudAnaLowShutdownLevel.Name = "nudAnaLowShutdownLevel";
			this.nudAnaLowShutdownLevel.Size = new System.Drawing.Size(69, 20);
			this.nudAnaLowShutdownLevel.TabIndex = 88;
			this.nudAnaLowShutdownLevel.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.nudAnaLowShutdownLevel.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaLowShutdownLevel.Leave += new System.EventHandler(nudAnaLowShutdownLevel_Leave);
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(330, 228);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(90, 13);
			this.label38.TabIndex = 87;
			this.label38.Text = "Alarma Bajo Nivel";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaLowAlarmLevel.DecimalPlaces = 1;
			this.nudAnaLowAlarmLevel.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaLowAlarmLevel.Location = new System.Drawing.Point(426, 226);
			this.nudAnaLowAlarmLevel.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
			this.nudAnaLowAlarmLevel.Minimum = new decimal(new int[4] { 10000, 0, 0, int.MinValue });
			this.nudAnaLowAlarmLevel.Name = "nudAnaLowAlarmLevel";
			this.nudAnaLowAlarmLevel.Size = new System.Drawing.Size(69, 20);
			this.nudAnaLowAlarmLevel.TabIndex = 86;
			this.nudAnaLowAlarmLevel.Value = new decimal(new int[4] { 2, 0, 0, 0 });
			this.nudAnaLowAlarmLevel.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaLowAlarmLevel.Leave += new System.EventHandler(nudAnaLowAlarmLevel_Leave);
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(333, 170);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(87, 13);
			this.label37.TabIndex = 85;
			this.label37.Text = "Alarma Alto Nivel";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaHighAlarmLevel.DecimalPlaces = 1;
			this.nudAnaHighAlarmLevel.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaHighAlarmLevel.Location = new System.Drawing.Point(426, 168);
			this.nudAnaHighAlarmLevel.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
			this.nudAnaHighAlarmLevel.Minimum = new decimal(new int[4] { 10000, 0, 0, int.MinValue });
			this.nudAnaHighAlarmLevel.Name = "nudAnaHighAlarmLevel";
			this.nudAnaHighAlarmLevel.Size = new System.Drawing.Size(69, 20);
			this.nudAnaHighAlarmLevel.TabIndex = 84;
			this.nudAnaHighAlarmLevel.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			this.nudAnaHighAlarmLevel.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaHighAlarmLevel.Leave += new System.EventHandler(nudAnaHighAlarmLevel_Leave);
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(322, 147);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(98, 13);
			this.label36.TabIndex = 83;
			this.label36.Text = "Apagado Alto Nivel";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaHighShutdownLevel.DecimalPlaces = 1;
			this.nudAnaHighShutdownLevel.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaHighShutdownLevel.Location = new System.Drawing.Point(426, 145);
			this.nudAnaHighShutdownLevel.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
			this.nudAnaHighShutdownLevel.Minimum = new decimal(new int[4] { 10000, 0, 0, int.MinValue });
			this.nudAnaHighShutdownLevel.Name = "nudAnaHighShutdownLevel";
			this.nudAnaHighShutdownLevel.Size = new System.Drawing.Size(69, 20);
			this.nudAnaHighShutdownLevel.TabIndex = 82;
			this.nudAnaHighShutdownLevel.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			this.nudAnaHighShutdownLevel.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaHighShutdownLevel.Leave += new System.EventHandler(nudAnaHighShutdownLevel_Leave);
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(39, 258);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(107, 13);
			this.label35.TabIndex = 81;
			this.label35.Text = "Rango inferior sensor";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaRangeDown.DecimalPlaces = 1;
			this.nudAnaRangeDown.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaRangeDown.Location = new System.Drawing.Point(152, 255);
			this.nudAnaRangeDown.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
			this.nudAnaRangeDown.Minimum = new decimal(new int[4] { 10000, 0, 0, int.MinValue });
			this.nudAnaRangeDown.Name = "nudAnaRangeDown";
			this.nudAnaRangeDown.Size = new System.Drawing.Size(69, 20);
			this.nudAnaRangeDown.TabIndex = 80;
			this.nudAnaRangeDown.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaRangeDown.Leave += new System.EventHandler(nudAnaRangeDown_Leave);
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(33, 232);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(113, 13);
			this.label34.TabIndex = 79;
			this.label34.Text = "Rango superior sensor";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudAnaRangeUp.DecimalPlaces = 1;
			this.nudAnaRangeUp.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaRangeUp.Location = new System.Drawing.Point(152, 229);
			this.nudAnaRangeUp.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
			this.nudAnaRangeUp.Minimum = new decimal(new int[4] { 10000, 0, 0, int.MinValue });
			this.nudAnaRangeUp.Name = "nudAnaRangeUp";
			this.nudAnaRangeUp.Size = new System.Drawing.Size(69, 20);
			this.nudAnaRangeUp.TabIndex = 78;
			this.nudAnaRangeUp.Value = new decimal(new int[4] { 10, 0, 0, 0 });
			this.nudAnaRangeUp.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaRangeUp.Leave += new System.EventHandler(nudAnaRangeUp_Leave);
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(331, 15);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(34, 13);
			this.label31.TabIndex = 77;
			this.label31.Text = "Canal";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxAnalogNumber.FormattingEnabled = true;
			this.comboBoxAnalogNumber.Items.AddRange(new object[8] { "Analogico_0", "Analogico_1", "Analogico_2", "Analogico_3", "Analogico_4", "Analogico_5", "Analogico_6", "Analogico_7" });
			this.comboBoxAnalogNumber.Location = new System.Drawing.Point(371, 12);
			this.comboBoxAnalogNumber.Name = "comboBoxAnalogNumber";
			this.comboBoxAnalogNumber.Size = new System.Drawing.Size(121, 21);
			this.comboBoxAnalogNumber.Sorted = true;
			this.comboBoxAnalogNumber.TabIndex = 76;
			this.comboBoxAnalogNumber.SelectionChangeCommitted += new System.EventHandler(comboBoxAnalogNumber_SelectionChangeCommitted);
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(77, 144);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(69, 13);
			this.label16.TabIndex = 75;
			this.label16.Text = "Relay Alarma";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAnaRelayOut.FormattingEnabled = true;
			this.cbAnaRelayOut.Items.AddRange(new object[9] { "REL0", "REL1", "REL2", "REL3", "REL4", "REL5", "REL6", "REL7", "SIN_RELAY" });
			this.cbAnaRelayOut.Location = new System.Drawing.Point(152, 141);
			this.cbAnaRelayOut.Name = "cbAnaRelayOut";
			this.cbAnaRelayOut.Size = new System.Drawing.Size(69, 21);
			this.cbAnaRelayOut.TabIndex = 74;
			this.cbAnaRelayOut.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbAnaRelayOut.SelectionChangeCommitted += new System.EventHandler(cbAnaRelayOut_SelectionChangeCommitted);
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(69, 64);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(77, 13);
			this.label17.TabIndex = 73;
			this.label17.Text = "Tipo de alarma";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAnaAlarmType.FormattingEnabled = true;
			this.cbAnaAlarmType.Items.AddRange(new object[3] { "Solo indicador", "Alarma", "Alarma+Apagado" });
			this.cbAnaAlarmType.Location = new System.Drawing.Point(152, 61);
			this.cbAnaAlarmType.Name = "cbAnaAlarmType";
			this.cbAnaAlarmType.Size = new System.Drawing.Size(69, 21);
			this.cbAnaAlarmType.TabIndex = 72;
			this.cbAnaAlarmType.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbAnaAlarmType.SelectionChangeCommitted += new System.EventHandler(cbAnaAlarmType_SelectionChangeCommitted);
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(74, 117);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(72, 13);
			this.label18.TabIndex = 71;
			this.label18.Text = "Led Indicador";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(66, 197);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(80, 13);
			this.label19.TabIndex = 70;
			this.label19.Text = "Motor asociado";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(69, 37);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(77, 13);
			this.label26.TabIndex = 69;
			this.label26.Text = "Tipo de sensor";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(13, 171);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(133, 13);
			this.label28.TabIndex = 68;
			this.label28.Text = "Delay Apagado (0.1-25.5s)";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(33, 91);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(122, 13);
			this.label29.TabIndex = 67;
			this.label29.Text = "Delay Alarma (0.1-25.5s)";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(92, 14);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(54, 13);
			this.label30.TabIndex = 66;
			this.label30.Text = "Habilitado";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAnaLedOut.FormattingEnabled = true;
			this.cbAnaLedOut.Items.AddRange(new object[25]
			{
				"LED0", "LED1", "LED2", "LED3", "LED4", "LED5", "LED6", "LED7", "LED8", "LED9",
				"LED10", "LED11", "LED12", "LED13", "LED14", "LED15", "REL0", "REL1", "REL2", "REL3",
				"REL4", "REL5", "REL6", "REL7", "SIN_LED"
			});
			this.cbAnaLedOut.Location = new System.Drawing.Point(152, 114);
			this.cbAnaLedOut.Name = "cbAnaLedOut";
			this.cbAnaLedOut.Size = new System.Drawing.Size(69, 21);
			this.cbAnaLedOut.TabIndex = 65;
			this.cbAnaLedOut.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbAnaLedOut.SelectionChangeCommitted += new System.EventHandler(cbAnaLedOut_SelectionChangeCommitted);
			this.cbAnaEngineNumber.FormattingEnabled = true;
			this.cbAnaEngineNumber.Items.AddRange(new object[5] { "Motor_0", "Motor_1", "Motor_2", "Motor_3", "Ninguno" });
			this.cbAnaEngineNumber.Location = new System.Drawing.Point(152, 194);
			this.cbAnaEngineNumber.Name = "cbAnaEngineNumber";
			this.cbAnaEngineNumber.Size = new System.Drawing.Size(140, 21);
			this.cbAnaEngineNumber.TabIndex = 64;
			this.cbAnaEngineNumber.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbAnaEngineNumber.SelectionChangeCommitted += new System.EventHandler(cbAnaEngineNumber_SelectionChangeCommitted);
			this.cbAnaSensorType.FormattingEnabled = true;
			this.cbAnaSensorType.Items.AddRange(new object[2] { "4-20mA", "0-10V" });
			this.cbAnaSensorType.Location = new System.Drawing.Point(152, 34);
			this.cbAnaSensorType.Name = "cbAnaSensorType";
			this.cbAnaSensorType.Size = new System.Drawing.Size(69, 21);
			this.cbAnaSensorType.TabIndex = 63;
			this.cbAnaSensorType.SelectedIndexChanged += new System.EventHandler(ChangesHandler);
			this.cbAnaSensorType.SelectionChangeCommitted += new System.EventHandler(cbAnaSensorType_SelectionChangeCommitted);
			this.nudAnaShutdownDelay.DecimalPlaces = 1;
			this.nudAnaShutdownDelay.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaShutdownDelay.Location = new System.Drawing.Point(152, 168);
			this.nudAnaShutdownDelay.Maximum = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudAnaShutdownDelay.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaShutdownDelay.Name = "nudAnaShutdownDelay";
			this.nudAnaShutdownDelay.Size = new System.Drawing.Size(69, 20);
			this.nudAnaShutdownDelay.TabIndex = 62;
			this.nudAnaShutdownDelay.Value = new decimal(new int[4] { 5, 0, 0, 0 });
			this.nudAnaShutdownDelay.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaShutdownDelay.Leave += new System.EventHandler(nudAnaShutdownDelay_Leave);
			this.nudAnaAlarmDelay.DecimalPlaces = 1;
			this.nudAnaAlarmDelay.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaAlarmDelay.Location = new System.Drawing.Point(152, 88);
			this.nudAnaAlarmDelay.Maximum = new decimal(new int[4] { 255, 0, 0, 65536 });
			this.nudAnaAlarmDelay.Minimum = new decimal(new int[4] { 1, 0, 0, 65536 });
			this.nudAnaAlarmDelay.Name = "nudAnaAlarmDelay";
			this.nudAnaAlarmDelay.Size = new System.Drawing.Size(69, 20);
			this.nudAnaAlarmDelay.TabIndex = 61;
			this.nudAnaAlarmDelay.Value = new decimal(new int[4] { 10, 0, 0, 65536 });
			this.nudAnaAlarmDelay.ValueChanged += new System.EventHandler(ChangesHandler);
			this.nudAnaAlarmDelay.Leave += new System.EventHandler(nudAnaAlarmDelay_Leave);
			this.btnReadDefaults.Enabled = false;
			this.btnReadDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnReadDefaults.Location = new System.Drawing.Point(599, 51);
			this.btnReadDefaults.Name = "btnReadDefaults";
			this.btnReadDefaults.Size = new System.Drawing.Size(152, 60);
			this.btnReadDefaults.TabIndex = 60;
			this.btnReadDefaults.Text = "Reestablecer config. por defecto";
			this.btnReadDefaults.UseVisualStyleBackColor = true;
			this.btnReadDefaults.Click += new System.EventHandler(btnReadDefaults_Click);
			this.btnSaveEEPROM.Enabled = false;
			this.btnSaveEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnSaveEEPROM.Location = new System.Drawing.Point(599, 183);
			this.btnSaveEEPROM.Name = "btnSaveEEPROM";
			this.btnSaveEEPROM.Size = new System.Drawing.Size(152, 60);
			this.btnSaveEEPROM.TabIndex = 61;
			this.btnSaveEEPROM.Text = "Salvar cambios realizados";
			this.btnSaveEEPROM.UseVisualStyleBackColor = true;
			this.btnSaveEEPROM.Click += new System.EventHandler(btnSaveEEPROM_Click);
			this.btnRefresh.Location = new System.Drawing.Point(517, 3);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnRefresh.TabIndex = 62;
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnSaveConfigFile.Enabled = false;
			this.btnSaveConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnSaveConfigFile.Location = new System.Drawing.Point(599, 264);
			this.btnSaveConfigFile.Name = "btnSaveConfigFile";
			this.btnSaveConfigFile.Size = new System.Drawing.Size(152, 60);
			this.btnSaveConfigFile.TabIndex = 62;
			this.btnSaveConfigFile.Text = "Respaldar config. a archivo";
			this.btnSaveConfigFile.UseVisualStyleBackColor = true;
			this.btnSaveConfigFile.Click += new System.EventHandler(btnSaveUCConfigToHEXFile_Click);
			this.btnReadConfigFile.Enabled = false;
			this.btnReadConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnReadConfigFile.Location = new System.Drawing.Point(599, 330);
			this.btnReadConfigFile.Name = "btnReadConfigFile";
			this.btnReadConfigFile.Size = new System.Drawing.Size(152, 60);
			this.btnReadConfigFile.TabIndex = 63;
			this.btnReadConfigFile.Text = "Restaurar config. desde archivo";
			this.btnReadConfigFile.UseVisualStyleBackColor = true;
			this.btnReadConfigFile.Click += new System.EventHandler(btnReadConfigFromHEXFileToUC_Click);
			this.btnORS.Enabled = false;
			this.btnORS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnORS.Location = new System.Drawing.Point(599, 521);
			this.btnORS.Name = "btnORS";
			this.btnORS.Size = new System.Drawing.Size(152, 60);
			this.btnORS.TabIndex = 65;
			this.btnORS.Text = "Anular apagados por TOS tiempo";
			this.btnORS.UseVisualStyleBackColor = true;
			this.btnORS.Click += new System.EventHandler(btnORS_Click);
			this.btnACK.Enabled = false;
			this.btnACK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnACK.Location = new System.Drawing.Point(599, 455);
			this.btnACK.Name = "btnACK";
			this.btnACK.Size = new System.Drawing.Size(152, 60);
			this.btnACK.TabIndex = 64;
			this.btnACK.Text = "Aceptar alarmas";
			this.btnACK.UseVisualStyleBackColor = true;
			this.btnACK.Click += new System.EventHandler(btnACK_Click);
			this.progressBar1.Location = new System.Drawing.Point(599, 396);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(152, 23);
			this.progressBar1.TabIndex = 66;
			this.lblRemainderSave.AutoSize = true;
			this.lblRemainderSave.Location = new System.Drawing.Point(355, 36);
			this.lblRemainderSave.Name = "lblRemainderSave";
			this.lblRemainderSave.Size = new System.Drawing.Size(223, 39);
			this.lblRemainderSave.TabIndex = 68;
			this.lblRemainderSave.Text = "Parámetros modificados, recuerde\r\nclickear \"Salvar cambios realizados\" antes de\r\ndesconectarse!";
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(270, 21);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(98, 13);
			this.label80.TabIndex = 69;
			this.label80.Text = "localChangesMade";
			this.tmrFlags.Enabled = true;
			this.tmrFlags.Interval = 50;
			this.tmrFlags.Tick += new System.EventHandler(tmrFlags_Tick);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(773, 673);
			base.Controls.Add(this.label80);
			base.Controls.Add(this.lblRemainderSave);
			base.Controls.Add(this.progressBar1);
			base.Controls.Add(this.btnORS);
			base.Controls.Add(this.btnACK);
			base.Controls.Add(this.btnReadConfigFile);
			base.Controls.Add(this.btnSaveConfigFile);
			base.Controls.Add(this.btnSaveEEPROM);
			base.Controls.Add(this.btnReadDefaults);
			base.Controls.Add(this.tabConfig);
			base.Controls.Add(this.buttonDisconnect);
			base.Controls.Add(this.buttonConnect);
			base.Controls.Add(this.buttonSettings);
			base.Controls.Add(this.btnReadEEPROM);
			base.Controls.Add(this.stsMain);
			base.Controls.Add(mnuMain);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MainMenuStrip = mnuMain;
			base.Name = "MagaConf";
			this.Text = "Maga Configuration";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MagaConf_FormClosing);
			base.Load += new System.EventHandler(MagaConf_Load);
			mnuMain.ResumeLayout(false);
			mnuMain.PerformLayout();
			this.stsMain.ResumeLayout(false);
			this.stsMain.PerformLayout();
			this.tabConfig.ResumeLayout(false);
			this.tabPageGenerales.ResumeLayout(false);
			this.tabPageGenerales.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudGralU2bps).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudGralU1bps).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudGralLOSLen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudGralMBAddress).EndInit();
			this.tabPageRPMs.ResumeLayout(false);
			this.tabPageRPMs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudMotTMaxSolenoide).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotSPDelay).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotSPRPM).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotPulsosPorVuelta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotDelaySobrevelocidad).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotRPMSobrevelocidad).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotDelayEncendido).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudMotRPMEncendido).EndInit();
			this.tabPageALDigital.ResumeLayout(false);
			this.tabPageALDigital.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudDigShutdownDelay).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudDigAlarmDelay).EndInit();
			this.tabPageAlAnalog.ResumeLayout(false);
			this.tabPageAlAnalog.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudAnaADCDown).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaADCUp).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaLowShutdownLevel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaLowAlarmLevel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaHighAlarmLevel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaHighShutdownLevel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaRangeDown).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaRangeUp).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaShutdownDelay).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnaAlarmDelay).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}

}
