/*
 * A Windows Forms window that configures and monitors a four-channel Vdc board over Modbus. Every
 * read and write goes through the owning FrmMain, using its current slave address. Connecting
 * enables the controls, loads the General tab and starts a timer; each tick polls live status for
 * the tab on show, while switching tabs or pressing a refresh button reloads that tab's settings
 * from holding registers. Each editable control raises ChangesHandler when it changes and writes
 * its own register when the user leaves or clicks it, and the loaders save and restore the change
 * flags so that values they fill in do not count as edits. Coils 5 to 8 acknowledge alarms, save
 * to memory, reread memory and restore defaults, and the memory image from register 100 on can be
 * backed up to or restored from an Intel HEX file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using JalmeZa.Properties;

namespace JalmeZa.Forms
{
   /// <summary>
   /// Depends on the FrmMain passed in. Its ConStatus is read as 0 for disconnected and 1 for
   /// connected, and its slaveAddress picks the device for every request made here.
   /// </summary>
   public class VDCMon : Form
    {
        /// <summary>
        /// Set by any edit and cleared on connect, on disconnect and when coil 6 is written
        /// successfully. Each timer tick copies it to lblRemainderSave's visibility, so the save
        /// reminder stays up until the changes are saved or the connection is dropped.
        /// </summary>
        private bool AbsoluteChangesMade = false;
        /// <summary>
        /// Gates the per-control write handlers. Any edit sets it, and the first handler that runs
        /// clears it and sends its value. Because every control shares this one flag, a handler
        /// writes whenever some edit is pending, and a second handler with no new edit sends
        /// nothing.
        /// </summary>
        private bool localChangesMade = false;
        /// <summary>
        /// Counted in 16-bit registers. 128 registers are the 256 bytes from EEPROM_START to
        /// EEPROM_END, and the backup walks them as 128 / 8 = 16 blocks.
        /// </summary>
        private const ushort sizeOfEEPROM = 128;
        /// <summary>
        /// Byte addresses of the memory image in the HEX file. Byte EEPROM_START is the low byte of
        /// register 100.
        /// </summary>
        private const int EEPROM_START = 0x1E000;
        private const int EEPROM_END = 0x1E0FF;
        /// <summary>
        /// Bytes per HEX data record, which is 8 registers per backup read.
        /// </summary>
        private const int EEPROM_BLOCK_SIZE = 16;
        /// <summary>
        /// Listed in the same order as the entries of cbGralSPSpeed, so a serial-speed index maps
        /// to a bit rate. For example, index 2 is 19200.
        /// </summary>
        public static int[] BaudRate = new int[] {
            4800,
            9600,
            19200,
            38400,
            57600,
            115200
        };
        /// <summary>
        /// Owns the connection. Every Modbus call, the connect and disconnect actions and the
        /// connection state come from here.
        /// </summary>
        public FrmMain frmMain;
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
        private ProgressBar progressBar1;
        private TabPage tabPageCanales;
        private NumericUpDown nudV3Delay;
        private NumericUpDown nudV3UB;
        private NumericUpDown nudV3UA;
        private NumericUpDown nudV2Delay;
        private NumericUpDown nudV2UB;
        private NumericUpDown nudV2UA;
        private NumericUpDown nudV1Delay;
        private NumericUpDown nudV1UB;
        private NumericUpDown nudV1UA;
        private NumericUpDown nudV0Delay;
        private Label label6;
        private Label lblV0Status;
        private Label lblV0;
        private Label label51;
        private Label label50;
        private Button btnMotRefresh;
        private Label label10;
        private Label label4;
        private Label label3;
        private NumericUpDown nudV0UB;
        private NumericUpDown nudV0UA;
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
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label lblRemainderSave;
        private Label label47;
        private ComboBox cbGralSPSpeed;
        private Label label44;
        private CheckBox cbV3;
        private CheckBox cbV2;
        private CheckBox cbV1;
        private CheckBox cbV0;
        private Label lblV3Status;
        private Label lblV3;
        private Label lblV2Status;
        private Label lblV2;
        private Label lblV1Status;
        private Label lblV1;
        private Label lblEC3;
        private Label lblEC2;
        private Label lblEC1;
        private Label lblEC0;
        private Label label9;
        private Label label5;
        private CheckBox cbAutoAck;
        private Label label2;
        private CheckBox cbBuzzEna;
        private Button btnAckAlarmas;
        /// <summary>
        /// Holds tmr, which is created with this container, so disposing components also disposes
        /// the timer.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first and only wires handlers. frmMain is set before Load
        /// fires, so VDCMon_Load can use it.
        /// </summary>
        public VDCMon(FrmMain _frmMain)
        {
            InitializeComponent();
            frmMain = _frmMain;
        }

        /// <summary>
        /// Starts in the disconnected look. If FrmMain is already connected, it runs the connect
        /// handler so the controls are enabled and polling starts at once.
        /// </summary>
        private void VDCMon_Load(object sender, EventArgs e)
        {
            tabConfig.Enabled = false;
            lblRemainderSave.Visible = false;
            localChangesMade = false;
            AbsoluteChangesMade = false;
            UpdateStatus();
            if (frmMain.ConStatus == 1)
            {
                MnuFileConnect_Click(null, null);
            }
        }

        /// <summary>
        /// Copies the dialog's values into the application settings only when the user presses OK,
        /// then refreshes the status strip. int.Parse and byte.Parse throw on text that is not a
        /// number in range, for example an address above 255. In that case the settings already
        /// assigned stay in memory and Save is not reached. The dialog is disposed on both the OK
        /// and the cancel path.
        /// </summary>
        private void MnuFileSettings_Click(object sender, EventArgs e)
        {
            FrmSettings frmSettings = new FrmSettings();
            if (frmSettings.ShowDialog(this) == DialogResult.OK) 
            {
                JalmeZa.Properties.Settings.Default.ComPort = frmSettings.cmbComPort.Text;
                JalmeZa.Properties.Settings.Default.Baudrate = int.Parse(frmSettings.cmbBaudrate.Text);
                JalmeZa.Properties.Settings.Default.Refresh = int.Parse(frmSettings.NumRefresh.Value.ToString());
                JalmeZa.Properties.Settings.Default.Address = byte.Parse(frmSettings.NumAddress.Value.ToString());
                JalmeZa.Properties.Settings.Default.AutoAddress = frmSettings.cbAutoAddress.Checked;
                JalmeZa.Properties.Settings.Default.IPAdd = frmSettings.tbIP.Text;
                JalmeZa.Properties.Settings.Default.IPPort = int.Parse(frmSettings.tbPort.Text);
                JalmeZa.Properties.Settings.Default.DefaultCommIP = frmSettings.rbMBTCP.Checked;
                JalmeZa.Properties.Settings.Default.Save();
                UpdateStatus();
            }
            frmSettings.Dispose();
        }

        /// <summary>
        /// Asks FrmMain to connect only when it reports 0. The rest runs only if the state is 1
        /// afterwards, so a failed connect leaves the form unchanged.
        /// </summary>
        private void MnuFileConnect_Click(object sender, EventArgs e)
        {
            AbsoluteChangesMade = false;
            if (frmMain.ConStatus == 0) frmMain.MnuFileConnect_Click(null, null);
            if (frmMain.ConStatus == 1)
            {
                stsState.Text = "Conectado";
                stsState.ForeColor = Color.DarkGreen;
                mnuFileConnect.Enabled = false;
                mnuFileSettings.Enabled = false;
                mnuFileDisConnect.Enabled = true;
                buttonConnect.Enabled = false;
                buttonSettings.Enabled = false;
                buttonDisconnect.Enabled = true;
                btnAckAlarmas.Enabled = true;
                btnReadEEPROM.Enabled = true;
                btnReadDefaults.Enabled = true;
                btnSaveEEPROM.Enabled = true;
                btnReadConfigFile.Enabled = true;
                btnSaveConfigFile.Enabled = true;
                tabConfig.Enabled = true;
                // Setting index 0 raises SelectedIndexChanged only when another tab was selected.
                // The explicit updateGeneralTab call below makes sure the General tab is loaded in
                // either case.
                tabConfig.SelectedIndex = 0;
                updateGeneralTab();
                // The poll period comes from the Refresh setting, in milliseconds. A Windows Forms
                // Timer throws when Interval is set below 1.
                tmr.Interval = JalmeZa.Properties.Settings.Default.Refresh;
                tmr.Start();
            }        
        }

        /// <summary>
        /// The default button is No, so pressing Enter keeps the window open. Yes disconnects
        /// through FrmMain and disposes the form; No sets Cancel so the close is dropped.
        /// </summary>
        private void VDCMon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(this, "Quiere salir del programa?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                frmMain.MnuFileDisConnect_Click(null, null);
                Dispose();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same confirmation as closing the window. On Yes it disconnects through FrmMain and
        /// disposes the form directly; on No nothing happens.
        /// </summary>
        private void MnuFileExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Quiere salir del programa?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                frmMain.MnuFileDisConnect_Click(null, null);
                Dispose();
            }
        }

        /// <summary>
        /// The timer is stopped before FrmMain disconnects, so no tick starts a read once the
        /// disconnect begins. The controls are switched back to the disconnected state after a 500
        /// ms pause.
        /// </summary>
        private async void MnuFileDisConnect_Click(object sender, EventArgs e)
        {
            tmr.Stop();
            frmMain.MnuFileDisConnect_Click(null, null);
            await Task.Delay(500);
            lblRemainderSave.Visible = false; 
            AbsoluteChangesMade = false;
            stsState.Text = "Desconectado";
            stsState.ForeColor = Color.DarkRed;
            mnuFileConnect.Enabled = true;
            mnuFileSettings.Enabled = true;
            mnuFileDisConnect.Enabled = false;
            buttonConnect.Enabled = true;
            buttonSettings.Enabled = true;
            buttonDisconnect.Enabled = false;
            btnReadEEPROM.Enabled = false;
            btnReadDefaults.Enabled = false;
            btnSaveEEPROM.Enabled = false;
            btnReadConfigFile.Enabled = false;
            btnSaveConfigFile.Enabled = false;
            tabConfig.Enabled = false;
            btnAckAlarmas.Enabled = false;
        }

        /// <summary>
        /// These five wrappers pass frmMain.slaveAddress, read fresh on each call. Callers here
        /// treat a null array from the reads, or false from the writes, as a failed request.
        /// </summary>
        private ushort[] SafeMBM_ReadHoldingRegisters(ushort baseAddress, ushort numRegisters)
        {
            return frmMain.SafeMBM_ReadHoldingRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }
        private ushort[] SafeMBM_ReadInputRegisters(ushort baseAddress, ushort numRegisters)
        {
            return frmMain.SafeMBM_ReadInputRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }
        private bool SafeMBM_WriteSingleCoil(ushort coilAddress, bool status)
        {
            return frmMain.SafeMBM_WriteSingleCoil(frmMain.slaveAddress, coilAddress, status);
        }
        private bool SafeMBM_WriteSingleRegister(ushort regAddress, ushort value)
        {
            return frmMain.SafeMBM_WriteSingleRegister(frmMain.slaveAddress, regAddress, value);  
        }
        private bool SafeMBM_WriteMultipleRegisters(ushort regAddress, ushort[] data)
        {
            return frmMain.SafeMBM_WriteMultipleRegisters(frmMain.slaveAddress, regAddress, data);
        }

        /// <summary>
        /// Wired to the change event of every editable control, and raised by changes made from
        /// code as well as by the user. That is why the tab loaders save the two flags before
        /// filling the controls and put them back afterwards.
        /// </summary>
        private void ChangesHandler(Object sender, EventArgs e) {
            AbsoluteChangesMade = true;
            localChangesMade = true;
        }

        /// <summary>
        /// Shows the IP address and port when Modbus TCP is the default, and otherwise the serial
        /// port and baud rate.
        /// </summary>
        private void UpdateStatus()
        {
            if (JalmeZa.Properties.Settings.Default.DefaultCommIP)
            {
                stsComPort.Text = "IP: " + JalmeZa.Properties.Settings.Default.IPAdd;
                stsBaudRate.Text = "Port: " + JalmeZa.Properties.Settings.Default.IPPort.ToString();
            }
            else
            {
                stsComPort.Text = "Port: " + JalmeZa.Properties.Settings.Default.ComPort;
                stsBaudRate.Text = "Baud Rate: " + JalmeZa.Properties.Settings.Default.Baudrate.ToString();
            }           
        }
        /// <summary>
        /// Runs every Refresh milliseconds while connected. Index 0 polls the General status
        /// registers and index 1 polls the channel input registers. Any other index is forced back
        /// to 0, which in turn reloads the General tab through SelectedIndexChanged.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            lblRemainderSave.Visible = AbsoluteChangesMade;
            switch (tabConfig.SelectedIndex)
            {
                case 0:
                    {
                        updateGeneralStatus();
                        break;
                    }
                case 1:
                    {
                        updateVdcStatus();
                        break;
                    }
                default:
                    {
                        tabConfig.SelectedIndex = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Also the click handler of both refresh buttons, and it is called with null arguments
        /// after the coil commands, so it is the single path that reloads the settings shown on the
        /// current tab.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabConfig.SelectedIndex)
            {
                case 0:
                    {
                        updateGeneralTab();
                        break;                        
                    }
                case 1:
                    {
                        updateVdcTab();
                        break;
                    }
            }           
        }
        /// <summary>
        /// Reads holding registers 11 to 14: serial-speed index, Modbus address, buzzer and
        /// auto-acknowledge. These are the same registers the General tab's write handlers use. A
        /// failed read leaves the controls and flags untouched.
        /// </summary>
        private void updateGeneralTab()
        {          
            bool actualLocalChangesMade = localChangesMade;
            bool actualAbsoluteChangesMade = AbsoluteChangesMade;
            //--------------------------------------------------------------------------
            ushort[] data = SafeMBM_ReadHoldingRegisters(11, 4);
            if (data == null) return;
            // The index maps through the combo box order; for example, 3 shows 38400. A value
            // outside 0..5 makes this assignment throw, and an address outside 1..247 does the
            // same in the next line, because the NumericUpDown range is 1 to 247.
            cbGralSPSpeed.SelectedIndex = data[0];
            nudGralMBAddress.Value = data[1];
            // Only exactly 1 checks the box; 0 or any other value clears it.
            cbBuzzEna.Checked = data[2].Equals((ushort)0x0001);
            cbAutoAck.Checked = data[3].Equals((ushort)0x0001);
            //--------------------------------------------------------------------------
            localChangesMade = actualLocalChangesMade;
            AbsoluteChangesMade = actualAbsoluteChangesMade;
        }
        /// <summary>
        /// Reads holding registers 0 to 7 and shows them after a 500 ms pause. If the read fails,
        /// the previous values stay.
        /// </summary>
        private async void updateGeneralStatus()
        {
            ushort[] sGral = SafeMBM_ReadHoldingRegisters(0, 8);
            if (sGral == null) return;
            await Task.Delay(500);
            // Shown in hex with no padding, so 26 shows as 0x1A. The six counters below are shown
            // in decimal, starting with register 2 in the box beside the bad-CRC label.
            Ind_SID.Text = "0x" + sGral[0].ToString("X");
            Ind_BID.Text = "0x" + sGral[1].ToString("X");
            cntrMB_CRCNOK.Text = sGral[2].ToString();
            cntrMB_PTS.Text = sGral[3].ToString();
            cntrMB_WA.Text = sGral[4].ToString();
            cntrMB_NMA.Text = sGral[5].ToString();
            cntrMB_IA.Text = sGral[6].ToString();
            cntrMB_OK.Text = sGral[7].ToString();
        }

        /// <summary>
        /// Writes the new Modbus address to register 12. The combo box writes the speed index to
        /// register 11. The label beside these controls says the board must be restarted for the
        /// change to apply.
        /// </summary>
        private void nudGralMBAddress_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(12, (ushort)(nudGralMBAddress.Value));
        }
        /// <summary>
        /// SelectionChangeCommitted fires only for a user choice, unlike SelectedIndexChanged, so a
        /// reload never reaches this write.
        /// </summary>
        private void cbGralSPSpeed_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort regAddress = 11;
            SafeMBM_WriteSingleRegister(regAddress, (ushort)(cbGralSPSpeed.SelectedIndex));
        }
        /// <summary>
        /// Register 13 gets 1 when checked and 0 when not. cbAutoAck below does the same with
        /// register 14.
        /// </summary>
        private async void cbBuzzEna_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(13, Convert.ToUInt16(cbBuzzEna.Checked));
            await Task.Delay(50);
        }
        private async void cbAutoAck_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(14, Convert.ToUInt16(cbAutoAck.Checked));
            await Task.Delay(50);
        }

        /// <summary>
        /// Reads 10 holding registers for each channel at base 100, 200, 300 and 400, with a 200 ms
        /// pause after each read. Offset 0 is the enable flag, offsets 5 and 6 hold the low
        /// threshold as a float, offsets 7 and 8 hold the high threshold, and offset 9 holds the
        /// alarm delay. All four reads are made before any null check, so one failed read leaves
        /// the whole tab unchanged.
        /// </summary>
        private async void updateVdcTab()
        {
            bool actualLocalChangesMade = localChangesMade;
            bool actualAbsoluteChangesMade = AbsoluteChangesMade;
            //--------------------------------------------------------------------------
            ushort[] dataV0 = SafeMBM_ReadHoldingRegisters(100, 10);
            await Task.Delay(200);
            ushort[] dataV1 = SafeMBM_ReadHoldingRegisters(200, 10);
            await Task.Delay(200);
            ushort[] dataV2 = SafeMBM_ReadHoldingRegisters(300, 10);
            await Task.Delay(200);
            ushort[] dataV3 = SafeMBM_ReadHoldingRegisters(400, 10);
            await Task.Delay(200);

            if (dataV0 == null) return;
            if (dataV1 == null) return;
            if (dataV2 == null) return;
            if (dataV3 == null) return;
            byte[] intToDecimal = new byte[4];

            cbV0.Checked = dataV0[0].Equals((ushort)0x0001);
            cbV1.Checked = dataV1[0].Equals((ushort)0x0001);
            cbV2.Checked = dataV2[0].Equals((ushort)0x0001);
            cbV3.Checked = dataV3[0].Equals((ushort)0x0001);

            // Each float spans two registers, low register first and each register low byte first.
            // For 24.0, which is 0x41C00000, the registers are 0x0000 then 0x41C0, the bytes
            // become 00 00 C0 41, and BitConverter.ToSingle on a little-endian host gives 24.0.
            // The value goes in through Text, using the float's default formatting.
            intToDecimal[0] = (Convert.ToByte((dataV0[5] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV0[5] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV0[6] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV0[6] >> 8)));
            nudV0UB.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV0[7] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV0[7] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV0[8] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV0[8] >> 8)));
            nudV0UA.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV1[5] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV1[5] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV1[6] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV1[6] >> 8)));
            nudV1UB.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV1[7] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV1[7] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV1[8] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV1[8] >> 8)));
            nudV1UA.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV2[5] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV2[5] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV2[6] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV2[6] >> 8)));
            nudV2UB.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV2[7] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV2[7] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV2[8] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV2[8] >> 8)));
            nudV2UA.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV3[5] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV3[5] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV3[6] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV3[6] >> 8)));
            nudV3UB.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((dataV3[7] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((dataV3[7] >> 8)));
            intToDecimal[2] = (Convert.ToByte((dataV3[8] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((dataV3[8] >> 8)));
            nudV3UA.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            // Raw register value. The designer limits these controls to 0..255, and assigning a
            // value outside that range throws.
            nudV0Delay.Value = dataV0[9];
            nudV1Delay.Value = dataV1[9];
            nudV2Delay.Value = dataV2[9];
            nudV3Delay.Value = dataV3[9];

            //--------------------------------------------------------------------------
            localChangesMade = actualLocalChangesMade;
            AbsoluteChangesMade = actualAbsoluteChangesMade;
        }
        /// <summary>
        /// Reads input registers 0 to 15, four per channel. For channel k, register 4k is the
        /// status code, 4k+1 the communication-error count, and 4k+2 with 4k+3 the voltage as a
        /// float in the same byte order as updateVdcTab. For example, channel 2 uses registers 8,
        /// 9, 10 and 11. A failed read leaves every label as it was.
        /// </summary>
        private async void updateVdcStatus()
        {
            //--------------------------------------------------------------------------
            ushort[] data = SafeMBM_ReadInputRegisters(0, 16);
            await Task.Delay(100);
            bool actualLocalChangesMade = localChangesMade;
            bool actualAbsoluteChangesMade = AbsoluteChangesMade;
            if (data == null) return;
            byte[] intToDecimal = new byte[4];

            lblEC0.Text = data[1].ToString();
            lblEC1.Text = data[5].ToString();
            lblEC2.Text = data[9].ToString();
            lblEC3.Text = data[13].ToString();

            intToDecimal[0] = (Convert.ToByte((data[2] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((data[2] >> 8)));
            intToDecimal[2] = (Convert.ToByte((data[3] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((data[3] >> 8)));
            lblV0.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((data[6] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((data[6] >> 8)));
            intToDecimal[2] = (Convert.ToByte((data[7] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((data[7] >> 8)));
            lblV1.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((data[10] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((data[10] >> 8)));
            intToDecimal[2] = (Convert.ToByte((data[11] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((data[11] >> 8)));
            lblV2.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            intToDecimal[0] = (Convert.ToByte((data[14] & 0xFF)));
            intToDecimal[1] = (Convert.ToByte((data[14] >> 8)));
            intToDecimal[2] = (Convert.ToByte((data[15] & 0xFF)));
            intToDecimal[3] = (Convert.ToByte((data[15] >> 8)));
            lblV3.Text = BitConverter.ToSingle(intToDecimal, 0).ToString();

            // Status codes 0 to 6 map to Normal, the under-voltage, over-voltage and E.C. alarms,
            // and their acknowledged forms, each with its own color. Any other code is shown as
            // Normal. The same mapping is repeated below for data[4], data[8] and data[12].
            switch (data[0])
            {
                case 0: {
                    lblV0Status.Text = "Normal";
                    lblV0Status.ForeColor = Color.Black;
                    break;
                        }
                case 1: {
                    lblV0Status.Text = "Alarma U.V.";
                    lblV0Status.ForeColor = Color.Yellow;
                    break;
                        }
                case 2: {
                    lblV0Status.Text = "Alarma O.V.";
                    lblV0Status.ForeColor = Color.Red;
                    break;
                        }
                case 3: {
                    lblV0Status.Text = "Alarma U.V. ACK";
                    lblV0Status.ForeColor = Color.DarkOrange;
                    break;
                        }
                case 4: {
                    lblV0Status.Text = "Alarma O.V. ACK";
                    lblV0Status.ForeColor = Color.DarkRed;
                    break;
                        }
                case 5: {
                    lblV0Status.Text = "Alarma E.C.";
                    lblV0Status.ForeColor = Color.Blue;
                    break;
                        }
                case 6: {                   
                    lblV0Status.Text = "Alarma E.C. ACK";
                    lblV0Status.ForeColor = Color.DarkBlue;
                    break;
                        }
                default: {
                    lblV0Status.Text = "Normal";
                    lblV0Status.ForeColor = Color.Black;
                    break;
                        }
            }

            switch (data[4])
            {
                case 0: {
                    lblV1Status.Text = "Normal";
                    lblV1Status.ForeColor = Color.Black;
                    break;
                        }
                case 1: {                   
                    lblV1Status.Text = "Alarma U.V.";
                    lblV1Status.ForeColor = Color.Yellow;
                    break;
                        }
                case 2: {                
                    lblV1Status.Text = "Alarma O.V.";
                    lblV1Status.ForeColor = Color.Red;
                    break;
                        }
                case 3: {                   
                    lblV1Status.Text = "Alarma U.V. ACK";
                    lblV1Status.ForeColor = Color.DarkOrange;
                    break;
                        }
                case 4: {                
                    lblV1Status.Text = "Alarma O.V. ACK";
                    lblV1Status.ForeColor = Color.DarkRed;
                    break;
                        }
                case 5: {                 
                    lblV1Status.Text = "Alarma E.C.";
                    lblV1Status.ForeColor = Color.Blue;
                    break;
                        }
                case 6: {                  
                    lblV1Status.Text = "Alarma E.C. ACK";
                    lblV1Status.ForeColor = Color.DarkBlue;
                    break;
                        }
                default: {                    
                    lblV1Status.Text = "Normal";
                    lblV1Status.ForeColor = Color.Black;
                    break;
                        }
            }

            switch (data[8])
            {
                case 0: {                   
                    lblV2Status.Text = "Normal";
                    lblV2Status.ForeColor = Color.Black;
                    break;
                        }
                case 1: { 
                    lblV2Status.Text = "Alarma U.V.";
                    lblV2Status.ForeColor = Color.Yellow;
                    break;
                        }
                case 2: {                    
                    lblV2Status.Text = "Alarma O.V.";
                    lblV2Status.ForeColor = Color.Red;
                    break;
                        }
                case 3: {                   
                    lblV2Status.Text = "Alarma U.V. ACK";
                    lblV2Status.ForeColor = Color.DarkOrange;
                    break;
                        }
                case 4: {                   
                    lblV2Status.Text = "Alarma O.V. ACK";
                    lblV2Status.ForeColor = Color.DarkRed;
                    break;
                        }
                case 5: {                  
                    lblV2Status.Text = "Alarma E.C.";
                    lblV2Status.ForeColor = Color.Blue;
                    break;
                        }
                case 6: {                    
                    lblV2Status.Text = "Alarma E.C. ACK";
                    lblV2Status.ForeColor = Color.DarkBlue;
                    break;
                        }
                default: {                   
                    lblV2Status.Text = "Normal";
                    lblV2Status.ForeColor = Color.Black;
                    break;
                        }
            }

            switch (data[12])
            {
                case 0: {                    
                    lblV3Status.Text = "Normal";
                    lblV3Status.ForeColor = Color.Black;
                    break;
                        }
                case 1: {
                    lblV3Status.Text = "Alarma U.V.";
                    lblV3Status.ForeColor = Color.Yellow;
                    break;
                        }
                case 2: {                   
                    lblV3Status.Text = "Alarma O.V.";
                    lblV3Status.ForeColor = Color.Red;
                    break;
                        }
                case 3: {                   
                    lblV3Status.Text = "Alarma U.V. ACK";
                    lblV3Status.ForeColor = Color.DarkOrange;
                    break;
                        }
                case 4: {                 
                    lblV3Status.Text = "Alarma O.V. ACK";
                    lblV3Status.ForeColor = Color.DarkRed;
                    break;
                        }
                case 5: {                   
                    lblV3Status.Text = "Alarma E.C.";
                    lblV3Status.ForeColor = Color.Blue;
                    break;
                        }
                case 6: {                  
                    lblV3Status.Text = "Alarma E.C. ACK";
                    lblV3Status.ForeColor = Color.DarkBlue;
                    break;
                        }
                default: {
                    lblV3Status.Text = "Normal";
                    lblV3Status.ForeColor = Color.Black;
                    break;
                        }
            }
            //--------------------------------------------------------------------------
            localChangesMade = actualLocalChangesMade;
            AbsoluteChangesMade = actualAbsoluteChangesMade;
        }

        /// <summary>
        /// Writes coil 8, which the button labels as restoring the default configuration, then
        /// reloads the current tab after 50 ms. An exception from the write returns before the
        /// reload. The bool result is not checked.
        /// </summary>
        private async void btnReadDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                SafeMBM_WriteSingleCoil(8, true);
            }
            catch { return; }
            await Task.Delay(50);
            tabConfig_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Same pattern with coil 7, which the button labels as rereading the configuration from
        /// memory. btnReadConfigFile_Click also calls it after a restore.
        /// </summary>
        private async void btnReadEEPROM_Click(object sender, EventArgs e)
        {
            try
            {
                SafeMBM_WriteSingleCoil(7, true);
            }
            catch { return; }
            await Task.Delay(50);
            tabConfig_SelectedIndexChanged(null, null);
        }
        private async void btnSaveEEPROM_Click(object sender, EventArgs e)
        {
            try
            {
                lblRemainderSave.Visible = false;
                // The reminder is cleared before coil 6 (save to memory) is written. It comes
                // back if the write does not reach the board.
                AbsoluteChangesMade = false;
                if (!SafeMBM_WriteSingleCoil(6, true)) AbsoluteChangesMade = true;
                await Task.Delay(50);
            }
            catch { return; }
            await Task.Delay(1500);
        }

        /// <summary>
        /// Restores the memory image from an Intel HEX file. Polling stops for the whole restore,
        /// and each data record inside EEPROM_START..EEPROM_END is written as holding registers
        /// from 100 on, with 50 ms between records. Records outside that range only advance the
        /// progress bar.
        /// </summary>
        private async void btnReadConfigFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                string EEPROMFileContent = "";
                openFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    tmr.Stop();
                    Stream fileStream = openFileDialog.OpenFile();
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        EEPROMFileContent = reader.ReadToEnd();
                    }
                    fileStream.Close();
                    StringReader strReader = new StringReader(EEPROMFileContent);
                    // The split is used only to size the progress bar. Parsing reads the same text
                    // line by line through strReader, which also drops the carriage return of CRLF
                    // lines.
                    string[] lines = EEPROMFileContent.Split('\n');
                    int numberOfLines = lines.Length;
                    // Stays 0 until a type-4 record appears. Data records before one fall below
                    // 0x10000, outside the accepted range, so they are skipped.
                    byte upperAddress = 0;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = numberOfLines;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;
                    while (true)
                    {
                        int count = 0;
                        string strLine = strReader.ReadLine();
                        if (strLine == null)
                        {
                            break;
                        }
                        // Removing the colon leaves the raw record bytes: length, address high
                        // byte, address low byte, type, data, checksum. The checksum is not
                        // verified. A line that is not hex digits, or shorter than its header and
                        // the data its length byte gives, is reported and passed over.
                        strLine = strLine.Replace(":", "");
                        byte[] line;
                        try
                        {
                            line = HexStringToByteArray(strLine);
                            // Also catches an empty line, because line[0] on an empty array throws
                            // inside the try. The check needs the length byte's data plus the four
                            // header bytes, and does not require the checksum byte.
                            if (line.Length < line[0] + 4) throw new FormatException();
                        }
                        catch
                        {
                            MessageBox.Show(this, "Error en el archivo HEX!", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            progressBar1.PerformStep();
                            continue;
                        }
                        if (line[3] == 1)
                        { //Codigo de fin de archivo
                            progressBar1.PerformStep();
                            break;
                        }
                        if (line[3] == 4)
                        { //Codigo para guardar los primeros 4 digitos de la direccion (vienen antes)
                            upperAddress = line[5];
                            progressBar1.PerformStep();
                        }
                        else
                        {
                            // With upperAddress 1 and offset bytes E0 10, Address is 0x1E010, so
                            // MBBaseAddress is 100 + 0x10 / 2 = 108.
                            int Address = (upperAddress << 16) + (line[1] << 8) + (line[2]);
                            // Each register holds two bytes, so the device register is 100 plus
                            // half the byte offset inside EEPROM_START..EEPROM_END.
                            ushort MBBaseAddress = (ushort)(100 + (Address - EEPROM_START) / 2);
                            byte dataLength = line[0];
                            // A 16-byte record at 0x1E0F0 ends exactly at 0x1E0FF and is written.
                            // The same record at 0x1E0F8 would end at 0x1E107 and is skipped
                            // without a message.
                            if (Address >= EEPROM_START && Address + dataLength - 1 <= EEPROM_END)
                            {
                                byte[] data = new byte[dataLength];
                                try
                                {
                                    for (int i = 0; i < dataLength; i++)
                                    {
                                        // A record shorter than its length byte was passed over
                                        // above.
                                        data[i] = line[4 + (i)];
                                        count++;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show(this, "Error en el archivo HEX!", "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    progressBar1.PerformStep();
                                    continue;
                                }

                                // An odd trailing byte is dropped, because only dataLength / 2
                                // registers are filled. BlockCopy keeps memory order, so on a
                                // little-endian host byte 2n becomes the low byte of register n,
                                // which matches the order used by the backup.
                                ushort[] udata = new ushort[dataLength / 2];
                                Buffer.BlockCopy(data, 0, udata, 0, udata.Length * 2);

                                // The write result is not checked, so a failed record is passed
                                // over without a message.
                                SafeMBM_WriteMultipleRegisters(MBBaseAddress, udata);
                                await Task.Delay(50);
                            }
                            progressBar1.PerformStep();
                        }
                    }
                    // btnReadEEPROM_Click writes coil 7 and returns at its 50 ms await. The reload
                    // on the next line therefore runs at once, and that handler reloads the tab
                    // again when its pause ends.
                    btnReadEEPROM_Click(null, null);
                    tabConfig_SelectedIndexChanged(null, null);
                    tmr.Start();
                }
            }
        }
        /// <summary>
        /// Backs up registers 100 to 227 to an Intel HEX file, with polling stopped during the
        /// backup. The data lines are built by ByteArrayToIntelHexString, and the first and last
        /// records are written as fixed text.
        /// </summary>
        private async void btnSaveConfigHEXFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;
                // Writes a type-4 record with upper address 0x0001. It is followed by 16 data
                // records at offsets 0xE000 to 0xE0F0, and the file ends with a type-1 record.
                if (saveFileDialog.ShowDialog() == DialogResult.OK
                    && saveFileDialog.FileName != "")
                {
                    tmr.Stop();
                    progressBar1.Minimum = 1;
                    // 128 / 8 = 16 steps, one per block of 8 registers.
                    progressBar1.Maximum = sizeOfEEPROM / 8;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;
                    byte[] bData = new byte[EEPROM_BLOCK_SIZE];
                    FileStream fs = (FileStream)saveFileDialog.OpenFile();
                    // Empties the stream, so the file holds only what is written below.
                    fs.SetLength(0);
                    AddText(fs, ":020000040001F9\r\n");
                    for (int i = 0; i < sizeOfEEPROM / 8; i++)
                    {
                        // Block i covers registers 100 + 8i and file bytes EEPROM_START + 16i. For
                        // example, i = 3 reads registers 124 to 131 and writes the record for
                        // 0x1E030, which a restore maps back to register 100 + 0x30 / 2 = 124.
                        ushort BaseAddress = (ushort)(100 + i * 8);
                        // Registers 100 + i*8, 8 per read. If a read fails and returns null,
                        // the user is told and the file keeps only the blocks read so far.
                        ushort[] data = SafeMBM_ReadHoldingRegisters(BaseAddress, 8);
                        if (data == null)
                        {
                            MessageBox.Show(this, "Error al leer la placa! El respaldo quedó incompleto.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        // Copies the 8 registers into 16 bytes in memory order: register n's low
                        // byte at 2n and its high byte at 2n+1 on a little-endian host.
                        Buffer.BlockCopy(data, 0, bData, 0, EEPROM_BLOCK_SIZE);
                        AddText(fs, ByteArrayToIntelHexString(EEPROM_START + (i * EEPROM_BLOCK_SIZE), bData));
                        progressBar1.PerformStep();
                        await Task.Delay(50);
                    }
                    // The end-of-file record is written even after a failed read, so a partial
                    // backup is still a complete HEX file.
                    AddText(fs, ":00000001FF\r\n");
                    fs.Close();
                    tmr.Start();
                }
            }
        }
        /// <summary>
        /// Writes the text as ASCII bytes at the stream's current position.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            byte[] info = Encoding.ASCII.GetBytes(value);
            fs.Write(info, 0, info.Length);
        }
        /// <summary>
        /// Converts each pair of hex digits to one byte; for example, "10E0" gives 0x10, 0xE0. An
        /// odd trailing character is ignored, and a pair that is not hex makes Convert.ToByte throw
        /// FormatException, which the restore loop catches.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            byte[] arr = new byte[hex.Length / 2];
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return arr;
        }
        /// <summary>
        /// Builds a type-00 Intel HEX data record. Only the low 16 bits of Address go into the
        /// line, so the upper part must come from an earlier type-4 record. The checksum is the
        /// two's complement of the byte sum of the length, the two address bytes, the type and the
        /// data. For example, 16 bytes at 0x1E000 give ":10E00000", 32 data digits, the checksum
        /// and CRLF. A null array gives null.
        /// </summary>
        public static string ByteArrayToIntelHexString(int Address, byte[] ba)
        {
            if (ba == null)
                return null;

            StringBuilder hexToIntel = new StringBuilder(11 + (ba.Length * 2));
            // On a little-endian host, bytes[0] and bytes[1] are the low and high bytes of the
            // 16-bit offset. The sum is the same in either order.
            byte[] bytes = BitConverter.GetBytes(Address);
            int checksum = (bytes[0] + bytes[1]) & 0xFF;
            checksum = (checksum + ba.Length) & 0xFF;

            hexToIntel.Append(":");
            hexToIntel.AppendFormat("{0:X2}", ba.Length);
            hexToIntel.AppendFormat("{0:X4}", (Address & 0xFFFF));
            hexToIntel.Append("00");
            foreach (byte b in ba)
            {
                hexToIntel.AppendFormat("{0:X2}", b);
                checksum = (checksum + b) & 0xFF;
            }
            // (0x100 - sum) & 0xFF; for example, a sum of 0x07 gives 0xF9, the same checksum as
            // the fixed type-4 record.
            hexToIntel.AppendFormat("{0:X2}", ((((0xFF - checksum) + 1) & 0xFF)));
            hexToIntel.Append("\r\n");
            return hexToIntel.ToString();
        }

        /// <summary>
        /// Writes the channel's enable flag to its base register, 100 here, as 1 or 0. cbV1, cbV2
        /// and cbV3 do the same at 200, 300 and 400.
        /// </summary>
        private async void cbV0_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(100, Convert.ToUInt16(cbV0.Checked));
            await Task.Delay(50);
        }
        /// <summary>
        /// Splits the float into two registers, low 16 bits first. For 24.0 the registers are
        /// 0x0000 and 0x41C0. The high threshold goes to base + 7 and the low threshold (UB) to
        /// base + 5, matching the offsets updateVdcTab reads.
        /// </summary>
        private async void nudV0UA_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV0UA.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(107, bTu);
            await Task.Delay(50);
        }
        private async void nudV0UB_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV0UB.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(105, bTu);
            await Task.Delay(50);
        }
        /// <summary>
        /// Writes the alarm delay to base + 9, here 109. The cast drops any fraction, and the
        /// control has no decimal places.
        /// </summary>
        private async void nudV0Delay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(109, (ushort)(nudV0Delay.Value));
            await Task.Delay(50);
        }

        private async void cbV1_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(200, Convert.ToUInt16(cbV1.Checked));
            await Task.Delay(50);
        }
        private async void nudV1UA_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV1UA.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(207, bTu);
            await Task.Delay(50);
        }
        private async void nudV1UB_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV1UB.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(205, bTu);
            await Task.Delay(50);
        }
        private async void nudV1Delay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(209, (ushort)(nudV1Delay.Value));
            await Task.Delay(50);
        }

        private async void cbV2_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(300, Convert.ToUInt16(cbV2.Checked));
            await Task.Delay(50);
        }
        private async void nudV2UA_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV2UA.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(307, bTu);
            await Task.Delay(50);
        }
        private async void nudV2UB_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV2UB.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(305, bTu);
            await Task.Delay(50);
        }
        private async void nudV2Delay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(309, (ushort)(nudV2Delay.Value));
            await Task.Delay(50);
        }

        private async void cbV3_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(400, Convert.ToUInt16(cbV3.Checked));
            await Task.Delay(50);
        }
        private async void nudV3UA_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV3UA.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(407, bTu);
            await Task.Delay(50);
        }
        private async void nudV3UB_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] fTb = BitConverter.GetBytes(Convert.ToSingle(nudV3UB.Value));
            ushort[] bTu = new ushort[2];
            bTu[0] = (ushort)(fTb[0] + (fTb[1] << 8));
            bTu[1] = (ushort)(fTb[2] + (fTb[3] << 8));
            SafeMBM_WriteMultipleRegisters(405, bTu);
            await Task.Delay(50);
        }
        private async void nudV3Delay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(409, (ushort)(nudV3Delay.Value));
            await Task.Delay(50);
        }

        /// <summary>
        /// Writes coil 5 to acknowledge alarms. Exceptions are swallowed, and the bool result is
        /// not checked.
        /// </summary>
        private void btnAckAlarmas_Click(object sender, EventArgs e)
        {
            try
            {
                SafeMBM_WriteSingleCoil(5, true);
            }
            catch { }
        }

        /// <summary>
        /// Disposing components also disposes tmr, which was created in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Each editable control gets two handlers: its
        /// change event goes to ChangesHandler, and its Leave or Click event goes to the matching
        /// write handler. Both refresh buttons share tabConfig_SelectedIndexChanged. The threshold
        /// controls allow 0 to 60 with one decimal place, and the delays allow 0 to 255. The
        /// decimal with scale word 65536 on nudV0UA means scale 1, so 300 becomes 30.0, the same
        /// default as the other high thresholds.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            MenuStrip mnuMain;
            ToolStripMenuItem mnuFile;
            ToolStripSeparator mnuFile_1, mnuFile_2;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VDCMon));
            mnuFileConnect = new ToolStripMenuItem();
            mnuFileDisConnect = new ToolStripMenuItem();
            mnuFileSettings = new ToolStripMenuItem();
            mnuFileExit = new ToolStripMenuItem();
            stsMain = new StatusStrip();
            stsComPort = new ToolStripStatusLabel();
            stsBaudRate = new ToolStripStatusLabel();
            stsState = new ToolStripStatusLabel();
            tmr = new Timer(components);
            btnReadEEPROM = new Button();
            buttonSettings = new Button();
            buttonConnect = new Button();
            buttonDisconnect = new Button();
            btnReadDefaults = new Button();
            btnSaveEEPROM = new Button();
            btnRefresh = new Button();
            btnSaveConfigFile = new Button();
            btnReadConfigFile = new Button();
            progressBar1 = new ProgressBar();
            tabPageCanales = new TabPage();
            lblEC3 = new Label();
            lblEC2 = new Label();
            lblEC1 = new Label();
            lblEC0 = new Label();
            label9 = new Label();
            lblV3Status = new Label();
            lblV3 = new Label();
            lblV2Status = new Label();
            lblV2 = new Label();
            lblV1Status = new Label();
            lblV1 = new Label();
            cbV3 = new CheckBox();
            cbV2 = new CheckBox();
            cbV1 = new CheckBox();
            cbV0 = new CheckBox();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            nudV3Delay = new NumericUpDown();
            nudV3UB = new NumericUpDown();
            nudV3UA = new NumericUpDown();
            nudV2Delay = new NumericUpDown();
            nudV2UB = new NumericUpDown();
            nudV2UA = new NumericUpDown();
            nudV1Delay = new NumericUpDown();
            nudV1UB = new NumericUpDown();
            nudV1UA = new NumericUpDown();
            nudV0Delay = new NumericUpDown();
            label6 = new Label();
            lblV0Status = new Label();
            lblV0 = new Label();
            label51 = new Label();
            label50 = new Label();
            btnMotRefresh = new Button();
            label10 = new Label();
            label4 = new Label();
            label3 = new Label();
            nudV0UB = new NumericUpDown();
            nudV0UA = new NumericUpDown();
            tabPageGenerales = new TabPage();
            label47 = new Label();
            cbGralSPSpeed = new ComboBox();
            label44 = new Label();
            Lbl_BID = new Label();
            Lbl_SID = new Label();
            Ind_BID = new Label();
            Ind_SID = new Label();
            label65 = new Label();
            label66 = new Label();
            label67 = new Label();
            label72 = new Label();
            label73 = new Label();
            label74 = new Label();
            cntrMB_OK = new TextBox();
            cntrMB_IA = new TextBox();
            cntrMB_NMA = new TextBox();
            cntrMB_WA = new TextBox();
            cntrMB_PTS = new TextBox();
            cntrMB_CRCNOK = new TextBox();
            btnGralRefresh = new Button();
            label1 = new Label();
            nudGralMBAddress = new NumericUpDown();
            tabConfig = new TabControl();
            lblRemainderSave = new Label();
            cbBuzzEna = new CheckBox();
            label2 = new Label();
            label5 = new Label();
            cbAutoAck = new CheckBox();
            btnAckAlarmas = new Button();
            mnuMain = new MenuStrip();
            mnuFile = new ToolStripMenuItem();
            mnuFile_1 = new ToolStripSeparator();
            mnuFile_2 = new ToolStripSeparator();
            mnuMain.SuspendLayout();
            stsMain.SuspendLayout();
            tabPageCanales.SuspendLayout();
            ((ISupportInitialize)nudV3Delay).BeginInit();
            ((ISupportInitialize)nudV3UB).BeginInit();
            ((ISupportInitialize)nudV3UA).BeginInit();
            ((ISupportInitialize)nudV2Delay).BeginInit();
            ((ISupportInitialize)nudV2UB).BeginInit();
            ((ISupportInitialize)nudV2UA).BeginInit();
            ((ISupportInitialize)nudV1Delay).BeginInit();
            ((ISupportInitialize)nudV1UB).BeginInit();
            ((ISupportInitialize)nudV1UA).BeginInit();
            ((ISupportInitialize)nudV0Delay).BeginInit();
            ((ISupportInitialize)nudV0UB).BeginInit();
            ((ISupportInitialize)nudV0UA).BeginInit();
            tabPageGenerales.SuspendLayout();
            ((ISupportInitialize)nudGralMBAddress).BeginInit();
            tabConfig.SuspendLayout();
            SuspendLayout();
            // mnuMain
            mnuMain.ImageScalingSize = new Size(20, 20);
            mnuMain.Items.AddRange(new ToolStripItem[] { mnuFile });
            mnuMain.Location = new Point(0, 0);
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new Size(904, 24);
            mnuMain.TabIndex = 2;
            mnuMain.Text = "menuStrip1";
            // mnuFile
            mnuFile.DropDownItems.AddRange(new ToolStripItem[] { mnuFileConnect, mnuFileDisConnect, mnuFile_1, mnuFileSettings, mnuFile_2, mnuFileExit });
            mnuFile.Name = "mnuFile";
            mnuFile.Size = new Size(37, 20);
            mnuFile.Text = "File";
            // mnuFileConnect
            mnuFileConnect.Name = "mnuFileConnect";
            mnuFileConnect.ShortcutKeys = Keys.Control | Keys.Shift | Keys.C;
            mnuFileConnect.Size = new Size(213, 22);
            mnuFileConnect.Text = "Conectar";
            mnuFileConnect.Click += new EventHandler(MnuFileConnect_Click);
            // mnuFileDisConnect
            mnuFileDisConnect.Enabled = false;
            mnuFileDisConnect.Name = "mnuFileDisConnect";
            mnuFileDisConnect.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D;
            mnuFileDisConnect.Size = new Size(213, 22);
            mnuFileDisConnect.Text = "Desconectar";
            mnuFileDisConnect.Click += new EventHandler(MnuFileDisConnect_Click);
            // mnuFile_1
            mnuFile_1.Name = "mnuFile_1";
            mnuFile_1.Size = new Size(210, 6);
            // mnuFileSettings
            mnuFileSettings.Name = "mnuFileSettings";
            mnuFileSettings.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
            mnuFileSettings.Size = new Size(213, 22);
            mnuFileSettings.Text = "Ajustes";
            mnuFileSettings.Click += new EventHandler(MnuFileSettings_Click);
            // mnuFile_2
            mnuFile_2.Name = "mnuFile_2";
            mnuFile_2.Size = new Size(210, 6);
            // mnuFileExit
            mnuFileExit.Name = "mnuFileExit";
            mnuFileExit.ShortcutKeys = Keys.Alt | Keys.F4;
            mnuFileExit.Size = new Size(213, 22);
            mnuFileExit.Text = "Exit";
            mnuFileExit.Click += new EventHandler(MnuFileExit_Click);
            // stsMain
            stsMain.ImageScalingSize = new Size(20, 20);
            stsMain.Items.AddRange(new ToolStripItem[] { stsComPort, stsBaudRate, stsState });
            stsMain.Location = new Point(0, 649);
            stsMain.Name = "stsMain";
            stsMain.Size = new Size(904, 24);
            stsMain.TabIndex = 3;
            stsMain.Text = "statusStrip1";
            // stsComPort
            stsComPort.BorderSides = ToolStripStatusLabelBorderSides.All;
            stsComPort.BorderStyle = Border3DStyle.SunkenOuter;
            stsComPort.Name = "stsComPort";
            stsComPort.Size = new Size(45, 19);
            stsComPort.Text = "COMx";
            stsComPort.TextAlign = ContentAlignment.MiddleLeft;
            // stsBaudRate
            stsBaudRate.BorderSides = ToolStripStatusLabelBorderSides.All;
            stsBaudRate.BorderStyle = Border3DStyle.SunkenOuter;
            stsBaudRate.Name = "stsBaudRate";
            stsBaudRate.Size = new Size(35, 19);
            stsBaudRate.Text = "4800";
            stsBaudRate.TextAlign = ContentAlignment.MiddleLeft;
            // stsState
            stsState.BorderSides = ToolStripStatusLabelBorderSides.All;
            stsState.BorderStyle = Border3DStyle.SunkenOuter;
            stsState.ForeColor = Color.DarkRed;
            stsState.ImageScaling = ToolStripItemImageScaling.None;
            stsState.Name = "stsState";
            stsState.Size = new Size(83, 19);
            stsState.Text = "Disconnected";
            stsState.TextAlign = ContentAlignment.MiddleLeft;
            // tmr
            tmr.Interval = 1000;
            tmr.Tick += new EventHandler(tmr_Tick);
            // btnReadEEPROM
            btnReadEEPROM.Enabled = false;
            btnReadEEPROM.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnReadEEPROM.Location = new Point(688, 117);
            btnReadEEPROM.Name = "btnReadEEPROM";
            btnReadEEPROM.Size = new Size(152, 60);
            btnReadEEPROM.TabIndex = 7;
            btnReadEEPROM.Text = "Volver a leer config. de memoria";
            btnReadEEPROM.UseVisualStyleBackColor = true;
            btnReadEEPROM.Click += new EventHandler(btnReadEEPROM_Click);
            // buttonSettings
            buttonSettings.Location = new Point(22, 36);
            buttonSettings.Name = "buttonSettings";
            buttonSettings.Size = new Size(70, 37);
            buttonSettings.TabIndex = 55;
            buttonSettings.Text = "Aj. puerto COM";
            buttonSettings.UseVisualStyleBackColor = true;
            buttonSettings.Click += new EventHandler(MnuFileSettings_Click);
            // buttonConnect
            buttonConnect.Location = new Point(100, 36);
            buttonConnect.Name = "buttonConnect";
            buttonConnect.Size = new Size(70, 37);
            buttonConnect.TabIndex = 56;
            buttonConnect.Text = "Conectar";
            buttonConnect.UseVisualStyleBackColor = true;
            buttonConnect.Click += new EventHandler(MnuFileConnect_Click);
            // buttonDisconnect
            buttonDisconnect.Enabled = false;
            buttonDisconnect.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonDisconnect.Location = new Point(178, 36);
            buttonDisconnect.Name = "buttonDisconnect";
            buttonDisconnect.Size = new Size(70, 37);
            buttonDisconnect.TabIndex = 57;
            buttonDisconnect.Text = "Desconect.";
            buttonDisconnect.UseVisualStyleBackColor = true;
            buttonDisconnect.Click += new EventHandler(MnuFileDisConnect_Click);
            // btnReadDefaults
            btnReadDefaults.Enabled = false;
            btnReadDefaults.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnReadDefaults.Location = new Point(688, 51);
            btnReadDefaults.Name = "btnReadDefaults";
            btnReadDefaults.Size = new Size(152, 60);
            btnReadDefaults.TabIndex = 60;
            btnReadDefaults.Text = "Reestablecer config. por defecto";
            btnReadDefaults.UseVisualStyleBackColor = true;
            btnReadDefaults.Click += new EventHandler(btnReadDefaults_Click);
            // btnSaveEEPROM
            btnSaveEEPROM.Enabled = false;
            btnSaveEEPROM.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSaveEEPROM.Location = new Point(688, 183);
            btnSaveEEPROM.Name = "btnSaveEEPROM";
            btnSaveEEPROM.Size = new Size(152, 60);
            btnSaveEEPROM.TabIndex = 61;
            btnSaveEEPROM.Text = "Salvar cambios realizados";
            btnSaveEEPROM.UseVisualStyleBackColor = true;
            btnSaveEEPROM.Click += new EventHandler(btnSaveEEPROM_Click);
            // btnRefresh
            btnRefresh.Location = new Point(517, 3);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(32, 32);
            btnRefresh.TabIndex = 62;
            btnRefresh.UseVisualStyleBackColor = true;
            // btnSaveConfigFile
            btnSaveConfigFile.Enabled = false;
            btnSaveConfigFile.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSaveConfigFile.Location = new Point(688, 264);
            btnSaveConfigFile.Name = "btnSaveConfigFile";
            btnSaveConfigFile.Size = new Size(152, 60);
            btnSaveConfigFile.TabIndex = 62;
            btnSaveConfigFile.Text = "Respaldar config. a archivo";
            btnSaveConfigFile.UseVisualStyleBackColor = true;
            btnSaveConfigFile.Click += new EventHandler(btnSaveConfigHEXFile_Click);
            // btnReadConfigFile
            btnReadConfigFile.Enabled = false;
            btnReadConfigFile.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnReadConfigFile.Location = new Point(688, 330);
            btnReadConfigFile.Name = "btnReadConfigFile";
            btnReadConfigFile.Size = new Size(152, 60);
            btnReadConfigFile.TabIndex = 63;
            btnReadConfigFile.Text = "Restaurar config. desde archivo";
            btnReadConfigFile.UseVisualStyleBackColor = true;
            btnReadConfigFile.Click += new EventHandler(btnReadConfigFile_Click);
            // progressBar1
            progressBar1.Location = new Point(688, 396);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(152, 23);
            progressBar1.TabIndex = 66;
            // tabPageCanales
            tabPageCanales.Controls.Add(lblEC3);
            tabPageCanales.Controls.Add(lblEC2);
            tabPageCanales.Controls.Add(lblEC1);
            tabPageCanales.Controls.Add(lblEC0);
            tabPageCanales.Controls.Add(label9);
            tabPageCanales.Controls.Add(lblV3Status);
            tabPageCanales.Controls.Add(lblV3);
            tabPageCanales.Controls.Add(lblV2Status);
            tabPageCanales.Controls.Add(lblV2);
            tabPageCanales.Controls.Add(lblV1Status);
            tabPageCanales.Controls.Add(lblV1);
            tabPageCanales.Controls.Add(cbV3);
            tabPageCanales.Controls.Add(cbV2);
            tabPageCanales.Controls.Add(cbV1);
            tabPageCanales.Controls.Add(cbV0);
            tabPageCanales.Controls.Add(label17);
            tabPageCanales.Controls.Add(label16);
            tabPageCanales.Controls.Add(label15);
            tabPageCanales.Controls.Add(label14);
            tabPageCanales.Controls.Add(nudV3Delay);
            tabPageCanales.Controls.Add(nudV3UB);
            tabPageCanales.Controls.Add(nudV3UA);
            tabPageCanales.Controls.Add(nudV2Delay);
            tabPageCanales.Controls.Add(nudV2UB);
            tabPageCanales.Controls.Add(nudV2UA);
            tabPageCanales.Controls.Add(nudV1Delay);
            tabPageCanales.Controls.Add(nudV1UB);
            tabPageCanales.Controls.Add(nudV1UA);
            tabPageCanales.Controls.Add(nudV0Delay);
            tabPageCanales.Controls.Add(label6);
            tabPageCanales.Controls.Add(lblV0Status);
            tabPageCanales.Controls.Add(lblV0);
            tabPageCanales.Controls.Add(label51);
            tabPageCanales.Controls.Add(label50);
            tabPageCanales.Controls.Add(btnMotRefresh);
            tabPageCanales.Controls.Add(label10);
            tabPageCanales.Controls.Add(label4);
            tabPageCanales.Controls.Add(label3);
            tabPageCanales.Controls.Add(nudV0UB);
            tabPageCanales.Controls.Add(nudV0UA);
            tabPageCanales.Location = new Point(4, 22);
            tabPageCanales.Name = "tabPageCanales";
            tabPageCanales.Padding = new Padding(3);
            tabPageCanales.Size = new Size(635, 466);
            tabPageCanales.TabIndex = 1;
            tabPageCanales.Text = "Canales Vdc";
            tabPageCanales.UseVisualStyleBackColor = true;
            // lblEC3
            lblEC3.AutoSize = true;
            lblEC3.Location = new Point(480, 213);
            lblEC3.Name = "lblEC3";
            lblEC3.Size = new Size(13, 13);
            lblEC3.TabIndex = 179;
            lblEC3.Text = "0";
            // lblEC2
            lblEC2.AutoSize = true;
            lblEC2.Location = new Point(363, 213);
            lblEC2.Name = "lblEC2";
            lblEC2.Size = new Size(13, 13);
            lblEC2.TabIndex = 178;
            lblEC2.Text = "0";
            // lblEC1
            lblEC1.AutoSize = true;
            lblEC1.Location = new Point(246, 213);
            lblEC1.Name = "lblEC1";
            lblEC1.Size = new Size(13, 13);
            lblEC1.TabIndex = 177;
            lblEC1.Text = "0";
            // lblEC0
            lblEC0.AutoSize = true;
            lblEC0.Location = new Point(129, 213);
            lblEC0.Name = "lblEC0";
            lblEC0.Size = new Size(13, 13);
            lblEC0.TabIndex = 176;
            lblEC0.Text = "0";
            // label9
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.Location = new Point(41, 213);
            label9.Name = "label9";
            label9.Size = new Size(65, 13);
            label9.TabIndex = 175;
            label9.Text = "Error com.";
            // lblV3Status
            lblV3Status.AutoSize = true;
            lblV3Status.Location = new Point(480, 255);
            lblV3Status.Name = "lblV3Status";
            lblV3Status.Size = new Size(50, 13);
            lblV3Status.TabIndex = 174;
            lblV3Status.Text = "Apagado";
            // lblV3
            lblV3.AutoSize = true;
            lblV3.Location = new Point(480, 232);
            lblV3.Name = "lblV3";
            lblV3.Size = new Size(22, 13);
            lblV3.TabIndex = 173;
            lblV3.Text = "0.0";
            // lblV2Status
            lblV2Status.AutoSize = true;
            lblV2Status.Location = new Point(363, 255);
            lblV2Status.Name = "lblV2Status";
            lblV2Status.Size = new Size(50, 13);
            lblV2Status.TabIndex = 172;
            lblV2Status.Text = "Apagado";
            // lblV2
            lblV2.AutoSize = true;
            lblV2.Location = new Point(363, 232);
            lblV2.Name = "lblV2";
            lblV2.Size = new Size(22, 13);
            lblV2.TabIndex = 171;
            lblV2.Text = "0.0";
            // lblV1Status
            lblV1Status.AutoSize = true;
            lblV1Status.Location = new Point(246, 255);
            lblV1Status.Name = "lblV1Status";
            lblV1Status.Size = new Size(50, 13);
            lblV1Status.TabIndex = 170;
            lblV1Status.Text = "Apagado";
            // lblV1
            lblV1.AutoSize = true;
            lblV1.Location = new Point(246, 232);
            lblV1.Name = "lblV1";
            lblV1.Size = new Size(22, 13);
            lblV1.TabIndex = 169;
            lblV1.Text = "0.0";
            // cbV3
            cbV3.AutoSize = true;
            cbV3.Location = new Point(483, 42);
            cbV3.Name = "cbV3";
            cbV3.Size = new Size(15, 14);
            cbV3.TabIndex = 168;
            cbV3.UseVisualStyleBackColor = true;
            cbV3.CheckedChanged += new EventHandler(ChangesHandler);
            cbV3.Click += new EventHandler(cbV3_Click);
            // cbV2
            cbV2.AutoSize = true;
            cbV2.Location = new Point(366, 42);
            cbV2.Name = "cbV2";
            cbV2.Size = new Size(15, 14);
            cbV2.TabIndex = 167;
            cbV2.UseVisualStyleBackColor = true;
            cbV2.CheckedChanged += new EventHandler(ChangesHandler);
            cbV2.Click += new EventHandler(cbV2_Click);
            // cbV1
            cbV1.AutoSize = true;
            cbV1.Location = new Point(249, 43);
            cbV1.Name = "cbV1";
            cbV1.Size = new Size(15, 14);
            cbV1.TabIndex = 166;
            cbV1.UseVisualStyleBackColor = true;
            cbV1.CheckedChanged += new EventHandler(ChangesHandler);
            cbV1.Click += new EventHandler(cbV1_Click);
            // cbV0
            cbV0.AutoSize = true;
            cbV0.Location = new Point(132, 43);
            cbV0.Name = "cbV0";
            cbV0.Size = new Size(15, 14);
            cbV0.TabIndex = 165;
            cbV0.UseVisualStyleBackColor = true;
            cbV0.CheckedChanged += new EventHandler(ChangesHandler);
            cbV0.Click += new EventHandler(cbV0_Click);
            // label17
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.Location = new Point(480, 15);
            label17.Name = "label17";
            label17.Size = new Size(50, 13);
            label17.TabIndex = 163;
            label17.Text = "Canal 4";
            // label16
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.Location = new Point(363, 15);
            label16.Name = "label16";
            label16.Size = new Size(50, 13);
            label16.TabIndex = 162;
            label16.Text = "Canal 3";
            // label15
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.Location = new Point(246, 16);
            label15.Name = "label15";
            label15.Size = new Size(50, 13);
            label15.TabIndex = 161;
            label15.Text = "Canal 2";
            // label14
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.Location = new Point(129, 16);
            label14.Name = "label14";
            label14.Size = new Size(50, 13);
            label14.TabIndex = 160;
            label14.Text = "Canal 1";
            // nudV3Delay
            nudV3Delay.Location = new Point(483, 126);
            nudV3Delay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudV3Delay.Name = "nudV3Delay";
            nudV3Delay.Size = new Size(69, 20);
            nudV3Delay.TabIndex = 151;
            nudV3Delay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            nudV3Delay.ValueChanged += new EventHandler(ChangesHandler);
            nudV3Delay.Leave += new EventHandler(nudV3Delay_Leave);
            // nudV3UB
            nudV3UB.DecimalPlaces = 1;
            nudV3UB.Location = new Point(483, 97);
            nudV3UB.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV3UB.Name = "nudV3UB";
            nudV3UB.Size = new Size(69, 20);
            nudV3UB.TabIndex = 149;
            nudV3UB.Value = new decimal(new int[] { 22, 0, 0, 0 });
            nudV3UB.ValueChanged += new EventHandler(ChangesHandler);
            nudV3UB.Leave += new EventHandler(nudV3UB_Leave);
            // nudV3UA
            nudV3UA.DecimalPlaces = 1;
            nudV3UA.Location = new Point(483, 68);
            nudV3UA.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV3UA.Name = "nudV3UA";
            nudV3UA.Size = new Size(69, 20);
            nudV3UA.TabIndex = 148;
            nudV3UA.Value = new decimal(new int[] { 30, 0, 0, 0 });
            nudV3UA.ValueChanged += new EventHandler(ChangesHandler);
            nudV3UA.Leave += new EventHandler(nudV3UA_Leave);
            // nudV2Delay
            nudV2Delay.Location = new Point(366, 126);
            nudV2Delay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudV2Delay.Name = "nudV2Delay";
            nudV2Delay.Size = new Size(69, 20);
            nudV2Delay.TabIndex = 145;
            nudV2Delay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            nudV2Delay.ValueChanged += new EventHandler(ChangesHandler);
            nudV2Delay.Leave += new EventHandler(nudV2Delay_Leave);
            // nudV2UB
            nudV2UB.DecimalPlaces = 1;
            nudV2UB.Location = new Point(366, 97);
            nudV2UB.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV2UB.Name = "nudV2UB";
            nudV2UB.Size = new Size(69, 20);
            nudV2UB.TabIndex = 143;
            nudV2UB.Value = new decimal(new int[] { 22, 0, 0, 0 });
            nudV2UB.ValueChanged += new EventHandler(ChangesHandler);
            nudV2UB.Leave += new EventHandler(nudV2UB_Leave);
            // nudV2UA
            nudV2UA.DecimalPlaces = 1;
            nudV2UA.Location = new Point(366, 68);
            nudV2UA.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV2UA.Name = "nudV2UA";
            nudV2UA.Size = new Size(69, 20);
            nudV2UA.TabIndex = 142;
            nudV2UA.Value = new decimal(new int[] { 30, 0, 0, 0 });
            nudV2UA.ValueChanged += new EventHandler(ChangesHandler);
            nudV2UA.Leave += new EventHandler(nudV2UA_Leave);
            // nudV1Delay
            nudV1Delay.Location = new Point(249, 126);
            nudV1Delay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudV1Delay.Name = "nudV1Delay";
            nudV1Delay.Size = new Size(69, 20);
            nudV1Delay.TabIndex = 139;
            nudV1Delay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            nudV1Delay.ValueChanged += new EventHandler(ChangesHandler);
            nudV1Delay.Leave += new EventHandler(nudV1Delay_Leave);
            // nudV1UB
            nudV1UB.DecimalPlaces = 1;
            nudV1UB.Location = new Point(249, 97);
            nudV1UB.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV1UB.Name = "nudV1UB";
            nudV1UB.Size = new Size(69, 20);
            nudV1UB.TabIndex = 137;
            nudV1UB.Value = new decimal(new int[] { 22, 0, 0, 0 });
            nudV1UB.ValueChanged += new EventHandler(ChangesHandler);
            nudV1UB.Leave += new EventHandler(nudV1UB_Leave);
            // nudV1UA
            nudV1UA.DecimalPlaces = 1;
            nudV1UA.Location = new Point(249, 68);
            nudV1UA.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV1UA.Name = "nudV1UA";
            nudV1UA.Size = new Size(69, 20);
            nudV1UA.TabIndex = 136;
            nudV1UA.Value = new decimal(new int[] { 30, 0, 0, 0 });
            nudV1UA.ValueChanged += new EventHandler(ChangesHandler);
            nudV1UA.Leave += new EventHandler(nudV1UA_Leave);
            // nudV0Delay
            nudV0Delay.Location = new Point(132, 126);
            nudV0Delay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudV0Delay.Name = "nudV0Delay";
            nudV0Delay.Size = new Size(69, 20);
            nudV0Delay.TabIndex = 133;
            nudV0Delay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            nudV0Delay.ValueChanged += new EventHandler(ChangesHandler);
            nudV0Delay.Leave += new EventHandler(nudV0Delay_Leave);
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(14, 101);
            label6.Name = "label6";
            label6.Size = new Size(92, 13);
            label6.TabIndex = 128;
            label6.Text = "Umbral Bajo (Vdc)";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // lblV0Status
            lblV0Status.AutoSize = true;
            lblV0Status.Location = new Point(129, 255);
            lblV0Status.Name = "lblV0Status";
            lblV0Status.Size = new Size(50, 13);
            lblV0Status.TabIndex = 116;
            lblV0Status.Text = "Apagado";
            // lblV0
            lblV0.AutoSize = true;
            lblV0.Location = new Point(129, 232);
            lblV0.Name = "lblV0";
            lblV0.Size = new Size(22, 13);
            lblV0.TabIndex = 115;
            lblV0.Text = "0.0";
            // label51
            label51.AutoSize = true;
            label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label51.Location = new Point(59, 255);
            label51.Name = "label51";
            label51.Size = new Size(47, 13);
            label51.TabIndex = 105;
            label51.Text = "Status:";
            // label50
            label50.AutoSize = true;
            label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label50.Location = new Point(26, 232);
            label50.Name = "label50";
            label50.Size = new Size(80, 13);
            label50.TabIndex = 104;
            label50.Text = "Voltaje (Vdc)";
            // btnMotRefresh
            btnMotRefresh.Image = Resources.refresh;
            btnMotRefresh.Location = new Point(597, 6);
            btnMotRefresh.Name = "btnMotRefresh";
            btnMotRefresh.Size = new Size(32, 32);
            btnMotRefresh.TabIndex = 62;
            btnMotRefresh.UseVisualStyleBackColor = true;
            btnMotRefresh.Click += new EventHandler(tabConfig_SelectedIndexChanged);
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(52, 43);
            label10.Name = "label10";
            label10.Size = new Size(54, 13);
            label10.TabIndex = 23;
            label10.Text = "Habilitado";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(23, 130);
            label4.Name = "label4";
            label4.Size = new Size(83, 13);
            label4.TabIndex = 17;
            label4.Text = "Delay Alarma (s)";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(17, 72);
            label3.Name = "label3";
            label3.Size = new Size(89, 13);
            label3.TabIndex = 16;
            label3.Text = "Umbral Alto (Vdc)";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // nudV0UB
            nudV0UB.DecimalPlaces = 1;
            nudV0UB.Location = new Point(132, 97);
            nudV0UB.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV0UB.Name = "nudV0UB";
            nudV0UB.Size = new Size(69, 20);
            nudV0UB.TabIndex = 3;
            nudV0UB.Value = new decimal(new int[] { 22, 0, 0, 0 });
            nudV0UB.ValueChanged += new EventHandler(ChangesHandler);
            nudV0UB.Leave += new EventHandler(nudV0UB_Leave);
            // nudV0UA
            nudV0UA.DecimalPlaces = 1;
            nudV0UA.Location = new Point(132, 68);
            nudV0UA.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudV0UA.Name = "nudV0UA";
            nudV0UA.Size = new Size(69, 20);
            nudV0UA.TabIndex = 2;
            nudV0UA.Value = new decimal(new int[] { 300, 0, 0, 65536 });
            nudV0UA.ValueChanged += new EventHandler(ChangesHandler);
            nudV0UA.Leave += new EventHandler(nudV0UA_Leave);
            // tabPageGenerales
            tabPageGenerales.Controls.Add(label5);
            tabPageGenerales.Controls.Add(cbAutoAck);
            tabPageGenerales.Controls.Add(label2);
            tabPageGenerales.Controls.Add(cbBuzzEna);
            tabPageGenerales.Controls.Add(label47);
            tabPageGenerales.Controls.Add(cbGralSPSpeed);
            tabPageGenerales.Controls.Add(label44);
            tabPageGenerales.Controls.Add(Lbl_BID);
            tabPageGenerales.Controls.Add(Lbl_SID);
            tabPageGenerales.Controls.Add(Ind_BID);
            tabPageGenerales.Controls.Add(Ind_SID);
            tabPageGenerales.Controls.Add(label65);
            tabPageGenerales.Controls.Add(label66);
            tabPageGenerales.Controls.Add(label67);
            tabPageGenerales.Controls.Add(label72);
            tabPageGenerales.Controls.Add(label73);
            tabPageGenerales.Controls.Add(label74);
            tabPageGenerales.Controls.Add(cntrMB_OK);
            tabPageGenerales.Controls.Add(cntrMB_IA);
            tabPageGenerales.Controls.Add(cntrMB_NMA);
            tabPageGenerales.Controls.Add(cntrMB_WA);
            tabPageGenerales.Controls.Add(cntrMB_PTS);
            tabPageGenerales.Controls.Add(cntrMB_CRCNOK);
            tabPageGenerales.Controls.Add(btnGralRefresh);
            tabPageGenerales.Controls.Add(label1);
            tabPageGenerales.Controls.Add(nudGralMBAddress);
            tabPageGenerales.Location = new Point(4, 22);
            tabPageGenerales.Name = "tabPageGenerales";
            tabPageGenerales.Padding = new Padding(3);
            tabPageGenerales.Size = new Size(635, 466);
            tabPageGenerales.TabIndex = 0;
            tabPageGenerales.Text = "Generales";
            tabPageGenerales.UseVisualStyleBackColor = true;
            // label47
            label47.AutoSize = true;
            label47.Location = new Point(27, 71);
            label47.Name = "label47";
            label47.Size = new Size(135, 13);
            label47.TabIndex = 132;
            label47.Text = "(Requiere reiniciar la placa)";
            // cbGralSPSpeed
            cbGralSPSpeed.FormattingEnabled = true;
            cbGralSPSpeed.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200" });
            cbGralSPSpeed.Location = new Point(168, 45);
            cbGralSPSpeed.Name = "cbGralSPSpeed";
            cbGralSPSpeed.Size = new Size(98, 21);
            cbGralSPSpeed.TabIndex = 131;
            cbGralSPSpeed.SelectedIndexChanged += new EventHandler(ChangesHandler);
            cbGralSPSpeed.SelectionChangeCommitted += new EventHandler(cbGralSPSpeed_SelectionChangeCommitted);
            // label44
            label44.AutoSize = true;
            label44.Location = new Point(24, 48);
            label44.Name = "label44";
            label44.Size = new Size(138, 13);
            label44.TabIndex = 130;
            label44.Text = "Velocidad puerto serie (bps)";
            // Lbl_BID
            Lbl_BID.AutoSize = true;
            Lbl_BID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_BID.Location = new Point(49, 239);
            Lbl_BID.Name = "Lbl_BID";
            Lbl_BID.Size = new Size(73, 20);
            Lbl_BID.TabIndex = 124;
            Lbl_BID.Text = "Board ID";
            Lbl_BID.TextAlign = ContentAlignment.MiddleRight;
            // Lbl_SID
            Lbl_SID.AutoSize = true;
            Lbl_SID.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_SID.Location = new Point(28, 203);
            Lbl_SID.Name = "Lbl_SID";
            Lbl_SID.Size = new Size(94, 20);
            Lbl_SID.TabIndex = 123;
            Lbl_SID.Text = "Software ID";
            Lbl_SID.TextAlign = ContentAlignment.MiddleRight;
            // Ind_BID
            Ind_BID.BackColor = Color.White;
            Ind_BID.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Ind_BID.ForeColor = Color.Blue;
            Ind_BID.Location = new Point(125, 239);
            Ind_BID.Margin = new Padding(0);
            Ind_BID.Name = "Ind_BID";
            Ind_BID.Size = new Size(112, 37);
            Ind_BID.TabIndex = 122;
            Ind_BID.Text = "XXXX";
            Ind_BID.TextAlign = ContentAlignment.MiddleCenter;
            // Ind_SID
            Ind_SID.BackColor = Color.White;
            Ind_SID.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Ind_SID.ForeColor = Color.Blue;
            Ind_SID.Location = new Point(125, 197);
            Ind_SID.Margin = new Padding(0);
            Ind_SID.Name = "Ind_SID";
            Ind_SID.Size = new Size(112, 37);
            Ind_SID.TabIndex = 121;
            Ind_SID.Text = "XXXX";
            Ind_SID.TextAlign = ContentAlignment.MiddleCenter;
            // label65
            label65.AutoSize = true;
            label65.Location = new Point(80, 437);
            label65.Name = "label65";
            label65.Size = new Size(95, 13);
            label65.TabIndex = 120;
            label65.Text = "MBS_ErCount_OK";
            // label66
            label66.AutoSize = true;
            label66.Location = new Point(38, 411);
            label66.Name = "label66";
            label66.Size = new Size(137, 13);
            label66.TabIndex = 119;
            label66.Text = "MBS_ErCount_IllegalAction";
            // label67
            label67.AutoSize = true;
            label67.Location = new Point(26, 385);
            label67.Name = "label67";
            label67.Size = new Size(149, 13);
            label67.TabIndex = 118;
            label67.Text = "MBS_ErCount_NotMyAddress";
            // label72
            label72.AutoSize = true;
            label72.Location = new Point(25, 359);
            label72.Name = "label72";
            label72.Size = new Size(150, 13);
            label72.TabIndex = 117;
            label72.Text = "MBS_ErCount_WrongAddress";
            // label73
            label73.AutoSize = true;
            label73.Location = new Point(17, 333);
            label73.Name = "label73";
            label73.Size = new Size(158, 13);
            label73.TabIndex = 116;
            label73.Text = "MBS_ErCount_PacketTooShort";
            // label74
            label74.AutoSize = true;
            label74.Location = new Point(54, 307);
            label74.Name = "label74";
            label74.Size = new Size(121, 13);
            label74.TabIndex = 115;
            label74.Text = "MBS_ErCount_BadCRC";
            // cntrMB_OK
            cntrMB_OK.Location = new Point(181, 434);
            cntrMB_OK.Name = "cntrMB_OK";
            cntrMB_OK.Size = new Size(56, 20);
            cntrMB_OK.TabIndex = 114;
            // cntrMB_IA
            cntrMB_IA.Location = new Point(181, 408);
            cntrMB_IA.Name = "cntrMB_IA";
            cntrMB_IA.Size = new Size(56, 20);
            cntrMB_IA.TabIndex = 113;
            // cntrMB_NMA
            cntrMB_NMA.Location = new Point(181, 382);
            cntrMB_NMA.Name = "cntrMB_NMA";
            cntrMB_NMA.Size = new Size(56, 20);
            cntrMB_NMA.TabIndex = 112;
            // cntrMB_WA
            cntrMB_WA.Location = new Point(181, 356);
            cntrMB_WA.Name = "cntrMB_WA";
            cntrMB_WA.Size = new Size(56, 20);
            cntrMB_WA.TabIndex = 111;
            // cntrMB_PTS
            cntrMB_PTS.Location = new Point(181, 330);
            cntrMB_PTS.Name = "cntrMB_PTS";
            cntrMB_PTS.Size = new Size(56, 20);
            cntrMB_PTS.TabIndex = 110;
            // cntrMB_CRCNOK
            cntrMB_CRCNOK.Location = new Point(181, 304);
            cntrMB_CRCNOK.Name = "cntrMB_CRCNOK";
            cntrMB_CRCNOK.Size = new Size(56, 20);
            cntrMB_CRCNOK.TabIndex = 109;
            // btnGralRefresh
            btnGralRefresh.Image = Resources.refresh;
            btnGralRefresh.Location = new Point(597, 6);
            btnGralRefresh.Name = "btnGralRefresh";
            btnGralRefresh.Size = new Size(32, 32);
            btnGralRefresh.TabIndex = 97;
            btnGralRefresh.UseVisualStyleBackColor = true;
            btnGralRefresh.Click += new EventHandler(tabConfig_SelectedIndexChanged);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(30, 21);
            label1.Name = "label1";
            label1.Size = new Size(129, 13);
            label1.TabIndex = 1;
            label1.Text = "Dirección Modbus (1-247)";
            // nudGralMBAddress
            nudGralMBAddress.Location = new Point(168, 19);
            nudGralMBAddress.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            nudGralMBAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudGralMBAddress.Name = "nudGralMBAddress";
            nudGralMBAddress.Size = new Size(69, 20);
            nudGralMBAddress.TabIndex = 0;
            nudGralMBAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudGralMBAddress.ValueChanged += new EventHandler(ChangesHandler);
            nudGralMBAddress.Leave += new EventHandler(nudGralMBAddress_Leave);
            // tabConfig
            tabConfig.Controls.Add(tabPageGenerales);
            tabConfig.Controls.Add(tabPageCanales);
            tabConfig.Enabled = false;
            tabConfig.Location = new Point(22, 95);
            tabConfig.Name = "tabConfig";
            tabConfig.SelectedIndex = 0;
            tabConfig.Size = new Size(643, 492);
            tabConfig.TabIndex = 59;
            tabConfig.SelectedIndexChanged += new EventHandler(tabConfig_SelectedIndexChanged);
            // lblRemainderSave
            lblRemainderSave.AutoSize = true;
            lblRemainderSave.Location = new Point(438, 72);
            lblRemainderSave.Name = "lblRemainderSave";
            lblRemainderSave.Size = new Size(223, 39);
            lblRemainderSave.TabIndex = 68;
            lblRemainderSave.Text = "Parámetros modificados, recuerde\r\nclickear \"Salvar cambios realizados\" antes de\r\ndesconectarse!";
            // cbBuzzEna
            cbBuzzEna.AutoSize = true;
            cbBuzzEna.Location = new Point(168, 99);
            cbBuzzEna.Name = "cbBuzzEna";
            cbBuzzEna.Size = new Size(15, 14);
            cbBuzzEna.TabIndex = 133;
            cbBuzzEna.UseVisualStyleBackColor = true;
            cbBuzzEna.CheckedChanged += new EventHandler(ChangesHandler);
            cbBuzzEna.Click += new EventHandler(cbBuzzEna_Click);
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(79, 99);
            label2.Name = "label2";
            label2.Size = new Size(80, 13);
            label2.TabIndex = 134;
            label2.Text = "Buzzer enabled";
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(103, 122);
            label5.Name = "label5";
            label5.Size = new Size(56, 13);
            label5.TabIndex = 136;
            label5.Text = "AutoACK?";
            // cbAutoAck
            cbAutoAck.AutoSize = true;
            cbAutoAck.Location = new Point(168, 122);
            cbAutoAck.Name = "cbAutoAck";
            cbAutoAck.Size = new Size(15, 14);
            cbAutoAck.TabIndex = 135;
            cbAutoAck.UseVisualStyleBackColor = true;
            cbAutoAck.CheckedChanged += new EventHandler(ChangesHandler);
            cbAutoAck.Click += new EventHandler(cbAutoAck_Click);
            // btnAckAlarmas
            btnAckAlarmas.Enabled = false;
            btnAckAlarmas.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAckAlarmas.Location = new Point(688, 481);
            btnAckAlarmas.Name = "btnAckAlarmas";
            btnAckAlarmas.Size = new Size(152, 60);
            btnAckAlarmas.TabIndex = 69;
            btnAckAlarmas.Text = "Ack Alarmas";
            btnAckAlarmas.UseVisualStyleBackColor = true;
            btnAckAlarmas.Click += new EventHandler(btnAckAlarmas_Click);
            // VDCMon
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(904, 673);
            Controls.Add(btnAckAlarmas);
            Controls.Add(lblRemainderSave);
            Controls.Add(progressBar1);
            Controls.Add(btnReadConfigFile);
            Controls.Add(btnSaveConfigFile);
            Controls.Add(btnSaveEEPROM);
            Controls.Add(btnReadDefaults);
            Controls.Add(tabConfig);
            Controls.Add(buttonDisconnect);
            Controls.Add(buttonConnect);
            Controls.Add(buttonSettings);
            Controls.Add(btnReadEEPROM);
            Controls.Add(stsMain);
            Controls.Add(mnuMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = mnuMain;
            Name = "VDCMon";
            Text = "Vdc Monitor Configuration";
            FormClosing += new FormClosingEventHandler(VDCMon_FormClosing);
            Load += new EventHandler(VDCMon_Load);
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            stsMain.ResumeLayout(false);
            stsMain.PerformLayout();
            tabPageCanales.ResumeLayout(false);
            tabPageCanales.PerformLayout();
            ((ISupportInitialize)nudV3Delay).EndInit();
            ((ISupportInitialize)nudV3UB).EndInit();
            ((ISupportInitialize)nudV3UA).EndInit();
            ((ISupportInitialize)nudV2Delay).EndInit();
            ((ISupportInitialize)nudV2UB).EndInit();
            ((ISupportInitialize)nudV2UA).EndInit();
            ((ISupportInitialize)nudV1Delay).EndInit();
            ((ISupportInitialize)nudV1UB).EndInit();
            ((ISupportInitialize)nudV1UA).EndInit();
            ((ISupportInitialize)nudV0Delay).EndInit();
            ((ISupportInitialize)nudV0UB).EndInit();
            ((ISupportInitialize)nudV0UA).EndInit();
            tabPageGenerales.ResumeLayout(false);
            tabPageGenerales.PerformLayout();
            ((ISupportInitialize)nudGralMBAddress).EndInit();
            tabConfig.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
