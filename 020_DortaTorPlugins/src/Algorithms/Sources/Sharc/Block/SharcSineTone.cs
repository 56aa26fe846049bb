/*
 * Describes a block-processing sine tone generator for two SHARC processor families. It reports
 * memory sizes that grow with the number of pin definitions, and it produces the processor program
 * as assembly text. Both interface Code properties go through CreateCode. Their output differs
 * only in a suffix appended after several semicolons and in an extra NOP that the 46x variant
 * emits. CreateCode reads _pinDefinitions, BlockSize and Uid, and writes one setup block per pin
 * followed by one processing block per pin. CSource returns a fixed list of C preprocessor lines
 * that does not depend on any instance state.
 */
#region

using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text;

#endregion

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    /// <summary>
    /// Implements both processor interfaces in one class, so the same pin count drives the memory
    /// sizes and the code generated for either processor family.
    /// </summary>
    public sealed class SharcSineTone : SineToneAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcAlgorithm Members

        /// <summary>
        /// Grows by sizeof(float), which is 4, for each pin definition. Two pins give 8 and no pins
        /// give 0.
        /// </summary>
        public long SizeState32Mem
        {
            get { return sizeof(float) *_pinDefinitions.Count; }
        }

        public long SizeState48Mem
        {
            get {return 0;}
        }

        /// <summary>
        /// Is a fixed 2 plus 3 for each pin. Two pins give 8, and no pins still give 2.
        /// </summary>
        public long SizeParamMem
        {
            get { return 2 + 3 * _pinDefinitions.Count; }
        }

        /// <summary>
        /// This property and the other size properties that return 0 request none of these memory
        /// kinds, whatever the pin count.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Passes false, so each channel gets a single NOP, and passes "0x7fffff" as the text
        /// appended after the semicolons that CreateCode marks with data3.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return CreateCode(false, "0x7fffff"); }
        }

        /// <summary>
        /// Builds a new list on every read and hands it to ArrayListToString to turn into one
        /// string.
        /// </summary>
        public string CSource
        {
            get { return ArrayListToString(CreateCSource()); }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Returns a new empty collection on every read, so anything a caller adds is not seen by
        /// later reads.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Passes true, which adds the second NOP in each channel, and passes an empty suffix, so
        /// the marked lines end at their semicolon.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return CreateCode(true, String.Empty); }
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name
        {
            get { return "Sine Tone Generator"; }
        }

        /// <summary>
        /// Creates a new Version instance on each read, so callers do not share one object.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Private

        /// <summary>
        /// Appends lines to a StringBuilder in a fixed order: a header, then a setup block for each
        /// pin, then two lines that depend on the pin count, then a processing block for each pin.
        /// The generated offsets and loop labels depend on this order and on the channel index i.
        /// </summary>
        private string CreateCode(bool is46x, string data3)
        {
            var code = new StringBuilder();
            
            code.AppendLine(".section/pm seg_pmco;");
            code.AppendLine("jstack = 0;");
            code.AppendLine("rstack = 0;");
            code.AppendLine("sstack = 0;");
            // data3 is appended directly after the semicolon. For the XI variant this gives "l2 =
            // 2;0x7fffff".
            code.AppendLine("l2 = 2;" + data3 + Environment.NewLine);

            // With zero pin definitions this loop and the one below emit nothing, and only the
            // header and the two count lines remain.
            for (var channel = 0; channel < _pinDefinitions.Count; channel++)
            {
                code.AppendLine("//sine tone generator for channel 0 "+ Environment.NewLine);
                code.AppendLine("i12 = gblvar3;");
                code.AppendLine("i4 = ^TAB_SIN_8192;");
                code.AppendLine("i13 = gblvar2;");
                code.AppendLine("l4 = @TAB_SIN_8192;");
                code.AppendLine("m6 = 1;");
                code.AppendLine("l12 = 0xFFFFFFFF;");
                code.AppendLine("i13 = gblvar2;");
                code.AppendLine("m13 = 1;");
                code.AppendLine("m6 = 1;");
                code.AppendLine("l2 = 2;" + data3 + Environment.NewLine);
            }

            // Worked example with two pins: l2 = -(4*2+2) = -10 and m0 = -2*2 = -4. With zero pins
            // the values are -2 and 0. The invariant culture keeps the minus sign independent of
            // the current culture.
            code.AppendLine("l2 = "+(-(4 *_pinDefinitions.Count + 2)).ToString(System.Globalization.CultureInfo.InvariantCulture)+";"+data3+Environment.NewLine);
            code.AppendLine("m0 = "+(-2*_pinDefinitions.Count).ToString(System.Globalization.CultureInfo.InvariantCulture)+";"+data3+Environment.NewLine);

            // Each channel block opens with ".endseg;" and then reopens seg_pmco, so every channel
            // sits in its own section block.
            for (var i = 0; i < _pinDefinitions.Count ;i++)
            {
                    code.AppendLine(".endseg;" +Environment.NewLine);
                    code.AppendLine("//Create circular buffer for autopan gain for channel "+ i + Environment.NewLine);
                    code.AppendLine(".section/pm seg_pmco;"+data3+Environment.NewLine);
                    code.AppendLine("L11 = L3;"+Environment.NewLine);
                    code.AppendLine("m1 = 1;"+Environment.NewLine);
                    // The offset is 2*(n-1)-i. With two pins, channel 0 gets 2 and channel 1 gets
                    // 1. Because i never exceeds n-1, the value is never negative.
                    code.AppendLine("m0 = " + (2 *(_pinDefinitions.Count - 1) - i) +";"+data3+Environment.NewLine);
                    code.AppendLine("f12 = dm(m0, i2);"+Environment.NewLine);
                    code.AppendLine("dm(gblvar6) = f12;"+Environment.NewLine);
                    code.AppendLine("f1 = dm(gblvar2);" + Environment.NewLine);
                    code.AppendLine("m2 = 1;"+Environment.NewLine);
                    code.AppendLine("m3=0;"+Environment.NewLine);
                    code.AppendLine("//integrator, differentiator, & sine/cosine osc. go here" +Environment.NewLine);
                    code.AppendLine("m5 = 13;");
                    code.AppendLine("r12 = dm(gblvar3);");
                    code.AppendLine("r13 =r12; ");
                    code.AppendLine("NOP;");
                    // The 46x variant gets a second NOP here and again after the gain update, so
                    // each 46x channel block has two more lines than the XI block.
                    if (is46x)
                        code.AppendLine("NOP;");
                    code.AppendLine("i6 = r1;" + Environment.NewLine);
                    code.AppendLine("i7 = gblvar6;" + Environment.NewLine);
                    code.AppendLine("cntr = 20 ;"+Environment.NewLine);
                    code.AppendLine("l9 = L13;");
                    code.AppendLine("l13 = 1;");
                    code.AppendLine("//Multiply sine by amplitude"+ Environment.NewLine);
                    // The loop count uses integer division. A BlockSize of 64 gives 31, and so
                    // does 65. The label Uid_i must match the label written further down exactly,
                    // and including i keeps the labels distinct for each channel.
                    code.AppendLine("lcntr = "+(BlockSize / 2 - 1)+",do "+Uid+"_"+i+" until lce;"+Environment.NewLine);
                    code.AppendLine("f0=dm(i5, m13);");
                    code.AppendLine("f0=f0*f14, f1=dm(i13,0);");
                    code.AppendLine("dm(i6, m6) = f0;");
                    code.AppendLine("f0=dm(i6, m5);");
                    code.AppendLine("dm(i7, m6)= f0;" +Environment.NewLine);
                    code.AppendLine("r0 = 4;");
                    code.AppendLine("r1 = dm(gblvar1);");
                    code.AppendLine("r1 = r1+r0;"+Environment.NewLine);
                    code.AppendLine("l9 = L13;");
                    code.AppendLine("l13 = 1;");
                    // This labelled line closes the do-until loop opened above. The lines after it
                    // run once per channel, outside the loop.
                    code.AppendLine(Uid+"_" +i +": dm(i5, m13)  = 0;"+Environment.NewLine);
                    code.AppendLine("f0=dm(i5, m13);");
                    code.AppendLine("f0=f0*f14, f1=dm(i13,0);");
                    code.AppendLine("dm(i6, m6) = f0;");
                    code.AppendLine("f0=dm(i6, m5);");
                    code.AppendLine("dm(i7, m6)= f0;" +Environment.NewLine);
                    code.AppendLine("r0 = 4;");
                    code.AppendLine("r1 = dm(gblvar1);");
                    code.AppendLine("dm(gblvar1) = r1;"+Environment.NewLine);
                    code.AppendLine("r1 = r13 + r0;");
                    code.AppendLine("dm(gblvar3) = r1;" +Environment.NewLine);
                    code.AppendLine("NOP;");
                    if (is46x)
                        code.AppendLine("NOP;");
                    // This line is written only between channels and skipped for the last one.
                    // With two pins, channel 0 emits m0 = -(2-0+1) = -3.
                    if (i < _pinDefinitions.Count - 1)
                        code.AppendLine("m0 = " + (-(2*(_pinDefinitions.Count-1)-i+1)).ToString(System.Globalization.CultureInfo.InvariantCulture) +";"+data3+Environment.NewLine);
                    // Every channel block ends by setting l2 to 2 followed by the variant suffix,
                    // the same line that ends each setup block.
                    code.AppendLine("l2 = 2;" + data3 + Environment.NewLine);
            }
            return code.ToString();
        }

        /// <summary>
        /// Static and independent of the instance. Each call builds a new ArrayList holding the
        /// same strings in the listed order.
        /// </summary>
        private static ArrayList CreateCSource()
        {
            return
                new ArrayList
                {
"#include <stdfix.h>",
"#include <def21369.h>",
"#pragma file_attr(\"libGroup=cwt_ext.h\")",
"#pragma file_attr(\"libGroup=ft16_vars.h\")",
"#pragma file_attr(\"libName=libsrc/SharcXISineTone.lib\")",
"#pragma file_attr(\"FuncName=createProgram\")",
"#pragma file_attr(\"Content=Program\")",
"#pragma file_attr(\"FileExt=exe\")",
"#pragma file_attr(\"Copyright=Copyright 2017\")",
"#pragma file_attr(\"ProcType=21369\")",
"#pragma file_attr(\"FileType=exe\")",
"#pragma file_attr(\"Description=Generate a sine tone\")",
"#pragma file_attr(\"libFunc=SharcXISineToneBlock\")",
"#pragma file_attr(\"libGroup=stdfix.h\")",
"#pragma file_attr(\"Vendor=DortaTor, Inc.\")",
"#pragma file_attr(\"Prefix=noPfx\")",
"#pragma file_attr(\"libGroup=diag.h\")",
"#pragma file_attr(\"libGroup=__rev.h\")",
"#pragma file_attr(\"libGroup=math.h\")",
"#pragma file_attr(\"libGroup=def21369.h\")",
"#pragma align 0x10000",
"#pragma file_attr(\"libName=/root/workspace/SHARC_XI_TESTING/bin/sdk/Library/lib_21369/libevent.dlb\")",
"#pragma file_attr(\"libName=/root/workspace/SHARC_XI_TESTING/bin/sdk/Library/lib_21369/libcore.dlb\")",
"#pragma file_attr(\" compileBIN=xx21o -proc 21369 -flags2 0x17820080 -threadsafe -sim -web -fast 0 -extended_directives -mem_asgnmt_info_sport 0x00000000 -mem_asgnmt_info_delay_pm 0x00000000 -mem_asgnmt_info_delay_dm 0x00000000 -mem_asgnmt_info_ext_pm 2 -mem_asgnmt_info_ext_dm 0x00000000 -mem_asgnmt_info_ext_32_bus_memory 0x00000000 -mem_asgnmt_info_t_hook_and_debug_data 0x00000000 -mem_asgnmt_info_config 0 -dotted -struct_bitfields -define CORE0 -tasking_env=eds -no_syscall -no_cplusplus -ignore_directives ../src/SharcXISineTone.s21    -o bin/SharcXISineTone.doj    -tasking_env=default   \")",
"#pragma file_attr(\"libGroup=sab_ext.h\")",
"#pragma file_attr(\" compileREAL=xx21o -proc 21369 -flags2 0x17820080 -threadsafe -sim -web -fast 14 -extended_directives -mem_asgnmt_info_sport 0x00000000 -mem_asgnmt_info_delay_pm 0x00000000 -mem_asgnmt_info_delay_dm 0x00000000 -mem_asgnmt_info_ext_pm 2 -mem_asgnmt_info_ext_dm 0x00000000 -mem_asgnmt_info_ext_32_bus_memory 0x00000000 -mem_asgnmt_info_t_hook_and_debug_data 0x00000000 -mem_asgnmt_info_config 0 -dotted -struct_bitfields -define RSP_OFFSET=0x0 -tasking_env=eds -no_syscall -no_cplusplus -ignore_directives ../src/SharcXISineTone.s21    -o bin/SharcXISineTone.doj    -tasking_env=default   \")",
"#pragma file_attr(\" linkBIN=easyxx21 -proc 21369 -threadsafe -ldf SharcXISineToneBlock.dxe.ldf -flags-link -M,-L11,-arg,out.txt,-flags2,0x17820080,-NORUNTIMEDIAG,-extended_directives,-MDMZBITS0x1285C3,--have_been_linked -o \"bin/SharcXISineToneBlock.dxe\" -full-ld-log -T sdk/Linker_Description_Files/sab.xml bin/SharcXISineTone.doj  -threadsafe -tasking_env=eds -add-env-built-from-idde   -compatibility=lwp_plugin   \")",
"#pragma file_attr(\"libGroup=acb_ext.h\")",
"#pragma file_attr(\"libGroup=osc_ext.h\")",
"#pragma file_attr(\"libGroup=aoverlay.h\")",
"#pragma file_attr(\"libGroup=sab_ext.h\")",
"#pragma file_attr(\"libGroup=awt_ext.h\")",
"#pragma file_attr(\"libGroup=osc_ext.h\")",
"#pragma file_attr(\"libGroup=msg_plugins_comm.h\")",
"#pragma file_attr(\"libGroup=awu.h\")",
"#pragma file_attr(\"libFunc=SharcXISineToneBlock\")",
"#pragma file_attr(\"libGroup=stdfix.h\")",
"#pragma file_attr(\"libGroup=bd_ext.h\")",
"#pragma file_attr(\"libGroup=ccblkfn.h\")",
"#pragma file_attr(\"libGroup=ccts.h\")",
"#pragma file_attr(\"libGroup=ccts001.h\")",
"#pragma file_attr(\"libGroup=dbg_imp.h\")",
"#pragma file_attr(\"libGroup=dbgctx.h\")",
"#pragma file_attr(\"libGroup=ewl21k.h\")",
"#pragma file_attr(\"libGroup=ewl21k_comm.h\")",
"#pragma file_attr(\"libGroup=ewl_cstdio.h\")",
"#pragma file_attr(\"libGroup=ewl_rtl.h\")",
"#pragma file_attr(\"libGroup=interval_timer.h\")",
"#pragma file_attr(\"libGroup=iso646.h\")",
"#pragma file_attr(\"libGroup=linkage.h\")",
"#pragma file_attr(\"libGroup=math_c99.h\")",
"#pragma file_attr(\"libGroup=mc_const.h\")",
"#pragma file_attr(\"libGroup=mc_extns.h\")",
"#pragma file_attr(\"libGroup=mcblkfn_ext.h\")",
"#pragma file_attr(\"libGroup=mmsgs.h\")",
"#pragma file_attr(\"libGroup=native_64bit_types.h\")",
@"#pragma section(""seg_pmco"",CODE)",
"#pragma file_attr(\"libGroup=ops_reg_mem_lock.h\")",
"#pragma file_attr(\"libGroup=protocol_layer.h\")",
"#pragma file_attr(\"libGroup=rt_timer_api.h\")",
"#pragma file_attr(\"libGroup=stdconst.h\")",
"#pragma file_attr(\"libGroup=stdfix_c99.h\")",
"#pragma file_attr(\"libGroup=stdio.h\")",
"#pragma file_attr(\"libGroup=stdtypes.h\")",
"#pragma file_attr(\"libGroup=sus_const.h\")",
"#pragma file_attr(\"libGroup=sustip.h\")",
"#pragma file_attr(\"libGroup=targetstr.h\")",
"#pragma file_attr(\"libGroup=tu_ext.h\")",
@"#pragma section(""seg_pmco"",CODE)",
"#pragma file_attr(\"libGroup=tymath.h\")",
"#pragma file_attr(\"libName=SharcXISineTone.dlb\")",
@"#pragma section(""reloc1_init"")",
@"#pragma section(""L3"")",
@"#pragma section(""seg_pmco"",CODE)",
@"#pragma section(""D2_init"")",
@"#pragma section(""L2_buffer"")",
@"#pragma section(""seg_int_code"")",
@"#pragma section(""constdata_swappable"",DATA)",
@"#pragma section(""rth_var"")",
"#pragma file_attr(\"segs_overlayed=no\")",
"#pragma file_attr(\"libGroup=msg_plugins_comm.h\")"
                };
        }

        #endregion
    }
}
