/*
 * Holds one sequence entry's address, device ID, write mode and data payload, and keeps each
 * numeric value in step with an editable text form. The AddressHex and DeviceAddress setters parse
 * text into Address and DeviceID, reading it as hexadecimal when ToggleFormat is on and as decimal
 * otherwise. The numeric setters then regenerate that text, and their inequality checks stop the
 * loop after one round. ModeString and Mode map to each other in the same way. Setting DataString
 * reparses it into the Data byte list and NoOfDataBytes, and changing NoOfDataBytes pads or
 * truncates DataString, which reparses it again.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>
    /// Class for a sequence entry
    /// </summary>
    public class SequenceEntry
    {
        #region private fields
        private readonly IList<byte> dataBytes;
        private readonly IList<double> values;
        private readonly IDictionary<string, object> properties;
        private string dataString;
        private string _uid;
        /// <summary>
        /// Text form of the device address as last set; DeviceAddress returns it only when
        /// ToggleFormat is off.
        /// </summary>
        private string deviceaddress;
        private EPackageMode mode;
        private int addressByteWidth;
        private bool toggleFormat;
        /// <summary>
        /// Result slot for parse, which has no numeric return value; the AddressHex and
        /// DeviceAddress setters read it immediately after each parse call.
        /// </summary>
        private uint addressAsInteger;
        /// <summary>
        /// Text form of the address as last set; AddressHex returns it only when ToggleFormat is
        /// off and otherwise formats Address afresh.
        /// </summary>
        private string addressByteString;
        private uint spiCmd;
        private uint spiCmdWidth;
        private uint deviceID;
        private string packetSender;
        /// <summary>
        /// Kept equal to the number of bytes determineDataBytes parses from DataString, except that
        /// a parse yielding zero bytes leaves it unchanged because the setter rejects values below
        /// one.
        /// </summary>
        private int noOfDataBytes;
        private int nDataLines;
        private EDataFormat dataFormat;
        private int registerBytes;
        private EPartProtocol protocol;
        private string name;
        private uint address;
        private string _packMode;
        private static ObservableCollection<string> packModes;
        private static ObservableCollection<EPartProtocol> protocolList;
        private string modeString;
        private EPayloadType payloadType;
        private string processingPlugInUid;
        #endregion

        #region properties
        /// <summary>
        /// Sequence entry name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// List of pack mode options
        /// </summary>
        public static ObservableCollection<string> PackModes
        {
            get { return packModes; }
            private set { packModes = value; }
        }

        /// <summary>
        /// List of protocol options
        /// </summary>
        public static ObservableCollection<EPartProtocol> ProtocolList
        {
            get { return protocolList; }
            private set { protocolList = value; }
        }

        /// <summary>
        /// Address to write to
        /// </summary>
        public uint Address
        {
            get { return address; }
            set
            {
                // This check ends the round trip: the AddressHex setter assigns Address again with
                // the value it just parsed, and that second call returns here without further
                // work.
                if (address != value)
                {
                    address = value;
                    if (this.toggleFormat)
                    {
                        // The digit count is two per address byte, so the default width of 2 pads
                        // to four hex digits.
                        var format = Resources.HexFormat + ((2 * this.AddressByteWidth).ToString(CultureInfo.InvariantCulture)) + Resources.HexFormat2;
                        AddressHex = string.Format(CultureInfo.InvariantCulture, format, address);
                    }
                    else
                    {
                        AddressHex = address.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Register byte Length
        /// </summary>
        public int RegisterByteLength
        {
            get { return registerBytes; }
            set { registerBytes = value; }
        }

        /// <summary>
        /// PacketMode from string
        /// </summary>
        public string PackMode
        {
            get { return _packMode; }
            set { _packMode = value; }
        }

        /// <summary>
        /// Number of bytes address is packed to
        /// </summary>
        public int AddressByteWidth
        {
            get { return addressByteWidth; }
            set
            {
                // Widths outside 1 to 8 and unchanged widths are ignored. The current text is then
                // pushed back through AddressHex, so in hex mode Address is rebuilt from only the
                // leading 2 * width digits.
                if (this.addressByteWidth != value && value <= 8 && value > 0)
                {
                    this.addressByteWidth = value;
                    this.AddressHex = this.parse(this.AddressHex, this.addressByteWidth);
                }
            }
        }

        /// <summary>
        /// True of showing address and Device ID hex string
        /// </summary>
        public bool ToggleFormat
        {
            get { return toggleFormat; }
            set
            {
                // Every assignment, even of the same value, rewrites both text forms from the
                // numeric Address and DeviceID, so the stored strings match the newly chosen base.
                this.toggleFormat = value;
                this.populate();
            }

        }

        /// <summary>
        /// Populate to or get the Address in hexadecimal
        /// </summary>
        public string AddressHex
        {
            get
            {
                // In hex mode the text is rebuilt from Address on each read, so the stored string
                // matters only in decimal mode.
                if (this.toggleFormat)
                {
                    var format = Resources.HexFormat + ((2 * this.AddressByteWidth).ToString(CultureInfo.InvariantCulture)) + Resources.HexFormat2;
                    return string.Format(CultureInfo.InvariantCulture, format, this.Address);
                }
            
                return this.addressByteString;
            }
            set
            {
                // Unparsable text is swallowed by the empty catch and the previous Address stays.
                // In decimal mode addressByteString has already been replaced when uint.Parse
                // fails; in hex mode parse throws before anything is stored.
                try
                {
                    if (toggleFormat)
                    {
                        // parse strips a leading 0x, leaves the number in addressAsInteger and
                        // returns the stripped text, e.g. 0x00FF gives 00FF and 255.
                        this.addressByteString = this.parse(value, this.AddressByteWidth);
                        this.Address = this.addressAsInteger;
                    }
                    else
                    {
                        this.addressByteString = value;
                        this.Address = uint.Parse(value, CultureInfo.InvariantCulture);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Value to write to SPI command register
        /// </summary>
        public uint SPICmd
        {
            get { return spiCmd; }
            set { spiCmd = value; }
        }

        /// <summary>
        /// Number of bytes SPI command is packed to
        /// </summary>
        public uint SPICmdWidth
        {
            get { return spiCmdWidth; }
            set { spiCmdWidth = value; }
        }

        /// <summary>
        /// Mode string
        /// </summary>
        public string ModeString
        {
            get { return modeString; }
            set
            {
                // Only a changed string is acted on, and this check stops the round trip when
                // Mode's setter writes ModeString back. A string that matches none of the three
                // resource texts is stored but leaves Mode as it was.
                if (modeString != value)
                {
                    modeString = value;
                    if (modeString != null)
                    {
                        if (modeString == Resources.EntryModewrite)
                        {
                            Mode = EPackageMode.MemWrite;
                        }
                        else if (modeString == Resources.EntryModethreeByteBurst)
                        {
                            Mode = EPackageMode.ThreeByteBurst;
                        }
                        else if (modeString == Resources.EntryModesingleByteBurst)
                        {
                            Mode = EPackageMode.OneByteBurst;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The packet data send to
        /// </summary>
        public string PacketSender
        {
            get { return packetSender; }
            set { packetSender = value; }
        }

        /// <summary>
        /// Device ID address
        /// </summary>
        public uint DeviceID
        {
            get { return deviceID; }
            set
            {
                // Same round-trip guard as Address: the DeviceAddress setter reassigns DeviceID
                // with the value it just parsed.
                if (deviceID != value)
                {
                    deviceID = value;
                    if (toggleFormat)
                    {
                        DeviceAddress = string.Format(CultureInfo.InvariantCulture, Resources.HexFormat, deviceID);
                    }
                    else
                    {
                        DeviceAddress = deviceID.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Device Address to write to
        /// </summary>
        public string DeviceAddress
        {
            get
            {
                if (toggleFormat)
                {
                    return string.Format(CultureInfo.InvariantCulture, Resources.HexFormat, DeviceID);
                }

                return deviceaddress;
            }

            set
            {
                // Failures are swallowed as in AddressHex; in decimal mode the stored text can
                // change while DeviceID does not.
                try
                {
                    if (toggleFormat)
                    {
                        // A width of 1 means only the first two hex digits count, so 0x1A3 sets
                        // DeviceID to 0x1A, which is 26.
                        deviceaddress = this.parse(value, 1);
                        DeviceID = this.addressAsInteger;
                    }
                    else
                    {
                        deviceaddress = value;
                        DeviceID = uint.Parse(value, CultureInfo.InvariantCulture);
                    }
                }
                catch
                {
                }
            }
        }
      
        /// <summary>
        /// The data to write in string value
        /// </summary>
        public string DataString
        {
            get { return dataString; }
            set
            {
                // The raw text is stored first because determineDataBytes reads the field, then
                // replaces it with a normalised form and rebuilds Data.
                dataString = value;
                this.determineDataBytes();
            }
        }

        /// <summary>
        /// The unique ID of the sequence entry.
        /// </summary>
        public string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }


        /// <summary>
        /// Package write mode
        /// </summary>
        public EPackageMode Mode
        {
            get { return mode; }

            set
            {
                mode = value;
                // Modes other than these three leave ModeString unchanged.
                if (mode == EPackageMode.MemWrite)
                {
                    this.ModeString = Resources.EntryModewrite;
                }
                else if (mode == EPackageMode.ThreeByteBurst)
                {
                    this.ModeString = Resources.EntryModethreeByteBurst;
                }
                else if (mode == EPackageMode.OneByteBurst)
                {
                    this.ModeString = Resources.EntryModesingleByteBurst;
                }
            }
        }

        /// <summary>
        /// Data format of array. Double or bool or others
        /// </summary>
        public EDataFormat DataFormat
        {
            get { return dataFormat; }
            set { dataFormat = value; }
        }

        /// <summary>
        /// Payload type of the entry
        /// </summary>
        public EPayloadType PayloadType
        {
            get { return payloadType; }
            set { payloadType = value; }
        }

        /// <summary>
        /// The protocol of the entry
        /// </summary>
        public EPartProtocol Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        /// <summary>
        /// If the data is processed by a processing control device this is the plug-in uid that needs to process the data.
        /// </summary>
        public string ProcessingPlugInUid
        {
            get { return processingPlugInUid; }
            set { processingPlugInUid = value; }
        }

        /// <summary>
        /// Data bytes
        /// </summary>
        public virtual IList<byte> Data
        {
            // The same list instance lasts for the lifetime of the entry. determineDataBytes
            // clears and refills it in place, so callers holding a reference see each reparse.
            get { return dataBytes; }
        }

        /// <summary>
        /// Data values as double
        /// </summary>
        public virtual IList<double> Values
        {
            get { return values; }
        }

        /// <summary>
        /// Additional properties that can be stored for this sequence entry.
        /// </summary>
        public IDictionary<string, object> Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// Number of bytes for data
        /// </summary>
        public int NoOfDataBytes
        {
            get { return noOfDataBytes; }
            set
            {
                // Zero, negative and unchanged counts are ignored; any other count pads or
                // truncates DataString to match.
                if (noOfDataBytes != value && value > 0)
                {
                    this.noOfDataBytes = value;
                    this.updateByteData();
                }
            }
        }

        /// <summary>
        /// Number of lines of data. 
        /// </summary>
        public int NoOfLinesOfData
        {
            get { return nDataLines; }
            set { nDataLines = value; }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Rewrites DataString to hold exactly NoOfDataBytes entries, comparing against the current
        /// Data count. The final DataString assignment reparses the text. That reparse reaches the
        /// same count, so the NoOfDataBytes setter does not call back here again.
        /// </summary>
        private void updateByteData()
        {
            var no = this.NoOfDataBytes;
            string newString = this.DataString;
            if (this.DataString == null)
            {
                // With no text yet, one zero byte starts the string and is added to Data so the
                // loop counts it. With Data empty and a count of 3, this gives 0x00 0x00 0x00.
                newString = "0x00";
                this.Data.Add(0x00);

                // The loop decrements the target instead of growing Data, so it appends one zero
                // for each missing byte.
                while (no > this.Data.Count)
                {
                    newString += " 0x00";
                    no--;
                }
            }
            else if (no > this.Data.Count)
            {
                // Growing keeps the existing text and appends zeros, e.g. 0x01 with a new count of
                // 3 becomes 0x01 0x00 0x00.
                while (no > this.Data.Count)
                {
                    newString += " 0x00";
                    no--;
                }
            }
            else
            {
                // For a smaller or equal count, the first no space-separated tokens are kept in
                // order, e.g. 0x01 0x02 0x03 cut to 2 gives 0x01 0x02.
                var l = 0;
                string[] bytes = Array.Empty<string>();
                newString = this.DataString.Replace("(", "");
                newString = this.DataString.Replace(")", "");
                bytes = newString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                newString = "";
                while (l < no)
                {
                    newString += bytes[l];
                    newString += " ";
                    l++;
                }

                newString = newString.TrimEnd(new[] { ' ' });
                newString = newString.TrimEnd(new[] { ',' });
            }

            this.DataString = newString;
        }

        /// <summary>
        /// Renders Address with 2 * AddressByteWidth hex digits and DeviceID in its own hex format,
        /// or both in decimal. The text is fed back through the setters, which reparse it under the
        /// current mode.
        /// </summary>
        private void populate()
        {
            if (this.toggleFormat)
            {
                var format = Resources.Hexaddressformat + (2 * this.AddressByteWidth).ToString(CultureInfo.InvariantCulture);
                this.AddressHex = this.Address.ToString(format, CultureInfo.InvariantCulture);
                this.DeviceAddress = this.DeviceID.ToString(Resources.Hexaddressformat2, CultureInfo.InvariantCulture);
            }
            else
            {
                this.AddressHex = this.Address.ToString(CultureInfo.InvariantCulture);
                this.DeviceAddress = this.DeviceID.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Reads hexString as hexadecimal whatever the display mode, using at most its leading 2 *
        /// byteWidth digits, and leaves the value in addressAsInteger. The returned text is
        /// prefix-stripped but not truncated. Empty or non-hex text makes uint.Parse throw.
        /// </summary>
        private string parse(string hexString, int byteWidth)
        {
            // TrimStart removes every leading 0 and then every leading x, so 0x0000 becomes 0000
            // and 0x0 becomes 0.
            if (hexString.Contains("0x"))
            {
                hexString = hexString.TrimStart('0');
                hexString = hexString.TrimStart('x');
            }

            string hexCount;
            // Truncation keeps the most significant digits, so 12345678 at width 2 parses as 1234,
            // which is 4660.
            if (hexString.Length > byteWidth * 2)
            {
                hexCount = hexString.Substring(0, byteWidth * 2);
            }
            else
            {
                hexCount = hexString;
            }

            this.addressAsInteger = uint.Parse(hexCount, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            return hexString;
        }

        /// <summary>
        /// Parses dataString into Data and rewrites dataString as one resource-formatted hex token
        /// per byte. A null string throws at Contains before Data.Clear, so the catch leaves Data
        /// and the count untouched.
        /// </summary>
        private void determineDataBytes()
        {
            try
            {
                var strtoconvert = this.dataString;
                var bcount = 0;
                // Binary mode is chosen once for the whole string. In 0b101 0x1F the second token
                // is therefore also read as binary, and its match is just 1.
                var isBinary = strtoconvert.Contains("0b");
                string[] str = Array.Empty<string>();
                str = strtoconvert.Replace("(", "").Replace(")", "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                Data.Clear();
                var s = "";
                for (int d = 0; d < str.Length; d++)
                {
                    // The pattern is not anchored, so it takes the first run it finds: 0x123
                    // yields 12, and a token with no matching digit is skipped.
                    Match match = Regex.Match(str[d].Replace("0b", "").Replace("0x", ""), isBinary ? "[01]{1,8}" : "[0-9A-Fa-f]{1,2}");
                    if (match.Length != 0)
                    {
                        if (d > 0)
                        {
                            s += " ";
                        }

                        int intByte = 0;
                        if (isBinary)
                        {
                            intByte = Convert.ToInt32(match.Value, 2);
                        }
                        else
                        {
                            intByte = Convert.ToInt32(match.Value, 16);
                        }

                        s += string.Format(CultureInfo.InvariantCulture, Resources.HexFormat, intByte);
                        bcount++;
                        // One to eight binary digits or one to two hex digits never exceed 255, so
                        // the cast to byte loses no bits.
                        this.Data.Add((byte)intByte);
                    }
                }

                // The field is written directly so the DataString setter does not start another
                // parse.
                this.dataString = s;
                // A zero count is refused by the setter, so an empty parse leaves the old count
                // while Data is empty. Any other change runs updateByteData, whose reparse then
                // finds the counts equal.
                if (bcount != this.NoOfDataBytes)
                {
                    this.NoOfDataBytes = bcount;
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceEntry" /> class.
        /// </summary>
        public SequenceEntry()
        {
            // Mode keeps its enum default here because modeString is assigned without going
            // through the ModeString setter.
            addressByteWidth = 2;
            addressByteString = "0x0000";
            deviceaddress = "0x00";
            modeString = Resources.EntryModewrite;
            dataBytes = new List<byte>();
            values = new List<double>();
            properties = new Dictionary<string, object>();
        }

        static SequenceEntry()
        {
            // These are the same three resource texts that ModeString maps to Mode values.
            packModes = new ObservableCollection<string>()
            {
                Resources.EntryModewrite,
                Resources.EntryModethreeByteBurst,
                Resources.EntryModesingleByteBurst,
            };
            protocolList = new ObservableCollection<EPartProtocol>();
        }
    }
}
