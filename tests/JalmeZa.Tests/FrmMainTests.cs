/*
 * Tests drive FrmMain as a user would, through the Gui helpers, against a board that each test
 * starts first with Gui.StartBoard, which serves Modbus TCP on a free loopback port and points
 * Settings.Default at it. Settings.Default is shared by all the tests, so StartBoard resets the
 * connection settings and each test then changes only what it needs. The checks go through the
 * status-bar labels, FrmMain's connection fields and its SafeMBM_ methods, and, for writes,
 * through the board's tables.
 */
using System.Windows.Forms;
using JalmeZa.Forms;
using JalmeZa.Properties;
using Xunit;

namespace JalmeZa.Tests
{
    public class FrmMainTests
    {
        [Fact]
        public void SettingsDialogShowsTheSettingsAndOkSavesThem()
        {
            Gui.StartBoard();
            // Overrides the port StartBoard chose. This test never connects, and with
            // DefaultCommIP true the label named stsBaudRate is expected to show this port.
            Settings.Default.IPPort = 1502;
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                Assert.Equal("Port: 1502", Gui.Get<ToolStripStatusLabel>(main, "stsBaudRate").Text);
                string shownPort = null;
                // Set up before the click below because the dialog is modal: the timer answers it
                // from within the dialog's message loop, and the click returns only once btnOK has
                // closed it.
                Gui.OnDialog("FrmSettings", dialog =>
                {
                    FrmSettings settings = (FrmSettings)dialog;
                    shownPort = settings.tbPort.Text;
                    settings.rbMBTCP.Checked = false;
                    settings.cmbComPort.Text = "/dev/ttyS1";
                    settings.cmbBaudrate.SelectedItem = "19200";
                    settings.NumAddress.Value = 7;
                    Gui.Click(settings, "btnOK");
                });
                Gui.Click(main, "mnuFileSettings");

                Assert.Equal("1502", shownPort);
                // Reload reads the stored values back, so the asserts check what OK saved and not
                // values held only in memory.
                Settings.Default.Reload();
                Assert.False(Settings.Default.DefaultCommIP);
                Assert.Equal("/dev/ttyS1", Settings.Default.ComPort);
                Assert.Equal(19200, Settings.Default.Baudrate);
                Assert.Equal(7, Settings.Default.Address);
                Assert.Equal("Port: /dev/ttyS1", Gui.Get<ToolStripStatusLabel>(main, "stsComPort").Text);
                Assert.Equal("Baud Rate: 19200", Gui.Get<ToolStripStatusLabel>(main, "stsBaudRate").Text);
            }
        }

        [Fact]
        public void ConnectsOverTcpAndReadsAndWritesReachTheBoard()
        {
            BoardStandIn.Board board = Gui.StartBoard();
            // The test expects holding register 0 to come back as SID once connected.
            board.Holding[0] = 838;
            board.Input[5] = 42;
            board.Discrete[3] = true;
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                Gui.Click(main, "mnuFileConnect");
                Assert.Equal(1, main.ConStatus);
                Assert.Equal(838, main.SID);
                Assert.Equal("Conectado", Gui.Get<ToolStripStatusLabel>(main, "stsState").Text);

                Assert.Equal(new ushort[] { 42 }, main.SafeMBM_ReadInputRegisters(main.slaveAddress, 5, 1));
                // Address 2 with count 2 covers discrete inputs 2 and 3, so only the second entry,
                // from Discrete[3], is true.
                Assert.Equal(new[] { false, true }, main.SafeMBM_ReadDigitalInputs(main.slaveAddress, 2, 2));
                // Both values go out in one write starting at 100, so 0xBEEF lands at 101.
                Assert.True(main.SafeMBM_WriteMultipleRegisters(main.slaveAddress, 100, new ushort[] { 1, 0xBEEF }));
                Assert.True(main.SafeMBM_WriteSingleCoil(main.slaveAddress, 255, true));
                Assert.Equal(0xBEEF, board.Holding[101]);
                Assert.True(board.Coils[255]);
                Assert.Equal(new[] { true }, main.SafeMBM_ReadCoils(main.slaveAddress, 255, 1));
                // The board answers an address past its tables with an exception: a failed read.
                Assert.Null(main.SafeMBM_ReadHoldingRegisters(main.slaveAddress, 65535, 2));

                Gui.Click(main, "mnuFileDisConnect");
                Assert.Equal(0, main.ConStatus);
                // After disconnecting, a write is expected to report false rather than throw.
                Assert.False(main.SafeMBM_WriteSingleRegister(main.slaveAddress, 9, 1));
            }
        }

        [Fact]
        public void AutoAddressFindsTheBoardAtAnotherAddress()
        {
            // The board answers only address 3 while StartBoard leaves Settings.Address at 1, so
            // the connect succeeds only if the automatic address search reaches 3.
            BoardStandIn.Board board = Gui.StartBoard(3);
            board.Holding[0] = 0x321;
            Settings.Default.AutoAddress = true;
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                main.MnuFileConnect_Click(null, null);
                Assert.Equal(1, main.ConStatus);
                Assert.Equal(3, main.slaveAddress);
                Assert.Equal(0x321, main.SID);
            }
        }

        [Fact]
        public void ConnectingWhereNoBoardAnswersShowsAMessageAndStaysDisconnected()
        {
            // The board at address 2 drops requests for address 1 without answering, so this
            // connect is expected to fail while waiting for a reply. The message box answer is set
            // up before the call that opens the box.
            Gui.StartBoard(2);
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                var message = Gui.AnswerMessageBox("OK");
                main.MnuFileConnect_Click(null, null);
                Assert.Equal(0, main.ConStatus);
                Assert.Contains("No se pudo conectar", message());

                // A second failure by another path: port 1 instead of the board's port.
                Settings.Default.IPPort = 1;
                message = Gui.AnswerMessageBox("OK");
                main.MnuFileConnect_Click(null, null);
                Assert.Equal(0, main.ConStatus);
                Assert.Contains("No se pudo conectar", message());
                Assert.Equal("Desconectado", Gui.Get<ToolStripStatusLabel>(main, "stsState").Text);
            }
        }
    }
}
