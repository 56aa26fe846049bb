// Stand-in for a DSP board on TCP/IP (see TcpBoard.cs): `mono TcpBoard.exe [port]` listens on
// 127.0.0.1 (default port 8086, the TCP/IP plug-in's default) and prints every write it stores.
using System;
using System.Threading;

namespace DortaTor.Stubs.TcpBoard
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var board = new TcpBoard(args.Length > 0 ? int.Parse(args[0]) : 8086);
            board.Written += (chip, address, data) =>
                Console.WriteLine("write chip {0} address 0x{1:X4}: {2}", chip, address, BitConverter.ToString(data));
            Console.WriteLine("board listening on 127.0.0.1:" + board.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
