/*
 * Writes each setting edited on the analog-input tab to the device registers of the channel picked
 * in comboBoxAnalogNumber, whose block starts at 900 plus 100 times the channel index, with a
 * fixed offset per setting. Numeric and text boxes write when focus leaves, but only while the
 * shared localChangesMade flag is set, and they clear it first. Combo-box handlers clear the flag
 * and write on every committed selection. Settings are written through
 * SafeMBM_WriteSingleRegister, or through SafeMBM_WriteMultipleRegisters for values spanning
 * several registers, and a timer shows the pending-change flags.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    public partial class MagaConf : Form
    {
        /// <summary>
        /// Sends the high alarm level as a 32-bit float spread over two registers.
        /// </summary>
        private void nudAnaHighAlarmLevel_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            // For channel index 2 the address is 900 + 200 + 5 = 1105, and the two words are
            // written starting there.
            var addr = (ushort)((900 + (comboBoxAnalogNumber.SelectedIndex * 100)) + 5);
            var aux = BitConverter.GetBytes(Convert.ToSingle(nudAnaHighAlarmLevel.Value));
            // Packs the float bytes into two words, lower bytes first: on a little-endian machine
            // 1.0f gives bytes 00 00 80 3F and words 0x0000, 0x3F80.
            var OutData = new ushort[] { (ushort)(aux[0] + (aux[1] << 8)), (ushort)(aux[2] + (aux[3] << 8)) };
            SafeMBM_WriteMultipleRegisters(addr, OutData);
        }

        /// <summary>
        /// Same float encoding as the high alarm level, at offset 3.
        /// </summary>
        private void nudAnaLowAlarmLevel_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            var addr = (ushort)((900 + (comboBoxAnalogNumber.SelectedIndex * 100)) + 3);
            var aux = BitConverter.GetBytes(Convert.ToSingle(nudAnaLowAlarmLevel.Value));
            var OutData = new ushort[] { (ushort)(aux[0] + (aux[1] << 8)), (ushort)(aux[2] + (aux[3] << 8)) };
            SafeMBM_WriteMultipleRegisters(addr, OutData);
        }

        /// <summary>
        /// Same float encoding, at offset 7.
        /// </summary>
        private void nudAnaLowShutdownLevel_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            var addr = (ushort)((900 + (comboBoxAnalogNumber.SelectedIndex * 100)) + 7);
            var aux = BitConverter.GetBytes(Convert.ToSingle(nudAnaLowShutdownLevel.Value));
            var OutData = new ushort[] { (ushort)(aux[0] + (aux[1] << 8)), (ushort)(aux[2] + (aux[3] << 8)) };
            SafeMBM_WriteMultipleRegisters(addr, OutData);
        }

        private void nudAnaADCUp_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            // Keeps the upper ADC point above the lower one: with Down at 100, an Up of 90 becomes
            // 101 before it is written.
            if (nudAnaADCUp.Value <= nudAnaADCDown.Value)
                nudAnaADCUp.Value = 1M + nudAnaADCDown.Value;
            var addr = (ushort)((900 + (comboBoxAnalogNumber.SelectedIndex * 100)) + 22);
            SafeMBM_WriteSingleRegister(addr, (ushort)nudAnaADCUp.Value);
        }

        private void nudAnaADCDown_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            // Mirrors the upper-point check: with Up at 100, a Down of 120 becomes 99.
            if (nudAnaADCUp.Value <= nudAnaADCDown.Value)
                nudAnaADCDown.Value = nudAnaADCUp.Value - 1M;
            var addr = (ushort)((900 + (comboBoxAnalogNumber.SelectedIndex * 100)) + 21);
            SafeMBM_WriteSingleRegister(addr, (ushort)nudAnaADCDown.Value);
        }

        /// <summary>
        /// The two ADC calibration boxes can only be edited while this box is checked.
        /// </summary>
        private void cbAnaCalibrar_Click(object sender, EventArgs e) {
            nudAnaADCUp.Enabled = cbAnaCalibrar.Checked;
            nudAnaADCDown.Enabled = cbAnaCalibrar.Checked;
        }

        /// <summary>
        /// Writes the selected index itself as the sensor type code.
        /// </summary>
        private void cbAnaSensorType_SelectionChangeCommitted(object sender, EventArgs e) {
            localChangesMade = false;
            var addr = (ushort)((900 + (comboBoxAnalogNumber.SelectedIndex * 100)) + 11);
            SafeMBM_WriteSingleRegister(addr, (ushort)cbAnaSensorType.SelectedIndex);
        }

        private void cbAnaAlarmType_SelectionChangeCommitted(object sender, EventArgs e) {
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 2);
            SafeMBM_WriteSingleRegister(addr, (ushort)cbAnaAlarmType.SelectedIndex);
        }

        private void nudAnaAlarmDelay_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 16);
            // The delay goes out in tenths: 2.5 becomes 25, and 2.56 is truncated to 25. A value
            // beyond the ushort range makes the decimal conversion throw OverflowException.
            SafeMBM_WriteSingleRegister(addr, (ushort)(nudAnaAlarmDelay.Value * 10M));
        }

        private void cbAnaLedOut_SelectionChangeCommitted(object sender, EventArgs e) {
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 1);
            // The "no LED" entry is sent as 255, and any other entry as its index.
            var aux = (cbAnaLedOut.SelectedIndex == INDEX_NO_LED) ? (ushort)255 : (ushort)cbAnaLedOut.SelectedIndex;
            SafeMBM_WriteSingleRegister(addr, aux);
        }

        private void cbAnaRelayOut_SelectionChangeCommitted(object sender, EventArgs e) {
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 17);
            var aux = (cbAnaRelayOut.SelectedIndex == INDEX_NO_RELAY) ? (ushort)255 : (ushort)cbAnaRelayOut.SelectedIndex;
            SafeMBM_WriteSingleRegister(addr, aux);
        }

        private void nudAnaShutdownDelay_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 19);
            SafeMBM_WriteSingleRegister(addr, (ushort)(nudAnaShutdownDelay.Value * 10M));
        }

        private void cbAnaEnabled_SelectionChangeCommitted(object sender, EventArgs e) {
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100));
            SafeMBM_WriteSingleRegister(addr, (ushort)cbAnaEnabled.SelectedIndex);
        }

        private void cbAnaEngineNumber_SelectionChangeCommitted(object sender, EventArgs e) {
            localChangesMade = false;
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 18);
            // The fifth entry, index 4, is sent as 255, and the others as their index.
            var aux = (cbAnaEngineNumber.SelectedIndex == 4) ? (ushort)255 : (ushort)cbAnaEngineNumber.SelectedIndex;
            SafeMBM_WriteSingleRegister(addr, aux);
        }

        private void tbAnaName_Leave(object sender, EventArgs e) {
            if (!localChangesMade)
                return;
            localChangesMade = false;
            // The name is a fixed 16 bytes. Shorter text is padded with zero bytes, while text
            // encoding to more than 16 bytes is cut to its first 16.
            var logBytes = new byte[16];
            // Encoding.Default depends on the platform, so the byte count of a given text can
            // differ, and a multi-byte character may be split at byte 16.
            System.Text.Encoding.Default.GetBytes(tbAnaName.Text).Take(logBytes.Length).ToArray().CopyTo(logBytes, 0);
            var OutData = new ushort[8];
            for (int i = 0, j = 0; i < 16; i += 2, j++) {
                // Each register takes two bytes with the first in the low half, so "AB" (0x41,
                // 0x42) gives 0x4241.
                OutData[j] = (ushort)((logBytes[i + 1] << 8) + logBytes[i]);
            }
            var addr = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 75);
            SafeMBM_WriteMultipleRegisters(addr, OutData);
        }

        /// <summary>
        /// Polls both flags so each label is visible exactly while its flag is set.
        /// </summary>
        private void tmrFlags_Tick(object sender, EventArgs e) {
            label80.Visible = localChangesMade;
            lblRemainderSave.Visible = AbsoluteChangesMade;
        }

        /// <summary>
        /// Releases the designer-created components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
