using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using static DortaTor.Plugins.Cores.Sharc.CodeGeneration.SigmaCodeGen;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// MemoryManager include all the framwork memory allocation strategy codes
    /// </summary>
    public class MemoryManager
    {
        /// <summary>
        /// Framework configuration
        /// </summary>
        private FrameworkConfig _FWConfig = null;
        public FrameworkConfig FWConfig { get { return _FWConfig; } }

        /// <summary>
        /// Core ID
        /// </summary>
        private uint m_nCoreID = 0;

        public uint CoreID { get { return m_nCoreID; } set { m_nCoreID = value; } }

        /// <summary>
        /// Current Core Family 
        /// </summary>
        private string m_sTargetProcessor = string.Empty;

        public string TargetProcessor { get { return m_sTargetProcessor; } set { m_sTargetProcessor = value; } }

        /// <summary>
        /// Workspace Application DXE
        /// </summary>
        private string _ApplicationDXE = string.Empty;

        public string ApplicationDXE { get { return _ApplicationDXE; } set { _ApplicationDXE = value; } }

        /// <summary>
        /// Flag to signify Griffin Lite
        /// </summary>
        private bool m_bIsGriffinLite = false;

        public bool IsGriffinLite{get{return m_bIsGriffinLite;} set { m_bIsGriffinLite = value; } }

        /// <summary>
        /// Flag to signify legacy Sharc
        /// </summary>
        private bool m_bIsLegacySharc = false;

        public bool IsLegacySharc { get { return m_bIsLegacySharc; } set { m_bIsLegacySharc = value; } }

        /// <summary>
        /// Indicates whether to Use internal memory or not.
        /// </summary>
        private bool m_bDoUseParamB = false;

        public bool DoUseParamB { get { return m_bDoUseParamB; } set { m_bDoUseParamB = value; } }

        /// <summary>
        /// Memory blocks read from the GMAP
        /// </summary>
        private List<MemoryBlock> _GMAP_MEM_BLOCKS;

        /// <summary>
        /// Raw GMAP data
        /// </summary>
        private byte[] _gmapData;

        /// <summary>
        /// Fixed parameter address
        /// </summary>
        private uint _FixedParamAddress;

        /// <summary>
        /// GMAP block to which the params are fixed
        /// </summary>
        private uint _FixedParamBlock;

        /// <summary>
        /// Indicates whether the fixed address mode is used
        /// </summary>
        private bool _DoUseFixedAddressMode;

        /// <summary>
        /// Number of instances
        /// </summary>
        private uint _nInstances;

        /// <summary>
        /// Memory buffers of the SS
        /// </summary>
        private InstanceBuffer[] _MEM_BUFFERS;

        /// <summary>
        /// Memory buffer groups per instance
        /// </summary>
        private readonly ArrayList[] _MEM_GROUPS;

        /// <summary>
        /// Framework memory buffers
        /// </summary>
        private InstanceBuffer[] _FWMemBuffers;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        public MemoryManager(FrameworkConfig config)
        {
            TargetProcessor = string.Empty;
            ApplicationDXE = string.Empty;

            _MEM_GROUPS = new ArrayList[3];

            _FWConfig = config;
        }

        /// <summary>
        /// Raw GMAP data
        /// </summary>
        public ArrayList GMAPData
        {
            get
            {
                ArrayList aList = new ArrayList();
                if (_gmapData != null)
                {
                    for (int i = 0; i < _gmapData.Length; i++)
                    {
                        aList.Add(_gmapData[i]);
                    }
                }
                return aList;
            }
            set
            {
                _gmapData = null;
                if (value != null)
                {
                    // Every element must be a boxed byte, or the cast throws. An empty list leaves
                    // the data null, just as null does.
                    ArrayList tempList = value;
                    if (tempList.Count > 0)
                    {
                        _gmapData = new byte[tempList.Count];
                        for (int i = 0; i < tempList.Count; i++)
                        {
                            _gmapData[i] = (byte)tempList[i];
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Currently suported number of memory blocks.
        /// </summary>
        private uint GMAP_NUM_MEM_BLOCKS { get { return 3; } }

        /// <summary>
        /// Number of instances supported.
        /// This is set from the master BIN file.
        /// </summary>
        public int NumInstances
        {
            get
            {
                return (int)_nInstances;
            }
            set
            {
                _nInstances = (uint)value;
            }
        }

        /// <summary>
        /// List of SMAP detail values used to write back to heap
        /// </summary>
        private List<uint> _sSnSMAPDetails;

        public List<uint> SSnSMAPDetails
        {
            get{ return _sSnSMAPDetails; }
            set{ _sSnSMAPDetails = value; }
        }

        /// <summary>
        /// Set the highest instance ID. This ID must always be incremented 
        /// and should never decrement as new instances are loaded. Also, once all instances are removed 
        /// ClearInstanceID must be called to reset the highest ID.
        /// </summary>
        /// <param name="nInstanceID"></param>
        public void SetInstanceID(uint nInstanceID)
        {
            // The count only grows. ID 2 with a count of 1 gives 3, and a lower ID leaves the
            // count unchanged.
            _nInstances = Math.Max(nInstanceID + 1, _nInstances);
        }

        /// <summary>
        /// Set the number of instances
        /// </summary>
        /// <param name="instanceCount">Number of algorithm instances</param>
        public void SetNumInstances(uint instanceCount)
        {
            _nInstances = instanceCount;
        }

        /// <summary>
        /// After all instances are removed the ID count must be cleared so the next set of instances created 
        /// start from 0.
        /// </summary>
        public void ClearInstanceID()
        {
            _nInstances = 0;
        }

        /// <summary>
        /// Read the GMAP block from the app DXE from the workspace
        /// </summary>
        /// <param name="sAppDXE"></param>
        /// <returns></returns>
        public bool ReadGMAP(string sAppDXE)
        {
            bool bResult = false;

            _gmapData = DiffDXEManager.ReadTable(sAppDXE, Strings.gGlobalMemInfoSection);
            if (_gmapData != null)
            {
                _GMAP_MEM_BLOCKS = prv_ConvertGMAPDataToList(_gmapData);
                if (_GMAP_MEM_BLOCKS != null)
                {
                    bResult = true;

                    //Generate one more memory block out of the external data block to use for internal data.
                    InstanceBuffer ibTemp = _GMAP_MEM_BLOCKS[5].SplitMemBlock();
                    // ReadGMAP rebuilds the list on every call, so the split is applied to fresh
                    // blocks each time and never stacks up.
                    _GMAP_MEM_BLOCKS.Add(new MemoryBlock(ibTemp.Address, ibTemp.Size, 0));
                }
                else
                {
                    _gmapData = null;
                }
            }
            

            return bResult;
        }

        /// <summary>
        /// Read the GMAP block from the workspace
        /// </summary>
        /// <returns></returns>
        public bool ReadGMAP()
        {
            bool bResult = false;
            if (_gmapData != null)
            {
                _GMAP_MEM_BLOCKS = prv_ConvertGMAPDataToList(_gmapData);
                if (_GMAP_MEM_BLOCKS != null)
                {
                    bResult = true;

                    //Generate one more memory block out of the external data block to use for internal data.
                    InstanceBuffer ibTemp = _GMAP_MEM_BLOCKS[5].SplitMemBlock();
                    _GMAP_MEM_BLOCKS.Add(new MemoryBlock(ibTemp.Address, ibTemp.Size, 0));
                }
                else
                {
                    _gmapData = null;
                    
                }
            }

            return bResult;
        }

        /// <summary>
        /// Convert the flash memory array into list of MemoryBlock.
        /// </summary>
        /// <param name="aGMAPData">Data byte array from the flash</param>
        /// <returns>Number of memory blocks retreieved from GMAP</returns>
        private List<MemoryBlock> prv_ConvertGMAPDataToList(byte[] aGMAPData)
        {
            //First convert from byte to uint
            int[] intArr = new int[aGMAPData.Length / 4];
            byte[] tArr = new byte[4];

            for (int i = 0; i < aGMAPData.Length; i += 4)
            {
                Buffer.BlockCopy(aGMAPData, i, tArr, 0, 4);
                // The four bytes are reversed before conversion, which turns each big-endian word
                // into a value on a little-endian host.
                intArr[i / 4] = BitConverter.ToInt32(tArr.Reverse().ToArray(), 0);
            }

            // Total Length should be 1 + GMAP_NUM_MEM_BLOCKS * number of blocks
            uint nExpectedRecordLength = (uint)intArr[0] * GMAP_NUM_MEM_BLOCKS + 1;
            if (intArr.Length != nExpectedRecordLength)
            {
                // Returning null makes both ReadGMAP overloads clear _gmapData and report false.
                return null;
            }

            List<MemoryBlock> memBlockList = new List<MemoryBlock>();
            for (uint i = 1; i < nExpectedRecordLength; i += GMAP_NUM_MEM_BLOCKS)
            {
                memBlockList.Add(new MemoryBlock((uint)intArr[i], (uint)intArr[i + 1], 0)); // Only need first 2 
                                                                                            // elements of the triplet
            }

            return memBlockList;
        }

        /// <summary>
        /// Form data needed to write the SMAM into the heap
        /// </summary>
        /// <param name="bIsFrozen"></param>
        /// <returns></returns>
        public List<uint> FormSMAPData(bool bIsFrozen)
        {
            uint nCounter = 0;
            List<uint> SMAP_PtrInfo = new List<uint>();

            SMAP_PtrInfo.AddRange(_FWConfig.FrameworkSettings());

            if (!_FWConfig.CustomFwEnable)
            {
                SMAP_PtrInfo.Add(_FWConfig.FW_NUM_BUFFERS);
                for (int i = 0; i < _FWConfig.FW_NUM_BUFFERS; i++)
                {
                    SMAP_PtrInfo.Add(_FWMemBuffers[i].Size);
                    SMAP_PtrInfo.Add(_FWMemBuffers[i].Type);
                    SMAP_PtrInfo.Add(_FWMemBuffers[i].Address);
                }
            }
            else
            {
                // With a custom framework, the count and triplets are written as zeros. The record
                // keeps the same length, so every later field stays at its usual offset.
                SMAP_PtrInfo.Add(0);
                for (int i = 0; i < _FWConfig.FW_NUM_BUFFERS; i++)
                {
                    SMAP_PtrInfo.Add(0);
                    SMAP_PtrInfo.Add(0);
                    SMAP_PtrInfo.Add(0);
                }
            }

            SMAP_PtrInfo.Add(_nInstances);
            SMAP_PtrInfo.Add((uint)_FWConfig.ProcessMode);

            // When frozen, the details list from the last unfrozen call is reused without being
            // rebuilt. Here SSnSMAPDetails must already have been set; a null list would make the
            // AddRange below throw.
            if (!bIsFrozen)
            {
                int nAdd = 0;
                SSnSMAPDetails = new List<uint>();
                ////Get the instance SMAP details//////gMemInfo 
                for (nCounter = 0; nCounter < _nInstances; nCounter++)
                {
                    nAdd = SSnSMAPDetails.Count;
                    SSnSMAPDetails.AddRange(GetSSnDetails(nCounter));

                    // nAdd is the word length of the last instance's record. It is used to pad the
                    // slots of instances that are not present.
                    nAdd = SSnSMAPDetails.Count - nAdd;
                }

                // The heap data always holds three instance slots. Example: with one instance
                // whose record is 40 words, two more blocks of 40 zeros are appended. With no
                // instances, nAdd stays 0 and nothing is padded.
                for (; nCounter < 3; nCounter++)
                {
                    for (int k = 0; k < nAdd; k++)
                    {
                        SSnSMAPDetails.Add(0);
                    }
                }
            }

            SMAP_PtrInfo.AddRange(SSnSMAPDetails);

            return SMAP_PtrInfo;
        }

        public uint GetParamMemoryAddress()
        {
            // Index 5 is the Parameter buffer of the most recently allocated instance.
            uint paramIndex = 5;
            return _MEM_BUFFERS[paramIndex].Address;
        }

        public uint GetParamMemoryBlock()
        {
            uint paramIndex = 5;
            return _MEM_BUFFERS[paramIndex].GMAPBlock;
        }

        /// <summary>
        /// Format the FW and SS buffer address details in a string list
        /// </summary>
        /// <param name="nInstanceID"></param>
        /// <returns></returns>
        public List<string> OutputMemoryDisplay(int nInstanceID)
        {
            List<string> sDisplay = new List<string>{
            "---------------",
            "Memory Display",
            "---------------"};
            // Framework buffers are listed only for instance 0, because every instance shares
            // them.
            if (nInstanceID == 0)
            {
                //Display the Framework buffers
                for (int i = 0; i < _FWConfig.FW_NUM_BUFFERS; i++)
                {
                    if (!_FWConfig.CustomFwEnable)
                    {
                        sDisplay.Add("FW Buffer" + i.ToString(CultureInfo.CurrentCulture) + " 0x" +
                           _FWMemBuffers[i].Address.ToString("X8", CultureInfo.CurrentCulture) +
                           " Size  0x" + _FWMemBuffers[i].Size.ToString(CultureInfo.CurrentCulture));
                    }
                    else
                    {
                        sDisplay.Add("FW Buffer" + i.ToString(CultureInfo.CurrentCulture) + " Custom allocated");
                    }
                }
                sDisplay.Add("");
            }
            //In case the algo has global instance
            for (int j = 0; j < get_MEM_GROUPSLength(); j++)
            {
                // Index 10 is SS_SIZE_BUFFER11. Above 64 it is labelled as partition allocated,
                // which goes with CheckSSAllocation letting that buffer stay unplaced.
                if (j == 10 && _MEM_BUFFERS[j].Size > 64)
                {
                    sDisplay.Add("Buffer" + j.ToString(CultureInfo.CurrentCulture) + " 0x" +
                        _MEM_BUFFERS[j].Address.ToString("X8", CultureInfo.CurrentCulture) +
                        " Size  0x" + _MEM_BUFFERS[j].Size.ToString(CultureInfo.CurrentCulture) + " Partition allocated");
                }
                else
                {
                    sDisplay.Add("Buffer" + j.ToString(CultureInfo.CurrentCulture) + " 0x" +
                        _MEM_BUFFERS[j].Address.ToString("X8", CultureInfo.CurrentCulture) +
                        " Size  0x" + _MEM_BUFFERS[j].Size.ToString(CultureInfo.CurrentCulture));
                }
            }

            return sDisplay;
        }

        /// <summary>
        /// Cores created from core generator are not aware about what actual sections are provided by graph.
        /// To resolve this partly we hard coded default memory map based on sections present  
        /// </summary>
        /// <param name="hCodeSectMap"></param>
        /// <param name="aDataSectlist"></param>
        /// <param name="aCodeSectList"></param>
        /// <param name="bIsGriffinLiteProc"></param>
        /// <param name="bNoL3Controller"></param>
        /// <param name="bIsLegacySharc"></param>
        /// <returns></returns>
        public Memory[] GetDefaultSSnMemMap(Hashtable hCodeSectMap, ArrayList aDataSectlist, ArrayList aCodeSectList,
            bool bIsGriffinLiteProc, bool bNoL3Controller, bool bIsLegacySharc)
        {
            List<string> sectionList = new List<string>();
            // Output slot 0 is program memory (Buffer6), slot 1 is data memory (Buffer7) and slot
            // 2 is code memory (Buffer9). Each end address is inclusive.
            Memory[] outputMemMapArr = new Memory[3];

            
            IsGriffinLite = bIsGriffinLiteProc;
            // Only the supplied flag selects the address ranges here. The IsLegacySharc property
            // is not read or changed by this method.
            bool isLegacySharc = bIsLegacySharc;
            //SS Code memory
            foreach (DictionaryEntry entry in hCodeSectMap)
            {
                if (((string)entry.Value == Strings.gManagerMemoryCodeSectionType) && (sectionList.Contains((string)(entry.Key)) == false))
                {
                    sectionList.Add((string)(entry.Key));
                }
            }


            if (isLegacySharc)
            {
                if (bNoL3Controller == false)
                {
                    outputMemMapArr[2] = new Memory()
                    {
                        name = "Buffer9",
                        start = 0x60000A,
                        end = 0x63FFFF,
                        inputSections = sectionList.ToArray()
                    }; //For cores that use L3
                }
                else
                {
                    outputMemMapArr[2] = new Memory()
                    {
                        name = "Buffer9",
                        start = 0x2C0000,
                        end = 0x2DFFFF,
                        inputSections = sectionList.ToArray()
                    };
                }
            }
            else
            {
                if (bNoL3Controller == false)
                {
                    outputMemMapArr[2] = new Memory()
                    {
                        name = "Buffer9",
                        start = 0x80A00000,
                        end = 0x80BFFFFF,
                        inputSections = sectionList.ToArray()
                    }; //For cores that use L3
                }
                else
                {
                    outputMemMapArr[2] = new Memory()
                    {
                        name = "Buffer9",
                        start = 0x2C0000,
                        end = 0x2DFFFF,
                        inputSections = sectionList.ToArray()
                    };
                }
            }
            sectionList.Clear();

            //SS Data Memory
            sectionList.Add("*.data.*");
            foreach (string entry in aDataSectlist)
            {
                if (sectionList.Contains(entry) == false)
                {
                    sectionList.Add(entry);
                }
            }

            if (isLegacySharc)
            {
                outputMemMapArr[1] = new Memory()
                {
                    name = "Buffer7",
                    start = 0xC0000,
                    end = 0xC7FFF,
                    inputSections = sectionList.ToArray()
                };
            }
            else
            {
                outputMemMapArr[1] = new Memory()
                {
                    name = "Buffer7",
                    start = 0x300000
                };
                // Griffin Lite gets a shorter range from the same start address.
                if (bIsGriffinLiteProc)
                {
                    outputMemMapArr[1].end = 0x30BFFF;
                }
                else
                {
                    outputMemMapArr[1].end = 0x31BFFF;
                }
                outputMemMapArr[1].inputSections = sectionList.ToArray();
            }
            sectionList.Clear();

            //SS Data memory - Shared only L1 memory
            sectionList.Add("*.shDM.*");

            //SS program memory 
            foreach (DictionaryEntry entry in hCodeSectMap)
            {
                if (((string)entry.Value == Strings.gManagerMemoryDataType) && (sectionList.Contains((string)(entry.Key)) == false))
                {
                    sectionList.Add((string)(entry.Key));
                }
            }

            //Add the libs and other entries in the ss prg mem
            foreach (string entry in aCodeSectList)
            {
                // Index 2 is filled first so that code sections already placed there are not
                // listed a second time in the program memory.
                if ((outputMemMapArr[2].inputSections.Contains(entry) == false) && (sectionList.Contains(entry) == false))
                {
                    sectionList.Add(entry);
                }
            }

            if (isLegacySharc)
            {
                outputMemMapArr[0] = new Memory()
                {
                    name = "Buffer6",
                    start = 0x124300,
                    end = 0x13B3FF,
                    inputSections = sectionList.ToArray()
                };
            }
            else
            {
                outputMemMapArr[0] = new Memory()
                {
                    name = "Buffer6",
                    start = 0x2403F0
                };
                if (bIsGriffinLiteProc)
                {
                    outputMemMapArr[0].end = 0x25FFFF;
                }
                else
                {
                    outputMemMapArr[0].end = 0x26FFFF;
                }
                outputMemMapArr[0].inputSections = sectionList.ToArray();
            }

            return outputMemMapArr;
        }

        /// <summary>
        /// Get the memory map for the SS in FW mode
        /// </summary>
        /// <param name="hCodeSectMap"></param>
        /// <param name="aDataSectlist"></param>
        /// <param name="aCodeSectList"></param>
        /// <returns></returns>
        public Memory[] GetSSnMemMap(Hashtable hCodeSectMap, ArrayList aDataSectlist, ArrayList aCodeSectList)
        {
            //SS Program memory
            List<string> sectionList = new List<string>();
            Memory[] outputMemMapArr = new Memory[3];

            foreach (DictionaryEntry entry in hCodeSectMap)
            {
                if (((string)entry.Value == Strings.gManagerMemoryCodeSectionType) && (sectionList.Contains((string)(entry.Key)) == false))
                {
                    sectionList.Add((string)(entry.Key));
                }
            }
            // Index 7 is SS_SIZE_BUFFER8 (ExternalCode). The end is inclusive, so start + size -
            // 1. For example, 0x1000 words at 0x80A00000 end at 0x80A00FFF.
            outputMemMapArr[2] = new Memory()
            {
                name = "Buffer9",
                start = _MEM_BUFFERS[7].Address,
                end = _MEM_BUFFERS[7].Address + _MEM_BUFFERS[7].Size - 1,
                inputSections = sectionList.ToArray()
            }; //For cores that use L3
            sectionList.Clear();

            //SS Data Memory
            sectionList.Add("*.data.*");
            foreach (string entry in aDataSectlist)
            {
                if (sectionList.Contains(entry) == false)
                {
                    sectionList.Add(entry);
                }
            }
            // Index 5 is the Parameter buffer, with the same inclusive end.
            outputMemMapArr[1] = new Memory()
            {
                name = "Buffer7",
                start = _MEM_BUFFERS[5].Address,
                end = _MEM_BUFFERS[5].Address + _MEM_BUFFERS[5].Size - 1
                ,
                inputSections = sectionList.ToArray()
            };  //For Cores that don't use L3 & all granular cores
            sectionList.Clear();

            //SS program memory 
            sectionList.Add("*.shDM.*");
            foreach (DictionaryEntry entry in hCodeSectMap)
            {
                if (((string)entry.Value == Strings.gManagerMemoryDataType) && (sectionList.Contains((string)(entry.Key)) == false))
                {
                    sectionList.Add((string)(entry.Key));
                }
            }

            //Add the libs and other entries in the ss prg mem
            foreach (string entry in aCodeSectList)
            {
                // Sections already placed in the index 2 map are skipped here, which is why index
                // 2 has to be built first.
                if ((outputMemMapArr[2].inputSections.Contains(entry) == false) && (sectionList.Contains(entry) == false))
                {
                    sectionList.Add(entry);
                }
            }

            // Index 1 is SS_SIZE_BUFFER2, the Code buffer.
            outputMemMapArr[0] = new Memory()
            {
                name = "Buffer6",
                start = _MEM_BUFFERS[1].Address,
                end = _MEM_BUFFERS[1].Address + _MEM_BUFFERS[1].Size - 1,
                inputSections = sectionList.ToArray()
            };

            return outputMemMapArr;
        }

        /// <summary>
        /// Allocation strategy for FW memory
        /// </summary>
        /// <returns></returns>
        public bool AllocateFWMemory()
        {
            uint index = 0;

            _FWMemBuffers = new InstanceBuffer[_FWConfig.FW_NUM_BUFFERS];
            foreach (InstanceBuffer item in _FWConfig.FW_MEM_BUFFERS)
            {
                _FWMemBuffers[index] = prv_AllocateSingleSSnMemoryBuffer(item);
                if ((_FWMemBuffers[index].Size == 0) && item.Size != 0)
                {
                    return false;
                }
                index = index + 1;
            }

            return true;
        }


        /// <summary>
        /// Allocation strategy for SS per instance
        /// </summary>
        /// <param name="nInstanceID"></param>
        /// <returns></returns>
        public bool AllocateSSMemory(uint nInstanceID)
        {
            uint index = 0;
            // _MEM_GROUPS has three slots, so nInstanceID must be 0, 1 or 2. Any existing group
            // for this instance is replaced, not appended to.
            _MEM_GROUPS[nInstanceID] = new ArrayList();
            // _MEM_BUFFERS holds only the latest instance's buffers. The per-instance record is
            // the group stored in _MEM_GROUPS.
            _MEM_BUFFERS = new InstanceBuffer[get_MEM_GROUPSLength()];

            foreach (var item in MEM_GROUPS)
            {
                _MEM_BUFFERS[index] = prv_AllocateSingleSSnMemoryBuffer(item);
                // An allocation fails only when a nonzero size comes back with size 0. A zero-size
                // request also comes back as size 0 at address 0, and that counts as success.
                if ((_MEM_BUFFERS[index].Size == 0) && item.Size != 0)
                {
                    return false;
                }

                // Index 5 is SS_SIZE_BUFFER6, the Parameter buffer. It is moved only when fixed
                // mode is on, a nonzero fixed address is set, and the normal placement landed
                // below that address in the same block it is fixed to. A placement at or above the
                // fixed address is kept as it is.
                if ((_DoUseFixedAddressMode) && (index == 5) && (_FixedParamAddress != 0) &&
                    (_MEM_BUFFERS[index].Address != _FixedParamAddress) && (_MEM_BUFFERS[index].Address < _FixedParamAddress) &&
                    (_FixedParamBlock == _MEM_BUFFERS[index].GMAPBlock))//Specific parameter address allocate on DM
                {
                    // The relocated buffer replaces the first placement.
                    // prv_AllocateParamOnFixedAddress releases nSize in the block before it claims
                    // the fixed address.
                    _MEM_BUFFERS[index] = prv_AllocateParamOnFixedAddress(item, _FixedParamAddress);
                    if ((_MEM_BUFFERS[index].Size == 0) && item.Size != 0)
                    {
                        return false;
                    }
                }

                // Buffers join the group in MEM_GROUPS order, so group positions match the indexes
                // used elsewhere (1, 5, 7, 10).
                _MEM_GROUPS[nInstanceID].Add(_MEM_BUFFERS[index]);
                index = index + 1;

            }

            return true;
        }

        /// <summary>
        /// Returns a buffer
        /// </summary>
        /// <param name="instanceBuffer"></param>
        /// <returns></returns>
        InstanceBuffer prv_AllocateSingleSSnMemoryBuffer(InstanceBuffer instanceBuffer)
        {
            // The block indexes follow the GMAP table order. Code goes to 0, Data to 1, Parameter
            // to 2 (or to 7 with DoUseParamB), ExtraPrecisionState to 3, ExternalCode to 4,
            // ExternalData to 5 and SharedData to 6. A type with no branch here comes back
            // unplaced, with size 0.
            InstanceBuffer ib = new InstanceBuffer();
            uint nSize = instanceBuffer.Size;

            if (instanceBuffer.MemoryType == EMemoryType.Code)
            {
                if (_GMAP_MEM_BLOCKS[0].CheckAvailability(nSize))
                {
                    ib.Address = _GMAP_MEM_BLOCKS[0].AllocateMemory(nSize);
                    ib.Size = nSize;
                }
            }
            else if (instanceBuffer.MemoryType == EMemoryType.Data)
            {
                if (_GMAP_MEM_BLOCKS[1].CheckAvailability(nSize))
                {
                    ib.Address = _GMAP_MEM_BLOCKS[1].AllocateMemory(nSize);
                    ib.Size = nSize;
                }
            }
            else if (instanceBuffer.MemoryType == EMemoryType.Parameter)
            {
                if (m_bDoUseParamB == false)
                {
                    if (_GMAP_MEM_BLOCKS[2].CheckAvailability(nSize))
                    {
                        ib.Address = _GMAP_MEM_BLOCKS[2].AllocateMemory(nSize, instanceBuffer.MemoryType);
                        // Address 0 means the typed allocation did not fit; Size then stays 0 and the
                        // caller reports a failed allocation.
                        if (ib.Address != 0)
                        {
                            ib.Size = nSize;
                        }
                        // GMAPBlock is recorded only for Parameter buffers. The fixed-address
                        // check compares it with _FixedParamBlock, and GetParamMemoryBlock reads
                        // it back.
                        ib.GMAPBlock = 2;
                    }
                }
                else
                {
                    if (_GMAP_MEM_BLOCKS[7].CheckAvailability(nSize))
                    {
                        ib.Address = _GMAP_MEM_BLOCKS[7].AllocateMemory(nSize, instanceBuffer.MemoryType);
                        if (ib.Address != 0)
                        {
                            ib.Size = nSize;
                        }
                        ib.GMAPBlock = 7;
                    }
                }


            }
            else if (instanceBuffer.MemoryType == EMemoryType.ExtraPrecisionState)
            {
                if (_GMAP_MEM_BLOCKS[3].CheckAvailability(nSize))
                {
                    ib.Address = _GMAP_MEM_BLOCKS[3].AllocateMemory(nSize, instanceBuffer.MemoryType);
                    if (ib.Address != 0)
                    {
                        ib.Size = nSize;
                    }
                }
            }
            else if (instanceBuffer.MemoryType == EMemoryType.ExternalCode)
            {
                if (_GMAP_MEM_BLOCKS[4].CheckAvailability(nSize))
                {
                    ib.Address = _GMAP_MEM_BLOCKS[4].AllocateMemory(nSize);
                    ib.Size = nSize;
                }
            }
            else if (instanceBuffer.MemoryType == EMemoryType.ExternalData)
            {
                if (_GMAP_MEM_BLOCKS[5].CheckAvailability(nSize))
                {
                    ib.Address = _GMAP_MEM_BLOCKS[5].AllocateMemory(nSize);
                    ib.Size = nSize;
                }
            }
            else if (instanceBuffer.MemoryType == EMemoryType.SharedData)
            {
                if (_GMAP_MEM_BLOCKS[6].CheckAvailability(nSize))
                {
                    ib.Address = _GMAP_MEM_BLOCKS[6].AllocateMemory(nSize);
                    ib.Size = nSize;
                }
            }

            return ib;
        }

        /// <summary>
        /// Returns a reallocated buffer with in a fixed address.
        /// </summary>
        /// <param name="instanceBuffer">Buffer</param>
        /// <param name="nFixedAddress">Fixed Address</param>
        /// <returns></returns>
        InstanceBuffer prv_AllocateParamOnFixedAddress(InstanceBuffer instanceBuffer, uint nFixedAddress)
        {
            InstanceBuffer ib = new InstanceBuffer();
            uint nSize = instanceBuffer.Size;

            if (instanceBuffer.MemoryType == EMemoryType.Parameter)
            {
                if (m_bDoUseParamB == false)
                {
                    // The size is released from the block first so the fixed placement does not
                    // count the earlier normal placement twice.
                    if ((_GMAP_MEM_BLOCKS[2].FreeMemory(nSize) == true))
                    {
                        ib.Address = _GMAP_MEM_BLOCKS[2].AllocateFixedMemory(nFixedAddress, nSize);
                        // Address 0 from AllocateFixedMemory means failure. Size then stays 0, and
                        // the caller reports that as a failed allocation.
                        if (ib.Address != 0)
                        {
                            ib.Size = nSize;
                        }
                    }
                }
                else
                {
                    if ((_GMAP_MEM_BLOCKS[7].FreeMemory(nSize) == true))
                    {
                        ib.Address = _GMAP_MEM_BLOCKS[7].AllocateFixedMemory(nFixedAddress, nSize);
                        if (ib.Address != 0)
                        {
                            ib.Size = nSize;
                        }
                    }
                }
            }

            return ib;
        }

        /// <summary>
        /// Call the appropriate manager memory allcoation routines.
        /// Set up the Generator and call the CCS memory allocation dialog.
        /// If Granular or CL1 models in framework mode, call the generator to get maximum
        /// memory requirements.
        /// Next call the CCS memory allocation manager dialog with those extracted params.
        /// </summary>
        /// <param name="nInstanceID"></param>
        /// <returns></returns>
        public bool AllocateMemory(uint nInstanceID)
        {
            bool bResult = true;
            // Same rule as SetInstanceID: the count only grows. For example, allocating instance 2
            // while the count is 1 raises it to 3.
            _nInstances = Math.Max(nInstanceID + 1, _nInstances);

            if (bResult == true && nInstanceID == 0)//User is allocating the first instance
            {
                if (!_FWConfig.CustomFwEnable)
                {
                    bResult = AllocateFWMemory();
                }
            }

            if (bResult == true)
            {
                bResult = AllocateSSMemory(nInstanceID);
            }

            return bResult;
        }


        /// <summary>
        /// Check the SS creation for an API object against the GMAP blocks. If all the blocks pass then assign to the 
        /// GMAP blocks.
        /// </summary>
        /// <param name="nInstanceID"></param>
        /// <returns>Returns true if all buffers pass the memory check else false</returns>
        public bool CheckSSAllocation(uint nInstanceID)
        {
            uint nAddress = 0; uint nSize = 0;
            bool bFlag = false;

            // The group is rebuilt from the current _MEM_BUFFERS. An early false leaves the group
            // partly filled.
            _MEM_GROUPS[nInstanceID] = new ArrayList();

            //For each memory buffer check if memory is available in an appropriate block
            for (int j = 0; j < _MEM_BUFFERS.Length; j++)  //Since framework buffers are same for every instance, check only for this SS
            {
                nAddress = _MEM_BUFFERS[j].Address;
                nSize = _MEM_BUFFERS[j].Size;
                bFlag = false;

                for (int i = 0; i < _GMAP_MEM_BLOCKS.Count; i++)
                {
                    if (_GMAP_MEM_BLOCKS[i].UpdateAllocation(nAddress, nSize) == true)
                    {
                        _MEM_GROUPS[nInstanceID].Add(_MEM_BUFFERS[j]);
                        bFlag = true;
                        break;
                    }
                }
                // Only index 10 may fail to fit any block. It is still added to the group, so
                // group positions stay in line with buffer indexes.
                if ((bFlag == false) && (j != 10))
                {
                    return false;
                }
                if ((bFlag == false) && (j == 10))
                {
                    _MEM_GROUPS[nInstanceID].Add(_MEM_BUFFERS[j]);
                }
            }
            return true;
        }

        #region Manager mem allocation
        /// <summary>
        /// Get memory buffers and group details for this SS
        /// </summary>
        /// <param name="nInstance"></param>
        /// <returns></returns>
        public List<uint> GetSSnDetails(uint nInstance)
        {
            // The host-info words come first, then the buffer count, then one size/type/address
            // triplet per buffer in group order. FormSMAPData pads the empty slots to the length
            // of this record.
            List<uint> nMemDetails = _FWConfig.oHostInfo[(int)nInstance].GetData();
            nMemDetails.Add((uint)_MEM_GROUPS[nInstance].Count);

            foreach (InstanceBuffer ib in _MEM_GROUPS[nInstance])
            {
                nMemDetails.Add(ib.Size);
                nMemDetails.Add(ib.Type);
                nMemDetails.Add(ib.Address);
            };

            return nMemDetails;
        }

        /// <summary>
        /// Set the fixed address for the parameter buffer.
        /// </summary>
        public void SetFixedParamAddress(uint address)
        {
            _FixedParamAddress = address;
        }

        /// <summary>
        /// Set the GMAP block to which the Params must be fixed to.
        /// </summary>
        public void SetFixedParamBlock(uint block)
        {
            _FixedParamBlock = block;
        }

        /// <summary>
        /// mode
        /// </summary>
        public void SetFixedAddressMode(bool mode)
        {
            _DoUseFixedAddressMode = mode;
        }


        /// <summary>
        /// Array of memory for each SS
        /// </summary>
        public ArrayList SSnMemoryBuffers
        {
            get
            {
                ArrayList nBlocks = new ArrayList();
                if (_MEM_BUFFERS != null)
                {
                    for (int i = 0; i < _MEM_BUFFERS.Length; i++)
                    {
                        nBlocks.Add(_MEM_BUFFERS[i]);
                    }
                }
                return nBlocks;
            }
            set
            {
                ArrayList nBlocks = value;
                _MEM_BUFFERS = null;
                if (nBlocks != null && nBlocks.Count > 0)
                {
                    _MEM_BUFFERS = new InstanceBuffer[nBlocks.Count];
                    for (int i = 0; i < nBlocks.Count; i++)
                    {
                        _MEM_BUFFERS[i] = (InstanceBuffer)nBlocks[i];
                    }
                }
            }
        }

        /// <summary>
        /// Get memory buffer length
        /// </summary>
        /// <returns></returns>
        uint get_MEM_GROUPSLength()
        {
            return (uint)MEM_GROUPS.Count;
        }

        uint[] _tBufferSize = new uint[11];

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER1(uint size)
        {
            _tBufferSize[0] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER4(uint size)
        {
            _tBufferSize[3] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER5(uint size)
        {
            _tBufferSize[4] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER6(uint size)
        {
            _tBufferSize[5] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER7(uint size)
        {
            _tBufferSize[6] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER8(uint size)
        {
            _tBufferSize[7] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER9(uint size)
        {
            _tBufferSize[8] = size;
        }

        /// <summary>
        /// API to set Buffer Size
        /// </summary>
        /// <param name="size"></param>
        public void Set_SS_SIZE_BUFFER10(uint size)
        {
            _tBufferSize[9] = size;
        }


        /// <summary>
        /// A new list is built on every access. The fixed order is what makes indexes 1, 5, 7 and
        /// 10 mean the same buffers everywhere in this class.
        /// </summary>
        List<InstanceBuffer> MEM_GROUPS
        {
            get
            {
                List<InstanceBuffer> list = new List<InstanceBuffer>
            {
                SS_SIZE_BUFFER1,
                SS_SIZE_BUFFER2,
                SS_SIZE_BUFFER3,
                SS_SIZE_BUFFER4,
                SS_SIZE_BUFFER5,
                SS_SIZE_BUFFER6,
                SS_SIZE_BUFFER7,
                SS_SIZE_BUFFER8,
                SS_SIZE_BUFFER9,
                SS_SIZE_BUFFER10,
                SS_SIZE_BUFFER11
            };
                return list;
            }
        }

        /// <summary>
        /// On legacy SHARC, the fixed 1024-word buffers go to the Data block instead of the
        /// SharedData block.
        /// </summary>
        InstanceBuffer SS_SIZE_BUFFER1
        {
            get
            {
                if (IsLegacySharc == false)
                {
                    return new InstanceBuffer(1024, EMemoryType.SharedData, EMemoryType.None);
                }
                else
                {
                    return new InstanceBuffer(1024, EMemoryType.Data, EMemoryType.None);
                }
            }
        }

        InstanceBuffer SS_SIZE_BUFFER2
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[0], EMemoryType.Code, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER3
        {
            get
            {
                if (IsLegacySharc == false)
                {
                    return new InstanceBuffer(1024, EMemoryType.SharedData, EMemoryType.None);
                }
                else
                {
                    return new InstanceBuffer(1024, EMemoryType.Data, EMemoryType.None);
                }
            }
        }

        InstanceBuffer SS_SIZE_BUFFER4
        {
            get
            {
                if (IsLegacySharc == false)
                {
                    return new InstanceBuffer(4096, EMemoryType.SharedData, EMemoryType.None);
                }
                else
                {
                    return new InstanceBuffer(4096, EMemoryType.Data, EMemoryType.None);
                }
            }
        }

        InstanceBuffer SS_SIZE_BUFFER5
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[3], EMemoryType.Data, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER6
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[4], EMemoryType.Parameter, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER7
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[5], EMemoryType.ExtraPrecisionState, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER8
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[6], EMemoryType.ExternalCode, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER9
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[7], EMemoryType.ExtraPrecisionState, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER10
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[8], EMemoryType.ExternalData, EMemoryType.None);
            }
        }

        InstanceBuffer SS_SIZE_BUFFER11
        {
            get
            {
                return new InstanceBuffer(_tBufferSize[9], EMemoryType.SharedData, EMemoryType.None);
            }
        }

        uint SS_SIZE_CONSTANT
        {
            get
            {
                return 18316;
            }
        }
        #endregion
    }
}
