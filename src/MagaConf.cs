/*
 * Windows Forms window that reads and edits a device's settings over Modbus, using the parent
 * FrmMain's connection and its current slave address for every request. Connecting enables the
 * controls, loads the General tab and starts a timer. Each timer tick polls live counters for the
 * selected tab, and each tab change reloads that tab's stored settings. Two flags track edits:
 * localChangesMade gates the per-field writes done on Leave, and AbsoluteChangesMade keeps the
 * save reminder visible until EEPROM is saved or reloaded. Backup and restore move the EEPROM
 * image between Intel HEX files and holding registers from 3500 upward, with register 9 set to 1
 * during the transfer and back to 0 afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    public partial class MagaConf : Form
    {
        /// <summary>
        /// Combo box indexes that mean "none". The device stores 0xFF for these, and
        /// updateGeneralTab and cbGralLACK_SelectionChangeCommitted translate between 0xFF and
        /// these indexes.
        /// </summary>
        const int INDEX_NO_LED = 24;
        const int INDEX_NO_DIGIN = 20;
        const int INDEX_NO_RELAY = 8;

        /// <summary>
        /// AbsoluteChangesMade is set by ChangesHandler and shown by tmr_Tick through
        /// lblRemainderSave. It is cleared on load, connect, disconnect and EEPROM read or
        /// defaults, and it stays true after a save whose coil write returned false.
        /// </summary>
        bool AbsoluteChangesMade;
        /// <summary>
        /// Set by ChangesHandler and cleared by each Leave or selection write, so a field is sent
        /// to the device only after an edit since the last write. The flag is not kept per field.
        /// </summary>
        bool localChangesMade;
        const UInt16 sizeOfEEPROM = 512;
        /// <summary>
        /// Absolute HEX-file address range accepted on import, 1024 bytes in all. Export writes an
        /// extended linear address of 0x00F0, so its records fall inside this range.
        /// </summary>
        const int EEPROM_START = 0xF00000;
        const int EEPROM_END = 0xF003FF;
        /// <summary>
        /// Bytes per exported HEX record and per Modbus read, which is 8 registers. Export reads 4
        /// × 16 = 64 blocks, or 1024 bytes, matching the EEPROM range.
        /// </summary>
        const int EEPROM_BLOCK_SIZE = 16;

        /// <summary>
        /// Parent form
        /// </summary>
        public FrmMain frmMain;

        private ComboBox cbDigEngine;

        #region "Inicializacion del Form"

        /// <summary>
        /// New Form
        /// </summary>
        /// <param name="_frmMain"></param>
        public MagaConf(FrmMain _frmMain)
        {
            InitializeComponent();
            // Assign the parent form.
            frmMain = _frmMain;
        }
        #endregion

        #region "Carga del Form"

        /// <summary>
        /// Basic load process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MagaConf_Load(object sender, EventArgs e)
        {
            // Tabs stay disabled until a connection exists. If the parent is already connected
            // (ConStatus 1), the connect path runs at once so the controls are enabled on open.
            tabConfig.Enabled = false;
            lblRemainderSave.Visible = false;
            localChangesMade = false;
            AbsoluteChangesMade = false;
            UpdateStatus();            
            if(frmMain.ConStatus == 1) MnuFileConnect_Click(null, null);
        }
        #endregion

        #region "Menu"
        private void MnuFileSettings_Click(object sender, EventArgs e)
        {
            using (FrmSettings frmSettings = new FrmSettings())
            {
                var result = frmSettings.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    Properties.Settings.Default.ComPort = frmSettings.cmbComPort.Text;
                    // Int32.Parse and Byte.Parse throw on non-numeric text. In that case Save is
                    // never reached, and the earlier assignments are held in memory but not
                    // persisted.
                    Properties.Settings.Default.Baudrate = Int32.Parse(frmSettings.cmbBaudrate.Text);
                    Properties.Settings.Default.Refresh = Int32.Parse(frmSettings.NumRefresh.Value.ToString());
                    Properties.Settings.Default.Address = Byte.Parse(frmSettings.NumAddress.Value.ToString());
                    Properties.Settings.Default.AutoAddress = frmSettings.cbAutoAddress.Checked;
                    Properties.Settings.Default.IPAdd = frmSettings.tbIP.Text;
                    Properties.Settings.Default.IPPort = Int32.Parse(frmSettings.tbPort.Text);
                    Properties.Settings.Default.DefaultCommIP = frmSettings.rbMBTCP.Checked;

                    // UpdateStatus only refreshes the status bar. The new refresh period reaches
                    // the timer on the next connect, where tmr.Interval is set.
                    Properties.Settings.Default.Save();
                    UpdateStatus();
                }
            }
        }

        private void MnuFileConnect_Click(object sender, EventArgs e)
        {            
            AbsoluteChangesMade = false;
            // The parent is asked to connect only while disconnected. ConStatus is checked again
            // below, so if that attempt fails the window stays in its disconnected state.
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

                btnReadEEPROM.Enabled = true;
                btnReadDefaults.Enabled = true;
                btnSaveEEPROM.Enabled = true;
                btnACK.Enabled = true;
                btnORS.Enabled = true;

                btnReadConfigFile.Enabled = true;
                btnSaveConfigFile.Enabled = true;

                tabConfig.Enabled = true;
                tabConfig.SelectedIndex = 0;                
                comboBoxDigitalNumber.SelectedIndex = 0;
                comboBoxAnalogNumber.SelectedIndex = 0;
                comboBoxMotorNumber.SelectedIndex = 0;
                cbMotSP.SelectedIndex = 0;

                // Called directly because setting SelectedIndex to 0 when the tab is already 0
                // raises no SelectedIndexChanged, so the General tab would otherwise not be
                // loaded.
                updateGeneralTab();

                // The timer interval is taken as milliseconds from the saved Refresh setting.
                tmr.Interval = Properties.Settings.Default.Refresh;
                tmr.Start();
            }            
        }

        private void MagaConf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skips the prompt once the form is disposed, such as after a confirmed Exit, so the
            // question is not asked twice.
            if (this.IsDisposed) return;

            if (MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                frmMain.MnuFileDisConnect_Click(null, null);
                Dispose();
            }
            else
            {
                // Cancelling keeps the window open and the connection untouched.
                e.Cancel = true;
            }
        }

        private void MnuFileExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Actualizo los indicadores en la ventana principal y desconecto.
                frmMain.MnuFileDisConnect_Click(null, null);
                Dispose();
            }            
        }

        async private void MnuFileDisConnect_Click(object sender, EventArgs e)
        {            
            // The timer is stopped before disconnecting so no poll runs on a connection that is
            // being closed.
            tmr.Stop();
            frmMain.MnuFileDisConnect_Click(null, null);
            // The await yields the UI thread for half a second before the controls are reset to
            // the disconnected state.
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
            tabConfig.Enabled = false;
        }

        /// <summary>
        /// Each record after the colon is read as: byte 0 data length, bytes 1-2 the 16-bit offset,
        /// byte 3 the record type, then the data from byte 4 on. A line that is not a complete
        /// record is reported and passed over.
        /// </summary>
        async private void btnReadConfigFromHEXFileToUC_Click(object sender, EventArgs e)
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

                    // The whole file is read into memory. The split below is used only to size the
                    // progress bar, and the records themselves are read one by one through
                    // strReader.
                    Stream fileStream = openFileDialog.OpenFile();
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        EEPROMFileContent = reader.ReadToEnd();
                    }
                    fileStream.Close();

                    StringReader strReader = new StringReader(EEPROMFileContent);

                    string[] lines = EEPROMFileContent.Split('\n');
                    int numberOfLines = lines.Length;

                    // Only byte 5, the low byte of an extended linear address record's upper 16
                    // bits, is kept, so it supplies address bits 16–23.
                    byte upperAddress=0;

                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = numberOfLines;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    // Bloqueo de comunicacion modbus.
                    SafeMBM_WriteSingleRegister(9, 1);


                    // Comienzo de la carga del archivo en la memoria EEPROM del microcontrolador.
                    for (; ; )
                    {
                        int count = 0;
                        string strLine = strReader.ReadLine();
                        if (strLine == null)
                        {
                            break;
                        }

                        // StringReader.ReadLine already drops "\r\n" endings, so after the colon
                        // is removed only hex digits should remain.
                        strLine = strLine.Replace(":", "");
                        // A line that is not hex digits, or shorter than its four header bytes and
                        // the data bytes its length byte gives, is reported and passed over.
                        byte[] line;
                        try
                        {
                            line = HexStringToByteArray(strLine);
                            // An empty line makes line[0] throw, and that exception is caught here
                            // like a short record.
                            if (line.Length < line[0] + 4) throw new FormatException();
                        }
                        catch
                        {
                            MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            progressBar1.PerformStep();
                            continue;
                        }
                        // Type 01 ends the file, and any later lines are ignored. Type 04 only
                        // updates upperAddress. Every other record type is handled as a data
                        // record.
                        if (line[3] == 0x01)
                        {
                            progressBar1.PerformStep();
                            break;
                        }
                        else if (line[3] == 0x04)
                        {
                            upperAddress = line[5];
                            progressBar1.PerformStep();
                        }
                        else
                        {
                            // Calculo el address absoluto 
                            int Address = (upperAddress << 16) + (line[1] << 8) + line[2];
                            // Convierto ese Address abs en el base para Modbus.
                            UInt16 MBBaseAddress = (UInt16)(3500 + Address / 2);

                            byte dataLength = line[0];
                            // Si la dirección absoluta está dentro de la memoria de EEPROM...
                            if ((Address >= (EEPROM_START)) && !((Address + dataLength - 1) > (EEPROM_END)))
                            {
                                byte[] data = new byte[dataLength];
                                try
                                {
                                    // copia los datos que vienen del archivo.
                                    for (int i = 0; i < dataLength; i++)
                                    {
                                        // Data bytes start after the length, two offset bytes and
                                        // type byte. Any bytes left after them on the line are not
                                        // read.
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
                                // Two bytes form one register, in the machine's byte order (low
                                // byte first on x86). An odd last data byte is dropped.
                                UInt16[] udata = new UInt16[dataLength / 2];
                                Buffer.BlockCopy(data, 0, udata, 0, udata.Length * 2);

                                // Necesito 16 intentos porque el MC puede no responder mientras guarda los valores en la EEPROM.
                                UInt32 retries = 16;
                                // A false return from the write counts as success and ends the
                                // loop, since only an exception retries. If all 16 attempts throw,
                                // the record is skipped without notice after about 8 s.
                                while (retries > 0)
                                {
                                    try
                                    {
                                        SafeMBM_WriteMultipleRegisters(MBBaseAddress, udata);
                                        break; // salgo del while porque no hubo excepción.
                                    }
                                    catch
                                    {
                                        await Task.Delay(500);
                                        retries--;
                                    }
                                }

                                // Pause after each record before the next write is sent.
                                await Task.Delay(500);
                            }                            
                            progressBar1.PerformStep();
                        }
                    }
                    // Desbloqueo de comunicacion modbus.
                    SafeMBM_WriteSingleRegister(9, 0);

                    // Pero actualizo las variables con lo que teneemos y reinicio la comunicación
                    btnReadEEPROM_Click(null, null);
                    tabConfig_SelectedIndexChanged(null, null);
                    tmr.Start();

                }               
            }
        }              

        async private void btnSaveUCConfigToHEXFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFileDialog.FileName != "")
                {

                    tmr.Stop();

                    SafeMBM_WriteSingleRegister(9, 1);


                    progressBar1.Minimum = 1;
                    // 64 steps, one per 16-byte block read below.
                    progressBar1.Maximum = EEPROM_BLOCK_SIZE*4; // Con 64 alcanza...
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    byte[] bData = new byte[EEPROM_BLOCK_SIZE];

                    // SetLength(0) removes any older, longer content when an existing file is
                    // overwritten.
                    FileStream fs = (System.IO.FileStream)saveFileDialog.OpenFile();
                    fs.SetLength(0);
                    // Intel HEX extended linear address record setting the upper 16 bits to
                    // 0x00F0. The 16-bit offsets that follow therefore mean 0xF00000 onward, which
                    // import accepts.
                    AddText(fs, ":0200000400F00A\r\n");
                    for (int i = 0; i < EEPROM_BLOCK_SIZE*4; i++)
                    {
                        // El offset se resuelve así +
                        //i*EEPROM_BLOCK_SIZE = Posición byte en la memoria EEPROM
                        //EEPROM_BLOCK_SIZE/2 = posición de Modbus
                        // EL 3500 es la base del modbus.
                        UInt16 BaseAddress = (UInt16)(3500 + i * EEPROM_BLOCK_SIZE / 2);
                        UInt16 retries = 8;
                        UInt16[] data = new UInt16[EEPROM_BLOCK_SIZE / 2];
                        // Up to 8 reads 200 ms apart. A null result means the read failed.
                        while (retries > 0)
                        {
                            data = SafeMBM_ReadHoldingRegisters(BaseAddress, EEPROM_BLOCK_SIZE / 2);
                            if(data != null)
                            {
                                break;
                            }
                            await Task.Delay(200);
                            retries--;
                        }

                        if(data == null)
                        {
                            // If a block is still unreadable, the user is told and the export
                            // stops there. The end-of-file record is still written, so the file is
                            // well formed but shorter.
                            MessageBox.Show(this, "Error al leer la placa! El respaldo quedó incompleto.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        // Copies the 8 registers' 16 bytes in machine byte order (low byte first
                        // on x86), mirroring the BlockCopy on import.
                        Buffer.BlockCopy(data, 0, bData, 0, EEPROM_BLOCK_SIZE);

                        // Offsets run 0..1008, so they fit the record's 16-bit address field.
                        AddText(fs, ByteArrayToIntelHexString(i * EEPROM_BLOCK_SIZE, bData));
                        progressBar1.PerformStep();
                        await Task.Delay(200);
                    }
                    // Written even after an early break, as are the unlock of register 9 and the
                    // timer restart below.
                    AddText(fs, ":00000001FF\r\n");
                    fs.Close();

                    SafeMBM_WriteSingleRegister(9, 0);
                    tmr.Start();
                }
            }
        }
        private static void AddText(FileStream fs, string value)
        {
            // GetBytes does not emit the byte-order mark even with true passed, so the file holds
            // only the ASCII record text.
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }
        #endregion

        #region "Procesamiento de Variables"
        /// <summary>
        /// Two hex digits per byte, for example "0A1F" becomes {0x0A, 0x1F}. An odd final character
        /// is ignored, an empty string gives an empty array, and non-hex text throws
        /// FormatException.
        /// </summary>
        public static byte[] HexStringToByteArray(String hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
        /// <summary>
        /// Builds one Intel HEX data record (type 00) for the low 16 bits of Address. The checksum
        /// is the two's complement of the sum of the length, both address bytes and all data bytes.
        /// </summary>
        public static string ByteArrayToIntelHexString(int Address, byte[] ba)
        {
            if (ba == null) return null;

            StringBuilder hex = new StringBuilder(11 + ba.Length * 2);

            byte[] AdressBytes = BitConverter.GetBytes(Address);

            // The + is evaluated before &, so this is (low + next byte) & 0xFF. On little-endian
            // machines these are the two bytes written as the 16-bit offset.
            int checksum = AdressBytes[0] + AdressBytes[1] & 0xFF;
            checksum = (checksum + ba.Length) & 0xFF;
            hex.Append(":");

            hex.AppendFormat("{0:X2}", ba.Length);
            hex.AppendFormat("{0:X4}", (Address & 0xFFFF));
            hex.Append("00");

            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:X2}", b);
                checksum = (checksum + b) & 0xFF;
            }
            // Example: Address 16 with 16 zero bytes sums 0x10 + 0x00 + 0x10 = 0x20, so the
            // checksum is 0x100 − 0x20 = 0xE0.
            hex.AppendFormat("{0:X2}", ((0xFF - checksum + 1) & 0xFF));
            hex.Append("\r\n");
            return hex.ToString();
        }
        #endregion

        #region "MODBUS Master"
        /// <summary>
        /// Each wrapper forwards to the parent with its current slaveAddress. Callers here treat a
        /// null read result as a failed read.
        /// </summary>
        ushort[] SafeMBM_ReadHoldingRegisters(ushort baseAddress, ushort numRegisters)
        {
            return frmMain.SafeMBM_ReadHoldingRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }

        ushort[] SafeMBM_ReadInputRegisters(ushort baseAddress, ushort numRegisters)
        {
            return frmMain.SafeMBM_ReadInputRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }

        bool SafeMBM_WriteSingleCoil(ushort coilAddress, bool status)
        {
            return frmMain.SafeMBM_WriteSingleCoil(frmMain.slaveAddress, coilAddress, status);
        }

        bool SafeMBM_WriteSingleRegister(ushort regAddress, ushort value)
        {
            return frmMain.SafeMBM_WriteSingleRegister(frmMain.slaveAddress, regAddress, value);
        }

        bool SafeMBM_WriteMultipleRegisters(ushort regAddress, ushort[] data)
        {
            return frmMain.SafeMBM_WriteMultipleRegisters(frmMain.slaveAddress, regAddress, data);
        }

        #endregion

        private void btnReadDefaults_Click(object sender, EventArgs e)
        {
            // Se bancan el delay que les parece...
            SafeMBM_WriteSingleCoil(257, true);
            // The tab is reread right after the coil write, without waiting for the device to
            // finish loading its defaults.
            tabConfig_SelectedIndexChanged(null, null);
            localChangesMade = false;
            AbsoluteChangesMade = false;
        }

        private void btnReadEEPROM_Click(object sender, EventArgs e)
        {            
            // Se bancan el delay que les parece...
            SafeMBM_WriteSingleCoil(258, true);
            tabConfig_SelectedIndexChanged(null, null);
            localChangesMade = false;
            AbsoluteChangesMade = false;
        }

        private void btnSaveEEPROM_Click(object sender, EventArgs e)
        {
            // Se bancan el delay que les parece...
            bool saved = SafeMBM_WriteSingleCoil(256, true);
            localChangesMade = false;
            // The reminder stays visible when the coil write returns false.
            AbsoluteChangesMade = !saved;
            Task.Delay(1000);
        }

        private void btnACK_Click(object sender, EventArgs e)
        {
            // Single-coil commands, coil 255 here and 254 below. They change no local state.
            SafeMBM_WriteSingleCoil(255, true);
        }

        private void btnORS_Click(object sender, EventArgs e)
        {
            SafeMBM_WriteSingleCoil(254, true);
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            // Refreshes the save reminder on every tick, then polls only the selected tab. Indexes
            // outside 0–3 poll nothing.
            lblRemainderSave.Visible = AbsoluteChangesMade;
            switch (tabConfig.SelectedIndex)
            {
                case 0: //General
                    updateGeneralStatus();
                    break;
                case 1: //RPM
                    updateRPMStatus();
                    break;
                case 2: //Digital
                    updateDigitalStatus();
                    break;
                case 3: //Analog
                    updateAnaStatus();
                    break;
            }
        }

        private void tabConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the stored settings of the selected tab. It is also called directly after
            // EEPROM reads, defaults and HEX import.
            switch (tabConfig.SelectedIndex)
            {
                case 0: //General
                    updateGeneralTab();
                    break;
                case 1: //RPM
                    updateRPMTab();
                    break;
                case 2: //Digital
                    updateDigitalTab();
                    break;
                case 3: //Analog
                    updateAnalogTab();
                    break;
            }
        }

        void UpdateStatus()
        {
            // The status bar shows either the Modbus TCP address and port or the serial port and
            // baud rate, depending on the saved DefaultCommIP choice.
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

        void ChangesHandler(object sender, EventArgs e)
        {
            // Marks both the pending per-field write and the save reminder.
            AbsoluteChangesMade = true;
            localChangesMade = true;
        }

        
        void updateGeneralTab()
        {
            // Setting control values here can raise change events that mark edits. The flags are
            // saved first and restored at the end so loading alone does not look like an edit.
            bool localChangesMadeBkp = localChangesMade;
            bool AbsoluteChangesMadeBkp = AbsoluteChangesMade;
            ushort[] data;
            byte[] data2 = new byte[4];
            data = SafeMBM_ReadHoldingRegisters(0, 2);
            if (data == null)
            {
                return;
            }
            // Registers 0 and 1 are shown in hex.
            Ind_SID.Text = "0x" + data[0].ToString("X");
            Ind_BID.Text = "0x" + data[1].ToString("X");

            // Register 10 is the Modbus address. Registers 12–13 and 14–15 each hold a 32-bit baud
            // rate, low word first.
            data = SafeMBM_ReadHoldingRegisters(10, 6);
            if (data == null)
            {
                return;
            }
            nudGralMBAddress.Value = data[0];
            data2[0] = Convert.ToByte(data[2] & 0x00FF);
            data2[1] = Convert.ToByte(data[2] >> 8);
            data2[2] = Convert.ToByte(data[3] & 0x00FF);
            data2[3] = Convert.ToByte(data[3] >> 8);
            // Example: data[2] = 0xC200 and data[3] = 0x0001 give bytes 00 C2 01 00, which is
            // 0x0001C200 = 115200.
            nudGralU1bps.Value = BitConverter.ToInt32(data2, 0);
            data2[0] = Convert.ToByte(data[4] & 0x00FF);
            data2[1] = Convert.ToByte(data[4] >> 8);
            data2[2] = Convert.ToByte(data[5] & 0x00FF);
            data2[3] = Convert.ToByte(data[5] >> 8);
            nudGralU2bps.Value = BitConverter.ToInt32(data2, 0);

            // Registers 2–5. A value of 0xFF means "none" and selects the "none" index. Register 3
            // is for the LED combo, register 2 for the digital-input combo, and register 5 is a
            // length.
            data = SafeMBM_ReadHoldingRegisters(2, 4);
            if (data == null)
            {
                return;
            }
            if (data[0] == 0xFF)
                cbGralLACK.SelectedIndex = INDEX_NO_DIGIN;
            else
                cbGralLACK.SelectedIndex = data[0];

            if (data[2] == 0xFF)
                cbGralLOSLED.SelectedIndex = INDEX_NO_LED;
            else
                cbGralLOSLED.SelectedIndex = data[2];

            if (data[1] == 0xFF)
                cbGralLOSDigin.SelectedIndex = INDEX_NO_DIGIN;
            else
                cbGralLOSDigin.SelectedIndex = data[1];

            nudGralLOSLen.Value = data[3];

            localChangesMade = localChangesMadeBkp;
            AbsoluteChangesMade = AbsoluteChangesMadeBkp;
        }

        void updateGeneralStatus()
        {
            // Input registers 90–95 are Modbus counters, shown as decimal text.
            ushort[] data = SafeMBM_ReadInputRegisters(90, 6);
            if (data == null)
            {
                return;
            }
            cntrMB_CRCNOK.Text = data[0].ToString();
            cntrMB_PTS.Text = data[1].ToString();
            cntrMB_WA.Text = data[2].ToString();
            cntrMB_NMA.Text = data[3].ToString();
            cntrMB_IA.Text = data[4].ToString();
            cntrMB_OK.Text = data[5].ToString();
        }

        private void nudGralMBAddress_Leave(object sender, EventArgs e)
        {
            // Only writes when an edit is pending. Clearing the flag first means leaving again
            // without a new edit sends nothing.
            if (!localChangesMade) return;
            localChangesMade = false;

            ushort data = (ushort)nudGralMBAddress.Value;
            SafeMBM_WriteSingleRegister(10, data);
        }

        private void nudGralU1bps_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;

            // Splits the 32-bit value into two registers, low word first, mirroring
            // updateGeneralTab. For example, 115200 becomes 0xC200 to register 12 and 0x0001 to
            // register 13. Convert.ToUInt32 throws on a negative value.
            byte[] data = BitConverter.GetBytes(Convert.ToUInt32(nudGralU1bps.Value));
            UInt16[] data2 = new UInt16[2];
            data2[0] = (UInt16)(data[0] + (data[1] << 8));
            data2[1] = (UInt16)(data[2] + (data[3] << 8));
            SafeMBM_WriteMultipleRegisters(12, data2);
        }
        private void nudGralU2bps_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;

            byte[] data = BitConverter.GetBytes(Convert.ToUInt32(nudGralU2bps.Value));
            UInt16[] data2 = new UInt16[2];
            data2[0] = (UInt16)(data[0] + (data[1] << 8));
            data2[1] = (UInt16)(data[2] + (data[3] << 8));
            SafeMBM_WriteMultipleRegisters(14, data2);
        }

        private void cbGralLACK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a user's choice, so the value is written at
            // once and no Leave write is left pending.
            localChangesMade = false;

            UInt16 data;
            // The "none" index is stored as 255, the same 0xFF that updateGeneralTab maps back to
            // INDEX_NO_DIGIN.
            if (cbGralLACK.SelectedIndex == INDEX_NO_DIGIN) data = 255;
            else data = (UInt16)cbGralLACK.SelectedIndex;

            SafeMBM_WriteSingleRegister(2, data);
        }
    }
}
