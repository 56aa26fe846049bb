/*
 * Generates the text of a DSP program for the Sigma300 core as lists of source lines, one override
 * per section: the interrupt dispatcher, stream start, block start, stream end, block end, heap
 * allocation, save and restore. The lines depend on the base class's module lists, subroutine
 * table, ISR flags, modulo list, allocator and block size. DefaultISRCode rebuilds IRQMask_ and
 * also writes into _active_isr and _init_subroutines. DefaultBlockStartCode prints IRQMask_, so it
 * shows whatever mask the most recent DefaultISRCode call built; if that method has not run yet,
 * the value is 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Sigma300;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public class ADAU146XFrameWorkIRQWorkAroundA : ADAU146XFrameWork
    {
        /// <summary>
        /// Interrupt bit mask built by DefaultISRCode: 1 for block modules, 2 for stream modules,
        /// and 4, 8, 16 and 32 for the IRQ2, TMZHI, EP3 and EP4 handlers. It is written in hex as
        /// the imask operand and in decimal as the run_ctr value in the block start code.
        /// </summary>
        private int IRQMask_;

        /// <summary>
        /// Forwards the core information and maxSafeLoad to the base class, with the base's third
        /// argument fixed at 0.
        /// </summary>
        public ADAU146XFrameWorkIRQWorkAroundA(CoreInformation coreinfo, int maxSafeLoad)
            : base(coreinfo, maxSafeLoad, 0)
        {
        }

        /// <summary>
        /// Builds the dispatcher and sets IRQMask_ as it goes. It loads sample_rate into r15, then
        /// emits one "btst r15, BIT; jump HANDLER;" pair per active source, testing stream first,
        /// then block, then the four optional handlers. After that it adds the optional init-call
        /// section and the jump table.
        /// </summary>
        protected override List<string> DefaultISRCode()
        {
            List<string> strList = new List<string>();

            strList.Add("set r15, dm(sample_rate);");

            // Reset on every call, so a second generation does not keep bits from an earlier
            // module set.
            IRQMask_ = 0;

            if (_streamModuleList.Count > 0)
            {
                IRQMask_ |= 2;

                // With block modules also present, the stream entry tests BBCKI instead of IRQI.
                if (_blockModuleList.Count > 0)
                {
                    strList.Add("btst r15, BBCKI;");
                }
                else
                {
                    strList.Add("btst r15, IRQI;");
                }
                strList.Add("jump stream_start;");
            }

            if (_blockModuleList.Count > 0)
            {
                strList.Add("btst r15, SPORT1;");
                strList.Add("jump rx_tx_ISR;");
                IRQMask_ |= 1;
            }

            foreach (KeyValuePair<string, LinkElement> keyValuePair in _subroutines)
            {
                // A subroutine named after one of the four optional handlers sets that handler's
                // flag to false, so no test-and-jump pair is emitted for it below. Other names
                // leave the flags unchanged.
                switch (keyValuePair.Key)
                {
                    case "IRQ2_ISR":
                        _active_isr[4] = false;
                        break;

                    case "TMZHI_ISR":
                        {
                            _active_isr[8] = false;
                            break;
                        }
                    case "EP3_ISR":
                        _active_isr[16] = false;
                        break;

                    case "EP4_ISR":
                        _active_isr[32] = false;
                        break;
                }

                // Subroutines whose names end in "_post" are copied into the init table by key, so
                // a repeated name overwrites the earlier entry. The comparison is case-sensitive.
                if (keyValuePair.Key.EndsWith("_post", StringComparison.CurrentCulture))
                {
                    _init_subroutines[keyValuePair.Key] = keyValuePair.Value;
                }
            }

            // ContainsKey is checked first so that a handler that was never registered is skipped
            // instead of being looked up. The same pattern guards the 8, 16 and 32 checks.
            if (_active_isr.ContainsKey(4) && _active_isr[4])
            {
                strList.Add("btst r15, IRQ2I;");
                strList.Add("jump IRQ2_ISR;");
                IRQMask_ |= 4;
            }

            if (_active_isr.ContainsKey(8) && _active_isr[8])
            {
                strList.Add("btst r15, TMZHI;");
                strList.Add("jump TMZHI_ISR;");
                IRQMask_ |= 8;
            }

            if (_active_isr.ContainsKey(16) && _active_isr[16])
            {
                strList.Add("btst r15,EPASI;");
                strList.Add("jump EP3_ISR;");
                IRQMask_ |= 16;
            }

            if (_active_isr.ContainsKey(32) && _active_isr[32])
            {
                strList.Add("btst r15,EPBSI;");
                strList.Add("jump EP4_ISR;");
                IRQMask_ |= 32;
            }

            // The init section is emitted only when at least one "_post" routine was collected.
            // With none, the dispatcher goes straight to the endisr line.
            if (_init_subroutines.Count > 0)
            {
                strList.Add("\n");
                // When IRQ2 or TMZHI is active, the init calls are wrapped: the IRQ mask register
                // is saved to IRQ_MASK and zeroed, and save() is called before the calls. The
                // matching restore follows them.
                if (_active_isr.Count > 0 && ((_active_isr.ContainsKey(4) && _active_isr[4]) || (_active_isr.ContainsKey(8) && _active_isr[8])))
                {
                    strList.Add("IRQ_MASK=dm(IOP_Base+IRQ_MASK_REG);");
                    strList.Add("dm(IOP_Base+IRQ_MASK_REG)=0;");
                    strList.Add("save();");
                    strList.Add("NEG_T_GP_BUS=0;");
                    strList.Add("\n");
                }

                foreach (KeyValuePair<string, LinkElement> keyValuePair in _init_subroutines)
                {
                    // One call per init routine, in the table's enumeration order.
                    strList.Add($"\tcall {keyValuePair.Key};");
                    strList.Add("\n");
                }

                // Uses the same condition as the wrapper above, so the restore is emitted exactly
                // when the save was.
                if (_active_isr.Count > 0 && ((_active_isr.ContainsKey(4) && _active_isr[4]) || (_active_isr.ContainsKey(8) && _active_isr[8])))
                {
                    strList.Add("IRQ_CTL=0;");
                    strList.Add("dm(IOP_Base+IRQ_MASK_REG)=IRQ_MASK;");
                    strList.Add("restore();\n");
                    strList.Add("\n");
                    strList.Add("btst r15, IRQI;");
                    strList.Add("jump stream_start;");
                }
            }

            strList.Add("\nendisr;\n");
            // The jump table computes its target from i15 and m15. Its two block-mode entries are
            // added only when block modules exist.
            strList.Add("__jump_table:");
            strList.Add("set i15, __jump_table;");
            strList.Add("jump (m15, 0);");

            if (_blockModuleList.Count > 0)
            {
                strList.Add("jump read_sigmastudiotype_file; //load_state_IRQ1 : BBCKI");
                strList.Add("jump read_out_signal;");
            }

            // Example: with stream and block modules and IRQ2 active, the mask is 2|1|4 = 7,
            // giving "bit set imask 0x7;". Adding TMZHI and EP4 gives 7|8|32 = 47, emitted as
            // 0x2F.
            strList.Add($"bit set imask 0x{IRQMask_:X};");
            strList.Add("dm(IOP_Base+IRQ_MASK_REG)=0;");
            strList.Add("save();");
            strList.Add("jump enable_IRQL_data;");

            // The write and read routines are called only in block mode, after the jump to
            // enable_IRQL_data.
            if (_blockModuleList.Count > 0)
            {
                strList.Add("call write_sigmastudiotype_file;");
                strList.Add("call read_sigmastudiotype_file;");
                strList.Add("call read_out_signal;");
            }

            // The skip-init label and the __isr_exit label are emitted on every call, whatever the
            // module set.
            strList.Add("\n____skip_init:");
            strList.Add("nop;");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("__isr_exit:");
            strList.Add("\n");
            strList.Add("rti;");

            return strList;
        }

        /// <summary>
        /// Emits the stream entry code. The four conditional address modifiers are written out as
        /// active lines only when some entry in _modulos uses the matching memory and modulo pair.
        /// </summary>
        protected override List<string> DefaultStreamStartCode()
        {
            List<string> strList = new List<string>();

            strList.Add("stream_start:");
            strList.Add("run_ctr = dm(sample_rate);");
            strList.Add("		L12=USER_PARAM_SR0_LENGTH; 			B12=USER_PARAM_SR0_START;		/* Circular buffer length, Base pointer */");

            // In block mode the data length and buffer registers are loaded and the stream is
            // enabled before the modifiers are set. In stream-only mode just M12 and M8 are set.
            if (_blockModuleList.Count > 0)
            {
                strList.Add("L0 = dm(_data_length);");
                strList.Add("B0 = dm(_data_buffer);");
                strList.Add("\n");
                strList.Add("NEG_T_GP_BUS = 0;");
                strList.Add("\n");
                strList.Add("		M12 = 1; M8 = 1; /* data address generators modifier */");
                strList.Add("\n");
                strList.Add("ENABLE_STREAM;");
                strList.Add("\n");
            }
            else
            {
                strList.Add("		M12 = 1; M8 = 1; /* data address generators modifier */");
                strList.Add("\n");
            }

            strList.Add("L2 = NBR_PROC_REGS;");
            strList.Add("L10 = NBR_PROC_REGS;");

            // The flags map as follows: index 0 is DM1 with modulo 1 (M4), index 1 is DM0 with
            // modulo 1 (M0), index 2 is DM1 with modulo 2 (M14), and index 3 is DM0 with modulo 2
            // (M6). Entries with any other modulo or memory set no flag.
            bool[] isAccessed = new bool[4];
            foreach (BlockInfo blockInfo in this._modulos)
            {
                if (blockInfo.memory == MEM.DM1 && blockInfo.modulo == 1)
                    isAccessed[0] = true;
                else if (blockInfo.memory == MEM.DM0 && blockInfo.modulo == 1)
                    isAccessed[1] = true;
                else if (blockInfo.memory == MEM.DM1 && blockInfo.modulo == 2)
                    isAccessed[2] = true;
                else if (blockInfo.memory == MEM.DM0 && blockInfo.modulo == 2)
                    isAccessed[3] = true;
            }

            // Each modifier whose flag is clear is written with a "//" prefix, so it is commented
            // out in the output instead of dropped. For example, only DM0 with modulo 2 present
            // gives "M6 = 1;" active and the other three prefixed.
            strList.Add($"		{(isAccessed[0] ? "" : "//")}M4 = 1; /* data address generators modifier */");
            strList.Add($"		{(isAccessed[1] ? "" : "//")}M0 = 1; /* data address generators modifier */");
            strList.Add($"		{(isAccessed[2] ? "" : "//")}M14 = 1; /* data address generators modifier */");
            strList.Add($"		{(isAccessed[3] ? "" : "//")}M6 = 1; /* data address generators modifier */");
            strList.Add("rti;");

            return strList;
        }

        /// <summary>
        /// Emits fixed block start text. Its only variable part is IRQMask_ in decimal; for
        /// example, a mask of 7 gives "run_ctr = 7;".
        /// </summary>
        protected override List<string> DefaultBlockStartCode()
        {
            List<string> strList = new List<string>();

            strList.Add("stream_start:");
            strList.Add("run_ctr = dm(sample_rate);");
            strList.Add("		L12=USER_PARAM_SR0_LENGTH; 			B12=USER_PARAM_SR0_START;		/* Circular buffer length, Base pointer */");
            strList.Add("		M12 = 1; M4 = 1; M0 = 1; /* data address generators modifier */");
            strList.Add("		M8 = 1; M14 = 1; M6 = 1; /* data address generators modifier */");
            strList.Add("\n");
            strList.Add("L2 = NBR_PROC_REGS;");
            strList.Add("L10 = NBR_PROC_REGS;");
            strList.Add("NEG_T_GP_BUS = 0;");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("B0 = dm(_data_buffer);");
            strList.Add("loop_signal = 3;");
            strList.Add("IRQ_CTL=0;");
            strList.Add("SPORT1_TX_ADDR = dm(_data_buffer);");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add($"run_ctr = {IRQMask_};");
            strList.Add("ay0 = dm(_data_buffer);");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("ENABLE_PROCESSING;");
            strList.Add("rti;");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("block_start:");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
            strList.Add("\n");
            strList.Add("\n");
            strList.Add("stream_start:");
            strList.Add("run_ctr = 0;");
            strList.Add("		L12=USER_PARAM_SR0_LENGTH; 			B12=USER_PARAM_SR0_START;		/* Circular buffer length, Base pointer */");
            strList.Add("endblock_start;");
            strList.Add("\n");
            strList.Add("\n");

            return strList;
        }

        /// <summary>
        /// Emits the receive/transmit handler. Entries in _modulos are taken two at a time: the
        /// first of each pair goes to M14/I14/L14 and the second to M6/I6/L6. Names take the form
        /// MEM{modulo}{memory}_B4_Screen, so modulo 2 with MEM.DM1 gives MEM2DM1_B4_Screen.
        /// </summary>
        protected override List<string> DefaultStreamEndCode()
        {
            List<string> strList = new List<string>();

            strList.Add("rx_tx_ISR:");

            if (_modulos.Count >= 2)
            {
                BlockInfo moduloLast = null;
                string memoryBak = null;

                // With an odd count, the last entry never gets a register pair of its own, because
                // the loop stops at Count - 1. Instead its variable is backed up through i7 and L7
                // and then restored.
                if (_modulos.Count % 2 != 0)
                {
                    moduloLast = _modulos[_modulos.Count - 1];
                    memoryBak = $"MEM{moduloLast.modulo}{moduloLast.memory.ToString()}_B4_Screen";
                }

                // Example: 5 entries give pairs (0,1) and (2,3), and entry 4 is only backed up and
                // restored. With 3 entries there is one pair, wrapped by the backup of entry 2.
                for (int i = 0; i < _modulos.Count - 1; i = i + 2)
                {
                    BlockInfo moduloFirst = _modulos[i];
                    string memory1st = $"MEM{moduloFirst.modulo}{moduloFirst.memory.ToString()}_B4_Screen";

                    BlockInfo moduloSecond = _modulos[i + 1];
                    string memory2nd = $"MEM{moduloSecond.modulo}{moduloSecond.memory.ToString()}_B4_Screen";

                    strList.Add($"M14 = {memory1st}; I14 = {memory1st};");
                    strList.Add($"M6 = {memory2nd}; I6 = {memory2nd};");
                    if (moduloLast != null)
                        strList.Add($"tempr = {memoryBak}; dm(i7,m2) = tempr; // backup");

                    strList.Add($"L14 = L{moduloFirst.modulo};");
                    strList.Add($"L6 = L{moduloSecond.modulo};");
                    if (moduloLast != null)
                        strList.Add($"L7 = L{moduloLast.modulo};");

                    strList.Add($"dm(i14,m1) = {memory1st};");
                    strList.Add($"dm(i6,m1) = {memory2nd};");

                    if (moduloLast != null)
                    {
                        strList.Add($"tempr = dm(i7,m2); {memoryBak} = tempr; // restore");
                        // Cleared after the first pair, so the backup, the L7 line and the restore
                        // appear in the first pair only.
                        moduloLast = null;
                    }
                }
            }
            else if (_modulos.Count > 0)
            {
                // A single entry uses M14/I14 and loads its length into tempr. An empty list emits
                // no register code at all.
                BlockInfo moduloInfo = _modulos[0];
                string memoryVariable = $"MEM{moduloInfo.modulo}{moduloInfo.memory.ToString()}_B4_Screen";
                strList.Add($"M14 = {memoryVariable}; I14 = {memoryVariable};");
                strList.Add("\n");
                strList.Add($"tempr = L{moduloInfo.modulo};");
                strList.Add("\n");
                strList.Add($"dm(i14,m1) = {memoryVariable};");
            }

            // In block mode the handler continues with stream restart code and a delay of
            // _blockSize before re-enabling the left and right channels and ending at rx_tx_done.
            // Without block modules it closes with endisr.
            if (_blockModuleList.Count > 0)
            {
                strList.Add("stream_start:");
                strList.Add("loop_signal = 3;");
                strList.Add("		L12=USER_PARAM_SR0_LENGTH; 			B12=USER_PARAM_SR0_START;		/* Circular buffer length, Base pointer */");
                strList.Add("SPORT1_TX_ADDR = dm(_data_buffer);\n");
                strList.Add("NEG_T_GP_BUS = 0;");
                strList.Add($"CALL delay({_blockSize});\n");
                strList.Add("DISABLE_L;");
                strList.Add("DISABLE_R;\n");
                strList.Add("enable_IRQL_data;");
                strList.Add("ENABLE_L;");
                strList.Add("ENABLE_R;");
                strList.Add("B2 = dm(_data_buffer);");
                strList.Add("L10 = NBR_PROC_REGS;");
                strList.Add("I10 = dm(_data_buffer);");
                strList.Add("\n");
                strList.Add("rx_tx_done:");
                strList.Add("\n");
            }
            else
            {
                strList.Add("endisr;");
                strList.Add("\n");
            }

            strList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
            strList.Add("\n");
            strList.Add("rti;");

            return strList;
        }

        /// <summary>
        /// Fixed text that does not depend on any state.
        /// </summary>
        protected override List<string> DefaultBlockEndCode()
        {
            List<string> strList = new List<string>();

            strList.Add("endblock;");
            strList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
            strList.Add("\n");
            strList.Add("rti;");

            return strList;
        }

        /// <summary>
        /// Emits heap allocation code from _memalloc and returns an empty list, without even
        /// "rti;", when there is no allocator. Every heap entry repeats the full MemAllocPointers
        /// and MemFreePointers sections, so N heap entries emit those sections N times.
        /// </summary>
        protected override List<string> DefaultMallocCode()
        {
            List<string> stringList = new List<string>();
            if (this._memalloc == null)
                return stringList;

            stringList.Add("/****** memalloc ******/");
            stringList.Add("/**************************************************");
            stringList.Add("");

            foreach (KeyValuePair<int, int> keyValuePair in _memalloc.HeapAllocation)
            {
                // The key packs two values: its low two bits select the MEM value and the rest is
                // the index. Example: key 9 gives (MEM)1 and index 2.
                MEM mem = (MEM)(keyValuePair.Key & 3);
                int index = keyValuePair.Key >> 2;
                // Clamped so that a zero or negative count still emits one slot. For example,
                // count 3 gives slots 0 to 2, and the echo line shows 2 and 12.
                int num = Math.Max(1, keyValuePair.Value);

                stringList.Add("***************************************************/");

                for (int i = 0; i < num; i++)
                {
                    // One alias line per slot. For index 2 and slot 0 it reads "dm_<mem>_2_0 =
                    // _MEM2_malloc_<MEM>[0];", with the memory name in lower case first and upper
                    // case second.
                    stringList.Add(string.Format("dm_{0}_{1}_{2} = _MEM2_malloc_{3}[{2}];", new object[4]
                    {
        mem.ToString().ToLower(CultureInfo.CurrentCulture),
        index,
        i,
        mem.ToString().ToUpper(CultureInfo.CurrentCulture)
                    }));
                }

                stringList.Add("");
                // The doubled braces in the format string produce a literal "{" after the header
                // name.
                stringList.Add(string.Format("MEM1_malloc_{0}\n{{\n", mem.ToString().ToUpper(CultureInfo.CurrentCulture)));

                for (int i = 0; i < num; i++)
                {
                    stringList.Add(string.Format("\tdm_{0}_{1}_{2} = dmHeap_{3}[{2}];", new object[4]
                    {
        mem.ToString().ToLower(CultureInfo.CurrentCulture),
        index,
        i,
        mem.ToString().ToUpper(CultureInfo.CurrentCulture)
                    }));
                }

                stringList.Add("");

                // MEM : MEM_NAME, address, (size - 1) [num], size [num * 4]
                stringList.Add(string.Format("\techo /*\tMEM\t:\t{0}\t\t{1}\t\t{2}\t\t{3}\t*/", new object[4]
                {
        mem.ToString().ToLower(CultureInfo.CurrentCulture),
        index,
        num - 1,
        num * 4
                }));

                stringList.Add("");

                // For each allocated pointer: allocate the segment, copy the pointer into its
                // USER_PARAM backup, then reset the segment.
                foreach (int num2 in _memalloc.MemAllocPointers)
                {
                    stringList.Add(string.Format("/* Variable MEM_SEG_POINTER_{0}_{1}_{2} */", mem.ToString().ToUpper(CultureInfo.CurrentCulture), index, num2));
                    stringList.Add(string.Format("MEM_SEG_POINTER_{0}, /* {1} */ dm_{1}_{2};", num2, mem.ToString().ToLower(CultureInfo.CurrentCulture), index));
                    stringList.Add("\n");
                    stringList.Add($"((char*)MEM_SEG_POINTER_{num2}) MALLOC(PARAM_SEG_{num2}_LENGTH);");
                    stringList.Add(string.Format("USER_PARAM_SEG_POINTER_{0} = MEM_SEG_POINTER_{0}; -- backup pointer", num2, mem.ToString().ToLower(CultureInfo.CurrentCulture), index));
                    stringList.Add($"((char*)MEM_SEG_POINTER_{num2}) RESET(PARAM_SEG_{num2}_LENGTH);");
                    stringList.Add("\n");
                    stringList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
                    stringList.Add("\n");
                    stringList.Add("");
                }

                // Free pointers also get a .var declaration. Here the reset comes before the
                // backup copy, unlike the allocated-pointer order above.
                foreach (int i2 in _memalloc.MemFreePointers)
                {
                    stringList.Add(String.Format("/* Variable MEM_SEG_POINTER_{0}_{1}_{2} */", mem.ToString().ToUpper(CultureInfo.CurrentCulture), index, i2));
                    stringList.Add("/* unused memory pointer */");
                    stringList.Add($".var MEM_SEG_POINTER_{i2};\n" +
                        $"_NAME = MEM_SEG_POINTER_{i2}; _TYPE = i7; _DEFINED_EARLY;");
                    stringList.Add(string.Format("MEM_SEG_POINTER_{0}, /* {1} */ dm_{1}_{2};", i2, mem.ToString().ToLower(CultureInfo.CurrentCulture), index));
                    stringList.Add("\n");
                    stringList.Add($"((char*)MEM_SEG_POINTER_{i2}) MALLOC(PARAM_SEG_{i2}_LENGTH);");
                    stringList.Add($"((char*)MEM_SEG_POINTER_{i2}) RESET(PARAM_SEG_{i2}_LENGTH);");
                    stringList.Add(string.Format("USER_PARAM_SEG_POINTER_{0} = MEM_SEG_POINTER_{0}; -- backup pointer", i2, mem.ToString().ToLower(CultureInfo.CurrentCulture), index));
                    stringList.Add("/* end of unused memory pointer */");
                    stringList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
                    stringList.Add("\n");
                    stringList.Add("");
                }
            }

            // The closing rti is emitted after every heap entry has been processed.
            stringList.Add("");
            stringList.Add("rti;");

            return stringList;
        }

        /// <summary>
        /// Fixed save section text that does not depend on any state.
        /// </summary>
        protected override List<string> DefaultSaveCode()
        {
            List<string> strList = new List<string>();

            strList.Add("MEM1_SaveBegin");
            strList.Add("{");          // Open bracket
            strList.Add("\t//------------------------------------");
            strList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
            strList.Add("\n");
            strList.Add("//****************************************************************************\n");
            strList.Add("rti;");

            return strList;
        }

        /// <summary>
        /// Fixed restore section text, matching the save section's layout.
        /// </summary>
        protected override List<string> DefaultRestoreCode()
        {
            List<string> strList = new List<string>();

            strList.Add("MEM1_RestoreBegin");
            strList.Add("{");          // Open bracket
            strList.Add("\t//------------------------------------");
            strList.Add("\t// STARTUP_SNAP_Hack - Referenced in app.h, do not remove.");
            strList.Add("\n");
            strList.Add("//****************************************************************************\n");
            strList.Add("rti;");

            return strList;
        }
    }

}
