/*
 * Builds an EEPROM boot image as one byte array from an ordered list of messages. Callers first
 * add a 16-byte header with AddHead, then raw bytes, compiler data or target packages.
 * Sigma300E2PromMessage stores each payload with its byte count and the length it takes up in the
 * image. CreatePack sizes a buffer to the sum of those lengths plus 8 and has each message write
 * itself at a running offset. It then puts a checksum in the last 8 bytes. UpdateHeader swaps in a
 * header for a new EEPROM speed and rebuilds the image, but only if the given package still starts
 * with the current header.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Cores.Sigma300
{
    /// <summary>
    /// Message order matters: the header added by AddHead must be the first message, because only a
    /// message written at offset 0 is copied raw, and UpdateHeader drops the first message as the
    /// old header.
    /// </summary>
    public class Sigma300E2Prom
    {
        #region Protected Fields

        protected BaseSpiSpecMap _spiMap = null;
        protected CoreInformation _coreinfo = null;
        /// <summary>
        /// Read only by UpdateHeader, which passes it on to CreatePack as the enableCRC flag.
        /// </summary>
        public bool CRCEnable = true;
        protected ulong _checksum = 0;
        protected List<Sigma300E2PromMessage> _messageList = new List<Sigma300E2PromMessage>();
        /// <summary>
        /// Keeps the last AddHead arguments so that UpdateHeader can rebuild the header with only a
        /// new speed.
        /// </summary>
        uint _PLL_DIV = 1; uint _PLL_FB_DIV = 1; uint _MCLK_OUT = 1;
        /// <summary>
        /// The exact 16 header bytes from the last AddHead call. UpdateHeader compares a package's
        /// first bytes against them.
        /// </summary>
        byte[] _currentheader;

        #endregion

        protected int _blockWritePageSize;

        #region Ctor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="map">The spi memory map.</param>
        /// <param name="coreinfo">The core information.</param>
        public Sigma300E2Prom(BaseSpiSpecMap map, CoreInformation coreinfo)
        {
            _spiMap = map;
            _coreinfo = coreinfo;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the 16-byte header from the clock settings and the EEPROM speed and appends it as
        /// a raw byte message.
        /// </summary>
        public void AddHead(uint PLL_DIV, uint PLL_FB_DIV, uint MCLK_OUT, int eepromSpeed_kHz)
        {
            _PLL_DIV = PLL_DIV;
            _PLL_FB_DIV = PLL_FB_DIV;
            _MCLK_OUT = MCLK_OUT;

            // The sum is cut down to its low 8 bits when cast to byte.
            byte initByte = (byte)(PLL_DIV + PLL_FB_DIV + MCLK_OUT);

            var msgSpeedBytes = new byte[4];

            var maxmips = this._coreinfo.MaxMips * 44100; //not exact but close enough for the calculation to work
            // Integer division. For example, with MaxMips 6687, maxmips is 294,896,700 and sclk is
            // 29, so byte 2 below becomes 128|29 = 157.
            var sclk = maxmips / 10000000;

            if (eepromSpeed_kHz <= 1000)
            {
                if (eepromSpeed_kHz <= 400)
                {
                    // At 400 kHz or below, the four speed bytes are fixed constants plus the clock
                    // divider in byte 2, with one constant set for exactly 400 kHz and another for
                    // every lower speed.
                    msgSpeedBytes[3] = (eepromSpeed_kHz == 400) ? (byte)1 : (byte)0;
                    msgSpeedBytes[2] = (byte)(128 | sclk);
                    msgSpeedBytes[1] = (eepromSpeed_kHz == 400) ? (byte)9 : (byte)47;
                    msgSpeedBytes[0] = (eepromSpeed_kHz == 400) ? (byte)16 : (byte)53;
                }
                else if ((eepromSpeed_kHz > 400) && (eepromSpeed_kHz <= 800))
                {
                    // Speeds from 401 to 800 kHz and from 801 to 1000 kHz each use their own
                    // divider in byte 2, with bytes 0, 1 and 3 set to 1.
                    sclk = maxmips / 2400000;
                    msgSpeedBytes[3] = 1;
                    msgSpeedBytes[2] = (byte)(128 | sclk);
                    msgSpeedBytes[1] = 1;
                    msgSpeedBytes[0] = 1;
                }
                else
                {
                    sclk = maxmips / 2000000;
                    msgSpeedBytes[3] = 1;
                    msgSpeedBytes[2] = (byte)(128 | sclk);
                    msgSpeedBytes[1] = 1;
                    msgSpeedBytes[0] = 1;
                }
            }
            else
            {
                // Above 1000 kHz, the speed field becomes a 32-bit count. For example, with
                // MaxMips 6687 at 2000 kHz, 294,896,700 / 4,000,000 gives 73.
                var minSclkCount = (int)(maxmips / (2d * eepromSpeed_kHz * 1000));
                // The count never goes below 8, however high the requested speed.
                minSclkCount = Math.Max(8, minSclkCount);
                // BitConverter gives little-endian bytes on common platforms, so the header lists
                // them from index 3 down to 0, which stores the count big-endian (for example 00
                // 00 00 49 for 73).
                msgSpeedBytes = BitConverter.GetBytes(minSclkCount);
            }

            // Layout: 0xAA, 0, 0, 16, then the PLL_DIV, PLL_FB_DIV, initByte and MCLK_OUT values,
            // each after a zero byte, then the four speed bytes.
            _currentheader = new byte[]{0xAA, 00, 00, 16,
            00, (byte)PLL_DIV, 00, (byte)PLL_FB_DIV, 00, initByte, 00, (byte)MCLK_OUT,
            msgSpeedBytes[3],
            msgSpeedBytes[2],
            msgSpeedBytes[1],
            msgSpeedBytes[0]};
            var msg1 = new Sigma300E2PromMessage(_currentheader);

            // A byte[] message has a length of max(4, 16) = 16, so the next message starts at
            // offset 16.
            Add(msg1);
        }

        /// <summary>
        /// Adds a range of packages to the E2Prom Generator. 
        /// </summary>
        /// <param name="packs">The packages copied into the E2Prom.</param>
        public void AddRange(ICollection<DataResult> packs)
        {
            foreach (var pack in packs)
                Add(pack.Data.ToArray());
        }

        /// <summary>
        /// Adds the specified pack to the E2Prom Generator. 
        /// </summary>
        /// <param name="pack">The pack copied into the E2Prom.</param>
        /// <remarks>
        /// The length of the byte array determines the amount of bytes used for the transfer.
        /// </remarks>
        public void AddRam(TargetPackage pack)
        {
            // Uses every value in the package as the active size.
            AddRam(pack, pack.Values.Count);
        }

        public void AddRam(TargetPackage pack, int activeSize)
        {
            // A zero size adds no message at all, so nothing of this package shows up in the
            // image.
            if (activeSize == 0)
                return;

            Add(new Sigma300E2PromMessage(pack, activeSize));
        }

        public void AddRam(ICollection<DataResult> pack, int activeSize)
        {
            if (activeSize == 0)
                return;

            // The activeSize argument only decides whether anything is added; each DataResult then
            // uses its own Data count.
            foreach (var d in pack)
                Add(new Sigma300E2PromMessage(d, d.Data.Count));
        }

        public void Add(TargetPackage pack)
        {
            Add(new Sigma300E2PromMessage(pack));
        }

        public void Add(DataResult pack)
        {
            Add(new Sigma300E2PromMessage(pack));
        }

        /// <summary>
        /// Adds the specified pack to Messagelist.
        /// </summary>
        /// <param name="pack">The pack.</param>
        public void Add(byte[] pack)
        {
            Add(new Sigma300E2PromMessage(pack));
        }

        public void AddRange(Sigma300E2PromMessage[] messages)
        {
            foreach (var message in messages)
                Add(message);
        }

        /// <summary>
        /// Adds the specified message to the Messagelist.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Add(Sigma300E2PromMessage message)
        {
            _messageList.Add(message);
        }

        /// <summary>
        /// Writes every message into a new buffer and adds a checksum. The resulting package is
        /// tagged with sender.ToString() as its ProcessingPlugin.
        /// </summary>
        public virtual TargetPackage CreatePack(object sender)
        {
            // The extra 8 bytes at the end hold the checksum.
            byte[] PromMem = new byte[this.ByteCount + 8];
            int Position = 0;
            foreach (var message in _messageList)
            {
                // Each message writes at the running offset. Where it writes its header or padding
                // depends on whether that offset is 0.
                message.GetBytes(ref PromMem, Position, _coreinfo);
                Position += message.Length;
            }

            _checksum = 0;
            // Adds up the buffer as big-endian 32-bit words in a ulong. This includes the last 8
            // bytes, which are still zero at this point.
            for (int i = 0; i < PromMem.Length; i += 4)
                _checksum += (uint)((PromMem[i] << 24) | (PromMem[i + 1] << 16) | (PromMem[i + 2] << 8) | PromMem[i + 3]);

            // The 8 bytes of the ulong are reversed so that the checksum is stored big-endian in
            // the final 8 bytes.
            byte[] b = BitConverter.GetBytes(_checksum);
            Array.Reverse(b);
            Buffer.BlockCopy(b, 0, PromMem, PromMem.Length - 8, 8);

            return new TargetPackage { Address = 0x00, ProcessingPlugin = sender.ToString(), Values = PromMem };
        }

        /// <summary>
        /// Same as the other overload, except that the checksum is left at zero when enableCRC is
        /// false, and ProcessingPlugin is not set on the result.
        /// </summary>
        public virtual TargetPackage CreatePack(object sender, bool enableCRC)
        {

            byte[] PromMem = new byte[this.ByteCount + 8];
            int Position = 0;
            foreach (var message in _messageList)
            {
                message.GetBytes(ref PromMem, Position, _coreinfo);
                Position += message.Length;
            }

            _checksum = 0;
            if (enableCRC == true)
            {
                for (int i = 0; i < PromMem.Length; i += 4)
                    _checksum += (uint)((PromMem[i] << 24) | (PromMem[i + 1] << 16) | (PromMem[i + 2] << 8) | PromMem[i + 3]);
            }

            byte[] b = BitConverter.GetBytes(_checksum);
            Array.Reverse(b);
            Buffer.BlockCopy(b, 0, PromMem, PromMem.Length - 8, 8);

            return new TargetPackage { Address = 0x00, Values = PromMem };
        }

        #endregion

        #region Protected Properties

        protected int BlockWritePageSize { get { return _blockWritePageSize; } }

        /// <summary>
        /// The sum of message lengths, padding and any 8-byte block headers included. The checksum
        /// bytes are not part of it.
        /// </summary>
        public int ByteCount
        {
            get
            {
                int res = 0;
                foreach (var message in _messageList)
                    res += message.Length;
                return res;
            }
        }

        /// <summary>
        /// Rebuilds the image with a header for the new speed, but only if pack starts byte for
        /// byte with the current header. In every other case it returns pack unchanged.
        /// </summary>
        public TargetPackage UpdateHeader(int speed, TargetPackage pack)
        {
            // With no AddHead call yet, there is nothing to compare against.
            if (_currentheader == null)
                return pack;

            if (pack.Values.Count < _currentheader.Length)
                return pack;

            for (int i = 0; i < _currentheader.Length; i++)
            {
                if (pack.Values.ElementAt(i) != _currentheader[i])
                    return pack;
            }

            // The message list is copied before it is cleared so that the other messages can be
            // put back after the new header.
            var oldList = new List<Sigma300E2PromMessage>(_messageList);

            _messageList.Clear();
            // AddHead adds the new header as the first message and updates _currentheader.
            AddHead(_PLL_DIV, _PLL_FB_DIV, _MCLK_OUT, speed);
            // Starts at 1, which skips the old header that was the first message.
            for (int i = 1; i < oldList.Count; i++)
                _messageList.Add(oldList[i]);

            // The old package's ProcessingPlugin is passed as the sender, and CRCEnable decides
            // whether the checksum is written.
            var newpack = this.CreatePack(pack.ProcessingPlugin, this.CRCEnable);
            // The new bytes are copied into the given package only if its size has not changed.
            // The new package is returned either way.
            if (newpack.Values.Count == pack.Values.Count)
                pack.Values = newpack.Values;

            return newpack;
        }

        #endregion

    }

    /// <summary>
    /// Holds one entry of the image. ByteCount is the number of payload bytes copied. Length is how
    /// much room the entry takes, with a minimum of 4 plus 8 for a block header.
    /// </summary>
    public class Sigma300E2PromMessage
    {
        #region Protected fields
        protected object _payLoad;
        protected int _byteCount;
        protected int _length;
        #endregion

        #region Ctor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="payLoad">The payload-byte-array.</param>
        public Sigma300E2PromMessage(byte[] payLoad)
        {
            _payLoad = payLoad;
            _byteCount = payLoad.Length;
            // Raw byte payloads get no block header. For example, a 2-byte payload takes 4 bytes
            // and a 16-byte payload takes 16.
            _length = Math.Max(4, _byteCount);
        }

        public Sigma300E2PromMessage(TargetPackage payLoad, int activeValues)
        {
            _payLoad = payLoad;
            _byteCount = activeValues;
            // Target packages get 8 extra bytes for the block header that GetBytes writes before
            // the data.
            _length = Math.Max(4, _byteCount) + 8;
        }

        public Sigma300E2PromMessage(ICollection<DataResult> payLoad, int activeValues)
        {
            _payLoad = payLoad;
            _byteCount = activeValues;
            _length = Math.Max(4, _byteCount) + 8;
        }

        public Sigma300E2PromMessage(DataResult payLoad, int activeValues)
        {
            _payLoad = payLoad;
            _byteCount = activeValues;
            _length = Math.Max(4, _byteCount) + 8;
        }

        public Sigma300E2PromMessage(TargetPackage payLoad)
        {
            _payLoad = payLoad;
            _byteCount = payLoad.Values.Count;
            _length = Math.Max(4, _byteCount) + 8;
        }

        public Sigma300E2PromMessage(DataResult payLoad)
        {
            _payLoad = payLoad;
            _byteCount = payLoad.Data.Count;
            // Unlike the constructor that takes an activeValues count, this one adds no 8-byte
            // header room.
            _length = Math.Max(4, _byteCount);
        }
        #endregion

        #region Public virtual properties

        /// <summary>
        /// The payload.
        /// </summary>
        public object PayLoad { get { return _payLoad; } set { _payLoad = value; } }
        /// <summary>
        /// The amount of bytes, which are transmited to the taget.
        /// </summary>
        public int ByteCount { get { return _byteCount; } set { _byteCount = value; } }
        /// <summary>
        /// The overall length of the message in bytes.
        /// </summary>
        public int Length { get { return _length; } set { _length = value; } }

        #endregion

        #region Public virtual methods

        /// <summary>
        /// Writes the raw message data into a large byte array.
        /// </summary>
        public virtual void GetBytes(ref byte[] destination, int msBytePosition, CoreInformation coreinfo)
        {
            // Offset 0 is treated as the header. There, only a byte[] payload is written, copied
            // as it is with no padding.
            if (msBytePosition == 0)
            {
                // Header: Write raw Bytes
                if (_payLoad is byte[])
                {
                    {
                        int i = 0;
                        var bt = (byte[])_payLoad;
                        while (i < _byteCount)
                            destination[msBytePosition + i] = bt[i++];
                    }
                    return;
                }
            }
            else
            {
                // Parameters: Write raw bytes
                if (_payLoad is byte[])
                {
                    var bt = _payLoad as byte[];
                    int i = 0;
                    // Short payloads are right-aligned in a 4-byte slot. For example, a 2-byte
                    // payload leaves offsets 0 and 1 zero and fills offsets 2 and 3.
                    if (_byteCount < 4)
                    {
                        // the payload of the message is padded to at least 4 bytes
                        i += 4 - _byteCount;
                    }

                    int j = 0;
                    while (j < _byteCount)
                        destination[msBytePosition + i++] = bt[j++];

                    return;
                }

                // Code: Write compiler data
                if (_payLoad is DataResult)
                {
                    var dr = _payLoad as DataResult;
                    int i = 0;
                    if (_byteCount < 4)
                    {
                        // the payload of the message is padded to at least 4 bytes
                        i += 4 - _byteCount;
                    }

                    int j = 0;
                    while (j < _byteCount)
                        destination[msBytePosition + i++] = dr.Data[j++];

                    return;
                }

                // Data: Write target package data
                if (_payLoad is TargetPackage)
                {
                    // Writes an 8-byte block header (mode, memory selector, 16-bit address, 16-bit
                    // word count, two zero bytes) and then the padded data.
                    int i = 0;
                    var pack = _payLoad as TargetPackage;

                    // BMODE register
                    var add = (int)pack.Address;
                    bool lastBurst = false;
                    // The block is the last one if it ends just where the 8 checksum bytes begin.
                    // Its mode byte then has bit 0x80 set.
                    if (msBytePosition + this.Length + 8 == destination.Length)
                        lastBurst = true;
                    destination[msBytePosition + i++] = (byte)(lastBurst ? 0x80 : 0x00);

                    // BXADDR register
                    int DM = 00;
                    // The package name picks the memory: "A" gives selector 1 and an address
                    // relative to DM1, "B" gives selector 2 and an address relative to program
                    // memory, and any other name gives 0 and keeps the address as it is.
                    if (pack.Name == "A")
                    {
                        DM = 01;
                        add -= coreinfo.DM1StartAddress;
                    }
                    else if (pack.Name == "B")
                    {
                        DM = 02;
                        add -= coreinfo.ProgMemStartAddress;
                    }

                    destination[msBytePosition + i++] = (byte)(0x00 | DM);

                    // Negative offsets are clamped to 0. Only the low 16 bits of the address are
                    // then stored, big-endian.
                    add = Math.Max(0, add);
                    destination[msBytePosition + i++] = (byte)(add >> 8);
                    destination[msBytePosition + i++] = (byte)(add);

                    // BDCNT register
                    int fourbyte_padding = _byteCount < 4 ? 1 : 0;
                    // The word count is stored big-endian as two bytes. For example, 1028 bytes
                    // give 257 words, which is stored as 0x01 and then 0x01. Fewer than 4 bytes
                    // count as one word.
                    destination[msBytePosition + i++] = (byte)(_byteCount >> 10);
                    destination[msBytePosition + i++] = (byte)((_byteCount >> 2) + fourbyte_padding);

                    // HIBCNT registers
                    destination[msBytePosition + i++] = 0x00;
                    // After these zero bytes, the 8-byte block header is complete and the data
                    // starts.
                    destination[msBytePosition + i++] = 0x00;

                    // As with the other payload kinds, short data is right-aligned inside a 4-byte
                    // word.
                    if (_byteCount < 4)
                    {
                        // the payload of the message is padded to at least 4 bytes
                        i += 4 - _byteCount;
                    }

                    // Copies only the first _byteCount values, so any values after the active size
                    // are left out of the image.
                    var j = 0;
                    while (j < _byteCount)
                        destination[msBytePosition + i++] = pack.Values.ElementAt(j++);

                    return;

                }
            }
        }
        #endregion
    }
}
