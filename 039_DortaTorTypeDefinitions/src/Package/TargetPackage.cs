using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using System;

namespace DortaTor.TypeDefinitions.Package
{
    /// <summary>
    /// Target Package View Model
    /// </summary>
    public class TargetPackage
    {
        private string _name;
        private EPackageMode _mode;
        private int _priority;
        private EPackageState _packageState;
        private uint _address;
        private ICollection<byte> _values;
        private ICollection<double> _doubleValues;
        private EPartProtocol _partProtocol;
        private ESenderType _senderType;
        private bool _skipCaptureWindowUpdate;
        private int _dataLen;
        private string _packetSender;
        private DateTime _timeStamp;
        private EPayloadType _payloadType;
        private string _processingPluginName;
        private int _deviceId;
        private int _addressByteLength;
        private int _splitSleepTime;
        private EDataFormat parameterDataFormat;

        /// <summary>
        /// The dictionary is created once per package. Callers add and remove entries through
        /// Properties, but cannot swap in another dictionary.
        /// </summary>
        private readonly IDictionary<string, object> _properties = new Dictionary<string, object>();
        private int _alignment;
        /// <summary>
        /// Starts as a single zero byte. Callers change the bytes through Command, because the list
        /// reference itself cannot be replaced.
        /// </summary>
        private readonly IList<byte> _command = new List<byte> {0};

        /// <summary>
        /// Name of the package.
        /// </summary>
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// Mode of package like read-single, write-single, read-burst or write-burst.
        /// </summary>
        public EPackageMode Mode
        {
            get => _mode;
            set => _mode = value;
        }

        /// <summary>
        /// Priority of the package. Packages are send to device in the order of deecreasing priority. So, it is used to 
        /// arrange the packages in queue.
        /// </summary>
        public int Priority
        {
            get => _priority;
            set => _priority = value;
        }

        /// <summary>
        /// Status of the package.
        /// </summary>
        public EPackageState Status
        {
            get => _packageState;
            set => _packageState = value;
        }

        /// <summary>
        /// Start address location of the device memory to read and write.
        /// </summary>
        public uint Address
        {
            get => _address;
            set => _address = value;
        }

        /// <summary>
        /// Values to write to the device of the given address.
        /// </summary>
        public virtual ICollection<byte> Values
        {
            get => _values;
            set => _values = value;
        }

        /// <summary>
        /// Values to write to the device of the given address in Double format.
        /// </summary>
        public virtual ICollection<double> DoubleValues
        {
            get => _doubleValues;
            set => _doubleValues = value;
        }

        /// <summary>
        /// Protocol to use while sending and receiving data to/from device.
        /// </summary>
        public EPartProtocol Protocol
        {
            get => _partProtocol;
            set => _partProtocol = value;
        }

        /// <summary>
        /// Sender type like TCP, Parallel, I2C etc., which is responsible to send and recieve data to/from device.
        /// </summary>
        public ESenderType PackSenderType
        {
            get => _senderType;
            set => _senderType = value;
        }

        /// <summary>
        /// True to skip updating the capture window with this package data.
        /// </summary>
        public bool SkipCaptureWindowUpdate
        {
            get => _skipCaptureWindowUpdate;
            set => _skipCaptureWindowUpdate = value;
        }

        /// <summary>
        /// Number of bytes the register data occupies.
        /// </summary>
        public int RegisterByteLength
        {
            get => _dataLen;
            set => _dataLen = value;
        }

        /// <summary>
        /// Sender of the packet.
        /// </summary>
        public string PacketSender
        {
            get => _packetSender;
            set => _packetSender = value;
        }

        /// <summary>
        /// Time stamp of the packet.
        /// </summary>
        public DateTime TimeStamp
        {
            get => _timeStamp;
            set => _timeStamp = value;
        }

        /// <summary>
        /// Payload type for this device like Binary, Fraction etc.,
        /// </summary>
        public EPayloadType PayloadType
        {
            get => _payloadType;
            set => _payloadType = value;
        }

        /// <summary>
        /// Processing plugin for this device.
        /// </summary>
        public string ProcessingPlugin
        {
            get => _processingPluginName;
            set => _processingPluginName = value;
        }

        /// <summary>
        /// Device id in the biosequence file.
        /// </summary>
        public int DeviceID
        {
            get => _deviceId;
            set => _deviceId = value;
        }

        /// <summary>
        /// Number of bytes the address occupes.
        /// </summary>
        public int AddressByteLength
        {
            get => _addressByteLength;
            set => _addressByteLength = value;
        }

        /// <summary>
        /// Split delay in milli secs, which will decide how often the package should be send and recieved.
        /// </summary>
        public int SplitDelay
        {
            get => _splitSleepTime;
            set => _splitSleepTime = value;
        }

        /// <summary>
        /// Data format of the register like Binary, Hex etc., This field is normally used to display the register value in correct format in the capture window.
        /// </summary>
        public EDataFormat DataFormat
        {
            get => parameterDataFormat;
            set => parameterDataFormat = value;
        }

        /// <summary>
        /// To get and set properties.
        /// </summary>
        public IDictionary<string, object> Properties => _properties;

        /// <summary>
        /// Byte length to which the command and address should be aligned before the data. 
        /// Mainly used in packages that do SPIWriteParam and SPIReadParam, because additional dummy bytes needs to
        /// be added to the package.
        /// </summary>
        public int DataAlignment
        {
            get => _alignment;
            set => _alignment = value;
        }

        /// <summary>
        /// For SPI based boards, this command is send as initail byte while sending the packet to board.  The command
        /// is set, based on the operation whether it is read or write.
        /// </summary>
        public IList<byte> Command => _command;

        /// <summary>
        /// Constructor.
        /// Set default Command byte value to zero. Default Address Byte Length = 2. Default Data Alignment = 1.
        /// </summary>
        public TargetPackage()
        {
            // These defaults give a 2-byte big-endian address and no padding, for packages that
            // never set these properties.
            _addressByteLength = 2;
            _alignment = 1;
        }

        /// <summary>
        /// Returns the data as byte array with the command byte and address added to it.
        /// This function is normally used to create the packet to send for write operation.
        /// </summary>
        /// <returns>Byte array containing command, address and data.</returns>
        public byte[] GetWriteBuffer()
        {
            // Any protocol other than SPI takes the I2C path, which has no command bytes and no
            // alignment padding.
            if (Protocol == EPartProtocol.SPI)
            {
                // Values must be set before this call. The field has no default, so a null
                // collection throws here.
                int writePacketLength = Command.Count + AddressByteLength + Values.Count;
                int commandLen = Command.Count;
                int dataAlignmentCount = 0;

                // An alignment of 0 or 1 adds no padding. Checking for values above 1 also keeps
                // the modulo below from dividing by zero.
                if (DataAlignment > 1)
                {
                    if ((commandLen + AddressByteLength) % DataAlignment != 0)
                    {
                        // Pads the command and address up to the next multiple of DataAlignment.
                        // Example: 1 command byte + 2 address bytes = 3, with DataAlignment 4
                        // gives 1 zero pad byte, so the data starts at offset 4.
                        dataAlignmentCount = DataAlignment - (commandLen + AddressByteLength) % DataAlignment;
                    }
                    writePacketLength += dataAlignmentCount;
                }

                byte[] bytes = new byte[writePacketLength];
                Command.CopyTo(bytes, 0);
                // The address goes in big-endian order right after the command bytes. For example,
                // address 0x1234 with 2 address bytes is written as 0x12 then 0x34.
                _helperAppendBuf(AddressByteLength, Address, ref bytes, commandLen);

                // The padding bytes between the address and the data stay zero, because a new byte
                // array is zero-filled.
                Values.CopyTo(bytes, commandLen + AddressByteLength + dataAlignmentCount);

                return bytes;
            }
            else // I2C
            {
                // The I2C packet is just the address bytes followed by the data. DataAlignment and
                // Command are ignored here.
                int writePacketLength = AddressByteLength + Values.Count;

                byte[] bytes = new byte[writePacketLength];
                _helperAppendBuf(AddressByteLength, Address, ref bytes, 0);

                Values.CopyTo(bytes, AddressByteLength);

                return bytes;
            }
        }

        /// <summary>
        /// Returns the data of command byte and address appended to it. This is normally used to create the packet
        /// to send for block read operation. Here since only address is sent to device, tehe address alone is retunred.
        /// </summary>
        /// <returns>Byte array containing command and address.</returns>
        public byte[] GetReadAddressBuffer()
        {
            if (Protocol == EPartProtocol.SPI)
            {
                // A read address packet never adds alignment padding, even when DataAlignment is
                // above 1. Only GetWriteBuffer pads.
                int writePacketLength = Command.Count + AddressByteLength;
                int commandLen = Command.Count;

                byte[] bytes = new byte[writePacketLength];
                Command.CopyTo(bytes, 0);
                _helperAppendBuf(AddressByteLength, Address, ref bytes, commandLen);

                return bytes;
            }
            else // I2C
            {
                int writePacketLength = AddressByteLength;

                byte[] bytes = new byte[writePacketLength];
                _helperAppendBuf(AddressByteLength, Address, ref bytes, 0);

                return bytes;
            }
        }

        private static void _helperAppendBuf(int addr_size, uint address, ref byte[] writeBuf, int nIndex)
        {
            // Only sizes 1 to 4 are written. Any other AddressByteLength leaves those bytes zero,
            // while the callers still reserve space for them.
            if (addr_size == 1)
            {
                // With 1 address byte, only the low byte is sent. For example, address 0x1234 is
                // sent as 0x34.
                writeBuf[nIndex + 0] = (byte)(address & 0xff);
            }
            else if (addr_size == 4)
            {
                writeBuf[nIndex + 0] = (byte)((address & 0xff000000) >> 24);
                writeBuf[nIndex + 1] = (byte)((address & 0x00ff0000) >> 16);
                writeBuf[nIndex + 2] = (byte)((address & 0x0000ff00) >> 8);
                writeBuf[nIndex + 3] = (byte)(address & 0x000000ff);
            }
            else if (addr_size == 3)
            {
                // The top byte is dropped, so address 0x01ABCDEF is sent as AB CD EF.
                writeBuf[nIndex + 0] = (byte)((address & 0x00ff0000) >> 16);
                writeBuf[nIndex + 1] = (byte)((address & 0x0000ff00) >> 8);
                writeBuf[nIndex + 2] = (byte)(address & 0x000000ff);
            }
            else if (addr_size == 2)
            {
                // Only the low 16 bits are sent. For example, address 0x00012345 is sent as 0x23
                // 0x45.
                writeBuf[nIndex + 0] = (byte)((address & 0x0000ff00) >> 8);
                writeBuf[nIndex + 1] = (byte)(address & 0x000000ff);
            }
        }
    }
}
