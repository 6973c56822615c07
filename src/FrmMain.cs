/*
 * Holds the one Modbus master that the board windows share, and runs its life cycle from the File
 * menu. Connect builds an RTU master on a serial port or an IP master on a TCP client, as Settings
 * says, then reads holding register 0 to find the board and its SID. Disconnect, which also runs
 * when the form closes, disposes the master and resets the menus. Each board window is given this
 * form, and the SafeMBM_ wrappers turn every bus failure into null or false.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using JalmeZa.Properties;

using Modbus.Device;

namespace JalmeZa.Forms
{
    /// <summary>
    /// Ventana principal: abre las ventanas de cada placa y es dueña de la única conexión Modbus
    /// (RTU o TCP) que todas comparten a través de los SafeMBM_.
    /// </summary>
    public partial class FrmMain : Form
    {
        // Tiempo de espera de la respuesta de la placa y de la conexión TCP, en ms.
        const int MODBUS_TIMEOUT = 300;
        /// <summary>
        /// Applies only to opening the TCP socket, and is ten times the per-request timeout.
        /// </summary>
        const int TCP_CONNECT_TIMEOUT = 3000;

        /// <summary>
        /// 0: conexión cerrada, 1: abierta.
        /// </summary>
        public int ConStatus;

        /// <summary>
        /// Software ID de la placa (holding register 0), leído al conectar.
        /// </summary>
        public ushort SID;

        /// <summary>
        /// Dirección Modbus de la placa conectada.
        /// </summary>
        public byte slaveAddress;

        /// <summary>
        /// Null while disconnected; it is created in MnuFileConnect_Click and disposed on a failed
        /// connect or on disconnect.
        /// </summary>
        private ModbusMaster master;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Fills the status bar from the saved settings before any connection exists.
            UpdateStatus();
        }

        private void MnuFileSettings_Click(object sender, EventArgs e)
        {
            FrmSettings frmSettings = new FrmSettings();

            // The dialog is modal, so the values are read back from its public controls only after
            // it closes with OK; Cancel leaves Settings untouched.
            DialogResult rslt = frmSettings.ShowDialog(this);
            if (rslt == DialogResult.OK)
            {
                Settings.Default.ComPort = frmSettings.cmbComPort.Text;
                Settings.Default.Baudrate = int.Parse(frmSettings.cmbBaudrate.Text);
                // NumericUpDown.Value is a decimal; with whole increments its string form, e.g.
                // "800", parses as an int.
                Settings.Default.Refresh = int.Parse(frmSettings.NumRefresh.Value.ToString());
                Settings.Default.Address = byte.Parse(frmSettings.NumAddress.Value.ToString());
                Settings.Default.AutoAddress = frmSettings.cbAutoAddress.Checked;
                Settings.Default.IPAdd = frmSettings.tbIP.Text;
                Settings.Default.IPPort = int.Parse(frmSettings.tbPort.Text);
                Settings.Default.DefaultCommIP = frmSettings.rbMBTCP.Checked;

                // Save keeps the values per user, and UpdateStatus then shows the new target. This
                // menu is disabled while connected, so settings never change under an open master.
                Settings.Default.Save();
                UpdateStatus();
            }
            // ShowDialog does not dispose the form on close, so it is released here once its
            // values are copied.
            frmSettings.Dispose();
        }

        /// <summary>
        /// Abre la conexión que indican los ajustes y busca la placa: en Settings.Address, o con
        /// AutoAddress en la primera dirección de 1 a 247 que responde al holding register 0.
        /// Si no se puede, muestra el motivo y ConStatus queda en 0.
        /// </summary>
        public void MnuFileConnect_Click(object sender, EventArgs e)
        {
            // Ignores a second connect while one is open, which would otherwise replace master
            // without disposing it.
            if (ConStatus == 1) return;
            try
            {
                if (Settings.Default.DefaultCommIP)
                {
                    TcpClient client = new TcpClient();
                    master = ModbusIpMaster.CreateIp(client);
                    // The connect gets a bounded Wait; if it has not finished in 3000 ms, the
                    // TimeoutException reaches the outer catch, which disposes the master.
                    if (!client.ConnectAsync(Settings.Default.IPAdd, Settings.Default.IPPort).Wait(TCP_CONNECT_TIMEOUT))
                        throw new TimeoutException("No responde " + Settings.Default.IPAdd + ":" + Settings.Default.IPPort);
                    // Bounds each Modbus request so a silent board fails after 300 ms instead of
                    // waiting without limit on the UI thread.
                    client.ReceiveTimeout = MODBUS_TIMEOUT;
                    client.SendTimeout = MODBUS_TIMEOUT;
                }
                else
                {
                    SerialPort port = new SerialPort(Settings.Default.ComPort, Settings.Default.Baudrate);
                    master = ModbusSerialMaster.CreateRtu(port);
                    port.ReadTimeout = MODBUS_TIMEOUT;
                    port.WriteTimeout = MODBUS_TIMEOUT;
                    // Open throws if the port is missing or in use, and the outer catch reports
                    // it.
                    port.Open();
                }

                // With AutoAddress the scan runs from 1 to 247; otherwise first and last are both
                // the saved address, so only that address is tried.
                byte lastAddress = Settings.Default.AutoAddress ? (byte)247 : Settings.Default.Address;
                for (slaveAddress = Settings.Default.AutoAddress ? (byte)1 : Settings.Default.Address; ; slaveAddress++)
                {
                    // The filter swallows a failure only while addresses remain. With AutoAddress
                    // a silent address 5 moves on to 6, but a failure at 247, or at the single
                    // saved address, reaches the outer catch and ends the connect.
                    try
                    {
                        // The first address that answers ends the loop and stays in slaveAddress,
                        // with its register 0 in SID.
                        SID = master.ReadHoldingRegisters(slaveAddress, 0, 1)[0];
                        break;
                    }
                    catch (Exception) when (slaveAddress < lastAddress)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Releases the port or socket so a later connect can open it again.
                if (master != null) master.Dispose();
                master = null;
                // GetBaseException unwraps the AggregateException that Wait throws for a failed
                // TCP connect, so the real cause is shown.
                MessageBox.Show(this, "No se pudo conectar con la placa:\r\n" + ex.GetBaseException().Message, "Error de conexión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after a board answered. The menus follow ConStatus: Connect and
            // Settings off, Disconnect on.
            ConStatus = 1;
            stsState.Text = "Conectado";
            stsState.ForeColor = Color.DarkGreen;
            mnuFileConnect.Enabled = false;
            mnuFileSettings.Enabled = false;
            mnuFileDisConnect.Enabled = true;
        }

        public void MnuFileDisConnect_Click(object sender, EventArgs e)
        {
            // Works when already disconnected because master may be null; FrmMain_FormClosed
            // relies on this.
            if (master != null) master.Dispose();
            master = null;
            ConStatus = 0;

            stsState.Text = "Desconectado";
            stsState.ForeColor = Color.DarkRed;
            mnuFileConnect.Enabled = true;
            mnuFileSettings.Enabled = true;
            mnuFileDisConnect.Enabled = false;
        }

        private void MnuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the port or socket on close; the handler ignores sender and e, so nulls are
            // passed.
            MnuFileDisConnect_Click(null, null);
        }

        // ------------- Ventanas de cada placa --------

        private void btnK1W16_Click(object sender, EventArgs e)
        {
            // Show is modeless, so each click opens another window, and several can be open at
            // once, each given this form.
            new K1W16Conf(this).Show();
        }

        private void btnMaga_Click(object sender, EventArgs e)
        {
            new MagaConf(this).Show();
        }

        private void btnKjoy_Click(object sender, EventArgs e)
        {
            new KjoyConf(this).Show();
        }

        private void btnNMEARSA_Click(object sender, EventArgs e)
        {
            new NMEARSAConf(this).Show();
        }

        private void btnRPMv5_Click(object sender, EventArgs e)
        {
            new RPMv5Conf(this).Show();
        }

        private void btnVDCMon_Click(object sender, EventArgs e)
        {
            new VDCMon(this).Show();
        }

        private void UpdateStatus()
        {
            // Shows the target that DefaultCommIP selects, not whether it is connected; stsState
            // shows that.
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

        // ------------- Acceso Modbus compartido por las ventanas --------
        // Ninguno lanza excepciones: una lectura fallida devuelve null y una escritura, false.

        // Lectura Holding Registers
        public ushort[] SafeMBM_ReadHoldingRegisters(byte slave, ushort baseAddress, ushort numRegisters)
        {
            // While disconnected master is null, so the call throws NullReferenceException, which
            // is caught like any bus error and yields null; callers must check for null.
            try { return master.ReadHoldingRegisters(slave, baseAddress, numRegisters); }
            catch (Exception) { return null; }
        }

        // Lectura Input Registers
        public ushort[] SafeMBM_ReadInputRegisters(byte slave, ushort baseAddress, ushort numRegisters)
        {
            try { return master.ReadInputRegisters(slave, baseAddress, numRegisters); }
            catch (Exception) { return null; }
        }

        // Lectura coils
        public bool[] SafeMBM_ReadCoils(byte slave, ushort coilAddress, ushort numCoils)
        {
            try { return master.ReadCoils(slave, coilAddress, numCoils); }
            catch (Exception) { return null; }
        }

        // Lectura entradas digitales
        public bool[] SafeMBM_ReadDigitalInputs(byte slave, ushort inputAddress, ushort numInputs)
        {
            try { return master.ReadInputs(slave, inputAddress, numInputs); }
            catch (Exception) { return null; }
        }

        // Envío instrucción coil
        public bool SafeMBM_WriteSingleCoil(byte slave, ushort coilAddress, bool status)
        {
            // Returns true only when the write completed without an exception; a null master also
            // gives false.
            try { master.WriteSingleCoil(slave, coilAddress, status); return true; }
            catch (Exception) { return false; }
        }

        // Envío holding register
        public bool SafeMBM_WriteSingleRegister(byte slave, ushort regAddress, ushort value)
        {
            try { master.WriteSingleRegister(slave, regAddress, value); return true; }
            catch (Exception) { return false; }
        }

        // Envío holding registers
        public bool SafeMBM_WriteMultipleRegisters(byte slave, ushort regAddress, ushort[] data)
        {
            try { master.WriteMultipleRegisters(slave, regAddress, data); return true; }
            catch (Exception) { return false; }
        }
    }
}
