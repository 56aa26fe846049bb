/*
 * Publishes a block-processing state variable filter to the SharcXI and Sharc46x targets by
 * reporting fixed memory sizes and generating two text outputs. Both interface Code properties
 * build their text through GetRuntimeCode, which emits one block per target pin in _pinDefinitions
 * and embeds BlockSize and Uid. CSource instead concatenates a fixed list of resource and literal
 * fragments that does not depend on instance state. Every property builds its value anew on each
 * read, so nothing is cached between calls.
 */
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
    /// for the SharcXI and Sharc46x processors.
    /// </summary>
    public sealed class SharcXIStateVariable : StateVariableAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The two explicit Code implementations differ only in the arguments passed to
        /// GetRuntimeCode: this one passes false and a source resource, and the Sharc46x one passes
        /// true and an empty string.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetRuntimeCode(false, Resources.SharcCoreCSourceStateVariable2_26);
        /// <summary>
        /// Rebuilt on every read by passing the fragment list from GetParameterOverrideArray to
        /// BaseAlgorithm.ArrayListToString.
        /// </summary>
        public string CSource => BaseAlgorithm.ArrayListToString(GetParameterOverrideArray());
        /// <summary>
        /// Of the reported memory sizes, only the 32-bit state memory (2) and the parameter memory
        /// (2) are non-zero.
        /// </summary>
        public long SizeState32Mem => 2;
        public long SizeParamMem => 2;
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
        /// A new empty collection is returned on each read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        string ISharc46xAlgorithm.Code => GetRuntimeCode(true, string.Empty);
        
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// This property returns the name of the algorithm.
        /// </summary>
        public override string Name => Resources.SharcXIStateVariable;

        /// <summary>
        /// This property returns the version number of this algorithm plugin.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This private method builds the runtime code that calls the algorithm block for each
        /// target pin, including the block size and the unique id of this instance.
        /// </summary>
        string GetRuntimeCode(bool e, string s)
        {
            var oss = new StringBuilder();
            // Only pins marked IsTarget add text, so with no target pins the result is an empty
            // string, and with two target pins the same block is appended twice with identical
            // values.
            for (var n = 0; n < _pinDefinitions.Count; ++n)
            { if (_pinDefinitions[n].IsTarget)
                {
                        oss.AppendLine("//Input/Output Buffer Locations");
                        oss.AppendLine("#if extmem_buf_used");
                        oss.AppendLine("if flush_cache;");
                        oss.AppendLine("flush cache;");
                        oss.AppendLine("ena Cache_Freeze;");
                        oss.AppendLine("#endif");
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
                        // BlockSize minus one and Uid are joined with no separator, using the
                        // current culture for the number; for example, BlockSize 64 and Uid 3
                        // produce the line "633".
                        oss.AppendLine("" + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "" + Uid + "");
                        oss.AppendLine("");
                        oss.AppendLine("");
                        oss.AppendLine("");
                        oss.AppendLine("");
                        oss.AppendLine("");
                        // Uid is written a second time on a line of its own, after the block-size
                        // line.
                        oss.AppendLine(Uid + "");
                        oss.AppendLine("");
                        oss.AppendLine("");
                }
            }
            // The accumulated blocks for all target pins are returned as a single string, in the
            // order the pins appear in _pinDefinitions.
            return oss.ToString();
        }
        /// <summary>
        /// This private method returns an ArrayList object containing the source blocks
        /// that make up the C source of this plugin.
        /// </summary>
        private static ArrayList GetParameterOverrideArray()
        {
            // The fragments stay in this order when they are joined into CSource, so inserting or
            // reordering an entry changes where its text lands in the output.
            var orr = new[]
            {
                Resources.SharcTHAL
                ,Resources.SharcXIData
                ,@".VAR/CIRC/ABS=0x15000 /PM  cache=yes Coef_ISR[1]={R1,R2,R3,R4,C5,C6,C7,C8,C9,C10,C11,C12,C13,
                                                                q1,q2,C19,C20,C21,C22,C23,C24,C25,C26,C27,C28,C29,C30,C31,C32,C33,C34,
                                                                y0,y1,l0,l1,Cin,Cfin,ci,cfi};"
                ,Resources.SharcXIStateSet
                ,""
                ,Resources.SharcCoreCSourceStateVariableMW
                ,@"bexit ISR_@BLK_@MOD  (lo)  ; /* For !vdk */ ;"
                ,Resources.SharcCoreCSourceStateVariableFilterCoeff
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
            };
            // A new ArrayList is created on every call, so callers can change it without affecting
            // later reads of CSource.
            return new ArrayList(orr);
        }
    }


}
