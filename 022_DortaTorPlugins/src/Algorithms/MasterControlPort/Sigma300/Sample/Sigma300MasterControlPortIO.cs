/*
 * Builds the code-generation output for a Sigma300 master control port component from named plugin
 * settings and an XML file of register writes and reads. Everything is driven by the Subroutines
 * getter. It first refills m_WritingSequences from the XML file, then copies bus settings into
 * m_ControlPortProperites, then creates five subroutines. The last of these receives both shared
 * objects. The component's own Code contributes only a comment line naming its Uid, and the
 * recursion queries report no recursion and a single call per subroutine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using System.IO;
using System.Globalization;
using S300MasterControlPortCommonInitSub = DortaTor.Plugins.Algorithms.IO.SubRoutines.S300MasterControlPortCommonInitSub;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    /// <summary>
    /// Sealed component that serves both as the plain Sigma300 algorithm and as the recursive
    /// variant; its settings come only from the _pluginProperties collection inherited from the
    /// base class.
    /// </summary>
    public sealed class Sigma300MasterControlPortIO :MasterControlPortIO, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /*
         * variable declarations
         */
        private ControlPortProperites m_ControlPortProperites;
        /// <summary>
        /// Created empty in the constructor and only ever cleared and refilled, never replaced, so
        /// the reference handed to the slave-boot subroutine is always this same list; when no file
        /// name is set or the file is missing, entries from an earlier read are kept.
        /// </summary>
        private List<SequenceEntry> m_WritingSequences;

        /// <summary>
        /// returns the number of connected controlled devices
        /// </summary>
        int GetControlledDeviceCount()
        {
            // Single throws when the named setting is absent or duplicated, and that exception is
            // not caught by any caller here; the same holds for every property accessor below.
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_SS_ENABLE").Value);

        }
        /// <summary>
        /// reads the number of devices in the chain for SPI protocol
        /// </summary>
        int GetChainDeviceCount()
        {
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_DEV_NUM_S").Value);
        }
        /// <summary>
        /// reads whether SPI or I2C protocol is selected
        /// </summary>
        string GetProtocol()
        {
            return this._pluginProperties.Single(t => t.Name == "BPTI_S").Value.ToString();
        }

        /// <summary>
        /// reads the desired chip device address, halved unless the setting is "0"
        /// </summary>
        int GetChipAddress()
        {
            // The halving depends on the SPI_CPHA setting, not on the protocol: with SPI_CPHA
            // other than "0", an address of 113 becomes 56 because integer division drops the
            // remainder.
            if (this._pluginProperties.Single(t => t.Name == "SPI_CPHA").Value.ToString() == "0")
            {
                return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "BPTI_DEV_ADD_S").Value);
            }
            else
            {
                return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "BPTI_DEV_ADD_S").Value) / 2;
            }
        }
        /// <summary>
        /// reads the address register size
        /// </summary>
        int GetAddressByteCount()
        {
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "ADR_SIZE_S").Value);
        }
        /// <summary>
        /// reads the desired bit rate for the selected protocol
        /// </summary>
        int GetBusSpeed()
        {
            // Only the exact string "SPI" selects SPI_MAX_KHZ_S; "I2C" or any other value falls
            // through to SPI_MAX_KHZ_0.
            if (this.GetProtocol() == "SPI")
            {
                return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_MAX_KHZ_S").Value);
            }
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_MAX_KHZ_0").Value);
        }

        /// <summary>
        /// read the number of SPI address bytes from a combo-box control
        /// </summary>
        int GetSpiAddressByteCount()
        {
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_ADR_NUM_S").Value); 
        }
        int GetSpiWriteInstruction()
        {
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_WRI_INS_S").Value); 
        }
        int GetSpiWriteEnableInstruction()
        {
            return Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SPI_WEN_INS_S").Value);
        }


        /// <summary>
        /// reads the name of an XML file that contains the sequence of writes.
        /// </summary>
        string GetSequenceFileName()
        {
            // Convert.ToString turns a null value into an empty string, which ReadSequenceFile
            // treats as "no file" and returns without touching the list.
            return Convert.ToString(this._pluginProperties.Single(t => t.Name == "XML_FILE_NAME").Value);
        }
        /// <summary>
        /// Returns the Name of this component. The returned string is used as the name of the component
        /// in the Visual Design Tool.
        /// </summary>
        public override string Name
        {
            get { return "S300MasterCtrlWriteRegsComponent"; }
        }

        /// <summary>
        /// Returns the Version Number of this component. The Version Number is in format
        /// Major.Minor.Build.Revision. The Version Number is displayed in the version column 
        /// in the visual design tool. 
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returns the type of this component. There are three types of components: 
        /// Recursive - can be processed recursively without any restrictions 
        /// Conditional - cannot be processed recursively might have conditional branches 
        /// Unconditional - requires special processing 
        /// 
        /// Use the ProcessingType enum for the return values.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Reported as a block, which matches the recursion queries below that all describe
            // straight-line code.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Returns the code of this component.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get 
            {
                // Only a marker line with the component Uid and a blank line are emitted here; the
                // executable code is carried by the Subroutines list.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("// component - " + this.Uid);
                sb.AppendLine();
                return sb.ToString();
            }
        }

        /// <summary>
        /// A flag to indicate this algorithm can have the debug instructions inserted into
        /// the object code for debug.
        /// Default implementation returns false.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// returns the subroutines
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                /*
                 * read the sequence of writes from the file
                 */
                ReadSequenceFile();
                /*
                 * update the properites with the settings
                 */
                UpdateControlPortProperties();
                // Every access to this getter rereads the file and rebuilds all subroutine
                // objects, so callers pay the file I/O each time.
                List<Subroutine> alSubs = new List<Subroutine>();

                Subroutine sub = null;
                // The write and read interrupt subroutines take no settings, so their code does
                // not depend on this component's properties.
                S300MasterCtrlWriteISRSub sub1 = new S300MasterCtrlWriteISRSub();

                sub = new Subroutine(sub1.Name, BaseAlgorithm.ArrayListToString(sub1.Code));
                alSubs.Add(sub);

                S300MasterCtrlReadISRSub sub2 = new S300MasterCtrlReadISRSub();

                sub = new Subroutine(sub2.Name, BaseAlgorithm.ArrayListToString(sub2.Code));
                alSubs.Add(sub);

                // The first argument is true only when the protocol string is exactly "I2C".
                S300MasterControlPortCommonInitSub cInitSub = new S300MasterControlPortCommonInitSub(GetProtocol() == "I2C", 1);
                sub = new Subroutine(cInitSub.Name, BaseAlgorithm.ArrayListToString(cInitSub.Code));
                alSubs.Add(sub);

                // The number of slave-select lines taken from SPI_SS_ENABLE sets the size of the
                // boot subroutine.
                S300MasterControlPortBootSlavesSub bootSub = new S300MasterControlPortBootSlavesSub(GetControlledDeviceCount());
                sub = new Subroutine(bootSub.Name, BaseAlgorithm.ArrayListToString(bootSub.Code));
                alSubs.Add(sub);

                // This step depends on the two calls at the top of the getter: it reads the
                // sequence list and the control port properties they have just refreshed, so
                // moving it before them would generate code from stale or default values.
                S300ControlPortSlaveBootSubroutine bootSlaveSub = new S300ControlPortSlaveBootSubroutine(this.FS, this.m_ControlPortProperites, this.m_WritingSequences, this.GetChainDeviceCount(), true, this.Uid);
                // The subroutine name encodes the chain length, so a chain count of 2 produces
                // "S300MasterControlPortProgramController2SlavesSubroutine".
                sub = new Subroutine("S300MasterControlPortProgramController" + (this.GetChainDeviceCount()).ToString() + "SlavesSubroutine", BaseAlgorithm.ArrayListToString(bootSlaveSub.Code));
                alSubs.Add(sub);

                return alSubs;
            }
        }

        /// <summary>
        /// Zero recursive calls for every subroutine index; the two methods below likewise report
        /// no recursive overhead or instructions.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Each subroutine is counted as called once, whatever the index.
            return 1;
        }


        /// <summary>
        /// reads the sequence file and rebuilds the list of writes
        /// </summary>
        private void ReadSequenceFile()
        {
            string qpCheckString;
            int idx = 0;

            // The whitespace check already covers null and empty, so any blank name ends the read
            // with the existing entries left in place.
            if (string.IsNullOrEmpty(this.GetSequenceFileName()) || 
                String.IsNullOrWhiteSpace(this.GetSequenceFileName()))
            {
                return;
            }

            string strPath = this.GetSequenceFileName();

            // A missing file is reported through the negative output event rather than thrown, and
            // the list is not cleared.
            if (!File.Exists(strPath))
            {
                NotifyNegativeOutputMessageEvent("Unable to Open File");
                return;
            }

            // Clearing happens only after the file is known to exist, so the list is emptied only
            // when a fresh read actually starts.
            this.m_WritingSequences.Clear();
            XmlTextReader reader = new XmlTextReader(strPath);
            // With no resolver, the reader does not fetch external DTDs or entities referenced by
            // the file.
            reader.XmlResolver = null;
            try
            {
                while (reader.Read())
                {
                    reader.MoveToElement();
                    SequenceEntry item = null;
                    // Only start tags named Entry produce items; the matching end tags also have
                    // this name but fail the NodeType check.
                    if (reader.Name == "Entry")
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {

                            item = new SequenceEntry();
                            qpCheckString = reader.GetAttribute("Mode");
                            if (qpCheckString != null)
                            {
                                // Single Write, Single Read and Repeat Write all map to MemWrite,
                                // and Block Read maps to ReadRequest; a missing or unrecognised
                                // Mode leaves the entry's default mode.
                                switch (qpCheckString)
                                {
                                    case "Single Write":
                                    case "Single Read":
                                        item.Mode = EPackageMode.MemWrite;
                                        break;

                                    case "Repeat Write":
                                        item.Mode = EPackageMode.MemWrite;
                                        break;

                                    case "Block Read":
                                        item.Mode = EPackageMode.ReadRequest;
                                        break;
                                }
                            }
                            if (reader.GetAttribute("AddSize") != null)
                            {
                                // int.Parse throws on non-numeric text; the catch below reports it
                                // and keeps the entries read so far.
                                item.AddressByteWidth = int.Parse(reader.GetAttribute("AddSize"), CultureInfo.InvariantCulture);
                            }
                            if (reader.GetAttribute("NoOfVals") != null)
                            {
                                // NoOfVals counts the address bytes as well, so NoOfVals="6" with
                                // AddSize="2" gives 4 data bytes; AddSize must therefore come from
                                // the same element to be subtracted correctly.
                                item.NoOfDataBytes = int.Parse(reader.GetAttribute("NoOfVals"), CultureInfo.InvariantCulture) - item.AddressByteWidth;
                            }
                            else if (qpCheckString == "Single Read")
                            {
                                // Without NoOfVals, a Single Read still transfers one data byte,
                                // while every other mode gets none.
                                item.NoOfDataBytes = 1;
                            }
                            else
                            {
                                item.NoOfDataBytes = 0;
                            }
                            // The attribute name contains a space and must match the file exactly;
                            // with AddrFmt="Str" the value is parsed as hex without a prefix ("1A"
                            // gives 26), otherwise as decimal, and a missing attribute gives
                            // address 0.
                            if (reader.GetAttribute("Darget Address") != null)
                            {
                                if ((reader.GetAttribute("AddrFmt") != null) && reader.GetAttribute("AddrFmt").Equals("Str", StringComparison.InvariantCulture))
                                {
                                    item.Address = uint.Parse(reader.GetAttribute("Darget Address"), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    item.Address = uint.Parse(reader.GetAttribute("Darget Address"), CultureInfo.InvariantCulture);
                                }
                            }
                            else
                            {
                                item.Address = 0;
                            }
                            if (reader.GetAttribute("I2C_SPI_Sender") != null)
                            {
                                item.PacketSender = reader.GetAttribute("I2C_SPI_Sender");
                            }
                            if (reader.GetAttribute("Name") != null)
                            {
                                item.Name = reader.GetAttribute("Name");
                            }
                            uint spiRegister;
                            uint i2cSlaveAddress;
                            string protocolValue;
                            // "SPI" gives SPI, "I2C" gives I2C, and any other value gives All;
                            // without the attribute, Protocol keeps its default.
                            if (reader.GetAttribute("BPTI_S") != null)
                            {
                                protocolValue = reader.GetAttribute("BPTI_S");
                                if (protocolValue != null)
                                {
                                    if (!(protocolValue == "SPI"))
                                    {
                                        if (protocolValue == "I2C")
                                        {
                                            item.Protocol = EPartProtocol.I2C;
                                        }
                                        else
                                        {
                                            item.Protocol = EPartProtocol.All;
                                        }
                                    }
                                    else
                                    {
                                        item.Protocol = EPartProtocol.SPI;
                                    }
                                }
                            }
                            if (reader.GetAttribute("RegiSize") != null)
                            {
                                item.RegisterByteLength = int.Parse(reader.GetAttribute("RegiSize"), CultureInfo.InvariantCulture);
                            }
                            // DeviceID is set only when both attributes are present, and both must
                            // parse even though one is discarded; the choice uses the Protocol
                            // just assigned above, so I2C, All and the default all take the I2C
                            // slave address.
                            if ((reader.GetAttribute("SPI_Register") != null) && (reader.GetAttribute("I2C_SlaveAdd") != null))
                            {
                                if ((reader.GetAttribute("AddrFmt") != null) && reader.GetAttribute("AddrFmt").Equals("Str", StringComparison.InvariantCulture))
                                {
                                    spiRegister = uint.Parse(reader.GetAttribute("SPI_Register"), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                                    i2cSlaveAddress = uint.Parse(reader.GetAttribute("I2C_SlaveAdd"), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                                    if (item.Protocol == EPartProtocol.SPI)
                                    {
                                        item.DeviceID = spiRegister;
                                    }
                                    else
                                    {
                                        item.DeviceID = i2cSlaveAddress;
                                    }
                                    // ToggleFormat records that the identifiers were read as hex,
                                    // and the else branch below marks them as decimal.
                                    item.ToggleFormat = true;
                                }
                                else
                                {
                                    spiRegister = uint.Parse(reader.GetAttribute("SPI_Register"), CultureInfo.InvariantCulture);
                                    i2cSlaveAddress = uint.Parse(reader.GetAttribute("I2C_SlaveAdd"), CultureInfo.InvariantCulture);
                                    if (item.Protocol == EPartProtocol.SPI)
                                    {
                                        item.DeviceID = spiRegister;
                                    }
                                    else
                                    {
                                        item.DeviceID = i2cSlaveAddress;
                                    }
                                    item.ToggleFormat = false;
                                }
                            }
                            string dataText;
                            // A Dargethexval attribute is stored verbatim and takes precedence
                            // over any element text.
                            if (reader.GetAttribute("Dargethexval") != null)
                            {
                                item.DataString = reader.GetAttribute("Dargethexval");
                            }
                            else
                            {
                                // ReadString collects the element's text content and moves the
                                // reader forward, so the next Read continues after that content.
                                dataText = reader.ReadString();
                                if (dataText.Length == 0)
                                {
                                    // An element with no text still produces an entry, marked with
                                    // this placeholder data string.
                                    item.DataString = "//EMPTY";
                                }
                                else
                                {
                                    // These steps turn whitespace-separated text into a comma list
                                    // with each value prefixed by 0: "12 34\n56" becomes "012 34
                                    // 56", then "012,34,56", then "012, 034, 056".
                                    dataText = dataText.Insert(0, "0");
                                    dataText = dataText.Replace("\r\n", " ");
                                    dataText = dataText.Replace("\n", " ");
                                    dataText = dataText.Replace(" ", ",");
                                    dataText = dataText.Replace(",", ", 0");
                                    item.DataString = dataText;
                                }
                            }
                            // Uids run 0, 1, 2 in file order and count only Entry elements that
                            // were reached before any parse failure.
                            item.Uid = (idx++).ToString(CultureInfo.InvariantCulture);
                            this.m_WritingSequences.Add(item);
                        }
                    }
                }
                // Any exception during parsing is reported. The entries read before the failure
                // stay in the list.
                reader.Close();
            }
            catch (Exception ex)
            {
                // Only the message is reported; parsing stops at the failing entry and the reader
                // is still disposed in the finally block.
                NotifyNegativeOutputMessageEvent("Unable to Read File: " + ex.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }

        /// <summary>
        /// populates the control port and write structures 
        /// </summary>
        void UpdateControlPortProperties()
        {
            // All fields are overwritten on each call from the current settings, so edits to the
            // properties take effect on the next Subroutines access.
            this.m_ControlPortProperites.speed_khz = this.GetBusSpeed();
            this.m_ControlPortProperites.protocol = this.GetProtocol();
            // The SPI mode is fixed at 1 and does not come from any setting, unlike every other
            // field here.
            this.m_ControlPortProperites.spi_mode = 1;
            this.m_ControlPortProperites.spi_write_instruction = this.GetSpiWriteInstruction();
            this.m_ControlPortProperites.spi_wren_instruction = this.GetSpiWriteEnableInstruction();

            this.m_ControlPortProperites.spi_address_bytes = this.GetSpiAddressByteCount();
            this.m_ControlPortProperites.address_bytes = this.GetAddressByteCount();
            // The chip address may already be halved here, depending on SPI_CPHA, before the
            // slave-boot subroutine receives it.
            this.m_ControlPortProperites.chip_address = this.GetChipAddress();
        }
        /// <summary>
        /// default class constructor
        /// </summary>
        public Sigma300MasterControlPortIO()
        :base()
        {
            // Both shared objects must exist before Subroutines is first used, because
            // ReadSequenceFile and UpdateControlPortProperties modify them in place instead of
            // creating new ones.
            m_ControlPortProperites = new ControlPortProperites();
            this.m_WritingSequences = new List<SequenceEntry>();
        }
    }
}
