// Stand-in for a Modbus board, to run the program against: see Board.cs. Options:
//   --address N   its slave address (default 1)
//   --port N      serve Modbus TCP on 127.0.0.1 at this port
//   --serial PATH serve Modbus RTU on this serial device
//   --baud N      the serial device's baud rate (default 4800)
//   --load FILE   starting values, one "table address value" a line
using System;
using System.Threading;

namespace BoardStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Board board = new Board();
            int port = 0, baud = 4800;
            string serial = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--address": board.SlaveAddress = byte.Parse(args[i + 1]); break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--serial": serial = args[i + 1]; break;
                    case "--baud": baud = int.Parse(args[i + 1]); break;
                    case "--load": board.Load(args[i + 1]); break;
                    default: Console.Error.WriteLine("Unknown option: " + args[i]); return 2;
                }
            }
            if (port == 0 && serial == null)
            {
                Console.Error.WriteLine("usage: BoardStandIn.exe [--address N] [--load FILE] (--port N | --serial PATH [--baud N])");
                return 2;
            }
            if (port != 0)
            {
                board.ServeTcp(port);
                Console.WriteLine("Modbus TCP on 127.0.0.1:{0}, slave address {1}", port, board.SlaveAddress);
            }
            if (serial != null)
            {
                Console.WriteLine("Modbus RTU on {0} at {1} baud, slave address {2}", serial, baud, board.SlaveAddress);
                board.ServeRtu(serial, baud);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
