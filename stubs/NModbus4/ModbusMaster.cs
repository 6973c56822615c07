// Stand-in for the NModbus4 library (namespace Modbus.Device), which the package registry here
// does not serve: only what FrmMain calls. A Modbus master that sends the requests with function
// codes 1, 2, 3, 4, 5, 6 and 16 and checks the answers; the transports are in ModbusSerialMaster
// (RTU) and ModbusIpMaster (TCP).
using System;
using System.IO;

namespace Modbus.Device
{
    /// <summary>
    /// Modbus master: builds each request PDU, hands it to the transport and reads the answer.
    /// </summary>
    public abstract class ModbusMaster : IDisposable
    {
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadRegisters(slaveAddress, 3, startAddress, numberOfPoints);
        }

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadRegisters(slaveAddress, 4, startAddress, numberOfPoints);
        }

        public bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadBits(slaveAddress, 1, startAddress, numberOfPoints);
        }

        public bool[] ReadInputs(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadBits(slaveAddress, 2, startAddress, numberOfPoints);
        }

        public void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value)
        {
            Request(slaveAddress, Pdu(5, coilAddress, value ? (ushort)0xFF00 : (ushort)0), 5);
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            Request(slaveAddress, Pdu(6, registerAddress, value), 5);
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] pdu = new byte[6 + data.Length * 2];
            Array.Copy(Pdu(16, startAddress, (ushort)data.Length), pdu, 5);
            pdu[5] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                pdu[6 + i * 2] = (byte)(data[i] >> 8);
                pdu[7 + i * 2] = (byte)data[i];
            }
            Request(slaveAddress, pdu, 5);
        }

        public abstract void Dispose();

        /// <summary>
        /// Sends the PDU to the slave and returns the answer's PDU. The transport reads the answer
        /// by its function code: a read's byte count, a write's fixed length, or an exception.
        /// </summary>
        protected abstract byte[] Exchange(byte slaveAddress, byte[] pdu);

        /// <summary>
        /// Bytes that follow the function code in an answer, given the bytes read after it so far
        /// (the first one, at least): a read carries its byte count, a write echoes 4 bytes and an
        /// exception carries its code.
        /// </summary>
        protected static int AnswerLength(byte function, byte first)
        {
            if ((function & 0x80) != 0) return 1;
            return function <= 4 ? 1 + first : 4;
        }

        private ushort[] ReadRegisters(byte slaveAddress, byte function, ushort startAddress, ushort numberOfPoints)
        {
            byte[] answer = Request(slaveAddress, Pdu(function, startAddress, numberOfPoints), 2 + numberOfPoints * 2);
            ushort[] values = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                values[i] = (ushort)(answer[2 + i * 2] << 8 | answer[3 + i * 2]);
            return values;
        }

        private bool[] ReadBits(byte slaveAddress, byte function, ushort startAddress, ushort numberOfPoints)
        {
            byte[] answer = Request(slaveAddress, Pdu(function, startAddress, numberOfPoints), 2 + (numberOfPoints + 7) / 8);
            bool[] values = new bool[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                values[i] = (answer[2 + i / 8] >> (i % 8) & 1) == 1;
            return values;
        }

        private static byte[] Pdu(byte function, ushort address, ushort value)
        {
            return new byte[] { function, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value };
        }

        private byte[] Request(byte slaveAddress, byte[] pdu, int expectedLength)
        {
            byte[] answer = Exchange(slaveAddress, pdu);
            if (answer[0] == (pdu[0] | 0x80))
                throw new SlaveException(pdu[0], answer[1]);
            if (answer[0] != pdu[0] || answer.Length != expectedLength)
                throw new IOException("Unexpected Modbus response.");
            return answer;
        }
    }

    /// <summary>
    /// A Modbus exception response from the slave.
    /// </summary>
    public class SlaveException : Exception
    {
        public SlaveException(byte function, byte exceptionCode)
            : base("Modbus exception " + exceptionCode + " to function " + function + ".")
        {
            ExceptionCode = exceptionCode;
        }

        public byte ExceptionCode { get; private set; }
    }
}
