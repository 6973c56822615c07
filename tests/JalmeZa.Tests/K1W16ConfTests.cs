/*
 * Exercises the K1W16 window against a board from Gui.StartBoard: sharing and dropping FrmMain's
 * connection, edits that write one holding register each, tab reloads, and command buttons that
 * set coils or the reboot register. Each test seeds the board with StartK1W16, opens the window
 * with FrmMain's btnK1W16 button and leaves through Gui.Exit. Asserts that follow a click with no
 * wait need the write to reach the board before the click returns. Poll results, the save reminder
 * and the reconnect after a reboot are awaited with Gui.WaitFor.
 */
using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
using Xunit;

namespace JalmeZa.Tests
{
    public class K1W16ConfTests
    {
        /// <summary>
        /// A K1W16 board: its IDs, its address and display time, both channels off.
        /// </summary>
        private static Board StartK1W16()
        {
            Board board = Gui.StartBoard();
            // Registers 0 and 1 show in hex in Ind_SID and Ind_BID; register 8 = 2 shows as 19200.
            board.Holding[0] = 0x346;
            board.Holding[1] = 0x12;
            board.Holding[10] = 1;
            board.Holding[8] = 2;
            board.Holding[41] = 5;
            return board;
        }

        [Fact]
        public void ConnectsShowsThePollsAndDisconnectsAndExits()
        {
            Board board = StartK1W16();
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                // Connecting FrmMain before opening the window shows that the window reuses that
                // connection instead of needing its own connect.
                main.MnuFileConnect_Click(null, null);
                K1W16Conf window = Gui.Open<K1W16Conf>(main, "btnK1W16");

                // Opened while the main window is connected, it attaches to that connection.
                Assert.True(Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal("0x346", Gui.Text(window, "Ind_SID"));
                Assert.Equal("0x12", Gui.Text(window, "Ind_BID"));
                Assert.Equal(5, Gui.Get<NumericUpDown>(window, "nudGralTdisplay").Value);
                Assert.Equal("19200", Gui.Text(window, "cbGralSPSpeed"));
                Assert.True(Gui.Get<Button>(window, "btnReboot").Enabled);
                // Register 27 feeds cntrMB_OK, which changes only on a later poll, hence the wait.
                board.Holding[27] = 99;
                Gui.WaitFor(() => Gui.Text(window, "cntrMB_OK") == "99");

                Gui.Click(window, "buttonDisconnect");
                Gui.WaitFor(() => !Gui.Get<TabControl>(window, "tabConfig").Enabled);
                // Disconnecting from the window also drops FrmMain's connection.
                Assert.Equal(0, main.ConStatus);
                Assert.Equal("Desconectado", Gui.Get<ToolStripStatusLabel>(window, "stsState").Text);

                Gui.Click(window, "buttonConnect");
                Assert.Equal(1, main.ConStatus);
                Assert.True(Gui.Get<Button>(window, "btnSaveEEPROM").Enabled);

                Gui.Exit(window, () => Gui.Click(window, "mnuFileExit"));
                // Leaving through the window's menu closes the shared connection as well.
                Assert.Equal(0, main.ConStatus);
            }
        }

        [Fact]
        public void EditsWriteTheirRegistersAndTheTabsReloadFromTheBoard()
        {
            Board board = StartK1W16();
            using (FrmMain main = new FrmMain())
            {
                K1W16Conf window = Gui.Open<K1W16Conf>(main, "btnK1W16");
                Gui.Click(window, "buttonConnect");
                Assert.False(Gui.Get<Label>(window, "lblRemainderSave").Visible);

                Gui.Type(window, "nudGralTdisplay", 9);
                Assert.Equal(9, board.Holding[41]);
                // The combo index is written as it is: index 4 puts 4 in register 8.
                Gui.Choose(window, "cbGralSPSpeed", 4);
                Assert.Equal(4, board.Holding[8]);
                Gui.Toggle(window, "cbDisplayEnabled");
                Assert.Equal(1, board.Holding[40]);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                board.Holding[41] = 12;
                Gui.Click(window, "btnGralRefresh");
                Assert.Equal(12, Gui.Get<NumericUpDown>(window, "nudGralTdisplay").Value);

                // The second digital channel, named on the board, shows when chosen.
                board.Holding[2000] = 1;
                // << binds tighter than |, so this is 0x4241: low byte 'A', then 'B'.
                board.Holding[2075] = 'A' | 'B' << 8;
                Gui.Get<TabControl>(window, "tabConfig").SelectedIndex = 2;
                // Channel index 1 reads its enable from register 2000 and its name from 2075.
                Gui.Get<ComboBox>(window, "comboBoxDigAnaNumber").SelectedIndex = 1;
                Assert.Equal(1, Gui.Get<ComboBox>(window, "cbDigAnaEnable").SelectedIndex);
                Assert.StartsWith("AB", Gui.Text(window, "tbDigAnaName"));
                Gui.Choose(window, "cbDigContactType", 1);
                // The second channel's contact type sits in register 2005.
                Assert.Equal(1, board.Holding[2005]);

                Gui.Exit(window, () => window.Close());
            }
        }

        [Fact]
        public void BoardCommandsSendTheirCoilsAndTheRebootRegister()
        {
            Board board = StartK1W16();
            using (FrmMain main = new FrmMain())
            {
                K1W16Conf window = Gui.Open<K1W16Conf>(main, "btnK1W16");
                Gui.Click(window, "buttonConnect");
                Gui.Type(window, "nudGralTdisplay", 9);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                Gui.Click(window, "btnSaveEEPROM");
                Assert.True(board.Coils[256]);
                Assert.False(Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[41] = 3;
                Gui.Click(window, "btnReadEEPROM");
                Assert.True(board.Coils[258]);
                Assert.Equal(3, Gui.Get<NumericUpDown>(window, "nudGralTdisplay").Value);
                Gui.Click(window, "btnReadDefaults");
                Assert.True(board.Coils[257]);
                Gui.Click(window, "btnACK");
                Assert.True(board.Coils[255]);

                // Answers the reboot question with Yes so the reboot goes ahead.
                Gui.AnswerMessageBox("Yes");
                Gui.Click(window, "btnReboot");
                // The reboot writes 0xDEAD to register 50; the window then reconnects within 20
                // seconds.
                Gui.WaitFor(() => board.Holding[50] == 0xDEAD);
                Gui.WaitFor(() => Gui.Get<TabControl>(window, "tabConfig").Enabled, 20000);

                Gui.Exit(window, () => window.Close());
            }
        }
    }
}
