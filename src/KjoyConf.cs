/*
 * Edits a controller's configuration over Modbus, using the connection owned by the main form.
 * Every bus call passes through thin wrappers that add the main form's slaveAddress. Connecting
 * enables the tabs, loads the configuration registers of the shown tab and starts a timer; on each
 * tick the timer polls live status for whichever tab is selected. Coils trigger controller
 * actions, and two handlers move the 1024-byte block held in holding registers from 3500 upward to
 * and from an Intel HEX file, with the timer stopped and register 9 held at 1 during the transfer.
 * Two flags track unsaved edits, and each tick shows the save reminder from AbsoluteChangesMade.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace JalmeZa.Forms
{
	public partial class KjoyConf : Form
	{
		/// <summary>
		/// List indexes used when the board reports 0xff, meaning no LED or no digital input is
		/// assigned; for example, a LACK register of 0xff selects item 20 of cbGralLACK.
		/// </summary>
		private const int INDEX_NO_LED = 24;
		private const int INDEX_NO_DIGIN = 20;
		private const int INDEX_NO_RELAY = 8;

		/// <summary>
		/// Set by ChangesHandler and cleared on connect, on disconnect, on reloads from the board
		/// and by a save that reports success. Each timer tick copies it to
		/// lblRemainderSave.Visible, so the save reminder shows while it is true.
		/// </summary>
		private bool AbsoluteChangesMade = false;
        /// <summary>
        /// Set and cleared at the same points as AbsoluteChangesMade; updateGeneralTab saves and
        /// restores both flags around filling its controls.
        /// </summary>
        private bool localChangesMade = false;

        private const ushort sizeOfEEPROM = 512;
        /// <summary>
        /// Absolute Intel HEX address window accepted when loading a file. From 0x00F00000 through
        /// 0x00F003FF is 1024 bytes, the same size as the 64 blocks of 16 bytes the export writes.
        /// </summary>
        private const int EEPROM_START = 0x00f00000;
        private const int EEPROM_END = 0x00f003ff;
        /// <summary>
        /// Bytes per exported HEX record; shifted right by one it gives the 8 registers read per
        /// block.
        /// </summary>
        private const int EEPROM_BLOCK_SIZE = 16;

        /// <summary>
        /// Holds ConStatus and slaveAddress; every Modbus call and every connect or disconnect on
        /// this form is delegated to it.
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
		private TabControl tabConfig;
		private TabPage tabPageGenerales;
		private TabPage tabPageRPMs;
		private ComboBox comboBoxMotorNumber;
		private TabPage tabPageALDigital;
		private TabPage tabPageAlAnalog;
		private Label label1;
		private NumericUpDown nudGralMBAddress;
		private ComboBox cbMotSPLED;
		private NumericUpDown nudMotSPDelay;
		private NumericUpDown nudMotSPRPM;
		private ComboBox cbMotSP;
		private CheckBox cbMotHabilitarSPs;
		private NumericUpDown nudMotPulsosPorVuelta;
		private ComboBox cbMotRelayAlarma;
		private ComboBox cbMotRelayApagado;
		private ComboBox cbMotLedSobrevelocidad;
		private NumericUpDown nudMotDelaySobrevelocidad;
		private NumericUpDown nudMotRPMSobrevelocidad;
		private NumericUpDown nudMotDelayEncendido;
		private NumericUpDown nudMotRPMEncendido;
		private CheckBox cbMotHabilitado;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label2;
		private Label label14;
		private Label label13;
		private Label label12;
		private Label label11;
		private Label label10;
		private Label label9;
		private Label label8;
		private Label label7;
		private Label label6;
		private Label label20;
		private Label label21;
		private Label label22;
		private Label label23;
		private Label label25;
		private Label label27;
		private ComboBox cbDigLedOut;
		private ComboBox cbDigEngine;
		private ComboBox cbDigContactType;
		private NumericUpDown nudDigShutdownDelay;
		private NumericUpDown nudDigAlarmDelay;
		private ComboBox comboBoxDigitalNumber;
		private Label label15;
		private ComboBox cbDigAlRelay;
		private Label label24;
		private ComboBox cbDigAlarmType;
		private Label label33;
		private Label label32;
		private Label label39;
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
		private Label label40;
		private TextBox tbAnaName;
		private Label label42;
		private TextBox tbMotName;
		private Label label41;
		private TextBox tbDigName;
		private Label label43;
		private Label label44;
		private Label label45;
		private ComboBox cbDigEnable;
		private Label label46;
		private CheckBox cbMotApagaSobrevelocidad;
		private Label label47;
		private NumericUpDown nudMotTMaxSolenoide;
		private Label label49;
		private ComboBox cbMotLedIndForzarAlarmas;
		private Label label48;
		private ComboBox cbMotDigForzarAlarmas;
		private Button btnMotRefresh;
		private Button btnRefresh;
		private Button btnGralRefresh;
		private Button btnDigRefresh;
		private Button btnAnRefresh;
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
		private Label lblDigtmrSD;
		private Label lblDigtmrAl;
		private Label lblDigStatus;
		private Label lblDigInStatus;
		private Label label68;
		private Label label69;
		private Label label70;
		private Label label71;
		private Label label64;
		private ComboBox cbGralLOSLED;
		private NumericUpDown nudGralLOSLen;
		private Label label63;
		private Label label62;
		private ComboBox cbGralLOSDigin;
		private Label label61;
		private ComboBox cbGralLACK;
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
		private Label Lbl_BID;
		private Label Lbl_SID;
		private Label Ind_BID;
		private Label Ind_SID;
		private Button btnSaveConfigFile;
		private Button btnReadConfigFile;
		private Button btnORS;
		private Button btnACK;
		private Label label75;
		private NumericUpDown nudAnaADCDown;
		private Label label76;
		private NumericUpDown nudAnaADCUp;
		private CheckBox cbAnaCalibrar;
		private ComboBox cbAnaEnabled;
		private Label lblAnatmrSD;
		private Label lblAnatmrAl;
		private Label lblAnaStatus;
		private Label lblAnaCValue;
		private Label label81;
		private Label label82;
		private Label label83;
		private Label label84;
		private Label lblAnaADCCValue;
		private Label label78;
		private ProgressBar progressBar1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel tStpEC;
		private Label label79;
		private NumericUpDown nudGralU2bps;
		private Label label77;
		private NumericUpDown nudGralU1bps;
		private Label lblRemainderSave;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private Label label80;
		private Timer tmrFlags;
		private TabPage tabCalibJoy;
		private Button button1;
		private Label label86;
		private NumericUpDown numericUpDown1;
		private Label label90;
		private Label label89;
		private Label label88;
		private Label label87;
		private Label label85;
		private VScrollBar vScrollBar1;
		private Button button5;
		private Label label94;
		private NumericUpDown numericUpDown5;
		private Button button4;
		private Label label93;
		private NumericUpDown numericUpDown4;
		private Button button3;
		private Label label92;
		private NumericUpDown numericUpDown3;
		private Button button2;
		private Label label91;
		private NumericUpDown numericUpDown2;
		private Label label95;
		private Label label96;
		private Label label97;
		private Label label98;
		private Label label99;
		private VScrollBar vScrollBar2;
		private Label label100;
		private Label label101;
		private Button button6;
		private Button button7;
		private Button button8;
		private Button button9;
		private Button button10;
		private NumericUpDown numericUpDown6;
		private NumericUpDown numericUpDown7;
		private NumericUpDown numericUpDown8;
		private NumericUpDown numericUpDown9;
		private NumericUpDown numericUpDown10;
		private Label label102;
		private Label label103;
		private System.ComponentModel.IContainer components = null;

        public KjoyConf(FrmMain _frmMain)
		{
			InitializeComponent();

			frmMain = _frmMain;
		}

		/// <summary>
		/// Starts with the tabs disabled and both flags cleared. If the main form is already
		/// connected, the connect handler runs at once, so the tabs open without another click.
		/// </summary>
		private void KjoyConf_Load(object sender, EventArgs e)
		{
			// Deshabilitar las pestañas
			tabConfig.Enabled = false;

            lblRemainderSave.Visible = false;

            // Inicializar los indicadores y banderas
            localChangesMade = false;
            AbsoluteChangesMade = false;

            // Actualizar la barra de estado
            UpdateStatus();

			// ------- Modificación para entrada directa a las pantallas -------
			if (frmMain.ConStatus == 1)
				MnuFileConnect_Click(null, null);
			// ------ Fin de Modificación para entrada directa a las pantallas ------
		}

        private void MnuFileSettings_Click(object sender, EventArgs e)
		{
			// Escoger las opciones de comunicación Modbus
			FrmSettings Dlg = new FrmSettings();

			var Res = Dlg.ShowDialog(this);
			// Only an OK result copies the dialog into the settings. A field that int.Parse or
			// byte.Parse rejects throws before Save runs, so nothing is persisted in that case.
			if (Res == DialogResult.OK)
			{
				Properties.Settings.Default.ComPort = Dlg.cmbComPort.Text;
				Properties.Settings.Default.Baudrate = int.Parse(Dlg.cmbBaudrate.Text);
				// NumericUpDown values go through their text form to become int and byte; the byte
				// parse needs the address to be a whole number from 0 to 255.
				Properties.Settings.Default.Refresh = int.Parse(Dlg.NumRefresh.Value.ToString());
				Properties.Settings.Default.Address = byte.Parse(Dlg.NumAddress.Value.ToString());
				Properties.Settings.Default.AutoAddress = Dlg.cbAutoAddress.Checked;
				Properties.Settings.Default.IPAdd = Dlg.tbIP.Text;
				Properties.Settings.Default.IPPort = int.Parse(Dlg.tbPort.Text);
				Properties.Settings.Default.DefaultCommIP = Dlg.rbMBTCP.Checked;
				Properties.Settings.Default.Save();
                UpdateStatus();
			}
			// Disposed explicitly on every result, because a form shown with ShowDialog is not
			// disposed when it closes.
			Dlg.Dispose();
		}
        private void MnuFileConnect_Click(object sender, EventArgs e)
        {
            // Cleared before connecting, so no save reminder carries over from an earlier session.
            AbsoluteChangesMade = false;

            // The main form is asked to connect only when it reports state 0. The state is then
            // checked again, and if it is still not 1, nothing on this form changes.
            if (frmMain.ConStatus == 0)
                frmMain.MnuFileConnect_Click(null, null);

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
				btnACK.Enabled = true;
				btnORS.Enabled = true;
				btnReadConfigFile.Enabled = true;
				btnSaveConfigFile.Enabled = true;

				// Habilitar las pestañas
				tabConfig.Enabled = true;
                tabConfig.SelectedIndex = 0;
                // Each selector starts at its first entry. This needs the lists to be filled,
                // because setting index 0 on an empty ComboBox throws.
                comboBoxDigitalNumber.SelectedIndex = 0;
                comboBoxAnalogNumber.SelectedIndex = 0;
				comboBoxMotorNumber.SelectedIndex = 0;
				cbMotSP.SelectedIndex = 0;

                // Called explicitly because setting SelectedIndex to 0 when it is already 0 raises
                // no change event, so tabConfig_SelectedIndexChanged would not load the tab.
                updateGeneralTab();

				// Activar el timer de refresco
				tmr.Interval = Properties.Settings.Default.Refresh;
                tmr.Start();
            }
        }
		private void KjoyConf_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Once the form is disposed, closing neither asks again nor disconnects again.
			if (IsDisposed) return;

			// Yes disconnects through the main form and disposes this form. No cancels the close
			// and leaves the connection as it is.
			if (MessageBox.Show(this, "Quiere salir del programa?", "",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button2)
					== DialogResult.Yes)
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
		/// Same question as on closing. Here No simply leaves the form open, because there is no
		/// close to cancel.
		/// </summary>
		private void MnuFileExit_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Quiere salir del programa?", "",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button2)
					== DialogResult.Yes)
			{
				frmMain.MnuFileDisConnect_Click(null, null);
				Dispose();
			}
		}

		private async void MnuFileDisConnect_Click(object sender, EventArgs e)
		{
			// The timer stops before the disconnect so no tick polls the closing connection. The
			// controls are reset only 500 ms after the main form's disconnect returns, and because
			// the handler is async, the window stays responsive during that wait.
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
			btnACK.Enabled = false;
			btnORS.Enabled = false;
			btnReadConfigFile.Enabled = false;
			btnSaveConfigFile.Enabled = false;

			// Deshabilitar las pestañas
			tabConfig.Enabled = false;
		}

        private async void btnReadConfigFromHEXFileToUC_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                string EEPROMFileContent = "";
                openFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The refresh timer stays stopped for the whole load, so no status poll runs
                    // between register writes; it restarts only after the final reload.
                    tmr.Stop();
                    var fileStream = openFileDialog.OpenFile();

                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        EEPROMFileContent = reader.ReadToEnd();
                    }

                    fileStream.Close();

                    StringReader strReader = new StringReader(EEPROMFileContent);

                    // Contar el número de líneas en el archivo hex
                    string[] lines = EEPROMFileContent.Split('\n');
                    // Used only to size the progress bar. Split yields one more element than there
                    // are newline characters, so a file ending in a newline gives one extra step.
                    int numberOfLines = lines.Length;

                    byte upperAddress = 0;

                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = numberOfLines;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    // Register 9 is set to 1 before the first write and back to 0 after the loop,
                    // bracketing the transfer; the export uses the same bracket.
                    SafeMBM_WriteSingleRegister(9, 1);
                    while (true)
                    {
                        int count = 0;

                        // ReadLine strips the line ending, including a carriage return before the
                        // newline. It returns null at the end of the text, which ends the loop
                        // even if the file has no end record.
                        string strLine = strReader.ReadLine();
                        if (strLine == null)
                        {
                            break;
                        }

                        // After the colon is removed, byte 0 is the data length, bytes 1 and 2 the
                        // record address, byte 3 the record type, then come the data and a final
                        // checksum byte. An empty or non-hex line reaches the catch below.
                        strLine = strLine.Replace(":", "");
                        // A line that is not hex digits, or shorter than its four header bytes and
                        // the data bytes its length byte gives, is reported and passed over.
                        byte[] line;
                        try
                        {
                            line = HexStringToByteArray(strLine);
                            if (line.Length < line[0] + 4) throw new FormatException();
                        }
                        catch
                        {
                            MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            progressBar1.PerformStep();
                            continue;
                        }
                        // Type 1 is the end record and stops reading. Type 4 supplies the upper
                        // address. Every other type is treated as data.
                        int type = line[3];
                        if (type == 1)
                        {
                            progressBar1.PerformStep();
                            // Fichero consumido
                            break;
                        }
                        if (type == 4)
                        {
                            // Only the low byte of the upper-address field is kept, so
                            // upperAddress supplies bits 16 to 23 of Address.
                            upperAddress = line[5];
                            progressBar1.PerformStep();
                        }
                        else
                        {
                            // Example: upperAddress 0xF0 and record address 0x0010 give Address
                            // 0xF00010. Address / 2 is 0x780008, and because 0x780000 is a
                            // multiple of 65536, 3500 + 0x780008 cast to ushort wraps to 3508. So
                            // a file offset maps to register 3500 + offset / 2, as in the export.
                            int Address = (upperAddress << 16) + (line[1] << 8) + line[2];
                            ushort MBBaseAddress = (ushort)(3500 + Address / 2);
                            byte dataLength = line[0];

                            // Chequea que esté dentro del rango permitido
                            if ((Address >= EEPROM_START) && ((Address + dataLength - 1) <= EEPROM_END))
                            {
                                byte[] data = new byte[dataLength];
                                try
                                {
                                    // A record shorter than its length byte was passed over above.
                                    for (int i = 0; i < dataLength; i++)
                                    {
                                        data[i] = line[4 + i];
                                        count++;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    progressBar1.PerformStep();
                                    continue;
                                }

                                // An odd length loses its last byte, because dataLength / 2 rounds
                                // down and BlockCopy fills only the registers that array holds.
                                ushort[] udata = new ushort[dataLength / 2];
                                // BlockCopy packs the bytes into registers in the machine's byte
                                // order; on a little-endian machine, bytes 0x34, 0x12 become
                                // register 0x1234.
                                Buffer.BlockCopy(data, 0, udata, 0, udata.Length * 2);

                                // Up to 16 attempts, 500 ms apart, and a retry happens only when
                                // the write throws; a false return counts as done. If all attempts
                                // throw, the record is dropped without a message and loading
                                // continues.
                                uint retries = 16;
                                while (retries > 0)
                                {
                                    try
                                    {
                                        SafeMBM_WriteMultipleRegisters(MBBaseAddress, udata);
                                        break;
                                    }
                                    catch
                                    {
                                        // Delay
                                        await Task.Delay(500);
                                        retries--;
                                    }

                                }

                                // A fixed 500 ms pause follows every written record, so a file of
                                // 64 in-range records takes at least about 32 seconds.
                                await Task.Delay(500);
                            }

                            progressBar1.PerformStep();

                            // Linea consumida
                            continue;
                        }
                    }
                    SafeMBM_WriteSingleRegister(9, 0);

                    // btnReadEEPROM_Click sets coil 258, reloads the shown tab and clears both
                    // change flags. The tab is then read once more before polling resumes.
                    btnReadEEPROM_Click(null, null);
                    tabConfig_SelectedIndexChanged(null, null);

                    tmr.Start();
                }
            }
        }

        private async void btnSaveUCConfigToHEXFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;
                if ((saveFileDialog.ShowDialog() == DialogResult.OK) && (saveFileDialog.FileName != ""))
                {
                    tmr.Stop();
                    SafeMBM_WriteSingleRegister(9, 1);

                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = 64;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    Byte[] bData = new Byte[EEPROM_BLOCK_SIZE];

                    FileStream fs = (FileStream)saveFileDialog.OpenFile();
                    // Truncates the chosen file, so no bytes from an earlier, longer file remain
                    // after the new records.
                    fs.SetLength(0);

                    // The type 04 record comes first, then up to 64 data records of 16 bytes at
                    // offsets 0, 16, and so on up to 1008, then the end record.
                    AddText(fs, ":0200000400F00A\r\n");
                    for (int i = 0; i < 64; i++)
                    {
                        // Block i is read from the 8 registers starting at 3500 + i * 8 and
                        // written at offset i * 16; for example, block 2 is read from 3516 and
                        // written at offset 32. This is the inverse of the loader's offset / 2
                        // mapping.
                        ushort BaseAddress = (ushort)(3500 + i * (EEPROM_BLOCK_SIZE >> 1));

                        ushort retries = 8;
                        ushort[] data = new ushort[EEPROM_BLOCK_SIZE >> 1];
                        while (retries > 0)
                        {
                            // Each block is read up to 8 times, 200 ms apart. If it still fails
                            // the user is told and the export stops, but the end record and the
                            // clearing of register 9 still follow.
                            data = SafeMBM_ReadHoldingRegisters(BaseAddress, (EEPROM_BLOCK_SIZE >> 1));
                            if (data != null)
                                break;

                            // Delay
                            await Task.Delay(200);
                            retries--;
                        }
                        if (data == null)
                        {
                            MessageBox.Show(this, "Error al leer la placa! El respaldo quedó incompleto.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        // Unpacks the 8 registers into 16 bytes in machine byte order, the reverse
                        // of the loader's packing.
                        Buffer.BlockCopy(data, 0, bData, 0, EEPROM_BLOCK_SIZE);

                        AddText(fs, ByteArrayToIntelHexString((i * EEPROM_BLOCK_SIZE), bData));

                        progressBar1.PerformStep();

                        // 200 ms between blocks, so a full export takes at least about 13 seconds
                        // even with no retries.
                        await Task.Delay(200);
                    }
                    AddText(fs, ":00000001FF\r\n");
                    fs.Close();
                    SafeMBM_WriteSingleRegister(9, 0);

                    tmr.Start();
                }
            }
        }
        /// <summary>
        /// Writes the text as ASCII bytes straight to the stream; characters outside ASCII would be
        /// written as '?'.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            byte[] info = Encoding.ASCII.GetBytes(value);
            fs.Write(info, 0, info.Length);
        }
        /// <summary>
        /// Turns each pair of hex digits into one byte; for example, "10001000" gives 0x10, 0x00,
        /// 0x10, 0x00. An odd trailing digit is ignored, a non-hex pair throws FormatException, and
        /// an empty string gives an empty array.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < arr.Length; ++i)
            {
                arr[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }

            return arr;
        }
        /// <summary>
        /// Builds one type 00 data record for the low 16 bits of Address, ending in the two's
        /// complement of the byte sum. Example: 16 zero bytes at 0x0010 sum to 0x10 (address) +
        /// 0x10 (length) = 0x20, so the checksum is 0xE0 and the record is :10001000, then 32
        /// zeros, then E0. ba must hold at most 255 bytes to fit the two-digit length field, and a
        /// null array gives null.
        /// </summary>
        public static string ByteArrayToIntelHexString(int Address, byte[] ba)
        {
            if (ba == null)
                return null;

            StringBuilder hex = new StringBuilder(11 + ba.Length * 2);
            byte[] address = BitConverter.GetBytes(Address);
            // On a little-endian machine, address[0] and address[1] are the low two bytes, the
            // same ones written into the record.
            int checksum = (address[0] + address[1]) & 0xff;

            checksum = (checksum + ba.Length) & 0xff;

            hex.Append(":");
            hex.AppendFormat("{0:X2}", ba.Length);
            hex.AppendFormat("{0:X4}", Address & 0xffff);
            hex.Append("00");

            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:X2}", b);
                checksum = (checksum + b) & 0xff;
            }
            hex.AppendFormat("{0:X2}", (0xff - checksum + 1) & 0xff);
            hex.Append("\r\n");

            return hex.ToString();
        }

        /// <summary>
        /// Each wrapper forwards to the main form with its current slaveAddress. Callers treat a
        /// null read as failure, and writes report a bool.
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
        /// Coil 257 is written and the shown tab is read back straight after, with no wait between
        /// the two.
        /// </summary>
        private void btnReadDefaults_Click(object sender, EventArgs e)
        {
            // Cargar la información por omisión desde la EEPROM
            SafeMBM_WriteSingleCoil(257, true);
            tabConfig_SelectedIndexChanged(null, null);

            // Los indicadores y las banderas son reseteadas
            localChangesMade = false;
            AbsoluteChangesMade = false;
        }

        private void btnReadEEPROM_Click(object sender, EventArgs e)
        {
            // Cargar la información desde la EEPROM
            SafeMBM_WriteSingleCoil(258, true);
            tabConfig_SelectedIndexChanged(null, null);

            // Los indicadores y las banderas son reseteadas
            localChangesMade = false;
            AbsoluteChangesMade = false;
        }

        private void btnSaveEEPROM_Click(object sender, EventArgs e)
        {
            // Salvar la configuración actual en la EEPROM
            bool saved = SafeMBM_WriteSingleCoil(256, true);

            // Los indicadores y las banderas son reseteadas; el recordatorio vuelve si no se guardó
            localChangesMade = false;
            AbsoluteChangesMade = !saved;

            Task.Delay(1000);
        }

        private void btnACK_Click(object sender, EventArgs e)
        {
            // Reconoce alarmas en el controlador
            SafeMBM_WriteSingleCoil(255, true);
        }
        private void btnORS_Click(object sender, EventArgs e)
        {
            // Reinicia salida de rele forzoso
            SafeMBM_WriteSingleCoil(254, true);
        }

        /// <summary>
        /// Runs every Refresh milliseconds while connected. It updates the reminder label, then
        /// polls live status for the shown tab only; tab indexes above 3 poll nothing.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            lblRemainderSave.Visible = AbsoluteChangesMade;

            switch (tabConfig.SelectedIndex)
            {
                case 0:
                    updateGeneralStatus();
                    break;
                case 1:
                    updateRPMStatus();
                    break;
                case 2:
                    updateDigitalStatus();
                    break;
                case 3:
                    updateAnaStatus();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Unlike the tick, this reloads the configuration registers of the shown tab. It runs on a
        /// tab change and is also called directly after coil actions and file loads.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabConfig.SelectedIndex)
            {
                case 0:
                    updateGeneralTab();
                    break;
                case 1:
                    updateRPMTab();
                    break;
                case 2:
                    updateDigitalTab();
                    break;
                case 3:
                    updateAnalogTab();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the IP address and port when Modbus TCP is the saved default, otherwise the serial
        /// port and baud rate.
        /// </summary>
        private void UpdateStatus()
		{
			if (Properties.Settings.Default.DefaultCommIP)
			{
				stsComPort.Text = "IP: " + Properties.Settings.Default.IPAdd;
				stsBaudRate.Text = "Port: " + Properties.Settings.Default.IPPort.ToString();
			}
			else
			{
				stsComPort.Text = "Port: " + Properties.Settings.Default.ComPort;
				stsBaudRate.Text = "Baud Rate: " + Properties.Settings.Default.Baudrate.ToString();
			}
		}

		/// <summary>
		/// Marks both flags, so the next tick shows the save reminder.
		/// </summary>
		private void ChangesHandler(object sender, EventArgs e)
        {
			AbsoluteChangesMade = true;
			localChangesMade = true;
		}

		/// <summary>
		/// Reads three register groups: 0 and 1 hold the two IDs shown in hex, 10 to 15 hold the
		/// value for nudGralMBAddress and two 32-bit baud rates, and 2 to 5 hold the input and LED
		/// assignments. A failed read returns early and leaves the later controls unchanged.
		/// </summary>
		private void updateGeneralTab()
        {
            bool bak_local_changes = localChangesMade;
            bool bak_absolute_changes = AbsoluteChangesMade;

            ushort[] data = SafeMBM_ReadHoldingRegisters(0, 2);

            if (data == null)
                return;

            // Format X adds no padding; for example, 0x00FF shows as "0xFF".
            Ind_SID.Text = "0x" + data[0].ToString("X");
            Ind_BID.Text = "0x" + data[1].ToString("X");

            data = SafeMBM_ReadHoldingRegisters(10, 6);
            if (data == null)
                return;

            // Register 11 (data[1]) is not shown. Assigning a value outside a NumericUpDown's
            // Minimum to Maximum range throws ArgumentOutOfRangeException.
            nudGralMBAddress.Value = data[0];

            // Each rate spans two registers, low word first, rebuilt as little-endian bytes.
            // Registers 0xC200 and 0x0001 give bytes 00 C2 01 00, which read as 0x0001C200 =
            // 115200 on a little-endian machine.
            byte[] udata = new byte[4];
            udata[0] = Convert.ToByte(data[2] & 0x00ff);
            udata[1] = Convert.ToByte(data[2] >> 8);
            udata[2] = Convert.ToByte(data[3] & 0x00ff);
            udata[3] = Convert.ToByte(data[3] >> 8);
            nudGralU1bps.Value = BitConverter.ToInt32(udata, 0);

            udata[0] = Convert.ToByte(data[4] & 0x00ff);
            udata[1] = Convert.ToByte(data[4] >> 8);
            udata[2] = Convert.ToByte(data[5] & 0x00ff);
            udata[3] = Convert.ToByte(data[5] >> 8);
            nudGralU2bps.Value = BitConverter.ToInt32(udata, 0);


            data = SafeMBM_ReadHoldingRegisters(2, 4);
            if (data == null)
                return;

            // Register 2 is the LACK input, 3 the LOS input, 4 the LOS LED and 5 the LOS length. A
            // value of 0xff selects the none entry; any other value is used directly as a list
            // index, so it must be below the list's item count.
            if (data[0] == 0xff)
                cbGralLACK.SelectedIndex = INDEX_NO_DIGIN;
            else
                cbGralLACK.SelectedIndex = data[0];

            if (data[2] == 0xff)
                cbGralLOSLED.SelectedIndex = INDEX_NO_LED;
            else
                cbGralLOSLED.SelectedIndex = data[2];

            if (data[1] == 0xff)
                cbGralLOSDigin.SelectedIndex = INDEX_NO_DIGIN;
            else
                cbGralLOSDigin.SelectedIndex = data[1];

            nudGralLOSLen.Value = data[3];

            // Restoring the flags undoes any marking that change events made while the controls
            // were filled from the board.
            localChangesMade = bak_local_changes;
            AbsoluteChangesMade = bak_absolute_changes;
        }
	}
}
