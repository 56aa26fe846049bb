using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// This exported class implements the interfaces that publish the state variable algorithm
    /// with Q input for the SharcXI and Sharc46x processors.
    /// </summary>
    public sealed class SharcXIStateVariableQInput : StateVariableQInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Both interface Code properties call the same method; the flag and string passed here
        /// have no effect on the output.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetRuntimeCode(false, Resources.SharcCoreCSourceStateVariable2_26);
        public string CSource => BaseAlgorithm.ArrayListToString(GetParameterOverrideArray());
        public long SizeState32Mem => 2;
        /// <summary>
        /// This variant uses one word of parameter memory where the plain variant uses two; its
        /// 32-bit state stays at two words.
        /// </summary>
        public long SizeParamMem => 1;
        public long SizeState48Mem => 0;
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0;
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// An empty collection is returned on every read; additions to it are not kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        string ISharc46xAlgorithm.Code => GetRuntimeCode(true, string.Empty);
        
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// This property returns the name of the algorithm.
        /// </summary>
        public override string Name => Resources.SharcXIStateVariableQInput;

        /// <summary>
        /// This property returns the version number of this algorithm plugin.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This private method builds the runtime code that calls the algorithm block,
        /// including the block size and the unique id of this instance.
        /// </summary>
        string GetRuntimeCode(bool e, string s)
        {
            var oss = new StringBuilder();
            // The call block is written exactly once, whatever pins are defined, unlike the plain
            // variant, which writes one block for each target pin.
            oss.AppendLine("//Input/Output Buffer Locations");
            oss.AppendLine("#if extmem_buf_used");
            oss.AppendLine("if flush_cache;");
            oss.AppendLine("");
            oss.AppendLine("flush cache;");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("m8 = b@BLK_SZ_");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            // BlockSize minus one is written directly before the Uid; a block size of 128 with Uid
            // 3 gives "1273". If BlockSize were zero, the unsigned subtraction would wrap to
            // uint.MaxValue, or throw if the arithmetic is checked.
            oss.AppendLine("" + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "" + Uid + "");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine(Uid + "");
            oss.AppendLine("");
            oss.AppendLine("");
            oss.AppendLine("");
            return oss.ToString();
        }

        /// <summary>
        /// This private method returns an ArrayList object containing the source blocks
        /// that make up the C source of this plugin.
        /// </summary>
        private static ArrayList GetParameterOverrideArray()
        {
            // This list starts with two empty strings where the plain variant has its THAL and
            // data blocks, and it has no filter coefficient block; the other blocks stay in the
            // same order.
            var orr = new[]
            {
                ""
                ,""
                ,@".VAR/CIRC/ABS=0x15000 /PM  cache=yes Coef_ISR[1]={R1,R2,R3,R4,C5,C6,C7,C8,C9,C10,C11,C12,C13,
                                                                q1,q2,C19,C20,C21,C22,C23,C24,C25,C26,C27,C28,C29,C30,C31,C32,C33,C34,
                                                                y0,y1,l0,l1,Cin,Cfin,ci,cfi};"
                ,Resources.SharcXIStateSet
                ,""
                ,Resources.SharcCoreCSourceStateVariableMW
                ,@"bexit ISR_@BLK_@MOD  (lo)  ; /* For !vdk */ ;"
                ,Resources.SharcXIStream
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
            };
            return new ArrayList(orr);
        }
    }
}
