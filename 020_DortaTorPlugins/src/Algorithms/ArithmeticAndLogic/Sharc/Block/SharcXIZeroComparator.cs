/*
 * Zero Comparator block algorithm that supplies generated code text for two processor-family
 * interfaces. CSource returns a fixed listing of helper routines. Both explicit Code properties
 * delegate to LogicRealization, differing only in the patch value placed inside the braces of each
 * segment line. LogicRealization emits one fixed template per target pin in _pinDefinitions and
 * then one closing segment line. The size properties report one parameter memory slot and zero for
 * every other memory region.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    public sealed class SharcXIZeroComparator : ZeroComparator, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharc46xAlgorithm implementation

        /// <summary>
        /// Passes "4 + r12" as the patch value, so each seg_int_code line that LogicRealization
        /// emits carries that text between its braces.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return LogicRealization(false, "4 + r12");
            }
        }

        public string CSource
        {
            get
            {
                // The text comes from a fixed ArrayList handed to BaseAlgorithm.ArrayListToString;
                // every element already ends in its own CR-LF, so the listing does not change with
                // pin layout, BlockSize or Uid.
                return BaseAlgorithm.ArrayListToString(
                    new ArrayList()
                    {
                        "data int __code_part_uid[\"cache_enable\"];\r\n",
                         "func _resetZeroComparator(p0,t0) : regtype=s16, calltype=regcall_4_args\r\n",
                         "(p0,t0 : input)\r\n",
                         "{        \r\n",
                         "	if (p0 == 0) {st0 = 0;}\r\n",
                         "	else {st0 = 1;}\r\n",
                         "	return\r\n",
                         "}\r\n\r\n",

                         "func _futurResetZeroComparator(p0,t0) : regtype=u32, calltype=regcall_4_args\r\n",
                         "{\r\n",
                         "	u_zero_comparator_internal_var = bits (st0)& clear (CBITS_ST0) ;\r\n",
                         "	return u_zero_comparator_internal_var | t0\r\n",
                        "	mrf = dm (i14, m6);\r\n",

                            "$.code_module.seg_int_code \r\n",
                        "	mr = dm (m14, m6);\r\n",
                         "	R0.W16 = dm (0);\r\n",
                        "	mrf = dm (i14, m6);\r\n",
                         "	R8 = r0;\r\n",
                        "	mr = dm (m14, m6);\r\n",
                        "	jump R0;\r\n\r\n",
                        "}\r\n"
                    }
                );
            }
        }

        /// <summary>
        /// The only nonzero size: one parameter memory slot. Every state, circular, scratch and
        /// table size below is zero.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 1;
            }
        }

        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// A new empty collection is created on each read, so anything a caller adds is not visible
        /// on the next read.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>() { };
            }
        }

        /// <summary>
        /// Passes an empty string, so every seg_int_code line in the output has empty braces.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return LogicRealization(true, System.String.Empty);
            }
        }

        #endregion ISharc46xAlgorithm implementation

        #region IAlgorithm implementation

        /// <summary>
        /// Identity members report block processing, the display name and version 1.0.0.0.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Zero Comparator"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion IAlgorithm implementation

        #region Utitlities

        /// <summary>
        /// Walks _pinDefinitions in order and appends a fixed template for each target pin, filling
        /// in the pin index, the next index, BlockSize - 1 and Uid. Non-target pins add nothing;
        /// with no target pins the result is only the closing segment line.
        /// </summary>
        private string LogicRealization(bool enabled, string addPatchValue)
        {
            StringBuilder st = new StringBuilder();

            // i is the pin's position in the whole list, not a count of target pins. A target at
            // position 2 with a non-target before it still yields zero_comparator_var_2.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    st.AppendLine("$DMux = 0;");
                    st.AppendLine("data zero_comparator_var_" + i.ToString() + " = 0;");
                    st.AppendLine("$.code_module.seg_int_code PRIVILEGED {" + addPatchValue + "}");
                    st.AppendLine("$u_var = _futurResetZeroComparator(st0 & clear(CBITS_ST0));");
                    // Uses i + 1, so a target pin at index 2 also declares zero_comparator_var_3.
                    st.AppendLine("data zero_comparator_var_" + (i + 1).ToString() + " = 0;");
                    st.AppendLine("$.code_module.seg_int_code {" + addPatchValue + "}");
                    st.AppendLine("st0 = $u_var & clear(CBITS_ST0);");
                    st.AppendLine("$u_var = _futurResetZeroComparator($u_var & clear(CBITS_ST0));");
                    st.AppendLine("dm(zero_comparator_var)= $u_var;");
                    st.AppendLine("$.c++.seg_int_code {");
                    st.AppendLine("st0 = $u_var & clear(CBITS_ST0);");
                    // The jump label joins BlockSize - 1, formatted with the current culture, and
                    // Uid, while the argument reads the variable for index i. With BlockSize 8 and
                    // pin index 2 the label begins "__code_part_uid_7_" and the argument is
                    // dm(zero_comparator_var_2).
                    st.AppendLine("jump __code_part_uid_" + (this.BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + "(dm(zero_comparator_var_" + i.ToString() + "));");
                    st.AppendLine("privileged enabled; resume(c++); st0 = st0 & set(CBITS_ST0);");
                    st.AppendLine("BIT cache_enable = clear; rframe; call");
                    // This continues the call line started above: Uid followed by the same per-pin
                    // variable argument.
                    st.AppendLine(this.Uid + "(dm(zero_comparator_var_" + i.ToString() + "));\r\n");
                    st.AppendLine("}");
                }
            }
            // Appended once after the loop, whatever the number of target pins, with the same
            // patch value inside its braces.
            st.AppendLine("$.seg_int_code {" + addPatchValue + "}");
            return st.ToString();
        }

        #endregion Utitlities
    }
}
