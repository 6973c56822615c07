/*
 * Mirrors a device's register blocks in the form's controls for three kinds of channel (digital
 * inputs, engines with RPM settings, analog inputs), plus three general registers. Each channel
 * has a 100-register block chosen by a selector combo box: digital blocks start at 1700, engine
 * blocks at 500 and analog blocks at 900. The update methods read a block and fill the settings
 * controls, and the status methods read the live part of the same block into labels. Edits go back
 * one register, or one register group, at a time: combo boxes write on every committed selection,
 * while numeric boxes, text boxes and check boxes write only when localChangesMade is true, and
 * every handler clears that flag. Scaled values are stored in tenths, "none" choices are stored as
 * 255, names take 8 registers and floats take two.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    public partial class MagaConf : Form
    {
        /// <summary>
        /// Writes general register 3. The no-input entry is sent as 255, and any other entry is
        /// sent as its list index, so entry 2 writes 2. Clearing localChangesMade here means a
        /// pending Leave handler skips its write until the flag is set again.
        /// </summary>
        private void cbGralLOSDigin_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort value;
            if(cbGralLOSDigin.SelectedIndex == INDEX_NO_DIGIN) { value = 255; }
            else { value = (ushort)cbGralLOSDigin.SelectedIndex; }
            SafeMBM_WriteSingleRegister(3, value);
        }

        /// <summary>
        /// Same mapping as the digital-input choice above, for register 4, with INDEX_NO_LED as the
        /// entry sent as 255.
        /// </summary>
        private void cbGralLOSLED_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort value;
            if (cbGralLOSLED.SelectedIndex == INDEX_NO_LED) { value = 255; }
            else { value = (ushort)cbGralLOSLED.SelectedIndex; }
            SafeMBM_WriteSingleRegister(4, value);
        }

        /// <summary>
        /// Register 5 takes the numeric value unscaled. The decimal cast cuts toward zero, so 12.9
        /// writes 12.
        /// </summary>
        private void nudGralLOSLen_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            SafeMBM_WriteSingleRegister(5, (ushort)nudGralLOSLen.Value);
        }

        #region Digital
        /// <summary>
        /// Loads the digital channel chosen in comboBoxDigitalNumber: 9 settings registers from its
        /// base and the 8-register name at base + 75. For channel index 2 the base is 1700 + 200 =
        /// 1900, and the name sits at 1975 to 1982. Both reads happen before either null check, and
        /// a failed read leaves every control as it was.
        /// </summary>
        private void updateDigitalTab()
        {
            // The two change flags are saved before any control is touched and put back at the
            // end, so whatever filling the controls does to them is undone.
            bool oldLocalChangesMade = localChangesMade;
            bool oldAbsoluteChangesMade = AbsoluteChangesMade;
            int BaseAddress = 1700 + (comboBoxDigitalNumber.SelectedIndex * 100);
            int StringAddress = 1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 75;
            ushort[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 9);
            ushort[] stringData = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(StringAddress), 8);
            if (data == null) return;
            if (stringData == null) return;
            // Each register yields two bytes. BlockCopy copies them in the machine's byte order,
            // which on a little-endian host puts the low byte first, the same order
            // tbDigName_Leave packs them in. Zero padding is not trimmed, so a short name keeps
            // its zero characters in the text box.
            byte[] stringArray = new byte[stringData.Length * 2];
            Buffer.BlockCopy(stringData, 0, stringArray, 0, stringArray.Length);
            string receivedString = System.Text.Encoding.Default.GetString(stringArray);
            tbDigName.Text = receivedString;
            // Register layout by index: 0 enable, 1 LED, 2 contact type, 3 alarm delay, 4 relay, 5
            // engine, 6 shutdown delay, 8 alarm type. Enable, contact type and alarm type are used
            // directly as list indexes.
            cbDigEnable.SelectedIndex = data[0];
            cbDigContactType.SelectedIndex = data[2];
            cbDigAlarmType.SelectedIndex = data[8];
            // Delays are stored in tenths, so a register value of 35 shows as 3.5.
            nudDigAlarmDelay.Value = (decimal)data[3] / 10;
            // A value of 255 selects the reserved INDEX_NO_LED entry; any other value is taken as
            // the list index.
            if (data[1] == 255) cbDigLedOut.SelectedIndex = INDEX_NO_LED;
            else cbDigLedOut.SelectedIndex = data[1];
            if (data[4] == 255) cbDigAlRelay.SelectedIndex = INDEX_NO_RELAY;
            else cbDigAlRelay.SelectedIndex = data[4];
            nudDigShutdownDelay.Value = (decimal)data[6] / 10;
            // The engine list uses index 4 for the value 255, the same mapping
            // cbDigEngine_SelectionChangeCommitted applies when writing.
            if (data[5] == 255) cbDigEngine.SelectedIndex = 4;
            else cbDigEngine.SelectedIndex = data[5];
            // Reached only on the success path. The early returns above leave before any control
            // or flag has changed.
            localChangesMade = oldLocalChangesMade;
            AbsoluteChangesMade = oldAbsoluteChangesMade;
        }

        /// <summary>
        /// Reads 5 live registers from base + 17. Index 0 is the state code, 1 and 2 are the alarm
        /// and shutdown timers in tenths, and 4 is the input level, where 1 shows ON.
        /// </summary>
        private void updateDigitalStatus()
        {
            // No read happens while the channel list is dropped down; SelectedIndex is used only
            // after this check.
            if (comboBoxDigitalNumber.DroppedDown) return;
            int BaseAddress = 1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 17;
            ushort[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 5);
            if (data == null) return;
            lblDigInStatus.Text = (data[4] == 1) ? "ON" : "OFF";
            // Codes 0 to 4 map to fixed texts and colours. Any other code falls to default, which
            // shares the Normal branch.
            switch (data[0])
            {
                case 0:
                default:
                    lblDigStatus.Text = "Normal";
                    lblDigStatus.ForeColor = Color.DarkGreen;
                    break;
                case 1:
                    lblDigStatus.Text = "Alarma";
                    lblDigStatus.ForeColor = Color.Red;
                    break;
                case 2:
                    lblDigStatus.Text = "Alarma ACK";
                    lblDigStatus.ForeColor = Color.DarkRed;
                    break;
                case 3:
                    lblDigStatus.Text = "Shutdown";
                    lblDigStatus.ForeColor = Color.Red;
                    break;
                case 4:
                    lblDigStatus.Text = "Shutdown ACK";
                    lblDigStatus.ForeColor = Color.DarkRed;
                    break;
            }
            // Timers are shown in tenths, so 47 becomes 4.7.
            lblDigtmrAl.Text = ((decimal)data[1] / 10).ToString();
            lblDigtmrSD.Text = ((decimal)data[2] / 10).ToString();
        }

        /// <summary>
        /// Reloads the whole tab for the newly chosen channel. updateDigitalStatus reads the new
        /// channel whenever it is next called.
        /// </summary>
        private void comboBoxDigitalNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateDigitalTab();
        }

        /// <summary>
        /// Writes the contact type to base + 2 of the selected channel, with the list index as the
        /// register value.
        /// </summary>
        private void cbDigContactType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            // Every write handler rebuilds the address from the current selector, so the write
            // targets the channel selected at that moment.
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 2);
            SafeMBM_WriteSingleRegister(offset, (ushort)cbDigContactType.SelectedIndex);
        }

        /// <summary>
        /// Alarm type goes to base + 8, the same register updateDigitalTab reads it from.
        /// </summary>
        private void cbDigAlarmType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 8);
            SafeMBM_WriteSingleRegister(offset, (ushort)cbDigAlarmType.SelectedIndex);
        }

        /// <summary>
        /// Writes only after localChangesMade has been set. The value is scaled to tenths and the
        /// cast cuts toward zero, so 2.57 becomes 25.7 and then 25.
        /// </summary>
        private void nudDigAlarmDelay_Leave(object sender, EventArgs e)
        {
            if(!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 3);
            SafeMBM_WriteSingleRegister(offset, (ushort)(nudDigAlarmDelay.Value * 10));
        }

        /// <summary>
        /// LED output at base + 1. INDEX_NO_LED is sent as 255, matching the read in
        /// updateDigitalTab.
        /// </summary>
        private void cbDigLedOut_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 1);
            ushort value;
            if (cbDigLedOut.SelectedIndex == INDEX_NO_LED) { value = 255; }
            else { value = (ushort)cbDigLedOut.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }

        /// <summary>
        /// Alarm relay at base + 4. INDEX_NO_RELAY is sent as 255.
        /// </summary>
        private void cbDigAlRelay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 4);
            ushort value;
            if (cbDigAlRelay.SelectedIndex == INDEX_NO_RELAY) { value = 255; }
            else { value = (ushort)cbDigAlRelay.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }

        /// <summary>
        /// Shutdown delay at base + 6 in tenths, so 1.5 writes 15.
        /// </summary>
        private void nudDigShutdownDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 6);
            SafeMBM_WriteSingleRegister(offset, (ushort)(nudDigShutdownDelay.Value * 10));
        }

        /// <summary>
        /// Engine choice at base + 5. List index 4 is sent as 255, the value updateDigitalTab turns
        /// back into index 4; indexes 0 to 3 are sent as themselves.
        /// </summary>
        private void cbDigEngine_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 5);
            ushort value;
            if (cbDigEngine.SelectedIndex == 4) { value = 255; }
            else { value = (ushort)cbDigEngine.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }

        /// <summary>
        /// Enable flag, at offset 0 of the channel block.
        /// </summary>
        private void cbDigEnable_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100));
            SafeMBM_WriteSingleRegister(offset, (ushort)cbDigEnable.SelectedIndex);
        }

        /// <summary>
        /// Writes the name as 8 registers from offset 75. Text that encodes to more than 16 bytes
        /// is cut to its first 16, and a shorter name is padded with zero bytes.
        /// </summary>
        private void tbDigName_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            // Take limits the copy to 16 bytes, so CopyTo always fits the zero-initialised buffer.
            byte[] BytesString = new byte[16];
            System.Text.Encoding.Default.GetBytes(tbDigName.Text).Take(BytesString.Length).ToArray().CopyTo(BytesString, 0);
            ushort[] intString = new ushort[8];
            // Pairs bytes into registers low byte first, so bytes 0x41 and 0x42 give 0x4241.
            for (int i = 0, j = 0; i < 16; i += 2, j++)
            {
                intString[j] = (ushort)((BytesString[i+1] << 8) + BytesString[i]);
            }
            // All 8 registers go in one multi-register write to base + 75, the range
            // updateDigitalTab reads the name from.
            ushort offset = (ushort)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 75);
            SafeMBM_WriteMultipleRegisters(offset, intString);
        }
        #endregion Digital

        #region RPM
        /// <summary>
        /// Loads the engine chosen in comboBoxMotorNumber, where base = 500 + index * 100. It makes
        /// three reads: 13 general registers at base, 16 setpoint registers at base + 15, and the
        /// 8-register name at base + 75. All three must succeed before any control changes.
        /// </summary>
        private void updateRPMTab()
        {
            bool oldLocalChangesMade = localChangesMade;
            bool oldAbsoluteChangesMade = AbsoluteChangesMade;
            int generalBaseAdress = 500 + (comboBoxMotorNumber.SelectedIndex * 100);
            int spBaseAdress = 500 + (comboBoxMotorNumber.SelectedIndex * 100) + 15;
            int stringBaseAdress = 500 + (comboBoxMotorNumber.SelectedIndex * 100) + 75;
            ushort[] generalData = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(generalBaseAdress), 13);
            ushort[] spData = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(spBaseAdress), 16);
            ushort[] stringData = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(stringBaseAdress), 8);
            if (generalData == null) return;
            if (spData == null) return;
            if (stringData == null) return;
            byte[] stringArray = new byte[stringData.Length * 2];
            Buffer.BlockCopy(stringData, 0, stringArray, 0, stringArray.Length);
            string receivedString = System.Text.Encoding.Default.GetString(stringArray);
            tbMotName.Text = receivedString;
            // Register 0 is the enable flag, and any nonzero value counts as true. Each settings
            // control below is enabled only while the box is checked. This runs before the values
            // are loaded, so disabled controls still show the device values.
            cbMotHabilitado.Checked = Convert.ToBoolean(generalData[0]);
            nudMotPulsosPorVuelta.Enabled = cbMotHabilitado.Checked;
            nudMotRPMEncendido.Enabled = cbMotHabilitado.Checked;
            nudMotDelayEncendido.Enabled = cbMotHabilitado.Checked;
            cbMotHabilitarSPs.Enabled = cbMotHabilitado.Checked;
            cbMotApagaSobrevelocidad.Enabled = cbMotHabilitado.Checked;
            nudMotRPMSobrevelocidad.Enabled = cbMotHabilitado.Checked;
            nudMotDelaySobrevelocidad.Enabled = cbMotHabilitado.Checked;
            cbMotLedSobrevelocidad.Enabled = cbMotHabilitado.Checked;
            cbMotRelayAlarma.Enabled = cbMotHabilitado.Checked;
            cbMotRelayApagado.Enabled = cbMotHabilitado.Checked;
            nudMotTMaxSolenoide.Enabled = cbMotHabilitado.Checked;
            cbMotDigForzarAlarmas.Enabled = cbMotHabilitado.Checked;
            cbMotLedIndForzarAlarmas.Enabled = cbMotHabilitado.Checked;

            // General layout by index: 1 start RPM, 2 start delay in tenths, 3 overspeed shutdown
            // flag, 4 overspeed RPM, 5 overspeed delay in tenths, 6 overspeed LED, 7 alarm relay,
            // 8 shutdown relay, 9 pulses per turn, 10 solenoid time unscaled, 11 forcing digital
            // input, 12 forcing LED.
            nudMotPulsosPorVuelta.Value = Convert.ToUInt16(generalData[9]);
            nudMotRPMEncendido.Value = Convert.ToUInt16(generalData[1]);
            nudMotDelayEncendido.Value = (decimal)generalData[2] / 10;
            cbMotApagaSobrevelocidad.Checked = Convert.ToBoolean(generalData[3]);
            nudMotRPMSobrevelocidad.Value = Convert.ToUInt16(generalData[4]);
            nudMotDelaySobrevelocidad.Value = (decimal)generalData[5] / 10;
            // Each value of 255 selects the reserved "none" index of its own list.
            if (generalData[6] == 255) cbMotLedSobrevelocidad.SelectedIndex = INDEX_NO_LED;
            else cbMotLedSobrevelocidad.SelectedIndex = generalData[6];
            if (generalData[7] == 255) cbMotRelayAlarma.SelectedIndex = INDEX_NO_RELAY;
            else cbMotRelayAlarma.SelectedIndex = generalData[7];
            if (generalData[8] == 255) cbMotRelayApagado.SelectedIndex = INDEX_NO_RELAY;
            else cbMotRelayApagado.SelectedIndex = generalData[8];
            nudMotTMaxSolenoide.Value = (decimal)generalData[10];
            if (generalData[11] == 255) cbMotDigForzarAlarmas.SelectedIndex = INDEX_NO_DIGIN;
            else cbMotDigForzarAlarmas.SelectedIndex = generalData[11];
            if (generalData[12] == 255) cbMotLedIndForzarAlarmas.SelectedIndex = INDEX_NO_LED;
            else cbMotLedIndForzarAlarmas.SelectedIndex = generalData[12];

            // spData[0] is the setpoint enable at base + 15. The remaining registers are triples
            // of RPM, delay in tenths and LED, one triple per setpoint, so 16 registers hold 5
            // setpoints.
            cbMotHabilitarSPs.Checked = Convert.ToBoolean(spData[0]);
            if (cbMotHabilitarSPs.Checked)
            {
                cbMotSP.Enabled = true;
                nudMotSPRPM.Enabled = true;
                nudMotSPDelay.Enabled = true;
                cbMotSPLED.Enabled = true;
                // Only the setpoint picked in cbMotSP is shown. For index 2, i = 7, so spData[7]
                // to spData[9] are read; these are registers base + 22 to base + 24, the same ones
                // the setpoint write handlers compute with 16, 17 and 18 + 3 * index.
                int i = 1 + (3 * cbMotSP.SelectedIndex);
                nudMotSPRPM.Value = spData[i];
                nudMotSPDelay.Value = (decimal)spData[i + 1] / 10;
                if (spData[i + 2] == 255) cbMotSPLED.SelectedIndex = INDEX_NO_LED;
                else cbMotSPLED.SelectedIndex = spData[i + 2];
            }
            else
            {
                // With setpoints off, the setpoint controls are disabled and keep whatever values
                // they last showed.
                cbMotSP.Enabled = false;
                nudMotSPRPM.Enabled = false;
                nudMotSPDelay.Enabled = false;
                cbMotSPLED.Enabled = false;
            }
            localChangesMade = oldLocalChangesMade;
            AbsoluteChangesMade = oldAbsoluteChangesMade;
        }

        /// <summary>
        /// Reads 11 live registers from base + 50: 0 the measured RPM, 1 the engine state, 2 the
        /// overspeed state, 3 to 5 three timers in tenths, and 6 to 10 the states of the five
        /// setpoints.
        /// </summary>
        private void updateRPMStatus()
        {
            if (comboBoxMotorNumber.DroppedDown) return;
            int BaseAddress = 500 + (comboBoxMotorNumber.SelectedIndex * 100) + 50;
            ushort[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 11);
            if (data == null) return;
            lblMotRPMs.Text = data[0].ToString();
            // Engine states 0 to 5 have their own texts. Unknown codes fall to default and show as
            // Apagado, like code 0.
            switch (data[1])
            {
                case 0:
                default:
                    lblMotStatus.Text = "Apagado";
                    lblMotStatus.ForeColor = Color.Black;
                    break;
                case 1:
                    lblMotStatus.Text = "Encendiendo";
                    lblMotStatus.ForeColor = Color.DarkGreen;
                    break;
                case 2:
                    lblMotStatus.Text = "Encendido";
                    lblMotStatus.ForeColor = Color.Green;
                    break;
                case 3:
                    lblMotStatus.Text = "Apagando normal";
                    lblMotStatus.ForeColor = Color.Brown;
                    break;
                case 4:
                    lblMotStatus.Text = "Apagando Seguridad";
                    lblMotStatus.ForeColor = Color.Red;
                    break;
                case 5:
                    lblMotStatus.Text = "Apagado Seguridad";
                    lblMotStatus.ForeColor = Color.DarkRed;
                    break;
            }
            // Overspeed state codes 0 to 3 have their own texts; any other value shows as Normal.
            switch (data[2])
            {
                case 0:
                default:
                    lblMotOS.Text = "Normal";
                    lblMotOS.ForeColor = Color.Black;
                    break;
                case 1:
                    lblMotOS.Text = "Posible Sobrevel. ";
                    lblMotOS.ForeColor = Color.Brown;
                    break;
                case 2:
                    lblMotOS.Text = "Sobrevelocidad NACK";
                    lblMotOS.ForeColor = Color.Red;
                    break;
                case 3:
                    lblMotOS.Text = "Sobrevelocidad";
                    lblMotOS.ForeColor = Color.DarkRed;
                    break;
            }
            lblMotEONTMR.Text = ((decimal)data[3] / 10).ToString();
            lblMotEOFFTMR.Text = ((decimal)data[4] / 10).ToString();
            lblMotEOSTMR.Text = ((decimal)data[5] / 10).ToString();

            // Only a setpoint state of exactly 2 shows ON; 0, 1 and any other value show OFF.
            lblMotSP0.Text = (data[6] == 2) ? "ON" : "OFF";
            lblMotSP1.Text = (data[7] == 2) ? "ON" : "OFF";
            lblMotSP2.Text = (data[8] == 2) ? "ON" : "OFF";
            lblMotSP3.Text = (data[9] == 2) ? "ON" : "OFF";
            lblMotSP4.Text = (data[10] == 2) ? "ON" : "OFF";
        }

        /// <summary>
        /// Reloads all engine settings for the new engine, including the currently selected
        /// setpoint.
        /// </summary>
        private void comboBoxMotorNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateRPMTab();
        }

        /// <summary>
        /// Same packing as tbDigName_Leave: the first 16 encoded bytes, zero-padded, paired low
        /// byte first into 8 registers at the engine's base + 75.
        /// </summary>
        private void tbMotName_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            byte[] bytesString = new byte[16];
            System.Text.Encoding.Default.GetBytes(tbMotName.Text).Take(bytesString.Length).ToArray().CopyTo(bytesString, 0);
            ushort[] intString = new ushort[8];
            for (int i = 0, j = 0; i < 16; i += 2, j++)
            {
                intString[j] = (ushort)((bytesString[i+1] << 8) + bytesString[i]);
            }
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 75);
            SafeMBM_WriteMultipleRegisters(offset, intString);
        }

        /// <summary>
        /// A reload is enough here, because updateRPMTab reads every setpoint and displays the one
        /// now selected.
        /// </summary>
        private void cbMotSP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateRPMTab();
        }

        /// <summary>
        /// Runs on Click and still needs localChangesMade to be set. A checked box writes 1 and an
        /// unchecked box writes 0 to the enable register at offset 0. The dependent controls are
        /// enabled or disabled by updateRPMTab.
        /// </summary>
        private void cbMotHabilitado_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100));
            SafeMBM_WriteSingleRegister(offset, Convert.ToUInt16(cbMotHabilitado.Checked));
        }

        /// <summary>
        /// Pulses per turn at base + 9, unscaled.
        /// </summary>
        private void nudMotPulsosPorVuelta_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 9);
            SafeMBM_WriteSingleRegister(offset, (ushort)nudMotPulsosPorVuelta.Value);
        }

        /// <summary>
        /// Start RPM at base + 1, unscaled; a fractional entry is cut toward zero.
        /// </summary>
        private void nudMotRPMEncendido_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 1);
            SafeMBM_WriteSingleRegister(offset, (ushort)nudMotRPMEncendido.Value);
        }

        /// <summary>
        /// Start delay at base + 2 in tenths, so 0.8 writes 8.
        /// </summary>
        private void nudMotDelayEncendido_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 2);
            SafeMBM_WriteSingleRegister(offset, (ushort)(nudMotDelayEncendido.Value * 10));
        }

        /// <summary>
        /// Overspeed shutdown flag at base + 3, written as 1 or 0.
        /// </summary>
        private void cbMotApagaSobrevelocidad_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 3);
            SafeMBM_WriteSingleRegister(offset, Convert.ToUInt16(cbMotApagaSobrevelocidad.Checked));
        }

        /// <summary>
        /// Overspeed RPM at base + 4, unscaled.
        /// </summary>
        private void nudMotRPMSobrevelocidad_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 4);
            SafeMBM_WriteSingleRegister(offset, (ushort)nudMotRPMSobrevelocidad.Value);
        }

        /// <summary>
        /// Overspeed delay at base + 5 in tenths.
        /// </summary>
        private void nudMotDelaySobrevelocidad_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 5);
            SafeMBM_WriteSingleRegister(offset, (ushort)(nudMotDelaySobrevelocidad.Value * 10));
        }

        /// <summary>
        /// Alarm relay at base + 7. Like the other combo handlers, it writes without checking
        /// localChangesMade and then leaves the flag cleared.
        /// </summary>
        private void cbMotRelayAlarma_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 7);
            ushort value;
            if (cbMotRelayAlarma.SelectedIndex == INDEX_NO_RELAY) { value = 255; }
            else { value = (ushort)cbMotRelayAlarma.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }

        /// <summary>
        /// Shutdown relay at base + 8, with INDEX_NO_RELAY sent as 255.
        /// </summary>
        private void cbMotRelayApagado_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 8);
            ushort value;
            if (cbMotRelayApagado.SelectedIndex == INDEX_NO_RELAY) { value = 255; }
            else { value = (ushort)cbMotRelayApagado.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }

        /// <summary>
        /// Solenoid maximum time at base + 10, written whole with no scaling, matching its unscaled
        /// read.
        /// </summary>
        private void nudMotTMaxSolenoide_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 10);
            SafeMBM_WriteSingleRegister(offset, (ushort)nudMotTMaxSolenoide.Value);
        }

        /// <summary>
        /// Setpoint enable at base + 15, the register updateRPMTab reads into spData[0].
        /// </summary>
        private void cbMotHabilitarSPs_Click(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 15);
            SafeMBM_WriteSingleRegister(offset, Convert.ToUInt16(cbMotHabilitarSPs.Checked));
        }

        /// <summary>
        /// RPM of the selected setpoint at base + 16 + 3 * index, so setpoint 0 is at base + 16 and
        /// setpoint 4 at base + 28.
        /// </summary>
        private void nudMotSPRPM_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 16 + (3 * cbMotSP.SelectedIndex));
            SafeMBM_WriteSingleRegister(offset, (ushort)nudMotSPRPM.Value);
        }

        /// <summary>
        /// Delay of the selected setpoint at base + 17 + 3 * index, in tenths.
        /// </summary>
        private void nudMotSPDelay_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 17 + (3 * cbMotSP.SelectedIndex));
            SafeMBM_WriteSingleRegister(offset, (ushort)(nudMotSPDelay.Value * 10));
        }

        /// <summary>
        /// LED of the selected setpoint at base + 18 + 3 * index. INDEX_NO_LED is sent as 255.
        /// </summary>
        private void cbMotSPLED_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 18 + (3 * cbMotSP.SelectedIndex));
            ushort value;
            if (cbMotSPLED.SelectedIndex == INDEX_NO_LED) { value = 255; }
            else { value = (ushort)cbMotSPLED.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }

        /// <summary>
        /// Overspeed LED at base + 6, with INDEX_NO_LED sent as 255.
        /// </summary>
        private void cbMotLedSobrevelocidad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            localChangesMade = false;
            ushort offset = (ushort)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 6);
            ushort value;
            if (cbMotLedSobrevelocidad.SelectedIndex == INDEX_NO_LED) { value = 255; }
            else { value = (ushort)cbMotLedSobrevelocidad.SelectedIndex; }
            SafeMBM_WriteSingleRegister(offset, value);
        }
        #endregion RPM

        #region Analog
        /// <summary>
        /// Loads the analog channel chosen in comboBoxAnalogNumber: 23 registers from base = 900 +
        /// index * 100, plus the name at base + 75. Layout by index: 0 enable, 1 LED, 2 alarm type,
        /// 3-4 low alarm, 5-6 high alarm, 7-8 low shutdown, 9-10 high shutdown, 11 sensor type,
        /// 12-13 range low, 14-15 range high, 16 alarm delay in tenths, 17 relay, 18 engine, 19
        /// shutdown delay in tenths, 21 and 22 the ADC limits.
        /// </summary>
        private void updateAnalogTab()
        {
            bool oldLocalChangesMade = localChangesMade;
            bool oldAbsoluteChangesMade = AbsoluteChangesMade;
            int BaseAddress = 900 + (comboBoxAnalogNumber.SelectedIndex * 100);
            int StringAddress = 900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 75;
            ushort[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 23);
            ushort[] stringData = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(StringAddress), 8);
            if (data == null) return;
            if (stringData == null) return;
            byte[] stringArray = new byte[stringData.Length * 2];
            Buffer.BlockCopy(stringData, 0, stringArray, 0, stringArray.Length);
            string receivedString = System.Text.Encoding.Default.GetString(stringArray);
            tbAnaName.Text = receivedString;
            cbAnaEnabled.SelectedIndex = data[0];
            cbAnaSensorType.SelectedIndex = data[11];
            cbAnaAlarmType.SelectedIndex = data[2];
            nudAnaAlarmDelay.Value = (decimal)data[16] / 10;
            if (data[1] == 255) cbAnaLedOut.SelectedIndex = INDEX_NO_LED;
            else cbAnaLedOut.SelectedIndex = data[1];
            if (data[17] == 255) cbAnaRelayOut.SelectedIndex = INDEX_NO_RELAY;
            else cbAnaRelayOut.SelectedIndex = data[17];
            nudAnaShutdownDelay.Value = (decimal)data[19] / 10;
            // As with digital inputs, engine list index 4 stands for the value 255.
            if (data[18] == 255) cbAnaEngineNumber.SelectedIndex = 4;
            else cbAnaEngineNumber.SelectedIndex = data[18];
            // Each float spans two registers, with the first holding the low 16 bits. Both are
            // split low byte first and rebuilt by BitConverter in the machine's byte order. On a
            // little-endian host, 1.0f arrives as registers 0x0000 and 0x3F80, giving bytes 00 00
            // 80 3F.
            byte[] floatBytes = new byte[4];
            floatBytes[0] = Convert.ToByte(data[14] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[14] >> 8);
            floatBytes[2] = Convert.ToByte(data[15] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[15] >> 8);
            // The single is converted to decimal for the control, which keeps about seven
            // significant digits.
            nudAnaRangeUp.Value = (decimal)BitConverter.ToSingle(floatBytes, 0);
            floatBytes[0] = Convert.ToByte(data[12] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[12] >> 8);
            floatBytes[2] = Convert.ToByte(data[13] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[13] >> 8);
            nudAnaRangeDown.Value = (decimal)BitConverter.ToSingle(floatBytes, 0);
            floatBytes[0] = Convert.ToByte(data[3] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[3] >> 8);
            floatBytes[2] = Convert.ToByte(data[4] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[4] >> 8);
            nudAnaLowAlarmLevel.Value = (decimal)BitConverter.ToSingle(floatBytes, 0);
            floatBytes[0] = Convert.ToByte(data[5] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[5] >> 8);
            floatBytes[2] = Convert.ToByte(data[6] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[6] >> 8);
            nudAnaHighAlarmLevel.Value = (decimal)BitConverter.ToSingle(floatBytes, 0);
            floatBytes[0] = Convert.ToByte(data[7] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[7] >> 8);
            floatBytes[2] = Convert.ToByte(data[8] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[8] >> 8);
            nudAnaLowShutdownLevel.Value = (decimal)BitConverter.ToSingle(floatBytes, 0);
            floatBytes[0] = Convert.ToByte(data[9] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[9] >> 8);
            floatBytes[2] = Convert.ToByte(data[10] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[10] >> 8);
            nudAnaHighShutdownLevel.Value = (decimal)BitConverter.ToSingle(floatBytes, 0);
            nudAnaADCDown.Value = (decimal)data[21];
            nudAnaADCUp.Value = (decimal)data[22];
            // The calibration box is cleared on every reload, whatever its previous state.
            cbAnaCalibrar.Checked = false;
            localChangesMade = oldLocalChangesMade;
            AbsoluteChangesMade = oldAbsoluteChangesMade;
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it, and control returns to them
        /// at the delay. The address is fixed from the selector before the 100 ms wait, so the read
        /// uses the channel selected at call time.
        /// </summary>
        private async void updateAnaStatus()
        {
            if (comboBoxAnalogNumber.DroppedDown) return;
            int BaseAddress = 900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 30;
            await System.Threading.Tasks.Task.Delay(100);
            // Reads 6 live registers from base + 30: 0-1 the scaled value as a float, 2 the raw
            // ADC count, 3 the state code, and 4 and 5 the alarm and shutdown timers in tenths.
            ushort[] data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 6);
            if (data == null) return;
            lblAnaADCCValue.Text = data[2].ToString();
            byte[] floatBytes = new byte[4];
            floatBytes[0] = Convert.ToByte(data[0] & 0xFF);
            floatBytes[1] = Convert.ToByte(data[0] >> 8);
            floatBytes[2] = Convert.ToByte(data[1] & 0xFF);
            floatBytes[3] = Convert.ToByte(data[1] >> 8);
            // decimal.Round to one place uses banker's rounding by default, so 2.25 shows as 2.2
            // and 2.35 as 2.4.
            lblAnaCValue.Text = decimal.Round((decimal)BitConverter.ToSingle(floatBytes, 0),1).ToString();
            // Same codes and colours as the digital status; any unknown code shows Normal.
            switch (data[3])
            {
                case 0:
                default:
                    lblAnaStatus.Text = "Normal";
                    lblAnaStatus.ForeColor = Color.DarkGreen;
                    break;
                case 1:
                    lblAnaStatus.Text = "Alarma";
                    lblAnaStatus.ForeColor = Color.Red;
                    break;
                case 2:
                    lblAnaStatus.Text = "Alarma ACK";
                    lblAnaStatus.ForeColor = Color.DarkRed;
                    break;
                case 3:
                    lblAnaStatus.Text = "Shutdown";
                    lblAnaStatus.ForeColor = Color.Red;
                    break;
                case 4:
                    lblAnaStatus.Text = "Shutdown ACK";
                    lblAnaStatus.ForeColor = Color.DarkRed;
                    break;
            }
            lblAnatmrAl.Text = ((decimal)data[4] / 10).ToString();
            lblAnatmrSD.Text = ((decimal)data[5] / 10).ToString();
        }

        /// <summary>
        /// Reloads every analog setting for the newly chosen channel.
        /// </summary>
        private void comboBoxAnalogNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateAnalogTab();
        }

        /// <summary>
        /// Writes range high as two registers at base + 14 in one call, reversing the read: low 16
        /// bits first, each as low byte plus high byte shifted left by 8. On a little-endian host
        /// 100.0f is 0x42C80000, so it writes 0x0000 then 0x42C8.
        /// </summary>
        private void nudAnaRangeUp_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 14);
            byte[] bytesFloat = BitConverter.GetBytes(Convert.ToSingle(nudAnaRangeUp.Value));
            ushort[] intFloat = new ushort[2];
            intFloat[0] = (ushort)(bytesFloat[0] + (bytesFloat[1] << 8));
            intFloat[1] = (ushort)(bytesFloat[2] + (bytesFloat[3] << 8));
            SafeMBM_WriteMultipleRegisters(offset, intFloat);
        }

        /// <summary>
        /// Range low, as two registers at base + 12, with the same split as nudAnaRangeUp_Leave.
        /// </summary>
        private void nudAnaRangeDown_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 12);
            byte[] bytesFloat = BitConverter.GetBytes(Convert.ToSingle(nudAnaRangeDown.Value));
            ushort[] intFloat = new ushort[2];
            intFloat[0] = (ushort)(bytesFloat[0] + (bytesFloat[1] << 8));
            intFloat[1] = (ushort)(bytesFloat[2] + (bytesFloat[3] << 8));
            SafeMBM_WriteMultipleRegisters(offset, intFloat);
        }

        /// <summary>
        /// High shutdown level, as two registers at base + 9, the pair updateAnalogTab reads from
        /// data[9] and data[10].
        /// </summary>
        private void nudAnaHighShutdownLevel_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;
            localChangesMade = false;
            ushort offset = (ushort)(900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 9);
            byte[] bytesFloat = BitConverter.GetBytes(Convert.ToSingle(nudAnaHighShutdownLevel.Value));
            ushort[] intFloat = new ushort[2];
            intFloat[0] = (ushort)(bytesFloat[0] + (bytesFloat[1] << 8));
            intFloat[1] = (ushort)(bytesFloat[2] + (bytesFloat[3] << 8));
            SafeMBM_WriteMultipleRegisters(offset, intFloat);
        }
        #endregion Analog
    }
}
