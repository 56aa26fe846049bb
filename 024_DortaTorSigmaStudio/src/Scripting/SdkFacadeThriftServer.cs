/*
 * Starts a Thrift server on the given TCP port that routes SdkScripting calls to an
 * SdkFacadeHandler, serving on a background STA thread. A static field keeps the latest server so
 * each new instance stops the previous one first; startup exceptions only print their stack trace.
 */
using System;
using System.Threading;
using Thrift.Server;
using Thrift.Transport;

namespace DortaTor.SigmaStudio.Scripting
{
    public class SdkFacadeThriftServer
    {
        private static TServer _server = null;

        public SdkFacadeThriftServer(int portAddress)
        {
            try
            {
                StopServer();

                SdkScripting.Processor processor = new SdkScripting.Processor(new SdkFacadeHandler());

                TServerTransport serverTransport = new TServerSocket(portAddress);

                TServer server = new TSimpleServer(processor, serverTransport);


                // Serve blocks, so it runs on its own thread; being background, it won't keep the
                // process alive.
                Thread t = new Thread(() => server.Serve())
                {
                    IsBackground = true
                };


                // Apartment state can only be set before Start.
                t.SetApartmentState(ApartmentState.STA);


                t.Start();
                _server = server;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }

        private void StopServer()
        {
            if (_server == null)
                return;

            _server.Stop();
           
        }
    }
}
