/*
 * Turns a binary image, and optionally run-time variant parameter sets, into page-sized SPI write
 * packets for an external EEPROM. The constructor loads the EEPROM's size, opcodes, timing, page
 * size and bit_size from a memory-properties list. The slicing methods read Page, AddrBytes, Write
 * and bit_size from those fields, so the list's values decide how every packet is shaped. Each
 * slicing method builds and returns a new collection of DataResult packets in output order. The
 * block-mode overload wraps each page with framing packets, while the variant overload appends
 * variant pages after the main image pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Data;
using Newtonsoft.Json;
using DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public class SelfbootProgrammer
    {
        public Collection<DataResult> SelfbootPages;
        // The EEPROM loader's own DSP code (main program and subroutines by name), assembled by the
        // schematic's selfboot build: no piece holds its text (hidden), so a marker and no subroutines.
        public string SelfbootProgram => "[hidden SelfbootProgram]";
        public Dictionary<string, string> SelfbootSubroutines { get; } = new Dictionary<string, string>();
        public bool Spi_eeprom;
        public int Speed;
        public int Mode;
        public int Write;
        public int Read;
        public int AddrBytes;
        public int Wren;
        public int Erase;
        public int Size;
        /// <summary>
        /// Page size in bytes: every page packet built by the main-image and variant slicing
        /// carries exactly this many data bytes, with a short final page padded.
        /// </summary>
        public int Page;
        public int Erasetime;
        public bool Initialized;
        /// <summary>
        /// Set from index 10; a value of 1 makes the block-mode SliceInPages emit a pre-body packet
        /// and the Write opcode, and any other value sends pages with a two-byte address and no
        /// command.
        /// </summary>
        private int bit_size;

        /// <summary>
        /// Used only to deserialize the variant JSON; TypeNameHandling.None means type names
        /// embedded in the JSON are not used to choose the types created.
        /// </summary>
        private readonly JsonSerializerSettings settings;

        private List<int> sp_eeprom_memconf;

        /// <summary>
        /// MEMORYPROPERTIES needs at least 11 entries, since indices 0 and 2 through 10 are read
        /// (index 1 is not), or indexing throws ArgumentOutOfRangeException. Every default assigned
        /// above is overwritten except Spi_eeprom and AddrBytes, which stays 3.
        /// </summary>
        public SelfbootProgrammer(List<int> MEMORYPROPERTIES)
        {
            this.Spi_eeprom = true;
            this.Speed = 100;
            this.Mode = 1;
            this.Write = 0x02;
            this.Read = 0x03;
            this.AddrBytes = 0x03;
            this.Wren = 0x06;
            this.Erase = 0xC7;
            this.Size = 0x00100000;
            this.Page = 0x100;
            this.Erasetime = 5;
            this.bit_size = 1;

            this.settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.None,
                Formatting = Formatting.Indented
            };

            this.sp_eeprom_memconf = MEMORYPROPERTIES;

            this.Size = MEMORYPROPERTIES[0];
            this.AddrBytes = 3;
            this.Write = MEMORYPROPERTIES[2];
            this.Read = MEMORYPROPERTIES[3];
            this.Wren = MEMORYPROPERTIES[4];
            this.Erase = MEMORYPROPERTIES[5];
            this.Erasetime = MEMORYPROPERTIES[6];
            this.Speed = MEMORYPROPERTIES[7];
            this.Page = MEMORYPROPERTIES[8];
            this.Mode = MEMORYPROPERTIES[9];
            this.bit_size = MEMORYPROPERTIES[10];
            // Reached only if every index read succeeded, so Initialized is true only on a fully
            // loaded instance.
            this.Initialized = true;
        }

        /// <summary>
        /// Writes each item's ToString followed by a newline; an empty list gives an empty string.
        /// </summary>
        protected static string ArrayListToString(ArrayList arrayList)
        {
            if (arrayList.Count <= 0) return string.Empty;
            var builder = new StringBuilder();

            foreach (var s in arrayList)
            {
                builder.AppendLine(s.ToString());
            }

            return builder.ToString();
        }

        /// <summary>
        /// Cuts pack.Values, which must be a byte[], into Page-sized packets whose Address is the
        /// byte offset into the image. With 600 bytes and Page 256 this gives 3 packets at 0, 256
        /// and 512.
        /// </summary>
        public Collection<DataResult> SliceInPages(TargetPackage pack)
        {
            var bytes = (byte[])pack.Values;
            var numberPages = (int)Math.Ceiling(bytes.Length / (double)Page);
            var pages = new Collection<DataResult>();

            int ndx = 0;
            for (int i = 0; i < numberPages; i++)
            {
                var newpage = new DataResult
                {
                    Address = (uint)ndx,

                    Name = "WriteCStagingMemory_Page" + ndx.ToString() + "_" + Page.ToString() + "_" + numberPages.ToString() + "_" + i.ToString(),

                    Mode = EPackageMode.Safeload,
                    AddressByteLength = AddrBytes,
                    RegisterByteLength = 1,
                    PayloadType = EPayloadType.Data,
                    Protocol = EPartProtocol.SPI,
                    DataFormat = EDataFormat.TargetDefined,
                };

                newpage.Data.Clear();
                for (var j = 0; j < Page; j++)
                {
                    // Bytes past the end of the image are padded with 0, so the last page in the
                    // example holds 88 image bytes and 168 zeros.
                    newpage.Data.Add(bytes == null || ndx > bytes.Length - 1 ? (byte)0 : bytes[ndx]);
                    ndx++;
                }

                pages.Add(newpage);
            }

            return pages;
        }


        /// <summary>
        /// Block-mode slicing with an explicit base address and page size. For each page it emits
        /// an optional pre-body packet, then the page, then a post-body packet. With 300 bytes,
        /// pageSize 256 and baseAddr 0x1000 the pages land at 0x1000 and 0x1100.
        /// </summary>
        public Collection<DataResult> SliceInPages(byte[] data, int baseAddr, int pageSize)
        {
            DataResult newpage = null;
            var pages = new Collection<DataResult>();
            var numberPages = (int)Math.Ceiling(data.Length / (double)pageSize);

            var ndx = 0;

            for (var i = 0; i < numberPages; i++)
            {
                var addr = baseAddr + ndx;

                // bit_size 1 gives three packets per page, and any other value gives two.
                if (bit_size == 1)
                {
                    // BEGIN PREBODY 32bit 
                    var preamble = new DataResult
                    {
                        Name = "BlockModePreBody",
                        DataFormat = EDataFormat.TargetDefined,
                        Mode = EPackageMode.Safeload,
                        RegisterByteLength = 1,
                        AddressByteLength = 0,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.SPI,
                    };
                    // The pre-body packet has no address bytes and no data of its own.
                    pages.Add(preamble);
                    // END PREBODY 32bit 

                    newpage = new DataResult
                    {
                        Name = "WriteCStagingMemory_Page" + addr.ToString() + "_" + pageSize.ToString() + "_" + numberPages.ToString() + "_" + i.ToString(),
                        DataFormat = EDataFormat.TargetDefined,
                        Mode = EPackageMode.Safeload,
                        AddressByteLength = AddrBytes,
                        RegisterByteLength = 1,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.SPI,
                    };
                    // The Write opcode goes in Command, ahead of the AddrBytes-long address.
                    newpage.Command.Add(Convert.ToByte(Write));
                }
                else
                {
                    // Without the pre-body, the page uses a fixed two-byte address and carries no
                    // command byte.
                    newpage = new DataResult
                    {
                        Name = "WriteCStagingMemory_Page" + addr.ToString() + "_" + pageSize.ToString() + "_" + numberPages.ToString() + "_" + i.ToString(),
                        DataFormat = EDataFormat.TargetDefined,
                        Mode = EPackageMode.Safeload,
                        AddressByteLength = 2,
                        RegisterByteLength = 1,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.SPI,
                    };
                }

                newpage.Address = (uint)addr;

                // BEGIN BODY 
                for (var j = 0; j < pageSize; j++)
                {
                    // Short final pages are zero-padded up to pageSize.
                    newpage.Data.Add(data == null || ndx > data.Length - 1 ? (byte)0 : data[ndx]);
                    ndx++;
                }
                // END BODY 


                // BEGIN POSTBODY 
                var postbody = new DataResult
                {
                    Name = "BlockModePostBody",
                    Mode = EPackageMode.Custom,
                    RegisterByteLength = 1,
                    PayloadType = EPayloadType.Raw,
                    Protocol = bit_size == 1 ? EPartProtocol.SPI : EPartProtocol.SPI
                };
                // Every page is followed by this raw two-byte packet holding 0 and 100.
                postbody.Data.Add(0);
                postbody.Data.Add(100);
                // END POSTBODY 

                pages.Add(newpage);
                pages.Add(postbody);
            }

            return pages;
        }


        /// <summary>
        /// Slices the main image as the first overload does, then appends packets for each run-time
        /// variant described by the JSON in rtvData. Each variant is serialized into its own byte
        /// buffer and written at its EEPROMAddress.
        /// </summary>
        public Collection<DataResult> SliceInPages_w_Variants(TargetPackage pack, string rtvData)
        {
            var bytes = (byte[])pack.Values;
            var numberPages = (int)Math.Ceiling(bytes.Length / (double)Page);

            // rtvData must deserialize to a collection of Mode objects; a null result would make
            // the loop below throw.
            var rtVariants = JsonConvert.DeserializeObject<ObservableCollection<Mode>>(rtvData, this.settings);

            // pages per variant
            List<int> p_array = new List<int>();
            var counter = 0;


            //STORE THE VARIANT TARGET PACKAGES
            List<TargetPackage> varPackArray = new List<TargetPackage>();
            // RAW DATA
            List<byte[]> rawVarArray = new List<byte[]>();
            foreach (Mode v in rtVariants)
            {
                var total_variant_parameters = 0;
                // The whole variant
                List<byte> data_variant1 = new List<byte>();

                foreach (Sequence oS in v.Sequences)
                {
                    string[] data = new string[] { };
                    var split = oS.Data;
                    uint address_int = 0;
                    // Data is a comma-separated list of byte tokens; "0x" prefixes are stripped
                    // and empty entries dropped.
                    data = split.Replace("0x", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // The sequence address is parsed as hex or decimal according to IsAddressHex.
                    if (oS.IsAddressHex)
                    {
                        address_int = Convert.ToUInt32(oS.Address.Replace("0x", ""), 16);
                    }
                    else
                    {
                        address_int = Convert.ToUInt32(oS.Address);
                    }



                    // The variant address and data
                    for (int i = 0; i < (data.Length) / 4; i++)
                    {
                        // Each group of four tokens becomes one record, and leftover tokens beyond
                        // a multiple of four are ignored. The record starts with the current
                        // address as four big-endian bytes: 0x1A formats as "0000001a" and adds 00
                        // 00 00 1A.
                        string address_int_string = address_int.ToString("x8");

                        //SPECIAL ADDRESSING FOR VARIANTS
                        data_variant1.Add(Convert.ToByte(address_int_string.Substring(0, 2), 16));
                        data_variant1.Add(Convert.ToByte(address_int_string.Substring(2, 2), 16));
                        data_variant1.Add(Convert.ToByte(address_int_string.Substring(4, 2), 16));
                        data_variant1.Add(Convert.ToByte(address_int_string.Substring(6, 2), 16));
                        // total_variant_parameters counts every byte appended, so it always equals
                        // the length of data_variant1.
                        total_variant_parameters += 4;

                        for (int k = 0; k < 4; k++)
                        {
                            // The first two-hex-digit pair in the token is taken as the byte; a
                            // token without one adds nothing, so a record can be shorter than
                            // eight bytes.
                            Match m = System.Text.RegularExpressions.Regex.Match(data[(4 * i) + k].Replace("0x", ""), "([a-fA-f0-9][a-fA-f0-9])");
                            if (m.Length != 0)//match datapack
                            {
                                byte m_byte = Convert.ToByte(m.Value, 16);

                                //we made it here, so add this datapack
                                total_variant_parameters += 1;
                                data_variant1.Add(m_byte);
                            }
                        }
                        // The address advances by one per record, not per byte.
                        address_int += 1;
                    }
                }
                counter += (int)Math.Ceiling(total_variant_parameters / (double)Page);
                // Pages for this variant are the byte count divided by Page, rounded up: 520 bytes
                // at Page 256 need 3 pages.
                p_array.Add((int)Math.Ceiling(total_variant_parameters / (double)Page));
                // EEPROMAddress is always parsed as hex, unlike the sequence addresses.
                var variant_address = Convert.ToUInt32(v.EEPROMAddress.Replace("0x", ""), 16);

                varPackArray.Add(new TargetPackage() { Name = v.Name, Values = data_variant1, Address = variant_address });
                rawVarArray.Add(data_variant1.ToArray());
            }
            var pages = new Collection<DataResult>();
            int ndx = 0;
            int p_ndx = 0;

            // The main image pages come first, zero-padded exactly as in the first overload.
            for (int i = 0; i < numberPages; i++)
            {
                var newpage = new DataResult
                {
                    Address = (uint)ndx,
                    Name = "WriteCStagingMemory_Page" + ndx.ToString() + "_" + Page.ToString() + "_" + numberPages.ToString() + "_" + i.ToString(),
                    Mode = EPackageMode.Safeload,
                    AddressByteLength = AddrBytes,
                    RegisterByteLength = 1,
                    PayloadType = EPayloadType.Data,
                    Protocol = EPartProtocol.SPI,
                    DataFormat = EDataFormat.TargetDefined
                };

                newpage.Data.Clear();
                for (var j = 0; j < Page; j++)
                {
                    newpage.Data.Add(bytes == null || ndx > bytes.Length - 1 ? (byte)0 : bytes[ndx]);
                    ndx++;
                }

                pages.Add(newpage);
            }

            //loop through packs for each variant
            for (int i = 0; i < p_array.Count; i++)
            {
                // varaddress starts at the variant's EEPROM address and rises by one per byte, so
                // each packet sits Page bytes after the previous one.
                uint varaddress = varPackArray[i].Address;
                int rawVarCounter = 0;
                //i= variant index
                for (int j = 0; j < p_array[i]; j++)
                {
                    //j= page index within the variant
                    var newvarpage = new DataResult
                    {
                        Name = varPackArray[i].Name + "_PACKET" + j,
                        DataFormat = EDataFormat.TargetDefined,
                        Mode = EPackageMode.Safeload,
                        AddressByteLength = AddrBytes,
                        RegisterByteLength = 1,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.SPI
                    };
                    newvarpage.Address = varaddress;
                    newvarpage.Data.Clear();
                    for (var h = 0; h < Page; h++)
                    {
                        // Past the end of the variant buffer, bytes are padded with 0xff rather
                        // than 0. A 10-byte variant at 0x8000 with Page 256 gives one packet of 10
                        // data bytes and 246 bytes of 0xff.
                        newvarpage.Data.Add(
                            rawVarArray[i] == null || varaddress > rawVarArray[i].Length + varPackArray[i].Address - 1 ? (byte)0xff : rawVarArray[i][rawVarCounter++]);
                        varaddress += 1;
                    }
                    pages.Add(newvarpage);
                    p_ndx++;
                }
            }

            return pages;
        }
    }
}
