namespace DortaTor.TypeDefinitions.CodeGenerator
{
    using System.Linq;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Package;

    /// <summary>
    /// Helper class for generating data results.
    /// </summary>
    public class DataResult
    {
        /// <summary>Names of the entries of <see cref="Properties"/> that senders set.</summary>
        public static class DataResultPropertyNames
        {
            public const string Path = "Path";
        }

        /// <summary>
        /// Backing variables for all the public properties in class
        /// </summary>
        private string _name;
        private uint _address;
        private int _addressByteLength;
        private int _registerByteLength;
        private string _packetSender;
        private EPackageMode _mode;
        private EDataFormat _dataFormat;
        private EPayloadType _payloadType;
        private EProjectState _projectState;
        private string _processingPlugin;
        private readonly IList<byte> _data;
        private readonly IList<double> _values;
        private readonly IDictionary<string, object> _properties;
        private EPartProtocol _protocol;
        private uint _deviceId;
        private ESenderType _packSenderType;
        private int _dataAlignment;
        private readonly IList<byte> _command;
        private bool _skipCaptureDisplay;
        private bool _forceCommunication;

        /// <summary>
        /// Initializes a new instance of the DataResult class.
        /// </summary>
        public DataResult()
        {
            // New packets start Active; change ProjectState explicitly for other states.
            _projectState = EProjectState.Active;
            _data = new List<byte>();
            _values = new List<double>();
            _properties = new Dictionary<string, object>();
            // Default alignment is 1, meaning no padding is implied.
            _dataAlignment = 1;
            // The command starts as a single zero byte, not empty.
            _command = new List<byte>() { 0 };
        }

        /// <summary>
        /// Initializes a new instance of the DataResult class.
        /// </summary>
        /// <param name="pack">The DataResult to copy.</param>
        /// <param name="copyData">The flag indicating that data is also to be copied over.</param>
        public DataResult(DataResult pack, bool copyData = false)
        {
            _projectState = EProjectState.Active;
            _data = new List<byte>();
            _values = new List<double>();
            _properties = new Dictionary<string, object>();
            _dataAlignment = 1;
            _command = new List<byte>() { 0 };

            // AddressByteLength, ProjectState, Protocol, DeviceID, DataAlignment, Command and
            // Values are not copied; they keep the defaults set above.
            Name = pack.Name;
            Address = pack.Address;
            RegisterByteLength = pack.RegisterByteLength;
            PacketSender = pack.PacketSender;
            Mode = pack.Mode;
            DataFormat = pack.DataFormat;
            PayloadType = pack.PayloadType;
            ProcessingPlugin = pack.ProcessingPlugin;
            // Property values are shared with the source packet, not deep-copied; a duplicate key
            // would throw, but the new dictionary starts empty.
            pack.Properties.ToList().ForEach(t => this.Properties.Add(t));
            // Always set to Shape regardless of the source packet's sender type.
            PackSenderType = ESenderType.Shape;
            SkipCaptureDisplay = pack.SkipCaptureDisplay;
            ForceCommunication = pack.ForceCommunication;

            // Without copyData the copy has an empty Data list.
            if (copyData)
            {
                pack.Data.ToList().ForEach(t => this.Data.Add(t));
            }
        }

        /// <summary>
        /// Gets or sets the name i.e Register Name , memory block registers.
        /// </summary>
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// Gets or sets the base address for register groups.
        /// </summary>
        public uint Address
        {
            get => _address;
            set => _address = value;
        }

        /// <summary>
        /// Gets or sets the length of the Address IN BYTES to use in codes generated.
        /// </summary>
        public int AddressByteLength
        {
            get => _addressByteLength;
            set => _addressByteLength = value;
        }

        /// <summary>
        /// Gets or sets the register/memory allocation byte length IN BYTES to use in code generated.
        /// </summary>
        public int RegisterByteLength
        {
            get => _registerByteLength;
            set => _registerByteLength = value;
        }

        /// <summary>
        /// Gets or sets the name of the packet sender.
        /// </summary>
        public string PacketSender
        {
            get => _packetSender;
            set => _packetSender = value;
        }

        /// <summary>
        /// Gets or sets the packet writing mode
        /// </summary>
        public EPackageMode Mode
        {
            get => _mode;
            set => _mode = value;
        }

        /// <summary>
        /// Gets or sets the format of the data bit length. For example: 16bit, 24 bit, 32 bit
        /// </summary>
        public EDataFormat DataFormat
        {
            get => _dataFormat;
            set => _dataFormat = value;
        }

        /// <summary>
        /// Gets or sets the payload type (float or *.28)
        /// </summary>
        public EPayloadType PayloadType
        {
            get => _payloadType;
            set => _payloadType = value;
        }

        /// <summary>
        /// Gets or sets the project state. 
        /// </summary>
        public EProjectState ProjectState
        {
            get => _projectState;
            set => _projectState = value;
        }

        /// <summary>
        /// Gets or sets the processing plugin.
        /// </summary>
        public string ProcessingPlugin
        {
            get => _processingPlugin;
            set => _processingPlugin = value;
        }

        /// <summary>
        /// Gets the data bytes.
        /// </summary>
        public virtual IList<byte> Data => _data;

        /// <summary>
        /// Gets the data values
        /// </summary>
        public virtual IList<double> Values => _values;

        /// <summary>
        /// Gets the properties.
        /// </summary>
        public IDictionary<string, object> Properties => _properties;

        /// <summary>
        /// Gets or sets the protocol used to communicated.
        /// </summary>
        public EPartProtocol Protocol
        {
            get => _protocol;
            set => _protocol = value;
        }

        /// <summary>
        /// Gets or sets the device id registered for this packet.
        /// </summary>
        public uint DeviceID
        {
            get => _deviceId;
            set => _deviceId = value;
        }

        /// <summary>
        /// Gets or sets the sender identifier.
        /// </summary>
        public ESenderType PackSenderType
        {
            get => _packSenderType;
            set => _packSenderType = value;
        }

        /// <summary>
        /// Gets or sets the data alignment.
        /// </summary>
        /// <value>
        /// The data alignment.
        /// </value>
        public int DataAlignment
        {
            get => _dataAlignment;
            set => _dataAlignment = value;
        }

        /// <summary>
        /// Gets the control command as defined by the underlying protocol.
        /// </summary>
        public IList<byte> Command => _command;

        /// <summary>
        /// Gets or sets a value indicating whether to skip capture after the pack is sent
        /// </summary>
        public bool SkipCaptureDisplay
        {
            get => _skipCaptureDisplay;
            set => _skipCaptureDisplay = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether set directly to the hardware.
        /// </summary>
        public bool ForceCommunication
        {
            get => _forceCommunication;
            set => _forceCommunication = value;
        }

        /// <summary>
        /// Forms the byte array.
        /// </summary>
        public void FormByteArray()
        {
            // Data is cleared first so the bytes come only from the current Values, not appended
            // to old ones.
            this.Data.Clear();
            // Rebuilds Data from Values in the current DataFormat; change Values or DataFormat
            // before calling, since Data is not updated automatically.
            DataConvert.ConvertToBytes(Values, DataFormat, true).ToList().ForEach(t => this.Data.Add(t));
        }
    }
}
