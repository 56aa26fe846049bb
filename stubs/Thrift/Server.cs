// Stand-in for the legacy synchronous Apache Thrift C# library (namespace Thrift.Server): a server
// that serves one client connection at a time over the binary protocol until Stop is called.
using System;
using Thrift.Protocol;
using Thrift.Transport;

namespace Thrift.Server
{
    public abstract class TServer
    {
        protected TProcessor processor;
        protected TServerTransport serverTransport;
        protected TProtocolFactory protocolFactory = new TBinaryProtocol.Factory();

        protected TServer(TProcessor processor, TServerTransport serverTransport)
        {
            this.processor = processor;
            this.serverTransport = serverTransport;
        }

        public abstract void Serve();
        public abstract void Stop();
    }

    public class TSimpleServer : TServer
    {
        private volatile bool stop;

        public TSimpleServer(TProcessor processor, TServerTransport serverTransport) : base(processor, serverTransport) { }

        public override void Serve()
        {
            serverTransport.Listen();
            while (!stop)
            {
                TTransport client;
                try
                {
                    client = serverTransport.Accept();
                }
                catch (TTransportException)
                {
                    if (stop)
                        break;
                    continue;
                }
                using (client)
                {
                    TProtocol prot = protocolFactory.GetProtocol(client);
                    try
                    {
                        while (!stop && processor.Process(prot, prot)) { }
                    }
                    catch (Exception)
                    {
                        // the client closed the connection or sent a broken message
                    }
                }
            }
        }

        public override void Stop()
        {
            stop = true;
            serverTransport.Close();
        }
    }
}
