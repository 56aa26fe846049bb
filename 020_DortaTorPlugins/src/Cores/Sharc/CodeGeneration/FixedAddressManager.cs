using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Class used to automatically assign addresses to parameter memory addresses depending on 
    /// kinds of rectangles within the segment
    /// </summary>
    public class FixedAddressManager
    {
        //List of alogs whose addresses are fixed ahead of time
        private Hashtable m_htFixedAddressModules;
        //HashTable of allocated addresses
        private Hashtable m_htParamMemoryAddress;
        //Bin list of allocated addresses
        private Hashtable m_htParamCellMemAddress;
        //Base addresses of the modules without a fixed address
        private Hashtable m_htFinalAlgoAddress;
        //Addresses reassigned to the algorithms whose fixed addresses overlap
        private Hashtable m_htOverlappingParamAlg;

        //List of algorithms which could not be allocated
        private ArrayList m_alAllocFailedAlgoList;
        /// <summary>
        /// Report lines build up across GenerateAddressFile calls, one block per core. They are
        /// written and emptied only on the final call. ClearAddressTables leaves this list alone.
        /// </summary>
        private ArrayList m_alAddressFileList;

        /// <summary>
        /// Creates the memory address tables
        /// </summary>
        public FixedAddressManager()
        {
            m_htFixedAddressModules = new Hashtable();
            m_htParamMemoryAddress = new Hashtable();
            m_htParamCellMemAddress = new Hashtable();
            m_htFinalAlgoAddress = new Hashtable();
            m_htOverlappingParamAlg = new Hashtable();

            m_alAllocFailedAlgoList = new ArrayList();
            m_alAddressFileList = new ArrayList();

        }

        /// <summary>
        /// Clears the address tables
        /// </summary>
        public void ClearAddressTables()
        {
            // Clears every address table, including the user's fixed addresses. The failure list
            // and the report lines are left untouched.
            m_htFixedAddressModules.Clear();
            m_htParamCellMemAddress.Clear();
            m_htOverlappingParamAlg.Clear();
            m_htFinalAlgoAddress.Clear();
            m_htParamMemoryAddress.Clear();
        }

        /// <summary>
        /// Get if failure condition exist
        /// </summary>
        /// <returns>
        /// TRUE : An error occured in one of the GenerateParamAddress method invocations. 
        /// False : No error occured.
        /// </returns>
        public bool AllocationFailed()
        {
            return (m_alAllocFailedAlgoList.Count > 0);
        }

        /// <summary>
        /// Method is invoked to obtain a descriptive failure message
        /// when the topology grid transform attempts to assign 
        /// parameter memory addresses to a algorithms module, and fails.
        /// </summary>
        /// <returns></returns>
        public String GetFailureMessage()
        {
            StringBuilder sFailureMsg = new StringBuilder();
            sFailureMsg.AppendLine("The fixed paramter memory addresses of the algorithms modules listed below could" +
                                   " not be consistently used in the final configuration");
            sFailureMsg.AppendLine(string.Empty);

            foreach (GriffinAlgorithm galgo in m_alAllocFailedAlgoList)
            {
                // Modules listed here failed at their fixed address. The second address printed is
                // the one they were moved to.
                sFailureMsg.AppendLine(galgo.DisplayName + " on sheet " + galgo.Text + " takes up addresses "
                    + m_htFixedAddressModules[galgo.Text].ToString() + " through " +
                    m_htOverlappingParamAlg[galgo.Text].ToString() + ".");
            }

            return sFailureMsg.ToString();
        }

        /// <summary>
        /// Method is invoked to obtain base address different message
        /// when the fixed paramter memory addresses of the algorithms modules can not be used to 
        /// generate memory file.
        /// </summary>
        /// <returns></returns>
        public static String GetBaseAddressDiffMessage(uint nExpected, uint nAllocated)
        {
            StringBuilder sFailureMsg = new StringBuilder();
            sFailureMsg.AppendLine("The allocated paramter memory addresses of some or all of the algorithms modules can't" +
                                   " be used to generate memory file");
            sFailureMsg.AppendLine(string.Empty);
            sFailureMsg.AppendLine("The base addresss of the allocated algorithms modules is : " +
                nExpected.ToString("X8", CultureInfo.CurrentCulture) + " but should be : " + nAllocated.ToString("X8", CultureInfo.CurrentCulture));
            sFailureMsg.AppendLine(string.Empty);
            sFailureMsg.AppendLine("Just choose the use order, it will be ok!");

            return sFailureMsg.ToString();
        }

        /// <summary>
        /// Generate Paramater memory addresses
        /// Modules with a fixed address are placed at that address when it is free,
        /// otherwise they are moved to the first free address space.
        /// All other modules are placed after the allocated address space.
        /// </summary>
        /// <param name="alModules">List of all algorithms that need to be assigned memory addresses</param>
        /// <param name="nBaseOffset">Base offset at which the allocation begins</param>
        /// <param name="bFixedModeEnabled">if the fixed mode is enabled</param>
        /// <returns></returns>
        public uint GenerateParamAddress(ArrayList alModules, uint nBaseOffset, bool bFixedModeEnabled, uint coreId, bool isDualCore)
        {
            // Modules are placed in three rounds, and the order sets the priority. Free fixed
            // addresses are taken first. Modules marked fixed but with no address in the table go
            // into the first gap after that. Overlapping fixed modules are moved last. Every other
            // module is then packed after the highest end address.
            ArrayList alFixedModules = new ArrayList();
            SortedDictionary<uint, uint> sdOffsetArea = new SortedDictionary<uint, uint>();
            m_alAllocFailedAlgoList.Clear();
            m_htOverlappingParamAlg.Clear();
            m_htParamCellMemAddress.Clear();
            m_htParamMemoryAddress.Clear();

            uint nUnAllocatedParamAddress = nBaseOffset;
            uint nAddressLen = 0;

            // A one-word guard entry ending just below nBaseOffset. It makes the first gap
            // candidate equal nBaseOffset, and it stops any placement from starting below it.
            // Example: base 0x100 adds the entry (0xFF, 1), so the first candidate is 0x100.
            sdOffsetArea.Add(nUnAllocatedParamAddress - 1, 1);

            if (bFixedModeEnabled)
            {
                //For each module, add the space if it doesn't over lap (rectangles/ fixed address space)
                //Set the base address className specified by modules param_base_Address attribute
                foreach (GriffinAlgorithm galgo in alModules)
                {
                    // Bypass-capable modules that are not interface blocks need one extra word for
                    // the bypass flag. The same length rule is repeated in every round and must
                    // stay the same everywhere.
                    if (galgo.IncludeBypassOption && !(galgo.IInput || galgo.IOutput || galgo.IFeedback))
                        nAddressLen = galgo.SizeParamMem + 1;
                    else
                        nAddressLen = galgo.SizeParamMem;
                    // coreId 1 selects SH0 (CoreID 0) and coreId 2 selects SH1 (CoreID 1). Any
                    // other coreId, or single-core mode, takes every module.
                    switch (coreId)
                    {
                        case 1:
                            if (isDualCore && galgo.CoreID != 0)
                                continue;
                            break;
                        case 2:
                            if (isDualCore && galgo.CoreID != 1)
                                continue;
                            break;
                    }
                    if (galgo.FixedAddressAlg)
                    {
                        if (m_htFixedAddressModules.ContainsKey(galgo.Text))
                        {
                            uint fixedAddress = (uint)(m_htFixedAddressModules[galgo.Text]);
                            // End is exclusive. Address fixed at 0x200 with a length of 16
                            // occupies 0x200 through 0x20F.
                            uint endAddress = fixedAddress + nAddressLen;
                            if (IsOffsetListFree(sdOffsetArea, fixedAddress,
                                                                endAddress))
                            {
                                m_htParamMemoryAddress.Add(galgo.Text, fixedAddress);
                                m_htParamCellMemAddress.Add(galgo.Text + "_" + galgo.Cell + ".", fixedAddress);
                                sdOffsetArea.Add(fixedAddress, nAddressLen);
                                // Later modules without a fixed address start after the highest
                                // occupied end, not in gaps.
                                nUnAllocatedParamAddress = Math.Max(nUnAllocatedParamAddress, endAddress);
                            }
                            else
                            {
                                // A module is recorded as failed here and moved in the third
                                // round. Its fixed address in the table stays as the user set it.
                                m_alAllocFailedAlgoList.Add(galgo);
                            }
                        }
                        else
                        {
                            alFixedModules.Add(galgo);
                        }
                    }
                }
            }

            //For each module being allocated with address, add the space
            foreach (GriffinAlgorithm galgo in alFixedModules)
            {
                if (galgo.IncludeBypassOption && !(galgo.IInput || galgo.IOutput || galgo.IFeedback))
                    nAddressLen = galgo.SizeParamMem + 1;
                else
                    nAddressLen = galgo.SizeParamMem;

                //find potential address space for an algorithm
                foreach (KeyValuePair<uint, uint> offsetpair in sdOffsetArea)
                {
                    uint offsetStart = offsetpair.Key + offsetpair.Value;
                    uint offsetEnd = offsetStart + nAddressLen;
                    if (IsOffsetListFree(sdOffsetArea, offsetStart, offsetEnd))
                    {
                        m_htParamMemoryAddress.Add(galgo.Text, offsetStart);
                        m_htParamCellMemAddress.Add(galgo.Text + "_" + galgo.Cell + ".", offsetStart);
                        sdOffsetArea.Add(offsetStart, nAddressLen);
                        nUnAllocatedParamAddress = Math.Max(nUnAllocatedParamAddress, offsetEnd);
                        break;
                    }
                }
            }

            //For each module whose fixed address overlaps, find a free address space
            foreach (GriffinAlgorithm galgo in m_alAllocFailedAlgoList)
            {
                if (galgo.IncludeBypassOption && !(galgo.IInput || galgo.IOutput || galgo.IFeedback))
                    nAddressLen = galgo.SizeParamMem + 1;
                else
                    nAddressLen = galgo.SizeParamMem;

                //find potential address space for an algorithm
                foreach (KeyValuePair<uint, uint> offsetpair in sdOffsetArea)
                {
                    uint offsetStart = offsetpair.Key + offsetpair.Value;
                    uint offsetEnd = offsetStart + nAddressLen;
                    if (IsOffsetListFree(sdOffsetArea, offsetStart, offsetEnd))
                    {
                        m_htOverlappingParamAlg.Add(galgo.Text, offsetStart);
                        // The indexer is used rather than Add, so this cannot throw on an existing
                        // key. The moved start address is also kept in m_htOverlappingParamAlg for
                        // the failure message.
                        m_htParamMemoryAddress[galgo.Text] = offsetStart;
                        m_htParamCellMemAddress.Add(galgo.Text + "_" + galgo.Cell + ".", offsetStart);
                        sdOffsetArea.Add(offsetStart, nAddressLen);
                        nUnAllocatedParamAddress = Math.Max(nUnAllocatedParamAddress, offsetEnd);
                        break;
                    }
                }
            }

            //For each module, set the base address that will be used to 
            //generate the the memory files
            foreach (GriffinAlgorithm galgo in alModules)
            {
                //allocate the params to algorithm that needed the sharc modules.
                if (!galgo.FixedAddressAlg || !bFixedModeEnabled)
                {
                    switch (coreId)
                    {
                        case 1:
                            if (isDualCore)
                            {
                                // Unlike the fixed rounds, output algorithms get parameter space
                                // on both cores.
                                if ((galgo.CoreID != 0) && (!galgo.BlkOutAlg))
                                    continue;
                            }
                            break;
                        case 2:
                            if (isDualCore)
                            {
                                if ((galgo.CoreID != 1) && (!galgo.BlkOutAlg))
                                    continue;
                            }
                            break;
                    }
                    // The indexer path keeps a repeated call for another core from throwing on an
                    // existing key.
                    if (m_htFinalAlgoAddress.ContainsKey(galgo.Text))
                    {
                        m_htFinalAlgoAddress[galgo.Text] = nUnAllocatedParamAddress;
                    }
                    else
                    {
                        m_htFinalAlgoAddress.Add(galgo.Text, nUnAllocatedParamAddress);
                    }
                    if (galgo.IncludeBypassOption
                        && !(galgo.IInput || galgo.IOutput || galgo.IFeedback))
                        nUnAllocatedParamAddress += galgo.SizeParamMem + 1;
                    else
                        nUnAllocatedParamAddress += galgo.SizeParamMem;
                }
            }

            //Return just added paramater memory address space  base address
            return nUnAllocatedParamAddress;
        }

        /// <summary>
        /// Checking availability of parameter memory
        /// A paramter memory can be allocated if
        /// 1) if starting address does not in allocated space
        /// 2) if ending address does not in allocated space
        /// 3) if starting and ending address are not both in the different allocated spaces
        /// </summary>
        /// <param name="sdOffsetArea">SortedDictionary contains allocated memory spaces</param>
        /// <param name="nStartAddress">starting address to be allocated</param>
        /// <param name="nEndAddress">ending address to be allocated</param>
        /// <returns></returns>
        private static bool IsOffsetListFree(SortedDictionary<uint, uint> sdOffsetArea, uint nStartAddress, uint nEndAddress)
        {
            bool bFieldInUse = false;

            foreach (KeyValuePair<uint, uint> pair in sdOffsetArea)
            {
                uint nStart = pair.Key;
                // Areas are stored as (start, length) with an inclusive end. The requested range
                // ends at nEndAddress - 1. Example: the area (100, 10) covers 100 through 109. A
                // request for 105 to 115 is rejected, while 110 to 120 is free.
                uint nEnd = pair.Key + pair.Value - 1;//Start and offset both are available
                // The range is in use if its start falls inside the area, its last word falls
                // inside, or it fully encloses the area.
                if ((nStartAddress >= nStart) && (nStartAddress <= nEnd) ||	//Start End are not in the range
                    ((nEndAddress > nStart) && ((nEndAddress - 1) <= nEnd)) ||
                    ((nStartAddress < nStart) && ((nEndAddress - 1) > nEnd))
                   )
                {
                    bFieldInUse = true;
                    break;
                }
            }

            return !bFieldInUse;//If in range return False , true -- in range.
        }
        /// <summary>
        /// Returns a table that maps each paramater memory address to its algorithm.
        /// </summary>
        /// <param name="bAllAddresses">
        /// bAllAddresses Indicates if all paramater memory addresses are reuired or only the fixed ones.
        /// </param>
        /// <returns>returns a table that maps each paramater memory address to its algorithm.</returns>
        public Hashtable GetAddresses(bool bAllAddresses)
        {
            // The result is a copy, so callers can change it without touching the manager's
            // tables.
            Hashtable AddressMap = new Hashtable();
            foreach (DictionaryEntry de in m_htParamMemoryAddress)
            {
                AddressMap.Add(de.Key, de.Value);
            }
            if (bAllAddresses)
            {
                foreach (DictionaryEntry de in m_htFinalAlgoAddress)
                {
                    // This throws if one module name is both a fixed and a final entry. That
                    // happens when a module is listed in the fixed table and placed with fixed
                    // mode off.
                    AddressMap.Add(de.Key, de.Value);
                }
            }
            return AddressMap;
        }

        /// <summary>
        /// Insert fixed addresses into the fixed address table
        /// </summary>
        /// <param name="htAddressMap"> Hashtable with key as algo name , value as address</param>
        public void SetFixedAddresses(Hashtable htAddressMap)
        {
            // Setting new fixed addresses discards every placement computed before.
            ClearAddressTables();
            foreach (DictionaryEntry de in htAddressMap)
            {
                m_htFixedAddressModules.Add(de.Key, de.Value);
            }
        }

        /// <summary>
        /// Writes the various different modules of parameter memory along with their memory addresses
        /// into the file specified
        /// </summary>
        /// <param name="sFileName"> name of the file into which the information needs to be written</param>
        /// <param name="sSchematic">schematic name written at the top of the file</param>
        /// <param name="bFinal">when True, a file is generated </param>
        public void GenerateAddressFile(string sFileName, string sSchematic, string sIC, uint nBaseAddr, bool bFinal, ref List<string> fixedparamtxtfile, uint coreId)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            uint nAddrCount = 1;

            if (bFinal)
            {
                //The directory that the file will eventually go into  */
                string directoryPath = Path.GetDirectoryName(sFileName);

                //If the directory does not exists, create it!
                if (!string.IsNullOrEmpty(directoryPath) && !Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                // FileMode.Create overwrites an existing report.
                fs = new FileStream(sFileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs);
            }
            // The header is written straight to the file, ahead of every core block queued in
            // m_alAddressFileList.
            if (bFinal)
            {
                sw.WriteLine("Schematic: " + sSchematic);
                sw.WriteLine("IC: " + sIC);
            }
            m_alAddressFileList.Add(string.Empty);
            switch (coreId)
            {
                case 1:
                    m_alAddressFileList.Add("Core SH0");
                    break;
                case 2:
                    m_alAddressFileList.Add("Core SH1");
                    break;
            }
            m_alAddressFileList.Add("Base Address : " + nBaseAddr.ToString("X8", CultureInfo.CurrentCulture));
            m_alAddressFileList.Add(string.Empty);
            m_alAddressFileList.Add("Absolute Address	ParamMemName");
            if (0 == m_htParamCellMemAddress.Count)
            {
                m_alAddressFileList.Add("NO PARAMETER MEMORY ADDRESSES GENERATED");
            }
            else
            {
                m_alAddressFileList.Add(string.Empty);
                m_alAddressFileList.Add("This list will be changing dynamically when you play with this");
                m_alAddressFileList.Add(string.Empty);
                // Hashtable enumeration order is unspecified, so the rows are not sorted by
                // address. The leading column is only a running count.
                foreach (DictionaryEntry de in m_htParamCellMemAddress)
                {
                    m_alAddressFileList.Add(nAddrCount++.ToString(CultureInfo.CurrentCulture) + "\t" + de.Value + "\t" + de.Key);
                }
            }

            if (bFinal)
            {
                // The caller's list is replaced with the same lines that are written to the file.
                if (fixedparamtxtfile != null)
                {
                    fixedparamtxtfile.Clear();
                    foreach (string value in m_alAddressFileList)
                        fixedparamtxtfile.Add(value);
                }
                foreach (string value in m_alAddressFileList)
                    sw.WriteLine(value);
                m_alAddressFileList.Clear();
                sw.Close();
                fs.Close();
            }
        }//end function GenerateAddressFile

    }//end class FixedAddressManager
}
