/*
 * Provides a window that reads and edits the settings of a Modbus device over the connection owned
 * by the FrmMain passed to the constructor. Every register and coil call goes through the SafeMBM_
 * wrappers, which add frmMain.slaveAddress. A timer polls live status for whichever of the two
 * tabs is shown, and switching tabs reloads that tab's settings. Edits go to the device one
 * register at a time when an editor loses focus, guarded by flags that ChangesHandler sets and the
 * reload methods preserve. Coils 10, 11 and 12 load defaults, reload stored settings and store
 * them, and the EEPROM image at register 100 can be backed up to, or restored from, an Intel HEX
 * file.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using Modbus.Device;

using JalmeZa.Properties;

namespace JalmeZa.Forms
{
	public class RPMv5Conf : System.Windows.Forms.Form
	{
		// Initial Data		
		public static int[] BaudRate = new int[] { 4800, 9600, 19200, 38400, 57600, 115200 };

		/// <summary>
		/// Set by ChangesHandler on any edit and cleared on connect, disconnect and save. tmr_Tick
		/// copies it into lblRemainderSave.Visible, so the save reminder stays up until coil 12 is
		/// written.
		/// </summary>
		bool AbsoluteChangesMade = false;
		/// <summary>
		/// One flag shared by every editor. ChangesHandler sets it, and each Leave or
		/// SelectionChangeCommitted handler checks and clears it, so a register is written only
		/// after a value changed and not on every focus loss.
		/// </summary>
		bool localChangesMade = false;

		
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
		private System.Windows.Forms.TabPage tabPageRelays;
		private System.Windows.Forms.NumericUpDown nudR3TOn;
		private System.Windows.Forms.NumericUpDown nudR3DelayOff;
		private System.Windows.Forms.NumericUpDown nudR3DelayOn;
		private System.Windows.Forms.ComboBox cbR3Type;
		private System.Windows.Forms.NumericUpDown nudR3RPMHyst;
		private System.Windows.Forms.NumericUpDown nudR3RPM;
		private System.Windows.Forms.NumericUpDown nudR2TOn;
		private System.Windows.Forms.NumericUpDown nudR2DelayOff;
		private System.Windows.Forms.NumericUpDown nudR2DelayOn;
		private System.Windows.Forms.ComboBox cbR2Type;
		private System.Windows.Forms.NumericUpDown nudR2RPMHyst;
		private System.Windows.Forms.NumericUpDown nudR2RPM;
		private System.Windows.Forms.NumericUpDown nudR1TOn;
		private System.Windows.Forms.NumericUpDown nudR1DelayOff;
		private System.Windows.Forms.NumericUpDown nudR1DelayOn;
		private System.Windows.Forms.ComboBox cbR1Type;
		private System.Windows.Forms.NumericUpDown nudR1RPMHyst;
		private System.Windows.Forms.NumericUpDown nudR1RPM;
		private System.Windows.Forms.NumericUpDown nudR0TOn;
		private System.Windows.Forms.NumericUpDown nudR0DelayOff;
		private System.Windows.Forms.NumericUpDown nudR0DelayOn;
		private System.Windows.Forms.ComboBox cbR0Type;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblR0Tmr;
		private System.Windows.Forms.Label lblR0Status;
		private System.Windows.Forms.Label lblRPMs;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Button btnMotRefresh;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nudR0RPMHyst;
		private System.Windows.Forms.NumericUpDown nudR0RPM;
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
		private System.Windows.Forms.NumericUpDown nudGralPPV;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Button btnGralRefresh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown nudGralMBAddress;
		private System.Windows.Forms.TabControl tabConfig;
		private System.Windows.Forms.Label lblR3Tmr;
		private System.Windows.Forms.Label lblR3Status;
		private System.Windows.Forms.Label lblR2Tmr;
		private System.Windows.Forms.Label lblR2Status;
		private System.Windows.Forms.Label lblR1Tmr;
		private System.Windows.Forms.Label lblR1Status;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cbGralModo;
		private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblGralModoActual;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblGralRPMs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblWarning75p_2;
        private System.Windows.Forms.Label lblWarning75p_1;
        private System.Windows.Forms.Label lblRemainderSave;
        /// <summary>
        /// The designer container owns the timer, so Dispose releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		// Memory Map
		const ushort sizeOfEEPROM = 128;
		/// <summary>
		/// Byte addresses of the EEPROM window as used in the HEX file: 0x1E0FF - 0x1E000 + 1 = 256
		/// bytes, which is 128 registers at two bytes each.
		/// </summary>
		const int EEPROM_START = 0x1E000;
		const int EEPROM_END = 0x1E0FF;
		/// <summary>
		/// Bytes per HEX data record and per backup read: 16 bytes equal 8 registers, and 16 blocks
		/// cover the 256-byte window.
		/// </summary>
		const int EEPROM_BLOCK_SIZE = 16;

		// Main Form
		public FrmMain frmMain;

		/// <summary>
		/// Keeps the main form, which owns the link, its connection state (ConStatus) and the slave
		/// address used by every request from this window.
		/// </summary>
		public RPMv5Conf(FrmMain _frmMain)
		{
			InitializeComponent();

			// Output Form
			frmMain = _frmMain;
		}

		private void RPMv5Conf_Load(object sender, System.EventArgs e)
		{
			// Editing stays disabled until MnuFileConnect_Click confirms a link, and both flags
			// start clear so the save reminder is hidden.
			tabConfig.Enabled = false;
			lblRemainderSave.Visible = false;
			localChangesMade = false;
			AbsoluteChangesMade = false;

			// Update Status Bar
			UpdateStatus();

			// autoconnect
			if (frmMain.ConStatus == 1) MnuFileConnect_Click(null, null);
		}

		/* --------------------------------------------------------------------- */
		/* Menu Handlers                                                         */
		/* --------------------------------------------------------------------- */
		// Settings
		private void MnuFileSettings_Click(object sender, System.EventArgs e)
		{
			// Settings Dialog
			FrmSettings SettingsDlg = new FrmSettings();

			// If OK
			DialogResult result = SettingsDlg.ShowDialog(this);
			// Settings are stored only on OK; the dialog's text is parsed with int.Parse and
			// byte.Parse, which throw FormatException on non-numeric input, and the status bar is
			// then redrawn from the saved values.
			if (result == DialogResult.OK)
			{
				// Save
                JalmeZa.Properties.Settings.Default.ComPort = SettingsDlg.cmbComPort.Text;
                JalmeZa.Properties.Settings.Default.Baudrate = int.Parse(SettingsDlg.cmbBaudrate.Text);
                JalmeZa.Properties.Settings.Default.Refresh = int.Parse(SettingsDlg.NumRefresh.Value.ToString());
                JalmeZa.Properties.Settings.Default.Address = byte.Parse(SettingsDlg.NumAddress.Value.ToString());
                JalmeZa.Properties.Settings.Default.AutoAddress = SettingsDlg.cbAutoAddress.Checked;
                JalmeZa.Properties.Settings.Default.IPAdd = SettingsDlg.tbIP.Text;
                JalmeZa.Properties.Settings.Default.IPPort = int.Parse(SettingsDlg.tbPort.Text);
                JalmeZa.Properties.Settings.Default.DefaultCommIP = SettingsDlg.rbMBTCP.Checked;
                JalmeZa.Properties.Settings.Default.Save();

				// Update Status Bar
				UpdateStatus();
			}

			// Dispose
			SettingsDlg.Dispose();
		}

		// Connect
		private void MnuFileConnect_Click(object sender, System.EventArgs e)
		{
			// Connecting clears the save reminder. If the main form is not connected (ConStatus 0)
			// it is asked to connect, and the controls are switched on only if ConStatus reads 1
			// afterwards.
			AbsoluteChangesMade = false;

			if (frmMain.ConStatus == 0) frmMain.MnuFileConnect_Click(null, null);
			
			// Connected?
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
				
				btnReadEEPROM.Enabled = true;
				btnReadDefaults.Enabled = true;
				btnSaveEEPROM.Enabled = true;
				btnReadConfigFile.Enabled = true;
				btnSaveConfigFile.Enabled = true;
				tabConfig.Enabled = true;
				// If the Relays tab was shown, setting index 0 raises SelectedIndexChanged, which
				// already reloads the general tab. The explicit call below covers the case where
				// the index was already 0 and no event fires.
				tabConfig.SelectedIndex = 0;

				updateGeneralTab();

				// Timer.Interval is in milliseconds, so a Refresh setting of 1000 polls once a
				// second.
				tmr.Interval = JalmeZa.Properties.Settings.Default.Refresh;
				tmr.Start();

			}
		}

		/// <summary>
		/// Asks for confirmation, with No as the default button. Yes disconnects the main form's
		/// link and disposes this form; No sets e.Cancel so the window stays open.
		/// </summary>
		private void RPMv5Conf_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Confirm user wants to close
			if (MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
			{
                frmMain.MnuFileDisConnect_Click(null, null);
				// Dispose
				Dispose();
			}
			else
			{
				// Don't let it close
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Same confirmation as closing the window; on No nothing happens.
		/// </summary>
		private void MnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Confirm user wants to close
			if (MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
			{
                frmMain.MnuFileDisConnect_Click(null, null);
				// Dispose
				Dispose();
			}
		}

        private async void MnuFileDisConnect_Click(object sender, System.EventArgs e)
		{
			// The timer is stopped before the main form closes the link so no tick polls a closed
			// connection. The 500 ms pause runs before the controls are reset.
			tmr.Stop();

            frmMain.MnuFileDisConnect_Click(null, null);

			await Task.Delay(500);

			// The reminder and its flag are cleared, then every device action is disabled until
			// the next connect.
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
		}

		/// <summary>
		/// Each wrapper passes the main form's current slaveAddress, so a change to that field
		/// redirects every later request from this window.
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
		/// Wired to ValueChanged on every NumericUpDown and SelectedIndexChanged on every ComboBox.
		/// It therefore also fires when code fills a control, and for that reason the update*Tab
		/// methods restore both flags after loading.
		/// </summary>
		private void ChangesHandler(object sender, System.EventArgs e)
		{
			AbsoluteChangesMade = true;
			localChangesMade = true;
		}

		// Update Status Bar
		private void UpdateStatus()
		{
			// Com Port
			if (JalmeZa.Properties.Settings.Default.DefaultCommIP == true)
			{
                // With Modbus TCP selected, the two panels show the IP address and port; otherwise
                // they show the serial port and baud rate.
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
		/// Each tick updates the save reminder from AbsoluteChangesMade and polls status only for
		/// the visible tab.
		/// </summary>
		private void tmr_Tick(object sender, System.EventArgs e)
		{
			lblRemainderSave.Visible = AbsoluteChangesMade;

			switch (tabConfig.SelectedIndex)
			{
				case 0:
					updateGeneralStatus();
					break;
				case 1:
                    updateRelayStatus();
					break;
				default:
					// Any index other than 0 or 1 forces the general tab. That change raises
					// SelectedIndexChanged, which reloads the tab.
					tabConfig.SelectedIndex = 0;
					break;
			}

		}

		/// <summary>
		/// Also wired to both refresh buttons and called after default, EEPROM and file reloads, so
		/// it is the single path that reloads the shown tab's settings.
		/// </summary>
		private void tabConfig_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (tabConfig.SelectedIndex)
			{
				case 0:
					updateGeneralTab();
					break;
				case 1:
					updateRelayTab();
					break;
			}
		}

		/// <summary>
		/// Reads holding registers 0–4: 0 software ID, 1 board ID, 2 measurement mode, 3 pulses per
		/// revolution, 4 Modbus address.
		/// </summary>
		private void updateGeneralTab()
		{
			// The flags are saved because filling the controls fires ChangesHandler. Restoring
			// them afterwards keeps a plain reload from counting as an edit.
			bool actualLocalChangesMade = localChangesMade;
			bool actualAbsoluteChangesMade = AbsoluteChangesMade;

			ushort[] dataR0 = SafeMBM_ReadHoldingRegisters(0, 5);
			// Each value must lie in its control's range or the assignment throws
			// ArgumentOutOfRangeException: mode 0–2, pulses 1–3600, address 1–247.
			cbGralModo.SelectedIndex = dataR0[2];
            nudGralPPV.Value = dataR0[3];
            nudGralMBAddress.Value = dataR0[4];
            // The IDs are shown in hex without padding; for example, 26 becomes "0x1A".
            Ind_SID.Text = "0x" + dataR0[0].ToString("X");
            Ind_BID.Text = "0x" + dataR0[1].ToString("X");

			localChangesMade = actualLocalChangesMade;
			AbsoluteChangesMade = actualAbsoluteChangesMade;
		

		}
		
		/// <summary>
		/// Reads the nine status registers starting at 10 and shows them 500 ms later. As an async
		/// void method, it returns control to tmr_Tick at the await.
		/// </summary>
		private async void updateGeneralStatus()
		{
			ushort[] sGral = SafeMBM_ReadHoldingRegisters(10, 9);
			await Task.Delay(500);

			// Offsets 0–5 are the slave's Modbus counters (bad CRC, packet too short, wrong
			// address, not my address, illegal action, OK), 6 is the measured RPM, 7 the active
			// mode (0 frequency, any other value period) and 8 the test-mode flag.
			cntrMB_CRCNOK.Text = sGral[0].ToString();
            cntrMB_PTS.Text = sGral[1].ToString();
            cntrMB_WA.Text = sGral[2].ToString();
            cntrMB_NMA.Text = sGral[3].ToString();
            cntrMB_IA.Text = sGral[4].ToString();
            cntrMB_OK.Text = sGral[5].ToString();
			lblGralRPMs.Text = sGral[6].ToString();
			if (sGral[7] == 0) lblGralModoActual.Text = "Medida de frecuencia";
			else lblGralModoActual.Text = "Medida de período";
			// A nonzero flag shows the warning label, which says displayed RPM is 133% of the real
			// value; for example, 600 real RPM shows as 800.
			if (sGral[8] != 0) lblWarning75p_1.Visible = true; //Modbus reported frequencies are calculated as: actual/0.75 !!
			else lblWarning75p_1.Visible = false;
		}

		/// <summary>
		/// Leave handlers share one pattern: return unless localChangesMade is set, clear it, then
		/// write one register. Here register 4 holds the device's own Modbus address.
		/// </summary>
		private void nudGralMBAddress_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(4, (ushort) nudGralMBAddress.Value);
			
		}
		/// <summary>
		/// Register 3 receives the pulses-per-revolution value, kept at 1–3600 by the editor.
		/// </summary>
		private void nudGralPPV_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(3, (ushort) nudGralPPV.Value);
		}
     
		/// <summary>
		/// Register 2 receives the list index: 0 Auto, 1 Periodo, 2 Frecuencia.
		/// </summary>
		private void cbGralModo_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(2, (ushort) cbGralModo.SelectedIndex);
		}

		/// <summary>
		/// Each relay has a block of six registers starting at 20, 30, 40 and 50. Offset 0 is the
		/// RPM threshold, 1 the hysteresis, 2 the delay on, 3 the delay off, 4 the behaviour type
		/// and 5 the on time; a 50 ms pause separates the four reads.
		/// </summary>
		private async void updateRelayTab()
		{
			// Flags are saved and restored for the same reason as in updateGeneralTab.
			bool actualLocalChangesMade = localChangesMade;
			bool actualAbsoluteChangesMade = AbsoluteChangesMade;

			ushort[] dataR0 = SafeMBM_ReadHoldingRegisters(20, 6);
			await Task.Delay(50);
			ushort[] dataR1 = SafeMBM_ReadHoldingRegisters(30, 6);
			await Task.Delay(50);
			ushort[] dataR2 = SafeMBM_ReadHoldingRegisters(40, 6);
			await Task.Delay(50);
			ushort[] dataR3 = SafeMBM_ReadHoldingRegisters(50, 6);
			await Task.Delay(50);

			// Each value must fit its control or the assignment throws: type 0–4 (five items), RPM
			// 1–9999, hysteresis 0–999, and delays and on time 0–255.
			cbR0Type.SelectedIndex = dataR0[4];
			cbR1Type.SelectedIndex = dataR1[4];
			cbR2Type.SelectedIndex = dataR2[4];
			cbR3Type.SelectedIndex = dataR3[4];
			nudR0RPM.Value = dataR0[0];
			nudR1RPM.Value = dataR1[0];
			nudR2RPM.Value = dataR2[0];
			nudR3RPM.Value = dataR3[0];
			nudR0RPMHyst.Value = dataR0[1];
			nudR1RPMHyst.Value = dataR1[1];
			nudR2RPMHyst.Value = dataR2[1];
			nudR3RPMHyst.Value = dataR3[1];
			nudR0DelayOn.Value = dataR0[2];
			nudR1DelayOn.Value = dataR1[2];
			nudR2DelayOn.Value = dataR2[2];
			nudR3DelayOn.Value = dataR3[2];
			nudR0DelayOff.Value = dataR0[3];
			nudR1DelayOff.Value = dataR1[3];
			nudR2DelayOff.Value = dataR2[3];
			nudR3DelayOff.Value = dataR3[3];
			nudR0TOn.Value = dataR0[5];
			nudR1TOn.Value = dataR1[5];
			nudR2TOn.Value = dataR2[5];
			nudR3TOn.Value = dataR3[5];

			// Enable rules per type: 0 enables nothing; 1 enables RPM, hysteresis and both delays;
			// 2 enables RPM only; 3 enables RPM and delay on; 4 enables all five, including on
			// time. The same table is repeated for each relay here and in each
			// cbRnType_SelectionChangeCommitted handler, so any change must be made in all eight
			// places.
			switch (cbR0Type.SelectedIndex)
			{
				case 0:
					nudR0RPM.Enabled = false;
					nudR0RPMHyst.Enabled = false;
					nudR0DelayOn.Enabled = false;
					nudR0DelayOff.Enabled = false;
					nudR0TOn.Enabled = false;
					break;
				case 1:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = true;
					nudR0DelayOn.Enabled = true;
					nudR0DelayOff.Enabled = true;
					nudR0TOn.Enabled = false;
					break;
				case 2:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = false;
					nudR0DelayOn.Enabled = false;
					nudR0DelayOff.Enabled = false;
					nudR0TOn.Enabled = false;
					break;
				case 3:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = false;
					nudR0DelayOn.Enabled = true;
					nudR0DelayOff.Enabled = false;
					nudR0TOn.Enabled = false;
					break;
				case 4:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = true;
					nudR0DelayOn.Enabled = true;
					nudR0DelayOff.Enabled = true;
					nudR0TOn.Enabled = true;
					break;
			}
			switch (cbR1Type.SelectedIndex)
			{
				case 0:
					nudR1RPM.Enabled = false;
					nudR1RPMHyst.Enabled = false;
					nudR1DelayOn.Enabled = false;
					nudR1DelayOff.Enabled = false;
					nudR1TOn.Enabled = false;
					break;
				case 1:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = true;
					nudR1DelayOn.Enabled = true;
					nudR1DelayOff.Enabled = true;
					nudR1TOn.Enabled = false;
					break;
				case 2:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = false;
					nudR1DelayOn.Enabled = false;
					nudR1DelayOff.Enabled = false;
					nudR1TOn.Enabled = false;
					break;
				case 3:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = false;
					nudR1DelayOn.Enabled = true;
					nudR1DelayOff.Enabled = false;
					nudR1TOn.Enabled = false;
					break;
				case 4:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = true;
					nudR1DelayOn.Enabled = true;
					nudR1DelayOff.Enabled = true;
					nudR1TOn.Enabled = true;
					break;
			}
			switch (cbR2Type.SelectedIndex)
			{
				case 0:
					nudR2RPM.Enabled = false;
					nudR2RPMHyst.Enabled = false;
					nudR2DelayOn.Enabled = false;
					nudR2DelayOff.Enabled = false;
					nudR2TOn.Enabled = false;
					break;
				case 1:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = true;
					nudR2DelayOn.Enabled = true;
					nudR2DelayOff.Enabled = true;
					nudR2TOn.Enabled = false;
					break;
				case 2:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = false;
					nudR2DelayOn.Enabled = false;
					nudR2DelayOff.Enabled = false;
					nudR2TOn.Enabled = false;
					break;
				case 3:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = false;
					nudR2DelayOn.Enabled = true;
					nudR2DelayOff.Enabled = false;
					nudR2TOn.Enabled = false;
					break;
				case 4:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = true;
					nudR2DelayOn.Enabled = true;
					nudR2DelayOff.Enabled = true;
					nudR2TOn.Enabled = true;
					break;
			}
			switch (cbR3Type.SelectedIndex)
			{

				case 0:
					nudR3RPM.Enabled = false;
					nudR3RPMHyst.Enabled = false;
					nudR3DelayOn.Enabled = false;
					nudR3DelayOff.Enabled = false;
					nudR3TOn.Enabled = false;
					break;
				case 1:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = true;
					nudR3DelayOn.Enabled = true;
					nudR3DelayOff.Enabled = true;
					nudR3TOn.Enabled = false;
					break;
				case 2:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = false;
					nudR3DelayOn.Enabled = false;
					nudR3DelayOff.Enabled = false;
					nudR3TOn.Enabled = false;
					break;
				case 3:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = false;
					nudR3DelayOn.Enabled = true;
					nudR3DelayOff.Enabled = false;
					nudR3TOn.Enabled = false;
					break;
				case 4:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = true;
					nudR3DelayOn.Enabled = true;
					nudR3DelayOff.Enabled = true;
					nudR3TOn.Enabled = true;
					break;
			}

			localChangesMade = actualLocalChangesMade;
			AbsoluteChangesMade = actualAbsoluteChangesMade;
		}

		/// <summary>
		/// Reads ten registers from 80: 0–3 hold the states of relays 0–3, 4–7 their timers, 8 the
		/// measured RPM and 9 the test-mode flag.
		/// </summary>
		private void updateRelayStatus()
		{
            ushort[] statusRelays = SafeMBM_ReadHoldingRegisters(80, 10);
            lblRPMs.Text = statusRelays[8].ToString();
            if (statusRelays[9] != 0) lblWarning75p_2.Visible = true; //Modbus reported frequencies are calculated as: actual/0.75 !!
            else lblWarning75p_2.Visible = false;

			// State codes: 0 off, 1 switching on, 2 on, 3 switching off, 4 initial wait. Any other
			// value falls to default and shows as off.
			switch (statusRelays[0])
			{
				case 0:
				default:
					lblR0Status.Text = "Apagado";
					lblR0Status.ForeColor =  Color.Black;
					break;
				case 1:
					lblR0Status.Text = "Encendiendo";
					lblR0Status.ForeColor = Color.DarkGreen;
					break;
				case 2:
					lblR0Status.Text = "Encendido";
					lblR0Status.ForeColor = Color.Green;
					break;
				case 3:
					lblR0Status.Text = "Apagando";
					lblR0Status.ForeColor =  Color.Brown;
					break;
				case 4:
					lblR0Status.Text = "Espera inicial";
					lblR0Status.ForeColor =  Color.Red;
					break;
			}
			lblR0Tmr.Text = statusRelays[4].ToString();

			switch (statusRelays[1])
			{
				case 0:
				default:
					lblR1Status.Text = "Apagado";
					lblR1Status.ForeColor =  Color.Black;
					break;
				case 1:
					lblR1Status.Text = "Encendiendo";
					lblR1Status.ForeColor = Color.DarkGreen;
					break;
				case 2:
					lblR1Status.Text = "Encendido";
					lblR1Status.ForeColor = Color.Green;
					break;
				case 3:
					lblR1Status.Text = "Apagando";
					lblR1Status.ForeColor =  Color.Brown;
					break;
				case 4:
					lblR1Status.Text = "Espera inicial";
					lblR1Status.ForeColor =  Color.Red;
					break;
			}
			lblR1Tmr.Text = statusRelays[5].ToString();

			switch (statusRelays[2])
			{
				case 0:
				default:
					lblR2Status.Text = "Apagado";
					lblR2Status.ForeColor =  Color.Black;
					break;
				case 1:
					lblR2Status.Text = "Encendiendo";
					lblR2Status.ForeColor = Color.DarkGreen;
					break;
				case 2:
					lblR2Status.Text = "Encendido";
					lblR2Status.ForeColor = Color.Green;
					break;
				case 3:
					lblR2Status.Text = "Apagando";
					lblR2Status.ForeColor =  Color.Brown;
					break;
				case 4:
					lblR2Status.Text = "Espera inicial";
					lblR2Status.ForeColor =  Color.Red;
					break;
			}
			lblR2Tmr.Text = statusRelays[6].ToString();

			switch (statusRelays[3])
			{
				case 0:
				default:
					lblR3Status.Text = "Apagado";
					lblR3Status.ForeColor =  Color.Black;
					break;
				case 1:
					lblR3Status.Text = "Encendiendo";
					lblR3Status.ForeColor = Color.DarkGreen;
					break;
				case 2:
					lblR3Status.Text = "Encendido";
					lblR3Status.ForeColor = Color.Green;
					break;
				case 3:
					lblR3Status.Text = "Apagando";
					lblR3Status.ForeColor =  Color.Brown;
					break;
				case 4:
					lblR3Status.Text = "Espera inicial";
					lblR3Status.ForeColor =  Color.Red;
					break;
			}
			lblR3Tmr.Text = statusRelays[7].ToString();
		}

		/// <summary>
		/// The new type goes to offset 4 of the relay's block (24 here; 34, 44 and 54 for the
		/// others), then the editors are enabled by the same table as in updateRelayTab.
		/// </summary>
		private async void cbR0Type_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(24, (ushort) cbR0Type.SelectedIndex);
			await Task.Delay(50);

			switch (cbR0Type.SelectedIndex)
			{
				case 0:
					nudR0RPM.Enabled = false;
					nudR0RPMHyst.Enabled = false;
					nudR0DelayOn.Enabled = false;
					nudR0DelayOff.Enabled = false;
					nudR0TOn.Enabled = false;
					break;
				case 1:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = true;
					nudR0DelayOn.Enabled = true;
					nudR0DelayOff.Enabled = true;
					nudR0TOn.Enabled = false;
					break;
				case 2:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = false;
					nudR0DelayOn.Enabled = false;
					nudR0DelayOff.Enabled = false;
					nudR0TOn.Enabled = false;
					break;
				case 3:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = false;
					nudR0DelayOn.Enabled = true;
					nudR0DelayOff.Enabled = false;
					nudR0TOn.Enabled = false;
					break;
				case 4:
					nudR0RPM.Enabled = true;
					nudR0RPMHyst.Enabled = true;
					nudR0DelayOn.Enabled = true;
					nudR0DelayOff.Enabled = true;
					nudR0TOn.Enabled = true;
					break;
			}
		}
		
		private async void cbR1Type_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(34, (ushort) cbR1Type.SelectedIndex);
			await Task.Delay(50);

			switch (cbR1Type.SelectedIndex)
			{
				case 0:
					nudR1RPM.Enabled = false;
					nudR1RPMHyst.Enabled = false;
					nudR1DelayOn.Enabled = false;
					nudR1DelayOff.Enabled = false;
					nudR1TOn.Enabled = false;
					break;
				case 1:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = true;
					nudR1DelayOn.Enabled = true;
					nudR1DelayOff.Enabled = true;
					nudR1TOn.Enabled = false;
					break;
				case 2:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = false;
					nudR1DelayOn.Enabled = false;
					nudR1DelayOff.Enabled = false;
					nudR1TOn.Enabled = false;
					break;
				case 3:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = false;
					nudR1DelayOn.Enabled = true;
					nudR1DelayOff.Enabled = false;
					nudR1TOn.Enabled = false;
					break;
				case 4:
					nudR1RPM.Enabled = true;
					nudR1RPMHyst.Enabled = true;
					nudR1DelayOn.Enabled = true;
					nudR1DelayOff.Enabled = true;
					nudR1TOn.Enabled = true;
					break;
			}
		}
		
		private async void cbR2Type_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(44, (ushort) cbR2Type.SelectedIndex);
			await Task.Delay(50);

			switch (cbR2Type.SelectedIndex)
			{
				case 0:
					nudR2RPM.Enabled = false;
					nudR2RPMHyst.Enabled = false;
					nudR2DelayOn.Enabled = false;
					nudR2DelayOff.Enabled = false;
					nudR2TOn.Enabled = false;
					break;
				case 1:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = true;
					nudR2DelayOn.Enabled = true;
					nudR2DelayOff.Enabled = true;
					nudR2TOn.Enabled = false;
					break;
				case 2:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = false;
					nudR2DelayOn.Enabled = false;
					nudR2DelayOff.Enabled = false;
					nudR2TOn.Enabled = false;
					break;
				case 3:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = false;
					nudR2DelayOn.Enabled = true;
					nudR2DelayOff.Enabled = false;
					nudR2TOn.Enabled = false;
					break;
				case 4:
					nudR2RPM.Enabled = true;
					nudR2RPMHyst.Enabled = true;
					nudR2DelayOn.Enabled = true;
					nudR2DelayOff.Enabled = true;
					nudR2TOn.Enabled = true;
					break;
			}
		}
		
		private async void cbR3Type_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(54, (ushort) cbR3Type.SelectedIndex);
			await Task.Delay(50);

			switch (cbR3Type.SelectedIndex)
			{
				case 0:
					nudR3RPM.Enabled = false;
					nudR3RPMHyst.Enabled = false;
					nudR3DelayOn.Enabled = false;
					nudR3DelayOff.Enabled = false;
					nudR3TOn.Enabled = false;
					break;
				case 1:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = true;
					nudR3DelayOn.Enabled = true;
					nudR3DelayOff.Enabled = true;
					nudR3TOn.Enabled = false;
					break;
				case 2:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = false;
					nudR3DelayOn.Enabled = false;
					nudR3DelayOff.Enabled = false;
					nudR3TOn.Enabled = false;
					break;
				case 3:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = false;
					nudR3DelayOn.Enabled = true;
					nudR3DelayOff.Enabled = false;
					nudR3TOn.Enabled = false;
					break;
				case 4:
					nudR3RPM.Enabled = true;
					nudR3RPMHyst.Enabled = true;
					nudR3DelayOn.Enabled = true;
					nudR3DelayOff.Enabled = true;
					nudR3TOn.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// RPM thresholds go to offset 0 of each block (20, 30, 40, 50). The decimal value is cast
		/// to ushort, and the editor range keeps it within 1–9999.
		/// </summary>
		private async void nudR0RPM_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(20, (ushort) nudR0RPM.Value);
			await Task.Delay(50);
		}

		private async void nudR1RPM_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(30, (ushort) nudR1RPM.Value);
			await Task.Delay(50);
		}

		private async void nudR2RPM_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(40, (ushort) nudR2RPM.Value);
			await Task.Delay(50);
		}

		private async void nudR3RPM_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(50, (ushort) nudR3RPM.Value);
			await Task.Delay(50);
		}

		/// <summary>
		/// Hysteresis goes to offset 1 of each block: 21, 31, 41, 51.
		/// </summary>
		private async void nudR0RPMHyst_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(21, (ushort) nudR0RPMHyst.Value);
			await Task.Delay(50);
		}

		private async void nudR1RPMHyst_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(31, (ushort) nudR1RPMHyst.Value);
			await Task.Delay(50);
		}

		private async void nudR2RPMHyst_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(41, (ushort) nudR2RPMHyst.Value);
			await Task.Delay(50);
		}

		private async void nudR3RPMHyst_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(51, (ushort) nudR3RPMHyst.Value);
			await Task.Delay(50);
		}

		/// <summary>
		/// Delay on goes to offset 2 of each block: 22, 32, 42, 52.
		/// </summary>
		private async void nudR0DelayOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(22, (ushort) nudR0DelayOn.Value);
			await Task.Delay(50);
		}

		private async void nudR1DelayOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(32, (ushort) nudR1DelayOn.Value);
			await Task.Delay(50);
		}

		private async void nudR2DelayOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(42, (ushort) nudR2DelayOn.Value);
			await Task.Delay(50);
		}

		private async void nudR3DelayOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(52, (ushort) nudR3DelayOn.Value);
			await Task.Delay(50);
		}

		/// <summary>
		/// Delay off goes to offset 3 of each block: 23, 33, 43, 53.
		/// </summary>
		private async void nudR0DelayOff_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(23, (ushort) nudR0DelayOff.Value);
			await Task.Delay(50);
		}

		private async void nudR1DelayOff_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(33, (ushort) nudR1DelayOff.Value);
			await Task.Delay(50);
		}

		private async void nudR2DelayOff_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(43, (ushort) nudR2DelayOff.Value);
			await Task.Delay(50);
		}

		private async void nudR3DelayOff_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(53, (ushort) nudR3DelayOff.Value);
			await Task.Delay(50);
		}

		/// <summary>
		/// On time goes to offset 5 of each block: 25, 35, 45, 55.
		/// </summary>
		private async void nudR0TOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(25, (ushort) nudR0TOn.Value);
			await Task.Delay(50);
		}

		private async void nudR1TOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(35, (ushort) nudR1TOn.Value);
			await Task.Delay(50);
		}

		private async void nudR2TOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(45, (ushort) nudR2TOn.Value);
			await Task.Delay(50);
		}

		private async void nudR3TOn_Leave(object sender, System.EventArgs e)
		{
			if (!localChangesMade) return;
			localChangesMade = false;

			SafeMBM_WriteSingleRegister(55, (ushort) nudR3TOn.Value);
			await Task.Delay(50);
		}

		/// <summary>
		/// Coil 10 asks the device to load its default settings, and the shown tab is reloaded 50
		/// ms later to display them. An exception from the write skips the reload.
		/// </summary>
		private async void btnReadDefaults_Click(object sender, System.EventArgs e)
		{
			try
			{
				SafeMBM_WriteSingleCoil(10, true);
			}
			catch { return; }

			await Task.Delay(50);
			tabConfig_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// Coil 11 reloads the stored settings, then the shown tab is refreshed.
		/// btnReadConfigFile_Click also calls this handler after a restore.
		/// </summary>
		private async void btnReadEEPROM_Click(object sender, System.EventArgs e)
		{
			try
			{
				SafeMBM_WriteSingleCoil(11, true);
			}
			catch { return; }

			await Task.Delay(50);
			tabConfig_SelectedIndexChanged(null, null);
		}

		private async void btnSaveEEPROM_Click(object sender, System.EventArgs e)
		{
			try
			{
				lblRemainderSave.Visible = false;
				AbsoluteChangesMade = false;
				// Coil 12 tells the device to store the current settings. The reminder is cleared
				// before the write is sent, and comes back if the write fails.
				if (!SafeMBM_WriteSingleCoil(12, true)) AbsoluteChangesMade = true;
				await Task.Delay(50);
			}
			catch { return; }

			// The final pause runs only when no exception occurred. If an exception is thrown,
			// AbsoluteChangesMade stays false, so the reminder stays hidden.
			await Task.Delay(1500);
		}

		/// <summary>
		/// Restores the EEPROM image from an Intel HEX file. Each data record inside the EEPROM
		/// window becomes one multi-register write from register 100 upward, and the device is then
		/// sent coil 11 through btnReadEEPROM_Click.
		/// </summary>
		private async void btnReadConfigFile_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				string EEPROMFileContent = "";

				openFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
				openFileDialog.FilterIndex = 1;
				openFileDialog.RestoreDirectory = true;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Polling stops so timer reads do not interleave with the writes, and it
					// restarts at the end.
					tmr.Stop();

					System.IO.Stream fileStream = openFileDialog.OpenFile();
					using (System.IO.StreamReader reader = new System.IO.StreamReader(fileStream))
					{
						EEPROMFileContent = reader.ReadToEnd();
					}
					fileStream.Close();

					// The text is read twice: it is split on '\n' only to count lines for the
					// progress bar, and it is read through a StringReader whose ReadLine also
					// strips '\r'.
					System.IO.StringReader strReader = new System.IO.StringReader(EEPROMFileContent);

					string[] lines = EEPROMFileContent.Split('\n');
					var numberOfLines = lines.Length;

					// Upper part of the address, set by type 4 records; only its low byte,
					// line[5], is kept.
					byte upperAddress = 0;

					progressBar1.Minimum = 1;
					progressBar1.Maximum = numberOfLines;
					progressBar1.Value = 1;
					progressBar1.Step = 1;

					while (true)
					{
						int count = 0;

						string strLine = strReader.ReadLine();
						if (strLine == null) break;

						// With ':' removed, the record is hex pairs: count, address high, address
						// low, type, data bytes, checksum.
						strLine = strLine.Replace(":", "");
						// A line that is not hex digits, or shorter than its header and the data
						// its length byte gives, is reported and passed over.
						byte[] line;
						try
						{
							// An empty line gives an empty array, so line[0] throws and the line
							// is reported like any other bad line.
							line = HexStringToByteArray(strLine);
							if (line.Length < line[0] + 4) throw new FormatException();
						}
						catch
						{
							MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							progressBar1.PerformStep();
							continue;
						}

						// Type 1 ends the file, and any later lines are not read. Type 4 sets the
						// upper address: for example, ":020000040001F9" gives line[5] = 0x01.
						// Every other type falls through and is treated as data.
						if (line[3] == 1) //EOF
						{
							progressBar1.PerformStep();
							break;
						}
						else if (line[3] == 4)
						{
							upperAddress = line[5];
							progressBar1.PerformStep();
							continue;
						}

						// Example: upperAddress 1 and record address 0xE010 give 0x1E010.
						int Address = (upperAddress << 16) + (line[1] << 8) + line[2];
						// Each holding register carries two EEPROM bytes, so the byte offset inside
						// the EEPROM window is halved to get a register offset; the EEPROM image
						// starts at register 100, the same base the backup reads from.
						ushort MBBaseAddress = (ushort) (100 + (Address - EEPROM_START) / 2);

						byte dataLength = line[0];
						// Example: 0x1E010 - 0x1E000 = 16 bytes, so the base register is 100 + 8 =
						// 108, and a 16-byte record ends at 0x1E01F, inside the window. Records
						// outside 0x1E000–0x1E0FF are skipped without a message.
						if (Address >= EEPROM_START && Address + dataLength - 1 <= EEPROM_END)
						{
							byte[] data = new byte[dataLength];
							try
							{
								for (int i = 0; i < dataLength; i++)
								{
									data[i] = line[4 + i];
									count++;
								}
							}
							catch
							{
								MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								progressBar1.PerformStep();
								continue;
							}

							// Two bytes go to each register; an odd last byte is dropped.
							ushort[] udata = new ushort[dataLength / 2];
							// BlockCopy uses the machine's byte order, so on little-endian
							// hardware the first byte of each pair becomes the register's low
							// byte. The backup copies the same way in reverse, so a saved file
							// restores to the same registers.
							Buffer.BlockCopy(data, 0, udata, 0, udata.Length * 2);
							SafeMBM_WriteMultipleRegisters(MBBaseAddress, udata);
							await Task.Delay(50);
						}

						progressBar1.PerformStep();
					}

					// btnReadEEPROM_Click is async void, so it returns at its first await. The
					// refresh below runs at once, and that handler refreshes the tab again after
					// 50 ms.
					btnReadEEPROM_Click(null, null);
					tabConfig_SelectedIndexChanged(null, null);
					tmr.Start();
				}
			}
		}

		/// <summary>
		/// Backs up the 256-byte EEPROM image to an Intel HEX file: an extended address record,
		/// then 16 data records of 16 bytes read from registers 100–227, then an end-of-file
		/// record.
		/// </summary>
		private async void btnSaveConfigHEXFile_Click(object sender, System.EventArgs e)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.OverwritePrompt = true;
				saveFileDialog.RestoreDirectory = true;

				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					if (saveFileDialog.FileName != "")
					{
						tmr.Stop();

						progressBar1.Minimum = 1;
						progressBar1.Maximum = 16;
						progressBar1.Value = 1;
						progressBar1.Step = 1;

						byte[] bData = new byte[EEPROM_BLOCK_SIZE];

						System.IO.FileStream fs = (System.IO.FileStream) saveFileDialog.OpenFile();
						// SetLength(0) truncates an existing file so no old bytes remain beyond
						// the new content.
						fs.SetLength(0);

						// When read back by btnReadConfigFile_Click, this record sets upperAddress
						// to 0x01 from line[5], matching the upper part of EEPROM_START.
						AddText(fs, ":020000040001F9\r\n");

						for (int i = 0; i < 16; i++)
						{
							// Block i covers registers 100 + 8i through 107 + 8i; for example,
							// block 2 reads registers 116–123.
							ushort BaseAddress = (ushort) (100 + i * 8);
							ushort[] data = SafeMBM_ReadHoldingRegisters(BaseAddress, 8);
							// A failed read ends the loop early, but the end-of-file record is
							// still written, so the file parses yet holds fewer blocks.
							if (data == null)
							{
								MessageBox.Show(this, "Error al leer la placa! El respaldo quedó incompleto.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								break;
							}

							// The 8 registers become 16 bytes in machine byte order, the inverse
							// of the copy used on restore.
							Buffer.BlockCopy(data, 0, bData, 0, EEPROM_BLOCK_SIZE);
							// The record address is EEPROM_START plus the byte offset inside the
							// image: block 3 gives 0x1E000 + 3 * 16 = 0x1E030, written as 0xE030.
							AddText(fs, ByteArrayToIntelHexString(EEPROM_START + i * EEPROM_BLOCK_SIZE, bData));

							progressBar1.PerformStep();
							await Task.Delay(50);
						}

						// The end-of-file record closes the image, then the file is closed and
						// polling resumes.
						AddText(fs, ":00000001FF\r\n");
						fs.Close();

						tmr.Start();

					}
				}
			}
		}
		
		/// <summary>
		/// Writes the string as ASCII bytes at the stream's current position; HEX records contain
		/// only ASCII characters.
		/// </summary>
		private static void AddText(System.IO.FileStream fs, string value)
		{
			byte[] info = System.Text.Encoding.ASCII.GetBytes(value);
			fs.Write(info, 0, info.Length);
		}

		/// <summary>
		/// Turns each pair of hex digits into one byte; for example, "10E0" gives {0x10, 0xE0}. An
		/// odd last digit is ignored, and a non-hex pair throws FormatException.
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
		/// Builds one Intel HEX data record (type 00) using only the low 16 bits of Address, so the
		/// caller must write the matching type 4 record first. The length is printed as two hex
		/// digits, so ByteArr should hold at most 255 bytes; null input returns null.
		/// </summary>
		public static string ByteArrayToIntelHexString(int Address, byte[] ByteArr)
		{
			if (ByteArr == null)
				return null;
			var output = new StringBuilder(11 + (ByteArr.Length * 2));
			// The checksum is the two's complement of the byte sum of the count, both address
			// bytes and the data, with type 00 adding nothing. On little-endian machines
			// BitConverter gives the low address byte first. Example: 0x1E030 with 16 zero bytes
			// gives 0x30 + 0xE0 = 0x110, which becomes 0x10, plus 16 = 0x20, so the checksum is
			// 0xE0.
			byte[] AddrArr = BitConverter.GetBytes(Address);
			int cksum = (AddrArr[0] + AddrArr[1]) & 0xFF;
			cksum = (cksum + ByteArr.Length) & 0xFF;
			output.Append(":");
			output.AppendFormat("{0:X2}", ByteArr.Length);
			output.AppendFormat("{0:X4}", Address & 0xFFFF);
			output.Append("00");
			foreach (byte B in ByteArr)
			{
				output.AppendFormat("{0:X2}", B);
				cksum = (cksum + B) & 0xFF;
			}
			// (0xFF - cksum + 1) & 0xFF yields 0 when the sum is already 0, so the result always
			// fits in two digits.
			output.AppendFormat("{0:X2}", ((0xFF - cksum) + 1) & 0xFF);
			output.Append("\r\n");
			return output.ToString();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the designer container, and with it the timer,
			// before the base form's cleanup runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPMv5Conf));
			System.Windows.Forms.MenuStrip mnuMain;
			System.Windows.Forms.ToolStripMenuItem mnuFile;
			System.Windows.Forms.ToolStripSeparator mnuFile_1;
			System.Windows.Forms.ToolStripSeparator mnuFile_2;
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
			this.tabPageRelays = new System.Windows.Forms.TabPage();
            this.lblWarning75p_2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblR3Tmr = new System.Windows.Forms.Label();
			this.lblR3Status = new System.Windows.Forms.Label();
			this.lblR2Tmr = new System.Windows.Forms.Label();
			this.lblR2Status = new System.Windows.Forms.Label();
			this.lblR1Tmr = new System.Windows.Forms.Label();
			this.lblR1Status = new System.Windows.Forms.Label();
			this.nudR3TOn = new System.Windows.Forms.NumericUpDown();
			this.nudR3DelayOff = new System.Windows.Forms.NumericUpDown();
			this.nudR3DelayOn = new System.Windows.Forms.NumericUpDown();
			this.cbR3Type = new System.Windows.Forms.ComboBox();
			this.nudR3RPMHyst = new System.Windows.Forms.NumericUpDown();
			this.nudR3RPM = new System.Windows.Forms.NumericUpDown();
			this.nudR2TOn = new System.Windows.Forms.NumericUpDown();
			this.nudR2DelayOff = new System.Windows.Forms.NumericUpDown();
			this.nudR2DelayOn = new System.Windows.Forms.NumericUpDown();
			this.cbR2Type = new System.Windows.Forms.ComboBox();
			this.nudR2RPMHyst = new System.Windows.Forms.NumericUpDown();
			this.nudR2RPM = new System.Windows.Forms.NumericUpDown();
			this.nudR1TOn = new System.Windows.Forms.NumericUpDown();
			this.nudR1DelayOff = new System.Windows.Forms.NumericUpDown();
			this.nudR1DelayOn = new System.Windows.Forms.NumericUpDown();
			this.cbR1Type = new System.Windows.Forms.ComboBox();
			this.nudR1RPMHyst = new System.Windows.Forms.NumericUpDown();
			this.nudR1RPM = new System.Windows.Forms.NumericUpDown();
			this.nudR0TOn = new System.Windows.Forms.NumericUpDown();
			this.nudR0DelayOff = new System.Windows.Forms.NumericUpDown();
			this.nudR0DelayOn = new System.Windows.Forms.NumericUpDown();
			this.cbR0Type = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblR0Tmr = new System.Windows.Forms.Label();
			this.lblR0Status = new System.Windows.Forms.Label();
			this.lblRPMs = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.btnMotRefresh = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nudR0RPMHyst = new System.Windows.Forms.NumericUpDown();
			this.nudR0RPM = new System.Windows.Forms.NumericUpDown();
			this.tabPageGenerales = new System.Windows.Forms.TabPage();
            this.lblWarning75p_1 = new System.Windows.Forms.Label();
            this.lblGralRPMs = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblGralModoActual = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbGralModo = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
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
			this.nudGralPPV = new System.Windows.Forms.NumericUpDown();
			this.label63 = new System.Windows.Forms.Label();
			this.btnGralRefresh = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.nudGralMBAddress = new System.Windows.Forms.NumericUpDown();
			this.tabConfig = new System.Windows.Forms.TabControl();
			this.lblRemainderSave = new System.Windows.Forms.Label();
			mnuMain = new System.Windows.Forms.MenuStrip();
			mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			mnuFile_1 = new System.Windows.Forms.ToolStripSeparator();
			mnuFile_2 = new System.Windows.Forms.ToolStripSeparator();
			mnuMain.SuspendLayout();
			this.stsMain.SuspendLayout();
			this.tabPageRelays.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudR3TOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3DelayOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3DelayOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3RPMHyst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3RPM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2TOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2DelayOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2DelayOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2RPMHyst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2RPM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1TOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1DelayOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1DelayOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1RPMHyst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1RPM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0TOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0DelayOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0DelayOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0RPMHyst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0RPM)).BeginInit();
			this.tabPageGenerales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudGralPPV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGralMBAddress)).BeginInit();
			this.tabConfig.SuspendLayout();
			this.SuspendLayout();

			// 
			// Lbl_BID
			// 
			this.Lbl_BID.AutoSize = true;
			this.Lbl_BID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.Lbl_SID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.Ind_BID.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			this.Ind_SID.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Ind_SID.ForeColor = System.Drawing.Color.Blue;
			this.Ind_SID.Location = new System.Drawing.Point(125, 197);
			this.Ind_SID.Margin = new System.Windows.Forms.Padding(0);
			this.Ind_SID.Name = "Ind_SID";
			this.Ind_SID.Size = new System.Drawing.Size(112, 37);
			this.Ind_SID.TabIndex = 121;
			this.Ind_SID.Text = "XXXX";
			this.Ind_SID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRemainderSave
			// 
			this.lblRemainderSave.AutoSize = true;
			this.lblRemainderSave.Location = new System.Drawing.Point(438, 72);
			this.lblRemainderSave.Name = "lblRemainderSave";
			this.lblRemainderSave.Size = new System.Drawing.Size(223, 39);
			this.lblRemainderSave.TabIndex = 68;
			this.lblRemainderSave.Text = "Parámetros modificados, recuerde\r\nclickear \"Salvar cambios realizados\" antes de\r\n" +
    "desconectarse!";
			// 
			// mnuMain
			// 
			mnuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
			mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuFile });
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
			this.stsComPort.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.stsComPort.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.stsComPort.Name = "stsComPort";
			this.stsComPort.Size = new System.Drawing.Size(45, 19);
			this.stsComPort.Text = "COMx";
			this.stsComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stsBaudRate
			// 
			this.stsBaudRate.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.stsBaudRate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.stsBaudRate.Name = "stsBaudRate";
			this.stsBaudRate.Size = new System.Drawing.Size(35, 19);
			this.stsBaudRate.Text = "4800";
			this.stsBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stsState
			// 
			this.stsState.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
			this.tmr.Interval = 1000;
			this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
			// 
			// btnReadEEPROM
			// 
			this.btnReadEEPROM.Enabled = false;
			this.btnReadEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.buttonDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.btnReadDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.btnSaveEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.btnSaveConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.btnReadConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			// tabPageRelays
			// 
			this.tabPageRelays.Controls.Add(this.lblWarning75p_2);
            this.tabPageRelays.Controls.Add(this.label17);
			this.tabPageRelays.Controls.Add(this.label16);
			this.tabPageRelays.Controls.Add(this.label15);
			this.tabPageRelays.Controls.Add(this.label14);
			this.tabPageRelays.Controls.Add(this.lblR3Tmr);
			this.tabPageRelays.Controls.Add(this.lblR3Status);
			this.tabPageRelays.Controls.Add(this.lblR2Tmr);
			this.tabPageRelays.Controls.Add(this.lblR2Status);
			this.tabPageRelays.Controls.Add(this.lblR1Tmr);
			this.tabPageRelays.Controls.Add(this.lblR1Status);
			this.tabPageRelays.Controls.Add(this.nudR3TOn);
			this.tabPageRelays.Controls.Add(this.nudR3DelayOff);
			this.tabPageRelays.Controls.Add(this.nudR3DelayOn);
			this.tabPageRelays.Controls.Add(this.cbR3Type);
			this.tabPageRelays.Controls.Add(this.nudR3RPMHyst);
			this.tabPageRelays.Controls.Add(this.nudR3RPM);
			this.tabPageRelays.Controls.Add(this.nudR2TOn);
			this.tabPageRelays.Controls.Add(this.nudR2DelayOff);
			this.tabPageRelays.Controls.Add(this.nudR2DelayOn);
			this.tabPageRelays.Controls.Add(this.cbR2Type);
			this.tabPageRelays.Controls.Add(this.nudR2RPMHyst);
			this.tabPageRelays.Controls.Add(this.nudR2RPM);
			this.tabPageRelays.Controls.Add(this.nudR1TOn);
			this.tabPageRelays.Controls.Add(this.nudR1DelayOff);
			this.tabPageRelays.Controls.Add(this.nudR1DelayOn);
			this.tabPageRelays.Controls.Add(this.cbR1Type);
			this.tabPageRelays.Controls.Add(this.nudR1RPMHyst);
			this.tabPageRelays.Controls.Add(this.nudR1RPM);
			this.tabPageRelays.Controls.Add(this.nudR0TOn);
			this.tabPageRelays.Controls.Add(this.nudR0DelayOff);
			this.tabPageRelays.Controls.Add(this.nudR0DelayOn);
			this.tabPageRelays.Controls.Add(this.cbR0Type);
			this.tabPageRelays.Controls.Add(this.label6);
			this.tabPageRelays.Controls.Add(this.label5);
			this.tabPageRelays.Controls.Add(this.label2);
			this.tabPageRelays.Controls.Add(this.lblR0Tmr);
			this.tabPageRelays.Controls.Add(this.lblR0Status);
			this.tabPageRelays.Controls.Add(this.lblRPMs);
			this.tabPageRelays.Controls.Add(this.label53);
			this.tabPageRelays.Controls.Add(this.label51);
			this.tabPageRelays.Controls.Add(this.label50);
			this.tabPageRelays.Controls.Add(this.btnMotRefresh);
			this.tabPageRelays.Controls.Add(this.label10);
			this.tabPageRelays.Controls.Add(this.label4);
			this.tabPageRelays.Controls.Add(this.label3);
			this.tabPageRelays.Controls.Add(this.nudR0RPMHyst);
			this.tabPageRelays.Controls.Add(this.nudR0RPM);
			this.tabPageRelays.Location = new System.Drawing.Point(4, 22);
			this.tabPageRelays.Name = "tabPageRelays";
			this.tabPageRelays.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageRelays.Size = new System.Drawing.Size(635, 466);
			this.tabPageRelays.TabIndex = 1;
			this.tabPageRelays.Text = "Relays";
			this.tabPageRelays.UseVisualStyleBackColor = true;
			//
			// lblWarning75p_2
			// 
			this.lblWarning75p_2.AutoSize = true;
			this.lblWarning75p_2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblWarning75p_2.Location = new System.Drawing.Point(166, 232);
            this.lblWarning75p_2.Name = "lblWarning75p_2";
            this.lblWarning75p_2.Size = new System.Drawing.Size(213, 13);
            this.lblWarning75p_2.TabIndex = 164;
			this.lblWarning75p_2.Text = "Modo test, RPM(ind) = 133% * RPM (reales)";
            this.lblWarning75p_2.Visible = false;
            // 
            // label17
            // 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label17.Location = new System.Drawing.Point(459, 15);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(50, 13);
			this.label17.TabIndex = 163;
			this.label17.Text = "Relay 3";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label16.Location = new System.Drawing.Point(342, 15);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(50, 13);
			this.label16.TabIndex = 162;
			this.label16.Text = "Relay 2";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label15.Location = new System.Drawing.Point(225, 15);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(50, 13);
			this.label15.TabIndex = 161;
			this.label15.Text = "Relay 1";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label14.Location = new System.Drawing.Point(110, 15);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(50, 13);
			this.label14.TabIndex = 160;
			this.label14.Text = "Relay 0";
			// 
			// lblR3Tmr
			// 
			this.lblR3Tmr.AutoSize = true;
			this.lblR3Tmr.Location = new System.Drawing.Point(480, 278);
			this.lblR3Tmr.Name = "lblR3Tmr";
			this.lblR3Tmr.Size = new System.Drawing.Size(25, 13);
			this.lblR3Tmr.TabIndex = 159;
			this.lblR3Tmr.Text = "000";
			// 
			// lblR3Status
			// 
			this.lblR3Status.AutoSize = true;
			this.lblR3Status.Location = new System.Drawing.Point(480, 255);
			this.lblR3Status.Name = "lblR3Status";
			this.lblR3Status.Size = new System.Drawing.Size(50, 13);
			this.lblR3Status.TabIndex = 158;
			this.lblR3Status.Text = "Apagado";
			// 
			// lblR2Tmr
			// 
			this.lblR2Tmr.AutoSize = true;
			this.lblR2Tmr.Location = new System.Drawing.Point(363, 279);
			this.lblR2Tmr.Name = "lblR2Tmr";
			this.lblR2Tmr.Size = new System.Drawing.Size(25, 13);
			this.lblR2Tmr.TabIndex = 157;
			this.lblR2Tmr.Text = "000";
			// 
			// lblR2Status
			// 
			this.lblR2Status.AutoSize = true;
			this.lblR2Status.Location = new System.Drawing.Point(363, 256);
			this.lblR2Status.Name = "lblR2Status";
			this.lblR2Status.Size = new System.Drawing.Size(50, 13);
			this.lblR2Status.TabIndex = 156;
			this.lblR2Status.Text = "Apagado";
			// 
			// lblR1Tmr
			// 
			this.lblR1Tmr.AutoSize = true;
			this.lblR1Tmr.Location = new System.Drawing.Point(246, 278);
			this.lblR1Tmr.Name = "lblR1Tmr";
			this.lblR1Tmr.Size = new System.Drawing.Size(25, 13);
			this.lblR1Tmr.TabIndex = 155;
			this.lblR1Tmr.Text = "000";
			// 
			// lblR1Status
			// 
			this.lblR1Status.AutoSize = true;
			this.lblR1Status.Location = new System.Drawing.Point(246, 255);
			this.lblR1Status.Name = "lblR1Status";
			this.lblR1Status.Size = new System.Drawing.Size(50, 13);
			this.lblR1Status.TabIndex = 154;
			this.lblR1Status.Text = "Apagado";
			// 
			// nudR3TOn
			// 
			this.nudR3TOn.Location = new System.Drawing.Point(483, 184);
			this.nudR3TOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR3TOn.Name = "nudR3TOn";
			this.nudR3TOn.Size = new System.Drawing.Size(69, 20);
			this.nudR3TOn.TabIndex = 153;
			this.nudR3TOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR3TOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR3TOn.Leave += new System.EventHandler(this.nudR3TOn_Leave);
			// 
			// nudR3DelayOff
			// 
			this.nudR3DelayOff.Location = new System.Drawing.Point(483, 155);
			this.nudR3DelayOff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR3DelayOff.Name = "nudR3DelayOff";
			this.nudR3DelayOff.Size = new System.Drawing.Size(69, 20);
			this.nudR3DelayOff.TabIndex = 152;
			this.nudR3DelayOff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR3DelayOff.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR3DelayOff.Leave += new System.EventHandler(this.nudR3DelayOff_Leave);
			// 
			// nudR3DelayOn
			// 
			this.nudR3DelayOn.Location = new System.Drawing.Point(483, 126);
			this.nudR3DelayOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR3DelayOn.Name = "nudR3DelayOn";
			this.nudR3DelayOn.Size = new System.Drawing.Size(69, 20);
			this.nudR3DelayOn.TabIndex = 151;
			this.nudR3DelayOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR3DelayOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR3DelayOn.Leave += new System.EventHandler(this.nudR3DelayOn_Leave);
			// 
			// cbR3Type
			// 
			this.cbR3Type.FormattingEnabled = true;
            this.cbR3Type.Items.AddRange(new object[] {
            "Deshabilitado",
            "Set_Point",
            "Aviso_Flash",
            "Aviso_Sobrevel.",
            "Aviso_Baja_Vel."});
			this.cbR3Type.Location = new System.Drawing.Point(462, 39);
			this.cbR3Type.Name = "cbR3Type";
			this.cbR3Type.Size = new System.Drawing.Size(111, 21);
			this.cbR3Type.TabIndex = 150;
			this.cbR3Type.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
			this.cbR3Type.SelectionChangeCommitted += new System.EventHandler(this.cbR3Type_SelectionChangeCommitted);
			// 
			// nudR3RPMHyst
			// 
            this.nudR3RPMHyst.Location = new System.Drawing.Point(483, 97);
            this.nudR3RPMHyst.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudR3RPMHyst.Name = "nudR3RPMHyst";
			this.nudR3RPMHyst.Size = new System.Drawing.Size(69, 20);
			this.nudR3RPMHyst.TabIndex = 149;
			this.nudR3RPMHyst.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR3RPMHyst.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR3RPMHyst.Leave += new System.EventHandler(this.nudR3RPMHyst_Leave);
			// 
			// nudR3RPM
			// 
			this.nudR3RPM.Location = new System.Drawing.Point(483, 68);
			this.nudR3RPM.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudR3RPM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudR3RPM.Name = "nudR3RPM";
			this.nudR3RPM.Size = new System.Drawing.Size(69, 20);
			this.nudR3RPM.TabIndex = 148;
			this.nudR3RPM.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudR3RPM.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR3RPM.Leave += new System.EventHandler(this.nudR3RPM_Leave);
			// 
			// nudR2TOn
			// 
			this.nudR2TOn.Location = new System.Drawing.Point(366, 184);
			this.nudR2TOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR2TOn.Name = "nudR2TOn";
			this.nudR2TOn.Size = new System.Drawing.Size(69, 20);
			this.nudR2TOn.TabIndex = 147;
			this.nudR2TOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR2TOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR2TOn.Leave += new System.EventHandler(this.nudR2TOn_Leave);
			// 
			// nudR2DelayOff
			// 
			this.nudR2DelayOff.Location = new System.Drawing.Point(366, 155);
			this.nudR2DelayOff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR2DelayOff.Name = "nudR2DelayOff";
			this.nudR2DelayOff.Size = new System.Drawing.Size(69, 20);
			this.nudR2DelayOff.TabIndex = 146;
			this.nudR2DelayOff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR2DelayOff.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR2DelayOff.Leave += new System.EventHandler(this.nudR2DelayOff_Leave);
			// 
			// nudR2DelayOn
			// 
			this.nudR2DelayOn.Location = new System.Drawing.Point(366, 126);
			this.nudR2DelayOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR2DelayOn.Name = "nudR2DelayOn";
			this.nudR2DelayOn.Size = new System.Drawing.Size(69, 20);
			this.nudR2DelayOn.TabIndex = 145;
			this.nudR2DelayOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR2DelayOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR2DelayOn.Leave += new System.EventHandler(this.nudR2DelayOn_Leave);
			// 
			// cbR2Type
			// 
			this.cbR2Type.FormattingEnabled = true;
            this.cbR2Type.Items.AddRange(new object[] {
            "Deshabilitado",
            "Set_Point",
            "Aviso_Flash",
            "Aviso_Sobrevel.",
            "Aviso_Baja_Vel."});
			this.cbR2Type.Location = new System.Drawing.Point(345, 39);
			this.cbR2Type.Name = "cbR2Type";
			this.cbR2Type.Size = new System.Drawing.Size(111, 21);
			this.cbR2Type.TabIndex = 144;
			this.cbR2Type.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
			this.cbR2Type.SelectionChangeCommitted += new System.EventHandler(this.cbR2Type_SelectionChangeCommitted);
			// 
			// nudR2RPMHyst
			// 
            this.nudR2RPMHyst.Location = new System.Drawing.Point(366, 97);
            this.nudR2RPMHyst.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudR2RPMHyst.Name = "nudR2RPMHyst";
			this.nudR2RPMHyst.Size = new System.Drawing.Size(69, 20);
			this.nudR2RPMHyst.TabIndex = 143;
			this.nudR2RPMHyst.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR2RPMHyst.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR2RPMHyst.Leave += new System.EventHandler(this.nudR2RPMHyst_Leave);
			// 
			// nudR2RPM
			// 
			this.nudR2RPM.Location = new System.Drawing.Point(366, 68);
			this.nudR2RPM.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudR2RPM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudR2RPM.Name = "nudR2RPM";
			this.nudR2RPM.Size = new System.Drawing.Size(69, 20);
			this.nudR2RPM.TabIndex = 142;
			this.nudR2RPM.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudR2RPM.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR2RPM.Leave += new System.EventHandler(this.nudR2RPM_Leave);
			// 
			// nudR1TOn
			// 
			this.nudR1TOn.Location = new System.Drawing.Point(249, 184);
			this.nudR1TOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR1TOn.Name = "nudR1TOn";
			this.nudR1TOn.Size = new System.Drawing.Size(69, 20);
			this.nudR1TOn.TabIndex = 141;
			this.nudR1TOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR1TOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR1TOn.Leave += new System.EventHandler(this.nudR1TOn_Leave);
			// 
			// nudR1DelayOff
			// 
			this.nudR1DelayOff.Location = new System.Drawing.Point(249, 155);
			this.nudR1DelayOff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR1DelayOff.Name = "nudR1DelayOff";
			this.nudR1DelayOff.Size = new System.Drawing.Size(69, 20);
			this.nudR1DelayOff.TabIndex = 140;
			this.nudR1DelayOff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR1DelayOff.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR1DelayOff.Leave += new System.EventHandler(this.nudR1DelayOff_Leave);
			// 
			// nudR1DelayOn
			// 
			this.nudR1DelayOn.Location = new System.Drawing.Point(249, 126);
			this.nudR1DelayOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR1DelayOn.Name = "nudR1DelayOn";
			this.nudR1DelayOn.Size = new System.Drawing.Size(69, 20);
			this.nudR1DelayOn.TabIndex = 139;
			this.nudR1DelayOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR1DelayOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR1DelayOn.Leave += new System.EventHandler(this.nudR1DelayOn_Leave);
			// 
			// cbR1Type
			// 
			this.cbR1Type.FormattingEnabled = true;
            this.cbR1Type.Items.AddRange(new object[] {
            "Deshabilitado",
            "Set_Point",
            "Aviso_Flash",
            "Aviso_Sobrevel.",
            "Aviso_Baja_Vel."});
			this.cbR1Type.Location = new System.Drawing.Point(228, 39);
			this.cbR1Type.Name = "cbR1Type";
			this.cbR1Type.Size = new System.Drawing.Size(111, 21);
			this.cbR1Type.TabIndex = 138;
			this.cbR1Type.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
			this.cbR1Type.SelectionChangeCommitted += new System.EventHandler(this.cbR1Type_SelectionChangeCommitted);
			// 
			// nudR1RPMHyst
			// 
            this.nudR1RPMHyst.Location = new System.Drawing.Point(249, 97);
            this.nudR1RPMHyst.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudR1RPMHyst.Name = "nudR1RPMHyst";
			this.nudR1RPMHyst.Size = new System.Drawing.Size(69, 20);
			this.nudR1RPMHyst.TabIndex = 137;
			this.nudR1RPMHyst.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR1RPMHyst.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR1RPMHyst.Leave += new System.EventHandler(this.nudR1RPMHyst_Leave);
			// 
			// nudR1RPM
			// 
			this.nudR1RPM.Location = new System.Drawing.Point(249, 68);
			this.nudR1RPM.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudR1RPM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudR1RPM.Name = "nudR1RPM";
			this.nudR1RPM.Size = new System.Drawing.Size(69, 20);
			this.nudR1RPM.TabIndex = 136;
			this.nudR1RPM.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudR1RPM.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR1RPM.Leave += new System.EventHandler(this.nudR1RPM_Leave);
			// 
			// nudR0TOn
			// 
			this.nudR0TOn.Location = new System.Drawing.Point(132, 184);
			this.nudR0TOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR0TOn.Name = "nudR0TOn";
			this.nudR0TOn.Size = new System.Drawing.Size(69, 20);
			this.nudR0TOn.TabIndex = 135;
			this.nudR0TOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR0TOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR0TOn.Leave += new System.EventHandler(this.nudR0TOn_Leave);
			// 
			// nudR0DelayOff
			// 
			this.nudR0DelayOff.Location = new System.Drawing.Point(132, 155);
			this.nudR0DelayOff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR0DelayOff.Name = "nudR0DelayOff";
			this.nudR0DelayOff.Size = new System.Drawing.Size(69, 20);
			this.nudR0DelayOff.TabIndex = 134;
			this.nudR0DelayOff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR0DelayOff.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR0DelayOff.Leave += new System.EventHandler(this.nudR0DelayOff_Leave);
			// 
			// nudR0DelayOn
			// 
			this.nudR0DelayOn.Location = new System.Drawing.Point(132, 126);
			this.nudR0DelayOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudR0DelayOn.Name = "nudR0DelayOn";
			this.nudR0DelayOn.Size = new System.Drawing.Size(69, 20);
			this.nudR0DelayOn.TabIndex = 133;
			this.nudR0DelayOn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR0DelayOn.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR0DelayOn.Leave += new System.EventHandler(this.nudR0DelayOn_Leave);
			// 
			// cbR0Type
			// 
			this.cbR0Type.FormattingEnabled = true;
            this.cbR0Type.Items.AddRange(new object[] {
            "Deshabilitado",
            "Set_Point",
            "Aviso_Flash",
            "Aviso_Sobrevel.",
            "Aviso_Baja_Vel."});
			this.cbR0Type.Location = new System.Drawing.Point(111, 39);
			this.cbR0Type.Name = "cbR0Type";
			this.cbR0Type.Size = new System.Drawing.Size(111, 21);
			this.cbR0Type.TabIndex = 129;
			this.cbR0Type.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
			this.cbR0Type.SelectionChangeCommitted += new System.EventHandler(this.cbR0Type_SelectionChangeCommitted);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(24, 101);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(82, 13);
			this.label6.TabIndex = 128;
			this.label6.Text = "RPMs histeresis";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(72, 188);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 127;
			this.label5.Text = "T_On";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(41, 159);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 126;
			this.label2.Text = "Delay Off (s)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblR0Tmr
			// 
			this.lblR0Tmr.AutoSize = true;
			this.lblR0Tmr.Location = new System.Drawing.Point(129, 278);
			this.lblR0Tmr.Name = "lblR0Tmr";
			this.lblR0Tmr.Size = new System.Drawing.Size(25, 13);
			this.lblR0Tmr.TabIndex = 118;
			this.lblR0Tmr.Text = "000";
			// 
			// lblR0Status
			// 
			this.lblR0Status.AutoSize = true;
			this.lblR0Status.Location = new System.Drawing.Point(129, 255);
			this.lblR0Status.Name = "lblR0Status";
			this.lblR0Status.Size = new System.Drawing.Size(50, 13);
			this.lblR0Status.TabIndex = 116;
			this.lblR0Status.Text = "Apagado";
			// 
			// lblRPMs
			// 
			this.lblRPMs.AutoSize = true;
			this.lblRPMs.Location = new System.Drawing.Point(129, 232);
			this.lblRPMs.Name = "lblRPMs";
			this.lblRPMs.Size = new System.Drawing.Size(31, 13);
			this.lblRPMs.TabIndex = 115;
			this.lblRPMs.Text = "0000";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label53.Location = new System.Drawing.Point(74, 278);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(28, 13);
			this.label53.TabIndex = 107;
			this.label53.Text = "tmr:";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label51.Location = new System.Drawing.Point(59, 255);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(47, 13);
			this.label51.TabIndex = 105;
			this.label51.Text = "Status:";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label50.Location = new System.Drawing.Point(62, 232);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(44, 13);
			this.label50.TabIndex = 104;
			this.label50.Text = "RPMs:";
			// 
			// btnMotRefresh
			// 
			this.btnMotRefresh.Image = global::JalmeZa.Properties.Resources.refresh;
			this.btnMotRefresh.Location = new System.Drawing.Point(597, 6);
			this.btnMotRefresh.Name = "btnMotRefresh";
			this.btnMotRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnMotRefresh.TabIndex = 62;
			this.btnMotRefresh.UseVisualStyleBackColor = true;
			this.btnMotRefresh.Click += new System.EventHandler(this.tabConfig_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(23, 43);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(83, 13);
			this.label10.TabIndex = 23;
			this.label10.Text = "Comportamiento";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(41, 130);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Delay On (s)";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(70, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "RPMs";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudR0RPMHyst
			// 
            this.nudR0RPMHyst.Location = new System.Drawing.Point(132, 97);
            this.nudR0RPMHyst.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudR0RPMHyst.Name = "nudR0RPMHyst";
			this.nudR0RPMHyst.Size = new System.Drawing.Size(69, 20);
			this.nudR0RPMHyst.TabIndex = 3;
			this.nudR0RPMHyst.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudR0RPMHyst.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR0RPMHyst.Leave += new System.EventHandler(this.nudR0RPMHyst_Leave);
			// 
			// nudR0RPM
			// 
			this.nudR0RPM.Location = new System.Drawing.Point(132, 68);
			this.nudR0RPM.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudR0RPM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudR0RPM.Name = "nudR0RPM";
			this.nudR0RPM.Size = new System.Drawing.Size(69, 20);
			this.nudR0RPM.TabIndex = 2;
			this.nudR0RPM.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudR0RPM.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudR0RPM.Leave += new System.EventHandler(this.nudR0RPM_Leave);
			// 
			// tabPageGenerales
			// 
            this.tabPageGenerales.Controls.Add(this.lblWarning75p_1);
            this.tabPageGenerales.Controls.Add(this.lblGralRPMs);
            this.tabPageGenerales.Controls.Add(this.label11);
            this.tabPageGenerales.Controls.Add(this.lblGralModoActual);
            this.tabPageGenerales.Controls.Add(this.label8);
            this.tabPageGenerales.Controls.Add(this.cbGralModo);
			this.tabPageGenerales.Controls.Add(this.label7);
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
			this.tabPageGenerales.Controls.Add(this.nudGralPPV);
			this.tabPageGenerales.Controls.Add(this.label63);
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
            // lblWarning75p_1
            // 
            this.lblWarning75p_1.AutoSize = true;
            this.lblWarning75p_1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblWarning75p_1.Location = new System.Drawing.Point(417, 69);
            this.lblWarning75p_1.Name = "lblWarning75p_1";
            this.lblWarning75p_1.Size = new System.Drawing.Size(213, 13);
            this.lblWarning75p_1.TabIndex = 165;
            this.lblWarning75p_1.Text = "Modo test, RPM(ind) = 133% * RPM (reales)";
            this.lblWarning75p_1.Visible = false;
            // 
            // lblGralRPMs
            // 
            this.lblGralRPMs.AutoSize = true;
            this.lblGralRPMs.Location = new System.Drawing.Point(380, 69);
            this.lblGralRPMs.Name = "lblGralRPMs";
            this.lblGralRPMs.Size = new System.Drawing.Size(31, 13);
            this.lblGralRPMs.TabIndex = 130;
            this.lblGralRPMs.Text = "0000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(329, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "RPMs:";
            // 
            // lblGralModoActual
            // 
            this.lblGralModoActual.AutoSize = true;
            this.lblGralModoActual.Location = new System.Drawing.Point(380, 47);
            this.lblGralModoActual.Name = "lblGralModoActual";
            this.lblGralModoActual.Size = new System.Drawing.Size(10, 13);
            this.lblGralModoActual.TabIndex = 128;
            this.lblGralModoActual.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(304, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 127;
            this.label8.Text = "Modo actual:";
            // 
            // cbGralModo
            // 
            this.cbGralModo.FormattingEnabled = true;
            this.cbGralModo.Items.AddRange(new object[] {
            "Auto",
            "Periodo",
            "Frecuencia"});
            this.cbGralModo.Location = new System.Drawing.Point(379, 17);
            this.cbGralModo.Name = "cbGralModo";
            this.cbGralModo.Size = new System.Drawing.Size(121, 21);
            this.cbGralModo.TabIndex = 126;
            this.cbGralModo.SelectedIndexChanged += new System.EventHandler(this.ChangesHandler);
            this.cbGralModo.Leave += new System.EventHandler(this.cbGralModo_Leave);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(287, 21);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 13);
			this.label7.TabIndex = 125;
			this.label7.Text = "Modo de medida";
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
			// nudGralPPV
			// 
			this.nudGralPPV.Location = new System.Drawing.Point(168, 62);
			this.nudGralPPV.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.nudGralPPV.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudGralPPV.Name = "nudGralPPV";
			this.nudGralPPV.Size = new System.Drawing.Size(69, 20);
			this.nudGralPPV.TabIndex = 106;
            this.nudGralPPV.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudGralPPV.ValueChanged += new System.EventHandler(this.ChangesHandler);
			this.nudGralPPV.Leave += new System.EventHandler(this.nudGralPPV_Leave);
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(71, 64);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(88, 13);
			this.label63.TabIndex = 105;
			this.label63.Text = "Pulsos por vuelta";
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
			// tabConfig
			// 
			this.tabConfig.Controls.Add(this.tabPageGenerales);
			this.tabConfig.Controls.Add(this.tabPageRelays);
			this.tabConfig.Enabled = false;
			this.tabConfig.Location = new System.Drawing.Point(22, 95);
			this.tabConfig.Name = "tabConfig";
			this.tabConfig.SelectedIndex = 0;
			this.tabConfig.Size = new System.Drawing.Size(643, 492);
			this.tabConfig.TabIndex = 59;
			this.tabConfig.SelectedIndexChanged += new System.EventHandler(this.tabConfig_SelectedIndexChanged);

			// 
			// RPMv5Conf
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
			this.Controls.Add(this.tabConfig);
			this.Controls.Add(this.buttonDisconnect);
			this.Controls.Add(this.buttonConnect);
			this.Controls.Add(this.buttonSettings);
			this.Controls.Add(this.btnReadEEPROM);
			this.Controls.Add(this.stsMain);
			this.Controls.Add(mnuMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = mnuMain;
			this.Name = "RPMv5Conf";
			this.Text = "RPMv5 Configuration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RPMv5Conf_FormClosing);
			this.Load += new System.EventHandler(this.RPMv5Conf_Load);
			mnuMain.ResumeLayout(false);
			mnuMain.PerformLayout();
			this.stsMain.ResumeLayout(false);
			this.stsMain.PerformLayout();
			this.tabPageRelays.ResumeLayout(false);
			this.tabPageRelays.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudR3TOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3DelayOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3DelayOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3RPMHyst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR3RPM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2TOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2DelayOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2DelayOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2RPMHyst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR2RPM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1TOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1DelayOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1DelayOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1RPMHyst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR1RPM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0TOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0DelayOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0DelayOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0RPMHyst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudR0RPM)).EndInit();
			this.tabPageGenerales.ResumeLayout(false);
			this.tabPageGenerales.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudGralPPV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGralMBAddress)).EndInit();
			this.tabConfig.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
