/*
 * Runs a configuration window for a Modbus slave, and every read and write goes through the main
 * form's Safe* methods to frmMain.slaveAddress. Connecting enables the tabs and starts a timer.
 * The timer polls live counters or rudder readings for the selected tab, while selecting a tab
 * reloads that tab's fields from holding registers. An edit is sent as a single register write
 * when its control loses focus, gated by localChangesMade, while AbsoluteChangesMade drives the
 * reminder to save before disconnecting. The reload methods save and restore both flags, because
 * filling controls raises the same change events a user edit does. The register block from 100 to
 * 227 can also be exported to, or restored from, an Intel HEX file covering addresses 0x1E000 to
 * 0x1E0FF.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static System.Diagnostics.Debug;
using JalmeZa.Properties;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.IO;
using System.Reflection.Emit;
using Modbus.Device;

namespace JalmeZa.Forms
{
    public partial class NMEARSAConf : Form
    {

        /// <summary>
        /// Set by ChangesHandler and copied into lblRemainderSave.Visible on every timer tick. It
        /// is cleared on load, connect and disconnect, and just before the save coil is written.
        /// </summary>
        private bool AbsoluteChangesMade  = false;          // Captura el estado de los cambios y si éstos resultaron ya grabados en la eeprom..
        /// <summary>
        /// Each Leave handler returns at once while this is false and clears it before writing, so
        /// leaving a control without editing it sends nothing. The two checkbox handlers test it
        /// but never clear it.
        /// </summary>
        private bool localChangesMade     = false;          // Captura cuando un tbox box a registro ha cambiado, pero aún no ha sido enviado por mbm_wregister.
        /// <summary>
        /// 128 equals the number of 16-bit registers in the 256 bytes from EEPROM_START to
        /// EEPROM_END.
        /// </summary>
        private const ushort sizeOfEEPROM = 128;

        /// <summary>
        /// Same order as the items of cbGralSPSpeed, whose index is the value kept in register 103;
        /// for example, 19200 is index 2.
        /// </summary>
        public static int[] BaudRate = new int[] { 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// The 256-byte range holds 128 registers, so the HEX import and export map it onto
        /// registers 100 to 227, two bytes per register.
        /// </summary>
        private const int EEPROM_START     = 0x1E000;    // EEPROM address range in Intel HEX
        private const int EEPROM_END       = 0x1E0FF;
        /// <summary>
        /// One HEX data record of 16 bytes, which is 8 registers; the export reads and writes one
        /// such block per loop pass.
        /// </summary>
        private const int EEPROM_BLOCK_SIZE = 0x10;

        /// <summary>
        /// Owns the Modbus link, the connection state (ConStatus) and the slave address used by
        /// every call in this form.
        /// </summary>
        public FrmMain frmMain;

        /// <summary>
        /// The form needs a non-null main form, because Load reads frmMain.ConStatus before any
        /// user action.
        /// </summary>
        public NMEARSAConf(FrmMain _frmMain)
        {
            InitializeComponent();
            frmMain = _frmMain;
        }

        /// <summary>
        /// Starts with the tabs locked and both change flags cleared. If the main form is already
        /// online, it runs the connect path so the controls come up enabled and filled.
        /// </summary>
        private void NMEARSAConf_Load(object sender, EventArgs e)
        {
            tabIO.Enabled = false;                     // Desactiva el tabcontrol
            lblRemainderSave.Visible = false;
            localChangesMade = false;
            AbsoluteChangesMade = false;
            UpdateStatus();                            // Actualizar la info de estado.
            if (frmMain.ConStatus == 1) MnuFileConnect_Click(null, null);   // Si estamos conectados, ejecuto esto..
        }


        // ------------ Funciones de Menues ---------

        private void MnuFileSettings_Click(object sender, EventArgs e)
        {
            // Shows the connection settings dialog and, only on OK, copies its values into the
            // saved application settings and refreshes the status bar.
            FrmSettings SettingsConfig = new FrmSettings();

            DialogResult UserFormResult = SettingsConfig.ShowDialog(this);

            if (UserFormResult == DialogResult.OK)
            {
                Properties.Settings.Default.ComPort     = SettingsConfig.cmbComPort.Text;                                   // Por defecto COM1
                // int.Parse and Byte.Parse throw FormatException if the dialog holds non-numeric
                // text, and in that case nothing is saved.
                Properties.Settings.Default.Baudrate    = int.Parse(SettingsConfig.cmbBaudrate.Text);                       // Por defecto 4800 baudios
                Properties.Settings.Default.Refresh     = Int32.Parse(SettingsConfig.NumRefresh.Value.ToString());          // Del orden de 800 ms
                Properties.Settings.Default.Address     = Byte.Parse(SettingsConfig.NumAddress.Value.ToString());           // Dirección del esclavo en el bus
                Properties.Settings.Default.AutoAddress = SettingsConfig.cbAutoAddress.Checked;                             // Ingreso de manera automática el address del esclavo
                Properties.Settings.Default.IPAdd       = SettingsConfig.tbIP.Text;
                Properties.Settings.Default.IPPort      = int.Parse(SettingsConfig.tbPort.Text);
                Properties.Settings.Default.DefaultCommIP = SettingsConfig.rbMBTCP.Checked;
                Properties.Settings.Default.Save();             // Grabo el archivo con la configuración

                UpdateStatus();
            }

            // A dialog shown with ShowDialog is not disposed when it closes, so it is released
            // here after its values are read.
            SettingsConfig.Dispose();
        }

        /// <summary>
        /// Asks the main form to connect only when it reports ConStatus 0, then checks ConStatus
        /// again. If it is still not 1, the form stays in its disconnected state.
        /// </summary>
        private void MnuFileConnect_Click(object sender, EventArgs e)
        {

            AbsoluteChangesMade = false;

            if (frmMain.ConStatus == 0) frmMain.MnuFileConnect_Click(null, null);                  // Todos los parámetros ya son actualizados por el programa Principal!
            // Ahora lo habilito!
            if (frmMain.ConStatus == 1)
            {                     // Estoy online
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

                tabIO.Enabled = true;               // Ahí habilito las solapas de configuración!  
                // Changing SelectedIndex raises tabConfig_SelectedIndexChanged only when the index
                // actually changes, so the next call loads the general tab even when tab 0 was
                // already selected.
                tabIO.SelectedIndex = 0;            // Selecciono la pestaña Generales!

                updateGeneralTab();

                // The poll period comes from the saved Refresh setting; Timer.Interval throws if
                // it is below 1.
                tmr.Interval = Properties.Settings.Default.Refresh;     // Intervalo de refresco del monitor
                tmr.Start();                                                // Ahí arranco el timer!
            }

        }

        /// <summary>
        /// On Yes, the main form's connection is closed before this form is disposed; on No, the
        /// close is cancelled and the form stays open.
        /// </summary>
        private void NMEARSAConf_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult UserFormResult = MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (UserFormResult == DialogResult.Yes)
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
        /// Uses the same confirmation as FormClosing, but on No it simply does nothing.
        /// </summary>
        private void MnuFileExit_Click(object sender, EventArgs e)
        {
            DialogResult UserFormResult = MessageBox.Show(this, "Quiere salir del programa?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (UserFormResult == DialogResult.Yes)
            {
                frmMain.MnuFileDisConnect_Click(null, null);
                Dispose();
            }
        }

        /// <summary>
        /// The timer stops first so that no tick starts a poll on a link that is being closed. The
        /// delay means the rest of this handler runs 500 ms later, on the UI thread.
        /// </summary>
        private async void MnuFileDisConnect_Click(object sender, EventArgs e)
        {
            tmr.Stop();

            frmMain.MnuFileDisConnect_Click(null, null);          // Cerrar puerto COM
            await Task.Delay(500);                                      // Tengo que esperar a cerrar toda la comunicación, si no se puede cortar justo en un envío/recepción

            // Clearing AbsoluteChangesMade here drops the save reminder, even if edits were never
            // saved.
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
            
            tabIO.Enabled = false;               // Deshabilito las solapas de configuración! 




        }

        // ------------- Funciones Modbus ------

        // Read multiple registers
        //
        private ushort[] SafeMBM_ReadHoldingRegisters(ushort baseAddress, ushort numRegisters)
        {
            // Each wrapper forwards to the frmMain method of the same name with
            // frmMain.slaveAddress, so the target slave is never chosen in this form. What a
            // failed call returns is decided by frmMain; only the HEX export checks for a null
            // result.
            return frmMain.SafeMBM_ReadHoldingRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }

        private ushort[] SafeMBM_ReadInputRegisters(ushort baseAddress, ushort numRegisters)
        {
            return frmMain.SafeMBM_ReadInputRegisters(frmMain.slaveAddress, baseAddress, numRegisters);
        }

        // Write single coil
        //
        private bool SafeMBM_WriteSingleCoil(ushort coilAddress, bool status)
        {
            return frmMain.SafeMBM_WriteSingleCoil(frmMain.slaveAddress, coilAddress, status);
        }

        // Write single register
        //
        private bool SafeMBM_WriteSingleRegister(ushort regAddress, ushort value)
        {
            return frmMain.SafeMBM_WriteSingleRegister(frmMain.slaveAddress, regAddress, value);
        }

        // Write multiple registers
        //
        private bool SafeMBM_WriteMultipleRegisters(ushort regAddress, ushort[] data)
        {
            return frmMain.SafeMBM_WriteMultipleRegisters(frmMain.slaveAddress, regAddress, data);
        }

        public bool[] SafeMBM_ReadDigitalInputs(ushort inputAddress, ushort numInputs)
        {
            return frmMain.SafeMBM_ReadDigitalInputs(frmMain.slaveAddress, inputAddress, numInputs);
        }

        public bool[] SafeMBM_ReadCoils(ushort coilAddress, ushort numCoils)
        {
            return frmMain.SafeMBM_ReadCoils(frmMain.slaveAddress, coilAddress, numCoils);
        }

        // ------------- Funciones de control del apartado --------

        private void ChangesHandler(object sender, EventArgs e)
        {
            // Wired in the designer to the value, text, check and selection change events of the
            // editable controls. The capture buttons also call it directly, so both flags end up
            // set.
            AbsoluteChangesMade = true;           // Se hizo un cambio en algún parámetro
            localChangesMade = true;
        }

        /// <summary>
        /// Shows the IP address and port when DefaultCommIP is set, and the COM port and baud rate
        /// otherwise.
        /// </summary>
        private void UpdateStatus()
        {
            if (Properties.Settings.Default.DefaultCommIP)
            {
                stsComPort.Text = "IP: "        + Properties.Settings.Default.IPAdd;                               
                stsBaudRate.Text = "Port: " + Properties.Settings.Default.IPPort.ToString();                              
            }
            else
            {
                stsComPort.Text = "Port: " + Properties.Settings.Default.ComPort;                               
                stsBaudRate.Text = "Baud Rate: " + Properties.Settings.Default.Baudrate.ToString();                                
            }

        }

        // El timer que refresca el Estado de los diferentes ajustes de la unidad!

        private void tmr_Tick(object sender, EventArgs e)
        {
            // The save reminder follows AbsoluteChangesMade with up to one timer interval of
            // delay.
            lblRemainderSave.Visible = AbsoluteChangesMade;
            switch (tabIO.SelectedIndex)
            {
                case 0:     
                    updateGeneralStatus();
                    break;
                case 1:     
                    updateRSAStatus();
                    break;
                default:    
                    // Only two tabs exist, so any other index is forced back to 0. That raises
                    // SelectedIndexChanged, which reloads the general tab.
                    tabIO.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Also wired to btnGralRefresh.Click. Any index other than 1 reloads the general tab.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, EventArgs e)        // Al seleccionarse la página de config de E/S
        {
            switch (tabIO.SelectedIndex)
            {
                case 0:     // Generales
                default:
                    updateGeneralTab();
                    break;
                case 1:     // RSA
                    updateRSATab();
                    break;
            }

        }

        private void updateGeneralTab()
        {
            // Assigning nudGralMBAddress.Value raises ChangesHandler, so both flags are saved here
            // and restored at the end, so that a reload does not look like a user edit.
            bool lc = localChangesMade;                                                 // Por reescribir los campos y que se active la marca de cambios!
            bool ac = AbsoluteChangesMade;

            // Two registers are read, but only register 10, the Modbus address, is used.
            ushort[] Config = SafeMBM_ReadHoldingRegisters(10, 2);                      // Registro 10: dirección Modbus

            nudGralMBAddress.Value = Config[0];                                         // R10

            Config = SafeMBM_ReadHoldingRegisters(0, 2);                               // SID y BID
            // Shown in hexadecimal with no padding; for example, 291 appears as 0x123.
            Ind_SID.Text = "0x" + Config[0].ToString("X");
            Ind_BID.Text = "0x" + Config[1].ToString("X");

            localChangesMade = lc;
            AbsoluteChangesMade = ac;
        }

        /// <summary>
        /// Reads the six counters from registers 22 to 27, then waits 500 ms before filling the
        /// text boxes. Because it is async void, the timer tick returns at once and does not wait
        /// for it.
        /// </summary>
        private async void updateGeneralStatus()
        {
            ushort[] sGral = SafeMBM_ReadHoldingRegisters(22, 6);
            await Task.Delay(500);
            // Order follows the designer labels: bad CRC, packet too short, wrong address, not my
            // address, illegal action, then OK.
            cntrMB_CRCNOK.Text = sGral[0].ToString();
            cntrMB_PTS.Text = sGral[1].ToString();
            cntrMB_WA.Text = sGral[2].ToString();
            cntrMB_NMA.Text = sGral[3].ToString();
            cntrMB_IA.Text = sGral[4].ToString();
            cntrMB_OK.Text = sGral[5].ToString();

        }

        // Intercambio de datos con registros de la pantalla general
        private void nudGralMBAddress_Leave(object sender, EventArgs e)                 // Sale el foco de nudGralMBAddress
        {
            // nudGralMBAddress limits the value to 1 to 247 before it is written to register 10.
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(10, (ushort)nudGralMBAddress.Value);            // Registro de Px_Add (10)
        }

        private void cbGralSPSpeed_Leave(object sender, EventArgs e)                    // Sale el foco de cbGralSPSpeed
        {
            // Writes the list index, not the baud rate itself; the index lines up with BaudRate.
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(103, (ushort)cbGralSPSpeed.SelectedIndex);      // Registro serial COM port baudrate (103)
        }

        private void updateRSAStatus()
        {
            bool lc = localChangesMade;                                                 // Por reescribir los campos y que se active la marca de cambios!
            bool ac = AbsoluteChangesMade;

            // Each block of three registers holds the live ADC reading, a signed angle in tenths
            // of a degree and an out-of-range flag. Registers 125 to 127 belong to the port rudder
            // and 135 to 137 to the starboard rudder.
            ushort[] status1 = SafeMBM_ReadHoldingRegisters(125, 3);
            ushort[] status2 = SafeMBM_ReadHoldingRegisters(135, 3);

            lbl_BBR_ADC.Text = status1[0].ToString();
            // The register is reinterpreted as signed; for example, 65436 becomes -100 and is
            // shown as -10.
            Int16 angle1 = (Int16)status1[1];
            lbl_BBR_ANG.Text = ((decimal)angle1/10).ToString();
            if (status1[2] == 1) lbl_BBR_OOL.Visible = true; else lbl_BBR_OOL.Visible = false;
            // Bar 50 is centre. Positive angles scale against the starboard angle limit and
            // negative ones against the port limit, and the result is clamped to 0 to 100.
            if (angle1 == 0) pbBBR.Value = 50;
            else if (angle1 > 0)
            {
                // Example: an angle of 225 (22.5 degrees) with a limit of 45.0 gives 50 + 11250 /
                // 450 = 75.
                Int16 v = (Int16)(50 + ((decimal)(angle1 * 50) / (nud_BBR_ANG_STBR.Value * 10)));
                if (v < 0) v = 0;
                if (v > 100) v = 100;
                pbBBR.Value = (int)v;
            }
            else
            {
                // Example: -450 with a port limit of 45.0 gives 50 - 22500 / 450 = 0.
                Int16 v = (Int16)(50 - ((decimal)(angle1 * -50) / (nud_BBR_ANG_BBR.Value * 10)));
                if (v < 0) v = 0;
                if (v > 100) v = 100;
                pbBBR.Value = (int)v;
            }

            lbl_STBR_ADC.Text = status2[0].ToString();
            Int16 angle2 = (Int16)status2[1];
            lbl_STBR_ANG.Text = ((decimal)angle2/ 10).ToString();
            if (status2[2] == 1) lbl_STBR_OOL.Visible = true; else lbl_STBR_OOL.Visible = false;
            if (angle2 == 0) pbSTBR.Value = 50;
            else if (angle2 > 0)
            {
                Int16 v = (Int16)(50 + ((decimal)(angle2 * 50) / (nud_STBR_ANG_STBR.Value * 10)));
                if (v < 0) v = 0;
                if (v > 100) v = 100;
                pbSTBR.Value = (int)v;
            }
            else
            {
                Int16 v = (Int16)(50 - ((decimal)(angle2 * -50) / (nud_STBR_ANG_BBR.Value * 10)));
                if (v < 0) v = 0;
                if (v > 100) v = 100;
                pbSTBR.Value = (int)v;
            }


            localChangesMade = lc;
            AbsoluteChangesMade = ac;
        }

        private void updateRSATab()        // Actualiza la pestaña RSA
        {
            // Loads every RSA field. As in updateGeneralTab, the change flags are saved and
            // restored around the control assignments.
            bool lc = localChangesMade;                                                 // Por reescribir los campos y que se active la marca de cambios!
            bool ac = AbsoluteChangesMade;

            // Registers 100 to 106 hold the mode, talker ID, message interval, baud index, ADC
            // filter, out-of-range limit and rounding. Registers 110 to 112 hold the display
            // settings. Registers 120 to 124 and 130 to 134 hold each rudder's three ADC points
            // and two angle limits.
            ushort[] A = SafeMBM_ReadHoldingRegisters(100, 7);
            ushort[] C = SafeMBM_ReadHoldingRegisters(110, 3);
            ushort[] BBR = SafeMBM_ReadHoldingRegisters(120, 5);
            ushort[] STBR = SafeMBM_ReadHoldingRegisters(130, 5);

            // Mode 1 disables the port rudder controls and mode 2 enables them; any other value
            // leaves them as they are.
            if (A[0] == 1)
            {
                btnBBR_C_ADC_BBR.Enabled = false;
                btnBBR_C_ADCSTBR.Enabled = false;
                btnBBR_C_ADC_0.Enabled = false;
                nud_BBR_ADC_0.Enabled = false;
                nud_BBR_ADC_BBR.Enabled = false;
                nud_BBR_ADC_STBR.Enabled = false;
                nud_BBR_ANG_BBR.Enabled = false;
                nud_BBR_ANG_STBR.Enabled = false;
                lbl_BBR_ADC.Enabled = false;
                lbl_BBR_ANG.Enabled = false;
                lbl_BBR_OOL.Enabled = false;
                pbBBR.Enabled = false;
            }
            if (A[0] == 2)
            {
                btnBBR_C_ADC_BBR.Enabled = true;
                btnBBR_C_ADCSTBR.Enabled = true;
                btnBBR_C_ADC_0.Enabled = true;
                nud_BBR_ADC_0.Enabled = true;
                nud_BBR_ADC_BBR.Enabled = true;
                nud_BBR_ADC_STBR.Enabled = true;
                nud_BBR_ANG_BBR.Enabled = true;
                nud_BBR_ANG_STBR.Enabled = true;
                lbl_BBR_ADC.Enabled = true;
                lbl_BBR_ANG.Enabled = true;
                lbl_BBR_OOL.Enabled = true;
                pbBBR.Enabled = true;
            }

            // Mode 1 selects index 0 ("Timón único") and mode 2 selects index 1. Setting the index
            // also runs cbGralMode_SelectedIndexChanged.
            cbGralMode.SelectedIndex = A[0]-1;

            // The register's two bytes are decoded as two characters, low byte first on a
            // little-endian machine, which is the order tbnMeaTid_Leave packs them in.
            tbnMeaTid.Text = Encoding.Default.GetString(BitConverter.GetBytes(A[1]));       // Del registro hago 2 caracteres.
            nudNmeaInterval.Value = A[2];
            cbGralSPSpeed.SelectedIndex = A[3];
            nudFiltroADC.Value = A[4];
            nudADCOOL.Value = A[5];
            cbAngRounding.SelectedIndex = A[6];
            cbHabilitarDisplay.Checked = C[0] == 1;
            nudDispBrightness.Value = C[1];
            cbDispInvertirOrden.Checked = C[2] == 1;

            nud_BBR_ADC_BBR.Value = BBR[0];
            nud_BBR_ADC_0.Value = BBR[1];
            nud_BBR_ADC_STBR.Value = BBR[2];
            // Angle limits are kept in tenths of a degree; for example, 450 is shown as 45.0.
            nud_BBR_ANG_BBR.Value = (decimal)BBR[3] / 10;
            nud_BBR_ANG_STBR.Value = (decimal)BBR[4] / 10;

            nud_STBR_ADC_BBR.Value = STBR[0];
            nud_STBR_ADC_0.Value = STBR[1];
            nud_STBR_ADC_STBR.Value = STBR[2];
            nud_STBR_ANG_BBR.Value = (decimal)STBR[3] / 10;
            nud_STBR_ANG_STBR.Value = (decimal)STBR[4] / 10;

            localChangesMade = lc;
            AbsoluteChangesMade = ac;
        }


        // -------- Función de botones -------------

        private void btnReadDefaults_Click(object sender, EventArgs e)
        {
            // After the device is told to load its defaults, only the RSA tab fields are reloaded.
            SafeMBM_WriteSingleCoil(257, true);      // Coil Read Defaults!
            updateRSATab();
        }

        private void btnReadEEPROM_Click(object sender, EventArgs e)
        {
            // After the device is told to reload its stored configuration, the RSA tab fields are
            // read again.
            SafeMBM_WriteSingleCoil(258, true);      // Coil Read EEPROM!
            updateRSATab();
        }

        private void btnSaveEEPROM_Click(object sender, EventArgs e)
        {
            // The label also comes back on the next timer tick if AbsoluteChangesMade is left
            // true.
            lblRemainderSave.Visible = false;
            // The reminder is cleared before the save coil is written; a failed write brings it
            // back.
            AbsoluteChangesMade = false;
            if (!SafeMBM_WriteSingleCoil(256, true)) AbsoluteChangesMade = true;      // Coil Save EEPROM!
        }

        /// <summary>
        /// Restores the configuration from an Intel HEX file, writing each data record that falls
        /// inside the EEPROM range to the matching holding registers. It then asks the device to
        /// reload and refreshes the current tab.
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
                    // Polling pauses so that timer reads do not run between the block writes.
                    tmr.Stop();
                    Stream fileStream = openFileDialog.OpenFile();
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        // Read the contents of the file
                        EEPROMFileContent = reader.ReadToEnd();
                    }
                    fileStream.Close();
                    StringReader strReader = new StringReader(EEPROMFileContent);
                    // Used only to size the progress bar, by counting pieces separated by '\n'.
                    string[] lines = EEPROMFileContent.Split('\n');
                    int numberOfLines = lines.Length;
                    byte upperAddress = 0;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = numberOfLines;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;
                    while (true)
                    {                        
                        int count = 0;
                        // StringReader.ReadLine handles both "\r\n" and "\n" line ends, and
                        // returns null after the last line.
                        string strLine = strReader.ReadLine();       
                        if (strLine == null)
                        {                                    
                            break;                                   
                        }
                        strLine = strLine.Replace(":", "");          
                        // The leading colon has already been removed. What remains is parsed as
                        // pairs of hex digits: length, two address bytes, type, data, checksum.
                        // The checksum byte is read but never verified. A line that is not hex
                        // digits, or shorter than its header and the data its length byte gives,
                        // is reported and passed over.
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
                        // Record type 01 marks the end of the file, so any lines after it are
                        // ignored.
                        if (line[3] == 0x01)
                        {
                            progressBar1.PerformStep();
                            break;
                        }
                        // In a type 04 record, only the second data byte is kept; it becomes bits
                        // 16 to 23 of every following data address.
                        if (line[3] == 0x04)
                        {                          
                            upperAddress = line[5];
                            progressBar1.PerformStep();                    
                        }
                        else
                        {                         
                            // Record types other than 01 and 04 are treated as data. Example: with
                            // upperAddress 1 and address bytes E0 20, the address is 0x1E020.
                            int Address = (upperAddress << 16) + (line[1] << 8) + line[2];
                            // Each Modbus register holds two bytes, so the offset inside the
                            // EEPROM range is halved and shifted to the block that starts at
                            // register 100. Example: an address of 0x1E020 maps to register
                            // 100 + 16 = 116.
                            ushort MBBaseAddress = (ushort)(100 + ((Address - EEPROM_START) / 2));
                            byte dataLength = line[0];
                            // The whole record must fit inside the range. For example, 16 bytes at
                            // 0x1E0F8 would end at 0x1E107 and are skipped, though the progress
                            // bar still advances.
                            if (Address >= EEPROM_START && (Address + dataLength - 1) <= EEPROM_END)
                            {                          
                                byte[] data = new byte[dataLength];
                
                                try
                                {
                                    for (int i = 0; i < dataLength; i++)
                                    {
                                        data[i] = (line[4 + i]);           
                                        count++;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show(this, "Error en el archivo HEX!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    progressBar1.PerformStep();
                                    continue;
                                }

                                // An odd byte count drops its last byte. The bytes are copied raw
                                // into registers, the reverse of the copy the export makes, so a
                                // file written by the export restores the same values.
                                ushort[] udata = new ushort[dataLength / 2];
                                Buffer.BlockCopy(data, 0, udata, 0, udata.Length * 2);    
                                // The result is not checked, and the 50 ms pause between records
                                // keeps the UI responsive.
                                SafeMBM_WriteMultipleRegisters(MBBaseAddress, udata);   
                                await Task.Delay(50);       
                            }
                            progressBar1.PerformStep(); 
                        }
                    }
                    // The device reloads its configuration and the RSA fields are read; then the
                    // selected tab is refreshed, and only after that does polling resume.
                    btnReadEEPROM_Click(null, null);
                    tabConfig_SelectedIndexChanged(null, null);
                    tmr.Start();
                }
            }
        }

        /// <summary>
        /// Backs up registers 100 to 227 as an Intel HEX file of 16 data records, framed by an
        /// extended-address record and an end-of-file record.
        /// </summary>
        private async void btnSaveConfigHEXFile_Click(object sender, EventArgs e)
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
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = 16;  
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;

                    byte[] bData = new byte[EEPROM_BLOCK_SIZE];
                    FileStream fs = (FileStream)saveFileDialog.OpenFile();
                    // Truncates an existing file so that no old content remains past the new
                    // records.
                    fs.SetLength(0);
                    // A type 04 record; the import reads its second data byte as the upper
                    // address, so the 0xE0xx record addresses that follow resolve to 0x1E0xx.
                    AddText(fs, ":020000040001F9\r\n");

                    for (int i = 0; i < 16; i++)
                    {
                        // Block i covers registers 100 + 8i to 107 + 8i; for example, block 15
                        // reads 220 to 227.
                        ushort BaseAddress = (ushort)(i * 8 + 100);
                        ushort[] data = SafeMBM_ReadHoldingRegisters(BaseAddress, 8);        // Leo registros de a 8..
                        // On a failed read the loop stops, but the end record is still written and
                        // the file is closed, leaving a shorter backup.
                        if (data == null)
                        {
                            MessageBox.Show(this, "Error al leer la placa! El respaldo quedó incompleto.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        Buffer.BlockCopy(data, 0, bData, 0, EEPROM_BLOCK_SIZE);
                        // The record address is EEPROM_START plus the block number times 16.
                        // Example: block 3 is written at offset 0xE030, that is 0x1E030.
                        AddText(fs, ByteArrayToIntelHexString(EEPROM_START + i * EEPROM_BLOCK_SIZE, bData));
                        progressBar1.PerformStep();
                        await Task.Delay(50); 
                    }
                    // The end-of-file record that the import stops at.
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
        /// Reads two hex digits per byte. A trailing odd digit is ignored, an empty string gives an
        /// empty array, and a non-hex pair throws FormatException.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Builds one type 00 data record. Only the low 16 bits of Address are written, so the
        /// caller must emit a matching type 04 record first.
        /// </summary>
        public static string ByteArrayToIntelHexString(int Address, byte[] ba)
        {
            if (ba == null)
                return null;

            StringBuilder hex = new StringBuilder(11 + (ba.Length * 2));

            byte[] bAdd = BitConverter.GetBytes(Address);

            // The checksum is the byte sum of the two address bytes, the length and the data, then
            // its two's complement. Example: at 0x1E000 with 16 bytes, 0xE0 + 0x10 = 0xF0; a data
            // sum of 0x25 gives 0x15 and a checksum of 0xEB.
            Int32 checksum = (bAdd[0] + bAdd[1])&0xff;
            checksum += ba.Length;
            checksum &= 0xff;

            hex.Append(":");
            hex.AppendFormat("{0:X2}", ba.Length);      // Byte qty
            hex.AppendFormat("{0:X4}", Address & 0xffff);              // Address
            hex.Append("00");                       // Record Type

            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:X2}", b);      // Data
                checksum = (checksum + b) & 0xff;
            }
            hex.AppendFormat("{0:X2}", (((0xff - checksum) + 1) & 0xff));     // Checksum
            hex.Append("\r\n");
            return hex.ToString();
        }

     

        // --------------- Actualización de parámetros Config

        private void cbGralMode_Leave(object sender, EventArgs e)
        {
            // Writes the mode as index + 1, so an empty selection (-1) would write 0. It then
            // applies the same enable rule as cbGralMode_SelectedIndexChanged.
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(cbGralMode.SelectedIndex + 1);
            SafeMBM_WriteSingleRegister(100, value);

            if (cbGralMode.SelectedIndex == 0)
            {
                btnBBR_C_ADC_BBR.Enabled = false;
                btnBBR_C_ADCSTBR.Enabled = false;
                btnBBR_C_ADC_0.Enabled = false;
                nud_BBR_ADC_0.Enabled = false;
                nud_BBR_ADC_BBR.Enabled = false;
                nud_BBR_ADC_STBR.Enabled = false;
                nud_BBR_ANG_BBR.Enabled = false;
                nud_BBR_ANG_STBR.Enabled = false;
                lbl_BBR_ADC.Enabled = false;
                lbl_BBR_ANG.Enabled = false;
                lbl_BBR_OOL.Enabled = false;
                pbBBR.Enabled = false;
            }
            if (cbGralMode.SelectedIndex == 1)
            {
                btnBBR_C_ADC_BBR.Enabled = true;
                btnBBR_C_ADCSTBR.Enabled = true;
                btnBBR_C_ADC_0.Enabled = true;
                nud_BBR_ADC_0.Enabled = true;
                nud_BBR_ADC_BBR.Enabled = true;
                nud_BBR_ADC_STBR.Enabled = true;
                nud_BBR_ANG_BBR.Enabled = true;
                nud_BBR_ANG_STBR.Enabled = true;
                lbl_BBR_ADC.Enabled = true;
                lbl_BBR_ANG.Enabled = true;
                lbl_BBR_OOL.Enabled = true;
                pbBBR.Enabled = true;
            }

        }


        private void nudFiltroADC_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            // The control limits the value to 1 to 64 before it is written to register 104.
            ushort value = (ushort)(nudFiltroADC.Value);
            SafeMBM_WriteSingleRegister(104, value);
        }
        private void nudADCOOL_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nudADCOOL.Value);
            // Written to register 105, the out-of-range limit that updateRSATab reads back as
            // A[5].
            SafeMBM_WriteSingleRegister(105, value);
        }
        private void nudNmeaInterval_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nudNmeaInterval.Value);
            // The control allows 100 to 5000 ms, written to register 102.
            SafeMBM_WriteSingleRegister(102, value);
        }


        /// <summary>
        /// Wired to Click, not to CheckedChanged. A checkbox changes its Checked state, which runs
        /// ChangesHandler, before Click fires, so a user click always passes the flag test.
        /// </summary>
        private void cbHabilitarDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            ushort value = (ushort)(cbHabilitarDisplay.Checked ? 1 : 0);
            SafeMBM_WriteSingleRegister(110, value);
        }

        /// <summary>
        /// Same pattern as the display checkbox, writing register 112 (1 when checked).
        /// </summary>
        private void cbDispInvertirOrden_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            ushort value = (ushort)(cbDispInvertirOrden.Checked ? 1 : 0);
            SafeMBM_WriteSingleRegister(112, value);
        }

        /// <summary>
        /// The control allows 0 to 8, written to register 111.
        /// </summary>
        private void nudDispBrightness_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nudDispBrightness.Value);
            SafeMBM_WriteSingleRegister(111, value);
        }

        /// <summary>
        /// Registers 120 to 122 hold the port rudder's ADC values for the port limit, centre and
        /// starboard limit.
        /// </summary>
        private void nud_BBR_ADC_BBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_BBR_ADC_BBR.Value);
            SafeMBM_WriteSingleRegister(120, value);
        }
        private void nud_BBR_ADC_0_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_BBR_ADC_0.Value);
            SafeMBM_WriteSingleRegister(121, value);
        }
        private void nud_BBR_ADC_STBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_BBR_ADC_STBR.Value);
            SafeMBM_WriteSingleRegister(122, value);
        }
        private void nud_BBR_ANG_BBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            // Angles go out in tenths; for example, 45.0 is written as 450.
            ushort value = (ushort)(nud_BBR_ANG_BBR.Value*10);
            SafeMBM_WriteSingleRegister(123, value);
        }
        private void nud_BBR_ANG_STBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_BBR_ANG_STBR.Value*10);
            SafeMBM_WriteSingleRegister(124, value);
        }

        /// <summary>
        /// Captures the live port ADC reading from register 125 as the port limit point and writes
        /// it at once, without waiting for a focus change.
        /// </summary>
        private void btnBBR_C_ADC_BBR_Click(object sender, EventArgs e)
        {
            ChangesHandler(null, null);
            ushort[] AD = SafeMBM_ReadHoldingRegisters(125, 1);
            nud_BBR_ADC_BBR.Value = AD[0];
            ushort value = (ushort)(nud_BBR_ADC_BBR.Value);
            SafeMBM_WriteSingleRegister(120, value);
        }
        /// <summary>
        /// Same capture from register 125, stored as the centre point in register 121.
        /// </summary>
        private void btnBBR_C_ADC_0_Click(object sender, EventArgs e)
        {
            ChangesHandler(null, null);
            ushort[] AD = SafeMBM_ReadHoldingRegisters(125, 1);
            nud_BBR_ADC_0.Value = AD[0];
            ushort value = (ushort)(nud_BBR_ADC_0.Value);
            SafeMBM_WriteSingleRegister(121, value);
        }
        /// <summary>
        /// Same capture from register 125, stored as the starboard limit point in register 122.
        /// </summary>
        private void btnBBR_C_ADCSTBR_Click(object sender, EventArgs e)
        {
            ChangesHandler(null, null);
            ushort[] AD = SafeMBM_ReadHoldingRegisters(125, 1);
            nud_BBR_ADC_STBR.Value = AD[0];
            ushort value = (ushort)(nud_BBR_ADC_STBR.Value);
            SafeMBM_WriteSingleRegister(122, value);
        }

        /// <summary>
        /// Starboard rudder counterpart of the port handlers, using registers 130 to 134.
        /// </summary>
        private void nud_STBR_ADC_BBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_STBR_ADC_BBR.Value);
            SafeMBM_WriteSingleRegister(130, value);
        }
        private void nud_STBR_ADC_0_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_STBR_ADC_0.Value);
            SafeMBM_WriteSingleRegister(131, value);
        }
        private void nud_STBR_ADC_STBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_STBR_ADC_STBR.Value);
            SafeMBM_WriteSingleRegister(132, value);
        }
        private void nud_STBR_ANG_BBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_STBR_ANG_BBR.Value*10);
            SafeMBM_WriteSingleRegister(133, value);
        }
        private void nud_STBR_ANG_STBR_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(nud_STBR_ANG_STBR.Value*10);
            SafeMBM_WriteSingleRegister(134, value);
        }

        /// <summary>
        /// Captures the live starboard ADC reading from register 135 into register 130; the next
        /// two buttons do the same for 131 and 132.
        /// </summary>
        private void btnSTBR_C_ADC_BBR_Click(object sender, EventArgs e)
        {
            ChangesHandler(null, null);
            ushort[] AD = SafeMBM_ReadHoldingRegisters(135, 1);
            nud_STBR_ADC_BBR.Value = AD[0];
            ushort value = (ushort)(nud_STBR_ADC_BBR.Value);
            SafeMBM_WriteSingleRegister(130, value);
        }
        private void btnSTBR_C_ADC_0_Click(object sender, EventArgs e)
        {
            ChangesHandler(null, null);
            ushort[] AD = SafeMBM_ReadHoldingRegisters(135, 1);
            nud_STBR_ADC_0.Value = AD[0];
            ushort value = (ushort)(nud_STBR_ADC_0.Value);
            SafeMBM_WriteSingleRegister(131, value);
        }
        private void btnSTBR_C_ADC_STBR_Click(object sender, EventArgs e)
        {
            ChangesHandler(null, null);
            ushort[] AD = SafeMBM_ReadHoldingRegisters(135, 1);
            nud_STBR_ADC_STBR.Value = AD[0];
            ushort value = (ushort)(nud_STBR_ADC_STBR.Value);
            SafeMBM_WriteSingleRegister(132, value);
        }

        /// <summary>
        /// Packs the talker ID typed into tbnMeaTid into register 101, the register updateRSATab
        /// unpacks.
        /// </summary>
        private void tbnMeaTid_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] twoCh = new byte[2];
            Encoding.Default.GetBytes(tbnMeaTid.Text).Take(twoCh.Length).ToArray().CopyTo(twoCh, 0);
            // The first character goes into the low byte and the second into the high byte, which
            // matches the way the tab decodes it. If the text is shorter than 2 characters, the
            // missing bytes stay 0. Text that encodes to more than 2 bytes is cut to its first 2.
            ushort value = (ushort)((twoCh[1] << 8) + twoCh[0]);
            SafeMBM_WriteSingleRegister(101, value);
        }

        /// <summary>
        /// Applies the port rudder enable rule as soon as the index changes, whether the user or
        /// updateRSATab changed it. An index of -1 leaves the controls as they are.
        /// </summary>
        private void cbGralMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGralMode.SelectedIndex == 0)
            {
                btnBBR_C_ADC_BBR.Enabled = false;
                btnBBR_C_ADCSTBR.Enabled = false;
                btnBBR_C_ADC_0.Enabled = false;
                nud_BBR_ADC_0.Enabled = false;
                nud_BBR_ADC_BBR.Enabled = false;
                nud_BBR_ADC_STBR.Enabled = false;
                nud_BBR_ANG_BBR.Enabled = false;
                nud_BBR_ANG_STBR.Enabled = false;
                lbl_BBR_ADC.Enabled = false;
                lbl_BBR_ANG.Enabled = false;
                lbl_BBR_OOL.Enabled = false;
                pbBBR.Enabled = false;
            }
            if (cbGralMode.SelectedIndex == 1)
            {
                btnBBR_C_ADC_BBR.Enabled = true;
                btnBBR_C_ADCSTBR.Enabled = true;
                btnBBR_C_ADC_0.Enabled = true;
                nud_BBR_ADC_0.Enabled = true;
                nud_BBR_ADC_BBR.Enabled = true;
                nud_BBR_ADC_STBR.Enabled = true;
                nud_BBR_ANG_BBR.Enabled = true;
                nud_BBR_ANG_STBR.Enabled = true;
                lbl_BBR_ADC.Enabled = true;
                lbl_BBR_ANG.Enabled = true;
                lbl_BBR_OOL.Enabled = true;
                pbBBR.Enabled = true;
            }
        }

        /// <summary>
        /// Also wired to SelectedIndexChanged, so picking an item writes register 106 at once. The
        /// index 0 to 2 follows the three listed rounding choices.
        /// </summary>
        private void cbAngRounding_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort value = (ushort)(cbAngRounding.SelectedIndex);
            SafeMBM_WriteSingleRegister(106, value);
        }

    }
}
