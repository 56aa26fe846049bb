/*
 * Supplies a plugin host with the description of a block algorithm: its display name, versions,
 * processing type and memory sizes, and the C source of its kernel as template text. In that
 * kernel, pairs of input samples are combined through a $GateFunction$ token and routed by boolean
 * flags. The kernel text is built in two places, as a list of fragments in CSource and line by
 * line in GenerateCode, and GenerateCode backs the Code member of both interfaces. The returned
 * text is not finished C: its $...$ and <...> tokens stay unresolved, and nothing here fills them
 * in. The class declares no fields, and every member computes its value again on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>
    /// Members in the ISharcXIAlgorithm region are public, so they serve any implemented interface
    /// that declares a member of the same name and type. Code is implemented explicitly, once per
    /// interface, so each interface can be given its own text.
    /// </summary>
    public sealed class SharcXILogicGate : LogicGate, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Explicit implementation, reachable only through an ISharcXIAlgorithm reference. It
        /// passes false and a block label where the ISharc46xAlgorithm member passes true and an
        /// empty string.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // Both interfaces get the same #endif lines; the flag does not change them.
            get { return this.GenerateCode(false, "LogicGate_Uid_BlockMinusOne"); }
        }

        /// <summary>
        /// Public rather than explicit, so any code holding the class can read it. Unlike
        /// GenerateCode, its function header carries a // comment after each parameter type, and
        /// several fragments use \r\n where GenerateCode uses a bare \n. Any text-level comparison
        /// of the two outputs will therefore differ.
        /// </summary>
        public string CSource
        {
            // Each read builds a new ArrayList of string fragments and hands it to
            // BaseAlgorithm.ArrayListToString. No result is cached, so repeated reads repeat the
            // whole build.
            get
            {
                // Builds the same kernel text as GenerateCode, but as a list of fragments.
                // A change to the generated C has to be made in both places
                // to keep the two identical.
                return (BaseAlgorithm.ArrayListToString(
                 new ArrayList()
                    {
                          "#ifdef PROCESSOR_CODE", 
                          "#pragma section(\"seg_pmco\")",
                          "#endif",
                          "void $modulename$(\t void //the _adi_fss_pBase scratch element. Only used if your algo uses a table\r\n, void * //the _adi_fss_pCircBufBase scratch element. Not used on SHARC\r\n, ADI_FSS_BLOCK_ALGO_INFO  * //pointer to the parameter, state memory and the audio data used by this kernel. All memory returns with audio 'packed'\r\n, ADI_ACOD_TABLE_STORE * //used if one of the input ports of this algo uses a shaped AGU to read audio from a specified kernel/memory buffer location (mainly used in the Audio Matrix algo)\r\n, float * //used if one of the input ports of this algo uses a shaped AGU to read audio from a specified kernel/memory buffer location (mainly used in the Audio Matrix algo))\r\n)\r\n{\r\n",
                          "#ifdef PROCESSOR_CODE", 
                          "#pragma protect seg_pmco", 
                          "#endif", 
                          "long i;", 
                          "<WritePtrType> <WritePtr> = pW$Uid$;", 
                          "<AcodPtrTypeAccessX>  = <AcodPtrAccessX>;\r\n_adi_acp_SpoofAudioBufferX =0;", 
                          "<ReadPtrType99>  <ReadPtr99> = pIN$Uid$;", 
                          "<AcodPtrTypeAccessu32> <AcodPtrAccessk> = pPM->d_aSourceAParams[$Uid$];", 
                          "<ReadPtrType99>  <ReadPtr101> = pIN$SourceUid$;", 
                          "<AcodPtrTypeAccessu32> <AcodPtrAccessl> = pPM->d_aSourceAParams[$SourceUid$];\r\n<SpoofAudioLoopInit>\r\n for(i=0;i<(24-($DataCalloc$));i++)\r\n  $FlushAccessNewBuffer$;\r\n<RestoreLoopCounter>\r\n<SpoofAudioEndLoop>\r\nfor(i=0;i<($BlockSize$/2);i++)\r\n{\r\n <AcodPtrTypeAccessm> = <AcodPtrAccessn>;<AcodPtrTypeAccessa> = <AcodPtrAccessb>; <AcodPtrTypeAccessc> = <AcodPtrAccessd>;\r\n\r\n$BoolType1$ t1 = *<AcodPtrAccessm>;\r\n$BoolType1$ t2 = *<AcodPtrAccessa>;\r\n$BoolType1$ t3 = *<AcodPtrAccessc>;\r\n<AcodPtrTypeAccesse> = <AcodPtrAccessf>;<AcodPtrTypeAccessg> = <AcodPtrAccessh>; <AcodPtrTypeAccessi> = <AcodPtrAccessj>; <AcodPtrTypeAccesso> = <AcodPtrAccessp>;<AcodPtrTypeAccessq> = <AcodPtrAccessr>; <AcodPtrTypeAccesss> = <AcodPtrAccesst>;\r\n <WritePtrType> <WritePtr102> = <WritePtr>+(0+(($BlockSize$/2))*$Channel$);\r\n$DataType1$ w0[2] = {read_modify_port($BOOLTYPE$,t1,<ReadPtr99>, *<AcodPtrAccesse>), read_modify_port($BOOLTYPE$,t1,<ReadPtr101>, *<AcodPtrAccessg>)};\r\n$DataType1$ w1[2] = {read_modify_port($BOOLTYPE$,t2,<ReadPtr99>, *<AcodPtrAccessi>), read_modify_port($BOOLTYPE$,t2,<ReadPtr101>, *<AcodPtrAccessk>)};\r\n $AccumPrecis$ <Accum> = $GateFunction$($WormSized$w0[0], $WormSized$w1[0]);\r\n $AccumPrecis$ <Accum107> = $GateFunction$($WormSized$w0[1], $WormSized$w1[1]);\r\n $DatatypeSized$ temp = (t3) ? read_modify_port($DATATYPE$, t3, $AccumMAX$(<Accum>, <AccumMIN$$DataType$$$>), *<AcodPtrAccesso> ) : 0;\r\n $DatatypeSized$ temp108 = (t3) ? read_modify_port($DATATYPE$, t3, $AccumMAX$(<Accum107>, <AccumMIN$$DataType$$$>), *<AcodPtrAccesso>) : 0;\r\n *<WritePtr102>++ = read_modify_port($DATATYPE$, !t3, $AccumMAX$(<Accum>, <AccumMIN$$DataType$$$>), *<AcodPtrAccessq>) + temp;\r\n *<WritePtr102>++ = read_modify_port($DATATYPE$, !t3, $AccumMAX$(<Accum107>, <AccumMIN$$DataType$$$>), *<AcodPtrAccessr>) + temp108;\r\n  <AcodPtrAccessx> = <AcodPtrAccesss> = <AcodPtrAccesstt>;<ReadPtr99> = <ReadPtr99>+(0+((*<AcodPtrAccessm>)));<ReadPtr101> = <ReadPtr101>+(0+((*<AcodPtrAccessn>)));\r\n\r\n  $FlushAccessNewBuffer$;\r\n\r\n \r\nT3 = *<AcodPtrAccessb>;\r\n<AcodPtrTypeAccessu> = <AcodPtrAccessv>;<AcodPtrTypeAccessw> = <AcodPtrAccessx>; <AcodPtrTypeAccessy> = <AcodPtrAccessz>; <AcodPtrTypeAccess99> = <AcodPtrAccess10>;<AcodPtrTypeAccess101> = <AcodPtrAccess102>; <AcodPtrTypeAccess103> = <AcodPtrAccess104>;\r\n <WritePtrType> <WritePtr103> = <WritePtr>+(1+(($BlockSize$/2))*$Channel$);\r\n$DataType1$ T31[2] = {read_modify_port($BOOLTYPE$,T3,<ReadPtr99>, *<AcodPtrAccessu>), read_modify_port($BOOLTYPE$,T3,<ReadPtr101>, *<AcodPtrAccessw>)};\r\n$DataType1$ T01[2] = {read_modify_port($BOOLTYPE$,t4,<ReadPtr99>, *<AcodPtrAccessy>), read_modify_port($BOOLTYPE$,T4,<ReadPtr101>, *<AcodPtrAccess101>)};\r\n$AccumPrecis$ <Accum109> = $GateFunction$($WormSized$T01[0], $WormSized$T31[0]);\r\n$DatatypeSized$ temp106 = (T3) ? read_modify_port($DATATYPE$, T3, $AccumMAX$(<Accum109>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess99> ) : 0;\r\n *<WritePtr103>++ = read_modify_port($DATATYPE$, !T3, $AccumMAX$(<Accum109>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess103>) + temp106;\r\n  <AcodPtrAccess104> = *<AcodPtrAccess10> = <AcodPtrAccessu>;<AcodPtrTypeAccess105> = <AcodPtrAccess10>;\r\n\r\n \r\nif(T3)\r\n	<ReadPtr99> = <ReadPtr99>+(0+((*<AcodPtrAccess105>)));\r\n <AcodPtrTypeAccess106> = <AcodPtrAccessx>; \r\n\r\n if(T3) <AcodPtrAccessv> = <AcodPtrAccessy> = <AcodPtrAccess106>;<ReadPtr101> = <ReadPtr101>+(1+((*<AcodPtrAccessn>)));\r\n\r\n  $FlushAccessNewBuffer$;\r\n\r\n \r\nT2 = *<AcodPtrAccess110>;\r\n<AcodPtrTypeAccess107> = <AcodPtrAccess111>;<AcodPtrTypeAccess108> = <AcodPtrAccess112>; <AcodPtrTypeAccess109> = <AcodPtrAccess113>; <AcodPtrTypeAccess110> = <AcodPtrAccess114>;<AcodPtrTypeAccess111> = <AcodPtrAccess115>; <AcodPtrTypeAccess112> = <AcodPtrAccess116>;\r\n <WritePtrType> <WritePtr104> = <WritePtr>+(2+(($BlockSize$/2))*$Channel$);\r\n$DataType1$ T21[2] = {read_modify_port($BOOLTYPE$,T2,<ReadPtr99>, *<AcodPtrAccess107>), read_modify_port($BOOLTYPE$,T2,<ReadPtr101>, *<AcodPtrAccess108>)};\r\n$DataType1$ T11[2] = {read_modify_port($BOOLTYPE$,T3,<ReadPtr99>, *<AcodPtrAccess109>), read_modify_port($BOOLTYPE$,T3,<ReadPtr101>, *<AcodPtrAccess110>)};\r\n$AccumPrecis$ <Accum110> = $GateFunction$($WormSized$T11[0], $WormSized$T21[0]);\r\n$DatatypeSized$ temp103 = (T2) ? read_modify_port($DATATYPE$, T2, $AccumMAX$(<Accum110>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess112> ) : 0;\r\n *<WritePtr104>++ = read_modify_port($DATATYPE$, !T2, $AccumMAX$(<Accum110>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess111>) + temp103;\r\n  <AcodPtrAccess114> = <AcodPtrAccess116> = <AcodPtrAccess105>;<AcodPtrTypeAccess113> = <AcodPtrAccess114>;\r\n\r\n \r\nif(T2)\r\n	<ReadPtr99> = <ReadPtr99>+(1+((*<AcodPtrAccess113>)));\r\n <AcodPtrTypeAccess114> = <AcodPtrAccess106>; \r\n\r\n if(T2) <AcodPtrAccess108> = <AcodPtrAccess115> = <AcodPtrAccess114>;<ReadPtr101> = <ReadPtr101>+(1+((*<AcodPtrAccess115>)));\r\n\r\n  $FlushAccessNewBuffer$;\r\n\r\n \r\nT11 = *<AcodPtrAccess117>;\r\n<AcodPtrTypeAccess115> = <AcodPtrAccess118>;<AcodPtrTypeAccess116> = <AcodPtrAccess119>; <AcodPtrTypeAccess117> = <AcodPtrAccess120>; <AcodPtrTypeAccess118> = <AcodPtrAccess121>;<AcodPtrTypeAccess119> = <AcodPtrAccess122>; <AcodPtrTypeAccess120> = <AcodPtrAccess123>;\r\n <WritePtrType> <WritePtr105> = <WritePtr>+(3+(($BlockSize$/2))*$Channel$);\r\n$DataType1$ T111[2] = {read_modify_port($BOOLTYPE$,T11,<ReadPtr99>, *<AcodPtrAccess115>), read_modify_port($BOOLTYPE$,T11,<ReadPtr101>, *<AcodPtrAccess116>)};\r\n$DataType1$ T21[2] = {read_modify_port($BOOLTYPE$,T2,<ReadPtr99>, *<AcodPtrAccess117>), read_modify_port($BOOLTYPE$,T2,<ReadPtr101>, *<AcodPtrAccess118>)};\r\n$AccumPrecis$ <Accum111> = $GateFunction$($WormSized$T21[0], $WormSized$T111[0]);\r\n$DatatypeSized$ temp100 = (T11) ? read_modify_port($DATATYPE$, T11, $AccumMAX$(<Accum111>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess120> ) : 0;\r\n *<WritePtr105>++ = read_modify_port($DATATYPE$, !T11, $AccumMAX$(<Accum111>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess119>) + temp100;\r\n  <AcodPtrAccess122> = <AcodPtrAccess123> = <AcodPtrAccess112>;<AcodPtrTypeAccess121> = <AcodPtrAccess122>;\r\n\r\n \r\nif(T11)\r\n	<ReadPtr99> = <ReadPtr99>+(1+((*<AcodPtrAccess121>)));\r\n <AcodPtrTypeAccess122> = <AcodPtrAccess114>; \r\n\r\n if(T11) <AcodPtrAccess116> = <AcodPtrAccess117> = <AcodPtrAccess122>;<ReadPtr101> = <ReadPtr101>+(1+((*<AcodPtrAccess117>)));\r\n\r\n <WritePtrType> <WritePtr106> = <WritePtr> + $BlockSize1$;\r\n \r\n <ReadPtrType> <ReadPtr>= pASRC$Uid$;\r\n <CirclessBoolType>= <CirclessBoolConst>;\r\n\r\n for (i=0;i<($BlockSize$/2);i++)\r\n {\r\n  <WritePtrType> <WritePtr107> = <WritePtr106>+(0+(($BlockSize$/2))*$Channel$);\r\n  $DataType1$ w3[2] = {read_modify($BOOLTYPE$,<ReadPtr>+0, <CirclessBoolConst111> )  ,read_modify($BOOLTYPE$,<ReadPtr>+1, <CirclessBoolConst112>)};\r\n \r\n  $DatatypeSized$ temp112 = (w3[0]) ? read_modify($DATATYPE$, *<WritePtr107>, <CirclessBoolConst114> ) : 0;\r\n  $DatatypeSized$ temp113 = (w3[1]) ? read_modify($DATATYPE$, *<WritePtr107>, <CirclessBoolConst117> ) : 0;\r\n  *<WritePtr107>++ = temp112 + temp113;\r\n }\r\n}\r\n",
                     "<WritePtrType> <WritePtr>  = pW$Uid(1)$;\r\n<ReadPtrType104> <ReadPtr65> = pASRC$Uid(1)$ + 0;\r\n $CirclessBoolType$ <CirclessBoolConst1> = $CirclessBoolConst$;", 

                          "", 
                          "for (i=0;i<$BlockSize$/2;i++)", 
                          "{\r\n<DebugCode1>", 
                          "#if $IsBlockInAlgoModel$", 
                          "$WormType1000$ * worm = (<WritePtr>+(i +(($BlockSize$/2))*$Channel$));\r\n<DebugWormBefore>\r\n<DebugWormAtPL>", 
                          "#endif", 
                          "if(w4[1] && !w4[0])", 
                          "    *<WritePtr>++ = $WormSized$w2[1];\r\nelse if(!w4[1] && w4[0])\r\n    *<WritePtr>++ = $WormSized$w2[0];\r\nelse if(w4[1] && w4[0])\r\n    *<WritePtr>++ = $WormSized$w2[0] * $WormSized$w2[1];\r\nelse\r\n    *<WritePtr>++ = 0;", 
                          "#if $IsBlockInAlgoModel$", 
                          "$WormType1000$ * worm = (<WritePtr>+(i +(($BlockSize$/2))*$Channel$));\r\n<DebugWormAfter>\r\n<DebugWormAtPL>", 
                          "<DebugCode2>", 
                          "#endif", 

                          "#if $IsBlockInAlgoModel$\r\nif ((i+1) == 1)  ASF$Uid(1)$(pW$Uid$,$BlockSize$/2); // ONLY exists in our blocks; not in the library block\r\n#endif", 
                          "", 
                          "}\r\n#if $IsBlockInAlgoModel$", 
                          "ASL$Uid$(pW$Uid(1111)$,$BlockSize$/2);\r\n#endif", 
                          "", 
                          "", 
                          "}\r\n"
                    }));
            }
        }

        /// <summary>
        /// This is the only Size…Mem member of the class that reports a nonzero value.
        /// </summary>
        public long SizeParamMem
        {
            // Number of bytes used by all pointers to the parameters in PM.
            // These should be aggregated into a struct and carried back from setparam to the kernel 
            // as the pLocalParamMap.
            get { return 1; } // here we need 1 pointer to point to the guaranteed aligned SOURCE parameter. Sources are always pointers, and their bases are always aligned at the top of the SOURCE params
        }

        /// <summary>
        /// This and every other Size…Mem member below report zero. A change to the kernel that
        /// starts using such memory has to be matched by a new value in the member that reports it.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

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
        /// Reports ExternalC. The kernel that this class returns from Code and CSource is C source
        /// text.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.ExternalC; }
        }

        public ICollection<string> Properties
        {
            // Each read returns a new, empty collection. Items a caller adds to it are lost on the
            // next read and never reach the gate.
            get { return new System.Collections.ObjectModel.Collection<string>(); }
        }
        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Same code generator as the ISharcXIAlgorithm member, with the flag set.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            // Explicit implementation for ISharc46xAlgorithm. It calls the same GenerateCode as
            // the ISharcXIAlgorithm member, with the arguments true and string.Empty.
            get { return this.GenerateCode(true, string.Empty); }
        }

        public override EProcessingType ProcessingType
        {
            // Block processing matches the generated kernel, whose loops step over $BlockSize$/2
            // pairs of samples rather than one sample at a time.
            get { return EProcessingType.Block; }
        }

        public override string ComputeReference
        {
            // Returned as a plain string, not as a Version like VersionNumber, so callers compare
            // it as text.
            get { return "5.0.0.0"; }
        }

        public override string Name
        {
            get { return "Logic Gate"; }
        }

        public override Version VersionNumber
        {
            // A new Version is parsed from the literal on every read. Equality checks by value
            // still hold, but reference comparisons between two reads fail.
            get { return new Version("1.0.0.0"); }
        }


        #endregion

        #region Code generation
        /// <summary>
        /// Returns the kernel source as one string, built by appending fixed lines in order. Output
        /// order is the only state it uses, so moving an AppendLine call moves the matching C
        /// statement and can leave a brace or a preprocessor block unbalanced.
        /// </summary>
        private string GenerateCode(bool isSharc46x, string blockLabel)
        {
            // AppendLine adds Environment.NewLine after each call. Fragments that already hold
            // \r\n or a bare \n keep those characters, so the result mixes both kinds of line
            // ending.
            System.Text.StringBuilder code = new System.Text.StringBuilder();
            // Opens a PROCESSOR_CODE conditional that places the function in the seg_pmco section;
            // the #endif two lines down closes it before the header starts.
            code.AppendLine("#ifdef PROCESSOR_CODE");
            code.AppendLine("#pragma section(\"seg_pmco\")");
            code.AppendLine("#endif");
            // The header lists parameter types without names, so the kernel body cannot refer to
            // its arguments. It reaches data through the $Uid$-based pointer names instead.
            code.AppendLine("void $modulename$( \t void");
            code.AppendLine(",void *");
            code.AppendLine(", ADI_FSS_BLOCK_ALGO_INFO  *");
            code.AppendLine(", ADI_ACOD_TABLE_STORE *");
            code.AppendLine(", float *)");
            code.AppendLine("{");
            code.AppendLine("#ifdef PROCESSOR_CODE");
            code.AppendLine("#pragma protect seg_pmco");
            code.AppendLine("#endif");
            // A single loop counter, declared once at function scope, is used by every loop in the
            // generated body.
            code.AppendLine("long i;");
            // <WritePtr> is taken from pW$Uid$ and is not advanced in the first main loop. Every
            // output address there is computed as an offset from it.
            code.AppendLine("<WritePtrType> <WritePtr> = pW$Uid$;");
            // The spoof buffer flag is cleared before the flush loop below runs.
            code.AppendLine("<AcodPtrTypeAccessX>  = <AcodPtrAccessX>;\r\n_adi_acp_SpoofAudioBufferX =0;");
            // Two inputs are set up, one from pIN$Uid$ and one from pIN$SourceUid$. Each input
            // gets a parameter pointer taken from pPM->d_aSourceAParams at the same index.
            code.AppendLine("<ReadPtrType99>  <ReadPtr99> = pIN$Uid$;");
            code.AppendLine("<AcodPtrTypeAccessu32> <AcodPtrAccessk> = pPM->d_aSourceAParams[$Uid$];");
            code.AppendLine("<ReadPtrType99>  <ReadPtr101> = pIN$SourceUid$;");
            // The flush loop runs 24 minus $DataCalloc$ times. If the token becomes 8 it runs 16
            // times, and if the token becomes 24 or more it does not run at all. It is bracketed
            // by the spoof-audio and loop-counter tokens.
            code.AppendLine("<AcodPtrTypeAccessu32> <AcodPtrAccessl> = pPM->d_aSourceAParams[$SourceUid$];\r\n<SpoofAudioLoopInit>\r\n for(i=0;i<(24-($DataCalloc$));i++)\r\n  $FlushAccessNewBuffer$;\r\n<RestoreLoopCounter>\r\n<SpoofAudioEndLoop>");
            // Runs $BlockSize$/2 times in C arithmetic. A block size of 64 gives 32 passes, and
            // with integer division an odd size such as 65 also gives 32.
            code.AppendLine("for(i=0;i<($BlockSize$/2);i++)");
            code.AppendLine("{");
            // The main loop body has four stages. Stage zero reads flags t1, t2 and t3, combines
            // paired reads of both inputs through $GateFunction$ into two accumulators, and writes
            // two samples. Each sample adds a term that is zero unless t3 is set to a term gated
            // by !t3. Stages one to three write one sample each, flagged by T3, T2 and T11, at
            // offsets 1 to 3 past (BlockSize/2)*Channel; with 64 and 2 that base is 64.
            // <ReadPtr99> moves in those stages only when the stage flag is set, while
            // <ReadPtr101> moves by one plus the pointed-to value every time. A nested loop over
            // pASRC$Uid$ flag pairs then runs, and the main loop closes at the end of this text.
            code.AppendLine(" <AcodPtrTypeAccessm> = <AcodPtrAccessn>;<AcodPtrTypeAccessa> = <AcodPtrAccessb>; <AcodPtrTypeAccessc> = <AcodPtrAccessd>;\r\n\n$BoolType1$ t1 = *<AcodPtrAccessm>;\n$BoolType1$ t2 = *<AcodPtrAccessa>;\n$BoolType1$ t3 = *<AcodPtrAccessc>;\n<AcodPtrTypeAccesse> = <AcodPtrAccessf>;<AcodPtrTypeAccessg> = <AcodPtrAccessh>; <AcodPtrTypeAccessi> = <AcodPtrAccessj>; <AcodPtrTypeAccesso> = <AcodPtrAccessp>;<AcodPtrTypeAccessq> = <AcodPtrAccessr>; <AcodPtrTypeAccesss> = <AcodPtrAccesst>;\r\n <WritePtrType> <WritePtr102> = <WritePtr>+(0+(($BlockSize$/2))*$Channel$);\n$DataType1$ w0[2] = {read_modify_port($BOOLTYPE$,t1,<ReadPtr99>, *<AcodPtrAccesse>), read_modify_port($BOOLTYPE$,t1,<ReadPtr101>, *<AcodPtrAccessg>)};\n$DataType1$ w1[2] = {read_modify_port($BOOLTYPE$,t2,<ReadPtr99>, *<AcodPtrAccessi>), read_modify_port($BOOLTYPE$,t2,<ReadPtr101>, *<AcodPtrAccessk>)};\n $AccumPrecis$ <Accum> = $GateFunction$($WormSized$w0[0], $WormSized$w1[0]);\n $AccumPrecis$ <Accum107> = $GateFunction$($WormSized$w0[1], $WormSized$w1[1]);\n $DatatypeSized$ temp = (t3) ? read_modify_port($DATATYPE$, t3, $AccumMAX$(<Accum>, <AccumMIN$$DataType$$$>), *<AcodPtrAccesso> ) : 0;\n $DatatypeSized$ temp108 = (t3) ? read_modify_port($DATATYPE$, t3, $AccumMAX$(<Accum107>, <AccumMIN$$DataType$$$>), *<AcodPtrAccesso>) : 0;\r\n *<WritePtr102>++ = read_modify_port($DATATYPE$, !t3, $AccumMAX$(<Accum>, <AccumMIN$$DataType$$$>), *<AcodPtrAccessq>) + temp;\r\n *<WritePtr102>++ = read_modify_port($DATATYPE$, !t3, $AccumMAX$(<Accum107>, <AccumMIN$$DataType$$$>), *<AcodPtrAccessr>) + temp108;\r\n  <AcodPtrAccessx> = <AcodPtrAccesss> = <AcodPtrAccesstt>;<ReadPtr99> = <ReadPtr99>+(0+((*<AcodPtrAccessm>)));<ReadPtr101> = <ReadPtr101>+(0+((*<AcodPtrAccessn>)));\r\n\r\n  $FlushAccessNewBuffer$;\r\n\r\n \r\nT3 = *<AcodPtrAccessb>;\n<AcodPtrTypeAccessu> = <AcodPtrAccessv>;<AcodPtrTypeAccessw> = <AcodPtrAccessx>; <AcodPtrTypeAccessy> = <AcodPtrAccessz>; <AcodPtrTypeAccess99> = <AcodPtrAccess10>;<AcodPtrTypeAccess101> = <AcodPtrAccess102>; <AcodPtrTypeAccess103> = <AcodPtrAccess104>;\r\n <WritePtrType> <WritePtr103> = <WritePtr>+(1+(($BlockSize$/2))*$Channel$);\n$DataType1$ T31[2] = {read_modify_port($BOOLTYPE$,T3,<ReadPtr99>, *<AcodPtrAccessu>), read_modify_port($BOOLTYPE$,T3,<ReadPtr101>, *<AcodPtrAccessw>)};\n$DataType1$ T01[2] = {read_modify_port($BOOLTYPE$,t4,<ReadPtr99>, *<AcodPtrAccessy>), read_modify_port($BOOLTYPE$,T4,<ReadPtr101>, *<AcodPtrAccess101>)};\n$AccumPrecis$ <Accum109> = $GateFunction$($WormSized$T01[0], $WormSized$T31[0]);\n$DatatypeSized$ temp106 = (T3) ? read_modify_port($DATATYPE$, T3, $AccumMAX$(<Accum109>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess99> ) : 0;\r\n *<WritePtr103>++ = read_modify_port($DATATYPE$, !T3, $AccumMAX$(<Accum109>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess103>) + temp106;\r\n  <AcodPtrAccess104> = *<AcodPtrAccess10> = <AcodPtrAccessu>;<AcodPtrTypeAccess105> = <AcodPtrAccess10>;\r\n\r\n \r\nif(T3)\r\n	<ReadPtr99> = <ReadPtr99>+(0+((*<AcodPtrAccess105>)));\r\n <AcodPtrTypeAccess106> = <AcodPtrAccessx>; \r\n\r\n if(T3) <AcodPtrAccessv> = <AcodPtrAccessy> = <AcodPtrAccess106>;<ReadPtr101> = <ReadPtr101>+(1+((*<AcodPtrAccessn>)));\r\n\r\n  $FlushAccessNewBuffer$;\r\n\r\n \r\nT2 = *<AcodPtrAccess110>;\n<AcodPtrTypeAccess107> = <AcodPtrAccess111>;<AcodPtrTypeAccess108> = <AcodPtrAccess112>; <AcodPtrTypeAccess109> = <AcodPtrAccess113>; <AcodPtrTypeAccess110> = <AcodPtrAccess114>;<AcodPtrTypeAccess111> = <AcodPtrAccess115>; <AcodPtrTypeAccess112> = <AcodPtrAccess116>;\r\n <WritePtrType> <WritePtr104> = <WritePtr>+(2+(($BlockSize$/2))*$Channel$);\n$DataType1$ T21[2] = {read_modify_port($BOOLTYPE$,T2,<ReadPtr99>, *<AcodPtrAccess107>), read_modify_port($BOOLTYPE$,T2,<ReadPtr101>, *<AcodPtrAccess108>)};\n$DataType1$ T11[2] = {read_modify_port($BOOLTYPE$,T3,<ReadPtr99>, *<AcodPtrAccess109>), read_modify_port($BOOLTYPE$,T3,<ReadPtr101>, *<AcodPtrAccess110>)};\n$AccumPrecis$ <Accum110> = $GateFunction$($WormSized$T11[0], $WormSized$T21[0]);\n$DatatypeSized$ temp103 = (T2) ? read_modify_port($DATATYPE$, T2, $AccumMAX$(<Accum110>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess112> ) : 0;\r\n *<WritePtr104>++ = read_modify_port($DATATYPE$, !T2, $AccumMAX$(<Accum110>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess111>) + temp103;\r\n  <AcodPtrAccess114> = <AcodPtrAccess116> = <AcodPtrAccess105>;<AcodPtrTypeAccess113> = <AcodPtrAccess114>;\r\n\r\n \r\nif(T2)\r\n	<ReadPtr99> = <ReadPtr99>+(1+((*<AcodPtrAccess113>)));\r\n <AcodPtrTypeAccess114> = <AcodPtrAccess106>; \r\n\r\n if(T2) <AcodPtrAccess108> = <AcodPtrAccess115> = <AcodPtrAccess114>;<ReadPtr101> = <ReadPtr101>+(1+((*<AcodPtrAccess115>)));\r\n\r\n  $FlushAccessNewBuffer$;\r\n\r\n \r\nT11 = *<AcodPtrAccess117>;\n<AcodPtrTypeAccess115> = <AcodPtrAccess118>;<AcodPtrTypeAccess116> = <AcodPtrAccess119>; <AcodPtrTypeAccess117> = <AcodPtrAccess120>; <AcodPtrTypeAccess118> = <AcodPtrAccess121>;<AcodPtrTypeAccess119> = <AcodPtrAccess122>; <AcodPtrTypeAccess120> = <AcodPtrAccess123>;\r\n <WritePtrType> <WritePtr105> = <WritePtr>+(3+(($BlockSize$/2))*$Channel$);\n$DataType1$ T111[2] = {read_modify_port($BOOLTYPE$,T11,<ReadPtr99>, *<AcodPtrAccess115>), read_modify_port($BOOLTYPE$,T11,<ReadPtr101>, *<AcodPtrAccess116>)};\n$DataType1$ T21[2] = {read_modify_port($BOOLTYPE$,T2,<ReadPtr99>, *<AcodPtrAccess117>), read_modify_port($BOOLTYPE$,T2,<ReadPtr101>, *<AcodPtrAccess118>)};\n$AccumPrecis$ <Accum111> = $GateFunction$($WormSized$T21[0], $WormSized$T111[0]);\n$DatatypeSized$ temp100 = (T11) ? read_modify_port($DATATYPE$, T11, $AccumMAX$(<Accum111>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess120> ) : 0;\r\n *<WritePtr105>++ = read_modify_port($DATATYPE$, !T11, $AccumMAX$(<Accum111>, <AccumMIN$$DataType$$$>), *<AcodPtrAccess119>) + temp100;\r\n  <AcodPtrAccess122> = <AcodPtrAccess123> = <AcodPtrAccess112>;<AcodPtrTypeAccess121> = <AcodPtrAccess122>;\r\n\r\n \r\nif(T11)\r\n	<ReadPtr99> = <ReadPtr99>+(1+((*<AcodPtrAccess121>)));\r\n <AcodPtrTypeAccess122> = <AcodPtrAccess114>; \r\n\r\n if(T11) <AcodPtrAccess116> = <AcodPtrAccess117> = <AcodPtrAccess122>;<ReadPtr101> = <ReadPtr101>+(1+((*<AcodPtrAccess117>)));\r\n\r\n <WritePtrType> <WritePtr106> = <WritePtr> + $BlockSize1$;\r\n \r\n <ReadPtrType> <ReadPtr>= pASRC$Uid$;\r\n <CirclessBoolType>= <CirclessBoolConst>;\r\n\r\n for (i=0;i<($BlockSize$/2);i++)\r\n {\r\n  <WritePtrType> <WritePtr107> = <WritePtr106>+(0+(($BlockSize$/2))*$Channel$);\n  $DataType1$ w3[2] = {read_modify($BOOLTYPE$,<ReadPtr>+0, <CirclessBoolConst111> )  ,read_modify($BOOLTYPE$,<ReadPtr>+1, <CirclessBoolConst112>)};\r\n \n  $DatatypeSized$ temp112 = (w3[0]) ? read_modify($DATATYPE$, *<WritePtr107>, <CirclessBoolConst114> ) : 0;\n  $DatatypeSized$ temp113 = (w3[1]) ? read_modify($DATATYPE$, *<WritePtr107>, <CirclessBoolConst117> ) : 0;\r\n  *<WritePtr107>++ = temp112 + temp113;\r\n }\r\n}\r\n");
            // Second section: write and read pointers are set up again from pW$Uid(1)$ and
            // pASRC$Uid(1)$, together with a flag constant.
            code.AppendLine("<WritePtrType> <WritePtr>  = pW$Uid(1)$;\r\n<ReadPtrType104> <ReadPtr65> = pASRC$Uid(1)$ + 0;\r\n $CirclessBoolType$ <CirclessBoolConst1> = $CirclessBoolConst$;");
            code.AppendLine("");
            // Second pass over $BlockSize$/2 outputs. Each pass writes one value through
            // <WritePtr> with a post-increment, so 64 as the block size yields 32 consecutive
            // writes.
            code.AppendLine("for (i=0;i<$BlockSize$/2;i++)");
            code.AppendLine("{\r\n<DebugCode1>");
            // When $IsBlockInAlgoModel$ is true, a pointer to the slot (BlockSize/2)*Channel
            // entries past the current write position is taken for the debug tokens before the
            // write.
            code.AppendLine("#if $IsBlockInAlgoModel$");
            code.AppendLine("$WormType1000$ * worm = (<WritePtr>+(i +(($BlockSize$/2))*$Channel$));\r\n<DebugWormBefore>\r\n<DebugWormAtPL>");
            code.AppendLine("#endif");
            // The output is chosen by the flag pair w4. If only one flag is set, that side's value
            // is written; if both are set, the product is written; if neither is set, 0 is
            // written. With w4 both set and w2 of 0.5 and 0.25, the output is 0.125, after
            // $WormSized$ is applied to each factor.
            code.AppendLine("if(w4[1] && !w4[0])");
            code.AppendLine("    *<WritePtr>++ = $WormSized$w2[1];");
            code.AppendLine("else if(!w4[1] && w4[0])");
            code.AppendLine("    *<WritePtr>++ = $WormSized$w2[0];");
            code.AppendLine("else if(w4[1] && w4[0])");
            code.AppendLine("    *<WritePtr>++ = $WormSized$w2[0] * $WormSized$w2[1];");
            code.AppendLine("else");
            code.AppendLine("    *<WritePtr>++ = 0;");
            // Repeats the debug pointer after the write, for the after-write tokens, inside the
            // same $IsBlockInAlgoModel$ condition.
            code.AppendLine("#if $IsBlockInAlgoModel$");
            code.AppendLine("$WormType1000$ * worm = (<WritePtr>+(i +(($BlockSize$/2))*$Channel$));\r\n<DebugWormAfter>\r\n<DebugWormAtPL>");
            code.AppendLine("<DebugCode2>");
            code.AppendLine("#endif");
            // The PROCESSOR_CODE conditional opened before the parameter list is closed there,
            // so no further #endif belongs here.
            code.AppendLine();
            // Inside the loop, (i+1) == 1 holds only on the pass with i equal to 0. ASF$Uid(1)$ is
            // therefore emitted to run once per block, before the later passes.
            code.AppendLine("#if $IsBlockInAlgoModel$\r\nif ((i+1) == 1)  ASF$Uid(1)$(pW$Uid$,$BlockSize$/2); // ONLY exists in our blocks; not in the library block\r\n#endif");
            code.AppendLine();
            // The closing brace ends the second loop, so the ASL$Uid$ call emitted next runs once
            // after all passes.
            code.AppendLine("}\r\n#if $IsBlockInAlgoModel$");
            // Runs once after the loop, and only when $IsBlockInAlgoModel$ is true. It receives
            // pW$Uid(1111)$ and the same half block size passed to ASF$Uid(1)$.
            code.AppendLine("ASL$Uid$(pW$Uid(1111)$,$BlockSize$/2);\r\n#endif");
            code.AppendLine();
            code.AppendLine();
            // Closes the function body opened after the parameter list. The returned text ends
            // with this brace and a final line break.
            code.AppendLine("}\r\n");
            return code.ToString();
        }
        #endregion
    }
}
