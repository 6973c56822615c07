/*
 * Configures and monitors a Modbus slave module from a Windows form, using the connection owned by
 * the FrmMain instance passed in; every register and coil access goes through the SafeMBM_
 * wrappers, which add frmMain.slaveAddress. Connecting enables the tabs and starts tmr, whose
 * ticks poll live status for whichever of the three tabs is selected, while switching tabs or
 * channels reloads that tab's settings from holding registers. Each edited control writes its
 * register at once, on Leave for numbers and text and on SelectionChangeCommitted or Click for
 * lists and check boxes. ChangesHandler sets two flags on any edit: localChangesMade gates the
 * write handlers and AbsoluteChangesMade drives the unsaved-changes reminder, and the tab loaders
 * restore both after filling controls. Whole-configuration backups move through Intel HEX files,
 * read and written in blocks of 8 registers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using JalmeZa.Properties;

using Modbus.Device;

namespace JalmeZa.Forms
{
    public partial class K1W16Conf : Form
    {
        /// <summary>
        /// Baud rates in the same order as the cbGralSPSpeed items; register 8 holds the list
        /// index, so index 2 stands for 19200.
        /// </summary>
        public static int[] BaudRate = { 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// Set by any control edit through ChangesHandler and cleared on load, connect, disconnect
        /// and save; each timer tick copies it to lblRemainderSave.Visible.
        /// </summary>
        bool AbsoluteChangesMade;
        /// <summary>
        /// Gate for the write-on-leave and click handlers: they write only when an edit happened
        /// since the last write, and each resets it so one edit is sent once.
        /// </summary>
        bool localChangesMade;

        /// <summary>
        /// Count of 16-bit registers in the backup image; the backup reads it as 512/8 = 64 blocks
        /// of 8 registers.
        /// </summary>
        const UInt16 sizeOfEEPROM = 512;
        /// <summary>
        /// Intel HEX address window that restore accepts; 0xF003FF - 0xF00000 + 1 = 1024 bytes,
        /// exactly 512 registers of two bytes.
        /// </summary>
        const int EEPROM_START = 0xF00000;
        const int EEPROM_END = 0xF003FF;
        /// <summary>
        /// Bytes per backup record: 8 registers of two bytes each.
        /// </summary>
        const int EEPROM_BLOCK_SIZE = 16;

        /// <summary>
        /// Number of 100 ms steps the reboot waits, 150 × 100 ms = 15 s, and also the progress bar
        /// maximum during that wait.
        /// </summary>
        const int REBOOT_DELAY_TIME = 150;

        /// <summary>
        /// Owner of the Modbus link; this form reads its ConStatus, SID and slaveAddress and calls
        /// its connect, disconnect and SafeMBM_ methods.
        /// </summary>
        public FrmMain frmMain;

        public K1W16Conf(FrmMain _frmMain)
        {
            InitializeComponent();
            frmMain = _frmMain;
        }

        /// <summary>
        /// Starts with tabs disabled and both change flags clear, shows the saved link settings in
        /// the status bar, and, if the main form is already connected (ConStatus 1), runs the
        /// connect path so the tabs load at once.
        /// </summary>
        private void K1W16Conf_Load(object sender, EventArgs e)
        {
            tabConfig.Enabled = false;
            lblRemainderSave.Visible = false;
            localChangesMade = false;
            AbsoluteChangesMade = false;

            UpdateStatus();

            if(frmMain.ConStatus == 1) MnuFileConnect_Click(null, null);
        }

        /// <summary>
        /// Only an OK result copies the dialog values into Settings.Default and saves them;
        /// int.Parse and byte.Parse throw on text that is not a number, such as an empty port box.
        /// </summary>
        private void MnuFileSettings_Click(object sender, EventArgs e)
        {
            FrmSettings frmSettings = new FrmSettings();

            DialogResult rslt = frmSettings.ShowDialog(this);
            if (rslt == DialogResult.OK)
            {
                Settings.Default.ComPort = frmSettings.cmbComPort.Text;
                Settings.Default.Baudrate = int.Parse(frmSettings.cmbBaudrate.Text);
                Settings.Default.Refresh = int.Parse(frmSettings.NumRefresh.Value.ToString());
                Settings.Default.Address = byte.Parse(frmSettings.NumAddress.Value.ToString());
                Settings.Default.AutoAddress = frmSettings.cbAutoAddress.Checked;
                Settings.Default.IPAdd = frmSettings.tbIP.Text;
                Settings.Default.IPPort = int.Parse(frmSettings.tbPort.Text);
                Settings.Default.DefaultCommIP = frmSettings.rbMBTCP.Checked;

                Settings.Default.Save();
                // Refreshes the status-bar link text from the values just saved.
                UpdateStatus();
            }
            frmSettings.Dispose();
        }

        /// <summary>
        /// Asks the main form to connect only when it is not connected (ConStatus 0), then switches
        /// the controls to the connected state only if ConStatus ended at 1; a failed connection
        /// leaves the form as it was.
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
                btnReadEEPROM.Enabled = true;
                btnReadDefaults.Enabled = true;
                btnSaveEEPROM.Enabled = true;
                btnACK.Enabled = true;
                btnReadConfigFile.Enabled = true;
                btnSaveConfigFile.Enabled = true;
                // The reboot button is enabled only when frmMain.SID is 838 or higher.
                if(frmMain.SID >= 838) btnReboot.Enabled = true; else btnReboot.Enabled = false;

                tabConfig.Enabled = true;
                // Setting comboBoxDigAnaNumber.SelectedIndex raises SelectedIndexChanged when the
                // index really changes, which loads the Analog/Digital tab; comboBox1WNumber
                // reacts only to SelectionChangeCommitted, so setting it reads nothing.
                // updateGeneralTab is called directly because tabConfig raises no event when tab 0
                // was already selected.
                tabConfig.SelectedIndex = 0; 
                comboBoxDigAnaNumber.SelectedIndex = 0;
                comboBox1WNumber.SelectedIndex = 0;
                updateGeneralTab();

                // The polling period comes from Settings.Default.Refresh, which Timer.Interval
                // takes as milliseconds.
                tmr.Interval = Settings.Default.Refresh;
                tmr.Start();
            }
        }

        /// <summary>
        /// Asks for confirmation with No as default; Yes disconnects through the main form and
        /// disposes this form, No sets e.Cancel so the form stays open.
        /// </summary>
        private void K1W16Conf_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Once the form is disposed the prompt is skipped.
            if (this.IsDisposed) return;
         
            if (MessageBox.Show(this,"Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) 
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
        /// Same confirmation as closing the window; a No answer does nothing.
        /// </summary>
        private void MnuFileExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) 
            {
                frmMain.MnuFileDisConnect_Click(null, null);
                Dispose();
            }
        }

        /// <summary>
        /// The timer stops first so no tick polls the link while it closes; the controls are reset
        /// to the disconnected state 500 ms after the main form's disconnect returns, with the UI
        /// thread free during the await.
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
            btnACK.Enabled = false;
            btnReadConfigFile.Enabled = false;
            btnSaveConfigFile.Enabled = false;
            btnReboot.Enabled = false;

            tabConfig.Enabled = false;
        }

        // Lectura Holding Registers
        private ushort[] SafeMBM_ReadHoldingRegisters(UInt16 baseAddress, UInt16 numRegisters)
        {
            // Returns whatever the main form returns; callers in this file treat null as a failed
            // read and stop updating.
            return frmMain.SafeMBM_ReadHoldingRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }

        // Lectura Input Registers
        private ushort[] SafeMBM_ReadInputRegisters(UInt16 baseAddress, UInt16 numRegisters)
        {
            return frmMain.SafeMBM_ReadInputRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }

        // Envío instrucción coil
        private bool SafeMBM_WriteSingleCoil(UInt16 coilAddress, bool status)
        {
            // Returns the main form's success flag; only btnSaveEEPROM_Click looks at it.
            return frmMain.SafeMBM_WriteSingleCoil(frmMain.slaveAddress, coilAddress, status);
        }

        // Envío holding register
        private bool SafeMBM_WriteSingleRegister(UInt16 regAddress, UInt16 value)
        {
            // Callers in this file ignore the returned flag.
            return frmMain.SafeMBM_WriteSingleRegister(frmMain.slaveAddress, regAddress, value);
        }

        // Envío holding registers
        private bool SafeMBM_WriteMultipleRegisters(UInt16 regAddress, UInt16[] data)
        {
            // Only the HEX restore wraps this call in a try and retries when it throws.
            return frmMain.SafeMBM_WriteMultipleRegisters(frmMain.slaveAddress, regAddress, data);
        }

        /// <summary>
        /// Sends an Intel HEX backup to the board: the timer pauses, register 9 is set to 1, each
        /// data record inside the EEPROM window is written as registers starting at 3500 +
        /// offset/2, register 9 returns to 0, then coil 258 is written and the current tab
        /// reloaded. Records outside the window are passed over, and a type 01 record ends the
        /// transfer.
        /// </summary>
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
                    tmr.Stop();

                    //Read the contents of the file into a stream
                    Stream fileStream = openFileDialog.OpenFile();

                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        EEPROMFileContent = reader.ReadToEnd();
                    }

                    fileStream.Close();

                    // Records are read with StringReader.ReadLine, which accepts both \n and \r\n
                    // endings; the Split on '\n' only sizes the progress bar to one step per line.
                    StringReader strReader = new StringReader(EEPROMFileContent);

                    string[] lines = EEPROMFileContent.Split('\n');
                    int numberOfLines = lines.Length;
                    byte upperAddress = 0;
                    int count = 0;

                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = numberOfLines;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    // Register 9 stays at 1 for the whole transfer and is set back to 0
                    // afterwards, as the backup also does.
                    SafeMBM_WriteSingleRegister(9, 1);

                    while (true)
                    {
                        string strLine = strReader.ReadLine();

                        if (strLine == null)
                        {
                            break;
                        }

                        // Removes the colon so only hex digits remain: ":10001000…" becomes
                        // "10001000…".
                        strLine = strLine.Replace(":", "");

                        // The line must be an even run of hex digits holding the four header
                        // bytes and the data bytes that its length byte gives. A stray character,
                        // a blank line or a short record is reported and the line passed over.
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

                        // Field layout after HexStringToByteArray: line[0] data length, line[1..2]
                        // the 16-bit offset with high byte first, line[3] record type, line[4..]
                        // data. Type 01 is the end-of-file record.
                        if (line[3] == 0x01)
                        {
                            progressBar1.PerformStep();
                            break;
                        }
                        else if (line[3] == 0x04)
                        {
                            // Type 04 is an extended linear address record; its second data byte
                            // becomes bits 16–23 of later addresses. The header the backup writes
                            // gives upperAddress 0xF0, placing its records at 0xF00000 onward.
                            upperAddress = line[5];
                            progressBar1.PerformStep();
                        }
                        else
                        {
                            // Any type other than 01 and 04 is handled here as data. Example:
                            // upperAddress 0xF0 and offset 0x0010 give Address 0xF00010; 3500 +
                            // 0x780008 = 0x780DB4, and the UInt16 cast keeps 0x0DB4 = 3508, the
                            // same block the backup read for its second record.
                            UInt32 Address = (((UInt32)upperAddress) << 16) + (UInt32)((line[1] << 8) + line[2]);
                            UInt16 MBBaseAddress = (UInt16)(3500u + (Address/2));
                            byte dataLength = line[0];

                            // Both the first and the last byte must fall in 0xF00000..0xF003FF; a
                            // 16-byte record at offset 0x3F8 ends at 0xF00407 and is skipped while
                            // still advancing the progress bar.
                            if (Address >= EEPROM_START && ((Address + dataLength - 1u) <= EEPROM_END))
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
                                    MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    progressBar1.PerformStep();
                                    continue;
                                }

                                // Bytes are packed into dataLength/2 registers in memory order, so
                                // on a little-endian machine the first byte of each pair becomes
                                // the low byte; an odd final byte is left out.
                                UInt16[] udata = new UInt16[(dataLength/2)];
                                Buffer.BlockCopy(data, 0, udata, 0, udata.Length * 2);

                                // Up to 16 attempts, 500 ms apart, when the write throws; a call
                                // that returns without throwing ends the loop whatever flag it
                                // returns, and running out of attempts moves on to the next
                                // record.
                                UInt32 retries = 16;

                                while(retries > 0)
                                {
                                    try
                                    {
                                        SafeMBM_WriteMultipleRegisters(MBBaseAddress, udata);
                                        break;
                                    }
                                    catch
                                    {
                                        await Task.Delay(500);
                                        retries--;
                                    }
                                }

                                // A 500 ms pause follows every written record, so a full 64-record
                                // backup takes at least 32 s to restore.
                                await Task.Delay(500);
                            }
                            progressBar1.PerformStep();
                        }
                    }

                    // Writing coil 258 through btnReadEEPROM_Click reloads the tab, and the extra
                    // tabConfig_SelectedIndexChanged call reloads it once more.
                    SafeMBM_WriteSingleRegister(9, 0);
                    btnReadEEPROM_Click(null, null);
                    tabConfig_SelectedIndexChanged(null, null);

                    tmr.Start();
                }
            }
        }

        /// <summary>
        /// Saves the board configuration as an Intel HEX file: an extended address header, 64 data
        /// records of 16 bytes read from holding registers 3500 onward, and an end-of-file record.
        /// The timer pauses and register 9 is held at 1 while reading.
        /// </summary>
        private async void btnSaveUCConfigToHEXFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
                {
                    tmr.Stop();

                    SafeMBM_WriteSingleRegister(9, 1);

                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = 64;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    byte[] bData = new byte[EEPROM_BLOCK_SIZE];

                    FileStream fs = (FileStream)saveFileDialog.OpenFile();

                    // Empties the chosen file before writing, so an older, longer backup leaves no
                    // trailing bytes.
                    fs.SetLength(0);

                    // Header record of type 04; with data bytes 00 F0 the restore path sets
                    // upperAddress to 0xF0, so the offsets below land at 0xF00000 onward, matching
                    // EEPROM_START.
                    AddText(fs, ":0200000400F00A\r\n");

                    for (int i = 0; i < (sizeOfEEPROM/8); i++)
                    {
                        // Block i covers registers 3500 + 8i to 3500 + 8i + 7; i runs 0..63, so
                        // the last block starts at 4004.
                        UInt16 BaseAddress = (UInt16)(3500 + (i * 8));
                        UInt16 retries = 8;

                        UInt16[] data = new UInt16[8];

                        // Each block gets up to 8 reads, 200 ms apart. If all 8 return null, the
                        // user is told, the loop stops and the file is closed with only the blocks
                        // read so far plus the end record.
                        while(retries > 0)
                        {
                            data = SafeMBM_ReadHoldingRegisters(BaseAddress, 8);
                            if(!(data is null)) break;
                            await Task.Delay(200);
                            retries--;
                        }

                        if(data is null)
                        {
                            MessageBox.Show(this, "Error al leer la placa! El respaldo quedó incompleto.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        // Copies the 8 registers as 16 bytes in memory order, low byte first on a
                        // little-endian machine, mirroring how the restore packs them back.
                        Buffer.BlockCopy(data, 0, bData, 0, EEPROM_BLOCK_SIZE);

                        // Record offset is i × 16, so records sit at 0x0000, 0x0010, … 0x03F0; a
                        // 200 ms pause follows each block.
                        AddText(fs, ByteArrayToIntelHexString(i * EEPROM_BLOCK_SIZE, bData));

                        progressBar1.PerformStep();
                        await Task.Delay(200);
                    }

                    // End-of-file record, written even when reading stopped early.
                    AddText(fs, ":00000001FF\r\n");
                    fs.Close();
                    SafeMBM_WriteSingleRegister(9, 0);
     
                    tmr.Start();
                }
            }
        }

        /// <summary>
        /// Writes the text as ASCII bytes straight to the stream; records hold only hex digits,
        /// colons and CR LF.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            byte[] info = Encoding.ASCII.GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        /// <summary>
        /// Turns each pair of hex digits into a byte, e.g. "0A10" → {0x0A, 0x10}; an odd final
        /// digit is dropped, an empty string gives an empty array, and a non-hex pair makes
        /// Convert.ToByte throw FormatException, which the restore loop catches.
        /// </summary>
        public static byte[] HexStringToByteArray(String hex)
        {
            byte[] bArray = new byte[hex.Length / 2];
            for (int i = 0; i < (bArray.Length); i++)
            {
                bArray[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }

            return bArray;
        }

        /// <summary>
        /// Builds one Intel HEX data record (type 00) for ba at the low 16 bits of Address; null
        /// input returns null.
        /// </summary>
        public static string ByteArrayToIntelHexString(int Address, byte[] ba)
        {
            if (ba == null)
                return null;

            StringBuilder hex = new StringBuilder((5 * 2) + (ba.Length * 2));

            // Only the two low bytes of the little-endian Address enter the checksum, matching the
            // four-digit offset field.
            byte[] b = BitConverter.GetBytes(Address);

            /* calc checksum */
            int checksum = ((b[0] + b[1]) & 0xff);
            checksum = ((checksum + ba.Length) & 0xff);

            hex.Append(":");

            hex.AppendFormat("{0:X2}", ba.Length);
            hex.AppendFormat("{0:X4}", (Address & 0xffff));
            hex.Append("00");


            foreach (byte b1 in ba)
            {
                hex.AppendFormat("{0:X2}", b1);
                checksum = (checksum + b1) & 0xff;
            }

            // Checksum is the two's complement of the byte sum. Example: Address 16 with 16 zero
            // bytes sums 0x10 + 0x10 = 0x20, so the record is ":10001000", 32 zeros and "E0".
            hex.AppendFormat("{0:X2}", (((0xff - checksum) + 1) & 0xff));
            hex.Append("\r\n");

            return hex.ToString();
        }

        /// <summary>
        /// Writes coil 257, the action behind the restore-defaults button, and reloads the visible
        /// tab from the board.
        /// </summary>
        private void btnReadDefaults_Click(object sender, EventArgs e)
        {
            SafeMBM_WriteSingleCoil(257, true);
            tabConfig_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// Writes coil 258 and reloads the visible tab; the HEX restore also calls this when it
        /// finishes.
        /// </summary>
        private void btnReadEEPROM_Click(object sender, EventArgs e)
        {
            SafeMBM_WriteSingleCoil(258, true);
            tabConfig_SelectedIndexChanged(null, null);
        }

        private void btnSaveEEPROM_Click(object sender, EventArgs e)
        {
            // Hiding the label gives immediate feedback; each later tick keeps it in step with
            // AbsoluteChangesMade.
            lblRemainderSave.Visible = false;
            AbsoluteChangesMade = false;

            // Coil 256 is pulsed after the reminder is cleared. A failed write brings the
            // reminder back.
            if (!SafeMBM_WriteSingleCoil(256, true)) AbsoluteChangesMade = true;
        }

        /// <summary>
        /// Writes coil 255, the accept-alarms action; nothing is reloaded, and the next status poll
        /// shows the result.
        /// </summary>
        private void btnACK_Click(object sender, EventArgs e)
        {
            SafeMBM_WriteSingleCoil(255, true);
        }

        /// <summary>
        /// After confirmation, blocks edits and polling, waits 500 ms, writes 0xDEAD to register
        /// 50, then waits REBOOT_DELAY_TIME × 100 ms (15 s) while stepping the progress bar. After
        /// that, tabs are re-enabled, polling resumes and the visible tab is reloaded.
        /// </summary>
        private async void btnReboot_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Quiere reiniciar el módulo?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                tabConfig.Enabled = false;
                tmr.Stop();

                await Task.Delay(500);

                SafeMBM_WriteSingleRegister(50, 0xDEAD);

                progressBar1.Minimum = 1;
                progressBar1.Maximum = REBOOT_DELAY_TIME;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

                int tmrReboot = REBOOT_DELAY_TIME;

                while (tmrReboot > 0)
                {
                    await Task.Delay(100);
                    progressBar1.PerformStep();
                    tmrReboot--;
                }

                tabConfig.Enabled = true;
                await Task.Delay(50);

                tmr.Start();

                tabConfig_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Each tick shows or hides the save reminder from AbsoluteChangesMade and polls live
        /// values for the selected tab only: index 0 General, 1 1W, 2 Analog/Digital.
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
                    update1WStatus();
                    break;
                case 2:
                    updateDigAnaStatus();
                    break;
            }
        }

        /// <summary>
        /// Reloads the settings of the selected tab; the refresh buttons and several actions call
        /// it directly with null arguments for the same effect.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabConfig.SelectedIndex)
            {
                case 0:
                    updateGeneralTab();
                    break;
                case 1:
                    update1WTab();
                    break;
                case 2:
                    // Entering the Analog/Digital tab always leaves custom calibration off and the
                    // ADC limits locked, whatever state they had before.
                    nudAnaADCUp.Enabled = false;
                    nudAnaADCDown.Enabled = false;
                    cbAnaCalibrar.Checked = false;
                    updateDigAnaTab();
                    break;
            }
        }

        /// <summary>
        /// Shows either IP address and TCP port or serial port and baud rate, chosen by
        /// Settings.Default.DefaultCommIP.
        /// </summary>
        private void UpdateStatus()
        {
            if (Settings.Default.DefaultCommIP)
            {
                stsComPort.Text = "IP: " + Settings.Default.IPAdd;
                stsBaudRate.Text = "Port: " + Settings.Default.IPPort.ToString();
            }
            else
            {
                stsComPort.Text = "Port: " + Settings.Default.ComPort;
                stsBaudRate.Text = "Baud Rate: " + Settings.Default.Baudrate.ToString();
            }
        }

        /// <summary>
        /// Wired to the change event of every editable control, so values filled in by code also
        /// fire it; the tab loaders undo that by restoring both flags.
        /// </summary>
        private void ChangesHandler(object sender, EventArgs e)
        {
            AbsoluteChangesMade = true;
            localChangesMade = true;
        }

        /// <summary>
        /// Reads four register groups in order and returns at the first failed read, so later
        /// controls keep their previous values: 0–1 software and board IDs, 10 Modbus address, 7–8
        /// auto-detect flag and speed index, 40–41 display flag and scan time.
        /// </summary>
        private void updateGeneralTab()
        {
            Boolean oldLocalChangesMade = localChangesMade;
            Boolean oldAbsoluteChangesMade = AbsoluteChangesMade;

            UInt16[] board_ids = SafeMBM_ReadHoldingRegisters(0, 2);
            if (board_ids is null) return;
            // IDs are shown as hex without padding, e.g. 838 → "0x346".
            Ind_SID.Text = "0x" + board_ids[0].ToString("X");
            Ind_BID.Text = "0x" + board_ids[1].ToString("X");

            UInt16[]  sensor_address = SafeMBM_ReadHoldingRegisters(10, 1);
            if (sensor_address is null) return;
            // NumericUpDown rejects values outside its range with ArgumentOutOfRangeException;
            // InitializeComponent limits this one to 1–247.
            nudGralMBAddress.Value = sensor_address[0];

            UInt16[] mbspeed = SafeMBM_ReadHoldingRegisters(7, 2);
            if (mbspeed is null) return;
            cbGralAutoDetect.Checked = mbspeed[0] != 0;
            // The register holds an index into the six-item speed list, not a rate; a value above
            // 5 makes SelectedIndex throw.
            cbGralSPSpeed.SelectedIndex = mbspeed[1];

            UInt16[] display_prams = SafeMBM_ReadHoldingRegisters(40, 2);
            if (display_prams is null) return;
            cbDisplayEnabled.Checked = display_prams[0] != 0;
            nudGralTdisplay.Value = display_prams[1];

            // Filling the controls fired ChangesHandler; putting the saved flags back stops the
            // load from counting as an edit or showing the reminder.
            localChangesMade = oldLocalChangesMade;
            AbsoluteChangesMade = oldAbsoluteChangesMade;
        }

        /// <summary>
        /// Copies registers 22 to 27 into the six counter boxes in the order bad CRC, too short,
        /// wrong address, not my address, illegal action, OK.
        /// </summary>
        private void updateGeneralStatus()
        {
            UInt16[] counterData = SafeMBM_ReadHoldingRegisters(22, 6);
            if (counterData is null) return;
            cntrMB_CRCNOK.Text = counterData[0].ToString();
            cntrMB_PTS.Text = counterData[1].ToString();
            cntrMB_WA.Text = counterData[2].ToString();
            cntrMB_NMA.Text = counterData[3].ToString();
            cntrMB_IA.Text = counterData[4].ToString();
            cntrMB_OK.Text = counterData[5].ToString();
        }

        /// <summary>
        /// Clicking toggles Checked first, so CheckedChanged has already run ChangesHandler and set
        /// localChangesMade; register 7 gets 1 or 0.
        /// </summary>
        private void cbGralAutoDetect_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = 7;
            UInt16 value = (UInt16) Convert.ToUInt16(cbGralAutoDetect.Checked ? 1 : 0);
            SafeMBM_WriteSingleRegister(address, value);
        }

        /// <summary>
        /// Writes register 10 when the field loses focus after an edit.
        /// </summary>
        private void nudGralMBAddress_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = 10;
            SafeMBM_WriteSingleRegister(address, (UInt16)nudGralMBAddress.Value);
        }

        /// <summary>
        /// Writes the selected speed index (0–5) to register 8 on every committed selection,
        /// without checking localChangesMade.
        /// </summary>
        private void cbGralSPSpeed_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            UInt16 address = 8;
            SafeMBM_WriteSingleRegister(address, (UInt16)cbGralSPSpeed.SelectedIndex);
        }

        /// <summary>
        /// Register 40 gets 1 or 0 for the display check box, written by the click that changed it.
        /// </summary>
        private void cbDisplayEnabled_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = 40;
            UInt16 value = Convert.ToUInt16(cbDisplayEnabled.Checked ? 1 : 0);
            SafeMBM_WriteSingleRegister(address, value);
        }

        /// <summary>
        /// Writes the display scan time, 1–250, to register 41.
        /// </summary>
        private void nudGralTdisplay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = 41;
            SafeMBM_WriteSingleRegister(address, (UInt16)nudGralTdisplay.Value);
        }

        /// <summary>
        /// Loads the selected channel (0 or 1) of the Analog/Digital tab. The mode comes from two
        /// enable registers, analog at 1700 + 100·ch and digital at 1900 + 100·ch. It then picks
        /// which controls are enabled and which block supplies the settings and the name at +75.
        /// </summary>
        private void updateDigAnaTab()
        {
            Boolean oldLocalChangesMade = localChangesMade;
            Boolean oldAbsoluteChangesMade = AbsoluteChangesMade;

            UInt16[] data = new UInt16[1];
            UInt16[] dataX = new UInt16[1];
            int addr, addr2;
            UInt16[] temp, tdata;
            byte[] data2;
            string ch;

            if (comboBoxDigAnaNumber.SelectedIndex == 0)
            {
                UInt16 address = 1700;
                UInt16 address2 = 1900;
                data = SafeMBM_ReadHoldingRegisters(address2, 1);
                dataX = SafeMBM_ReadHoldingRegisters(address, 1);
            }
            else
            {
                UInt16 address = 1800;
                UInt16 address2 = 2000;
                data = SafeMBM_ReadHoldingRegisters(address2, 1);
                dataX = SafeMBM_ReadHoldingRegisters(address, 1);

            }

            if (data is null || dataX is null) return;

            // Mode index = digital flag + 2 × analog flag: digital 1 and analog 0 give 1 (Canal
            // Digital), analog 1 and digital 0 give 2 (Canal Analogico), both 0 give 0
            // (Deshabilitado); these are the only pairs cbDigAnaEnable_SelectionChangeCommitted
            // writes.
            cbDigAnaEnable.SelectedIndex = data[0] + (dataX[0] * 2);

            addr = 1700;
            addr2 = 1775;
            temp = new UInt16[20];

            switch (cbDigAnaEnable.SelectedIndex)
            {
                case 0:
                    cbDigAnaAlarmType.Enabled = false;
                    tbDigAnaName.Enabled = false;
                    nudDigAnaAlarmDelay.Enabled = false;
                    nudDigAnaShutdownDelay.Enabled = false;
                    nudDigAnatmrRelay.Enabled = false;
                    nudAnaRangeDown.Enabled = false;
                    nudAnaRangeUp.Enabled = false;
                    cbAnaCalibrar.Enabled = false;
                    nudAnaADCDown.Enabled = false;
                    nudAnaADCUp.Enabled = false;
                    nudAnaHighShtdwn.Enabled = false;
                    nudAnaHighAlarm.Enabled = false;
                    nudAnaLowAlarm.Enabled = false;
                    nudAnaLowShutdown.Enabled = false;
                    cbDigContactType.Enabled = false;
                    // A disabled channel keeps its previous name, delays and levels on screen;
                    // only the enable states change.
                    localChangesMade = oldLocalChangesMade;
                    AbsoluteChangesMade = oldAbsoluteChangesMade;

                    return;
                case 1:
                    cbDigAnaAlarmType.Enabled = true;
                    tbDigAnaName.Enabled = true;
                    nudDigAnaAlarmDelay.Enabled = true;
                    nudDigAnaShutdownDelay.Enabled = true;
                    nudDigAnatmrRelay.Enabled = true;
                    nudAnaRangeDown.Enabled = false;
                    nudAnaRangeUp.Enabled = false;
                    cbAnaCalibrar.Enabled = false;
                    nudAnaADCDown.Enabled = false;
                    nudAnaADCUp.Enabled = false;
                    nudAnaHighShtdwn.Enabled = false;
                    nudAnaHighAlarm.Enabled = false;
                    nudAnaLowAlarm.Enabled = false;
                    nudAnaLowShutdown.Enabled = false;
                    cbDigContactType.Enabled = true;

                    //Digital config
                    addr = 1900 + (comboBoxDigAnaNumber.SelectedIndex * 100);
                    addr2 = 1975 + (comboBoxDigAnaNumber.SelectedIndex * 100);
                    // Six registers from the digital block: +1..+4 feed the common tail and +5 is
                    // the contact type index.
                    temp = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr), 6);
                    if (temp is null) return;
                    cbDigContactType.SelectedIndex = temp[5];
                    break;
                case 2:
                    cbDigAnaAlarmType.Enabled = true;
                    tbDigAnaName.Enabled = true;
                    nudDigAnaAlarmDelay.Enabled = true;
                    nudDigAnaShutdownDelay.Enabled = true;
                    nudDigAnatmrRelay.Enabled = true;
                    nudAnaRangeDown.Enabled = true;
                    nudAnaRangeUp.Enabled = true;
                    cbAnaCalibrar.Enabled = true;
                    nudAnaADCDown.Enabled = false;
                    nudAnaADCUp.Enabled = false;
                    nudAnaHighShtdwn.Enabled = true;
                    nudAnaHighAlarm.Enabled = true;
                    nudAnaLowAlarm.Enabled = true;
                    nudAnaLowShutdown.Enabled = true;
                    cbDigContactType.Enabled = false;

                    //analog config
                    addr = 1700 + (comboBoxDigAnaNumber.SelectedIndex * 100);
                    addr2 = 1775 + (comboBoxDigAnaNumber.SelectedIndex * 100);
                    // Nineteen registers from the analog block: +1..+4 for the common tail, six
                    // float pairs at +5..+16 and the two ADC limits at +17 and +18.
                    temp = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr), 19);
                    if (temp is null) return;
                    byte[] bytes = new byte[4];
                    // Each float spans two registers, low word first, each word low byte first.
                    // Example: 65.0f is 0x42820000, so registers 0x0000 and 0x4282 rebuild bytes
                    // 00 00 82 42. A value outside −10000..10000 makes the NumericUpDown
                    // assignment throw.
                    bytes[0] = Convert.ToByte(temp[5] & 0xFF);
                    bytes[1] = Convert.ToByte((temp[5]) >> 8);
                    bytes[2] = Convert.ToByte(temp[6] & 0xFF);
                    bytes[3] = Convert.ToByte((temp[6]) >> 8);

                    nudAnaLowAlarm.Value = (decimal)BitConverter.ToSingle(bytes, 0);

                    bytes[0] = Convert.ToByte(temp[7] & 0xFF);
                    bytes[1] = Convert.ToByte((temp[7]) >> 8);
                    bytes[2] = Convert.ToByte(temp[8] & 0xFF);
                    bytes[3] = Convert.ToByte((temp[8]) >> 8);

                    nudAnaLowShutdown.Value = (decimal)BitConverter.ToSingle(bytes, 0);

                    bytes[0] = Convert.ToByte(temp[9] & 0xFF);
                    bytes[1] = Convert.ToByte((temp[9]) >> 8);
                    bytes[2] = Convert.ToByte(temp[10] & 0xFF);
                    bytes[3] = Convert.ToByte((temp[10]) >> 8);

                    nudAnaHighAlarm.Value = (decimal)BitConverter.ToSingle(bytes, 0);

                    bytes[0] = Convert.ToByte(temp[11] & 0xFF);
                    bytes[1] = Convert.ToByte((temp[11]) >> 8);
                    bytes[2] = Convert.ToByte(temp[12] & 0xFF);
                    bytes[3] = Convert.ToByte((temp[12]) >> 8);

                    nudAnaHighShtdwn.Value = (decimal)BitConverter.ToSingle(bytes, 0);

                    bytes[0] = Convert.ToByte(temp[13] & 0xFF);
                    bytes[1] = Convert.ToByte((temp[13]) >> 8);
                    bytes[2] = Convert.ToByte(temp[14] & 0xFF);
                    bytes[3] = Convert.ToByte((temp[14]) >> 8);
                    
                    nudAnaRangeDown.Value = (decimal)BitConverter.ToSingle(bytes, 0);

                    bytes[0] = Convert.ToByte(temp[15] & 0xFF);
                    bytes[1] = Convert.ToByte((temp[15]) >> 8);
                    bytes[2] = Convert.ToByte(temp[16] & 0xFF);
                    bytes[3] = Convert.ToByte((temp[16]) >> 8);

                    nudAnaRangeUp.Value = (decimal)BitConverter.ToSingle(bytes, 0);


                    // ADC limits are raw register values; InitializeComponent allows 0–65534 for
                    // the lower one and 1–65535 for the upper one.
                    nudAnaADCDown.Value = (decimal)(temp[17]);
                    nudAnaADCUp.Value = (decimal)(temp[18]);
                    break;
            }

            // The name is eight registers (16 bytes) decoded with the system default code page;
            // zero bytes past the text stay in the string as '\0' characters.
            tdata = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr2), 8);
            if (tdata is null) return;
            data2 = new byte[tdata.Length * 2];
            Buffer.BlockCopy(tdata, 0, data2, 0, data2.Length);
            ch = Encoding.Default.GetString(data2);
            tbDigAnaName.Text = ch;

            // temp holds the block read for the active mode, so the same indexes +1..+4 serve
            // digital and analog channels alike.
            cbDigAnaAlarmType.SelectedIndex = temp[1];
            nudDigAnaAlarmDelay.Value = temp[2];
            nudDigAnaShutdownDelay.Value = temp[3];
            nudDigAnatmrRelay.Value = temp[4];

            localChangesMade = oldLocalChangesMade;
            AbsoluteChangesMade = oldAbsoluteChangesMade;
        }

        /// <summary>
        /// Polls seven registers at +25 of the active block. Nothing is read while the channel list
        /// is open, or when the channel is disabled; a disabled channel shows zeros and
        /// Deshabilitado.
        /// </summary>
        private void updateDigAnaStatus()
        {
            if (comboBoxDigAnaNumber.DroppedDown) return;

            UInt16[] data = new UInt16[7];
            int addr = 1700;

            switch (cbDigAnaEnable.SelectedIndex)
            {
                case 0:
                    lblDigAnaValue.Text = "0";
                    lblDigAnaStatus.Text = "Deshabilitado";
                    lblDigAnatmrAl.Text = "0";
                    lblDigAnatmrSd.Text = "0";
                    lblDigAnatmrRl.Text = "0";
                    return;
                case 1:
                    addr = 1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 25;
                    data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr), 7);
                    if (data is null) return;
                    // For a digital channel the first register is the input level: 1 shows HIGH
                    // and anything else LOW.
                    lblDigAnaValue.Text = data[0] == 1 ? "HIGH" : "LOW";
                    break;
                case 2:
                    addr = 1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 25;
                    data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr), 7);
                    if (data is null) return;
                    // For an analog channel +25..+26 hold the float reading and +27 the raw ADC
                    // value.
                    lblAnaADCCValue.Text = data[2].ToString();

                    byte[] bytes = new byte[4];
                    bytes[0] = Convert.ToByte(data[0] & 0xFF);
                    bytes[1] = Convert.ToByte((data[0]) >> 8);
                    bytes[2] = Convert.ToByte(data[1] & 0xFF);
                    bytes[3] = Convert.ToByte((data[1]) >> 8);

                    lblDigAnaValue.Text = (BitConverter.ToSingle(bytes, 0)).ToString();
                    break;
            }

            // Registers +29..+31 are the alarm, shutdown and relay timers, common to both modes.
            lblDigAnatmrAl.Text = data[4].ToString();
            lblDigAnatmrSd.Text = data[5].ToString();
            lblDigAnatmrRl.Text = data[6].ToString();

            // Status code at +28: 1 alarm, 2 alarm acknowledged, 3 and 4 shutdown, 5 shutdown
            // acknowledged; 0 and any other value show Normal.
            switch (data[3])
            {
                case 1:
                    lblDigAnaStatus.Text = "Alarma";
                    lblDigAnaStatus.ForeColor = Color.Red;
                    break;
                case 2:
                    lblDigAnaStatus.Text = "Alarma ACK";
                    lblDigAnaStatus.ForeColor = Color.DarkRed;
                    break;
                case 3:
                case 4:
                    lblDigAnaStatus.Text = "Shutdown";
                    lblDigAnaStatus.ForeColor = Color.Red;
                    break;
                case 5:
                    lblDigAnaStatus.Text = "Shutdown ACK";
                    lblDigAnaStatus.ForeColor = Color.DarkRed;
                    break;
                case 0:
                default:
                    lblDigAnaStatus.Text = "Normal";
                    lblDigAnaStatus.ForeColor = Color.DarkGreen;
                    break;
            }
        }

        /// <summary>
        /// A channel change drops custom calibration and relocks the ADC limits before loading the
        /// new channel.
        /// </summary>
        private void comboBoxDigAnaNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            nudAnaADCUp.Enabled = false;
            nudAnaADCDown.Enabled = false;
            cbAnaCalibrar.Checked = false;
            updateDigAnaTab();
        }

        /// <summary>
        /// Contact type index 0 or 1 goes to +5 of the digital block, e.g. channel 1 writes
        /// register 2005.
        /// </summary>
        private void cbDigContactType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            UInt16 addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 5);
            SafeMBM_WriteSingleRegister(addr, (UInt16)(cbDigContactType.SelectedIndex));
        }

        /// <summary>
        /// Writes both enable registers so that one or none is 1: Deshabilitado writes 0 to both,
        /// Canal Digital 0 to 1700+100·ch and 1 to 1900+100·ch, Canal Analogico the reverse. The
        /// tab is then reloaded so controls and values follow the new mode.
        /// </summary>
        private void cbDigAnaEnable_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            UInt16 value = 0, addr;

            switch (cbDigAnaEnable.SelectedIndex)
            {
                case 0:
                    value = 0;

                    addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100));
                    SafeMBM_WriteSingleRegister(addr, value);

                    addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100));
                    SafeMBM_WriteSingleRegister(addr, value);
                    break;
                case 1:
                    value = 0;
                    addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100));
                    SafeMBM_WriteSingleRegister(addr, value);

                    value = 1;
                    addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100));
                    SafeMBM_WriteSingleRegister(addr, value);
                    break;
                case 2:
                    value = 1;
                    addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100));
                    SafeMBM_WriteSingleRegister(addr, value);

                    value = 0;
                    addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100));
                    SafeMBM_WriteSingleRegister(addr, value);
                    break;
            }
            updateDigAnaTab();
        }

        /// <summary>
        /// Alarm type goes to +1 of the block for the current mode; nothing is written for a
        /// disabled channel.
        /// </summary>
        private void cbDigAnaAlarmType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            UInt16 addr = 0;

            if (cbDigAnaEnable.SelectedIndex == 0) return;
            if (cbDigAnaEnable.SelectedIndex == 1) addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 1);
            if (cbDigAnaEnable.SelectedIndex == 2) addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 1);

            SafeMBM_WriteSingleRegister(addr, (UInt16)(cbDigAnaAlarmType.SelectedIndex));
        }

        /// <summary>
        /// The text is encoded with the default code page into a zeroed 20-byte buffer, and its
        /// first 10 bytes are packed two per register, low byte first: "AB" gives 0x4241 then four
        /// zero registers, sent to +75 of the active block.
        /// </summary>
        private void tbDigAnaName_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            byte[] temp = new byte[20];
            Encoding.Default.GetBytes(tbDigAnaName.Text).Take(temp.Length).ToArray().CopyTo(temp, 0);

            UInt16[] data = new UInt16[5];

            for (int i = 0, j = 0; i < 10; i += 2, j++)
            {
                data[j] = (UInt16)((temp[i + 1] << 8) + temp[i]);
            }

            UInt16 addr = 0;

            // This check comes after the flag is reset, so an edit on a disabled channel is
            // dropped.
            if (cbDigAnaEnable.SelectedIndex == 0) return;
            if (cbDigAnaEnable.SelectedIndex == 1) addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 75);
            if (cbDigAnaEnable.SelectedIndex == 2) addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 75);

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// Alarm delay, 0–255, goes to +2 of the active block.
        /// </summary>
        private void nudDigAnaAlarmDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            if (cbDigAnaEnable.SelectedIndex == 0) return;
            if (cbDigAnaEnable.SelectedIndex == 1) addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 2);
            if (cbDigAnaEnable.SelectedIndex == 2) addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 2);

            SafeMBM_WriteSingleRegister(addr, (UInt16)(nudDigAnaAlarmDelay.Value));
        }

        /// <summary>
        /// Shutdown delay goes to +3 of the active block.
        /// </summary>
        private void nudDigAnaShutdownDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            if (cbDigAnaEnable.SelectedIndex == 0) return;
            if (cbDigAnaEnable.SelectedIndex == 1) addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 3);
            if (cbDigAnaEnable.SelectedIndex == 2) addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 3);

            SafeMBM_WriteSingleRegister(addr, (UInt16)(nudDigAnaShutdownDelay.Value));
        }

        /// <summary>
        /// Relay timer goes to +4 of the active block.
        /// </summary>
        private void nudDigAnatmrRelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            if (cbDigAnaEnable.SelectedIndex == 0) return;
            if (cbDigAnaEnable.SelectedIndex == 1) addr = (UInt16)(1900 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 4);
            if (cbDigAnaEnable.SelectedIndex == 2) addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 4);

            SafeMBM_WriteSingleRegister(addr, (UInt16)(nudDigAnatmrRelay.Value));
        }

        /// <summary>
        /// Analog-only fields always write to the analog block; the control is disabled unless the
        /// channel is analog. Upper range goes to +15..+16 as a float, low word first.
        /// </summary>
        private void nudAnaRangeUp_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 15);

            // Example: 10.0 becomes 0x41200000, sent as data[0] = 0x0000 and data[1] = 0x4120.
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nudAnaRangeUp.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// Lower range goes to +13..+14 in the same float layout.
        /// </summary>
        private void nudAnaRangeDown_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 13);

 
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nudAnaRangeDown.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// The toggle button only unlocks or locks the ADC limit fields; nothing is written to the
        /// board.
        /// </summary>
        private void cbAnaCalibrar_Click(object sender, EventArgs e)
        {
            nudAnaADCUp.Enabled = cbAnaCalibrar.Checked;
            nudAnaADCDown.Enabled = cbAnaCalibrar.Checked;
        }

        /// <summary>
        /// Keeps upper above lower before writing +18: lower 2377 with 2000 typed as upper sets
        /// upper to 2378. Assigning Value fires ChangesHandler, which sets both flags again.
        /// </summary>
        private void nudAnaADCUp_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            if (nudAnaADCUp.Value <= nudAnaADCDown.Value) nudAnaADCUp.Value = 1 + nudAnaADCDown.Value;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 18);
            SafeMBM_WriteSingleRegister(addr, (UInt16)(nudAnaADCUp.Value));
        }

        /// <summary>
        /// Keeps lower below upper before writing +17: upper 12005 with 13000 typed as lower sets
        /// lower to 12004.
        /// </summary>
        private void nudAnaADCDown_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            if (nudAnaADCUp.Value <= nudAnaADCDown.Value) nudAnaADCDown.Value = nudAnaADCUp.Value - 1;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 17);

            SafeMBM_WriteSingleRegister(addr, (UInt16)(nudAnaADCDown.Value));
        }

        /// <summary>
        /// High shutdown level, float at +11..+12, low word first.
        /// </summary>
        private void nudAnaHighShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 11);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nudAnaHighShtdwn.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// High alarm level, float at +9..+10.
        /// </summary>
        private void nudAnaHighAlarmLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 9);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nudAnaHighAlarm.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// Low alarm level, float at +5..+6.
        /// </summary>
        private void nudAnaLowAlarmLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 5);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nudAnaLowAlarm.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// Low shutdown level, float at +7..+8.
        /// </summary>
        private void nudAnaLowShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = 0;

            addr = (UInt16)(1700 + (comboBoxDigAnaNumber.SelectedIndex * 100) + 7);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nudAnaLowShutdown.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// Loads one of 16 1W channels from the block at 100 + 100·n (n 0–15, so 100 to 1600): 16
        /// settings registers and the 5-register name at +75. Enable states are set in three passes
        /// whose order matters, sensor type, then alarm type, then the enable flag, each later pass
        /// overriding earlier ones.
        /// </summary>
        private void update1WTab()
        {
            Boolean oldLocalChangesMade = localChangesMade;
            Boolean oldAbsoluteChangesMade = AbsoluteChangesMade;

            int addr = 100 + (comboBox1WNumber.SelectedIndex * 100);
            int addr2 = 100 + (comboBox1WNumber.SelectedIndex * 100) + 75;

            UInt16[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr), 16);
            UInt16[] tdata = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addr2), 5);

            if (data is null) return;
            if (tdata is null) return;

            byte[] data2 = new byte[tdata.Length * 2];
            Buffer.BlockCopy(tdata, 0, data2, 0, data2.Length);
            string ch = Encoding.Default.GetString(data2);

            tb1WName.Text = ch;
            // Sensor type index (0–3) at +1; values 2 and 3 are the digital entries, which get no
            // thresholds, offset or error value.
            cb1WSensorType.SelectedIndex = data[1];

            if (data[1] == 0x02 || data[1] == 0x03)
            {
                nud1WHighAlarmLevel.Enabled = false;
                nud1WHighShutdownLevel.Enabled = false;
                nud1WLowAlarmLevel.Enabled = false;
                nud1WLowShutdownLevel.Enabled = false;
                nud1WOffset.Enabled = false;
                nud1WErrorValue.Enabled = false;
            }
            else
            {
                nud1WHighAlarmLevel.Enabled = true;
                nud1WHighShutdownLevel.Enabled = true;
                nud1WLowAlarmLevel.Enabled = true;
                nud1WLowShutdownLevel.Enabled = true;
                nud1WOffset.Enabled = true;
                nud1WErrorValue.Enabled = true;
            }

            // Alarm type at +2: 1 enables the alarm fields, 2 also the shutdown fields, any other
            // index disables both. This runs after the sensor-type pass, so a digital sensor with
            // alarm type 1 or 2 still ends with its level fields enabled.
            cb1WAlarmType.SelectedIndex = data[2];

            switch (cb1WAlarmType.SelectedIndex)
            {
                case 1:
                    nud1WAlarmDelay.Enabled = true;
                    nud1WShutdownDelay.Enabled = false;
                    nud1WSdtmr.Enabled = false;
                    nud1WHighAlarmLevel.Enabled = true;
                    nud1WHighShutdownLevel.Enabled = false;
                    nud1WLowAlarmLevel.Enabled = true;
                    nud1WLowShutdownLevel.Enabled = false;
                    break;
                case 2:
                    nud1WAlarmDelay.Enabled = true;
                    nud1WShutdownDelay.Enabled = true;
                    nud1WSdtmr.Enabled = true;
                    nud1WHighAlarmLevel.Enabled = true;
                    nud1WHighShutdownLevel.Enabled = true;
                    nud1WLowAlarmLevel.Enabled = true;
                    nud1WLowShutdownLevel.Enabled = true;
                    break;
                default:
                    nud1WAlarmDelay.Enabled = false;
                    nud1WShutdownDelay.Enabled = false;
                    nud1WSdtmr.Enabled = false;
                    nud1WHighAlarmLevel.Enabled = false;
                    nud1WHighShutdownLevel.Enabled = false;
                    nud1WLowAlarmLevel.Enabled = false;
                    nud1WLowShutdownLevel.Enabled = false;
                    break;
            }

            // Delays and shutdown timer at +3..+5 must lie in 0–255, the controls' range.
            nud1WAlarmDelay.Value = data[3];
            nud1WShutdownDelay.Value = data[4];
            nud1WSdtmr.Value = data[5];

            byte[] bytes = new byte[4];
            bytes[0] = Convert.ToByte(data[6] & 0xFF);
            bytes[1] = Convert.ToByte((data[6]) >> 8);
            bytes[2] = Convert.ToByte(data[7] & 0xFF);
            bytes[3] = Convert.ToByte((data[7]) >> 8);

            // Four float thresholds at +6..+13, each two registers low word first, decoded as in
            // the analog tab; InitializeComponent gives them −55 to 125.
            nud1WHighAlarmLevel.Value = (decimal)BitConverter.ToSingle(bytes, 0);

            bytes[0] = Convert.ToByte(data[8] & 0xFF);
            bytes[1] = Convert.ToByte((data[8]) >> 8);
            bytes[2] = Convert.ToByte(data[9] & 0xFF);
            bytes[3] = Convert.ToByte((data[9]) >> 8);

            nud1WHighShutdownLevel.Value = (decimal)BitConverter.ToSingle(bytes, 0);

            bytes[0] = Convert.ToByte(data[10] & 0xFF);
            bytes[1] = Convert.ToByte((data[10]) >> 8);
            bytes[2] = Convert.ToByte(data[11] & 0xFF);
            bytes[3] = Convert.ToByte((data[11]) >> 8);

            nud1WLowAlarmLevel.Value = (decimal)BitConverter.ToSingle(bytes, 0);

            bytes[0] = Convert.ToByte(data[12] & 0xFF);
            bytes[1] = Convert.ToByte((data[12]) >> 8);
            bytes[2] = Convert.ToByte(data[13] & 0xFF);
            bytes[3] = Convert.ToByte((data[13]) >> 8);

            nud1WLowShutdownLevel.Value = (decimal)BitConverter.ToSingle(bytes, 0);

            // Offset is a signed count of tenths: register 65511 reads as short −25 and shows
            // −2.5. Error value at +15 is a plain signed integer.
            nud1WOffset.Value = (short)data[14] / 10m;
            nud1WErrorValue.Value = (short)data[15];

            // A disabled channel (register +0 is 0) disables every value field, overriding both
            // passes above.
            cb1WEnabled.Checked = data[0] != 0;

            if (cb1WEnabled.Checked == false)
            {
                nud1WAlarmDelay.Enabled = false;
                nud1WShutdownDelay.Enabled = false;
                nud1WSdtmr.Enabled = false;
                nud1WHighAlarmLevel.Enabled = false;
                nud1WHighShutdownLevel.Enabled = false;
                nud1WLowAlarmLevel.Enabled = false;
                nud1WLowShutdownLevel.Enabled = false;
                nud1WOffset.Enabled = false;
                nud1WErrorValue.Enabled = false;
            }

            localChangesMade = oldLocalChangesMade;
            AbsoluteChangesMade = oldAbsoluteChangesMade;
        }

        /// <summary>
        /// Polls status for the selected 1W channel: 17 registers from +17 and 5 scratchpad
        /// registers from +50, read after a 100 ms wait. The poll is skipped while the channel list
        /// is open.
        /// </summary>
        private async void update1WStatus()
        {
            if (comboBox1WNumber.DroppedDown) return;

            int BaseAddress = 100 + (comboBox1WNumber.SelectedIndex * 100) + 17;
            int SDataAddress = 100 + (comboBox1WNumber.SelectedIndex * 100) + 50; 

            await Task.Delay(100);
            UInt16[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 17);
            UInt16[] Sdata = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(SDataAddress), 5);

            if (data is null) return;
            if (Sdata is null) return;

            // Status code at +17: 1 alarm, 2 alarm acknowledged, 4 shutdown, 5 shutdown
            // acknowledged, 6 read error, 7 read error acknowledged; 0, 3 and any other value show
            // Normal.
            switch (data[0])
            {
                case 1:
                    lbl1WStatus.Text = "Alarma";
                    lbl1WStatus.ForeColor = Color.Red;
                    break;
                case 2:
                    lbl1WStatus.Text = "Alarma ACK";
                    lbl1WStatus.ForeColor = Color.DarkRed;
                    break;
                case 4:
                    lbl1WStatus.Text = "Shutdown";
                    lbl1WStatus.ForeColor = Color.Red;
                    break;
                case 5:
                    lbl1WStatus.Text = "Shutdown ACK";
                    lbl1WStatus.ForeColor = Color.DarkRed;
                    break;
                case 6:
                    lbl1WStatus.Text = "Error de lectura";
                    lbl1WStatus.ForeColor = Color.Red;
                    break;
                case 7:
                    lbl1WStatus.Text = "Error de lectura ACK";
                    lbl1WStatus.ForeColor = Color.DarkRed;
                    break;
                case 0:
                case 3:
                default:
                    lbl1WStatus.Text = "Normal";
                    lbl1WStatus.ForeColor = Color.DarkGreen;
                    break;
            }

            // Supply status at +18 uses only 1 (alarm) and 2 (acknowledged).
            switch (data[1])
            {
                case 1:
                    lbl1WVcc.Text = "Alarma";
                    lbl1WVcc.ForeColor = Color.Red;
                    break;
                case 2:
                    lbl1WVcc.Text = "Alarma ACK";
                    lbl1WVcc.ForeColor = Color.DarkRed;
                    break;
                case 0:
                default:
                    lbl1WVcc.Text = "Normal";
                    lbl1WVcc.ForeColor = Color.DarkGreen;
                    break;
            }
            // +19..+22 are alarm timer, shutdown timer, read error count and relay timer; +23 is
            // not shown, and +26..+33 fill lbl1Wcnt0 to lbl1Wcnt7 below.
            lbl1WtmrAl.Text = data[2].ToString();
            lbl1WtmrSD.Text = data[3].ToString();
            lbl1WEL.Text = data[4].ToString();
            lbl1WtmrRel.Text = data[5].ToString();

            Byte[] intToDecimal = new byte[4];

            // Reading at +24..+25 is a float, low word first, each word low byte first.
            intToDecimal[0] = Convert.ToByte(data[7] & 0xFF);
            intToDecimal[1] = Convert.ToByte((data[7]) >> 8);
            intToDecimal[2] = Convert.ToByte(data[8] & 0xFF);
            intToDecimal[3] = Convert.ToByte((data[8]) >> 8);

            // Rounded to one decimal, so 23.456 shows 23.5.
            lbl1WCValue.Text = (Decimal.Round((decimal)BitConverter.ToSingle(intToDecimal, 0), 1)).ToString();

            // CUENTAS DE ERRORES

            lbl1Wcnt0.Text = data[9].ToString();
            lbl1Wcnt1.Text = data[10].ToString();
            lbl1Wcnt2.Text = data[11].ToString();
            lbl1Wcnt3.Text = data[12].ToString();
            lbl1Wcnt4.Text = data[13].ToString();
            lbl1Wcnt5.Text = data[14].ToString();
            lbl1Wcnt6.Text = data[15].ToString();
            lbl1Wcnt7.Text = data[16].ToString();

            // DATO MAX DEL SCRATCHPAD

            Byte[] SDatab = new byte[10];
            // The five scratchpad registers appear as 10 hex bytes in memory order, spaced as "01
            // 02 03 …".
            Buffer.BlockCopy(Sdata, 0, SDatab, 0, 10);
            lbl1WMaxSPBytes.Text = BitConverter.ToString(SDatab).Replace("-", " ");
        }

        /// <summary>
        /// Loads the chosen channel only when the user commits a choice; setting SelectedIndex in
        /// code does not raise this event.
        /// </summary>
        private void comboBox1WNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            update1WTab();
        }

        /// <summary>
        /// Register +0 gets 1 when checked and 0 when not, through Convert.ToUInt16(bool); enable
        /// states of the other fields are recomputed only on the next load.
        /// </summary>
        private void cb1WEnabled_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 addr = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100));

            SafeMBM_WriteSingleRegister(addr, Convert.ToUInt16(cb1WEnabled.Checked));
        }

        /// <summary>
        /// Writes sensor type to +1 on every committed choice, then locks the four level fields for
        /// the digital types 2 and 3; offset and error value keep their state until the next load.
        /// </summary>
        private void cb1WSensorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            UInt16 addr = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 1);

            SafeMBM_WriteSingleRegister(addr, (UInt16)(cb1WSensorType.SelectedIndex));

            if(cb1WSensorType.SelectedIndex == 2 || cb1WSensorType.SelectedIndex == 3)
            {
                nud1WHighAlarmLevel.Enabled = false;
                nud1WHighShutdownLevel.Enabled = false;
                nud1WLowAlarmLevel.Enabled = false;
                nud1WLowShutdownLevel.Enabled = false;
            }
            else
            {
                nud1WHighAlarmLevel.Enabled = true;
                nud1WHighShutdownLevel.Enabled = true;
                nud1WLowAlarmLevel.Enabled = true;
                nud1WLowShutdownLevel.Enabled = true;
            }
        }

        /// <summary>
        /// Writes alarm type to +2 and applies the same enable rules as update1WTab, without the
        /// sensor-type or enable-flag passes.
        /// </summary>
        private void cb1WAlarmType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 2);

            SafeMBM_WriteSingleRegister(address, (UInt16)(cb1WAlarmType.SelectedIndex));

            switch (cb1WAlarmType.SelectedIndex)
            {
                case 1:
                    nud1WAlarmDelay.Enabled = true;
                    nud1WShutdownDelay.Enabled = false;
                    nud1WSdtmr.Enabled = false;
                    nud1WHighAlarmLevel.Enabled = true;
                    nud1WHighShutdownLevel.Enabled = false;
                    nud1WLowAlarmLevel.Enabled = true;
                    nud1WLowShutdownLevel.Enabled = false;
                    break;
                case 2:
                    nud1WAlarmDelay.Enabled = true;
                    nud1WShutdownDelay.Enabled = true;
                    nud1WSdtmr.Enabled = true;
                    nud1WHighAlarmLevel.Enabled = true;
                    nud1WHighShutdownLevel.Enabled = true;
                    nud1WLowAlarmLevel.Enabled = true;
                    nud1WLowShutdownLevel.Enabled = true;
                    break;
                default:
                    nud1WAlarmDelay.Enabled = false;
                    nud1WShutdownDelay.Enabled = false;
                    nud1WSdtmr.Enabled = false;
                    nud1WHighAlarmLevel.Enabled = false;
                    nud1WHighShutdownLevel.Enabled = false;
                    nud1WLowAlarmLevel.Enabled = false;
                    nud1WLowShutdownLevel.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Alarm delay to +3 of the channel block.
        /// </summary>
        private void nud1WAlarmDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 3);

            SafeMBM_WriteSingleRegister(address, (UInt16)(nud1WAlarmDelay.Value));
        }

        /// <summary>
        /// Shutdown delay to +4 of the channel block.
        /// </summary>
        private void nud1WShutdownDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;


            localChangesMade = false;
            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 4);

            SafeMBM_WriteSingleRegister(address, (UInt16)(nud1WShutdownDelay.Value));
        }

        /// <summary>
        /// Shutdown timer duration, 0–255 s, to +5.
        /// </summary>
        private void nud1WSdtmr_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 5);

            SafeMBM_WriteSingleRegister(address, (UInt16)(nud1WSdtmr.Value));
        }

        /// <summary>
        /// Same packing as the analog/digital name: the first 10 encoded bytes in five registers at
        /// +75, e.g. channel 1W_2 writes registers 275 to 279.
        /// </summary>
        private void tb1WName_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            byte[] temp = new byte[20];
            Encoding.Default.GetBytes(tb1WName.Text).Take(temp.Length).ToArray().CopyTo(temp, 0);

            UInt16[] data = new UInt16[5];

            for (int i = 0, j = 0; i < 10; i += 2, j++)
            {
                data[j] = (UInt16)((temp[i + 1] << 8) + temp[i]);
            }

            UInt16 addr = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 75);

            SafeMBM_WriteMultipleRegisters(addr, data);
        }

        /// <summary>
        /// Thresholds are sent as floats, low word first: high shutdown at +8..+9, e.g. 72.0 is
        /// 0x42900000, sent as 0x0000 then 0x4290.
        /// </summary>
        private void nud1WHighShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 8);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nud1WHighShutdownLevel.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(address, data);
        }

        /// <summary>
        /// High alarm level at +6..+7.
        /// </summary>
        private void nud1WHighAlarmLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 6);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nud1WHighAlarmLevel.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(address, data);
        }

        /// <summary>
        /// Low alarm level at +10..+11.
        /// </summary>
        private void nud1WLowAlarmLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 10);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nud1WLowAlarmLevel.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(address, data);
        }

        /// <summary>
        /// Low shutdown level at +12..+13.
        /// </summary>
        private void nud1WLowShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 12);

            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nud1WLowShutdownLevel.Value));
            UInt16[] data = new UInt16[2];
            data[0] = (UInt16)(bytes[0] + (bytes[1] << 8));
            data[1] = (UInt16)(bytes[2] + (bytes[3] << 8));

            SafeMBM_WriteMultipleRegisters(address, data);
        }

        /// <summary>
        /// Offset is stored as signed tenths in one register: −2.5 × 10 = −25, and the cast to
        /// UInt16 wraps it to 65511, which update1WTab reads back as −25.
        /// </summary>
        private void nud1WOffset_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 14);

            long TempData;

            TempData = (long)(nud1WOffset.Value * 10);
            SafeMBM_WriteSingleRegister(address, (UInt16)TempData);
        }

        /// <summary>
        /// Error value −255..255 goes to +15 with the same wrap: −255 becomes 65281.
        /// </summary>
        private void nud1WErrorValue_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;

            UInt16 address = (UInt16)(100 + (comboBox1WNumber.SelectedIndex * 100) + 15);

            long TempData;

            TempData = (long)(nud1WErrorValue.Value);
            SafeMBM_WriteSingleRegister(address, (UInt16)TempData);
        }

    }


}
