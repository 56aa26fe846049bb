/*
 * Builds the DSP routines for one ADAU145X core variant as lists of text lines: interrupt setup,
 * stream and block start and end, buffer allocation, and context save and restore. Each override
 * reads collections held by the base class (stream and block module lists, subroutines, modulo
 * blocks, heap allocations) and picks which lines to emit from their counts and contents.
 * DefaultISRCode builds the interrupt bit mask in the _template_ISR_mask field, and
 * DefaultBlockStartCode writes that field into its own output. So the ISR code must be generated
 * first, or the block start code gets the field's default of 0. The other generators read no state
 * that another generator here writes.
 */
using System;
using System.Collections.Generic;
using Sigma300;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sigma300
{

    public class ADAU145XFrameWork_IRQWORKAROUND_A : ADAU145XFrameWork
    {
        /// <summary>
        /// Constructs and initializes the ADAU145XFrameWork Object.
        /// This constructor initializes this framework with the
        /// targets maximum safe load.
        /// </summary>
        /// <param name="coreinfo">CoreInformation object from the base algorithm.</param>
        /// <param name="maxSafeLoad">Processor max safe load</param>
        public ADAU145XFrameWork_IRQWORKAROUND_A(CoreInformation coreinfo, int maxSafeLoad) : base(coreinfo, maxSafeLoad, 0) {
            
        }

        /// <summary>
        /// Bit mask built by DefaultISRCode: 1 for block modules, 2 for stream modules, and 4, 8,
        /// 16 or 32 for each interrupt line that is left active. Its low two bits are dropped by
        /// the 0x3C masking wherever it becomes an IMASK value.
        /// </summary>
        private int _template_ISR_mask;

        /// <summary>
        /// Emits the interrupt setup routine and rebuilds _template_ISR_mask while doing so. It
        /// also marks lines inactive when their handler subroutine is present, and records every
        /// subroutine ending in _Init so they can be called with interrupts held off.
        /// </summary>
        protected override List<string> DefaultISRCode()
        {
            List<string> code = new List<string>();

            code.Add("#include <def1.h>");

            // The mask is reset on every call, so its value always reflects only the latest
            // generation.
            _template_ISR_mask = 0;

            //Initialize = for Streaming Inputs
            if (_streamModuleList.Count > 0)
            {
                // Example: with stream and block modules but no active interrupt lines, the mask
                // ends as 3; 3 & 0x3C is 0, so every IMASK line below prints 0x0 while _ISR_MASK
                // is defined as 3.
                _template_ISR_mask = _template_ISR_mask | 2;
                //check for read
                if (_blockModuleList.Count > 0)
                {
                    // When block modules exist, the first stream sample is read through the block
                    // buffer pointer I0/L0; otherwise it is read straight from input FIN1 with
                    // length 1.
                    code.Add("            I4=I0; L4=L0;  // read buffer");
                }
                else
                {
                    code.Add("            I4=FIN1; L4=1;  // read input 1");
                }
                code.Add("            R0=DM(I4,M1);");
            }


            //check if we have any blocks to process
            if (_blockModuleList.Count > 0)
            {
                // The block path sets the modify register and transfer word in R1 before bit 1 is
                // recorded.
                code.Add("			M5=9; // write 1 word, read 1 word");
                code.Add("			R1=0x000801FE;  //DestAddress=7F08h (Block Data buffer1), 510 I/O samples");
                _template_ISR_mask = _template_ISR_mask | 1;
            }

            //Setup the ISR
            foreach (KeyValuePair<string, LinkElement> subroutine in _subroutines)
            {
                // A subroutine with one of these four names switches its interrupt line to false,
                // so the matching unmask block further down is skipped even if the line was active
                // before.
                switch (subroutine.Key)
                {
                    case "ANJ_Signal":
                        _active_isr[4] = false;
                        break;
                    case "ANJ_SmartReboot":
                        _active_isr[8] = false;
                        break;
                    case "ANJ_GPIO2":
                        _active_isr[16] = false;
                        break;
                    case "ANJ_GPIO3":
                        _active_isr[32] = false;
                        break;
                }
                // Entries are stored by key, so a repeated name overwrites the earlier entry
                // rather than producing a second CALL.
                if (subroutine.Key.EndsWith("_Init", StringComparison.CurrentCulture))
                {
                    _init_subroutines[subroutine.Key] = subroutine.Value;
                }
            }
            
            // A line with no entry in _active_isr counts as inactive, the same as a false entry.
            if (_active_isr.ContainsKey(4) && _active_isr[4])
            {
                code.Add("            SRU(LOW,FLG3IN_H); // Keep FLAG3 input high");
                code.Add("            IMASK=0x4;");
                _template_ISR_mask = _template_ISR_mask | 4;
            }
            if (_active_isr.ContainsKey(8) && _active_isr[8])
            {
                code.Add("           SRU(LOW, IRQ0_I); // Enable IRQ0");
                code.Add("           IMASK=0x8;");
                _template_ISR_mask = _template_ISR_mask | 8;
            }

            if (_active_isr.ContainsKey(16) && _active_isr[16])
            {

                code.Add("           SRU(PIN1_H,FLG0IN_H); // mux pin5 ");
                code.Add("           IMASK=0x10;");
                _template_ISR_mask = _template_ISR_mask | 16;
            }

            if (_active_isr.ContainsKey(32) && _active_isr[32])
            {
                code.Add("           SRU(PIN2_H,IRQ0_I); // mix pin 6 ");
                code.Add("           IMASK=0x20;");
                _template_ISR_mask = _template_ISR_mask | 32;
            }
            //setup any _Init routines

            if (_init_subroutines.Count > 0)
            {
                code.Add("");
                //Check if we have an ISR = for disabling it
                if (_active_isr.Count > 0)
                {
                    if ((_active_isr.ContainsKey(4) && _active_isr[4]) || (_active_isr.ContainsKey(8) && _active_isr[8]))
                    {

                        // Loop and status stacks are pushed and all interrupts masked before the
                        // init routines run, so no handler can fire while they set up state.
                        code.Add("            PUSH loop;");
                        code.Add("            PUSH sts;");
                        code.Add("            IMASK=0;");
                        code.Add("            BIT CLR mstat 0x4;");

                        code.Add("");
                    }
                }

                // One CALL is emitted per recorded init subroutine, in the collection's
                // enumeration order.
                foreach (KeyValuePair<string, LinkElement> var in _init_subroutines)
                {
                    code.Add($"            CALL {var.Key};");
                    code.Add("");
                }

                //Renable the original IMASK
                if (_active_isr.Count > 0)
                {
                    // After the init calls, interrupts are switched back on with the template's
                    // active lines unmasked, and the first input sample is read again.
                    if ((_active_isr.ContainsKey(4) && _active_isr[4]) || (_active_isr.ContainsKey(8) && _active_isr[8]))
                    {
                        code.Add("            POP sts;");
                        code.Add("            POP loop;");
                        code.Add("            i4=ustat3;");
                        code.Add("            BIT SET mstat 0x4;");
                        code.Add($"            IMASK = 0x{(_template_ISR_mask & 0x3C):X};");
                        code.Add("");
                        code.Add("            I4=FIN1; L4=1;  // read input 1");
                        code.Add("            R0=DM(I4,M1);");
                    }
                }
            }

            
            // These lines are emitted whatever the active lines are. The IMASK value still follows
            // the mask, so it is 0x0 when no line is active.
            code.Add("            SRU(LOW,FLG3IN_H);");
            code.Add($"            IMASK = 0x{(_template_ISR_mask & 0x3C):X};");
            code.Add("            SRU(PIN1_H,FLG0IN_H);");
            code.Add("            SRU(PIN2_H,FLG2IN_H);");
            if (_blockModuleList.Count > 0)
            {
                code.Add("            RTI;");
                code.Add($"            IMASK=0x{(_template_ISR_mask & 0x3C):X};");
            }
            // Unlike the IMASK lines, _ISR_MASK is written in decimal and keeps bits 1 and 2.
            code.Add($"            #define _ISR_MASK {_template_ISR_mask}");
            code.Add("            PUSH sts;");
            code.Add("            IMASK=0;");
            code.Add("            BIT SET mstat 0x4;");
            if (_blockModuleList.Count > 0)
            {
                // Only the block path reads and writes back the parameter word and points I0 at
                // the two-word worker buffer.
                code.Add("            R1=dm(0xE8BB);");
                code.Add("            dm(0xE8BB) = R1;//write first parameter");
                code.Add("            I0=0x07F8; L0=2; // worker buffer");
            }
            code.Add("            #undef _ISR_MASK");
            code.Add("            POP sts;");
            code.Add("");
            code.Add("");
            code.Add("            ENA SEC_REG;");
            code.Add("");
            code.Add("            RTI;");
            return code;
        }

        /// <summary>
        /// Emits the stream start routine: it calls _Main and sets up buffer pointers, with extra
        /// register resets when block modules exist. It ends with one zeroing line for each of four
        /// buffer names.
        /// </summary>
        protected override List<string> DefaultStreamStartCode()
        {
            List<string> code = new List<string>();

            code.Add("#include <def1.h>");
            code.Add("            ENA S_PASTE;");
            code.Add("            I0=FIN1; L0=1;  // init stream processing");
            if (_blockModuleList.Count > 0)
            {
                code.Add("            M6=-1;");
                code.Add("            L0=0;");
                code.Add("");
                code.Add("            L3=0;");
                code.Add("");
                code.Add("            CALL _Main;");
                code.Add("");
                code.Add("            I1=start_timer_delay;");
                code.Add("");
            }
            else
            {
                code.Add("            CALL _Main;");
                code.Add("");
            }
            code.Add("            I2=start_timer_delay_2; L2=0;");
            code.Add("            M5=0;");
            // Flags, in order: DM0 with modulo 1, DM1 with modulo 1, DM0 with modulo 2, DM1 with
            // modulo 2. Each block sets at most one flag, and blocks with any other memory or
            // modulo set none.
            bool[] existmod = new bool[4];
            foreach (BlockInfo block in _modulos)
            {
                if (block.memory == MEM.DM0 && block.modulo == 1)
                {
                    existmod[0] = true;
                }
                else if (block.memory == MEM.DM1 && block.modulo == 1)
                {
                    existmod[1] = true;
                }
                else if (block.memory == MEM.DM0 && block.modulo == 2)
                {
                    existmod[2] = true;
                }
                else if (block.memory == MEM.DM1 && block.modulo == 2)
                {
                    existmod[3] = true;
                }
            }

            // A set flag gives the plain name, a missing one adds the M suffix. With no modulo
            // blocks at all, the output is srcM, sinkM, dstM and ssrcM set to 0.
            code.Add(String.Format(CultureInfo.CurrentCulture,
                "            src{0}=0;",
                existmod[0] ? "" : "M"));
            code.Add(String.Format(CultureInfo.CurrentCulture,
                "            sink{0}=0;",
                existmod[1] ? "" : "M"));
            code.Add(String.Format(CultureInfo.CurrentCulture,
                "            dst{0}=0;",
                existmod[2] ? "" : "M"));
            code.Add(String.Format(CultureInfo.CurrentCulture,
                "            ssrc{0}=0;",
                existmod[3] ? "" : "M"));
            code.Add("            RTI;");
            return code;

        }

        protected override List<string> DefaultBlockStartCode()
        {
            // Fixed block start routine. The only variable part is the current _template_ISR_mask,
            // written in decimal to maddr9, so it depends on DefaultISRCode having run.
            return new List<string>() {
                "#include <def1.h>",
                "            ENA S_PASTE;",
                "            I0=FIN1; L0=1;  // init stream processing",
                "            CALL _Main;",
                "            i4=0x400;	// data stream 1 goes to stream processing",
                "",
                "            M5=9; //Write 1 word, read 1 word",
                "            dm(ssrc0cir)=i4; // enable SSRC0 ",
                "            BIT SET mstat 4;  // enable IRQ by clearing global interrupt mask",
                "",
                "",
                "            L0=0;",
                "            M4=DM(src1m);",
                "            i4=ustat3;",
                "            M5=DM(sink0m);",
                "",
                "",
                "",
                $"            dm(maddr9)={_template_ISR_mask};",
                "            SET S_PASTE;",
                "",
                "",
                "            DIS S_PASTE;",
                "            JUMP _Start;",
                "",
                "",
                "",
                "            #include \"_DAWG_src.h\"",
                "",
                "",
                "#endif",
                "",
                "",
                "#include <def1.h>",
                "            #include \"_DAWG_sink.h\"",
                "            I0=FIN1; L0=1;  // init stream processing",
                "            M6=DM(src0m);",
                "",
                ""
            };
        }

        /// <summary>
        /// Emits the stream end routine: loop lines for the modulo blocks, then timer and interrupt
        /// clearing code when block modules exist, or a NOP otherwise.
        /// </summary>
        protected override List<string> DefaultStreamEndCode()
        {
            List<string> code = new List<string>();
            code.Add("#include <def1.h>");
            // Modulo blocks are handled in pairs, each pair loading MX0 and MY0. When the count is
            // odd, the last block is the leftover and loads MY1.
            if (_modulos.Count >= 2)
            {
                BlockInfo leftover = null;
                string leftover_zero_loop = null;
                // Example: with three blocks, block 2 is the leftover; the loop runs once for i =
                // 0, and the first pair emits the loops for blocks 0, 1 and 2.
                if (_modulos.Count % 2 != 0)
                {
                    leftover = _modulos[_modulos.Count - 1];
                    leftover_zero_loop = $"lcntr = {leftover.modulo}, do X_{leftover.memory.ToString()} until lce;";
                }
                // The bound Count - 1 keeps i + 1 in range and leaves an odd final block to the
                // leftover handling.
                for (int i = 0; i < _modulos.Count - 1; i += 2)
                {
                    BlockInfo pack1 = _modulos[i];
                    string pack1_do_loop = $"lcntr = {pack1.modulo}, do X_{pack1.memory.ToString()} until lce;";
                    BlockInfo pack2 = _modulos[i + 1];
                    string pack2_do_loop = $"lcntr = {pack2.modulo}, do X_{pack2.memory.ToString()} until lce;";
                    code.Add($"{pack1_do_loop}");
                    code.Add($"{pack2_do_loop}");
                    if (leftover != null)
                    {
                        code.Add($"{leftover_zero_loop}");
                    }
                    code.Add($"            MX0 = {pack1.modulo};");
                    code.Add($"            MY0 = {pack2.modulo};");
                    if (leftover != null)
                    {
                        code.Add($"            MY1 = {leftover.modulo};");
                    }
                    code.Add($"            {pack1_do_loop}");
                    code.Add($"            {pack2_do_loop}");
                    if (leftover != null)
                    {
                        code.Add($"            {leftover_zero_loop}");
                        // Clearing the leftover after the first pair makes it appear in only one
                        // pair. With five blocks, the pair for i = 2 carries no MY1 line.
                        leftover = null;
                    }
                }
            }
            else if (_modulos.Count > 0)
            {
                // A single modulo block gets its own loop line, an X2 loop with the same count,
                // and its loop line again, indented. With zero blocks neither branch adds
                // anything.
                BlockInfo only = _modulos[0];
                string only_do_loop = $"lcntr = {only.modulo}, do X_{only.memory.ToString()} until lce;";
                code.Add($"{only_do_loop}");
                code.Add("");
                code.Add($"            lcntr = {only.modulo}, do X2 until lce;");
                code.Add("");
                code.Add($"            {only_do_loop}");
            }
            if (_blockModuleList.Count > 0)
            {
                code.Add("#include <def1.h>");
                code.Add("            #define TIMER_ON_ZERO 2");
                code.Add("            I0=FIN1; L0=1;  // init stream processing");
                code.Add("            i4=dm(timer_ctrl);");
                code.Add("            BIT CLR i4 TIMER_ON_ZERO;");
                // The block size is stored in the same parameter word that the ISR block path
                // reads back.
                code.Add($"            R1={_blockSize};");
                code.Add("            dm(0xE8BB) = R1;//write first parameter");
                code.Add("            R0=dm(0xE8BB);");
                code.Add("            dm(timer_ctrl)=i4;");
                code.Add("            dis m_mode;");
                code.Add("            MODIFY(i7,-128);");
                code.Add("            R0=dm(i7,m6);");
                code.Add("            dm(ssrc0cir)=i4; // enable SSRC0 ");
                // 0b111100 is 0x3C, the same bits as 0x4|0x8|0x10|0x20. It clears pending requests
                // on all four lines the ISR code can unmask.
                code.Add("            ifc = 0b000000111100; nop; // Clear interrupts");
                code.Add("");
                code.Add("            ena m_mode;");
                code.Add("");
            }
            else
            {
                code.Add("            NOP;");
                code.Add("");
            }
            code.Add("#endif");
            code.Add("");
            code.Add("            RTI;");
            return code;
        }

        /// <summary>
        /// Fixed block end routine with no variable content.
        /// </summary>
        protected override List<string> DefaultBlockEndCode()
        {
            return new List<string>()
            {
                "#include <def1.h>",
                "#endif",
                "",
                "            RTI;"
            };
        }

        /// <summary>
        /// Emits buffer allocation macros for each heap allocation entry, plus malloc and free
        /// blocks for the recorded pointers.
        /// </summary>
        protected override List<string> DefaultMallocCode()
        {
            List<string> contents = new List<string>();
            // With no allocator the list is empty, so the result has neither the include nor the
            // closing RTI.
            if (_memalloc == null)
            {
                return contents;
            }

            contents.Add("#include <def1.h>");
            // The C# string holds a backslash and a newline at each continuation, so this one list
            // item is a macro definition spanning several text lines.
            contents.Add("#define malloc_func(name,type,length,pointer) "
                        + "#name\"malloc_marker: \"\n"
                        + "                       \"name=type;\\n\"\t\t\t\t\t\t\t	\\\n"
                        + "                       \"length=pointer;\\n\"						\\\n"
                        + "                       \"pointer=sum(length,pointer);\\n\"");
            contents.Add("");
            foreach (KeyValuePair<int, int> allocs in _memalloc.HeapAllocation)
            {
                // The key packs two values: the low two bits give the memory type and the
                // remaining bits give the location. Example: key 13 (binary 1101) gives type
                // (MEM)1 and location 3.
                MEM type = (MEM)(allocs.Key & 3);
                int LocDecode = allocs.Key >> 2;
                // A count of zero or below still produces one buffer.
                int amount = Math.Max(1, allocs.Value);
                // The extern declaration is emitted once for each heap entry, so several entries
                // repeat it.
                contents.Add("extern long int __INTERNAL_BUF_ADDR;");
                // Buffers for one entry are numbered from 0, so their names end in _0 through
                // _{amount-1}.
                for (int j = 0; j < amount; j++)
                {
                    contents.Add($"malloc_func(BufferAddress_{type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode}_{j}, {type.ToString().ToUpper(CultureInfo.InvariantCulture)}, BufferAddressLen_{type.ToString().ToUpper(CultureInfo.InvariantCulture)}, CurrentBufferPointer_{type.ToString().ToUpper(CultureInfo.InvariantCulture)})");
                }
                contents.Add("#undef __BUFFER_SOURCE");
                contents.Add($"#define __BUFFER_SOURCE {type.ToString().ToUpper(CultureInfo.InvariantCulture)}");
                for (int i = 0; i < amount; i++)
                {
                    contents.Add($"register_buffer_index(BufferAddress_{type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode}_{i}, __BUFFER_SOURCE);");
                }
                contents.Add("#undef __BUFFER_SOURCE");
                // The maximum is registered on the last buffer index with a size of four per
                // buffer; three buffers register index 2 with 12.
                contents.Add($"register_max_bufferpointer({type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode}_{amount-1}, {amount*4});");
                contents.Add("");


                // The malloc and free pointer loops sit inside the heap loop, so every pointer's
                // block is emitted again for each heap entry, using that entry's type and
                // location.
                foreach (int allocation in _memalloc.MemAllocPointers)
                {
                    contents.Add($"#define mem_{type.ToString().ToUpper(CultureInfo.InvariantCulture)}_{LocDecode}_{allocation}");
                    contents.Add($"malloc_{allocation} = BufferAddress_{type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode};");
                    contents.Add("");
                    contents.Add($"#ifndef malloc_{allocation}");
                    contents.Add($"CurrentBufferPointer_{allocation} = sum(CurrentBufferPointer_{allocation}, BufferAddress_{type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode});");
                    contents.Add($"#undef malloc_{allocation}");
                    contents.Add("");
                    contents.Add($"#endif");
                    contents.Add("");
                    contents.Add("");
                }

                foreach (int freed in _memalloc.MemFreePointers)
                {
                    contents.Add($"#define free_{type.ToString().ToUpper(CultureInfo.InvariantCulture)}_{LocDecode}_{freed}");
                    contents.Add($"#define free(buffer)");
                    contents.Add($"#define free_{freed}");
                    contents.Add($"malloc_{freed} = BufferAddress_{type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode};");
                    contents.Add("");
                    contents.Add($"malloc_marker: BufferAddress_{freed}");
                    contents.Add($"#undef free_{freed}");
                    contents.Add($"CurrentBufferPointer_{freed} = sum(CurrentBufferPointer_{freed}, BufferAddress_{type.ToString().ToLower(CultureInfo.CurrentCulture)}_{LocDecode});");
                    contents.Add("#undef free");
                    contents.Add($"#endif");
                    contents.Add("");
                    contents.Add("");
                }
            }

            // Closing lines are emitted once after all heap entries.
            contents.Add("#undef __BUFFER_SOURCE");
            contents.Add("            RTI;");
            return contents;
        }

        /// <summary>
        /// Fixed save routine: it leaves M_MODE off, moves I7 forward by 128 and stores PCSTK
        /// through it.
        /// </summary>
        protected override List<string> DefaultSaveCode()
        {
            return new List<string>() {
                "#include <def1.h>",
                "            DIS M_MODE;",
                "            MODIFY(I7, 128);",
                "#endif",
                "",
                "            DM(I7,m7)= PCSTK;",
                "            RTI;",
            };
        }

        /// <summary>
        /// Fixed restore routine: the same as the save routine except that I7 moves back by 256.
        /// </summary>
        protected override List<string> DefaultRestoreCode()
        {
            return new List<string>() {
                "#include <def1.h>",
                "            DIS M_MODE;",
                "            MODIFY(I7, -256);",
                "#endif",
                "",
                "            DM(I7,m7)= PCSTK;",
                "            RTI;",
            };
        }
    }
}
