/*
 * Builds the text of a Sigma300 external-trigger algorithm that sets up a serial control port (SPI
 * or I2C), plus the list of subroutines that text relies on. Each private setting property looks
 * up its value by name in _pluginProperties every time it is read. Reading ISigma300Algorithm.Code
 * first loads packet definitions from the data XML file into packetList and copies the settings
 * into controlProp. It then emits pin paths, protocol configuration, register dumps and the
 * wake-up routine. Subroutines passes controlProp and packetList to the runtime write subroutine,
 * so that subroutine sees loaded packets and settings only after Code has been read on this
 * instance.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
using DortaTor.Plugins.Algorithms.Sigma300;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DortaTor.TypeDefinitions.Package;
using S300MasterControlPortCommonInitSub = DortaTor.Plugins.Algorithms.IO.SubRoutines.S300MasterControlPortCommonInitSub;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    /// <summary>
    /// Master Control Port IO Plugin for external triggering.
    /// </summary>
    public sealed class Sigma300MasterControlPortIOExternalTrigger : MasterControlPortExternalTrigger, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Comms Property
        /// </summary>
        private ControlPortProperites controlProp;
        /// <summary>
        /// List of all packet entries
        /// </summary>
        private List<SequenceEntry> packetList;

        /// <summary>
        /// Gets the selected protocol.
        /// </summary>
        private string Protocol
        {
            // Single throws unless exactly one property has this name, which holds for every
            // lookup below. The value decides the SPI or I2C branches in Code, ProtocolSpeed and
            // Subroutines.
            get { return _pluginProperties.Single(t => t.Name == "Protocol").Value.ToString(); }
        }

        /// <summary>
        /// Gets the chip address.
        /// </summary>
        private int ChipAddress
        {
            get
            {
                // The address is returned unchanged only when AddressFormat is exactly "7-bit".
                // Any other format is halved with integer division, so a value of 0x68 becomes
                // 0x34 and an odd value such as 0x69 also becomes 0x34.
                if (_pluginProperties.Single(t => t.Name == "AddressFormat").Value.ToString() == "7-bit")
                {
                    return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "ChipAddress").Value);
                }
                return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "ChipAddress").Value) / 2;
            }
        }

        /// <summary>
        /// Gets the address byte width.
        /// </summary>
        private int AddressByteWidth
        {
            get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "AddressByteWidth").Value); }
        }

        /// <summary>
        /// Gets the speed of the selected protocol in kHz.
        /// </summary>
        private int ProtocolSpeed
        {
            get
            {
                // Only an exact "SPI" reads SPISpeed. "I2C" and any other protocol fall through to
                // I2CSpeed.
                if (Protocol == "SPI")
                {
                    return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SPISpeed").Value);
                }
                return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "I2CSpeed").Value);
            }
        }

        /// <summary>
        /// Gets the address width selection.
        /// </summary>
        private int AddressWidthSelect
        {
            get
            {
                // "None" gives 0. Otherwise the stored width is shifted up by one, so AddressWidth
                // 1 gives 2, and Code then emits SR16 as 1 << 2 = 0x4. With "None", SR16 is 1 << 0
                // = 0x1.
                if (_pluginProperties.Single(t => t.Name == "AddressMode").Value.ToString() == "None")
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "AddressWidth").Value) + 1;
            }
        }

        /// <summary>
        /// Gets the SPI address bytes.
        /// </summary>
        private int AddressBytes
        {
            get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SPIAddressBytes").Value); }
        }

        /// <summary>
        /// Gets the SPI read instruction.
        /// </summary>
        private int SPIRead
        {
            // The read instruction is fixed at 3, unlike the write and write-enable instructions,
            // which come from settings. Code shifts it to 3 << 24 = 0x3000000 for SR18.
            get { return 3; }
        }

        /// <summary>
        /// Gets the SPI write instruction.
        /// </summary>
        private int SPIWrite
        {
            get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SPIWriteInstruction").Value); }
        }

        /// <summary>
        /// Gets the SPI write enable instruction.
        /// </summary>
        private int SPIWREN
        {
            get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SPIWRENInstruction").Value); }
        }

        /// <summary>
        /// Gets the name of the data XML file.
        /// </summary>
        private string DataFilename
        {
            get { return Convert.ToString(_pluginProperties.Single(t => t.Name == "DataFilename").Value); }
        }

        /// <summary>
        /// Gets a value indicating whether debugging is enabled.
        /// </summary>
        private bool DebugEnabled
        {
            get
            {
                // The setting counts as enabled only when its string form is exactly "True".
                // Convert.ToString of a boolean true gives that, but a string "true" or "1" yields
                // false.
                if (!(Convert.ToString(_pluginProperties.Single(t => t.Name == "Debug").Value) == "True"))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Name of the plugin
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            // This fixed name does not include Uid; the emitted code and subroutine names use Uid
            // to tell instances apart.
            get { return "MasterControlPortIOExternalTrigger"; }
        }

        /// <summary>
        /// Returns the version number of plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        ///Trigger Processing Type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Reported to the host as block processing, not sample-by-sample.
            get { return EProcessingType.Block; }
        }
        /// <summary>
        /// Generate code for ISR code
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // These two calls must come first: they fill packetList and controlProp, which
                // Subroutines later hands to the runtime write subroutine. If the data file is
                // missing or unreadable, packetList keeps whatever it held before, or the empty
                // list set by the constructor.
                ReadPackets();
                SetUpComms();

                System.Text.StringBuilder algorithm = new System.Text.StringBuilder();
                // The header line ties this algorithm block to the instance through Uid. Every pin
                // name below is Uid followed by the pin definition's name.
                algorithm.AppendLine("# algorithm(M2)\n:M2:" + this.Uid);
                string pinName = "";

                List<String> targetPinNames = new List<String>();
                List<String> filterPinNames = new List<String>();
                // Every target pin gets an IF block testing its value against zero. Every other
                // pin is emitted as an always path. Only the first entry of each list is used
                // later, so at least one target pin and one non-target pin must exist, or indexing
                // [0] throws.
                for (int ixPin = 0; ixPin < _pinDefinitions.Count; ixPin++)
                {
                    if (_pinDefinitions[ixPin].IsTarget == true)
                    {
                        pinName = this.Uid + this._pinDefinitions[ixPin].Name;
                        targetPinNames.Add(pinName);
                        algorithm.AppendLine("");
                        algorithm.AppendLine("# if path(\"" + this.Uid + "\")");
                        algorithm.AppendLine(":IF:  " + pinName + " ne 0");
                        algorithm.AppendLine(":END:");
                    }
                    else
                    {
                        pinName = this.Uid + this._pinDefinitions[ixPin].Name;
                        filterPinNames.Add(pinName);
                        algorithm.AppendLine("# always path(" + pinName + ")");
                    }
                }

                // Only "SPI" takes the AUTOMASK branch; "I2C" and any other protocol value take
                // the CLATCH branch.
                bool autoprotocol = Protocol == "SPI";

                // Declares the ISR subroutine and its two register entries under this instance's
                // Uid. The protocol configuration lines follow.
                algorithm.AppendLine(string.Format("# isr subroutine {0}/REGISTERCONFIG {0}/REGISTERMAIN", this.Uid));
                algorithm.AppendLine("#write-file(filename,registervalue)");
                // This fixed rate drives both branches below: the alignment value in the CLATCH
                // word and the SR22 divider in the AUTOMASK setup.
                int sampleRate = 294896700;
                if (!autoprotocol)
                {
                    // The non-SPI branch puts ChipAddress on the protocol line and
                    // AddressByteWidth on the instruction line.
                    algorithm.AppendLine("#protocol " + ChipAddress.ToString() + " SPI CLATCH 1");
                    algorithm.AppendLine("#instruction " + AddressByteWidth.ToString());
                    algorithm.AppendLine("#empty_instruction 0 0");
                    byte[] tmp_SPICommand = new byte[4];
                    // Integer division gives 294896700 / 10000000 = 29, so the next byte is 0x80 |
                    // 29 = 0x9D.
                    int tmp_ByteAlignmentLength = sampleRate / 10000000;

                    // Three of the four bytes depend only on whether ProtocolSpeed is exactly 400.
                    // Any other speed, such as 100, takes the second value of each pair.
                    tmp_SPICommand[3] = (ProtocolSpeed == 400 ? (byte)1 : (byte)0);
                    tmp_SPICommand[2] = (byte)(0x80 | tmp_ByteAlignmentLength);
                    tmp_SPICommand[1] = (ProtocolSpeed == 400 ? (byte)9 : (byte)47);
                    tmp_SPICommand[0] = (ProtocolSpeed == 400 ? (byte)0x10 : (byte)0x35);
                    // BitConverter follows the host byte order; on a little-endian host index 0 is
                    // the lowest byte. A 400 kHz speed gives 0x019D0910, and any other speed gives
                    // 0x009D2F35, zero-padded to eight hex digits by X8.
                    algorithm.AppendLine("#configword " + string.Format("0x{0:X8}", BitConverter.ToInt32(tmp_SPICommand, 0)));
                }
                else
                {
                    // Adding 0.5 before the cast rounds to the nearest integer. At 10000 kHz:
                    // 294896700 / 20000000 = 14.74, plus 0.5 is 15.24, so SR22 is 15. At 1000 kHz
                    // the result is 147, which the next line caps.
                    int SR22 = (int)((sampleRate / (2.0 * ProtocolSpeed * 1000.0)) + 0.5); //SPEED_INIT = 0.5*FSERIAL / FS + 0.5
                    // SR22 is capped at 30. Any speed below about 5000 kHz therefore gives 0x1E.
                    SR22 = Math.Min(30, SR22);

                    algorithm.AppendLine("#protocol AUTOMASK SPI THREEWIRE");
                    algorithm.AppendLine("");

                    algorithm.AppendLine("#data-sources");
                    algorithm.AppendLine("SR13 " + string.Format("0x{0:X}", 0x01) + " #SPICLOCKDIV");
                    algorithm.AppendLine("SR22 " + string.Format("0x{0:X}", SR22) + " #AUTOMASKCLOCKDIV");

                    algorithm.AppendLine("#instructions");
                    // These values are printed in hex with no padding.
                    algorithm.AppendLine("SR16 " + string.Format("0x{0:X}", 1 << AddressWidthSelect) + " #AddrW");
                    // The data width is the SPI address byte count plus the address byte width; 2
                    // and 1 give 0x3.
                    algorithm.AppendLine("SR17 " + string.Format("0x{0:X}", (AddressBytes + AddressByteWidth)) + " #DataW");
                    algorithm.AppendLine("SR18 " + string.Format("0x{0:X}", (SPIRead << 24)) + " #Read"); //instruction
                    // Write and write-enable instructions sit in the top byte the same way as the
                    // read one. A write instruction of 2 becomes 0x2000000.
                    algorithm.AppendLine("SR19 " + string.Format("0x{0:X}", (SPIWrite << 24)) + " #Write"); //instruction
                    algorithm.AppendLine("SR20 " + string.Format("0x{0:X}", (SPIWREN << 24)) + " #WREN"); //instruction

                }

                // Both branches dump SR11 to a file named after the first target pin. Debug mode
                // also dumps SR12 to a second file.
                if (DebugEnabled)
                {
                    algorithm.AppendLine(":WRITE: //register_misses/" + targetPinNames[0] + ".txt SR11");
                    algorithm.AppendLine(":WRITE: //register_hits/" + targetPinNames[0] + ".txt SR12");
                    algorithm.AppendLine("");
                }
                else
                {
                    algorithm.AppendLine(":WRITE: //register_misses/" + targetPinNames[0] + ".txt SR11");
                    algorithm.AppendLine("");
                }

                //Call Exection
                algorithm.AppendLine(":ROUTINE:");
                // The program counter setpoint names the WakeUpNode mark emitted below. chainloop
                // therefore resumes at that mark, which waits on the first non-target pin as
                // external input.
                algorithm.AppendLine("$PC_SETPOINT = " + this.Uid + "WakeUpNode");
                algorithm.AppendLine(":EXE: chainloop ");

                algorithm.AppendLine(":MARK: WakeUpNode");

                algorithm.AppendLine(":EXT: input 0 " + this.Uid + " " + filterPinNames[0]);

                algorithm.AppendLine("");
                return algorithm.ToString();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the internal debug outcomes are enabled.
        /// </summary>
        /// <value><c>true</c> if debugging is set to visible; otherwise, <c>false</c>.</value>
        public Boolean DebugVisible
        {
            get
            {
                // Always true, whatever the Debug setting says.
                return true;
            }
        }        

        /// <summary>
        /// Returns an array of Plugin Subroutines
        /// </summary>
        /// <value>The subroutines.</value>
        public List<Subroutine> Subroutines
        {
            get
            {
                // Four subroutines are built in a fixed order: write ISR, read ISR, common init,
                // then the runtime write. Each body is flattened to a string with
                // ArrayListToString.
                List<Subroutine> subs = new List<Subroutine>();
                Subroutine tempSRSubroutine = null;

                S300MasterCtrlWriteISRSub ctrlWriteISRSubroutine = new S300MasterCtrlWriteISRSub();
                {
                    tempSRSubroutine = new Subroutine(ctrlWriteISRSubroutine.Name, ArrayListToString(ctrlWriteISRSubroutine.Code));
                    subs.Add(tempSRSubroutine);
                }

                S300MasterCtrlReadISRSub ctrlReadISRSubroutine = new S300MasterCtrlReadISRSub();
                {
                    tempSRSubroutine = new Subroutine(ctrlReadISRSubroutine.Name, ArrayListToString(ctrlReadISRSubroutine.Code));
                    subs.Add(tempSRSubroutine);
                }

                // The init subroutine is told whether the protocol is I2C.
                S300MasterControlPortCommonInitSub ctrlInitSubroutine = new S300MasterControlPortCommonInitSub(Protocol == "I2C", 1);
                {
                    tempSRSubroutine = new Subroutine(ctrlInitSubroutine.Name, ArrayListToString(ctrlInitSubroutine.Code));
                    subs.Add(tempSRSubroutine);
                }

                // This subroutine is the only one that gets instance state: FS, the controlProp
                // and packetList filled during Code, and Uid. Its name is "CONTROLRUNTIMEWRITE" +
                // Uid + "NODES", so each instance gets a distinct name.
                S300MasterControlPortRuntimeWriteSubroutine runtimeWriteSub = new S300MasterControlPortRuntimeWriteSubroutine(
                    this.FS, controlProp, packetList, Uid, true, Uid);
                {
                    tempSRSubroutine = new Subroutine("CONTROLRUNTIMEWRITE" + Uid + "NODES", ArrayListToString(runtimeWriteSub.Code));
                    subs.Add(tempSRSubroutine);
                }

                return subs;
            }
        }

        /// <summary>
        /// Get the maximum number of recursive loop iterations at runtime
        /// </summary>
        /// <param name="ixSubroutine">Subroutine index</param>
        /// <returns>Maximum number of recursive loop iterations that can be performed at runtime</returns>
        /// <entryPoint>PDD.SharcFunctions.GetMaxNumberofRecursiveCalls</entryPoint>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // No subroutine is reported as recursive, so this and the next two queries return 0
            // for any index.
            return 0;
        }

        /// <summary>
        /// Get the number of instructions overhead in the code to support recursion
        /// </summary>
        /// <param name="ixSubroutine">Subroutine index</param>
        /// <returns>Number of instructions' overhead in the code to support iterative calls</returns>
        /// <entryPoint>PDD.SharcFunctions.GetNumberOfOverheadInstructionsForRecursiveCode</entryPoint>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Get the number of instructions that would be repeated during a recursive call
        /// </summary>
        /// <param name="ixSubroutine">Subroutine index</param>
        /// <returns>Number of instructions to be repeated at runtime</returns>
        /// <entryPoint>PDD.SharcFunctions.GetAmountOfRecursiveInstructions</entryPoint>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Get the number of calls to the given subroutine from within this plugin
        /// </summary>
        /// <param name="ixSubroutine">Subroutine index</param>
        /// <returns>Number of calls to the subroutine in the code</returns>
        /// <entryPoint>PDD.SharcFunctions.GetNumberOfSubroutineCalls</entryPoint>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Each subroutine is reported as called once, whatever index is asked for.
            return 1;
        }

        /// <summary>
        /// Reads the packets.
        /// </summary>
        private void ReadPackets()
        {
            // index numbers the SPIPacket elements in document order; each packet's Uid is its
            // position as a string, starting at "0".
            int index = 0;
            string attribValue;

            //Return if no DataFilename is given
            if (String.IsNullOrEmpty(DataFilename) || String.IsNullOrWhiteSpace(DataFilename))
            {
                // An empty or whitespace name returns without a message and without clearing
                // packetList.
                return;
            }

            string filename = DataFilename;
            if (!File.Exists(filename))
            {
                // A missing file is reported and also leaves packetList untouched. Only a file
                // that exists leads to clearing below.
                NotifyNegativeOutputMessage("Data XML File Not Available");
                return;
            }
            //clear the packets list
            packetList.Clear();

            XmlTextReader reader = new XmlTextReader(filename);
            // With no resolver set, the reader does not fetch external DTDs or entities named in
            // the file.
            reader.XmlResolver = null;

            try
            {
                while (reader.Read())
                {
                    reader.MoveToElement();
                    SequenceEntry aPacket = null;
                    // Only SPIPacket start elements create entries. All other nodes, including end
                    // tags, are skipped.
                    if ((reader.Name == "SPIPacket") && (reader.NodeType == XmlNodeType.Element))
                    {
                        aPacket = new SequenceEntry();
                        attribValue = reader.GetAttribute("type");
                        if (attribValue != null)
                        {
                            // "write" and "read" both map to MemWrite. An absent or unknown type
                            // leaves Mode at SequenceEntry's default.
                            switch (attribValue)
                            {
                                case "write":
                                case "read":
                                    aPacket.Mode = EPackageMode.MemWrite;
                                    break;
                                case "spi_wren":
                                    aPacket.Mode = EPackageMode.HWWrite;
                                    break;
                                case "spi_read":
                                    aPacket.Mode = EPackageMode.ReadRequest;
                                    break;
                            }
                        }

                        if (reader.GetAttribute("addressBytes") != null)
                        {
                            // This must be parsed before dataTotalBytes, because the data byte
                            // count subtracts it.
                            aPacket.AddressByteWidth = int.Parse(reader.GetAttribute("addressBytes"), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (reader.GetAttribute("dataTotalBytes") != null)
                        {
                            // The total includes the address bytes. dataTotalBytes 4 with
                            // addressBytes 2 gives 2 data bytes; without addressBytes, the whole
                            // total counts as data.
                            aPacket.NoOfDataBytes = int.Parse(reader.GetAttribute("dataTotalBytes"), System.Globalization.CultureInfo.InvariantCulture) - aPacket.AddressByteWidth;
                        }
                        else
                        {
                            // Without a total, a "read" packet gets one data byte and every other
                            // type gets none.
                            if (attribValue == "read")
                            {
                                aPacket.NoOfDataBytes = 1;
                            }
                            else
                            {
                                aPacket.NoOfDataBytes = 0;
                            }
                        }

                        if (reader.GetAttribute("address") != null)
                        {
                            // The radix test is case-sensitive, so only "hex" switches to hex
                            // parsing. Address "1A" then becomes 26. HexNumber rejects a "0x"
                            // prefix, and the resulting exception ends the whole read in the catch
                            // block below.
                            if (reader.GetAttribute("radixType") != null && reader.GetAttribute("radixType").Equals("hex", StringComparison.InvariantCulture))
                            {
                                aPacket.Address = UInt32.Parse(reader.GetAttribute("address"), NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                aPacket.Address = UInt32.Parse(reader.GetAttribute("address"), System.Globalization.CultureInfo.InvariantCulture);
                            }

                        }
                        else
                        {
                            // A packet without an address attribute gets address 0.
                            aPacket.Address = 0;
                        }

                        if (reader.GetAttribute("packetSender") != null)
                        {
                            aPacket.PacketSender = reader.GetAttribute("packetSender");
                        }

                        if (reader.GetAttribute("name") != null)
                        {
                            aPacket.Name = reader.GetAttribute("name");
                        }

                        if (reader.GetAttribute("protocol") != null)
                        {
                            // An unrecognised protocol string maps to All. A missing attribute
                            // leaves the default, which then counts as not SPI for the DeviceID
                            // choice below.
                            switch (reader.GetAttribute("protocol"))
                            {
                                case "SPI":
                                    aPacket.Protocol = EPartProtocol.SPI;
                                    break;
                                case "I2C":
                                    aPacket.Protocol = EPartProtocol.I2C;
                                    break;
                                default:
                                    aPacket.Protocol = EPartProtocol.All;
                                    break;
                            }
                        }
                        if (reader.GetAttribute("registerFormat") != null)
                        {
                            aPacket.RegisterByteLength = int.Parse(reader.GetAttribute("registerFormat"), System.Globalization.CultureInfo.InvariantCulture);
                        }

                        // DeviceID is set only when both attributes are present, though only one
                        // of them is kept. SPI packets keep deviceID and all others keep
                        // deviceIDMask. ToggleFormat records whether they were given in hex.
                        if (reader.GetAttribute("deviceID") != null && reader.GetAttribute("deviceIDMask") != null)
                        {
                            //Convert the deviceID and deviceIDMask as hex if the radix type is hex, else keep them decimal.
                            if (reader.GetAttribute("radixType") != null && reader.GetAttribute("radixType").Equals("hex", StringComparison.InvariantCulture))
                            {
                                UInt32 deviceIDAutoMask = UInt32.Parse(reader.GetAttribute("deviceID"), NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
                                UInt32 deviceIDMask = UInt32.Parse(reader.GetAttribute("deviceIDMask"), NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
                                if (aPacket.Protocol == EPartProtocol.SPI)
                                {
                                    aPacket.DeviceID = deviceIDAutoMask;
                                }
                                else
                                {
                                    aPacket.DeviceID = deviceIDMask;
                                }
                                aPacket.ToggleFormat = true;
                            }
                            else
                            {
                                UInt32 deviceIDAutoMask = UInt32.Parse(reader.GetAttribute("deviceID"), System.Globalization.CultureInfo.InvariantCulture);
                                UInt32 deviceIDMask = UInt32.Parse(reader.GetAttribute("deviceIDMask"), System.Globalization.CultureInfo.InvariantCulture);
                                if (aPacket.Protocol == EPartProtocol.SPI)
                                {
                                    aPacket.DeviceID = deviceIDAutoMask;
                                }
                                else
                                {
                                    aPacket.DeviceID = deviceIDMask;
                                }
                                aPacket.ToggleFormat = false;
                            }
                        }
                        //Following code was needed because the data could be in two formats, with tag formatString or cdata
                        string formattedData;
                        // A formatString attribute is used as is. Otherwise the element's text
                        // content is read and rewritten.
                        if (reader.GetAttribute("formatString") != null)
                        {
                            aPacket.DataString = reader.GetAttribute("formatString");
                        }
                        else
                        {
                            // ReadString consumes the element's text content and moves the reader
                            // on. The outer loop then continues from that position.
                            formattedData = reader.ReadString();
                            //can be zero length for example nop command
                            if (formattedData.Length == 0)
                            {
                                aPacket.DataString = "0";
                            }
                            else
                            {
                                // Each "0x" token becomes "X" preceded by a space: "0x12 0x34"
                                // becomes " 0x12 0x34", then "_0x12_0x34", then " _0x12 _0x34",
                                // and finally " X12 X34".
                                formattedData = formattedData.Insert(0, " ");
                                formattedData = formattedData.Replace("_0x", "0x");
                                formattedData = formattedData.Replace(" 0x", "_0x");
                                formattedData = formattedData.Replace("_0x", " _0x");
                                formattedData = formattedData.Replace(" _0x", " X");
                                aPacket.DataString = formattedData;
                            }
                        }
                        // Post-increment gives this packet the current index and advances the
                        // counter for the next SPIPacket.
                        aPacket.Uid = (index++).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        packetList.Add(aPacket);
                    }
                }

                reader.Close();
            }
            catch (Exception)
            {
                // Any parse or XML error lands here. Packets added before the failing element stay
                // in packetList, and the rest of the file is skipped.
                NotifyNegativeOutputMessage("Data XML File Could Not Be Read");
            }
            finally
            {
                if (reader != null)
                {
                    // Dispose runs in every case, including after a caught exception, so the file
                    // handle is released.
                    reader.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets the up coms.
        /// </summary>

        private void SetUpComms()
        {
            // Every field is recomputed from the current settings on each call, so later setting
            // changes reach controlProp the next time Code is read. spi_mode is fixed at 1 and
            // does not come from any setting.
            controlProp.speed_khz = ProtocolSpeed;
            controlProp.protocol = Protocol;
            controlProp.spi_mode = 1;            
            controlProp.spi_write_instruction = SPIWrite;
            controlProp.spi_wren_instruction = SPIWREN;
            controlProp.spi_address_bytes = AddressBytes;
            controlProp.address_bytes = AddressByteWidth;
            controlProp.chip_address = ChipAddress;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300MasterControlPortIOExternalTrigger"/> class.
        /// </summary>        
        public Sigma300MasterControlPortIOExternalTrigger()
        {
            // Both fields start as empty, non-null objects. This lets Subroutines and ReadPackets'
            // Clear work even when Code has not run or no data file is given.
            controlProp = new ControlPortProperites();
            packetList = new List<SequenceEntry>();
        }
    }
}
