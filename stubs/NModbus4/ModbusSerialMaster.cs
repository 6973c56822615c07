// Stand-in for NModbus4's ModbusSerialMaster: Modbus RTU over a SerialPort, with CRC-16 framing.
// The port's ReadTimeout bounds the wait for each answer; a late or missing answer throws.
using System;
using System.IO;
using System.IO.Ports;

namespace Modbus.Device
{
    public class ModbusSerialMaster : ModbusMaster
    {
        private readonly SerialPort port;

        private ModbusSerialMaster(SerialPort port)
        {
            this.port = port;
        }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(serialPort);
        }

        public override void Dispose()
        {
            port.Dispose();
        }

        /// <summary>
        /// Sends once and throws on a time-out or a bad answer, where NModbus4 retries a failed
        /// request, three times by default.
        /// </summary>
        protected override byte[] Exchange(byte slaveAddress, byte[] pdu)
        {
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = slaveAddress;
            pdu.CopyTo(frame, 1);
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            port.DiscardInBuffer();
            port.Write(frame, 0, frame.Length);

            byte[] head = ReadBytes(3);
            int length = AnswerLength(head[1], head[2]);
            byte[] answer = new byte[3 + length + 1];
            head.CopyTo(answer, 0);
            ReadBytes(length + 1).CopyTo(answer, 3);
            crc = Crc16(answer, answer.Length - 2);
            if (answer[0] != slaveAddress || answer[answer.Length - 2] != (byte)crc || answer[answer.Length - 1] != (byte)(crc >> 8))
                throw new IOException("Bad Modbus RTU answer (address or CRC).");
            byte[] answerPdu = new byte[answer.Length - 3];
            Array.Copy(answer, 1, answerPdu, 0, answerPdu.Length);
            return answerPdu;
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
                read += port.Read(buffer, read, count - read);
            return buffer;
        }

        /// <summary>
        /// Modbus CRC-16 (polynomial 0xA001, start 0xFFFF) of the first count bytes.
        /// </summary>
        public static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
