// Stand-in for a Modbus board: no board is here. It has no board logic: it stores 65536 each of
// holding registers, input registers, coils and discrete inputs, serves function codes 1, 2, 3, 4,
// 5, 6 and 16 from them over Modbus TCP or Modbus RTU, answers only its own slave address and
// prints a line for each request it serves. A command coil (save to EEPROM, defaults, ...) is only
// stored.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Modbus.Device;

namespace BoardStandIn
{
    public class Board
    {
        public readonly ushort[] Holding = new ushort[65536];
        public readonly ushort[] Input = new ushort[65536];
        public readonly bool[] Coils = new bool[65536];
        public readonly bool[] Discrete = new bool[65536];
        public byte SlaveAddress = 1;
        public TextWriter Log = Console.Out;

        /// <summary>
        /// Loads starting values, one "table address value" a line (table: holding, input, coil
        /// or discrete; numbers decimal or 0x hex); blank lines and lines from # on are skipped.
        /// </summary>
        public void Load(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) continue;
                if (parts.Length != 3) throw new FormatException("Expected 'table address value': " + line);
                int address = Number(parts[1]);
                int value = Number(parts[2]);
                switch (parts[0].ToLowerInvariant())
                {
                    case "holding": Holding[address] = (ushort)value; break;
                    case "input": Input[address] = (ushort)value; break;
                    case "coil": Coils[address] = value != 0; break;
                    case "discrete": Discrete[address] = value != 0; break;
                    default: throw new FormatException("Unknown table: " + parts[0]);
                }
            }
        }

        private static int Number(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        /// <summary>
        /// Serves one request PDU (function code first) and returns the answer PDU.
        /// </summary>
        public byte[] Handle(byte[] pdu)
        {
            lock (this)
            {
                byte function = pdu[0];
                if (function < 1 || (function > 6 && function != 16) || pdu.Length < 5)
                    return Exception(function, 1);
                int address = pdu[1] << 8 | pdu[2];
                int value = pdu[3] << 8 | pdu[4];
                switch (function)
                {
                    case 1:
                    case 2:
                        if (value < 1 || value > 2000) return Exception(function, 3);
                        if (address + value > 65536) return Exception(function, 2);
                        bool[] bits = function == 1 ? Coils : Discrete;
                        Log.WriteLine("FC{0} read {1} {2} count {3}", function, function == 1 ? "coils" : "discrete", address, value);
                        byte[] bitAnswer = new byte[2 + (value + 7) / 8];
                        bitAnswer[0] = function;
                        bitAnswer[1] = (byte)((value + 7) / 8);
                        for (int i = 0; i < value; i++)
                            if (bits[address + i]) bitAnswer[2 + i / 8] |= (byte)(1 << (i % 8));
                        return bitAnswer;
                    case 3:
                    case 4:
                        if (value < 1 || value > 125) return Exception(function, 3);
                        if (address + value > 65536) return Exception(function, 2);
                        ushort[] registers = function == 3 ? Holding : Input;
                        Log.WriteLine("FC{0} read {1} {2} count {3}", function, function == 3 ? "holding" : "input", address, value);
                        byte[] answer = new byte[2 + value * 2];
                        answer[0] = function;
                        answer[1] = (byte)(value * 2);
                        for (int i = 0; i < value; i++)
                        {
                            answer[2 + i * 2] = (byte)(registers[address + i] >> 8);
                            answer[3 + i * 2] = (byte)registers[address + i];
                        }
                        return answer;
                    case 5:
                        if (value != 0 && value != 0xFF00) return Exception(function, 3);
                        Coils[address] = value == 0xFF00;
                        Log.WriteLine("FC5 write coil {0} = {1}", address, Coils[address]);
                        return pdu.Take(5).ToArray();
                    case 6:
                        Holding[address] = (ushort)value;
                        Log.WriteLine("FC6 write holding {0} = {1}", address, value);
                        return pdu.Take(5).ToArray();
                    default:
                        if (value < 1 || value > 123 || pdu.Length < 6 + value * 2 || pdu[5] != value * 2) return Exception(function, 3);
                        if (address + value > 65536) return Exception(function, 2);
                        for (int i = 0; i < value; i++)
                            Holding[address + i] = (ushort)(pdu[6 + i * 2] << 8 | pdu[7 + i * 2]);
                        Log.WriteLine("FC16 write holding {0} = {1}", address, string.Join(" ", Holding.Skip(address).Take(value)));
                        return pdu.Take(5).ToArray();
                }
            }
        }

        private byte[] Exception(byte function, byte code)
        {
            Log.WriteLine("FC{0} exception {1}", function, code);
            return new byte[] { (byte)(function | 0x80), code };
        }

        /// <summary>
        /// Accepts Modbus TCP clients on 127.0.0.1 at the port, each served on a thread of its own.
        /// Returns the listener, whose Stop ends the serving.
        /// </summary>
        public TcpListener ServeTcp(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => ServeTcpClient(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private void ServeTcpClient(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    while (true)
                    {
                        byte[] header = ReadBytes(stream, 7);
                        byte[] pdu = ReadBytes(stream, (header[4] << 8 | header[5]) - 1);
                        if (header[6] != SlaveAddress) continue;
                        byte[] answer = Handle(pdu);
                        byte[] frame = new byte[7 + answer.Length];
                        Array.Copy(header, frame, 7);
                        frame[4] = (byte)((answer.Length + 1) >> 8);
                        frame[5] = (byte)(answer.Length + 1);
                        answer.CopyTo(frame, 7);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        /// <summary>
        /// Serves Modbus RTU on the serial device until the process ends.
        /// </summary>
        public void ServeRtu(string device, int baudRate)
        {
            SerialPort port = new SerialPort(device, baudRate);
            port.Open();
            Stream stream = port.BaseStream;
            while (true)
            {
                byte[] head = ReadBytes(stream, 2);
                byte function = head[1];
                byte[] rest;
                // Frames are cut by the length the function code implies, not by the silence of
                // 3.5 character times that ends a frame in standard Modbus RTU.
                if (function >= 1 && function <= 6)
                    rest = ReadBytes(stream, 6);
                else if (function == 16)
                {
                    byte[] fixedPart = ReadBytes(stream, 5);
                    rest = fixedPart.Concat(ReadBytes(stream, fixedPart[4] + 2)).ToArray();
                }
                else
                {
                    // No length is known for this function: what follows within a short gap is
                    // the rest of the frame.
                    Thread.Sleep(50);
                    port.DiscardInBuffer();
                    rest = null;
                }
                // Address 0 is not served here, unlike a standard Modbus RTU slave, which carries
                // out a write broadcast to address 0 without answering.
                if (head[0] != SlaveAddress) continue;
                byte[] answer;
                if (rest == null)
                    answer = Exception(function, 1);
                else
                {
                    byte[] frame = head.Concat(rest).ToArray();
                    ushort crc = ModbusSerialMaster.Crc16(frame, frame.Length - 2);
                    if (frame[frame.Length - 2] != (byte)crc || frame[frame.Length - 1] != (byte)(crc >> 8))
                    {
                        Log.WriteLine("RTU frame with a bad CRC passed over");
                        port.DiscardInBuffer();
                        continue;
                    }
                    answer = Handle(frame.Skip(1).Take(frame.Length - 3).ToArray());
                }
                byte[] reply = new byte[answer.Length + 3];
                reply[0] = SlaveAddress;
                answer.CopyTo(reply, 1);
                ushort replyCrc = ModbusSerialMaster.Crc16(reply, reply.Length - 2);
                reply[reply.Length - 2] = (byte)replyCrc;
                reply[reply.Length - 1] = (byte)(replyCrc >> 8);
                stream.Write(reply, 0, reply.Length);
            }
        }

        private static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) throw new IOException("Connection closed.");
                read += n;
            }
            return buffer;
        }
    }
}
