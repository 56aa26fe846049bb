/*
 * Keeps a list of modes, each a list of register sequences, as indented JSON in the "StrINteger"
 * plugin property, and turns it into register writes on request. Updates from other plugins drive
 * it. A foreign "MsAhte" update carries parameter data; SyncModeData uses it to refresh sequence
 * addresses and drop stale sequences. An own "IsRepeatedStart" update lays out an EEPROM address
 * and size for each mode in ResetAddress. Both paths write the new JSON back through Configure and
 * NotifyPropertyChanged, so later steps read the list from the property. An intra-plugin "Toggle"
 * message turns the selected mode into DataResult entries for a tune event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    #region Algorithm
    /// <summary>
    /// This plugin can be used with algorithms or controller boards which allow only read or writes.
    /// Only those regsiters will be read or written to progressively.
    /// </summary>
    public abstract class RealTimeVariant : BaseAlgorithm
    {
        /// <summary>
        /// Used only by the constructor to build the initial JSON; every later step deserializes
        /// its own copy from "StrINteger" instead of reading this field.
        /// </summary>
        private ObservableCollection<RealTimeVariantHelper.Mode> modeData;
        /// <summary>
        /// Holds the initial JSON, an empty array, which becomes the default value of "StrINteger".
        /// </summary>
        private string serializedString;
        /// <summary>
        /// Last integer received as "IsRepeatedStart" from another plugin; ResetAddress uses it as
        /// the starting offset for the EEPROM layout. It stays 0 until such an update arrives.
        /// </summary>
        private int serialized;
        /// <summary>
        /// Set from the hierarchical "IsDeleteReceived {Uid}" property; once true,
        /// GetPropertiesToBeUpdated returns null and HandleDelete sends nothing.
        /// </summary>
        private bool isDeleteReceived;
        /// <summary>
        /// Serializer settings used for the mode data.
        /// </summary>
        private readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.None,
            Formatting = Formatting.Indented
        };

        /// <summary>
        /// Registers every property with its default and a single control pin. Several defaults
        /// feed the protected getters below. For example, "SPI/I2C Selection" = 256 becomes
        /// PageSize for the EEPROM layout, and "Mode 3" makes IsSPI true.
        /// </summary>
        public RealTimeVariant()
        {
            modeData = new ObservableCollection<RealTimeVariantHelper.Mode>();
            serializedString = string.Empty;
            serializedString = JsonConvert.SerializeObject(modeData, serializerSettings);
            PluginPropertyChangedEventArgs pPEA = new PluginPropertyChangedEventArgs();
            pPEA.NewProperties.Add(AddPluginProperty("I2C Speed", 1048576, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("SPI Mode", "Mode 3", EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("SPI/I2C Selection", 256, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("SPI Frequency", 10000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("SPI/I2C R/W Address", 3, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("Interface Type", "SPI", EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("SPI/I2C Register Ptr Bytes", 3, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("CRC", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("Device Address", "", EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("Supported Mode", "O", EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("I2C Stop", "Repeated Start", EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("Have Defaults", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("Temp Code2", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("MsAhte", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("StrINteger", serializedString, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("Toggle", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pPEA.NewProperties.Add(AddPluginProperty("IsRepeatedStart", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            Configure(this, pPEA);
            PinChangedEventArgs pCEA = new PinChangedEventArgs();
            pCEA.NewPins.Add(InsertPin("USB (Blank)", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            Configure(this, pCEA);
        }

        #region Override properties

        public override string ComputeReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.NonProcessing;
            }
        }

        /// <summary>
        /// Represents the component name of the block.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Sequence Write/Read";
            }
        }
        public override string UiReference
        {
            get
            {
                return "ui.xaml";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// This method returns the tree location of the plugin
        /// </summary> 
        public override string TreeHierarchy
        {
            get
            {
                return @"Board/Common Blocks";
            }
        }

        public override string Documentation
        {
            get
            {
                return "Due to the board limitations some of the paramters are to be sent at a time. " +
                    "In such cases use this Block which sends or ecevies number of registers in sequence. " +
                    "Sample signal flow for such cases may be DueBoard->SingularBlock->Sequence Write/Read->DAB->USB. " +
                    "Here are your communication settings options:" +
                    "<ul><li>SPI/I2C Selection: This allows you to select the comm bus of the evaluation board and " +
                    "communicate to the product through this selection. If you select SPI, the SPI protocol is used to " +
                    "configure the part using the selected clock frequency below. Alternatively, selecting I²C allows you " +
                    "to use I²C to configure the codec. " +
                    "<li>Device Address: This selects the 'Device Address' AND the R/W bit to communicate to the device. " +
                    "Here are some valid configurations for this option (using I²C as an example): " +
                    "<ul><li>Device Address: 0x00, SPI/I2C R/W Addr: 0 -> Device Address: 0x00, SPI/I2C R/W Addr: 0x03" +
                    "<li>Device Address: 0x10, SPI/I2C R/W Addr: 0 -> Device Address: 0x80, SPI/I2C R/W Addr: 0x39" +
                    "<li>Device Address: 0x10, SPI/I2C R/W Addr: 1 -> Device Address: 0x81, SPI/I2C R/W Addr: 0x3B" +
                    "</ul>" +
                    "<li>Device Addr Byte Len: This identifies the number of address bytes sent when reading from an EEPROM " +
                    "location. <strong>*Note: This setting is in addition to the I2C Register Ptr Byte Length bytes</strong>. If " +
                    "there are more than 255 bytes in the EEPROM the Device Address Byte Length should be set to 2." +
                    "<li>I2C Stop: select the type of expected I<sup>2</sup>C stop condition issued by the DAB. By default, the DAB issues a " +
                    "repeated stop for all I<sup>2</sup>C accesses (write as well as read). This is to prevent possible I<sup>2</sup>C " +
                    "hangups when combined with some of the microcontroller I<sup>2</sup>C peripherals. <strong>*Note: " +
                    "Normal Stop only takes effect in I<sup>2</sup>C non-EEPROM mode (EEPROM is always normal stop)</strong>.</ul>" +
                    "In addition to the above settings, the following advanced options are available: " +
                    "<ul><li>SPI/I²C Register Ptr Bytes: This parameter determines the length (in bytes) of the register " +
                    "pointer for the selected communication method. This means, when using SPI, if you are refering to the " +
                    "register addresses shown in an example below, setting this parameter to 2 makes the example work. If " +
                    "you are using I²C, and the device's datasheet requires a 1 byte register pointer, the appropriate value " +
                    "would be 1. " +
                    "<li>SPI/I²C R/W Address: This determines whether you are reading or writing from the device you are " +
                    "connected to. " +
                    "<li>SPI Frequency: Sets the CLK frequency for the SPI bus. This option is ONLY used when the " +
                    "'SPI/I²C Selection' option above is set to 'SPI'." +
                    "<li>I²C Speed: This selects the configuration speed of the I²C bus in Hertz. This option is ONLY used " +
                    "when the 'SPI/I²C Selection' option above is set to 'I²C'.</ul>";
            }
        }
        public override string Description
        {
            get
            {
                return "SeqWriteRead Description";
            }
        }
        #endregion
        #region Overridden Methods

        /// <summary>
        /// This method is called by Setup Wizard/Applications when there are property changes in plugin in order to update the plugin with new changes applied.
        ///  </summary>
        /// <param name="sender">The sender of this event (this plugin).</param>
        /// <param name="args">An instance of <see cref="PluginPropertyChangedEventArgs"/> that has updated properties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The branches are exclusive: the hierarchical delete flag is looked at only when no
            // updated property in args is owned by this plugin. The two checks after them run in
            // either case.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty item in args.UpdatedProperties)
                {
                    if (item.Name == "IsRepeatedStart")
                    {
                        // The application event is raised before the address layout is recomputed.
                        ApplicationEventArgs appEA = new ApplicationEventArgs(EApplicationEventType.Default, base.Uid);
                        base.NotifyApplicationOperationEvent(this, appEA);
                        // Passes serialized as it stood before this call, since the field is only
                        // refreshed further down. ResetAddress calls back into Configure with
                        // "StrINteger" and "I2C Stop" only, so this branch is not re-entered.
                        ResetAddress(serialized);
                    }
                }
            }
            else if (args.UpdatedProperties.Any(i => i.PropertyType == EPluginPropertyType.Hierarchical))
            {
                foreach (PluginProperty item in args.UpdatedProperties)
                {
                    // The name embeds this instance's Uid, so only the flag addressed to this
                    // plugin is matched.
                    if (item.Name == $"IsDeleteReceived {Uid}")
                    {
                        isDeleteReceived = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                    }
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid != Uid && i.Name == "IsRepeatedStart"))
            {
                // Single throws if args holds more than one property named "IsRepeatedStart",
                // including one owned by this plugin.
                serialized = Convert.ToInt32(args.UpdatedProperties.Single(i => i.Name == "IsRepeatedStart").Value, CultureInfo.CurrentCulture);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid != Uid && i.Name == "MsAhte"))
            {
                // The value is parsed as sender key → parameter name → parameter properties; only
                // each parameter's Address is used later.
                var modeDataStr = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, IPATParameterProperties>>>(args.UpdatedProperties.Single(i => i.Name == "MsAhte").Value.ToString());
                // The working list comes from the stored property, not from the field of the same
                // name, which this local hides.
                var modeData = JsonConvert.DeserializeObject<ObservableCollection<RealTimeVariantHelper.Mode>>(SerializedModeData, serializerSettings);
                SyncModeData(modeData, modeDataStr);
            }
        }

        /// <summary>
        /// Edits modeData in place and then stores the result as the new "StrINteger" value. The
        /// first pass copies addresses into matching sequences. The second pass removes sequences
        /// whose sender or parameter no longer appears in paramData.
        /// </summary>
        private void SyncModeData(IList<Mode> modeData, Dictionary<string, Dictionary<string, IPATParameterProperties>> paramData)
        {
            foreach (var kvpPair in paramData)
            {
                // A sequence matches when its Sender equals the key and its ParamName is one of
                // that sender's parameter names.
                if (modeData.Any(t => t.Sequences.Any(x => x.Sender == kvpPair.Key && kvpPair.Value.Any(k => k.Key == x.ParamName))))
                {
                    foreach (var modeItem in modeData)
                    {
                        foreach (var sequenceItem in modeItem.Sequences)
                        {
                            if (sequenceItem.Sender == kvpPair.Key)
                            {
                                foreach (KeyValuePair<string, IPATParameterProperties> item in kvpPair.Value)
                                {
                                    if (item.Key == sequenceItem.ParamName)
                                    {
                                        // The address is stored as a decimal string, whatever the
                                        // sequence's IsAddressHex flag says.
                                        sequenceItem.Address = item.Value.Address.ToString(CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            foreach (var i in modeData)
            {
                // Iterates over a copy so that removing from i.Sequences does not disturb the
                // loop.
                ObservableCollection<Sequence> tempData = new ObservableCollection<Sequence>(i.Sequences);
                foreach (var t1 in tempData)
                {
                    if (!paramData.Any(t => t.Key == t1.Sender))
                    {
                        i.Sequences.Remove(t1);
                    }

                    // The parameter name is checked against the parameters of all senders, not
                    // only the sequence's own sender.
                    if (!paramData.Any(t => t.Value.Any(x => x.Key == t1.ParamName)))
                    {
                        i.Sequences.Remove(t1);
                    }
                }
            }

            // Writes the pruned list back through this plugin's own Configure and then notifies
            // listeners. This owned "StrINteger" update does not trigger ResetAddress.
            string serializedString = JsonConvert.SerializeObject(modeData, serializerSettings);
            PluginPropertyChangedEventArgs pluginEA = new PluginPropertyChangedEventArgs();
            pluginEA.UpdatedProperties.Add(new PluginProperty { Name = "StrINteger", OwnerUid = Uid, Value = serializedString });
            Configure(this, pluginEA);
            NotifyPropertyChanged(pluginEA);
        }

        /// <summary>
        /// Calculates the EEPROM Address
        /// </summary>
        private void ResetAddress(int increment)
        {
            // Works on a fresh copy of the stored list. Each mode receives an EEPROM start address
            // and a byte size.
            var modeDataModified = JsonConvert.DeserializeObject<ObservableCollection<RealTimeVariantHelper.Mode>>(SerializedModeData, serializerSettings);
            // Starting address, three pages past increment rounded up to a page. With PageSize 256
            // and increment 0 this gives 768; with increment 300 it gives (2 + 3) × 256 = 1280.
            int index = GetIncrementSize(increment, 3);
            for (int number = 0; number < modeDataModified.Count; number++)
            {
                int byteCount = 0;
                int modeSequenceCount = modeDataModified[number].Sequences.Count;
                // Each sequence takes exactly 8 bytes, so byteCount ends at 8 × the sequence
                // count.
                byte[] outputBytes = new byte[8 * modeSequenceCount];
                for (int modeData = 0; modeData < modeSequenceCount; modeData++)
                {
                    Sequence sequenceData = modeDataModified[number].Sequences[modeData];
                    string address = string.Empty;
                    string fullData = string.Empty;
                    if (sequenceData.IsAddressHex)
                    {
                        // Hex addresses lose their "0x" prefix and are re-emitted as 4 upper-case
                        // hex digits, e.g. "0x1A" → "001A". Decimal addresses such as "26" give
                        // the same "001A". Invalid digits throw FormatException.
                        address = sequenceData.Address.Replace("0x", "");
                        int i = Convert.ToInt32(address, 16);
                        address = i.ToString("X4", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        address = Convert.ToInt32(sequenceData.Address, CultureInfo.CurrentCulture).ToString("X4", CultureInfo.CurrentCulture);
                    }

                    // Spaces are removed and the data is split on commas. Each item is kept only
                    // if it contains two adjacent hex digits. The whole item is then appended, not
                    // just the matched pair, e.g. "0x12, 0x34" → "1234". Items such as "0x5" are
                    // dropped.
                    foreach (string item in sequenceData.Data.Replace(" ", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string itemStr = item;
                        itemStr = itemStr.Replace("0x", "");
                        Match matchStr = Regex.Match(itemStr, @"[A-Fa-f0-9]{2}");
                        if (matchStr.Length != 0)
                        {
                            fullData += itemStr;
                        }
                    }

                    // Exactly four data digits are widened to six, e.g. "1234" → "001234". Other
                    // lengths are left unchanged.
                    if (fullData.Length == 4)
                    {
                        fullData = "00" + fullData;
                    }

                    // The address gives 4 hex digits (2 bytes), and the data digits follow. The
                    // loop below reads 16 hex digits, so shorter input is padded with zeros to
                    // that many.
                    address += fullData;
                    address = address.PadRight(16, '0');
                    int count = 0;
                    // Reads the first 16 digits as 8 bytes; digits past 16 are ignored. Example:
                    // "001A" + "001234" padded → 00 1A 00 12 34 00 00 00. A non-hex character
                    // within those 16 digits throws FormatException.
                    for (int i = 0; i < 8; i++)
                    {
                        outputBytes[byteCount] = Convert.ToByte(address.Substring(count, 2), 16);
                        count += 2;
                        byteCount++;
                    }
                }

                // The first mode keeps the starting index. Each later mode moves one page past the
                // previous index, rounded up, plus its own byteCount. With PageSize 256 and
                // increment 0, mode 0 gets 768 ("0x0300"). A mode 1 with two sequences gets (3 +
                // 1) × 256 + 16 = 1040 ("0x0410").
                if (number > 0)
                {
                    index = GetIncrementSize(index, 1);
                    index += byteCount;
                }

                modeDataModified[number].EEPROMAddress = "0x" + index.ToString("X4", CultureInfo.CurrentCulture);
                modeDataModified[number].Size = byteCount;
            }

            // If any mode has no sequences, the stored mode list is kept as it was instead of
            // saved.
            bool sendflag = true;
            foreach (Mode item in modeDataModified)
            {
                if (item.Sequences == null || item.Sequences.Count == 0)
                {
                    sendflag = false;
                }
            }

            string serializedModeData;
            if (sendflag == true)
            {
                serializedModeData = JsonConvert.SerializeObject(modeDataModified, serializerSettings);
            }
            else
            {
                serializedModeData = SerializedModeData;
            }

            PluginPropertyChangedEventArgs pluginEA = new PluginPropertyChangedEventArgs();
            pluginEA.UpdatedProperties.Add(new PluginProperty { Name = "StrINteger", OwnerUid = Uid, Value = serializedModeData });
            // "I2C Stop" is overwritten with the starting offset as 4 hex digits, e.g. 0 →
            // "0x0000". This happens even when the mode list itself is not replaced.
            pluginEA.UpdatedProperties.Add(new PluginProperty { Name = "I2C Stop", OwnerUid = Uid, Value = "0x" + increment.ToString("X4", CultureInfo.CurrentCulture) });
            Configure(this, pluginEA);
            NotifyPropertyChanged(pluginEA);
        }

        /// <summary>
        /// Gets the selected mode.
        /// </summary>
        protected int SelectedModeIndex
        {
            get
            {
                // Reads this plugin's own "MsAhte" value as an integer index. Single throws if
                // there is no property of that name or more than one.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "MsAhte").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Gets a value indicating whether it is I2C or SPI.
        /// </summary>
        protected bool IsSPI
        {
            get
            {
                // True only when "SPI Mode" is exactly "Mode 3", which is the default.
                if (Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "SPI Mode").Value, CultureInfo.CurrentCulture) != "Mode 3")
                {
                    return false;
                }

                return true;
            }
        }

        protected int SpiI2cSpeed
        {
            get
            {
                // Reads "SPI Frequency", default 10000.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "SPI Frequency").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int SPIMode
        {
            get
            {
                // 1 when "Interface Type" is exactly "SPI" (the default), otherwise 0.
                if (Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "Interface Type").Value, CultureInfo.CurrentCulture) != "SPI")
                {
                    return 0;
                }

                return 1;
            }
        }

        protected string SerializedModeData
        {
            get
            {
                // The current mode list as JSON. ResetAddress and Configure deserialize from here.
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "StrINteger").Value, CultureInfo.CurrentCulture);
            }
        }

        protected string SPIReadCommand
        {
            get
            {
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "SPI/I2C Register Ptr Bytes").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int EEPROMAddressBytes
        {
            get
            {
                // Reads "SPI/I2C R/W Address", default 3.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "SPI/I2C R/W Address").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int PageSize
        {
            get
            {
                // Reads "SPI/I2C Selection", default 256. GetIncrementSize uses it as the page
                // size.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "SPI/I2C Selection").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds one DataResult per sequence of the mode at SelectedModeIndex.
        /// ReceiveIntraPluginMessage passes the result on in a tune event.
        /// </summary>
        private ICollection<DataResult> CreateParametersData()
        {
            string modeString = Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "StrINteger").Value, CultureInfo.CurrentCulture);
            int numberSelected = SelectedModeIndex;
            // An index outside the stored list throws ArgumentOutOfRangeException; an empty list
            // fails for any index.
            Mode modeData = JsonConvert.DeserializeObject<ObservableCollection<RealTimeVariantHelper.Mode>>(modeString, serializerSettings)[numberSelected];
            ICollection<DataResult> paramDataResult = new Collection<DataResult>();
            foreach (Sequence item in modeData.Sequences)
            {
                // Convert.ToInt32 with base 16 accepts an optional "0x" prefix, so hex addresses
                // need no stripping here. A negative result, such as "FFFFFFFF" → -1, makes
                // Convert.ToUInt32 throw OverflowException.
                int address = item.IsAddressHex ? Convert.ToInt32(item.Address, 16) : Convert.ToInt32(item.Address, CultureInfo.CurrentCulture);
                DataResult paramData = new DataResult
                {
                    Name = item.ParamName,
                    Address = Convert.ToUInt32(address),
                    Protocol = EPartProtocol.I2C,
                    RegisterByteLength = item.ByteLength,
                    PacketSender = item.Sender,
                    Mode = EPackageMode.MemWrite,
                    DataFormat = EDataFormat.Hexadecimal,
                    PayloadType = EPayloadType.Data,
                    DeviceID = 0,
                    AddressByteLength = 2,
                    PackSenderType = ESenderType.Shape,
                };

                foreach (string item1 in item.Data.Replace(" ", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Unlike ResetAddress, only the first matched pair of each item becomes a
                    // byte. For example, "0x1234" contributes just 0x12.
                    Match match = Regex.Match(item1.Replace("0x", ""), @"[A-Fa-f0-9]{2}");
                    if (match.Length != 0)
                    {
                        int addressData = Convert.ToInt32(match.Value, 16);

                        paramData.Data.Add(Convert.ToByte(addressData));
                    }
                }

                // Every entry carries a zero "Relative Delay".
                paramData.Properties.Add("Relative Delay", 0);

                paramDataResult.Add(paramData);
            }

            return paramDataResult;
        }

        private int GetIncrementSize(int index, int factor)
        {
            // Rounds index up to a whole number of pages, then adds factor pages. With PageSize
            // 256: index 768, factor 1 → (3 + 1) × 256 = 1024; index 1040, factor 1 → (5 + 1) ×
            // 256 = 1536.
            return (((int)Math.Ceiling((double)index / PageSize) + factor) * PageSize);
        }

        /// <summary>
        /// Publishes the per-instance delete flag as a same-level hierarchical property. Configure
        /// reads it back into isDeleteReceived.
        /// </summary>
        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs pPEA = new PluginPropertyChangedEventArgs();
            pPEA.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = $"IsDeleteReceived {Uid}",
                Value = true,
                PropertyType = EPluginPropertyType.Hierarchical,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(pPEA);
        }

        /// <summary>
        /// This event is received when other plugin sends a event through an intra plugin message.
        /// </summary>
        /// <param name="args">Intra plugin message.</param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the presence of the "Toggle" key matters; its value is not read.
            if (args.Messages.Any(t => t.Key == "Toggle"))
            {
                var data = CreateParametersData();
                NotifyTuneEvent(new ReadWriteEventArgs(data));
            }
        }

        /// <summary>
        /// This method is called right after Apply button is clicked and before mode execution in algorithm.
        /// This method helps define the hardware configuration required for the parameters.
        /// </summary>
        /// <returns>Configuration updates</returns>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            // Returns an empty update while the plugin is live and null once the delete flag has
            // been received.
            PluginPropertyChangedEventArgs config = null;
            if (!isDeleteReceived)
            {
                config = new PluginPropertyChangedEventArgs();
            }

            return config;
        }

        /// <summary>
        /// Unless a delete flag was already received, sends "Toggle" = true as a same-level
        /// hierarchical property. Once the flag is set, nothing is sent.
        /// </summary>
        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs pPEA = new PluginPropertyChangedEventArgs();
            if (!isDeleteReceived)
            {
                pPEA.UpdatedProperties.Add(new PluginProperty()
                {
                    OwnerUid = Uid,
                    Name = "Toggle",
                    Value = true,
                    PropertyType = EPluginPropertyType.Hierarchical,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                NotifyPropertyChanged(pPEA);
            }
        }
        #endregion
    }

    #endregion
}
