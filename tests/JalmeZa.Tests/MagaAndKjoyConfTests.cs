/*
 * Runs three tests on both MagaConf and KjoyConf, opened with FrmMain's btnMaga or btnKjoy
 * buttons, against a board seeded by StartMagaBoard. They check connecting and polling, that
 * general and digital-input edits write their holding registers at once and that refresh and input
 * selection reread them, and that each command button sets its coil. The second digital input's
 * registers lie 100 above the first's, as the seeding loop shows. Each test leaves through
 * Gui.Exit so the connection is closed before FrmMain is disposed.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
using Xunit;

namespace JalmeZa.Tests
{
    /// <summary>
    /// KjoyConf has MagaConf's fields, handlers and registers one for one: each test runs in both.
    /// </summary>
    public class MagaAndKjoyConfTests
    {
        /// <summary>
        /// A Maga or Kjoy board: its IDs, address, serial speeds and LOS length, and the delays of its
        /// first two digital inputs.
        /// </summary>
        private static Board StartMagaBoard()
        {
            Board board = Gui.StartBoard();
            board.Holding[0] = 0x350;
            board.Holding[1] = 0x21;
            board.Holding[10] = 1;
            board.Holding[12] = 9600;
            board.Holding[14] = 19200;
            board.Holding[5] = 4;
            // Sets 1703 and 1706 for input 0 and 1803 and 1806 for input 1; 1803 is the alarm
            // delay in tenths, so 10 means 1.0 s.
            for (int input = 0; input < 2; input++)
            {
                board.Holding[1703 + input * 100] = 10;
                board.Holding[1706 + input * 100] = 10;
            }
            return board;
        }

        [Theory]
        [InlineData("btnMaga")]
        [InlineData("btnKjoy")]
        public void ConnectsShowsThePollsAndDisconnectsAndExits(string button)
        {
            Board board = StartMagaBoard();
            using (FrmMain main = new FrmMain())
            {
                Form window = Gui.Open<Form>(main, button);
                Gui.Click(window, "buttonConnect");

                Assert.True(Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal("0x350", Gui.Text(window, "Ind_SID"));
                Assert.Equal("0x21", Gui.Text(window, "Ind_BID"));
                Assert.Equal(9600, Gui.Get<NumericUpDown>(window, "nudGralU1bps").Value);
                Assert.Equal(4, Gui.Get<NumericUpDown>(window, "nudGralLOSLen").Value);
                // These windows take the poll counter from input register 95, not a holding
                // register.
                board.Input[95] = 99;
                Gui.WaitFor(() => Gui.Text(window, "cntrMB_OK") == "99");
                // Connecting is no edit: the save reminder stays hidden.
                Assert.False(Gui.Get<Label>(window, "lblRemainderSave").Visible);

                Gui.Click(window, "buttonDisconnect");
                Gui.WaitFor(() => !Gui.Get<TabControl>(window, "tabConfig").Enabled);
                Assert.Equal(0, main.ConStatus);
                // The ORS button is disabled while disconnected.
                Assert.False(Gui.Get<Button>(window, "btnORS").Enabled);

                Gui.Exit(window, () => Gui.Click(window, "mnuFileExit"));
            }
        }

        /// <summary>
        /// The name is one the field takes but longer than the board keeps: 16 bytes (Maga), 12
        /// (Kjoy).
        /// </summary>
        [Theory]
        [InlineData("btnMaga", "Temp. ≥ 100 °C", 16)]
        [InlineData("btnKjoy", "Presión alta", 12)]
        public void EditsWriteTheirRegistersAndTheTabsReloadFromTheBoard(string button, string name, int nameBytes)
        {
            Board board = StartMagaBoard();
            using (FrmMain main = new FrmMain())
            {
                Form window = Gui.Open<Form>(main, button);
                Gui.Click(window, "buttonConnect");

                Gui.Type(window, "nudGralLOSLen", 7);
                Assert.Equal(7, board.Holding[5]);
                // Index 3 is written as 3 to register 2.
                Gui.Choose(window, "cbGralLACK", 3);
                Assert.Equal(3, board.Holding[2]);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                board.Holding[5] = 12;
                Gui.Click(window, "btnGralRefresh");
                Assert.Equal(12, Gui.Get<NumericUpDown>(window, "nudGralLOSLen").Value);

                // 'D' | 'I' << 8 = 0x4944, read low byte first as "DI"; register 1802 = 1 selects
                // contact type 1.
                board.Holding[1875] = 'D' | 'I' << 8;
                board.Holding[1802] = 1;
                Gui.Get<TabControl>(window, "tabConfig").SelectedIndex = 2;
                // Choosing input 1 loads its name from 1875 and its contact type from 1802.
                Gui.Choose(window, "comboBoxDigitalNumber", 1);
                Assert.StartsWith("DI", Gui.Text(window, "tbDigName"));
                Assert.Equal(1, Gui.Get<ComboBox>(window, "cbDigContactType").SelectedIndex);
                Gui.Choose(window, "cbDigContactType", 0);
                Assert.Equal(0, board.Holding[1802]);
                // The delay is stored in tenths: 2.5 → 25.
                Gui.Type(window, "nudDigAlarmDelay", 2.5m);
                Assert.Equal(25, board.Holding[1803]);
                Gui.Type(window, "tbDigName", name);
                // Reads nameBytes / 2 registers from 1875 (8 for Maga, 6 for Kjoy), splitting each
                // into low then high byte.
                byte[] sent = board.Holding.Skip(1875).Take(nameBytes / 2).SelectMany(r => new[] { (byte)r, (byte)(r >> 8) }).ToArray();
                // The board must hold the name's Encoding.Default bytes cut at nameBytes.
                Assert.Equal(Encoding.Default.GetBytes(name).Take(nameBytes), sent);

                Gui.Exit(window, () => window.Close());
            }
        }

        [Theory]
        [InlineData("btnMaga")]
        [InlineData("btnKjoy")]
        public void BoardCommandsSendTheirCoils(string button)
        {
            Board board = StartMagaBoard();
            using (FrmMain main = new FrmMain())
            {
                Form window = Gui.Open<Form>(main, button);
                Gui.Click(window, "buttonConnect");
                Gui.Type(window, "nudGralLOSLen", 7);
                Gui.WaitFor(() => Gui.Get<Label>(window, "lblRemainderSave").Visible);

                Gui.Click(window, "btnSaveEEPROM");
                Assert.True(board.Coils[256]);
                // The reminder hides after saving; here it is awaited rather than checked at once.
                Gui.WaitFor(() => !Gui.Get<Label>(window, "lblRemainderSave").Visible);
                board.Holding[5] = 3;
                Gui.Click(window, "btnReadEEPROM");
                Assert.True(board.Coils[258]);
                Assert.Equal(3, Gui.Get<NumericUpDown>(window, "nudGralLOSLen").Value);
                Gui.Click(window, "btnReadDefaults");
                Assert.True(board.Coils[257]);
                Gui.Click(window, "btnACK");
                Assert.True(board.Coils[255]);
                // Only these windows have ORS, which sets coil 254.
                Gui.Click(window, "btnORS");
                Assert.True(board.Coils[254]);

                Gui.Exit(window, () => window.Close());
            }
        }
    }
}
