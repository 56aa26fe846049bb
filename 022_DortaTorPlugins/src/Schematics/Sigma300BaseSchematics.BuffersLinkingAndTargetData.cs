/*
 * Lays out the Sigma300 DSP block buffers and turns saved mode data into target packets for the
 * schematic. ManageBuffers numbers the buffers of each buffer algorithm, groups them by memory
 * bank and block size, and marks which output and input buffers are paired. CreateLinking and
 * GetBlockLinkElement build named multi-rate link elements. The GUI properties read their values
 * from PluginProperties on every access. ConfigureVariants packs each mode's sequences into 8-byte
 * records, gives each mode an EEPROM address with AddressAlign and PageSize, and pushes the result
 * back as plugin properties. AddMultipleDataResult builds SPI register writes for the selected
 * mode only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Algorithms.MasterControlPort;
using Newtonsoft.Json;
using Sigma300;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : DortaTor.TypeDefinitions.Plugins.BaseSchematic, IDisposable
    {
        #region SigmaStudio+ Pre-load functions
        /// <summary>
        /// Fills outputChannels and inputChannels and then sets BufferMemoryPaired on every
        /// algorithm, so later steps can read the pairing. Each element of p_Algorithms must be an
        /// ISigma300BufferAlgorithm and a BaseAlgorithm, or the casts fail.
        /// </summary>
        private void ManageBuffers(IEnumerable<IAlgorithm> p_Algorithms)
        {
            // Running keys, one for BlockToSample buffers (outputChannels) and one for all other
            // buffers (inputChannels). Each counter starts at zero on every call.
            int l_MEM0 = 0;
            int l_MEM1 = 0;
            outputChannels.Clear();
            inputChannels.Clear();
            // Each algorithm gets a block of RepCount consecutive keys, and its BufferID is the
            // first key. Example: two BlockToSample algorithms with RepCount 2 and 3 get BufferIDs
            // 0 and 2 and fill keys 0 to 4. Because the counter moves past every block,
            // Dictionary.Add never sees a duplicate key.
            foreach (ISigma300BufferAlgorithm l_Algorithm in p_Algorithms)
            {
                var l_NumOfBuffers = (l_Algorithm as BaseAlgorithm).RepCount;
                var l_CurrBlockSize = (int)(l_Algorithm as BaseAlgorithm).BlockSize;
                var l_CurrSR = (int)(l_Algorithm as BaseAlgorithm).FS;
                var l_CurrMem = l_Algorithm.Memory;
                if (l_Algorithm.BuffAlgoType == EBufferAlgoType.BlockToSample)
                {
                    // Input algorithms
                    l_Algorithm.BufferID = l_MEM0;
                    for (int i = 0; i < l_NumOfBuffers; i++)
                    {
                        outputChannels.Add(l_MEM0 + i, new BlockPortData()
                        {
                            BlockSize = l_CurrBlockSize,
                            BufferMemory = l_CurrMem,
                            SamplingRate = l_CurrSR,
                        });
                    }
                    l_MEM0 += (l_Algorithm as BaseAlgorithm).RepCount;
                }
                else
                {
                    // Output algorithms
                    l_Algorithm.BufferID = l_MEM1;
                    for (int i = 0; i < l_NumOfBuffers; i++)
                    {
                        inputChannels.Add(l_MEM1 + i, new BlockPortData()
                        {
                            BlockSize = l_CurrBlockSize,
                            BufferMemory = l_CurrMem,
                            SamplingRate = l_CurrSR,
                        });
                    }
                    l_MEM1 += (l_Algorithm as BaseAlgorithm).RepCount;
                }
            }
            // Create a dictionary for BufferMemory and BufferSize pairs
            var l_PackBufferSize = new Dictionary<int, List<int>>[2] { new Dictionary<int, List<int>>(), new Dictionary<int, List<int>>() };
            var l_DMAPackBufferSize = new Dictionary<int, List<int>>[2] { new Dictionary<int, List<int>>(), new Dictionary<int, List<int>>() };
            foreach (var l_Buffer in outputChannels)
            {
                var data = l_Buffer.Value;
                var key = l_Buffer.Key;
                // Clears any pairing left from an earlier call before the pairs are worked out
                // again.
                data.Paired = false;
                var l_idx = (data.BufferMemory == MEM.DM0 ? 0 : 1);
                if (!l_PackBufferSize[l_idx].ContainsKey(data.BlockSize))
                {
                    l_PackBufferSize[l_idx][data.BlockSize] = new List<int>();
                }
                l_PackBufferSize[l_idx][data.BlockSize].Add(key);
            }
            foreach (var l_Buffer in inputChannels)
            {
                var data = l_Buffer.Value;
                var key = l_Buffer.Key;
                data.Paired = false;
                var l_idx = (data.BufferMemory == MEM.DM0 ? 0 : 1);
                if (!l_DMAPackBufferSize[l_idx].ContainsKey(data.BlockSize))
                {
                    l_DMAPackBufferSize[l_idx][data.BlockSize] = new List<int>();
                }
                l_DMAPackBufferSize[l_idx][data.BlockSize].Add(key);
            }
            // More than one block size among the BlockToSample buffers of either bank turns on
            // multi-rate packing. This method only ever sets the flag, never clears it.
            if (l_PackBufferSize[0].Keys.Count > 1 || l_PackBufferSize[1].Keys.Count > 1)
            {
                m_MultiRatePacking = true;
            }
            // Packing Buffers
            for (int j = 0; j < 2; j++)
            {
                foreach (var blist in l_PackBufferSize[j])
                {
                    var bsize = blist.Key;
                    if (l_DMAPackBufferSize[j].ContainsKey(bsize))
                    {
                        var data = blist.Value;
                        var data1 = l_DMAPackBufferSize[j][bsize];
                        var minCount = Math.Min(data.Count, data1.Count);
                        if (minCount > 0)
                        {
                            for (int addrIndex = 0; addrIndex < minCount; addrIndex++)
                            {
                                outputChannels[data[addrIndex]].Paired = true;
                                inputChannels[data1[addrIndex]].Paired = true;
                            }
                        }
                    }
                }
            }
            // Copies each repetition's Paired flag into BufferMemoryPaired, looking it up at
            // BufferID + i in the dictionary that matches the algorithm's type. This relies on the
            // keys assigned in the first loop.
            foreach (ISigma300BufferAlgorithm l_Algorithm in p_Algorithms)
            {
                l_Algorithm.BufferMemoryPaired.Clear();
                for (int i = 0; i < (l_Algorithm as BaseAlgorithm).RepCount; i++)
                {
                    bool l_Paired = false;
                    if (l_Algorithm.BuffAlgoType == EBufferAlgoType.BlockToSample)
                    {
                        l_Paired = outputChannels[l_Algorithm.BufferID + i].Paired;
                    }
                    else
                    {
                        l_Paired = inputChannels[l_Algorithm.BufferID + i].Paired;
                    }

                    l_Algorithm.BufferMemoryPaired.Add(l_Paired);
                }
            }
        }
        /// <summary>
        /// The name is built from the group and the rate, for example group 1 and rate 48000 give
        /// "I2S1_DMA_48000". The block size is 0. The rate is formatted with double's default,
        /// culture-dependent ToString.
        /// </summary>
        private Sigma300.LinkElement CreateLinking(int p_RespectiveGroup, double p_Rate)
        {
            return new MultiRateLinkElement("I2S" + p_RespectiveGroup + "_DMA_" + p_Rate, p_Rate, 0);
        }
        /// <summary>
        /// Same naming scheme with the block size appended, for example "BLK_DMA_48000_64". The
        /// element is marked IsBlockProcess.
        /// </summary>
        private LinkElement GetBlockLinkElement(double p_Rate, int p_BlockSize)
        {
            return new MultiRateLinkElement("BLK_DMA_" + p_Rate + "_" + p_BlockSize, p_Rate, p_BlockSize) { IsBlockProcess = true };
        }
        #endregion
        #region Pre-load functions
        #region GUI Variables
        /// <summary>
        /// Each getter below searches PluginProperties again on every read. Single throws if the
        /// property is missing or appears twice.
        /// </summary>
        protected int SelectedModeIndex
        {
            get { return Convert.ToInt32(PluginProperties.ToList().Single(i => i.Name == Constants.GUIPropertyNames.SelectedModeIndex).Value, CultureInfo.CurrentCulture); }
        }

        protected int ModeCount
        {
            get { return Convert.ToInt32(PluginProperties.ToList().Single(i => i.Name == Constants.GUIPropertyNames.NumberOfModes).Value, CultureInfo.CurrentCulture); }
        }

        protected bool IsSPI
        {
            get
            {
                if (Convert.ToString(PluginProperties.ToList().Single(i => i.Name == Constants.PluginPropertyName.SerialPortSelection).Value, CultureInfo.CurrentCulture) == Constants.PluginPropertyValue.I2C)
                {
                    return true;
                }
                else return false;
            }
        }

        /// <summary>
        /// The as cast gives null when the stored value is not a Dictionary&lt;string, bool&gt;.
        /// </summary>
        protected Dictionary<string, bool> GPIO { get { return PluginProperties.ToList().Single(i => i.Name == Constants.PluginPropertyName.GPIO).Value as Dictionary<string, bool>; } }

        /// <summary>
        /// With SingleOrDefault, a missing property leaves null, and reading .Value from it throws
        /// a NullReferenceException. This applies to every getter written this way.
        /// </summary>
        protected int SpiI2cSpeed
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().SingleOrDefault(i => i.Name == Constants.PluginPropertyName.SpiI2cSpeedFieldName).Value, CultureInfo.CurrentCulture);
            }
        }

        protected int SPIMode
        {
            get
            {
                if (Convert.ToString(PluginProperties.ToList().SingleOrDefault(i => i.Name == Constants.PluginPropertyName.SPIModeSelection).Value, CultureInfo.CurrentCulture) == Constants.PluginPropertyValue.SPIMode0)
                    return 1;
                else return 0;
            }
        }

        protected string SerializedModeData { get { return Convert.ToString(PluginProperties.ToList().SingleOrDefault(r => r.Name == Constants.GUIPropertyNames.ModeData).Value, CultureInfo.CurrentCulture); } }
        protected string SPIReadCommand
        {
            get
            {
                return Convert.ToString(PluginProperties.ToList().SingleOrDefault(r => r.Name == Constants.PluginPropertyName.SPIReadCommand).Value, CultureInfo.CurrentCulture);
            }
        }

        protected int EEPROMAddressBytes
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().SingleOrDefault(r => r.Name == Constants.PluginPropertyName.AddressByteCountComboBoxField).Value, CultureInfo.CurrentCulture);
            }
        }

        protected int PageSize
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().SingleOrDefault(r => r.Name == Constants.PluginPropertyName.PageSizeComboBoxField).Value, CultureInfo.CurrentCulture);
            }
        }

        protected int MemorySize
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().SingleOrDefault(r => r.Name == Constants.PluginPropertyName.MemSizeComboBoxField).Value, CultureInfo.CurrentCulture);
            }
        }
        #endregion

        #region Main Sequence Functions

        /// <summary>
        /// Rebuilds usedVariant from SerializedModeData, then writes the packed mode data and the
        /// start address back through Configure and NotifyPropertyChanged.
        /// </summary>
        private void ConfigureVariants(int p_StartAddr)
        {
            // Always overwrite the Variants to start off fresh
            usedVariant.Variant_Addresses.Clear();
            usedVariant.Num_Commands_p_Variant.Clear();
            usedVariant.Variant_Data.Clear();
            var l_Modes = JsonConvert.DeserializeObject<ObservableCollection<Algorithms.MasterControlPort.RealTimeVariantHelper.Mode>>(SerializedModeData, _modeSerializerSettings);
            // AddressAlign with k = 3 rounds the start up to a page boundary and adds three pages.
            // Example: PageSize 32 and start 0 give 96.
            int l_SeqCounter = AddressAlign(p_StartAddr, 3);

            for (int i = 0; i < l_Modes.Count; i++)
            {
                TargetPackage l_Package = new TargetPackage();
                string moduleName = l_Modes[i].Name;
                int l_TotalPacketSize = 0;
                var l_NumberOfSeq = l_Modes[i].Sequences.Count;
                // Each sequence takes exactly 8 bytes, so a mode's packet size is always 8 times
                // its number of sequences.
                byte[] l_totalData = new byte[8 * l_NumberOfSeq];

                for (int j = 0; j < l_NumberOfSeq; j++)
                {
                    var l_Sequence = l_Modes[i].Sequences[j];
                    string l_AddrString = string.Empty;
                    string l_DataString = string.Empty;

                    // Parse Address field into a hex string
                    if (l_Sequence.IsAddressHex)
                    {
                        // Hex addresses are stripped of "0x", parsed in base 16 and re-printed
                        // with mc_HexFormat. Decimal addresses are parsed with the current culture
                        // instead.
                        l_AddrString = l_Sequence.Address.Replace("0x", "");
                        var toInt = Convert.ToInt32(l_AddrString, 16);
                        l_AddrString = toInt.ToString(Constants.Packing.mc_HexFormat, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        l_AddrString = Convert.ToInt32(l_Sequence.Address, CultureInfo.CurrentCulture).ToString(Constants.Packing.mc_HexFormat, CultureInfo.CurrentCulture);
                    }

                    // Parse Data string and remove 0x characters
                    var dataSplit = l_Sequence.Data.Replace("{ ", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Each comma-separated piece with "0x" removed is appended whole, but only if
                    // it contains at least one hex digit.
                    foreach (var _data in dataSplit)
                    {
                        string temp = _data;
                        temp = temp.Replace("0x", "");
                        Match m = Regex.Match(temp, "[a-fA-F0-9]+");
                        if (m.Length != 0)
                        {
                            l_DataString += temp;
                        }
                    }

                    // Pad a 2 byte data value to 4 bytes
                    if (l_DataString.Length == 4)
                    {
                        l_DataString = "0000" + l_DataString;
                    }
                    l_AddrString = l_AddrString + l_DataString;

                    // Convert the address and data hex string into 8 bytes
                    {
                        int idx = 0;
                        for (int k = 0; k < 8; k++)
                        {
                            l_totalData[l_TotalPacketSize] = Convert.ToByte(l_AddrString.Substring(idx, 2), 16);
                            idx = idx + 2;
                            l_TotalPacketSize++;
                        }
                    }
                }
                // Compute the next Variant's EEPROM address
                if (i > 0)
                {
                    l_SeqCounter = AddressAlign(l_SeqCounter, 1);
                    l_SeqCounter += l_TotalPacketSize;
                }
                // Total packet for a single sigmastudio Variant
                l_Modes[i].EEPROMAddress = "0x" + l_SeqCounter.ToString(Constants.Packing.mc_ByteToHexFormat, CultureInfo.CurrentCulture);
                l_Modes[i].Size = l_TotalPacketSize;

                usedVariant.Variant_Addresses.Add("0x" + l_SeqCounter.ToString(Constants.Packing.mc_ByteToHexFormat, CultureInfo.CurrentCulture));
                usedVariant.Num_Commands_p_Variant.Add(l_NumberOfSeq);
                l_Package.Values = l_totalData.ToList();
                usedVariant.Variant_Data.Add(moduleName, l_Package);
            }

            // If any mode has no sequences, an empty string is stored instead of the serialized
            // modes.
            bool _nonEmptyMacro = true;
            foreach (var mode in l_Modes)
            {
                if (mode.Sequences == null || mode.Sequences.Count == 0)
                    _nonEmptyMacro = false;
            }
            string l_SERIALIZED_DRC;
            if (_nonEmptyMacro)
                l_SERIALIZED_DRC = JsonConvert.SerializeObject(l_Modes, _modeSerializerSettings);
            else
                l_SERIALIZED_DRC = string.Empty;
            var updatedPropertySerialization = new PluginPropertyChangedEventArgs();
            updatedPropertySerialization.UpdatedProperties.Add((new PluginProperty
            {
                Name = Constants.PluginPropertyName.ModuleDataParameterName,
                OwnerUid = this.Uid,
                Value = l_SERIALIZED_DRC
            }));
            updatedPropertySerialization.UpdatedProperties.Add((new PluginProperty
            {
                Name = Constants.PluginPropertyName.StartAddressFieldName,
                OwnerUid = this.Uid,
                Value = "0x" + p_StartAddr.ToString(Constants.Packing.mc_ByteToHexFormat, CultureInfo.CurrentCulture)
            }));
            this.Configure(this, updatedPropertySerialization);
            this.NotifyPropertyChanged(updatedPropertySerialization);
        }

        private void CreateGPIOPropertyList()
        {
            // Creates m_MaxGPIOPins pin entries, all false. Then the two SPI entries are set true
            // through the indexer, which adds them if their keys are not already present.
            _optionFlags = new Dictionary<string, bool>();
            for (int i = 0; i < m_MaxGPIOPins; i++)
            {
                _optionFlags.Add(Constants.GUIDefaults.mc_AdaptorPinPrefix + i, false);
            }
            _optionFlags[Constants.GUIDefaults.mc_SPI_MISOIO] = true;
            _optionFlags[Constants.GUIDefaults.mc_SPI_SSIO] = true;
        }
        /// <summary>
        /// Wraps the results in ReadWriteEventArgs and raises the read/write notification without
        /// changing them.
        /// </summary>
        private void GenerateTargetData(object sender, ICollection<DataResult> p_DataResults)
        {
            this.NotifyReadWriteEvent(new ReadWriteEventArgs(p_DataResults));
        }

        /// <summary>
        /// Returns null when the mode data is empty or does not deserialize. An out-of-range
        /// SelectedModeIndex makes the indexer throw.
        /// </summary>
        private ICollection<DataResult> AddMultipleDataResult()
        {
            string l_SERIALIZED_DRC = Convert.ToString(this.PluginProperties.ToList().Single(i => i.Name == Constants.GUIPropertyNames.ModeData).Value, CultureInfo.CurrentCulture);
            int selectedModeIndex = SelectedModeIndex;
            ObservableCollection<Algorithms.MasterControlPort.RealTimeVariantHelper.Mode> modeData = JsonConvert.DeserializeObject<ObservableCollection<Algorithms.MasterControlPort.RealTimeVariantHelper.Mode>>(l_SERIALIZED_DRC, _modeSerializerSettings);
            if (modeData == null || modeData.Count == 0)
            {
                return null;
            }
            var selectedMode = modeData[selectedModeIndex];

            ICollection<DataResult> data = new Collection<DataResult>();
            foreach (var sequence in selectedMode.Sequences)
            {
                // Convert.ToInt32 with base 16 accepts an optional "0x" prefix, so hex addresses
                // need no stripping here, unlike in ConfigureVariants.
                int l_CurrAddress = sequence.IsAddressHex ? Convert.ToInt32(sequence.Address, 16) : Convert.ToInt32(sequence.Address, CultureInfo.CurrentCulture);
                // Every sequence becomes an SPI memory write with a 2-byte address and device 0,
                // sent as a parameter-window register payload.
                DataResult l_DataPack = new DataResult()
                {
                    Name = sequence.ParamName,
                    Address = Convert.ToUInt32(l_CurrAddress),
                    Protocol = EPartProtocol.SPI,
                    RegisterByteLength = sequence.ByteLength,
                    PacketSender = sequence.Sender,
                    Mode = EPackageMode.MemWrite,
                    DataFormat = EDataFormat.Hexadecimal,
                    PayloadType = EPayloadType.Register,
                    DeviceID = 0,
                    AddressByteLength = 2,
                    PackSenderType = ESenderType.ParamWindow
                };
                var dataSplit = sequence.Data.Replace("{ ", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var tmpData in dataSplit)
                {
                    // Only the matched hex digits are parsed, and the cast keeps the low 8 bits.
                    // Example: "1FF" parses to 511 and is stored as 255.
                    Match m = Regex.Match(tmpData.Replace("0x", ""), "[a-fA-F0-9]+");
                    if (m.Length != 0)
                    {
                        var asd = Convert.ToInt32(m.Value, 16);
                        l_DataPack.Data.Add((byte)(asd));
                    }
                }
                // A value of 0 marks these packets as not EEPROM data, unlike UpdatePack, which
                // sets 1.
                l_DataPack.Properties.Add(Constants.TargetDataProperties.PROP_ISDATAEEPROM, 0);
                data.Add(l_DataPack);
            }
            return data;
        }
        /// <summary>
        /// Rounds p_Addr up to a multiple of PageSize and then adds k pages. Example: PageSize 32,
        /// address 40, k = 1 gives (ceil(1.25) + 1) * 32 = 96. An address already on a boundary
        /// still moves k whole pages.
        /// </summary>
        private int AddressAlign(int p_Addr, int k)
        {
            return ((int)Math.Ceiling((double)p_Addr / PageSize) + k) * PageSize;
        }
        #endregion
        #region Generic Overrides
        /// <summary>
        /// Marks the packet as EEPROM data and register payload and sets this schematic as its
        /// sender. The same instance is changed in place and returned.
        /// </summary>
        protected DataResult UpdatePack(DataResult inPack)
        {
            inPack.Properties.Add(Constants.TargetDataProperties.PROP_ISDATAEEPROM, 1);
            inPack.PayloadType = EPayloadType.Register;
            inPack.PacketSender = Uid;
            return inPack;
        }
        #endregion
        #endregion
    }
}
