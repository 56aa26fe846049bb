/*
 * Drives a target device over one TCP connection by packing each TargetPackage into a binary frame
 * and sending it asynchronously. One of the Build* methods appends a frame byte by byte to
 * sendBuffer, and SendCommand then copies, sends and clears it; for read frames SendCommand also
 * posts a receive and starts a 30 ms timer. Read requests wait in pendingReads until
 * OnReceiveCompleted matches a reply to them by its 16-bit address, or until TimerElapsed expires
 * them. Both paths report through AsyncReadCallback, whose built-in handler OnAsyncRead raises
 * AsyncReadWriteEvent, and errors go out through OutputMessagesEvent. SendCommand reads
 * clientSocket directly, so DoCommunicationInit or Reconnect has to run before any send.
 */
using System;
using System.Timers;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using Networking;

namespace DortaTor.Plugins.Communication.TCPIP
{
    /// <summary>
    /// Each instance owns its own socket, frame buffer, pending-read queue and timer; TCPIPDriver
    /// returns the shared instance, but the public constructor lets other code create separate
    /// ones.
    /// </summary>
    public sealed class TCPIPHWDriver : IAsyncRead, IAsyncReadWriteSource, IOutputMessageEventSource, IDisposable
    {

        #region Private Fields

        /// <summary>
        /// Set by InitChannel and stamped onto packages by ApplyProtocol and ApplyProtocolToFirst.
        /// </summary>
        private EPartProtocol partProtocol;
        private int deviceAddress;
        private int portAddress;
        private int portNumber;
        /// <summary>
        /// Written as the chip address byte of every frame built here; only its low 8 bits go on
        /// the wire.
        /// </summary>
        private int targetChipAddress;
        private bool hasUpdatedFirmware;
        private Socket clientSocket;
        private int port;
        /// <summary>
        /// Holds the boxed bytes of the frame being assembled; the Build* methods append to it and
        /// SendCommand empties it on every path after the empty check.
        /// </summary>
        private ArrayList sendBuffer;
        /// <summary>
        /// Scratch values set by each Build* call and read back byte by byte through the static
        /// sections.
        /// </summary>
        private BitVector32 lengthVector;
        private BitVector32 addressVector;
        /// <summary>
        /// Each entry is a two-element ArrayList: the waiting TargetPackage at index 0 and the
        /// number of timer ticks it has waited at index 1.
        /// </summary>
        private ArrayList pendingReads;
        /// <summary>
        /// Ticks every 30 ms while any read is pending; SendCommand starts it and RemovePendingRead
        /// stops it once the queue is empty.
        /// </summary>
        private System.Timers.Timer timeoutTimer;
        private static readonly TCPIPHWDriver instance;
        private uint bufferSize;
        private IPAddress ipAddress;
        /// <summary>
        /// Sent as the source id byte in every write frame.
        /// </summary>
        private int driverPlacement;

        /// <summary>
        /// Backing field of 'AsyncReadWriteEvent'.
        /// </summary>
        private EventHandler<ReadWriteEventArgs> readWriteEventHandler;

        /// <summary>
        /// Backing field of 'OutputMessagesEvent'.
        /// </summary>
        private EventHandler<MessageEventArgs> outputMessagesEventHandler;
        /// <summary>
        /// LowByteSection, HighByteSection and ThirdByteSection select bits 0–7, 8–15 and 16–23 of
        /// a BitVector32.
        /// </summary>
        private static readonly BitVector32.Section LowByteSection;
        private static readonly BitVector32.Section HighByteSection;
        private static readonly BitVector32.Section ThirdByteSection;
        /// <summary>
        /// Byte0Section to Byte3Section select bits 0–7, 8–15, 16–23 and 24–31, so emitting Byte3
        /// down to Byte0 writes a 32-bit value most significant byte first; for example 18 gives 00
        /// 00 00 12 in hex.
        /// </summary>
        private static readonly BitVector32.Section Byte0Section;
        private static readonly BitVector32.Section Byte1Section;
        private static readonly BitVector32.Section Byte2Section;
        private static readonly BitVector32.Section Byte3Section;
        private bool disposed;

        #endregion

        #region class constructor

        /// <summary>
        /// Each chained section starts 8 bits above the section it follows. The shared instance is
        /// created before Byte0Section to Byte3Section are set, and the instance constructor builds
        /// no frame, so it never reads them.
        /// </summary>
        static TCPIPHWDriver()
        {
            LowByteSection = BitVector32.CreateSection(255);
            HighByteSection = BitVector32.CreateSection(255, LowByteSection);
            ThirdByteSection = BitVector32.CreateSection(255, HighByteSection);
            instance = new TCPIPHWDriver();
            Byte0Section = BitVector32.CreateSection(255);
            Byte1Section = BitVector32.CreateSection(255, LowByteSection);
            Byte2Section = BitVector32.CreateSection(255, HighByteSection);
            Byte3Section = BitVector32.CreateSection(255, ThirdByteSection);
        }

        #endregion

        #region Properties

        public int Port
        {
            get
            {
                return port;
            }

            set
            {
                port = value;
            }
        }

        public int DriverPlacement
        {
            get
            {
                return driverPlacement;
            }

            set
            {
                driverPlacement = value;
            }
        }

        public uint BufferSize
        {
            get
            {
                return bufferSize;
            }

            set
            {
                bufferSize = value;
            }
        }

        public IPAddress TCPIPAddress
        {
            get
            {
                return ipAddress;
            }

            set
            {
                ipAddress = value;
            }
        }

        /// <summary>
        /// Returns the instance created by the static constructor, so callers using this property
        /// share one socket and one pending-read queue.
        /// </summary>
        public static TCPIPHWDriver TCPIPDriver
        {
            get
            {
                return instance;
            }
        }

        #endregion

        #region class constructor
        /// <summary>
        /// Leaves the timer stopped and clientSocket null; nothing connects until
        /// DoCommunicationInit or Reconnect is called.
        /// </summary>
        public TCPIPHWDriver()
        {
            port = 8086;
            sendBuffer = new ArrayList();
            pendingReads = new ArrayList();
            timeoutTimer = new System.Timers.Timer();
            bufferSize = 1500;
            // Add our event-handler to the event.
            timeoutTimer.Elapsed += new ElapsedEventHandler(TimerElapsed);
            // With a 30 ms interval and the 100-tick limit in TimerElapsed, an unanswered read is
            // given up after about 100 × 30 = 3000 ms.
            timeoutTimer.Interval = 30;
            port = 8086;
            // Registering OnAsyncRead here means every answered read, and every expired read, is
            // routed into AsyncReadWriteEvent.
            RegisterAsyncReadCallback(new AsyncReadEventHandler(OnAsyncRead));
        }
        #endregion


        #region Interface Implementation

        #region IAsyncRead Member

        /// <summary>
        /// Handlers are added to the private AsyncReadCallback after the constructor's OnAsyncRead,
        /// so OnAsyncRead always runs first.
        /// </summary>
        public void RegisterAsyncReadCallback(AsyncReadEventHandler handler)
        {
            AsyncReadCallback += handler;
        }
        private event AsyncReadEventHandler AsyncReadCallback;

        #endregion
        #region IAsyncReadWriteSource Member

        public event EventHandler<ReadWriteEventArgs> AsyncReadWriteEvent
        {
            add
            {
                // Use a thread safe manner to set this event handler.
                EventHandler<ReadWriteEventArgs> eventHandler = null;
                EventHandler<ReadWriteEventArgs> value2;
                do
                {
                    eventHandler = readWriteEventHandler;
                    // If another thread replaced the field between the read and the exchange,
                    // CompareExchange returns a different delegate and the loop retries with the
                    // fresh value.
                    value2 = (EventHandler<ReadWriteEventArgs>)Delegate.Combine(eventHandler, value);
                } while (Interlocked.CompareExchange(ref readWriteEventHandler, value2, eventHandler) != eventHandler);
            }
            remove
            {
                // Use a thread safe manner to un-set this event handler.
                EventHandler<ReadWriteEventArgs> eventHandler = null;
                EventHandler<ReadWriteEventArgs> value2;
                do
                {
                    eventHandler = readWriteEventHandler;
                    value2 = (EventHandler<ReadWriteEventArgs>)Delegate.Remove(eventHandler, value);
                } while (Interlocked.CompareExchange(ref readWriteEventHandler, value2, eventHandler) != eventHandler);
            }
        }

        /// <summary>
        /// Replaces every subscriber at once with an empty handler, so later raises invoke nothing;
        /// this assignment does not use the compare-exchange loop the accessors use.
        /// </summary>
        public void ResetSubscriptions()
        {
            readWriteEventHandler = delegate
            {
            };
        }

        #endregion
        #region IOutputMessageEventSource Member

        public event EventHandler<MessageEventArgs> OutputMessagesEvent
        {
            add
            {
                // Use a thread safe manner to set this event handler. 
                EventHandler<MessageEventArgs> eventHandler = null;
                EventHandler<MessageEventArgs> value2;
                do
                {
                    eventHandler = outputMessagesEventHandler;
                    value2 = (EventHandler<MessageEventArgs>)Delegate.Combine(eventHandler, value);
                } while (Interlocked.CompareExchange(ref outputMessagesEventHandler, value2, eventHandler) != eventHandler);
            }
            remove
            {
                // Use a thread safe manner to un-set this event handler. 
                EventHandler<MessageEventArgs> eventHandler = null;
                EventHandler<MessageEventArgs> value2;
                do
                {
                    eventHandler = outputMessagesEventHandler;
                    value2 = (EventHandler<MessageEventArgs>)Delegate.Remove(eventHandler, value);
                } while (Interlocked.CompareExchange(ref outputMessagesEventHandler, value2, eventHandler) != eventHandler);
            }
        }

        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Only stores the channel settings. Of these, targetChipAddress goes into every frame and
        /// partProtocol is stamped onto written packages.
        /// </summary>
        public void InitChannel(int portAddr, int portNum, int chipAddress, EPartProtocol protocol, bool updatedFirmware)
        {
            portAddress = portAddr;
            portNumber = portNum;
            partProtocol = protocol;
            hasUpdatedFirmware = updatedFirmware;
            targetChipAddress = chipAddress;

            deviceAddress = chipAddress;
        }

        /// <summary>
        /// Does nothing and returns true when a socket object already exists, even if that socket
        /// is no longer connected.
        /// </summary>
        public bool DoCommunicationInit()
        {
            if (clientSocket == null)
            {

                // Connect blocks until the connection is made or throws; a SocketException from
                // the host lookup or the connect ends in the catch below.
                try
                {
                    // check on valid IP Address 
                    if (Dns.GetHostEntry(TCPIPAddress).AddressList.Length == 0)
                    {
                        // A lookup that returns no addresses is only reported; the method still
                        // goes on to create the socket and connect.
                        MessageEventArgs mea = new MessageEventArgs(string.Empty);
                        mea.Messages.Add(new Message("Invalid host name", EMessageType.Error));
                        outputMessagesEventHandler?.Invoke(this, mea);

                    }
                    // Create the socket it will be used to exchange the data with the target (use a stream socket and the TCP/IP protocol)
                    clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
                    // store a socket structure, this is a TCPIP socket consisting of an IP address and a port number
                    var socket = new IPEndPoint(TCPIPAddress, port);
                    // wait untill done
                    clientSocket.Connect(socket);
                    // check for connection
                    RegisterASAPConnection();
                }
                catch (SocketException ex)
                {
                    // A socket that failed to connect is dropped, so the next call connects again.
                    clientSocket = null;
                    MessageEventArgs mea = new MessageEventArgs(string.Empty);
                    mea.Messages.Add(new Message("Problems connecting to remote host" + ex.Message, EMessageType.Error));
                    outputMessagesEventHandler?.Invoke(this, mea);
                    // Callers treat false as "no connection"; the error text has already gone out
                    // through OutputMessagesEvent.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike DoCommunicationInit, this always builds a new socket and does not send the
        /// registration frame. After a failed connect, clientSocket holds the new, unconnected
        /// socket, so SendCommand returns false until a connect succeeds.
        /// </summary>
        internal void Reconnect()
        {
            try
            {
                if (clientSocket != null && clientSocket.Connected)
                {
                    clientSocket.Close();
                }

                // Create the socket it will be used to exchange the data with the target (use a stream socket and the TCP/IP protocol)
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
                // store a socket structure, this is a TCPIP socket consisting of an IP address and a port number
                var socket = new IPEndPoint(TCPIPAddress, port);
                // wait untill done
                clientSocket.Connect(socket);
            }
            catch (Exception ex)
            {
                MessageEventArgs mea = new MessageEventArgs(string.Empty);
                mea.Messages.Add(new Message("Problems connecting to remote host" + ex.Message, EMessageType.Error));
                outputMessagesEventHandler?.Invoke(this, mea);
            }
        }

        /// <summary>
        /// The socket reference is kept after Close, so a later DoCommunicationInit finds it
        /// non-null and returns true without connecting; Reconnect replaces it.
        /// </summary>
        public void CloseCommunication()
        {
            if (clientSocket != null)
            {
                clientSocket.Close();
            }
        }

        /// <summary>
        /// Sends a fixed 11-byte frame on the connected socket. clientSocket must already be set,
        /// because only a SocketException is caught.
        /// </summary>
        public void RegisterASAPConnection()
        {
            try
            {
                if (clientSocket.Connected)
                {
                    byte[] myWriteBuffer = { 27, 0, 64, 6, 0, 1, 1, 1, 0, 0, 1 };
                    clientSocket.Send(myWriteBuffer);
                }
                else
                {
                    MessageEventArgs mea = new MessageEventArgs(string.Empty);
                    mea.Messages.Add(new Message("Socket not connected", EMessageType.Error));
                    outputMessagesEventHandler?.Invoke(this, mea);
                }

            }
            catch (SocketException ex)
            {
                MessageEventArgs mea = new MessageEventArgs(string.Empty);
                mea.Messages.Add(new Message(ex.Message, EMessageType.Error));
                outputMessagesEventHandler?.Invoke(this, mea);
            }
        }

        /// <summary>
        /// Sends one package as a write frame and returns whether SendCommand accepted it.
        /// </summary>
        public bool Write(TargetPackage pack)
        {
            ApplyProtocol(pack);
            var readWrite = false;

            // Only these four modes are written. Any other mode returns false and leaves the
            // package's Status and TimeStamp unchanged.
            if (pack.Mode == EPackageMode.MemWrite || pack.Mode == EPackageMode.Safeload ||
                pack.Mode == EPackageMode.HWWrite || pack.Mode == EPackageMode.RegWrite)
            {
                BuildWriteCommand(pack);
                readWrite = SendCommand();
                if (readWrite)
                {
                    pack.Status = EPackageState.Sent;
                }
                else
                {
                    pack.Status = EPackageState.Error;
                }
                // The timestamp records when the send was attempted, whether it succeeded or
                // failed.
                pack.TimeStamp = DateTime.Now;
            }
            return readWrite;
        }

        /// <summary>
        /// Every package is attempted even after one fails; the result is true only if all of them
        /// succeeded, and true for an empty array.
        /// </summary>
        public bool Write(TargetPackage[] packs)
        {
            var readWrite = true;
            foreach (var pack in packs)
            {
                if (!Write(pack))
                {
                    readWrite = false;
                }
            }
            return readWrite;
        }

        /// <summary>
        /// Sends a read request to the target device and queues the package until the answer arrives.
        /// </summary>
        public TargetPackage Read(TargetPackage pack)
        {
            // The reply is not returned here. It arrives later through AsyncReadWriteEvent once
            // OnReceiveCompleted matches it by address.
            pack.TimeStamp = DateTime.Now;
            BuildReadCommand(pack);

            // The package is queued with a tick count of 0 before the request goes out, so a
            // prompt reply finds it, and stays queued even when the send fails. The timer then
            // expires it later if no reply comes.
            ArrayList al = new ArrayList();
            al.Add(pack);
            al.Add(0);

            pendingReads.Add(al);

            var readWrite = SendCommand();

            if (readWrite)
            {
                pack.Status = EPackageState.Sent;
            }
            else
            {
                pack.Status = EPackageState.Error;
            }
            if (!readWrite)
            {
                return null;
            }

            // The returned copy carries the request's own Values, not device data, and marks the
            // read as sent.
            return new TargetPackage
            {
                Name = pack.Name,
                Address = pack.Address,
                RegisterByteLength = pack.RegisterByteLength,
                TimeStamp = DateTime.Now,
                Mode = EPackageMode.ReadRequest,
                Status = EPackageState.Sent,
                PacketSender = pack.PacketSender,
                DataFormat = pack.DataFormat,
                Values = pack.Values.ToArray()
            };

        }

        /// <summary>
        /// Sends one read frame per package and stops at the first failed send, returning null;
        /// frames sent before the failure have already gone out.
        /// </summary>
        public TargetPackage Read(TargetPackage[] packs)
        {
            var numBytes = 0;

            var tempList = new List<byte[]>();
            foreach (var targetPackage in packs)
            {
                var length = targetPackage.Values.Count;
                numBytes += length;
                BuildReadCommand(targetPackage);
                // This overload does not add the packages to pendingReads.
                if (!SendCommand())
                {
                    return null;
                }
                targetPackage.Status = EPackageState.Sent;
                tempList.Add(targetPackage.Values.ToArray());
            }

            // Concatenates the Values of all packages in array order into one buffer of numBytes
            // bytes.
            var idx = 0;
            var values = new byte[numBytes];
            foreach (var val in tempList)
            {
                for (var i = 0; i < val.Length; i++)
                {
                    values[idx++] = val[i];
                    if (idx > numBytes) return null;
                }
            }

            if (idx != numBytes) return null;

            // The returned package carries only the first package's Name; the results are the
            // Values written back into the input packages.
            var returnPack = new TargetPackage { Name = packs[0].Name };

            var oldCount = 0;
            for (int i = 0; i < packs.Length; i++)
            {
                // Only packages in MemWrite mode get their Values overwritten from the concatenated
                // buffer, in array order.
                if (packs[i].Mode == EPackageMode.MemWrite)
                {
                    // For example, with two MemWrite packages of 2 and 3 bytes, the first gets
                    // values[0..2) and the second values[2..5).
                    packs[i].Values = CopyRange(values, oldCount, oldCount + packs[i].Values.Count);
                    oldCount += packs[i].Values.Count;

                }
            }
            return returnPack;
        }

        /// <summary>
        /// Only the first package gets the driver's protocol. Each package is sent at once as its
        /// own frame rather than being batched.
        /// </summary>
        public TargetPackage ReadWrite(TargetPackage[] packs)
        {
            ApplyProtocolToFirst(packs);
            var numBytes = 0;

            // Every listed item is a separte communication because they can be different in type
            foreach (var package in packs)
            {
                // Packages in MemWrite mode are sent as raw read requests and queued for a reply. All
                // other packages are sent as raw writes.
                if (package.Mode == EPackageMode.MemWrite)
                {
                    // The address is cast to ushort, so only its low 16 bits are sent, matching
                    // the 2-byte address field in the frame.
                    BuildRawReadCommand((ushort)package.Address, package.Values.Count);
                    numBytes += package.Values.Count;
                    if (!SendCommand())
                    {
                        return null;
                    }
                    ArrayList al = new ArrayList();
                    al.Add(package);
                    al.Add(0);
                    pendingReads.Add(al);
                }
                else
                {
                    BuildRawWriteCommand((ushort)package.Address, package.Values.ToArray(), package.Values.Count);
                    if (!SendCommand())
                    {
                        return null;
                    }
                }
            }


            // Statuses are set only after every frame went out; an early null return leaves all
            // Status values unchanged, while reads queued before the failure stay in pendingReads.
            foreach (var package in packs)
            {
                package.Status = EPackageState.Sent;
            }
            // Callers get an empty package; any read data arrives later through
            // AsyncReadWriteEvent.
            return new TargetPackage();
        }

        /// <summary>
        /// Only appends a raw write frame to sendBuffer without calling SendCommand, so the frame
        /// goes out ahead of whatever frame the next SendCommand call sends.
        /// </summary>
        public void Halt(bool OnOff)
        {
            if (OnOff == true)
            {
                BuildRawWriteCommand(0x1052, new byte[2] { 0x11, 0xc0 }, 2);
            }
            else
            {
                BuildRawWriteCommand(0x1052, new byte[2] { 0x02, 0x00 }, 2);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs on a timer thread every 30 ms while reads are pending. It first ages every entry,
        /// then expires those that have waited 100 ticks.
        /// </summary>
        public void TimerElapsed(Object sender, ElapsedEventArgs args)
        {
            foreach (ArrayList tmpArr in pendingReads)
            {
                if (tmpArr != null)
                {
                    // Entries are boxed ints, so the count is unboxed, incremented and stored
                    // back.
                    tmpArr[1] = (int)tmpArr[1] + 1;
                }
                else return;
            }

            for (int i = 0; i < pendingReads.Count; i++)
            {
                // An entry expires exactly on reaching 100 ticks, which is about 3 seconds at the
                // 30 ms interval.
                if ((int)(pendingReads[i] as ArrayList)[1] == 100)
                {
                    TargetPackage packObj = (TargetPackage)(pendingReads[i] as ArrayList)[0];
                    RemovePendingRead(i);
                    // Stepping back keeps the loop from skipping the entry that slid into slot i
                    // after the removal.
                    i--;
                    AsyncReadEventHandler temp = AsyncReadCallback;
                    // The null second argument marks a timeout, as opposed to a reply.
                    temp?.Invoke(this, new AsyncReadEventArgs(packObj, null));
                }
            }

        }

        /// <summary>
        /// Forwards a completed read to AsyncReadWriteEvent only when the args carry a
        /// ReturnPackage; the (null, null) args raised after a socket error are dropped here.
        /// </summary>
        private void OnAsyncRead(object t, AsyncReadEventArgs u)
        {
            TargetPackage targetPackage = u.ReturnPackage;
            if (targetPackage != null)
            {
                ReadWriteEventArgs readWriteEventArgs = new ReadWriteEventArgs(targetPackage.PacketSender, new System.Collections.ObjectModel.Collection<TargetPackage> { targetPackage });
                RaiseAsyncReadWriteEvent(readWriteEventArgs);
            }
        }

        private void RaiseAsyncReadWriteEvent(ReadWriteEventArgs args)
        {
            readWriteEventHandler?.Invoke(this, args);
        }

        /// <summary>
        /// A null package is ignored rather than throwing.
        /// </summary>
        private void ApplyProtocol(TargetPackage t)
        {
            if (t == null)
            {
                return;
            }
            t.Protocol = partProtocol;
        }

        /// <summary>
        /// A null or empty array is ignored; later packages keep their existing Protocol.
        /// </summary>
        private void ApplyProtocolToFirst(TargetPackage[] t)
        {
            if (t == null)
            {
                return;
            }
            if (t.Length == 0)
            {
                return;
            }

            t[0].Protocol = partProtocol;

        }

        /// <summary>
        /// Prepends zero bytes so that Command.Count + AddressByteLength + padding is a multiple of
        /// DataAlignment. Example: Command.Count 1, AddressByteLength 2, DataAlignment 4 gives 3 %
        /// 4 = 3, so p1 = 1, and 4 values become a 5-byte array starting with 0.
        /// </summary>
        private static byte[] GetPaddedData(TargetPackage t)
        {
            var command = t.Command.Count;
            var p1 = 0;
            // A DataAlignment of 0 or 1 means no padding and skips the modulo.
            if (t.DataAlignment > 1 && (command + t.AddressByteLength) % t.DataAlignment != 0)
            {
                p1 = t.DataAlignment - (command + t.AddressByteLength) % t.DataAlignment;
            }
            // Dynamic padding adds additional 0x00 to adjust the data alignment. 
            var ags = new byte[p1 + t.Values.Count];
            // A new byte array is zero-filled, so the first p1 bytes stay 0 and the values start
            // at index p1.
            t.Values.CopyTo(ags, p1);
            return ags;
        }

        /// <summary>
        /// Frame layout: command 9, padding flag, source id, 4-byte control value, chip address,
        /// 4-byte data length, 2-byte address, then the padded data. All multi-byte fields are
        /// big-endian.
        /// </summary>
        private void BuildWriteCommand(TargetPackage t)
        {
            var argsLength = GetPaddedData(t);

            var length = argsLength.Length;
            lengthVector = new BitVector32(length);
            addressVector = new BitVector32((int)t.Address);

            var sourceid = (byte)DriverPlacement;
            // The header is 14 bytes, so the control value equals the whole frame length; for
            // example 4 data bytes give 18.
            var controlbyte = new BitVector32(14 + length);

            // COMMAND BYTE
            sendBuffer.Add((byte)9);

            // DYNAMIC PADDING (1 MAY BE ADDED)
            if (t.Mode == EPackageMode.Safeload)
            {
                // Only Safeload packages set this flag to 1.
                sendBuffer.Add((byte)1);
            }
            else
            {
                sendBuffer.Add((byte)0);
            }

            //CONTROL BYTE   
            sendBuffer.Add(sourceid);   

            sendBuffer.Add((byte)controlbyte[Byte3Section]);
            sendBuffer.Add((byte)controlbyte[Byte2Section]);
            sendBuffer.Add((byte)controlbyte[Byte1Section]);
            sendBuffer.Add((byte)controlbyte[Byte0Section]);


            //CHIP ADDRESS   
            sendBuffer.Add((byte)targetChipAddress);


            // ADDRESS BYTE LENGTH
            sendBuffer.Add((byte)lengthVector[Byte3Section]);
            sendBuffer.Add((byte)lengthVector[Byte2Section]);
            sendBuffer.Add((byte)lengthVector[Byte1Section]);
            sendBuffer.Add((byte)lengthVector[Byte0Section]);

            //ADDRESS
            sendBuffer.Add((byte)addressVector[HighByteSection]);
            // Only the low 16 bits of Address are sent, high byte first.
            sendBuffer.Add((byte)addressVector[LowByteSection]);

            //DATA
            for (var j = 0; j < length; j++)
            {
                sendBuffer.Add(argsLength[j]);
            }
        }

        /// <summary>
        /// Frame layout: command 10, 4-byte control value 14 (the frame length), chip address,
        /// 4-byte requested length, 2-byte address and two trailing zero bytes. The frame is 14
        /// bytes in all.
        /// </summary>
        private void BuildReadCommand(TargetPackage t)
        {
            var r = t.Values.Count;

            lengthVector = new BitVector32(r);
            addressVector = new BitVector32((int)t.Address);
            var controlbyte = new BitVector32(14);

            //COMMAND BYTE
            sendBuffer.Add((byte)10);

            //CONTROL BYTE        
            sendBuffer.Add((byte)controlbyte[Byte3Section]);
            sendBuffer.Add((byte)controlbyte[Byte2Section]);
            sendBuffer.Add((byte)controlbyte[Byte1Section]);
            sendBuffer.Add((byte)controlbyte[Byte0Section]);

            //CHIP ADDRESS        
            sendBuffer.Add((byte)targetChipAddress);

            //ADDRESS BYTE LENGTH    
            sendBuffer.Add((byte)lengthVector[Byte3Section]);
            sendBuffer.Add((byte)lengthVector[Byte2Section]);
            sendBuffer.Add((byte)lengthVector[Byte1Section]);
            sendBuffer.Add((byte)lengthVector[Byte0Section]);

            //ADDRESS
            sendBuffer.Add((byte)addressVector[HighByteSection]);
            sendBuffer.Add((byte)addressVector[LowByteSection]);

            // The two zero bytes fill the frame out to the 14 bytes declared in the control field.
            sendBuffer.Add((byte)0);
            sendBuffer.Add((byte)0);
        }

        /// <summary>
        /// Returns the bytes from index u up to, but not including, index v; for example
        /// CopyRange(buf, 2, 5) returns buf[2], buf[3] and buf[4].
        /// </summary>
        private static byte[] CopyRange(byte[] t, int u, int v)
        {
            var w = new byte[v - u];
            for (int x = 0; x < w.Length; x++)
            {
                w[x] = t[u + x];
            }
            return w;
        }

        /// <summary>
        /// Same frame layout as BuildWriteCommand, but with an explicit address, data and length
        /// and no padding. Argument w sets the padding flag, which is otherwise 0.
        /// </summary>
        private void BuildRawWriteCommand(ushort t, byte[] u, int v, bool w = false)
        {
            lengthVector = new BitVector32(v);
            addressVector = new BitVector32(t);

            var sourceid = (byte)DriverPlacement;
            var controlbyte = new BitVector32(14 + v);

            //COMMAND BYTE
            sendBuffer.Add((byte)9);

            //DYNAMIC PADDING (1 MAY BE ADDED)
            if (w)
            {
                sendBuffer.Add((byte)1);
            }
            else
            {
                sendBuffer.Add((byte)0);
            }

            //CONTROL BYTE        
            sendBuffer.Add(sourceid);
            sendBuffer.Add((byte)controlbyte[Byte3Section]);
            sendBuffer.Add((byte)controlbyte[Byte2Section]);
            sendBuffer.Add((byte)controlbyte[Byte1Section]);
            sendBuffer.Add((byte)controlbyte[Byte0Section]);

            //CHIP ADDRESS        
            sendBuffer.Add((byte)targetChipAddress);

            //ADDRESS BYTE LENGTH    
            sendBuffer.Add((byte)lengthVector[Byte3Section]);
            sendBuffer.Add((byte)lengthVector[Byte2Section]);
            sendBuffer.Add((byte)lengthVector[Byte1Section]);
            sendBuffer.Add((byte)lengthVector[Byte0Section]);

            //ADDRESS
            sendBuffer.Add((byte)addressVector[HighByteSection]);
            sendBuffer.Add((byte)addressVector[LowByteSection]);

            //DATA
            for (var j = 0; j < v; j++)
            {
                sendBuffer.Add(u[j]);
            }
        }

        /// <summary>
        /// Same 14-byte frame as BuildReadCommand, but with an explicit address and length instead
        /// of a package.
        /// </summary>
        private void BuildRawReadCommand(ushort t, int u)
        {
            lengthVector = new BitVector32(u);
            addressVector = new BitVector32(t);
            var controlbyte = new BitVector32(14);

            sendBuffer.Add((byte)10);

            //CONTROL BYTE
            sendBuffer.Add((byte)controlbyte[Byte3Section]);
            sendBuffer.Add((byte)controlbyte[Byte2Section]);
            sendBuffer.Add((byte)controlbyte[Byte1Section]);
            sendBuffer.Add((byte)controlbyte[Byte0Section]);

            //CHIP ADDRESS
            sendBuffer.Add((byte)targetChipAddress);

            //ADDRESS BYTE LENGTH
            sendBuffer.Add((byte)lengthVector[Byte3Section]);
            sendBuffer.Add((byte)lengthVector[Byte2Section]);
            sendBuffer.Add((byte)lengthVector[Byte1Section]);
            sendBuffer.Add((byte)lengthVector[Byte0Section]);

            //ADDRESS
            sendBuffer.Add((byte)addressVector[HighByteSection]);
            sendBuffer.Add((byte)addressVector[LowByteSection]);

            sendBuffer.Add((byte)0);
            sendBuffer.Add((byte)0);
        }

        /// <summary>
        /// Returns true once the send has been started, not once it has completed; send errors that
        /// show up later are swallowed in OnSendCompleted.
        /// </summary>
        private bool SendCommand()
        {
            if (sendBuffer.Count == 0)
            {
                return false;
            }

            var command = new byte[sendBuffer.Count];
            for (var i = 0; i < sendBuffer.Count; i++)
            {
                command[i] = (byte)sendBuffer[i];
            }

            //SEND DATA:============================================
            if (clientSocket.Connected)
            {
                try
                {
                    SocketReadState sso = new SocketReadState();
                    sso.SetSocket(clientSocket);
                    SocketReadState aSS = sso;

                    // The send runs asynchronously, with a fresh state object per call so that
                    // concurrent sends do not share state.
                    clientSocket.BeginSend(command, 0, command.Length, SocketFlags.None, OnSendCompleted, aSS);
                }
                catch
                {
                    sendBuffer.Clear();
                    return false;
                }
            }
            else
            {
                sendBuffer.Clear();
                return false;
            }


            //READ====================================================
            var SingleRead = (byte)0x0A;
            // Only read frames, identified by their first byte, post a receive and start the
            // timeout timer.
            if ((byte)sendBuffer[0] == SingleRead)
            {
                try
                {
                    // Reassembles the big-endian requested length from bytes 6 to 9; for a 4-byte
                    // read these are 00 00 00 04, so size is 4.
                    int size = command[9] | (command[8] << 8) | (command[7] << 16) | (command[6] << 24);

                    SocketReadState SAS = new SocketReadState();
                    SAS.SetSocket(clientSocket);
                    // The receive asks for the requested data plus the 14-byte reply header, so 18
                    // bytes for the 4-byte example.
                    SocketReadState sso = SAS;
                    //receive data
                    clientSocket.BeginReceive(sso.GetBuffer(), 0, size + 14, SocketFlags.None, OnReceiveCompleted, sso);

                    //Start a timer. 
                    //If timeout then give up reading and return results with flag of unknown errors.


                    timeoutTimer.Start();

                }
                catch
                {
                    sendBuffer.Clear();
                    return false;
                }

            }

            // Clearing here keeps the next Build* call from appending to an old frame.
            sendBuffer.Clear();
            return true;

        }

        /// <summary>
        /// Static callback that finishes the send; any exception is dropped because the caller has
        /// already returned.
        /// </summary>
        private static void OnSendCompleted(IAsyncResult ar)
        {
            try
            {
                ((SocketReadState)ar.AsyncState).GetSocket().EndSend(ar);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Parses one reply. Bytes 10 and 11 hold its address, bytes 6 to 9 the data length and
        /// byte 12 a status, and the data starts at byte 14.
        /// </summary>
        private void OnReceiveCompleted(IAsyncResult ar)
        {
            try
            {
                TargetPackage responsePackage = null;
                SocketReadState sso = (SocketReadState)ar.AsyncState;
                int size = sso.GetSocket().EndReceive(ar);
                byte[] local_buf = sso.GetBuffer();

                // A reply shorter than the 14-byte header is dropped silently; the matching
                // package stays queued until TimerElapsed expires it.
                if (size < 14 || size > local_buf.Length)
                {
                    return;
                }

                ushort usAddress;
                // Either branch makes the 16-bit value local_buf[10] × 256 + local_buf[11]; for
                // example bytes 12 34 in hex give 0x1234.
                if (BitConverter.IsLittleEndian)
                {
                    usAddress = BitConverter.ToUInt16(new byte[] { local_buf[11], local_buf[10] }, 0);
                }
                else
                {
                    usAddress = BitConverter.ToUInt16(new byte[] { local_buf[10], local_buf[11] }, 0);
                }

                // GET DATA STRUCTURE BASED ON ADDRESS:
                TargetPackage pack = null;

                // A queued package whose Address equals the reply address is taken off the queue
                // and answered by this reply.
                for (int j = 0; j < pendingReads.Count; j++)
                {
                    try
                    {
                        ArrayList al = pendingReads[j] as ArrayList;

                        if (al != null && al.Count > 0)
                        {
                            TargetPackage pac = al[0] as TargetPackage;
                            if (pac != null && pac.Address == usAddress)
                            {
                                pack = pac;
                                RemovePendingRead(j);
                            }
                        }
                    }
                    catch
                    {

                    }
                }

                if (pack != null)
                {
                    byte[] data = new byte[size - 14];
                    // Only replies whose first byte is 0x0b are parsed; any other reply is still
                    // reported below, with a null response package.
                    if (local_buf[0] == 0x0b)
                    {
                        for (int i = 0; i < data.Length; i++)
                        {
                            data[i] = local_buf[i + 14];
                        }

                        // The declared length must fit inside the bytes actually received after
                        // the header, or the reply is rejected.
                        int length = local_buf[6] << 24 | local_buf[7] << 16 | local_buf[8] << 8 | local_buf[9];
                        if (length < 0 || length > size - 14)
                        {
                            MessageEventArgs _Args = new MessageEventArgs(string.Empty);
                            _Args.Messages.Add(new Message("Invalid data length", EMessageType.Error));
                            outputMessagesEventHandler?.Invoke(this, _Args);
                        }
                        else if (local_buf[12] == 0x00)
                        {
                            // Byte 12 equal to 0 is taken as success; only then is a response
                            // package built from the first length data bytes.
                            byte[] buffer = new byte[length];
                            for (int i = 0; i <= length - 1; i++)
                            {
                                buffer[i] = local_buf[14 + i];
                            }

                            responsePackage = new TargetPackage
                            {
                                Name = pack.Name,
                                Values = buffer.ToArray(),
                                Status = EPackageState.Sent,
                                DataFormat = pack.DataFormat,
                                PackSenderType = pack.PackSenderType,
                                PacketSender = pack.PacketSender,
                                Mode = EPackageMode.ReadRequest,
                                Address = pack.Address,
                                TimeStamp = DateTime.Now,
                                PayloadType = pack.PayloadType,
                                RegisterByteLength = pack.RegisterByteLength,
                                AddressByteLength = pack.AddressByteLength,
                                SkipCaptureWindowUpdate = pack.SkipCaptureWindowUpdate
                            };
                            // Copies the request's Properties onto the response so subscribers see
                            // the same metadata they attached to the request.
                            pack.Properties.ToList().ForEach(t => responsePackage.Properties.Add(t));
                        }
                        else
                        {
                            MessageEventArgs _Args = new MessageEventArgs(string.Empty);
                            _Args.Messages.Add(new Message("Page not valid", EMessageType.Error));
                            outputMessagesEventHandler?.Invoke(this, _Args);
                        }
                    }

                    // The callback fires for every matched package, with a null response when the
                    // reply was invalid.
                    AsyncReadEventHandler temp = AsyncReadCallback;
                    temp?.Invoke(this, new AsyncReadEventArgs(pack, responsePackage));
                }
            }
            catch (SocketException)
            {
                // A socket failure during EndReceive is reported as (null, null), which
                // OnAsyncRead does not forward.
                AsyncReadEventHandler temp = AsyncReadCallback;
                temp?.Invoke(this, new AsyncReadEventArgs(null, null));
            }

        }

        /// <summary>
        /// Out-of-range indexes are swallowed. Once the queue is empty the timer stops, and the
        /// next read frame restarts it in SendCommand.
        /// </summary>
        private void RemovePendingRead(int index)
        {
            try
            {
                pendingReads.RemoveAt(index);
            }
            catch
            { }

            if (pendingReads.Count == 0)
            {
                timeoutTimer.Stop();
            }
        }

        /// <summary>
        /// Only sets the disposed flag; the socket is closed only through CloseCommunication.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
            }
        }

        #endregion

        /// <summary>
        /// Suppressing finalization has no effect on cleanup here, since the class declares no
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
