/*
 * Tests the nMea RSA window, opened and connected by Open, on a board seeded by StartNMEARSA. It
 * checks that connection state follows FrmMain, that edits on the general and NMEA tabs write
 * holding registers at once, and that choosing a tab or pressing refresh rereads them. It also
 * checks that the calibration buttons copy live readings into registers and that the EEPROM
 * buttons set their coils.
 */
using System.Linq;
using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
using Xunit;

namespace JalmeZa.Tests
{
    public class NMEARSAConfTests
    {
        /// <summary>
        /// An nMea RSA board with two rudders: its IDs, address, NMEA settings and angle limits.
        /// </summary>
        private static Board StartNMEARSA()
        {
            Board board = Gui.StartBoard();
            board.Holding[0] = 0x410;
            board.Holding[1] = 0x31;
            board.Holding[10] = 1;
            board.Holding[100] = 2;
            // 'G' | 'P' << 8 = 0x5047, read low byte first as the talker ID "GP".
            board.Holding[101] = 'G' | 'P' << 8;
            board.Holding[102] = 1000;
            board.Holding[103] = 1;
            board.Holding[104] = 4;
            // The four limit registers, two in the 120s block and two in the 130s block, start at
            // 450.
            foreach (int limit in new[] { 123, 124, 133, 134 }) board.Holding[limit] = 450;
            return board;
        }

        private static NMEARSAConf Open(FrmMain main)
        {
            NMEARSAConf window = Gui.Open<NMEARSAConf>(main, "btnNMEARSA");
            Gui.Click(window, "buttonConnect");
            return window;
        }

        [Fact]
        public void ConnectsShowsThePollsAndDisconnectsAndClosesOnItsTitleBar()
        {
            Board board = StartNMEARSA();
            using (FrmMain main = new FrmMain())
            {
                NMEARSAConf window = Open(main);
                Assert.True(Gui.Get<TabControl>(window, "tabIO").Enabled);
                Assert.Equal("0x410", Gui.Text(window, "Ind_SID"));
                Assert.Equal("0x31", Gui.Text(window, "Ind_BID"));
                // Register 27 feeds cntrMB_OK, which changes only on a later poll.
                board.Holding[27] = 99;
                Gui.WaitFor(() => Gui.Text(window, "cntrMB_OK") == "99");

                Gui.Click(window, "buttonDisconnect");
                Gui.WaitFor(() => !Gui.Get<TabControl>(window, "tabIO").Enabled);
                Assert.Equal(0, main.ConStatus);
                Gui.Click(window, "buttonConnect");
                Assert.Equal(1, main.ConStatus);

                Gui.Exit(window, () => window.Close());
                // Closing the window the way its title bar does drops FrmMain's connection.
                Assert.Equal(0, main.ConStatus);
            }
        }

        [Fact]
        public void EditsWriteTheirRegistersAndTheTabsReloadFromTheBoard()
        {
            Board board = StartNMEARSA();
            using (FrmMain main = new FrmMain())
            {
                NMEARSAConf window = Open(main);
                Gui.Type(window, "nudGralMBAddress", 5);
                Assert.Equal(5, board.Holding[10]);

                // Selecting tab 1 loads the NMEA fields from registers 101 and 102.
                Gui.Get<TabControl>(window, "tabIO").SelectedIndex = 1;
                Assert.Equal("GP", Gui.Text(window, "tbnMeaTid"));
                Assert.Equal(1000, Gui.Get<NumericUpDown>(window, "nudNmeaInterval").Value);
                Gui.Type(window, "nudNmeaInterval", 500);
                Assert.Equal(500, board.Holding[102]);
                // Index 3 is written as 3 to register 103.
                Gui.Choose(window, "cbGralSPSpeed", 3);
                Assert.Equal(3, board.Holding[103]);
                Gui.Toggle(window, "cbDispInvertirOrden");
                // Ticking cbDispInvertirOrden writes 1 to register 112.
                Assert.Equal(1, board.Holding[112]);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                board.Holding[10] = 9;
                // Selecting tab 0 rereads register 10, so 9 shows with no refresh.
                Gui.Get<TabControl>(window, "tabIO").SelectedIndex = 0;
                Assert.Equal(9, Gui.Get<NumericUpDown>(window, "nudGralMBAddress").Value);
                board.Holding[10] = 8;
                Gui.Click(window, "btnGralRefresh");
                Assert.Equal(8, Gui.Get<NumericUpDown>(window, "nudGralMBAddress").Value);

                Gui.Exit(window, () => Gui.Click(window, "mnuFileExit"));
            }
        }

        [Fact]
        public void BoardCommandsSendTheirCoilsAndTheCalibrationButtonsStoreTheLiveAdc()
        {
            Board board = StartNMEARSA();
            // Registers 125 and 135 hold the live readings the calibration buttons copy.
            board.Holding[125] = 123;
            board.Holding[135] = 345;
            using (FrmMain main = new FrmMain())
            {
                NMEARSAConf window = Open(main);
                Gui.Get<TabControl>(window, "tabIO").SelectedIndex = 1;
                // Between them, the BBR buttons copy 125 into 120–122 and the STBR buttons copy
                // 135 into 130–132.
                foreach (string calibrate in new[] { "btnBBR_C_ADC_BBR", "btnBBR_C_ADC_0", "btnBBR_C_ADCSTBR", "btnSTBR_C_ADC_BBR", "btnSTBR_C_ADC_0", "btnSTBR_C_ADC_STBR" })
                    Gui.Click(window, calibrate);
                Assert.Equal(new ushort[] { 123, 123, 123 }, board.Holding.Skip(120).Take(3));
                Assert.Equal(new ushort[] { 345, 345, 345 }, board.Holding.Skip(130).Take(3));
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                Gui.Click(window, "btnSaveEEPROM");
                Assert.True(board.Coils[256]);
                Assert.False(Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[102] = 700;
                // Read EEPROM sets coil 258 and reloads the open NMEA tab, so 700 shows.
                Gui.Click(window, "btnReadEEPROM");
                Assert.True(board.Coils[258]);
                Assert.Equal(700, Gui.Get<NumericUpDown>(window, "nudNmeaInterval").Value);
                Gui.Click(window, "btnReadDefaults");
                Assert.True(board.Coils[257]);

                Gui.Exit(window, () => window.Close());
            }
        }
    }
}
