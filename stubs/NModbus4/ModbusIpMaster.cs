// Stand-in for NModbus4's ModbusIpMaster: Modbus TCP over a TcpClient, with the MBAP header.
// The client's ReceiveTimeout bounds the wait for each answer; a missing answer throws.
using System;
using System.IO;
using System.Net.Sockets;

namespace Modbus.Device
{
    public class ModbusIpMaster : ModbusMaster
    {
        private readonly TcpClient client;
        private ushort transactionId;

        private ModbusIpMaster(TcpClient client)
        {
            this.client = client;
        }

        public static ModbusIpMaster CreateIp(TcpClient tcpClient)
        {
            return new ModbusIpMaster(tcpClient);
        }

        public override void Dispose()
        {
            client.Close();
        }

        /// <summary>
        /// A time-out or closed connection throws on the first try, while NModbus4's masters retry
        /// a failed request, three times by default, before throwing.
        /// </summary>
        protected override byte[] Exchange(byte slaveAddress, byte[] pdu)
        {
            transactionId++;
            byte[] frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(transactionId >> 8);
            frame[1] = (byte)transactionId;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = slaveAddress;
            pdu.CopyTo(frame, 7);
            NetworkStream stream = client.GetStream();
            stream.Write(frame, 0, frame.Length);

            // An answer to an earlier request that timed out is read and passed over.
            while (true)
            {
                byte[] header = ReadBytes(stream, 7);
                byte[] answer = ReadBytes(stream, (header[4] << 8 | header[5]) - 1);
                if ((header[0] << 8 | header[1]) == transactionId && header[6] == slaveAddress)
                    return answer;
            }
        }

        private byte[] ReadBytes(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int timeout = client.ReceiveTimeout > 0 ? client.ReceiveTimeout * 1000 : -1;
                if (!client.Client.Poll(timeout, SelectMode.SelectRead))
                    throw new TimeoutException("No Modbus TCP answer in time.");
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) throw new IOException("Modbus TCP connection closed.");
                read += n;
            }
            return buffer;
        }
    }
}
