/*
 * Drives one USB adapter, picked by vendor and product id through the CyUSB library, by sending
 * vendor requests on its control endpoint to read and write registers on an I2C or SPI target and
 * to switch reset, board power and an LED. A single instance is built when the type is first used;
 * its constructor registers a plug-and-play callback and looks up the device, and OnPnPEvent
 * repeats that lookup on arrival or removal and then raises PnPCallbackEvent. ReadData and
 * WriteData split long transfers into chunks by calling themselves, and after each transfer they
 * poll a status request until the firmware reports success. Every request sets all fields of the
 * one shared control endpoint just before transferring, so requests must run one at a time.
 */
using System;
using System.Collections.Generic;
using CyUSB;
using System.Threading;

namespace DortaTor.Plugins.Communication.USBi
{
    public sealed class UsbiAdapter : IDisposable
    {
        /// <summary>
        /// Values 0 to 4 mirror the status byte returned by the firmware; Exception is produced
        /// only locally, when the status read fails or the byte is above 4.
        /// </summary>
        public enum TransferStatus
        {
            None = 0,
            Success = 1,
            Writing,
            Failed,
            Error,
            Exception
        }

        /// <summary>
        /// The value is placed in the low byte of the Index field of read and write requests.
        /// </summary>
        public enum CommsFormat : ushort
        {
            I2C = 0,
            SPI = 1,
            SPI1p5 = 2
        }

        /// <summary>
        /// Receives _isConnected as it stands after each plug-and-play notification.
        /// </summary>
        public delegate void PnPCallback(bool bDeviceConnected);

        // User-Defined USBi firmware request codes/values
        private readonly byte _requestWrite = 178;
        private readonly byte _requestReadAddress = 179;
        private readonly byte _requestRead = 180;
        /// <summary>
        /// The two status codes are polled by GetWriteStatus and GetReadStatus after every data
        /// transfer.
        /// </summary>
        private readonly byte _requestWriteStatus = 181;
        private readonly byte _requestReadStatus = 182;
        private readonly byte _requestResetDevice = 183;
        private readonly byte _requestPowerBoard = 184;
        private readonly byte _requestEnableLed = 185;
        private readonly byte _requestResetToggle = 186;

        /// <summary>
        /// FindDevice uses this pair to pick the device out of the CyUSB device list.
        /// </summary>
        private readonly int _vendorId = 0x456;                // USBi Device (dev20001) Vid/Pid     
        private readonly int _productId = 0x7031;              // USBi Device (dev20001) Vid/Pid     

        /// <summary>
        /// Chunk limit for I2C; _maxDataBytes starts here and ReadData adds a 1 ms pause only while
        /// I2C still uses exactly this limit.
        /// </summary>
        private readonly int _i2cMaxDataBytes = 64;
        private int _maxDataBytes;
        /// <summary>
        /// Milliseconds slept between I2C write chunks; stays 0 until SetSplitPackDelay is called.
        /// </summary>
        private int _splitPackDelay;

        private USBDeviceList _deviceList;
        /// <summary>
        /// Held in a field so the delegate stays referenced while the device list uses it.
        /// </summary>
        private readonly App_PnP_Callback _pnpCallback;
        private CyUSBDevice _device;
        private CyControlEndPoint _controlEndPoint;

        private bool _isConnected;

        private static readonly UsbiAdapter _instance = new UsbiAdapter();

        public static UsbiAdapter Instance => _instance;

        private UsbiAdapter()
        {
            _maxDataBytes = _i2cMaxDataBytes;
            _pnpCallback = new App_PnP_Callback(OnPnPEvent);
            _deviceList = new USBDeviceList(CyConst.DEVICES_CYUSB, _pnpCallback);
            FindDevice();
        }

        public event PnPCallback PnPCallbackEvent;

        public bool IsDeivceConnected => _isConnected;

        /// <summary>
        /// Sends the register address with one vendor request, then reads len bytes into buf with a
        /// second; fails when not connected, when buf is shorter than len, or when any transfer or
        /// status poll fails.
        /// </summary>
        public bool ReadData(ref byte[] buf, int len, ref byte[] byteAddress, int regByteLen, CommsFormat format, int chipAddress, int clatch, IList<byte> command)
        {
            if (!_isConnected || _controlEndPoint == null)
                return false;

            if (buf.Length < len)
                return false;

            int totalInPackBytes;

            // I2C transfers are limited by _maxDataBytes, other formats by 4096 bytes.
            if (format == (ushort)CommsFormat.I2C)
                totalInPackBytes = _maxDataBytes;
            else
                totalInPackBytes = 0x1000;

            // Do a Wait before so that Write becomes Synchronous function and subsequent reads/writes doesn't happen except
            // by the end of write.
            // Do a Wait after so that the read actually gets the data and doesn't read old data.

            if (len > totalInPackBytes)
            {
                // The register size is needed to keep chunks aligned and to advance the address,
                // so a length above the limit without it is rejected.
                if (regByteLen <= 0)
                    return false;

                // Example: limit 64, regByteLen 3 gives 63-byte chunks; len 150 then takes 3
                // chunks of 63, 63 and 24 bytes, the address advancing by 21 after each full
                // chunk.
                totalInPackBytes = totalInPackBytes / regByteLen * regByteLen;                            // Maintain multiple of registersize.
                // The first two bytes of byteAddress are taken as a big-endian start address, and
                // the array is rewritten in place, so the caller sees the last chunk's address
                // afterwards.
                var tmp = (ushort)((byteAddress[0] << 8) | byteAddress[1]);            // conver byte array to int.
                int packets = (int)Math.Ceiling((float)len / totalInPackBytes);
                var tmpData = new byte[totalInPackBytes];
                var sentBytes = 0;
                for (int p = 0; p < packets; p++)
                {
                    byteAddress[0] = (byte)(tmp >> 8);                 // UHB register autoincrements.
                    byteAddress[1] = (byte)(tmp & 0xFF);               // LHB.

                    int currentPackLen = Math.Min(totalInPackBytes, len - sentBytes);

                    // Each chunk is no larger than the limit, so the nested call takes the
                    // single-transfer path.
                    if (!ReadData(ref tmpData, currentPackLen, ref byteAddress, regByteLen, format, chipAddress, clatch, command))
                        return false;

                    for (var ctr = 0; ctr < currentPackLen; ctr++)
                        buf[sentBytes + ctr] = tmpData[ctr];

                    tmp = (ushort)(tmp + currentPackLen / regByteLen);
                    sentBytes = sentBytes + currentPackLen;
                }

                return true;
            }

            // Index holds the format in the low byte and the low byte of clatch in the high byte:
            // format SPI (1) with clatch 2 gives 0xFF01 AND 0x02FF = 0x0201.
            ushort Val = (ushort)format;
            Val |= 0xFF00;
            ushort latchVal = (ushort)((clatch << 8) | 0xFF);
            Val &= latchVal;

            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestReadAddress;

            var bAddLen = byteAddress.Length;

            // SPI1p5 sends the first command byte as Value, so command must then hold at least one
            // byte; other formats send the chip address shifted right by one.
            if (format == CommsFormat.SPI1p5)
                _controlEndPoint.Value = command[0];
            else
                _controlEndPoint.Value = (ushort)(chipAddress >> 1);

            _controlEndPoint.Index = Val;

            if (!_controlEndPoint.Write(ref byteAddress, ref bAddLen))
                return false;
            if ((format == (ushort)CommsFormat.I2C) && (_maxDataBytes == _i2cMaxDataBytes))
                Thread.Sleep(1);

            // Write status is polled only when address bytes were actually sent.
            if (byteAddress.Length != 0)
                if (!WaitForWriteCompletion(chipAddress))  // wait till process completed
                    return false;


            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestRead;
            _controlEndPoint.Value = (ushort)(chipAddress >> 1);
            _controlEndPoint.Index = Val;
            if (!_controlEndPoint.Read(ref buf, ref len))
                return false;

            // The read counts as successful only once the firmware reports read completion.
            return WaitForReadCompletion(chipAddress); // wait till process completed
        }

        /// <summary>
        /// buf holds a two-byte big-endian register address followed by data, and len counts both;
        /// the request fields are set before any length check.
        /// </summary>
        public bool WriteData(ref byte[] buf, int len, int regByteLen, CommsFormat format, int chipAddress, int clatch, IList<byte> command)
        {

            if (!_isConnected || _controlEndPoint == null)
                return false;

            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestWrite;
            if (format == CommsFormat.SPI1p5)
                _controlEndPoint.Value = command[0];
            else
                _controlEndPoint.Value = (ushort)(chipAddress >> 1);  // Remove R/W bit
            _controlEndPoint.Index = (ushort)((ushort)format | 0xFF00);
            ushort latchVal = (ushort)((clatch << 8) | 0xFF);
            _controlEndPoint.Index &= latchVal;

            if (buf.Length < len)
                return false;

            int maxInLen;
            if (format == (ushort)CommsFormat.I2C)
                maxInLen = _maxDataBytes;
            else
                maxInLen = 0x1000;

            if (len > maxInLen)
            {
                if (regByteLen <= 0)
                    return false;

                // Each chunk keeps two address bytes plus a whole number of registers: limit 64,
                // regByteLen 3 gives (62 / 3 * 3) + 2 = 62, so 60 data bytes; len 130 carries 128
                // data bytes in chunks of 60, 60 and 8.
                maxInLen = ((maxInLen - 2) / regByteLen * regByteLen) + 2;
                var tmp = (ushort)((buf[0] << 8) | buf[1]);
                int packets = (int)Math.Ceiling((float)(len - 2) / (maxInLen - 2));
                var tmpData = new byte[maxInLen];
                int sentBytes = 2;
                for (var p = 0; p < packets; p++)
                {
                    tmpData[0] = (byte)(tmp >> 8);
                    tmpData[1] = (byte)(tmp & 0xFF);
                    var currentPackLen = 0;

                    currentPackLen = 2;
                    // sentBytes persists across chunks, so copying resumes where the previous
                    // chunk stopped and the last chunk may be short.
                    for (; (currentPackLen < maxInLen) && (sentBytes < len); currentPackLen++)
                        tmpData[currentPackLen] = buf[sentBytes++];

                    if (!WriteData(ref tmpData, currentPackLen, regByteLen, format, chipAddress, clatch, command))
                        return false;
                   
                    if (format == (ushort)CommsFormat.I2C)
                        Thread.Sleep(_splitPackDelay);

                    // The address advances by registers written, not by bytes.
                    tmp = (ushort)(tmp + ((currentPackLen - 2) / regByteLen));
                }

                return true;
            }

            if (!_controlEndPoint.Write(ref buf, ref len))
                return false;

            return WaitForWriteCompletion(chipAddress); // wait till process completed
        }

        /// <summary>
        /// Aborts pending endpoint transfers, resets the endpoint, then resets the USB device
        /// itself; returns false if no device was found.
        /// </summary>
        public bool Reset()
        {
            if (_device == null || _controlEndPoint == null)
                return false;

            _controlEndPoint.Abort();
            _controlEndPoint.Reset();
            return _device.Reset();
        }

        /// <summary>
        /// A data-less vendor request; the result only reflects whether the control transfer was
        /// accepted, with no status polling, and the connection flag is not checked.
        /// </summary>
        public bool ResetDevice()
        {
            if (_controlEndPoint == null)
                return false;

            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestResetDevice;
            _controlEndPoint.Value = 0;
            _controlEndPoint.Index = 0;

            var bleng = 0;
            byte[] buffer = Array.Empty<byte>();
            return _controlEndPoint.Write(ref buffer, ref bleng);
        }

        /// <summary>
        /// Same data-less request pattern, with the flag sent as Value 1 or 0.
        /// </summary>
        public bool ResetDeviceToggle(bool bEnabled)
        {
            if (_controlEndPoint == null)
                return false;

            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestResetToggle;
            _controlEndPoint.Value = (ushort)(bEnabled ? 1 : 0);
            _controlEndPoint.Index = 0;

            var bleng = 0;
            byte[] buffer = Array.Empty<byte>();
            return _controlEndPoint.Write(ref buffer, ref bleng);
        }

        /// <summary>
        /// Same pattern: Value 1 asks for power on, 0 for off.
        /// </summary>
        public bool PowerBoard(bool bEnablePower)
        {
            if (_controlEndPoint == null)
                return false;

            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestPowerBoard;
            _controlEndPoint.Value = (ushort)(bEnablePower ? 1 : 0);
            _controlEndPoint.Index = 0;

            var bleng = 0;
            byte[] buffer = Array.Empty<byte>();
            return _controlEndPoint.Write(ref buffer, ref bleng);
        }

        /// <summary>
        /// Same pattern: Value 1 enables, 0 disables.
        /// </summary>
        public bool EnableLED(bool bEnable)
        {
            if (_controlEndPoint == null)
                return false;

            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestEnableLed;
            _controlEndPoint.Value = (ushort)(bEnable ? 1 : 0);
            _controlEndPoint.Index = 0;

            var bleng = 0;
            byte[] buffer = Array.Empty<byte>();
            return _controlEndPoint.Write(ref buffer, ref bleng);
        }

        /// <summary>
        /// true restores the 64-byte I2C chunk limit; false raises it to 4096, which also drops the
        /// 1 ms pause in ReadData.
        /// </summary>
        public void InitDataBytes(bool enable)
        {
            if (enable)
                _maxDataBytes = _i2cMaxDataBytes;
            else
                _maxDataBytes = 0x1000;
        }

        public void ChangeMaxDataBytes(int maxDataBytes)
        {
            _maxDataBytes = maxDataBytes;
        }


        public void SetSplitPackDelay(int splitDelay)
        {
            _splitPackDelay = splitDelay;
        }

        /// <summary>
        /// Reads one status byte; a failed read or a byte above 4 yields Exception, which ends the
        /// wait loops.
        /// </summary>
        private TransferStatus GetReadStatus(int chipAddress)
        {
            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestReadStatus;
            _controlEndPoint.Value = (ushort)(chipAddress >> 1);
            _controlEndPoint.Index = 0x00;
            var data = 1;
            var buf = new byte[1];
            if (!_controlEndPoint.Read(ref buf, ref data) || buf[0] > 0x04)
                return TransferStatus.Exception;

            return (TransferStatus)buf[0];
        }

        private TransferStatus GetWriteStatus(int chipAddress)
        {
            _controlEndPoint.Target = CyConst.TGT_DEVICE;
            _controlEndPoint.ReqType = CyConst.REQ_VENDOR;
            _controlEndPoint.ReqCode = _requestWriteStatus;
            _controlEndPoint.Value = (ushort)(chipAddress >> 1);
            _controlEndPoint.Index = 0x00;
            var data = 1;
            var buf = new byte[1];
            if (!_controlEndPoint.Read(ref buf, ref data) || buf[0] > 0x04)
                return TransferStatus.Exception;

            return (TransferStatus)buf[0];
        }

        private void FindDevice()
        {
            if (0 < _deviceList.Count)
                _device = _deviceList[_vendorId, _productId] as CyUSBDevice;

            if (null != _device)
            {
                _isConnected = true;
                _controlEndPoint = _device.ControlEndPt;
                _controlEndPoint.TimeOut = 1000;
            }
            else
                _isConnected = false;
        }

        /// <summary>
        /// Polls at most 101 times with a short spin and about 1 ms sleep each; it keeps waiting
        /// only while the status is Writing, and any other non-success status returns false at
        /// once.
        /// </summary>
        private bool WaitForWriteCompletion(int chipAddress)
        {
            var loop = 0;

            TransferStatus retVal;
            do
            {
                Thread.SpinWait(100);
                loop++;
                retVal = GetWriteStatus(chipAddress);
                if (TransferStatus.Success == retVal)
                    return true;

                Thread.Sleep(1);
            } while (retVal == TransferStatus.Writing && loop <= 100);

            return false;
        }

        /// <summary>
        /// Unlike the write wait, keeps polling only while the status is None.
        /// </summary>
        private bool WaitForReadCompletion(int chipAddress)
        {
            var loop = 0;

            TransferStatus retVal;
            do
            {
                Thread.SpinWait(100);
                loop++;
                retVal = GetReadStatus(chipAddress);
                if (TransferStatus.Success == retVal)
                    return true;

                Thread.Sleep(1);
            } while (retVal == TransferStatus.None && loop <= 100);

            return false;
        }

        /// <summary>
        /// The first argument is compared against the removal and arrival constants; on removal
        /// _device is cleared before the lookup, so the flag turns false unless another matching
        /// device remains.
        /// </summary>
        private void OnPnPEvent(IntPtr ScannerUsb, IntPtr deviceEventType)
        {
            if (ScannerUsb.Equals(CyConst.DBT_DEVICEREMOVECOMPLETE))
            {
                _deviceList.Remove(deviceEventType);
                _device = null;
                FindDevice();
            }
            if (ScannerUsb.Equals(CyConst.DBT_DEVICEARRIVAL))
            {
                _deviceList.Add();
                FindDevice();
            }

            // Raised for every notification, including ones that are neither arrival nor removal.
            PnPCallbackEvent?.Invoke(_isConnected);
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The null check makes a second Dispose a no-op.
        /// </summary>
        private void Dispose(bool bDispose)
        {
            if (null == _deviceList)
                return;

            if (bDispose)
                _deviceList.Dispose();
            _deviceList = null;
        }
    }
}
