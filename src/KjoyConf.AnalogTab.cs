/*
 * Event handlers for the analog-input tab that send each edited setting to the device through
 * SafeMBM_WriteSingleRegister or SafeMBM_WriteMultipleRegisters. Every address is 900 + 100 × the
 * index selected in comboBoxAnalogNumber + a fixed field offset, so each channel owns a block of
 * 100 registers. Numeric and text fields write on Leave, and only when the shared localChangesMade
 * flag is set. Combo boxes write on SelectionChangeCommitted with no such check. Both kinds clear
 * the flag, and tmrFlags_Tick reflects it on screen.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    public partial class KjoyConf : Form
    {
        #region Analog
        /// <summary>
        /// Writes the upper range as a 32-bit float across two registers at offset 14. Example:
        /// with channel index 2 the address is 900 + 200 + 14 = 1114, so registers 1114 and 1115
        /// are written.
        /// </summary>
        private void nudAnaRangeUp_Leave(object sender, EventArgs e)
        {
            // Leave fires whenever focus moves away, even without an edit; this guard stops
            // redundant writes. The flag is cleared before the write, so it stays cleared even if
            // the write fails.
            if (!localChangesMade)
                return;
            localChangesMade = false;

            byte[] buffer;
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 14);

            // Convert.ToSingle narrows the decimal control value to float, so digits beyond float
            // precision are lost.
            buffer = BitConverter.GetBytes(Convert.ToSingle(nudAnaRangeUp.Value));
            ushort[] b = new ushort[2];
            // Each word takes two bytes in BitConverter order, first byte as the low half, and the
            // first pair goes to the lower register. Example: 1.0f has bytes 00 00 80 3F, giving
            // b[0] = 0x0000 and b[1] = 0x3F80.
            b[0] = (ushort)(buffer[0] + (buffer[1] << 8));
            b[1] = (ushort)(buffer[2] + (buffer[3] << 8));
            SafeMBM_WriteMultipleRegisters(address, b);
        }

        /// <summary>
        /// Same float encoding at offset 12, so the lower range sits directly below the upper range
        /// at 14.
        /// </summary>
        private void nudAnaRangeDown_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            byte[] buffer;
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 12);

            buffer = BitConverter.GetBytes(Convert.ToSingle(nudAnaRangeDown.Value));
            ushort[] b = new ushort[2];
            b[0] = (ushort)(buffer[0] + (buffer[1] << 8));
            b[1] = (ushort)(buffer[2] + (buffer[3] << 8));
            SafeMBM_WriteMultipleRegisters(address, b);
        }

        /// <summary>
        /// Same float encoding at offset 9, occupying registers 9 and 10 of the channel block.
        /// </summary>
        private void nudAnaHighShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            byte[] buffer;
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 9);

            buffer = BitConverter.GetBytes(Convert.ToSingle(nudAnaHighShutdownLevel.Value));
            ushort[] b = new ushort[2];
            b[0] = (ushort)(buffer[0] + (buffer[1] << 8));
            b[1] = (ushort)(buffer[2] + (buffer[3] << 8));
            SafeMBM_WriteMultipleRegisters(address, b);
        }

        /// <summary>
        /// Same float encoding at offset 5, occupying registers 5 and 6.
        /// </summary>
        private void nudAnaHighAlarmLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            byte[] buffer;
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 5);

            buffer = BitConverter.GetBytes(Convert.ToSingle(nudAnaHighAlarmLevel.Value));
            ushort[] b = new ushort[2];
            b[0] = (ushort)(buffer[0] + (buffer[1] << 8));
            b[1] = (ushort)(buffer[2] + (buffer[3] << 8));
            SafeMBM_WriteMultipleRegisters(address, b);
        }

        /// <summary>
        /// Same float encoding at offset 3, occupying registers 3 and 4.
        /// </summary>
        private void nudAnaLowAlarmLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            byte[] buffer;
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 3);

            buffer = BitConverter.GetBytes(Convert.ToSingle(nudAnaLowAlarmLevel.Value));
            ushort[] b = new ushort[2];
            b[0] = (ushort)(buffer[0] + (buffer[1] << 8));
            b[1] = (ushort)(buffer[2] + (buffer[3] << 8));
            SafeMBM_WriteMultipleRegisters(address, b);
        }

        /// <summary>
        /// Same float encoding at offset 7, occupying registers 7 and 8, between the low and high
        /// alarm pairs.
        /// </summary>
        private void nudAnaLowShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            byte[] buffer;
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 7);

            buffer = BitConverter.GetBytes(Convert.ToSingle(nudAnaLowShutdownLevel.Value));
            ushort[] b = new ushort[2];
            b[0] = (ushort)(buffer[0] + (buffer[1] << 8));
            b[1] = (ushort)(buffer[2] + (buffer[3] << 8));
            SafeMBM_WriteMultipleRegisters(address, b);
        }
        #endregion

        private void nudAnaADCUp_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            // Keeps the upper ADC point strictly above the lower one before writing. Example:
            // lower 100, upper typed as 90, so upper becomes 101 and 101 is written.
            if (nudAnaADCUp.Value <= nudAnaADCDown.Value)
                nudAnaADCUp.Value = 1 + nudAnaADCDown.Value;

            // The upper ADC point is one register at offset 22, one above the lower point at 21.
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 22);
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)nudAnaADCUp.Value);
        }

        private void nudAnaADCDown_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            // Mirror of the upper-point rule: the lower point is pulled to one below the upper
            // point. Example: upper 500, lower typed as 600, so lower becomes 499.
            if (nudAnaADCUp.Value <= nudAnaADCDown.Value)
                nudAnaADCDown.Value = nudAnaADCUp.Value - 1;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 21);
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)nudAnaADCDown.Value);
        }

        /// <summary>
        /// The ADC calibration fields can only be edited while the calibration box is checked.
        /// </summary>
        private void cbAnaCalibrar_Click(object sender, EventArgs e)
        {
            nudAnaADCUp.Enabled = cbAnaCalibrar.Checked;
            nudAnaADCDown.Enabled = cbAnaCalibrar.Checked;
        }


        private void cbAnaSensorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Combo-box changes are committed immediately, so any pending numeric edit flag is
            // dropped rather than checked.
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 11);
            // The sensor type is stored as the raw combo index.
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)cbAnaSensorType.SelectedIndex);
        }

        private void cbAnaAlarmType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 2);
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)cbAnaAlarmType.SelectedIndex);
        }

        /// <summary>
        /// The alarm delay is sent in tenths. Example: 2.5 becomes 25. The ushort cast drops
        /// anything finer, so 2.57 becomes 25.
        /// </summary>
        private void nudAnaAlarmDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 16);
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)(nudAnaAlarmDelay.Value * 10));
        }

        private void cbAnaLedOut_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 1);

            ushort applySelectedIndex;
            // The "no LED" entry is encoded as 255; every other entry is written as its own index.
            if (cbAnaLedOut.SelectedIndex == INDEX_NO_LED)
                applySelectedIndex = 255;
            else
                applySelectedIndex = (ushort)cbAnaLedOut.SelectedIndex;

            SafeMBM_WriteSingleRegister(
                address,
                applySelectedIndex);
        }

        private void cbAnaRelayOut_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 17);

            ushort applySelectedIndex;
            // Same 255 encoding for the "no relay" entry, at offset 17.
            if (cbAnaRelayOut.SelectedIndex == INDEX_NO_RELAY)
                applySelectedIndex = 255;
            else
                applySelectedIndex = (ushort)cbAnaRelayOut.SelectedIndex;

            SafeMBM_WriteSingleRegister(
                address,
                applySelectedIndex);
        }

        private void nudAnaShutdownDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 19);
            // The shutdown delay uses the same tenths scaling as the alarm delay, at offset 19.
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)(nudAnaShutdownDelay.Value * 10));
        }

        private void cbAnaEnabled_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            // Offset 0, the first register of the channel block, holds the enabled selection.
            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100);
            SafeMBM_WriteSingleRegister(
                address,
                (ushort)cbAnaEnabled.SelectedIndex);
        }

        private void cbAnaEngineNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;

            ushort address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 18);

            ushort applySelectedIndex;
            // Index 4 is the entry encoded as 255; indexes 0 to 3 are written as they are.
            if (cbAnaEngineNumber.SelectedIndex == 4)
                applySelectedIndex = 255;
            else
                applySelectedIndex = (ushort)cbAnaEngineNumber.SelectedIndex;

            SafeMBM_WriteSingleRegister(
                address,
                applySelectedIndex);
        }

        private void tbAnaName_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade)
                return;
            localChangesMade = false;

            // The name always occupies 12 bytes over six registers at offset 75; shorter names are
            // padded with zeros; a name that encodes to more than 12 bytes is cut to its first 12.
            byte[] buffer = new byte[12];
            // Text is encoded with Encoding.Default. A multibyte character can be split at the
            // 12-byte cut.
            Encoding.Default.GetBytes(tbAnaName.Text).Take(buffer.Length).ToArray().CopyTo(buffer, 0);

            ushort[] b = new ushort[6];
            // Packs byte pairs with the even byte in the low half. Example: "AB" gives b[0] =
            // (0x42 << 8) + 0x41 = 0x4241.
            for (int i = 0, t = 0; i < 12; i += 2, t++)
            {
                b[t] = (ushort)((buffer[i + 1] << 8) + buffer[i]);
            }

            // The name occupies registers 75 through 80 of the channel block.
            var address = (ushort)(900 + comboBoxAnalogNumber.SelectedIndex * 100 + 75);
            SafeMBM_WriteMultipleRegisters(address, b);
        }

        private void tmrFlags_Tick(object sender, EventArgs e)
        {
            // The timer polls the two change flags and shows or hides the matching indicator
            // labels.
            label80.Visible = localChangesMade;
            lblRemainderSave.Visible = AbsoluteChangesMade;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
