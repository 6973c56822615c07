using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
using Xunit;

namespace JalmeZa.Tests
{
    public class RPMv5ConfTests
    {
        /// <summary>
        /// An RPMv5 board: its IDs, pulses per turn, address and the set points of its relays.
        /// </summary>
        private static Board StartRPMv5()
        {
            Board board = Gui.StartBoard();
            board.Holding[0] = 0x520;
            board.Holding[1] = 0x41;
            board.Holding[3] = 60;
            board.Holding[4] = 1;
            // The loop sets registers 20, 30, 40 and 50, one every 10, matching the relay blocks
            // that the relay tab reads.
            for (int relay = 20; relay < 60; relay += 10) board.Holding[relay] = 100;
            return board;
        }

        private static RPMv5Conf Open(FrmMain main)
        {
            // Connecting inside Open means every test starts with the config tabs enabled and
            // polling running.
            RPMv5Conf window = Gui.Open<RPMv5Conf>(main, "btnRPMv5");
            Gui.Click(window, "buttonConnect");
            return window;
        }

        [Fact]
        public void ConnectsShowsThePollsAndDisconnectsAndClosesOnItsTitleBar()
        {
            Board board = StartRPMv5();
            using (FrmMain main = new FrmMain())
            {
                RPMv5Conf window = Open(main);
                Assert.True(Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal("0x520", Gui.Text(window, "Ind_SID"));
                Assert.Equal("0x41", Gui.Text(window, "Ind_BID"));
                Assert.Equal(60, Gui.Get<NumericUpDown>(window, "nudGralPPV").Value);
                // These registers change only after connecting, so they reach the window through a
                // later poll and must be awaited rather than asserted.
                board.Holding[15] = 99;
                board.Holding[16] = 1500;
                Gui.WaitFor(() => Gui.Text(window, "cntrMB_OK") == "99" && Gui.Text(window, "lblGralRPMs") == "1500");

                Gui.Click(window, "buttonDisconnect");
                Gui.WaitFor(() => !Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal(0, main.ConStatus);
                Gui.Click(window, "buttonConnect");
                Assert.Equal(1, main.ConStatus);

                // Closing on the title bar disconnects as well, so ConStatus drops back to 0
                // without pressing Disconnect.
                Gui.Exit(window, () => window.Close());
                Assert.Equal(0, main.ConStatus);
            }
        }

        [Fact]
        public void EditsWriteTheirRegistersAndTheTabsReloadFromTheBoard()
        {
            Board board = StartRPMv5();
            using (FrmMain main = new FrmMain())
            {
                RPMv5Conf window = Open(main);
                Gui.Type(window, "nudGralPPV", 120);
                // Asserted with no wait: an edit writes its register as soon as it is typed.
                Assert.Equal(120, board.Holding[3]);
                Gui.Choose(window, "cbGralModo", 2);
                Assert.Equal(2, board.Holding[2]);
                // The reminder label appears once settings have been changed and not yet saved.
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[3] = 30;
                // Refresh reads the board again at once, so register 3 set to 30 shows without
                // waiting.
                Gui.Click(window, "btnGralRefresh");
                Assert.Equal(30, Gui.Get<NumericUpDown>(window, "nudGralPPV").Value);

                board.Holding[24] = 1;
                board.Holding[30] = 2500;
                // Opening the relay tab reloads it: register 30 fills nudR1RPM and register 24
                // picks cbR0Type, so relay 0 starts at 20 and relay 1 at 30.
                Gui.Get<TabControl>(window, "tabConfig").SelectedIndex = 1;
                Gui.WaitFor(() => Gui.Get<NumericUpDown>(window, "nudR1RPM").Value == 2500);
                Assert.Equal(1, Gui.Get<ComboBox>(window, "cbR0Type").SelectedIndex);
                Gui.Type(window, "nudR0RPM", 900);
                Assert.Equal(900, board.Holding[20]);
                Gui.Choose(window, "cbR0Type", 2);
                Assert.Equal(2, board.Holding[24]);

                // Leaving through the File menu must close the window just as the title bar does.
                Gui.Exit(window, () => Gui.Click(window, "mnuFileExit"));
            }
        }

        [Fact]
        public void BoardCommandsSendTheirCoils()
        {
            Board board = StartRPMv5();
            using (FrmMain main = new FrmMain())
            {
                RPMv5Conf window = Open(main);
                Gui.Type(window, "nudGralPPV", 120);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                // Saving sets coil 12 and hides the unsaved reminder.
                Gui.Click(window, "btnSaveEEPROM");
                Assert.True(board.Coils[12]);
                Assert.False(Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[3] = 45;
                // Reading the EEPROM sets coil 11 and then reloads, so register 3 set to 45
                // appears only after a wait.
                Gui.Click(window, "btnReadEEPROM");
                Assert.True(board.Coils[11]);
                Gui.WaitFor(() => Gui.Get<NumericUpDown>(window, "nudGralPPV").Value == 45);
                Gui.Click(window, "btnReadDefaults");
                Assert.True(board.Coils[10]);

                Gui.Exit(window, () => window.Close());
            }
        }
    }
}
