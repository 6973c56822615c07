/*
 * Fills the communication dialog from the saved Settings when it loads; the caller reads the
 * public controls back and saves them only on OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using JalmeZa.Properties;

namespace JalmeZa.Forms
{
    /// <summary>
    /// Ajustes de comunicación. Quien la abre guarda los campos en Settings si devuelve OK.
    /// </summary>
    public partial class FrmSettings : Form
    {
        public FrmSettings()
        {
            InitializeComponent();
        }

        private void FrmSettings_Load(object sender, EventArgs e)
        {
            // Lists the ports present now; Text is set afterwards, so a saved port that is absent
            // still shows in the editable combo.
            cmbComPort.Items.AddRange(SerialPort.GetPortNames());
            cmbComPort.Text = Settings.Default.ComPort;
            cmbBaudrate.SelectedItem = Settings.Default.Baudrate.ToString();
            NumRefresh.Value = Settings.Default.Refresh;
            // NumAddress accepts only 1–247 and NumRefresh only 100–10000; a stored value outside
            // these ranges makes the setter throw.
            NumAddress.Value = Settings.Default.Address;
            cbAutoAddress.Checked = Settings.Default.AutoAddress;
            tbIP.Text = Settings.Default.IPAdd;
            tbPort.Text = Settings.Default.IPPort.ToString();
            rbMBTCP.Checked = Settings.Default.DefaultCommIP;
            rbMBRTU.Checked = !Settings.Default.DefaultCommIP;
        }
    }
}
