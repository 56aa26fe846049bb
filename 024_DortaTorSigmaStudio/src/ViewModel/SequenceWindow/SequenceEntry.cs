/*
 * Holds one editable sequence step for a data-bound view: a register address and a device ID shown
 * as text in hex or decimal, a package mode kept both as a list string and as an EPackageMode, and
 * a data text parsed into a byte list. Text setters parse into the numeric fields, and numeric
 * setters reformat the text; equality checks end each round trip. The base is read from
 * ToggleFormat at the moment text is written. Writing DataString, ModeEnable or NoOfDataBytes
 * rebuilds the byte list and the byte count together. When address or device text fails to parse,
 * the previous numeric value stays.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Data;

using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.SigmaStudio.ViewModel.SequenceWindow
{
    using System.Collections.ObjectModel;

    public class SequenceEntry : INotifyPropertyChanged
    {
        // Instance fields
        private          int                    addresByteWidth;
        private          bool                   toggle; // Binding property to Notify Hex/Dec values while typing
        private          string                 addressHex;
        /// <summary>
        /// Scratch result written by UpdateAddress and read straight after by the AddressHex and
        /// DeviceAddress setters; it holds only the value from the latest UpdateAddress call.
        /// </summary>
        private          uint                   parsedAddress;
        private          uint                   address;
        private          string                 dataString;
        private          bool                   modeEnable = true; // Binding property to Disable mode list
        /// <summary>
        /// Holds the numeric device ID behind DeviceID and DeviceAddress, not the package mode,
        /// which is kept in packageMode.
        /// </summary>
        private          uint                   packMode;
        private          EPackageMode           packageMode;
        /// <summary>
        /// One lock per collection, handed to WPF binding so the collection may be changed from
        /// other threads while bound.
        /// </summary>
        private readonly object                 deviceProtoLock = new object();
        private readonly object                 packModeLock    = new object();
        private readonly object                 sequenceLock    = new object();
        private readonly object                 valuesLock      = new object();
        private readonly object                 propertiesLock  = new object();
        private int                             noOfDataBytes;
        private string                          packetMode;
        private PropertyChangedEventHandler     propertyChanged;
        private string                          sequenceStepName;
        private int                             sizeOfRegister;
        private string                          slaveAddr;
        private uint                            spiCmdbyte;
        private uint                            spiCmdByteCounter;
        private string                          spiPacketSender;
        private EPartProtocol                   deviceProtocol;

        /// <summary>
        /// ModeString and Mode map these same three strings to and from EPackageMode; a string that
        /// is not among them leaves Mode unchanged.
        /// </summary>
        private static readonly ObservableCollection<string> packModeList = new ObservableCollection<string> { a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38728), a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12962), a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38742) };
        private string                                                              modeStr;

        /// <summary>
        /// Static, so every entry binds to the same protocol list; it starts empty here.
        /// </summary>
        private static readonly ObservableCollection<EPartProtocol> partProtocolList = new ObservableCollection<EPartProtocol>();
        private EDataFormat                                          payloadFormat;
        private EPayloadType                                         payloadType;

        private string                                                              uid;
        private string                                                              processingPlugInUid;

        // Object fields
        private readonly IList<byte>                   sequenceBuffer = new List<byte>();
        /// <summary>
        /// Data, Values and Properties return these same instances, so callers change them in
        /// place; ParseDataBytes clears and refills sequenceBuffer.
        /// </summary>
        private readonly IList<double>                 valueSequence  = new List<double>();
        private readonly IDictionary<string, object> properties   = new Dictionary<string, object>();

        private int noOfLinesOfData = 0;

        #region Constructors

        /// <summary>
        /// Registers all five collections for cross-thread binding; the two static lists are
        /// registered again with this instance's locks each time an entry is built.
        /// </summary>
        public SequenceEntry()
        {
            // The sole purpose of defaulting in constructor is to make data consistent
            // when nothing is explicitly set by other part of the application
            this.addresByteWidth   = 2;
            // Defaults are written to the fields directly, so no parsing or change notification
            // runs during construction.
            this.slaveAddr         = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38918);
            this.addressHex        = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38926);
            this.modeEnable        = true;
            BindingOperations.EnableCollectionSynchronization(PackModes,       this.packModeLock);
            BindingOperations.EnableCollectionSynchronization(ProtocolList,    this.deviceProtoLock);
            BindingOperations.EnableCollectionSynchronization(this.Data,       this.sequenceLock);
            BindingOperations.EnableCollectionSynchronization(this.Values,     this.valuesLock);
            BindingOperations.EnableCollectionSynchronization(this.Properties, this.propertiesLock);
            // modeStr is set to the first PackModes entry through the field, so this assignment
            // does not update Mode.
            this.modeStr           = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38728);
        }

        #endregion Constructors

        #region Events

        // Event
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Instance add accessor
            add
            {
                // Lock-free subscribe: combines the handler into a snapshot and publishes it with
                // CompareExchange; if another thread replaced the field meanwhile, CompareExchange
                // returns that newer value and the loop retries from it.
                PropertyChangedEventHandler comparand;
                var                         propertyChanged = this.propertyChanged;
                do
                {
                    comparand = propertyChanged;
                    PropertyChangedEventHandler value2 =
                        (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    propertyChanged =
                        Interlocked.CompareExchange(ref this.propertyChanged, value2, comparand);
                } while (propertyChanged != comparand);
            }

            // Instance remove accessor
            remove
            {
                // Same retry loop with Delegate.Remove; removing a handler that was never added
                // leaves the invocation list as it was.
                PropertyChangedEventHandler comparand;
                var                         propertyChanged = this.propertyChanged;
                do
                {
                    comparand = propertyChanged;
                    PropertyChangedEventHandler value2 =
                        (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    propertyChanged =
                        Interlocked.CompareExchange(ref this.propertyChanged, value2, comparand);
                } while (propertyChanged != comparand);
            }
        }

        #endregion Events

        #region Properties

        public string Name
        {
            // The name for the sequence step
            get => this.sequenceStepName;
            set => this.sequenceStepName = value;
        }

        // This Address in this class is to align with the checksum management
        // Do not convert this property to represent registry address
        public uint Address
        {
            get => this.address;
            set
            {
                // The equality check ends the loop with AddressHex: its setter writes Address back
                // with the value it just parsed, which is equal and returns here. Address raises
                // no notification of its own; the AddressHex setter raises one.
                if (this.address == value)
                {
                    return;
                }

                this.address = value;
                if (this.toggle)
                {
                    // The middle of the format is the digit count 2 * AddressByteWidth, so the
                    // default width of 2 pads to 4 hex digits.
                    string format = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38646)
                                    + (2 * this.AddressByteWidth).ToString(CultureInfo.InvariantCulture)
                                    + a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38662);
                    this.AddressHex = string.Format(CultureInfo.InvariantCulture, format, this.address);
                }
                else
                {
                    this.AddressHex = this.address.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        public int RegisterByteLength
        {
            // The number of bytes of data that we are sending to
            // a specific I2C address
            get => this.sizeOfRegister;
            set => this.sizeOfRegister = value;
        }

        public string PackMode
        {
            // The mode of the package that we are issuing
            get => this.packetMode;
            set => this.packetMode = value;
        }

        public int AddressByteWidth
        {
            get => this.addresByteWidth;
            set
            {
                // Only widths 1 to 8 are accepted; zero, negative and larger values are ignored
                // without notification.
                if (this.addresByteWidth == value || value > 8 || value <= 0)
                {
                    return;
                }

                this.addresByteWidth = value;
                // Reformats the shown address for the new width: in hex mode the getter already
                // pads to the new width, and UpdateAddress parses only the first 2 * width
                // characters. This call is outside any try, so a parse error here propagates to
                // the caller.
                this.AddressHex      = UpdateAddress(this.AddressHex, this.addresByteWidth);
                this.RaisePropertyChanged(nameof(this.AddressByteWidth));
            }
        }

        public bool ToggleFormat
        {
            // Binding property to Notify Hex/Dec values while typing
            get => this.toggle;
            set
            {
                // toggle must change before ToggleFormatValue runs, so that the rewritten texts
                // are parsed in the new base.
                this.toggle = value;
                this.ToggleFormatValue();
            }
        }

        public string AddressHex
        {
            get
            {
                // In hex mode the text is always rebuilt from Address, so typed text comes back
                // reformatted; in decimal mode the stored text is returned as typed.
                if (this.toggle)
                {
                    string format = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38646)
                                    + (2 * this.AddressByteWidth).ToString(CultureInfo.InvariantCulture)
                                    + a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38662);
                    return string.Format(CultureInfo.InvariantCulture, format, this.Address);
                }

                return this.addressHex;
            }

            set
            {
                try
                {
                    // Hex mode parses at most 2 * AddressByteWidth leading hex digits; for
                    // example, width 1 and text 1A3 give 0x1A = 26. When parsing fails, the catch
                    // keeps the old Address, but the notification below is still raised so the
                    // view reads the text again.
                    if (this.toggle)
                    {
                        this.addressHex = UpdateAddress(value, this.AddressByteWidth);
                        this.Address    = this.parsedAddress;
                    }
                    else
                    {
                        this.addressHex = value;
                        // The whole text must be a decimal uint. The typed text is stored first,
                        // so after a failed parse the getter still shows it while Address keeps
                        // its old value.
                        this.Address    = uint.Parse(value, CultureInfo.InvariantCulture);
                    }
                }
                catch
                {
                    // Do Nothing
                }

                this.RaisePropertyChanged(nameof(this.AddressHex));
            }
        }

        public uint SPICmd
        {
            //includes info about packetmode and multibyte counter
            get => this.spiCmdbyte;
            set => this.spiCmdbyte = value;
        }

        public uint SPICmdWidth
        {
            get => this.spiCmdByteCounter;
            set => this.spiCmdByteCounter = value;
        }

        public string PacketSender
        {
            get => this.spiPacketSender;
            set => this.spiPacketSender = value;
        }

        public EPartProtocol Protocol
        {
            get => this.deviceProtocol;
            set => this.deviceProtocol = value;
        }

        public static ObservableCollection<string> PackModes => packModeList;

        // Collection Source, with Observable Collection Type
        public static ObservableCollection<EPartProtocol> ProtocolList => partProtocolList;

        public string ModeString
        {
            get => this.modeStr;
            set
            {
                // The equality check stops recursion, because the Mode setter writes ModeString
                // back with the same string. An unknown string is stored, but Mode keeps its old
                // value.
                if (this.modeStr == value)
                {
                    return;
                }

                this.modeStr = value;
                if (this.modeStr == a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38728))
                {
                    this.Mode = EPackageMode.MemWrite;
                }
                else if (this.modeStr == a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12962))
                {
                    this.Mode = EPackageMode.ReadRequest;
                }
                else if (this.modeStr == a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38742))
                {
                    this.Mode = EPackageMode.ReadWrite;
                }

                this.RaisePropertyChanged(nameof(this.ModeString));
            }
        }

        public uint DeviceID
        {
            get => this.packMode;
            set
            {
                // As with Address, the equality check ends the round trip with DeviceAddress,
                // whose setter parses the text back to this same value.
                if (this.packMode == value)
                {
                    return;
                }

                this.packMode = value;
                this.DeviceAddress = this.toggle
                                         ? string.Format(CultureInfo.InvariantCulture, a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38778), this.packMode)
                                         : this.packMode.ToString(CultureInfo.InvariantCulture);
            }
        }

        public string DeviceAddress
        {
            get => this.toggle
                       ? string.Format(CultureInfo.InvariantCulture, a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38778), this.DeviceID)
                       : this.slaveAddr;

            set
            {
                try
                {
                    // Hex mode reads the ID from at most two hex digits, because UpdateAddress is
                    // called with width 1, so the ID stays between 0 and 255; for example, 1A3
                    // gives 26. Decimal mode accepts any uint.
                    if (this.toggle)
                    {
                        this.slaveAddr = UpdateAddress(value, 1);
                        this.DeviceID  = this.parsedAddress;
                    }
                    else
                    {
                        this.slaveAddr = value;
                        this.DeviceID  = uint.Parse(value, CultureInfo.InvariantCulture);
                    }
                }
                catch
                {
                    // Do Nothing
                }

                this.RaisePropertyChanged(nameof(this.DeviceAddress));
            }
        }

        public string DataString
        {
            get => this.dataString;
            set
            {
                // ParseDataBytes rewrites the dataString field into its normalized form, so the
                // getter can return different text from what was set.
                this.dataString = value;

                #region Update Sequence Buffer

                this.ParseDataBytes();

                #endregion Update Sequence Buffer

                this.RaisePropertyChanged(nameof(this.DataString));
            }
        }

        public bool ModeEnable
        {
            // Binding property to Disable mode list
            get => this.modeEnable;
            set
            {
                // Setting the flag re-parses the data text; ParseDataBytes does not read
                // modeEnable itself.
                this.modeEnable = value;

                #region Update Sequence Buffer

                this.ParseDataBytes();

                #endregion Update Sequence Buffer

                this.RaisePropertyChanged(nameof(this.ModeEnable));
            }
        }

        public string Uid
        {
            get => this.uid;
            set => this.uid = value;
        }

        public EPackageMode Mode
        {
            get => this.packageMode;
            set
            {
                // When the string changes, ModeString sets Mode once more, and that inner call
                // finds ModeString equal and returns, so Mode is notified twice and ModeString
                // once. A value outside the three cases leaves ModeString untouched.
                this.packageMode = value;
                switch (this.packageMode)
                {
                    case EPackageMode.MemWrite:
                        this.ModeString = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38728);
                        break;
                    case EPackageMode.ReadRequest:
                        this.ModeString = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12962);
                        break;
                    case EPackageMode.ReadWrite:
                        this.ModeString = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38742);
                        break;
                }

                this.RaisePropertyChanged(nameof(this.Mode));
            }
        }

        public EDataFormat DataFormat
        {
            get => this.payloadFormat;
            set => this.payloadFormat = value;
        }

        public EPayloadType PayloadType
        {
            get => this.payloadType;
            set => this.payloadType = value;
        }

        public string ProcessingPlugInUid
        {
            get => this.processingPlugInUid;
            set => this.processingPlugInUid = value;
        }

        public IList<byte> Data => this.sequenceBuffer;

        public IList<double> Values => this.valueSequence;

        // This is the list of plug-in specific data objects
        public IDictionary<string, object> Properties => this.properties;

        public int NoOfDataBytes
        {
            get => this.noOfDataBytes;
            set
            {
                // Zero and negative counts are ignored, so clearing the data text keeps the old
                // count even though Data is emptied. A new positive count pads or cuts the data
                // text through ResizeDataString, which writes DataString and so re-parses it.
                if (this.noOfDataBytes == value || value <= 0)
                {
                    return;
                }

                this.noOfDataBytes = value;

                #region Update Sequence Buffer

                this.ResizeDataString();

                #endregion Update Sequence Buffer

                this.RaisePropertyChanged(nameof(this.NoOfDataBytes));
            }
        }

        public int NoOfLinesOfData
        {
            get => this.noOfLinesOfData;
            set => this.noOfLinesOfData = value;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Brings the data text to NoOfDataBytes items, then assigns it through DataString so that
        /// Data and the count are rebuilt from it.
        /// </summary>
        private void ResizeDataString()
        {
            int    tmpByteCount = this.NoOfDataBytes;
            string str          = this.DataString;
            // With no text yet, it starts from a fixed first item and adds a 0 to Data. The loop
            // lowers tmpByteCount while Data.Count stays the same, so it appends NoOfDataBytes -
            // Data.Count pieces; for example, a count of 3 from an empty list appends 2.
            if (this.DataString == null)
            {
                str = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38938);
                this.Data.Add(0);
                while (tmpByteCount > this.Data.Count)
                {
                    str += (a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38950));
                    tmpByteCount--;
                }
            }
            else if (tmpByteCount > this.Data.Count)
            {
                // Growing: one piece is appended per missing byte; for example, Data.Count 2 and a
                // new count of 5 append 3.
                while (tmpByteCount > this.Data.Count)
                {
                    str += (a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38950));
                    tmpByteCount--;
                }
            }
            else
            {
                // Shrinking or equal: separators are normalized, the first NoOfDataBytes tokens
                // are kept and trailing separators are trimmed. The indexing needs the text to
                // hold at least that many tokens, or it throws.
                int i = 0;

                string[] datatrima;
                string   stringtoinsert;
                stringtoinsert = this.DataString.Replace(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12448), a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12454));
                stringtoinsert = stringtoinsert.Replace(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(4484), a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12454));
                datatrima      = stringtoinsert.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                stringtoinsert = "";
                while (i < tmpByteCount)
                {
                    stringtoinsert += datatrima[i];
                    stringtoinsert += (a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12454));
                    i++;
                }

                stringtoinsert = stringtoinsert.TrimEnd(' ');
                stringtoinsert = stringtoinsert.TrimEnd(',');

                str = stringtoinsert;
            }

            this.DataString = str;
        }

        /// <summary>
        /// Turns dataString into bytes: it normalizes separators, splits on spaces, then strips
        /// each token and matches it against a pattern before converting it. The base is chosen
        /// once for the whole text: if the isBinary marker appears anywhere, every token is read in
        /// base 2, otherwise in base 16.
        /// </summary>
        private void ParseDataBytes()
        {
            try
            {
                string text      = this.dataString;
                int    byteCount = 0;
                bool   isBinary  = text.Contains(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38982));
                string[] items = text.Replace(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12448), a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12454))
                                     .Replace(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(4484), a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(12454))
                                     .Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Data is cleared only after splitting succeeds, so a null dataString throws
                // before this point and leaves Data as it was.
                this.Data.Clear();
                string result = "";
                for (int i = 0; i < items.Length; i++)
                {
                    Match match = Regex.Match(
                        items[i].Replace(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38982), "")
                                .Replace(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38974), ""),
                        a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38988));
                    // Tokens without a match are skipped and are not counted as bytes.
                    if (match.Length == 0)
                    {
                        continue;
                    }

                    // The separator depends on the token's position in items, not on whether
                    // earlier tokens were kept.
                    if (i > 0)
                    {
                        result += a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048);
                    }

                    // Convert.ToInt32 throws on digits that are not valid for the base; the catch
                    // then leaves Data with only the bytes added before the failure and dataString
                    // unchanged.
                    int value = isBinary
                                    ? Convert.ToInt32(match.Value, 2)
                                    : Convert.ToInt32(match.Value, 16);
                    result += string.Format(CultureInfo.InvariantCulture, a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38778), value);
                    byteCount++;
                    // The cast keeps only the low 8 bits; for example, 1FF parses to 511 and
                    // stores 255, while the text is built from the full 511.
                    this.Data.Add((byte)value);
                }

                // This writes the field, not the property, so nothing is re-parsed or notified
                // here. A changed count then goes through NoOfDataBytes, which may resize and
                // re-parse once more until the count matches.
                this.dataString = result;
                if (byteCount != this.NoOfDataBytes)
                {
                    this.NoOfDataBytes = byteCount;
                }
            }
            catch
            {
                // Do Nothing
            }
        }

        /// <summary>
        /// Rewrites both texts in the new base so that their setters parse them back to the same
        /// numbers; for example, width 2 gives format X4, and Address 26 becomes 001A.
        /// </summary>
        private void ToggleFormatValue()
        {
            if (this.toggle)
            {
                string format =
                    "X"
                    + (2 * this.AddressByteWidth).ToString(CultureInfo.InvariantCulture);
                this.AddressHex   = this.Address.ToString(format, CultureInfo.InvariantCulture);
                this.DeviceAddress = this.packMode.ToString(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38966), CultureInfo.InvariantCulture);
            }
            else
            {
                this.AddressHex   = this.Address.ToString(CultureInfo.InvariantCulture);
                this.DeviceAddress = this.packMode.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Parses the leading c * 2 characters as hex into parsedAddress and returns the trimmed
        /// text uncut; for example, c = 1 and 1A3 set parsedAddress to 26 and return 1A3.
        /// uint.Parse may throw, and each caller either catches the error or lets it propagate.
        /// </summary>
        private string UpdateAddress(string data, int c)
        {
            if (data.Contains(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(38974)))
            {
                // Removing '0x' if exist.
                data = data.TrimStart('0');
                // Leading '0' characters are removed first and then leading 'x' characters, so
                // zeros after the x remain and still parse.
                data = data.TrimStart('x');
            }

            string adrss;
            if (data.Length > c * 2)
            {
                adrss = data.Substring(0, c * 2);
            }
            else
            {
                adrss = data;
            }

            this.parsedAddress = uint.Parse(adrss, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            return data;
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // Invoke property changed event
            this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Methods
    }
}
