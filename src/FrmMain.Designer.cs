using System.Drawing;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    partial class FrmMain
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
            MenuStrip mnuMain;
            ToolStripMenuItem mnuFile;
            ToolStripSeparator mnuFile_1;
            ToolStripSeparator mnuFile_2;
            this.mnuFileConnect = new ToolStripMenuItem();
            this.mnuFileDisConnect = new ToolStripMenuItem();
            this.mnuFileSettings = new ToolStripMenuItem();
            this.mnuFileExit = new ToolStripMenuItem();
            this.stsMain = new StatusStrip();
            this.stsComPort = new ToolStripStatusLabel();
            this.stsBaudRate = new ToolStripStatusLabel();
            this.stsState = new ToolStripStatusLabel();
            this.btnK1W16 = new Button();
            this.btnMaga = new Button();
            this.btnKjoy = new Button();
            this.btnNMEARSA = new Button();
            this.btnRPMv5 = new Button();
            this.btnVDCMon = new Button();
            mnuMain = new MenuStrip();
            mnuFile = new ToolStripMenuItem();
            mnuFile_1 = new ToolStripSeparator();
            mnuFile_2 = new ToolStripSeparator();
            mnuMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.ImageScalingSize = new Size(20, 20);
            mnuMain.Items.AddRange(new ToolStripItem[] { mnuFile });
            mnuMain.Location = new Point(0, 0);
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new Size(384, 24);
            mnuMain.TabIndex = 0;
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
            this.stsMain.Location = new Point(0, 177);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new Size(384, 24);
            this.stsMain.TabIndex = 1;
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
            this.stsState.Text = "Desconectado";
            this.stsState.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnK1W16
            // 
            this.btnK1W16.Location = new Point(12, 36);
            this.btnK1W16.Name = "btnK1W16";
            this.btnK1W16.Size = new Size(110, 50);
            this.btnK1W16.TabIndex = 2;
            this.btnK1W16.Text = "K1W16";
            this.btnK1W16.UseVisualStyleBackColor = true;
            this.btnK1W16.Click += new System.EventHandler(this.btnK1W16_Click);
            // 
            // btnMaga
            // 
            this.btnMaga.Location = new Point(137, 36);
            this.btnMaga.Name = "btnMaga";
            this.btnMaga.Size = new Size(110, 50);
            this.btnMaga.TabIndex = 3;
            this.btnMaga.Text = "Maga";
            this.btnMaga.UseVisualStyleBackColor = true;
            this.btnMaga.Click += new System.EventHandler(this.btnMaga_Click);
            // 
            // btnKjoy
            // 
            this.btnKjoy.Location = new Point(262, 36);
            this.btnKjoy.Name = "btnKjoy";
            this.btnKjoy.Size = new Size(110, 50);
            this.btnKjoy.TabIndex = 4;
            this.btnKjoy.Text = "Kjoy";
            this.btnKjoy.UseVisualStyleBackColor = true;
            this.btnKjoy.Click += new System.EventHandler(this.btnKjoy_Click);
            // 
            // btnNMEARSA
            // 
            this.btnNMEARSA.Location = new Point(12, 96);
            this.btnNMEARSA.Name = "btnNMEARSA";
            this.btnNMEARSA.Size = new Size(110, 50);
            this.btnNMEARSA.TabIndex = 5;
            this.btnNMEARSA.Text = "nMea RSA";
            this.btnNMEARSA.UseVisualStyleBackColor = true;
            this.btnNMEARSA.Click += new System.EventHandler(this.btnNMEARSA_Click);
            // 
            // btnRPMv5
            // 
            this.btnRPMv5.Location = new Point(137, 96);
            this.btnRPMv5.Name = "btnRPMv5";
            this.btnRPMv5.Size = new Size(110, 50);
            this.btnRPMv5.TabIndex = 6;
            this.btnRPMv5.Text = "RPMv5";
            this.btnRPMv5.UseVisualStyleBackColor = true;
            this.btnRPMv5.Click += new System.EventHandler(this.btnRPMv5_Click);
            // 
            // btnVDCMon
            // 
            this.btnVDCMon.Location = new Point(262, 96);
            this.btnVDCMon.Name = "btnVDCMon";
            this.btnVDCMon.Size = new Size(110, 50);
            this.btnVDCMon.TabIndex = 7;
            this.btnVDCMon.Text = "Vdc Monitor";
            this.btnVDCMon.UseVisualStyleBackColor = true;
            this.btnVDCMon.Click += new System.EventHandler(this.btnVDCMon_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 201);
            this.Controls.Add(this.btnVDCMon);
            this.Controls.Add(this.btnRPMv5);
            this.Controls.Add(this.btnNMEARSA);
            this.Controls.Add(this.btnKjoy);
            this.Controls.Add(this.btnMaga);
            this.Controls.Add(this.btnK1W16);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(mnuMain);
            this.MainMenuStrip = mnuMain;
            this.Name = "FrmMain";
            this.Text = "Configuración de placas Modbus";
            this.FormClosed += new FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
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
        private Button btnK1W16;
        private Button btnMaga;
        private Button btnKjoy;
        private Button btnNMEARSA;
        private Button btnRPMv5;
        private Button btnVDCMon;
    }
}
