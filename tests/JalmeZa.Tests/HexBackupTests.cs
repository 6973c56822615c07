/*
 * Drives the backup and restore buttons of six configuration windows against a board from
 * Gui.StartBoard, and checks the Intel HEX files they write and read. Each test seeds holding
 * registers, then opens and connects a window through Open. Backups go through Backup, which
 * answers the save dialog with a fresh temp path and waits for the end-of-file record. Restores
 * read hand-written records, answer the dialog and message box, and wait for the window's reload
 * coil before checking registers. Each register takes two bytes, low byte first, so a record's
 * byte offset halved gives the register index from the block's first register.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
using Xunit;

namespace JalmeZa.Tests
{
    /// <summary>
    /// "Respaldar config. a archivo" and "Restaurar config. desde archivo" of each window. K1W16,
    /// Maga and Kjoy keep their configuration at registers 3500-3755 (EEPROM 0xF00000); nMea RSA,
    /// RPMv5 and Vdc Monitor at registers 100-227 (EEPROM 0x1E000).
    /// </summary>
    public class HexBackupTests
    {
        /// <summary>
        /// A board whose general tab K1W16, Maga and Kjoy can show: the address, serial speeds,
        /// LOS length and display time their fields ask for.
        /// </summary>
        private static Board StartF00000Board()
        {
            Board board = Gui.StartBoard();
            // Register 5 is the LOS length, 10 the address, 12 the first serial speed and 41 the
            // display time, as the Maga and K1W16 tests read them.
            board.Holding[5] = 4;
            board.Holding[10] = 1;
            board.Holding[12] = 9600;
            board.Holding[14] = 19200;
            board.Holding[41] = 5;
            return board;
        }

        /// <summary>
        /// A board whose general tab nMea RSA, RPMv5 and Vdc Monitor can show: the pulses per
        /// turn, addresses and serial speed their fields ask for.
        /// </summary>
        private static Board Start1E000Board()
        {
            Board board = Gui.StartBoard();
            board.Holding[3] = 60;
            board.Holding[4] = 1;
            board.Holding[10] = 1;
            board.Holding[11] = 1;
            board.Holding[12] = 1;
            return board;
        }

        /// <summary>
        /// Connects from the window itself, so FrmMain need not be connected first.
        /// </summary>
        private static Form Open(FrmMain main, string button)
        {
            Form window = Gui.Open<Form>(main, button);
            Gui.Click(window, "buttonConnect");
            return window;
        }

        private static string Backup(Form window, System.Action before = null)
        {
            // A new GUID name per call keeps the two backups in one test apart.
            string path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".hex");
            // before goes to Gui.AnswerFileDialog; the failing-read test uses it to change the
            // board's address for one backup only.
            Gui.AnswerFileDialog(path, before);
            Gui.Click(window, "btnSaveConfigFile");
            // Waiting for the end-of-file record keeps a half-written file from being read; a
            // backup stopped by a read error still ends with it.
            Gui.WaitFor(() => File.Exists(path) && File.ReadAllText(path).EndsWith(":00000001FF\r\n"), 30000);
            return path;
        }

        /// <summary>
        /// Register 3500 = 0x1234 and 3755 = 0xABCD mark both ends of the saved block.
        /// </summary>
        [Theory]
        [InlineData("btnK1W16")]
        [InlineData("btnMaga")]
        [InlineData("btnKjoy")]
        public void BackupWritesRegisters3500To3755AtTheEepromAddress(string button)
        {
            Board board = StartF00000Board();
            board.Holding[3500] = 0x1234;
            board.Holding[3755] = 0xABCD;
            using (FrmMain main = new FrmMain())
            {
                Form window = Open(main, button);
                string[] lines = File.ReadAllLines(Backup(window));

                // 66 lines: one extended-address record, 64 records of 16 bytes and the
                // end-of-file record.
                Assert.Equal(66, lines.Length);
                // Type 04 with upper address 0x00F0 gives base 0xF00000; checksum 02+04+F0 = F6,
                // and 0x100 − F6 = 0A.
                Assert.Equal(":0200000400F00A", lines[0]);
                // 0x1234 is written as 34 12; checksum 10+34+12 = 56, and 0x100 − 56 = AA.
                Assert.Equal(":1000000034120000000000000000000000000000AA", lines[1]);
                // Register 3755 is 255 past 3500, byte 0x1FE, so it is bytes 14–15 of the record
                // at 0x1F0, after 28 zero digits.
                Assert.StartsWith(":1001F000" + new string('0', 28) + "CDAB", lines[32]);
                Assert.Equal(":00000001FF", lines[65]);
                // Register 9 must be back at 0 before the window closes.
                Gui.WaitFor(() => board.Holding[9] == 0);
                Gui.Exit(window, () => window.Close());
            }
        }

        [Theory]
        [InlineData("btnK1W16")]
        [InlineData("btnMaga")]
        [InlineData("btnKjoy")]
        public void RestoreWritesTheHexRecordsBackAndPassesOverAShortRecord(string button)
        {
            Board board = StartF00000Board();
            board.Holding[3516] = 0x1111;
            board.Holding[3517] = 0x2222;
            string path = Path.GetTempFileName();
            // Four bytes at offset 0x10 go to registers 3508 and 3509; the record at 0x20 declares
            // four bytes but carries one.
            File.WriteAllText(path, ":0200000400F00A\r\n:04001000341278560C\r\n:0400200001\r\n:00000001FF\r\n");
            using (FrmMain main = new FrmMain())
            {
                Form window = Open(main, button);
                Gui.AnswerFileDialog(path);
                System.Func<string> message = Gui.AnswerMessageBox("OK");
                Gui.Click(window, "btnReadConfigFile");
                // Coil 258 is sent even when a record was rejected.
                Gui.WaitFor(() => board.Coils[258], 10000);

                Assert.Equal(0x1234, board.Holding[3508]);
                Assert.Equal(0x5678, board.Holding[3509]);
                // Offset 0x20 is register 3516, so the short record wrote neither 3516 nor 3517.
                Assert.Equal(0x1111, board.Holding[3516]);
                Assert.Equal(0x2222, board.Holding[3517]);
                Assert.Equal("Error en el archivo HEX!", message());
                Assert.Equal(0, board.Holding[9]);

                // A line that is not hex is reported and passed over; an odd last byte is dropped.
                board.Coils[258] = false;
                // GG at offset 0x30 would hit register 3524; three bytes at 0x40 give 3532 =
                // 0xBBAA, and CC has no partner for 3533.
                File.WriteAllText(path, ":0200000400F00A\r\n:04003000GG1278560C\r\n:03004000AABBCC8C\r\n:00000001FF\r\n");
                Gui.AnswerFileDialog(path);
                message = Gui.AnswerMessageBox("OK");
                Gui.Click(window, "btnReadConfigFile");
                Gui.WaitFor(() => board.Coils[258], 10000);
                Assert.Equal("Error en el archivo HEX!", message());
                Assert.Equal(0, board.Holding[3524]);
                Assert.Equal(0xBBAA, board.Holding[3532]);
                Assert.Equal(0, board.Holding[3533]);
                Assert.Equal(0, board.Holding[9]);
                Gui.Exit(window, () => window.Close());
            }
        }

        [Theory]
        [InlineData("btnNMEARSA")]
        [InlineData("btnRPMv5")]
        [InlineData("btnVDCMon")]
        public void BackupWritesRegisters100To227AtTheEepromAddress(string button)
        {
            Board board = Start1E000Board();
            board.Holding[100] = 0x1234;
            board.Holding[227] = 0xABCD;
            using (FrmMain main = new FrmMain())
            {
                Form window = Open(main, button);
                string[] lines = File.ReadAllLines(Backup(window));

                // 128 registers are 256 bytes: 16 data records between the address and end-of-file
                // records.
                Assert.Equal(18, lines.Length);
                // Upper address 0x0001 gives base 0x10000, so data records at 0xE000 land at
                // 0x1E000.
                Assert.Equal(":020000040001F9", lines[0]);
                Assert.StartsWith(":10E000003412", lines[1]);
                // Register 227 is 127 past 100, byte 0xFE, so it ends the record at 0xE0F0.
                Assert.StartsWith(":10E0F000" + new string('0', 28) + "CDAB", lines[16]);

                // A read the board does not answer stops the backup with a message.
                System.Func<string> message = Gui.AnswerMessageBox("OK");
                // At address 2 the board no longer answers the window, so only the address and
                // end-of-file records are written.
                lines = File.ReadAllLines(Backup(window, () => board.SlaveAddress = 2));
                // Address 1 again so the window can close normally.
                board.SlaveAddress = 1;
                Assert.Equal("Error al leer la placa! El respaldo quedó incompleto.", message());
                Assert.Equal(new[] { ":020000040001F9", ":00000001FF" }, lines);
                Gui.Exit(window, () => window.Close());
            }
        }

        /// <summary>
        /// The reload coil each window sends after a restore: 258, 11 and 7.
        /// </summary>
        [Theory]
        [InlineData("btnNMEARSA", 258)]
        [InlineData("btnRPMv5", 11)]
        [InlineData("btnVDCMon", 7)]
        public void RestoreWritesBackWhatTheBackupSavedAndOnlyRecordsInsideTheEeprom(string button, int reloadCoil)
        {
            // Values register × 3 (100 → 300, 227 → 681) make each register distinct.
            Board board = Start1E000Board();
            for (int register = 100; register < 228; register++) board.Holding[register] = (ushort)(register * 3);
            using (FrmMain main = new FrmMain())
            {
                Form window = Open(main, button);
                string path = Backup(window);
                ushort[] saved = board.Holding.Skip(100).Take(128).ToArray();
                // Zeroing first means a restore that writes nothing fails the comparison.
                for (int register = 100; register < 228; register++) board.Holding[register] = 0;

                Gui.AnswerFileDialog(path);
                Gui.Click(window, "btnReadConfigFile");
                Gui.WaitFor(() => board.Coils[reloadCoil]);
                Assert.Equal(saved, board.Holding.Skip(100).Take(128));

                // A record below EEPROM_START is passed over; a short one is reported and passed over.
                board.Coils[reloadCoil] = false;
                // 0x10000 + 0x0010 = 0x10010 lies below 0x1E000; the record at 0xE020 has six
                // digits where four bytes and a checksum need ten.
                File.WriteAllText(path, ":020000040001F9\r\n:0200100001000D\r\n:04E02000010203\r\n:00000001FF\r\n");
                Gui.AnswerFileDialog(path);
                System.Func<string> message = Gui.AnswerMessageBox("OK");
                Gui.Click(window, "btnReadConfigFile");
                Gui.WaitFor(() => board.Coils[reloadCoil]);
                Assert.Equal("Error en el archivo HEX!", message());
                // Register 100 keeps its value, so the record below the block did not land there.
                Assert.Equal(saved[0], board.Holding[100]);
                // 0xE020 is register 116; it and 117 stay as saved.
                Assert.Equal(saved[16], board.Holding[116]);
                Assert.Equal(saved[17], board.Holding[117]);

                // A line that is not hex is reported and passed over; an odd last byte is dropped.
                board.Coils[reloadCoil] = false;
                // G at 0xE030 would hit register 124; three bytes at 0xE040 give 132 = 0xBBAA, and
                // CC is dropped, so 133 keeps its value.
                File.WriteAllText(path, ":020000040001F9\r\n:02E0300001G2\r\n:03E04000AABBCCAC\r\n:00000001FF\r\n");
                Gui.AnswerFileDialog(path);
                message = Gui.AnswerMessageBox("OK");
                Gui.Click(window, "btnReadConfigFile");
                Gui.WaitFor(() => board.Coils[reloadCoil]);
                Assert.Equal("Error en el archivo HEX!", message());
                Assert.Equal(saved[24], board.Holding[124]);
                Assert.Equal(0xBBAA, board.Holding[132]);
                Assert.Equal(saved[33], board.Holding[133]);
                Gui.Exit(window, () => window.Close());
            }
        }
    }
}
