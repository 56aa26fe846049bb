// Stand-in for the legacy synchronous Apache Thrift C# library (namespace Thrift.Transport): a
// buffered TCP socket transport (TSocket) and a listening server socket (TServerSocket(port), on loopback only).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Thrift.Transport
{
    public class TTransportException : TException
    {
        public TTransportException(string message) : base(message) { }
    }

    public abstract class TTransport : IDisposable
    {
        public abstract bool IsOpen { get; }
        public abstract void Open();
        public abstract void Close();
        public abstract int Read(byte[] buf, int off, int len);
        public abstract void Write(byte[] buf, int off, int len);
        public virtual void Flush() { }

        public int ReadAll(byte[] buf, int off, int len)
        {
            int got = 0;
            while (got < len)
            {
                int ret = Read(buf, off + got, len - got);
                if (ret <= 0)
                    throw new TTransportException("Cannot read, Remote side has closed");
                got += ret;
            }
            return got;
        }

        public void Dispose() => Close();
    }

    public class TSocket : TTransport
    {
        private readonly string host;
        private readonly int port;
        private TcpClient client;
        private Stream stream;

        public TSocket(string host, int port)
        {
            this.host = host;
            this.port = port;
        }

        public TSocket(TcpClient client)
        {
            this.client = client;
            stream = new BufferedStream(client.GetStream());
        }

        public int Timeout { get; set; }

        public override bool IsOpen => client != null && client.Connected;

        public override void Open()
        {
            client = new TcpClient { ReceiveTimeout = Timeout, SendTimeout = Timeout };
            client.Connect(host, port);
            stream = new BufferedStream(client.GetStream());
        }

        public override void Close()
        {
            stream?.Dispose();
            client?.Close();
            stream = null;
            client = null;
        }

        public override int Read(byte[] buf, int off, int len) => stream.Read(buf, off, len);
        public override void Write(byte[] buf, int off, int len) => stream.Write(buf, off, len);
        public override void Flush() => stream.Flush();
    }

    public abstract class TServerTransport
    {
        public abstract void Listen();
        public abstract void Close();
        public abstract TTransport Accept();
    }

    public class TServerSocket : TServerTransport
    {
        private readonly TcpListener server;

        public TServerSocket(int port)
        {
            // This stub binds to loopback only; the library's TServerSocket(port) accepts on every
            // interface.
            server = new TcpListener(IPAddress.Loopback, port);
        }

        public override void Listen() => server.Start();
        public override void Close() => server.Stop();

        public override TTransport Accept()
        {
            try
            {
                return new TSocket(server.AcceptTcpClient());
            }
            catch (SocketException ex)
            {
                throw new TTransportException(ex.Message);
            }
        }
    }
}
