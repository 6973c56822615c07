using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
using Xunit;

namespace JalmeZa.Tests
{
    public class VDCMonTests
    {
        /// <summary>
        /// A Vdc Monitor board: its IDs, serial speed and address.
        /// </summary>
        private static Board StartVDCMon()
        {
            Board board = Gui.StartBoard();
            board.Holding[0] = 0x610;
            board.Holding[1] = 0x51;
            // Registers 11 and 12 are serial speed and address; a speed of 1 should show as "9600"
            // in the speed list.
            board.Holding[11] = 1;
            board.Holding[12] = 1;
            return board;
        }

        private static VDCMon Open(FrmMain main)
        {
            VDCMon window = Gui.Open<VDCMon>(main, "btnVDCMon");
            Gui.Click(window, "buttonConnect");
            return window;
        }

        [Fact]
        public void ConnectsShowsThePollsAndDisconnectsAndClosesOnItsTitleBar()
        {
            Board board = StartVDCMon();
            using (FrmMain main = new FrmMain())
            {
                VDCMon window = Open(main);
                Assert.True(Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal("9600", Gui.Text(window, "cbGralSPSpeed"));
                // Here the poll counter is register 7, not 15 as on the RPMv5.
                board.Holding[7] = 99;
                Gui.WaitFor(() => Gui.Text(window, "cntrMB_OK") == "99");
                Assert.Equal("0x610", Gui.Text(window, "Ind_SID"));
                Assert.Equal("0x51", Gui.Text(window, "Ind_BID"));

                Gui.Click(window, "buttonDisconnect");
                Gui.WaitFor(() => !Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal(0, main.ConStatus);
                Gui.Click(window, "buttonConnect");
                Assert.Equal(1, main.ConStatus);

                Gui.Exit(window, () => window.Close());
                Assert.Equal(0, main.ConStatus);
            }
        }

        [Fact]
        public void EditsWriteTheirRegistersAndTheTabsReloadFromTheBoard()
        {
            Board board = StartVDCMon();
            using (FrmMain main = new FrmMain())
            {
                VDCMon window = Open(main);
                Gui.Choose(window, "cbGralSPSpeed", 3);
                // Speed, address and buzzer write registers 11, 12 and 13, each asserted with no
                // wait.
                Assert.Equal(3, board.Holding[11]);
                Gui.Type(window, "nudGralMBAddress", 7);
                Assert.Equal(7, board.Holding[12]);
                Gui.Toggle(window, "cbBuzzEna");
                Assert.Equal(1, board.Holding[13]);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[12] = 4;
                Gui.Click(window, "btnGralRefresh");
                Assert.Equal(4, Gui.Get<NumericUpDown>(window, "nudGralMBAddress").Value);

                board.Holding[209] = 25;
                // The channel tab keeps each channel in a block of 100: register 209 fills
                // nudV1Delay, and nudV0Delay and cbV0 write registers 109 and 100.
                Gui.Get<TabControl>(window, "tabConfig").SelectedIndex = 1;
                Gui.WaitFor(() => Gui.Get<NumericUpDown>(window, "nudV1Delay").Value == 25);
                Gui.Type(window, "nudV0Delay", 30);
                Assert.Equal(30, board.Holding[109]);
                // A number typed while a poll of this tab waits, and a pause before Tab: the poll
                // must not undo the edit. The poll's own labels show when its wait has ended.
                board.Log = new Gui.LogWatch(line =>
                {
                    // The watcher reacts only to a read of 16 input registers from 0, and only
                    // once, since setting Input[1] to 77 makes later calls return early.
                    if (line != "FC4 read input 0 count 16" || board.Input[1] == 77) return;
                    board.Input[1] = 77;
                    // BeginInvoke queues the typing onto the window's thread; the Tab is held back
                    // until lblEC0 shows 77, when that poll's wait is over.
                    window.BeginInvoke((System.Action)(() => Gui.Type(window, "nudV0Delay", 40, () => Gui.Text(window, "lblEC0") == "77")));
                });
                // The typing is queued, so the write of 40 is awaited; had the poll undone the
                // edit, register 109 would keep 30.
                Gui.WaitFor(() => board.Holding[109] == 40);
                Gui.Toggle(window, "cbV0");
                Assert.Equal(1, board.Holding[100]);

                Gui.Exit(window, () => Gui.Click(window, "mnuFileExit"));
            }
        }

        [Fact]
        public void BoardCommandsSendTheirCoils()
        {
            Board board = StartVDCMon();
            using (FrmMain main = new FrmMain())
            {
                VDCMon window = Open(main);
                Gui.Type(window, "nudGralMBAddress", 7);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                Gui.Click(window, "btnSaveEEPROM");
                // Saving sets coil 6 and hides the unsaved reminder; the coils differ from the
                // RPMv5 window's.
                Assert.True(board.Coils[6]);
                Assert.False(Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[12] = 5;
                Gui.Click(window, "btnReadEEPROM");
                // Reading the EEPROM sets coil 7 and then reloads, so the address set to 5 is
                // awaited.
                Assert.True(board.Coils[7]);
                Gui.WaitFor(() => Gui.Get<NumericUpDown>(window, "nudGralMBAddress").Value == 5);
                Gui.Click(window, "btnReadDefaults");
                Assert.True(board.Coils[8]);
                // Acknowledging the alarms sets coil 5.
                Gui.Click(window, "btnAckAlarmas");
                Assert.True(board.Coils[5]);

                Gui.Exit(window, () => window.Close());
            }
        }
    }
}
