/*
 * Binds the general, digital, engine and analog tabs of the form to blocks of device registers,
 * which are read and written through the SafeMBM_ helpers. Each channel owns a block of 100
 * registers chosen by its combo box index: digital channels start at 1700, engines at 500 and
 * analog channels at 900. Every address is that base plus a fixed offset. The update…Tab methods
 * read a block and fill the controls while saving and restoring localChangesMade and
 * AbsoluteChangesMade, and the update…Status methods poll live registers but skip the poll while
 * the channel list is dropped down. Edits go back one register per control, and read and write
 * share the same encodings: 0xFF for a "none" selection, tenths for delays, 12-byte names in six
 * registers, and floats in two registers with the low word first.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace JalmeZa.Forms
{
    public partial class KjoyConf : Form
    {
        /// <summary>
        /// Fills the six communication counters from input registers 90 to 95, one label each in
        /// register order. A null read returns early and leaves the previous counts on screen.
        /// </summary>
        private void updateGeneralStatus()
        {
            ushort[] rinp;

            rinp = SafeMBM_ReadInputRegisters(90, 6);

            if (rinp == null) return;

            cntrMB_CRCNOK.Text = rinp[0].ToString();
            cntrMB_PTS.Text = rinp[1].ToString();
            cntrMB_WA.Text = rinp[2].ToString();
            cntrMB_NMA.Text = rinp[3].ToString();
            cntrMB_IA.Text = rinp[4].ToString();
            cntrMB_OK.Text = rinp[5].ToString();
        }

        /// <summary>
        /// Writes the address to holding register 10 only when localChangesMade is set. The flag is
        /// cleared before the write, so leaving the control again without a new edit sends nothing.
        /// </summary>
        private void nudGralMBAddress_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;
            SafeMBM_WriteSingleRegister(10, (UInt16)nudGralMBAddress.Value);
        }

        /// <summary>
        /// Splits the value of nudGralU1bps into two 16-bit registers, low word first, and writes
        /// them to 12 and 13. BitConverter follows machine byte order, so on a little-endian PC
        /// data[0] is the lowest byte: 115200 is 0x0001C200, which gives regs[0] = 0xC200 and
        /// regs[1] = 0x0001.
        /// </summary>
        private void nudGralU1bps_Leave(object sender, EventArgs e)
        {
            ushort[] regs = new ushort[2];
            byte[] data;

            if (!localChangesMade) return;

            localChangesMade = false;
            
            // Convert.ToUInt32 rounds any fraction of the decimal to the nearest whole number
            // before the bytes are taken.
            data = BitConverter.GetBytes(Convert.ToUInt32(nudGralU1bps.Value));
            regs[0] = (UInt16)((data[0]) + (data[1] << 8));
            regs[1] = (UInt16)((data[2]) + (data[3] << 8));
            SafeMBM_WriteMultipleRegisters(12, regs);
        }

        /// <summary>
        /// Uses the same two-register split as the first port and writes to registers 14 and 15.
        /// For example, 9600 is 0x00002580, which gives regs[0] = 0x2580 and regs[1] = 0.
        /// </summary>
        private void nudGralU2bps_Leave(object sender, EventArgs e)
        {
            ushort[] regs = new ushort[2];
            byte[] data;

            if (!localChangesMade) return;

            localChangesMade = false;

            data = BitConverter.GetBytes(Convert.ToUInt32(nudGralU2bps.Value));
            regs[0] = (UInt16)((data[0]) + (data[1] << 8));
            regs[1] = (UInt16)((data[2]) + (data[3] << 8));
            SafeMBM_WriteMultipleRegisters(14, regs);
        }

        /// <summary>
        /// Maps the list position to register 2: the INDEX_NO_DIGIN entry is sent as 0xFF, and any
        /// other index is sent as itself. Unlike the Leave handlers, this writes on every committed
        /// selection, and it clears localChangesMade without checking it first.
        /// </summary>
        private void cbGralLACK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 sel;

            localChangesMade = false;

            if (cbGralLACK.SelectedIndex == INDEX_NO_DIGIN) sel = 0xFF;
            else sel = (UInt16)cbGralLACK.SelectedIndex;

            SafeMBM_WriteSingleRegister(2, sel);
        }

        /// <summary>
        /// Uses the same 0xFF mapping for register 3, with INDEX_NO_DIGIN as the "none" entry.
        /// </summary>
        private void cbGralLOSDigin_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 sel;

            localChangesMade = false;

            if (cbGralLOSDigin.SelectedIndex == INDEX_NO_DIGIN) sel = 0xFF;
            else sel = (UInt16)cbGralLOSDigin.SelectedIndex;

            SafeMBM_WriteSingleRegister(3, sel);
        }

        /// <summary>
        /// Register 4 takes the LED list position, and the INDEX_NO_LED entry is sent as 0xFF.
        /// </summary>
        private void cbGralLOSLED_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 sel;

            localChangesMade = false;

            if (cbGralLOSLED.SelectedIndex == INDEX_NO_LED) sel = 0xFF;
            else sel = (UInt16)cbGralLOSLED.SelectedIndex;

            SafeMBM_WriteSingleRegister(4, sel);
        }

        /// <summary>
        /// Writes to register 5. The cast to UInt16 drops any fraction in the control value.
        /// </summary>
        private void nudGralLOSLen_Leave(object sender, EventArgs e)
        {
            if (!localChangesMade) return;

            localChangesMade = false;
            SafeMBM_WriteSingleRegister(5, (UInt16)nudGralLOSLen.Value);
        }

        /// <summary>
        /// Loads the selected digital channel: nine registers from its base (1700 + 100 × index)
        /// and six name registers at base + 75. Channel 2, for example, reads 1900 to 1908 and 1975
        /// to 1980. The offsets used are 0 enable, 1 LED, 2 contact type, 3 alarm delay, 4 relay, 5
        /// engine, 6 shutdown delay and 8 alarm type.
        /// </summary>
        private void updateDigitalTab()
        {
            bool lc;
            bool al;
            ushort[] holding;
            ushort[] name;
            byte[] bName;
            int address;
            int addressn;
            String Name;

            // Both change flags are saved here and restored at the end, so nothing the control
            // assignments below do to them outlasts the refresh.
            lc = localChangesMade;
            al = AbsoluteChangesMade;

            address = 1700 + (comboBoxDigitalNumber.SelectedIndex * 100);
            addressn = 1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 75;

            holding = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address), 9);
            name = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addressn), 6);

            // Both reads run before either result is checked. If either one is null, the tab keeps
            // its previous contents and the flags are never touched.
            if (holding == null) return;
            if (name == null) return;

            // Buffer.BlockCopy copies the register memory as it is, so on a little-endian machine
            // each register yields its low byte first: the register 0x4241 becomes the bytes 0x41,
            // 0x42. Zero padding bytes decode to '\0' characters, which remain in the text.
            bName = new byte[name.Length * 2];
            Buffer.BlockCopy(name, 0, bName, 0, bName.Length);

            Name = Encoding.Default.GetString(bName);
            tbDigName.Text = Name;

            // Register values are used directly as list positions, so each one must fall within
            // the item count of its combo box.
            cbDigEnable.SelectedIndex = holding[0];
            cbDigContactType.SelectedIndex = holding[2];
            cbDigAlarmType.SelectedIndex = holding[8];
            // Delays are stored in tenths of a unit: a register value of 25 shows as 2.5.
            nudDigAlarmDelay.Value = (decimal)holding[3] / 10;

            //Indices indispuestos
            if (holding[1] == 0xFF) cbDigLedOut.SelectedIndex = INDEX_NO_LED;
            else cbDigLedOut.SelectedIndex = holding[1];
            // 0xFF in a selection register means "no output" and selects the matching INDEX_NO_
            // entry of that list.
            if (holding[4] == 0xFF) cbDigAlRelay.SelectedIndex = INDEX_NO_RELAY;
            else cbDigAlRelay.SelectedIndex = holding[4];
            nudDigShutdownDelay.Value = (decimal)holding[6] / 10;
            // The engine list uses the literal position 4 as its "none" entry, and
            // cbDigEngine_SelectionChangeCommitted maps position 4 back to 0xFF.
            if (holding[5] == 0xFF) cbDigEngine.SelectedIndex = 4;
            else cbDigEngine.SelectedIndex = holding[5];

            localChangesMade = lc;
            AbsoluteChangesMade = al;
        }

        /// <summary>
        /// Polls five status registers at base + 17. Offset 17 is the state, 18 and 19 are the
        /// alarm and shutdown timers in tenths, and 21 is the input level, which shows ON only when
        /// it equals 1. The poll is skipped while the channel list is dropped down.
        /// </summary>
        private void updateDigitalStatus()
        {
            ushort[] stat;
            int address;

            if (comboBoxDigitalNumber.DroppedDown) return;

            address = 1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 17;

            stat = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address), 5);

            if (stat == null) return;

            lblDigInStatus.Text = stat[4] == 1 ? "ON" : "OFF";

            // States 0 to 4 each map to a fixed text and colour. Any other value shows as Normal
            // in dark green, the same as 0.
            switch (stat[0])
            {
                    case 0:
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
                    default:
                        lblDigStatus.Text = "Normal";
                        lblDigStatus.ForeColor = Color.DarkGreen;
                        break;
            }

            // Timer registers hold tenths, so a value of 37 shows as 3.7.
            lblDigtmrAl.Text = ((Decimal)stat[1] / 10).ToString();
            lblDigtmrSD.Text = ((Decimal)stat[2] / 10).ToString();

        }

        /// <summary>
        /// Re-reads the whole tab for the newly chosen channel, so every control then reflects that
        /// channel's registers.
        /// </summary>
        private void comboBoxDigitalNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateDigitalTab();
        }

        /// <summary>
        /// Writes the contact-type list position to base + 2 of the selected channel on every
        /// committed selection.
        /// </summary>
        private void cbDigContactType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 2);
            SafeMBM_WriteSingleRegister(address, (UInt16)cbDigContactType.SelectedIndex);
        }

        /// <summary>
        /// Writes the alarm-type list position to base + 8, the same offset that updateDigitalTab
        /// reads into cbDigAlarmType.
        /// </summary>
        private void cbDigAlarmType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 8);
            SafeMBM_WriteSingleRegister(address, (UInt16)cbDigAlarmType.SelectedIndex);
        }

        /// <summary>
        /// Sends the alarm delay to base + 3 in tenths. The cast drops whatever fraction remains
        /// after multiplying, so 2.55 becomes 25.
        /// </summary>
        private void nudDigAlarmDelay_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 3);
            SafeMBM_WriteSingleRegister(address, (UInt16)(nudDigAlarmDelay.Value * 10));
        }

        /// <summary>
        /// Writes the LED position to base + 1, with the INDEX_NO_LED entry sent as 0xFF.
        /// </summary>
        private void cbDigLedOut_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 1);
            if (cbDigLedOut.SelectedIndex == INDEX_NO_LED) sel = 0xFF;
            else sel = (UInt16)cbDigLedOut.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Writes the relay position to base + 4, with the INDEX_NO_RELAY entry sent as 0xFF.
        /// </summary>
        private void cbDigAlRelay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 4);
            if (cbDigAlRelay.SelectedIndex == INDEX_NO_RELAY) sel = 0xFF;
            else sel = (UInt16)cbDigAlRelay.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Sends the shutdown delay to base + 6 in tenths, truncated in the same way as the alarm
        /// delay.
        /// </summary>
        private void nudDigShutdownDelay_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 6);
            SafeMBM_WriteSingleRegister(address, (UInt16)(nudDigShutdownDelay.Value * 10));
        }

        /// <summary>
        /// Writes the engine position to base + 5, with position 4 sent as 0xFF to mirror the read
        /// in updateDigitalTab.
        /// </summary>
        private void cbDigEngine_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 5);
            if (cbDigEngine.SelectedIndex == 4) sel = 0xFF;
            else sel = (UInt16)cbDigEngine.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Writes the enable list position to offset 0 of the selected channel.
        /// </summary>
        private void cbDigEnable_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;

            localChangesMade = false;

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100));
            SafeMBM_WriteSingleRegister(address, (UInt16)cbDigEnable.SelectedIndex);
        }

        /// <summary>
        /// Packs the name into six registers at base + 75, the same block that updateDigitalTab
        /// decodes.
        /// </summary>
        private void tbDigName_Leave(object sender, EventArgs e)
        {
            byte[] bName;
            UInt16[] name;
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;


            // The name always goes out as 12 bytes. Shorter text is padded with zero bytes, so the
            // controller sees the unused characters as zero; longer text is cut to 12 bytes.
            bName = new byte[12];
            Encoding.Default.GetBytes(tbDigName.Text).Take(bName.Length).ToArray().CopyTo(bName, 0);

            name = new UInt16[6];
            // Each pair of bytes forms one register with the earlier byte in the low half, so "AB"
            // gives 0x4241. This matches the order in which updateDigitalTab unpacks the bytes on
            // a little-endian machine.
            for (int i = 0, j = 0; i < 12; i += 2, j++)
            {
                name[j] = (ushort)((bName[i + 1] << 8) + bName[i]);

            }

            address = (UInt16)(1700 + (comboBoxDigitalNumber.SelectedIndex * 100) + 75);
            SafeMBM_WriteMultipleRegisters(address, name);
        }

        /// <summary>
        /// Loads the selected engine's block at 500 + 100 × index in three reads: 13 registers from
        /// offset 0, 16 registers from offset 15 for the set-point group, and 6 name registers from
        /// offset 75. Engine 1, for example, reads 600 to 612, 615 to 630 and 675 to 680. A null
        /// result from any read leaves the tab unchanged, and the flags are restored at the end as
        /// in updateDigitalTab.
        /// </summary>
        private void updateRPMTab()
        {
            Boolean lc;
            Boolean al;
            int address;
            int address2;
            int address3;
            ushort[] holding;
            ushort[] holding2;
            ushort[] holding3;

            lc = localChangesMade;
            al = AbsoluteChangesMade;

            address = 500 + (comboBoxMotorNumber.SelectedIndex * 100);
            address2 = 500 + (comboBoxMotorNumber.SelectedIndex * 100) + 15;
            address3 = 500 + (comboBoxMotorNumber.SelectedIndex * 100) + 75;

            holding = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address), 13);
            holding2 = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address2), 16);
            holding3 = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address3), 6);

            if (holding == null) return;
            if (holding2 == null) return;
            if (holding3 == null) return;

            //Conversión de nombre de representación "Kjoy" a string
            byte[] nameBytes = new byte[holding3.Length * 2];
            // Decodes the name with the same BlockCopy byte order used for the digital channel
            // names.
            Buffer.BlockCopy(holding3, 0, nameBytes, 0, nameBytes.Length);

            tbMotName.Text = Encoding.Default.GetString(nameBytes);

            // Offset 0 decides whether the other engine controls can be edited, and any nonzero
            // value counts as enabled.
            cbMotHabilitado.Checked = Convert.ToBoolean(holding[0]);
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

            // Offsets 1, 4, 9 and 10 hold plain whole values, while offsets 2 and 5 hold tenths.
            nudMotPulsosPorVuelta.Value = Convert.ToUInt16(holding[9]);
            nudMotRPMEncendido.Value = Convert.ToUInt16(holding[1]);
            nudMotDelayEncendido.Value = (Decimal)holding[2] / 10;
            cbMotApagaSobrevelocidad.Checked = Convert.ToBoolean(holding[3]);
            nudMotRPMSobrevelocidad.Value = Convert.ToUInt16(holding[4]);
            nudMotDelaySobrevelocidad.Value = (Decimal)holding[5] / 10;

            // Offsets 6, 7, 8, 11 and 12 are selections, where 0xFF picks the INDEX_NO_ entry of
            // the matching list.
            if (holding[6] == 0xFF) cbMotLedSobrevelocidad.SelectedIndex = INDEX_NO_LED;
            else cbMotLedSobrevelocidad.SelectedIndex = holding[6];
            if (holding[7] == 0xFF) cbMotRelayAlarma.SelectedIndex = INDEX_NO_RELAY;
            else cbMotRelayAlarma.SelectedIndex = holding[7];
            if (holding[8] == 0xFF) cbMotRelayApagado.SelectedIndex = INDEX_NO_RELAY;
            else cbMotRelayApagado.SelectedIndex = holding[8];

            nudMotTMaxSolenoide.Value = holding[10];
            if (holding[11] == 0xFF) cbMotDigForzarAlarmas.SelectedIndex = INDEX_NO_DIGIN;
            else cbMotDigForzarAlarmas.SelectedIndex = holding[11];
            if (holding[12] == 0xFF) cbMotLedIndForzarAlarmas.SelectedIndex = INDEX_NO_LED;
            else cbMotLedIndForzarAlarmas.SelectedIndex = holding[12];

            // holding2[0] is offset 15, the enable for the set-point group. The set-point controls
            // are enabled and filled only when this value is nonzero.
            cbMotHabilitarSPs.Checked = Convert.ToBoolean(holding2[0]);

            if (cbMotHabilitarSPs.Checked)
            {
                cbMotSP.Enabled = true;
                nudMotSPRPM.Enabled = true;
                nudMotSPDelay.Enabled = true;
                cbMotSPLED.Enabled = true;

                // Each set point has three registers starting at offset 16: RPM, delay in tenths,
                // and LED. Because holding2 starts at offset 15, set point k begins at holding2[1
                // + 3k]; set point 2 reads holding2[7] to [9], which are offsets 22 to 24, the
                // same registers its Leave and selection handlers write.
                int internaladdress = 1 + (3 * cbMotSP.SelectedIndex);

                nudMotSPRPM.Value = holding2[internaladdress];
                nudMotSPDelay.Value = (Decimal)holding2[internaladdress + 1] / 10;

                if (holding2[internaladdress + 2] == 0xFF) cbMotSPLED.SelectedIndex = INDEX_NO_LED;
                else cbMotSPLED.SelectedIndex = holding2[internaladdress + 2];
            }
            else
            {
                // When the group is disabled, the set-point controls keep whatever values they
                // last showed.
                cbMotSP.Enabled = false;
                nudMotSPRPM.Enabled = false;
                nudMotSPDelay.Enabled = false;
                cbMotSPLED.Enabled = false;
            }

            localChangesMade = lc;
            AbsoluteChangesMade = al;
        }

        /// <summary>
        /// Polls 11 registers at base + 50: speed, run state, speed-limit state, three timers in
        /// tenths, and five set-point states. The poll is skipped while the engine list is dropped
        /// down.
        /// </summary>
        private void updateRPMStatus()
        {
            ushort[] stat;
            int address;

            if (comboBoxMotorNumber.DroppedDown) return;

            address = 500 + (comboBoxMotorNumber.SelectedIndex * 100) + 50;

            stat = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address), 11);
            if (stat == null) return;

            lblMotRPMs.Text = stat[0].ToString();

            // Run states 0 to 5 each have a text and a colour. Unknown values show as Apagado in
            // black, the same as 0.
            switch (stat[1])
            {
                case 0:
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
                default:
                    lblMotStatus.Text = "Apagado";
                    lblMotStatus.ForeColor = Color.Black;
                    break;

            }

            // States 0 to 3 each have a text and a colour. Unknown values show as Normal in black,
            // the same as 0.
            switch (stat[2])
            {
                case 0:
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
                default:
                    lblMotOS.Text = "Normal";
                    lblMotOS.ForeColor = Color.Black;
                    break;

            }

            // Each timer register holds tenths, so 125 shows as 12.5.
            lblMotEONTMR.Text = ((Decimal)stat[3] / 10).ToString();
            lblMotEOFFTMR.Text = ((Decimal)stat[4] / 10).ToString();
            lblMotEOSTMR.Text = ((Decimal)stat[5] / 10).ToString();

            // A set-point label shows ON only when its register is exactly 2. A value of 0, 1 or
            // anything else shows OFF.
            lblMotSP0.Text = stat[6] == 2 ? "ON" : "OFF";
            lblMotSP1.Text = stat[7] == 2 ? "ON" : "OFF";
            lblMotSP2.Text = stat[8] == 2 ? "ON" : "OFF";
            lblMotSP3.Text = stat[9] == 2 ? "ON" : "OFF";
            lblMotSP4.Text = stat[10] == 2 ? "ON" : "OFF";
        }

        /// <summary>
        /// Re-reads the whole tab for the newly chosen engine.
        /// </summary>
        private void comboBoxMotorNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateRPMTab();
        }

        /// <summary>
        /// Uses the same 12-byte, six-register name packing as tbDigName_Leave and writes the
        /// result to the engine's base + 75.
        /// </summary>
        private void tbMotName_Leave(object sender, EventArgs e)
        {
            byte[] bName;
            UInt16[] name;
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;


            bName = new byte[12];
            Encoding.Default.GetBytes(tbMotName.Text).Take(bName.Length).ToArray().CopyTo(bName, 0);

            name = new UInt16[6];
            for (int i = 0, j = 0; i < 12; i += 2, j++)
            {
                name[j] = (ushort)((bName[i + 1] << 8) + bName[i]);

            }

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 75);
            SafeMBM_WriteMultipleRegisters(address, name);
        }

        /// <summary>
        /// Re-reads the whole engine tab, so the set-point controls switch to the three registers
        /// of the chosen set point.
        /// </summary>
        private void cbMotSP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateRPMTab();
        }

        /// <summary>
        /// Writes the checkbox to offset 0 as 1 or 0, but only when localChangesMade is set. It
        /// does not change which controls are enabled; updateRPMTab sets that from the register.
        /// </summary>
        private void cbMotHabilitado_Click(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 0);
            SafeMBM_WriteSingleRegister(address, Convert.ToUInt16(cbMotHabilitado.Checked));
        }

        /// <summary>
        /// Writes to offset 9, which updateRPMTab shows in nudMotPulsosPorVuelta, with any fraction
        /// dropped.
        /// </summary>
        private void nudMotPulsosPorVuelta_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 9);
            SafeMBM_WriteSingleRegister(address, (UInt16)nudMotPulsosPorVuelta.Value);
        }

        /// <summary>
        /// Writes to offset 1 as a whole value.
        /// </summary>
        private void nudMotRPMEncendido_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 1);
            SafeMBM_WriteSingleRegister(address, (UInt16)nudMotRPMEncendido.Value);
        }

        /// <summary>
        /// Writes to offset 2 in tenths, so 1.5 is sent as 15.
        /// </summary>
        private void nudMotDelayEncendido_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 2);
            SafeMBM_WriteSingleRegister(address, (UInt16)(nudMotDelayEncendido.Value * 10));
        }

        /// <summary>
        /// Writes the checkbox to offset 3 as 1 or 0, but only when localChangesMade is set.
        /// </summary>
        private void cbMotApagaSobrevelocidad_Click(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 3);
            SafeMBM_WriteSingleRegister(address, Convert.ToUInt16(cbMotApagaSobrevelocidad.Checked));
        }

        /// <summary>
        /// Writes to offset 4 as a whole value.
        /// </summary>
        private void nudMotRPMSobrevelocidad_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 4);
            SafeMBM_WriteSingleRegister(address, (UInt16)nudMotRPMSobrevelocidad.Value);
        }

        /// <summary>
        /// Writes to offset 5 in tenths.
        /// </summary>
        private void nudMotDelaySobrevelocidad_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 5);
            SafeMBM_WriteSingleRegister(address, (UInt16)(nudMotDelaySobrevelocidad.Value * 10));
        }

        /// <summary>
        /// Writes the relay position to offset 7, with the INDEX_NO_RELAY entry sent as 0xFF.
        /// </summary>
        private void cbMotRelayAlarma_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 7);
            if (cbMotRelayAlarma.SelectedIndex == INDEX_NO_RELAY) sel = 0xFF;
            else sel = (UInt16)cbMotRelayAlarma.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Writes the relay position to offset 8, with the INDEX_NO_RELAY entry sent as 0xFF.
        /// </summary>
        private void cbMotRelayApagado_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 8);
            if (cbMotRelayApagado.SelectedIndex == INDEX_NO_RELAY) sel = 0xFF;
            else sel = (UInt16)cbMotRelayApagado.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Writes to offset 10 as a whole value, which updateRPMTab shows without scaling.
        /// </summary>
        private void nudMotTMaxSolenoide_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 10);
            SafeMBM_WriteSingleRegister(address, (UInt16)nudMotTMaxSolenoide.Value);
        }

        /// <summary>
        /// Writes the set-point enable to offset 15, the first register of the set-point group.
        /// </summary>
        private void cbMotHabilitarSPs_Click(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 15);
            SafeMBM_WriteSingleRegister(address, Convert.ToUInt16(cbMotHabilitarSPs.Checked));
        }

        /// <summary>
        /// Writes to offset 16 + 3 × the set-point index; for engine 0, set point 1 goes to
        /// register 519.
        /// </summary>
        private void nudMotSPRPM_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 16 + (3 * cbMotSP.SelectedIndex));
            SafeMBM_WriteSingleRegister(address, (UInt16)(nudMotSPRPM.Value));
        }

        /// <summary>
        /// Writes to offset 17 + 3 × the set-point index in tenths; for engine 0, set point 1 goes
        /// to register 520.
        /// </summary>
        private void nudMotSPDelay_Leave(object sender, EventArgs e)
        {
            UInt16 address;

            if (!localChangesMade) return;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 17 + (3 * cbMotSP.SelectedIndex));
            SafeMBM_WriteSingleRegister(address, (UInt16)(nudMotSPDelay.Value * 10));
        }

        /// <summary>
        /// Writes to offset 18 + 3 × the set-point index, with the INDEX_NO_LED entry sent as 0xFF.
        /// </summary>
        private void cbMotSPLED_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 18 + (3 * cbMotSP.SelectedIndex));
            if (cbMotSPLED.SelectedIndex == INDEX_NO_LED) sel = 0xFF;
            else sel = (UInt16)cbMotSPLED.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Writes the LED position to offset 6, with the INDEX_NO_LED entry sent as 0xFF.
        /// </summary>
        private void cbMotLedSobrevelocidad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt16 address;
            UInt16 sel;

            localChangesMade = false;

            address = (UInt16)(500 + (comboBoxMotorNumber.SelectedIndex * 100) + 6);
            if (cbMotLedSobrevelocidad.SelectedIndex == INDEX_NO_LED) sel = 0xFF;
            else sel = (UInt16)cbMotLedSobrevelocidad.SelectedIndex;

            SafeMBM_WriteSingleRegister(address, sel);
        }

        /// <summary>
        /// Loads the analog channel: 23 registers from base 900 + 100 × index and the name at base
        /// + 75. Channel 1, for example, reads 1000 to 1022 and 1075 to 1080. The offsets are 0
        /// enable, 1 LED, 2 alarm type, 11 sensor type, 16 and 19 delays in tenths, 17 relay, 18
        /// engine, 21 and 22 ADC values, and six floats in the pairs 3–4, 5–6, 7–8, 9–10, 12–13 and
        /// 14–15.
        /// </summary>
        private void updateAnalogTab()
        {
            Boolean lc;
            Boolean al;
            ushort[] holding;
            ushort[] name;
            Byte[] bName;
            int address;
            int addressn;
            String Name;

            lc = localChangesMade;
            al = AbsoluteChangesMade;

            address = 900 + (comboBoxAnalogNumber.SelectedIndex * 100);
            addressn = 900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 75;

            holding = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(address), 23);
            name = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(addressn), 6);

            if (holding == null) return;
            if (name == null) return;

            bName = new byte[name.Length * 2];
            Buffer.BlockCopy(name, 0, bName, 0, bName.Length);

            Name = Encoding.Default.GetString(bName);
            tbAnaName.Text = Name;

            cbAnaEnabled.SelectedIndex = holding[0];
            cbAnaSensorType.SelectedIndex = holding[11];
            cbAnaAlarmType.SelectedIndex = holding[2];
            nudAnaAlarmDelay.Value = (Decimal)holding[16] / 10;

            if (holding[1] == 0xFF) cbAnaLedOut.SelectedIndex = INDEX_NO_LED;
            else cbAnaLedOut.SelectedIndex = holding[1];
            if (holding[17] == 0xFF) cbAnaRelayOut.SelectedIndex = INDEX_NO_RELAY;
            else cbAnaRelayOut.SelectedIndex = holding[17];
            nudAnaShutdownDelay.Value = (Decimal)holding[19] / 10;
            // As on the digital tab, position 4 is the "none" entry of the engine list when the
            // register holds 0xFF.
            if (holding[18] == 0xFF) cbAnaEngineNumber.SelectedIndex = 4;
            else cbAnaEngineNumber.SelectedIndex = holding[18];

            // Each float occupies two registers, low word first and low byte first within each
            // word, which BitConverter.ToSingle reads as an IEEE single on a little-endian
            // machine. For example, 1.0 is 0x3F800000, so the first register holds 0x0000 and the
            // second 0x3F80.
            byte[] intToFloatBytes = new byte[4];

            // Masking with 0xff and shifting right by 8 split a register into its low and high
            // byte. Both results fit in a byte, so Convert.ToByte accepts them.
            intToFloatBytes[0] = Convert.ToByte(holding[14] & 0xff);
            intToFloatBytes[1] = Convert.ToByte(holding[14] >> 8);
            intToFloatBytes[2] = Convert.ToByte(holding[15] & 0xff);
            intToFloatBytes[3] = Convert.ToByte(holding[15] >> 8);
            // Converting from float to decimal keeps about seven significant digits, so a stored
            // 0.1f shows as 0.1.
            nudAnaRangeUp.Value = (decimal)BitConverter.ToSingle(intToFloatBytes, 0);
            intToFloatBytes[0] = Convert.ToByte(holding[12] & 0xff);
            intToFloatBytes[1] = Convert.ToByte(holding[12] >> 8);
            intToFloatBytes[2] = Convert.ToByte(holding[13] & 0xff);
            intToFloatBytes[3] = Convert.ToByte(holding[13] >> 8);
            nudAnaRangeDown.Value = (decimal)BitConverter.ToSingle(intToFloatBytes, 0);
            intToFloatBytes[0] = Convert.ToByte(holding[3] & 0xff);
            intToFloatBytes[1] = Convert.ToByte(holding[3] >> 8);
            intToFloatBytes[2] = Convert.ToByte(holding[4] & 0xff);
            intToFloatBytes[3] = Convert.ToByte(holding[4] >> 8);
            nudAnaLowAlarmLevel.Value = (decimal)BitConverter.ToSingle(intToFloatBytes, 0);
            intToFloatBytes[0] = Convert.ToByte(holding[5] & 0xff);
            intToFloatBytes[1] = Convert.ToByte(holding[5] >> 8);
            intToFloatBytes[2] = Convert.ToByte(holding[6] & 0xff);
            intToFloatBytes[3] = Convert.ToByte(holding[6] >> 8);
            nudAnaHighAlarmLevel.Value = (decimal)BitConverter.ToSingle(intToFloatBytes, 0);
            intToFloatBytes[0] = Convert.ToByte(holding[7] & 0xff);
            intToFloatBytes[1] = Convert.ToByte(holding[7] >> 8);
            intToFloatBytes[2] = Convert.ToByte(holding[8] & 0xff);
            intToFloatBytes[3] = Convert.ToByte(holding[8] >> 8);
            nudAnaLowShutdownLevel.Value = (decimal)BitConverter.ToSingle(intToFloatBytes, 0);
            intToFloatBytes[0] = Convert.ToByte(holding[9] & 0xff);
            intToFloatBytes[1] = Convert.ToByte(holding[9] >> 8);
            intToFloatBytes[2] = Convert.ToByte(holding[10] & 0xff);
            intToFloatBytes[3] = Convert.ToByte(holding[10] >> 8);
            nudAnaHighShutdownLevel.Value = (decimal)BitConverter.ToSingle(intToFloatBytes, 0);

            // The ADC limits are shown as raw register values, with no scaling.
            nudAnaADCDown.Value = holding[21];
            nudAnaADCUp.Value = holding[22];

            // The calibration checkbox is cleared on every reload, whatever the registers hold.
            cbAnaCalibrar.Checked = false;

            localChangesMade = lc;
            AbsoluteChangesMade = al;
        }

        /// <summary>
        /// Waits 100 ms and then reads six status registers at base + 30. Because the method is
        /// async void, its caller continues at the await, and when it is called from the UI thread
        /// the read and the label updates resume on that thread. The check for the dropped-down
        /// list runs before the delay only.
        /// </summary>
        private async void updateAnaStatus()
        {
            ushort[] data;
            Byte[] intToDecimal;
            int BaseAddress;

            if (comboBoxAnalogNumber.DroppedDown) return;

            BaseAddress = 900 + (comboBoxAnalogNumber.SelectedIndex * 100) + 30;

            await Task.Delay(100);

            data = SafeMBM_ReadHoldingRegisters(Convert.ToUInt16(BaseAddress), 6);
            if (data == null) return;

            // Offsets 30 and 31 hold the measured value as a float in the same word and byte order
            // that updateAnalogTab reads. Offset 32 is the raw ADC reading, 33 the state, and 34
            // and 35 the timers.
            lblAnaADCCValue.Text = data[2].ToString();
            intToDecimal = new byte[4];
            intToDecimal[0] = Convert.ToByte(data[0] & 0xff);
            intToDecimal[1] = Convert.ToByte(data[0] >> 8);
            intToDecimal[2] = Convert.ToByte(data[1] & 0xff);
            intToDecimal[3] = Convert.ToByte(data[1] >> 8);
            // The value is rounded to one decimal place for display, so 23.46 shows as 23.5.
            lblAnaCValue.Text = Decimal.Round((decimal)BitConverter.ToSingle(intToDecimal, 0),1).ToString();
            // States 0 to 4 use the same texts and colours as the digital status. Any other value
            // shows as Normal.
            switch (data[3])
            {
                case 0:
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
                default:
                    lblAnaStatus.Text = "Normal";
                    lblAnaStatus.ForeColor = Color.DarkGreen;
                    break;
            }

            // The alarm and shutdown timers are tenths, so 42 shows as 4.2.
            lblAnatmrAl.Text = ((Decimal)data[4] / 10).ToString();
            lblAnatmrSD.Text = ((Decimal)data[5] / 10).ToString();
        }

        /// <summary>
        /// Re-reads the whole analog tab for the newly chosen channel.
        /// </summary>
        private void comboBoxAnalogNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateAnalogTab();
        }
    }
}
