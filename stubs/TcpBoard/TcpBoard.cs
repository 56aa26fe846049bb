// Stand-in for a DSP board on TCP/IP, as the 038 TCP/IP plug-in (TCPIPHWDriver) talks to it.
// It listens on 127.0.0.1 only, ignores the 11-byte 0x1B hello, stores the data of every 0x09 write
// frame by chip and register address, and answers each 0x0A read request at once with a 0x0B reply
// built from the stored bytes (zeros where nothing was written).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DortaTor.Stubs.TcpBoard
{
    public sealed class TcpBoard : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Dictionary<int, byte[]> memory = new Dictionary<int, byte[]>();

        /// <summary>Starts listening on 127.0.0.1:port (0 picks a free port).</summary>
        public TcpBoard(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Raised after a write frame is stored: chip, address, data.</summary>
        public event Action<int, int, byte[]> Written;

        /// <summary>The bytes last written to this chip and register address, or null.</summary>
        public byte[] Memory(int chip, int address)
        {
            lock (memory)
            {
                return memory.TryGetValue(chip << 16 | address, out byte[] data) ? data : null;
            }
        }

        public void Dispose() => listener.Stop();

        private void Accept()
        {
            try
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                // listener stopped
            }
        }

        private void Serve(Socket client)
        {
            using (var stream = new NetworkStream(client, true))
            {
                try
                {
                    while (true)
                    {
                        byte[] head = Take(stream, 1);
                        if (head[0] == 0x1B)
                        {
                            Take(stream, 10); // hello
                        }
                        else if (head[0] == 0x09)
                        {
                            // [1] block flag, [2] source id, [3..6] frame length, [7] chip,
                            // [8..11] data length, [12..13] address, [14..] data
                            byte[] h = Take(stream, 13);
                            int chip = h[6], length = BigEndian(h, 7, 4), address = BigEndian(h, 11, 2);
                            byte[] data = Take(stream, length);
                            lock (memory)
                            {
                                memory[chip << 16 | address] = data;
                            }

                            Written?.Invoke(chip, address, data);
                        }
                        else if (head[0] == 0x0A)
                        {
                            // [1..4] frame length, [5] chip, [6..9] byte count, [10..11] address
                            byte[] h = Take(stream, 13);
                            int chip = h[4], count = BigEndian(h, 5, 4), address = BigEndian(h, 9, 2);
                            byte[] reply = new byte[14 + count];
                            reply[0] = 0x0B;
                            Array.Copy(h, 0, reply, 1, 11); // mirror length, chip, count and address
                            reply[1] = (byte)(reply.Length >> 24); reply[2] = (byte)(reply.Length >> 16);
                            reply[3] = (byte)(reply.Length >> 8); reply[4] = (byte)reply.Length;
                            byte[] stored = Memory(chip, address) ?? new byte[0];
                            Array.Copy(stored, 0, reply, 14, Math.Min(count, stored.Length));
                            stream.Write(reply, 0, reply.Length);
                        }
                        else
                        {
                            return; // not a frame this board knows
                        }
                    }
                }
                catch (IOException)
                {
                    // client closed
                }
            }
        }

        private static int BigEndian(byte[] b, int at, int n)
        {
            int value = 0;
            for (int i = 0; i < n; i++)
            {
                value = value << 8 | b[at + i];
            }

            return value;
        }

        private static byte[] Take(Stream stream, int n)
        {
            var b = new byte[n];
            for (int got = 0, r; got < n; got += r)
            {
                if ((r = stream.Read(b, got, n - got)) == 0)
                {
                    throw new IOException("closed");
                }
            }

            return b;
        }
    }
}
