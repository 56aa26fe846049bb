/*
 * Reports memory sizes for a gain-slew block and produces a text fragment of declarations for it.
 * Both are derived from two plugin properties, "Slew Step" and "Circular Buffer", together with
 * the inherited RepCount. Every size property and both Code getters read those properties again on
 * each access, so results always follow the current settings and nothing is cached. Each Code
 * getter checks whether the buffer type equals "circular", ignoring case, and then calls one of
 * two generator methods with an interface-specific flag and suffix. Each generator walks
 * _pinDefinitions, appending lines to a StringBuilder for target pins of Audio or Control type,
 * and RepCount decides which optional lines are added.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A class to implement the Gain-Slew algorithm for SHARC XI with Shadow Variables, Seperate Circular Buffers, and Parameter Look-Up
    /// </summary>
    public sealed class SharcXIGSOwVarParamLookupSlew : GSOwVarParamLookupSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets number of Steps to take during the transition
        /// </summary>
        public int SlewStep
        {
            get
            {
                // Single throws if no property, or more than one, is named exactly "Slew Step";
                // this match is case-sensitive, unlike the one in GetDataBufferType. The value is
                // converted with the current culture, so a value of "4" gives 4, and a null value
                // gives 0. Several size and code members call this getter, so a failing conversion
                // surfaces from each of them.
                return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == "Slew Step").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Gets State32 Memory Size in words
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // A constant that does not depend on SlewStep, RepCount or the buffer type.
                return 6;
            }
        }

        /// <summary>
        /// Gets State48 Memory Size in bytes
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets Parameter32 Memory Size in bytes
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // The size grows linearly with SlewStep. For example, SlewStep 4 gives 2 + 5*4 =
                // 22, and SlewStep 0 gives 2. The same 5*slew_step+2 form appears as literal text
                // in the "_m" object definitions that the generators emit.
                return 2 + (5 * this.SlewStep);
            }
        }

        /// <summary>
        /// Gets Circular Buffer Memory Size in bytes
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                // In circular mode this 32-bit size is zero, because the same RepCount*10 amount
                // is reported by SizeCirc48Mem instead.
                if (this.GetDataBufferType().ToLower(CultureInfo.CurrentCulture) == "circular")
                {
                    return 0;
                }

                // When the mode is not circular, a RepCount above 2 moves the amount to
                // SizeSIMDCirc32Mem. Exactly one of the two properties therefore carries
                // RepCount*10, and the threshold matches the RepCount < 3 branch in
                // GetCode_ADAU145x_SerialDelayOnly.
                if (this.RepCount > 2)
                {
                    return 0;
                }

                // Five words times two per repetition: RepCount 1 gives 10 and RepCount 2 gives
                // 20.
                return this.RepCount * 5 * 2;
            }
        }

        /// <summary>
        /// Gets Circular Buffer Memory Size in bytes
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                if (this.GetDataBufferType().ToLower(CultureInfo.CurrentCulture) == "circular")
                {
                    // This applies for any RepCount in circular mode. RepCount 3, for example,
                    // gives 3*5*2 = 30 here, while both 32-bit circular sizes report 0.
                    return this.RepCount * 5 * 2;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets Scratch Memory Size in bytes
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // Circular mode needs half the scratch of the other mode.
                if (this.GetDataBufferType().ToLower(CultureInfo.CurrentCulture) == "circular")
                {
                    // RepCount 3 gives 3 here, against 6 when the mode is not circular.
                    return this.RepCount;
                }

                return this.RepCount * 2;
            }
        }

        /// <summary>
        /// Gets Scratch Memory Size in bytes
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets SIMD Circular Buffer Memory Size in bytes
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // This is the counterpart to SizeCirc32Mem: it is zero in circular mode.
                if (this.GetDataBufferType().ToLower(CultureInfo.CurrentCulture) == "circular")
                {
                    return 0;
                }

                // This is non-zero only when RepCount is 3 or more outside circular mode. RepCount
                // 3 gives 30, the amount SizeCirc32Mem gives up at that count.
                if (this.RepCount > 2)
                {
                    return this.RepCount * 5 * 2;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets Scratch External Memory Size in bytes
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets table memory size in byte
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets State32 Memory Size in dwords
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets State32 Memory Size in dwords
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the SHARC (SigmaDSP) code fragment
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Circular mode uses the separate-buffers generator. This interface passes false
                // and the suffix "loopback", and that suffix text is pasted verbatim into several
                // emitted lines.
                if (this.GetDataBufferType().ToLower(CultureInfo.CurrentCulture) == "circular")
                {
                    return this.GetCode_ADAU145x_SeperateCircularBuffers(false, "loopback");
                }

                // Every other buffer-type value, in any casing, falls through to the serial-delay
                // generator.
                return this.GetCode_ADAU145x_SerialDelayOnly(false, "loopback");
            }
        }

        /// <summary>
        /// Gets SHARC (Fixed-Point SigmaStudio) code reference
        /// </summary>
        public string CSource
        {
            get
            {
                // No source reference is supplied; callers receive an empty string.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the task partition that the algorithm belongs to
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Reported as an InternalC source regardless of any property.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the Individual parameter lock status
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties
        {
            get
            {
                // A new empty collection is created on every access, so items a caller adds are
                // not kept between calls.
                System.Collections.Generic.ICollection<string> name = new System.Collections.ObjectModel.Collection<string>();
                return name;
            }
        }

        /// <summary>
        /// Gets the SHARC 46x (SigmaDSP) code fragment
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // This selects the generator the same way as ISharcXIAlgorithm.Code, but passes
                // true and an empty suffix. Lines that embed the suffix therefore end right after
                // "= ", ", " or "GS_table_".
                if (this.GetDataBufferType().ToLower(CultureInfo.CurrentCulture) == "circular")
                {
                    return this.GetCode_ADAU145x_SeperateCircularBuffers(true, string.Empty);
                }

                return this.GetCode_ADAU145x_SerialDelayOnly(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets Name of the document describing the algorithm's compute reference
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // A fixed file name, independent of the plugin properties.
                return "ADI_No_Reference_Link.txt";
            }
        }

        /// <summary>
        /// Gets the type of processing that the algorithm performs
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // The block is always reported as Block processing.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets Algorithm name that will be displayed in the user interface.
        /// </summary>
        public override string Name
        {
            get
            {
                // A fixed display string that does not change with the buffer type or RepCount.
                return "SHARC XI: Gain & Slew with Variables (Looup & Seperate Buffers)";
            }
        }

        /// <summary>
        /// Gets the algorithm version number according to Semantic Version 2.0.0 (see semver.org).
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// A method to get Circular Buffer status
        /// </summary>
        /// <returns>the selected data buffer type</returns>
        private string GetDataBufferType()
        {
            // The property name is matched ignoring case, and Single throws if the "Circular
            // Buffer" property is missing or duplicated. The value is converted to text, and every
            // caller lowercases it before comparing with "circular", so "Circular" or "CIRCULAR"
            // also select circular mode.
            return Convert.ToString(this.PluginProperties.Single(t => t.Name.Equals("Circular Buffer", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A method to generate variable code for SHARC algorithm with serial delay only
        /// </summary>
        /// <param name="is46x">a flag indicate whether the code fragment is for SHARC 46x</param>
        /// <param name="suffix">variable name suffix</param>
        /// <returns>return the code fragment</returns>
        private string GetCode_ADAU145x_SerialDelayOnly(bool is46x, string suffix)
        {
            // The fragment is built line by line. AppendLine adds the environment newline after
            // each entry, and the text is returned only at the end.
            StringBuilder sb = new StringBuilder();
            // Numbers the GsOw labels in t_cop2 lines. It advances by one per Control target pin
            // when RepCount is below 3, and by two per pin in the other branch.
            int memCount = 0;

            // RepCount of 1 or 2 takes this branch; 3 or more takes the else branch. The same
            // threshold decides between SizeCirc32Mem and SizeSIMDCirc32Mem.
            if (this.RepCount < 3)
            {
                // target declaration
                for (int i = 0; i < this._pinDefinitions.Count; i++)
                {
                    // Only pins that are both targets and Audio get this block. A design with two
                    // such pins gets the whole block twice, and pins that are not targets are
                    // skipped entirely.
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Audio)
                    {
                        sb.AppendLine("." + this.Uid + "target: " + this._pinDefinitions[i].Name + ", .nomacro;");
                        sb.AppendLine("fract " + "gsowVP" + "'s.real ,gsowVP" + "'s.cur;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'s.new;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'c[2];");
                        // SlewStep minus one is written as text after "2+5 *" and is not evaluated
                        // here. SlewStep 4 writes "2+5 *3".
                        sb.AppendLine("INT32 " + "gsowVP" + "'m= 2+5 *" + (this.SlewStep - 1).ToString(CultureInfo.CurrentCulture) + ";");
                        sb.AppendLine("FRACT " + "gsowVP" + "'a_old_new;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'a_old;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'a_new;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'ma;");
                        sb.AppendLine("fract " + "gsowVP" + "'rxb1r;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'bb_loc= 0;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'bb_addr;");
                        sb.AppendLine("fract " + "gsowVP" + "'slew_count;");
                        sb.AppendLine("fract " + "gsowVP" + "'slew_count_c;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'init[8]= 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0;");
                        sb.AppendLine("fract " + "gsowVP" + "'state[10]= 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0;");
                        sb.AppendLine("int " + "gsowVP" + "'len;");
                        sb.AppendLine("fract " + "gsowVP" + "'ptr;");
                        sb.AppendLine("fract " + "gsowVP" + "'ptrr;");
                        sb.AppendLine("BEGIN_t1_objdef .LookAheadBuf" + ", fract,  1, " + "_LookAheadBufTarg" + ";");
                        // The suffix is inserted as given: "loopback" for ISharcXIAlgorithm.Code
                        // and empty for ISharc46xAlgorithm.Code.
                        sb.AppendLine("int " + "gsowVP" + "'bit_flag= " + suffix + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_new, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_cur, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_real, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_c, fract,  2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old_new, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_new, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_ma, fract, 1, " + "_CurrentGain" + ";");
                        // The table name is "GS_table_" followed directly by the suffix, for
                        // example "GS_table_loopback".
                        sb.AppendLine("INT32 " + "gsowVP" + "_tbl= GS_table_" + suffix + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_rxb1r, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bb_loc, int, 1, " + "_CurrentGain" + ";");
                    }

                    // A Control target pin always gets a target line, but gets a t_cop2 line only
                    // when RepCount is above 1.
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                    {
                        sb.AppendLine("." + this.Uid + "target: " + this._pinDefinitions[i].Name + ", .nomacro;");
                        if (this.RepCount > 1)
                        {
                            // The post-increment means the first Control target pin writes GsOw0,
                            // the second GsOw1, and so on.
                            sb.AppendLine("." + "t_cop2: " + "GsOw" + (memCount++).ToString(CultureInfo.CurrentCulture) + ";"); ////Copy to every element in Buffer
                        }
                    }
                }

                // This second pass starts only after the first loop has finished for every pin.
                // All target declarations therefore come before any of these object definitions,
                // and reordering the loops would change the emitted text order.
                for (int i = 0; i < this._pinDefinitions.Count; i++)
                {
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Audio)
                    {
                        if (this.RepCount > 1)
                        {
                            // The name embeds RepCount and the buffer reference is prefixed with
                            // Uid. RepCount 2 writes "gsowVP_ptr2" and "<Uid>_LookAheadBuf".
                            sb.AppendLine("BEGIN_t2_objdef " + "gsowVP_ptr" + this.RepCount.ToString(CultureInfo.CurrentCulture) + ", fract, 1, " + this.Uid + "_LookAheadBuf" + ";"); ////Copy to every element in Buffer
                            sb.AppendLine("BEGIN_t2_objdef " + "gsowVP" + "_ptrr, " + "fract,  1, " + "_LookAheadBuf" + ";"); ////Read last element in Buffer
                        }

                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_new, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_cur, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_real, fract, 1,  " + "_CurrentGain" + ";");
                        // The size expression "5* slew_step + 2" is emitted as literal text; only
                        // SizeParamMem computes its numeric value.
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_m, int, 5* slew_step + 2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_c, fract,  2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old_new, fract, 1, " + "_CurrentGain" + ";");
                        // With the empty suffix used by ISharc46xAlgorithm.Code, this line ends
                        // with "1, ;".
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bit_flag, int, 1, " + suffix + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_new, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_ma, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_rxb1r, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bb_loc, int, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef  " + "gsowVP" + "_bb_addr, int, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_slew_count, fract, 1, " + "_Count" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_slew_count_c, fract, 1, " + "_Count" + ";");
                        // The integer 7 is concatenated as "7", giving a size of 7 in the emitted
                        // text.
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_init, int, " + 7 + ",  " + "_CurrentGain" + ";");
                        sb.AppendLine(this.Uid + "PBufA" + ";");
                        if (this.RepCount > 1)
                        {
                            // The negated RepCount is formatted with the invariant culture, so the
                            // minus sign is always "-". RepCount 2 writes "-2, " followed by the
                            // suffix.
                            sb.AppendLine("int " + "gsowVP" + "'init[2]= " + (-this.RepCount).ToString(CultureInfo.InvariantCulture) + ", " + suffix + ";");
                        }

                        sb.AppendLine(".BACKBUF_COUNT_STATBLOCK " + "GsOw0" + "," + "GsOw1" + ";");
                        // Five times SlewStep is written here, unlike the SlewStep-1 form above:
                        // SlewStep 4 writes "20, loopback" for ISharcXIAlgorithm.Code.
                        sb.AppendLine("int " + "gsowVP" + "'init[3]= " + (5 * this.SlewStep).ToString(CultureInfo.CurrentCulture) + ", " + suffix + ";");
                    }
                }
            }
            else
            {
                // target declaration
                for (int i = 0; i < this._pinDefinitions.Count; i++)
                {
                    // This branch runs for RepCount 3 or more. Each Audio target pin again gets
                    // its full declaration block, but with initial values written as the symbolic
                    // names that follow.
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Audio)
                    {
                        sb.AppendLine("." + this.Uid + "target: " + this._pinDefinitions[i].Name + ", .nomacro;");
                        sb.AppendLine("fract " + "gsowVP" + "'s.real ,gsowVP" + "'s.cur;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'s.new;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'c[2];");
                        sb.AppendLine("INT32 " + "gsowVP" + "'m= 2+5 *" + (this.SlewStep - 1).ToString(CultureInfo.CurrentCulture) + ";");
                        sb.AppendLine("FRACT " + "gsowVP" + "'a_old_new;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'a_old;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'a_new;");
                        sb.AppendLine("FRACT " + "gsowVP" + "'ma;");
                        sb.AppendLine("fract " + "gsowVP" + "'rxb1r;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'bb_loc= 0;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'bb_addr;");
                        sb.AppendLine("fract " + "gsowVP" + "'slew_count;");
                        sb.AppendLine("fract " + "gsowVP" + "'slew_count_c;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'init[8]= 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0;");
                        sb.AppendLine("fract " + "gsowVP" + "'state[10]= 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0;");
                        sb.AppendLine("int " + "gsowVP" + "'len;");
                        sb.AppendLine("fract " + "gsowVP" + "'ptr;");
                        // The names two_plus_five_times_slew_step, ptrLookAheadBuf and
                        // one_minus_size_LookAheadBuf are emitted as literal text, with no value
                        // substituted here.
                        sb.AppendLine("INT32 " + "gsowVP" + "'m= two_plus_five_times_slew_step" + " circ;");
                        sb.AppendLine("INT32 " + "gsowVP" + "'bb_addr= ptrLookAheadBuf" + " - one_minus_size_LookAheadBuf" + ";");
                        sb.AppendLine("int " + "gsowVP" + "'bit_flag= " + suffix + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_new, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("fract " + "gsowVP" + "'slew_count= count_minus_one" + ";");
                        sb.AppendLine("fract " + "gsowVP" + "'slew_count_c= count_circ" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_m, int, 5* slew_step + 2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_c, fract,  2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef  " + "gsowVP" + "_bb_addr, int, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_slew_count, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_slew_count_c, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_ma, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("INT32 " + "gsowVP" + "_tbl= GS_table_" + suffix + ";");
                        // The count 10 matches the ten values in the init[10] line and the ten
                        // labels GsOw0 through GsOw9.
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_init, int, " + 10 + ",  " + "_CurrentGain" + ";");
                        // All ten labels are written on one line separated by spaces, unlike the
                        // comma-separated pair emitted later.
                        sb.AppendLine(".BACKBUF_COUNT_STATBLOCK " + "GsOw0 GsOw1 GsOw2 GsOw3 GsOw4 GsOw5 GsOw6 GsOw7 GsOw8 GsOw9" + ";");
                        // The ten initial values mix zeros with the same symbolic names used in
                        // the declarations above. The position of each name in this list is fixed
                        // by the string.
                        sb.AppendLine("int " + "gsowVP" + "'init[10]= 0x0, ptrLookAheadBuf, one_minus_size_LookAheadBuf, 0x0, two_plus_five_times_slew_step, 0x0, count_minus_one, 0x0, count_circ, 0x0;");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bit_flag, int, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_state, fract, 10, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_tbl, int, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine(".BACKBUF_COUNT_STATBLOCK " + "GsOw0" + "," + "GsOw1" + ";");
                        sb.AppendLine("int " + "gsowVP" + "'init[3]= " + (5 * this.SlewStep).ToString(CultureInfo.CurrentCulture) + ", " + suffix + ";");
                    }

                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                    {
                        sb.AppendLine("." + this.Uid + "target: " + this._pinDefinitions[i].Name + ", .nomacro;");
                        if (this.RepCount > 1)
                        {
                            // memCount is used before it is incremented, so successive Control
                            // target pins write GsOw0, GsOw2, GsOw4.
                            sb.AppendLine("." + "t_cop2: " + "GsOw" + memCount.ToString(CultureInfo.CurrentCulture) + ";"); ////Copy to every element in Buffer
                            memCount += 2;
                        }
                    }
                }

                // As in the other branch, the second pass emits object definitions only after
                // every pin's target lines are written.
                for (int i = 0; i < this._pinDefinitions.Count; i++)
                {
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Audio)
                    {
                        if (this.RepCount > 1)
                        {
                            // This pair is emitted only when RepCount is above 1, which always
                            // holds in this branch because RepCount is at least 3 here.
                            sb.AppendLine("BEGIN_t2_objdef " + "gsowVP_ptr" + this.RepCount.ToString(CultureInfo.CurrentCulture) + ", fract, 1, " + this.Uid + "_LookAheadBuf" + ";"); ////Copy to every element in Buffer
                            sb.AppendLine("BEGIN_t2_objdef " + "gsowVP" + "_ptrr, " + "fract,  1, " + "_LookAheadBuf" + ";"); ////Read last element in Buffer
                        }

                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_new, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_cur, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_real, fract, 1,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_m, int, 5* slew_step + 2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_c, fract,  2,  " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old_new, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_new, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine(this.Uid + "_CurrentGain" + ";");
                        sb.AppendLine(".BACKBUF_COUNT_STATBLOCK " + "GsOw0" + "," + "GsOw1" + ";");
                        // The value is doubled and negated with the invariant culture, so RepCount
                        // 3 writes "-6".
                        sb.AppendLine("int " + "gsowVP" + "'init[2]= " + (-this.RepCount * 2).ToString(CultureInfo.InvariantCulture) + ", " + suffix + ";");
                        // This line is emitted unconditionally, and its name embeds RepCount:
                        // RepCount 4 writes "gsowVP_ptr4" referencing "<Uid>_Count".
                        sb.AppendLine("BEGIN_t2_objdef " + "gsowVP_ptr" + this.RepCount.ToString(CultureInfo.CurrentCulture) + ", fract, 1, " + this.Uid + "_Count" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_ma, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_rxb1r, fract, 1, " + "_CurrentGain" + ";");
                        sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bb_loc, int, 1, " + "_CurrentGain" + ";");
                        // The line holds only Uid followed by "_LookAheadBufTarg".
                        sb.AppendLine(this.Uid + "_LookAheadBufTarg" + ";");
                        sb.AppendLine("int " + "gsowVP" + "'init[2]= " + (-this.RepCount * 2).ToString(CultureInfo.InvariantCulture) + ", " + suffix + ";");
                    }
                }
            }

            // If no pin is a target of Audio or Control type, the returned text is empty.
            return sb.ToString();
        }

        /// <summary>
        /// A method to generate the variable code fragment for SHARC algorithm that uses circular buffer
        /// </summary>
        /// <param name="is46x">a flag indicate whether the code fragment is for SHARC 46x</param>
        /// <param name="suffix">variable name suffix</param>
        /// <returns>return the code fragment</returns>
        private string GetCode_ADAU145x_SeperateCircularBuffers(bool is46x, string suffix)
        {
            // Used for circular mode at every RepCount. It follows the same two-pass structure as
            // the RepCount < 3 branch of GetCode_ADAU145x_SerialDelayOnly, with a few extra lines
            // per Audio target pin.
            StringBuilder sb = new StringBuilder();
            // Counts up by one for each Control target pin when RepCount is above 1, numbering the
            // t_cop2 labels.
            int memCount = 0;

            // target declaration
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                // Each Audio target pin gets one declaration block. The first loop handles every
                // pin before the object definitions in the second loop are written.
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Audio)
                {
                    sb.AppendLine("." + this.Uid + "target: " + this._pinDefinitions[i].Name + ", .nomacro;");
                    sb.AppendLine("fract " + "gsowVP" + "'s.real ,gsowVP" + "'s.cur;");
                    sb.AppendLine("FRACT " + "gsowVP" + "'s.new;");
                    sb.AppendLine("FRACT " + "gsowVP" + "'c[2];");
                    // SlewStep minus one is written after "2+5 *" as text; SlewStep 3 writes "2+5
                    // *2".
                    sb.AppendLine("INT32 " + "gsowVP" + "'m= 2+5 *" + (this.SlewStep - 1).ToString(CultureInfo.CurrentCulture) + ";");
                    sb.AppendLine("FRACT " + "gsowVP" + "'a_old_new;");
                    sb.AppendLine("FRACT " + "gsowVP" + "'a_old;");
                    sb.AppendLine("FRACT " + "gsowVP" + "'a_new;");
                    sb.AppendLine("FRACT " + "gsowVP" + "'ma;");
                    sb.AppendLine("fract " + "gsowVP" + "'rxb1r;");
                    sb.AppendLine("INT32 " + "gsowVP" + "'bb_loc= 0;");
                    sb.AppendLine("INT32 " + "gsowVP" + "'bb_addr;");
                    sb.AppendLine("fract " + "gsowVP" + "'slew_count;");
                    sb.AppendLine("fract " + "gsowVP" + "'slew_count_c;");
                    sb.AppendLine("INT32 " + "gsowVP" + "'init[8]= 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0;");
                    sb.AppendLine("fract " + "gsowVP" + "'state[10]= 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0;");
                    sb.AppendLine("int " + "gsowVP" + "'len;");
                    sb.AppendLine("fract " + "gsowVP" + "'ptr;");
                    sb.AppendLine("fract " + "gsowVP" + "'ptrr;");
                    sb.AppendLine("BEGIN_t1_objdef .LookAheadBuf" + ", fract,  1, " + "_LookAheadBufTarg" + ";");
                    // The suffix is placed after "= " unchanged, so the empty suffix passed by
                    // ISharc46xAlgorithm.Code leaves nothing after the equals sign.
                    sb.AppendLine("int " + "gsowVP" + "'bit_flag= " + suffix + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_new, fract, 1,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_cur, fract, 1,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_real, fract, 1,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_c, fract,  2,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old_new, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_new, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_ma, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("INT32 " + "gsowVP" + "_tbl= GS_table_" + suffix + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_rxb1r, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bb_loc, int, 1, " + "_CurrentGain" + ";");
                    // This label line is added at the end of every Audio target block in circular
                    // mode, and its label is always GsOw0.
                    sb.AppendLine("." + "t: " + "GsOw0" + ";");
                }

                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                {
                    // Control target pins always get the target line, even when RepCount is 1.
                    sb.AppendLine("." + this.Uid + "target: " + this._pinDefinitions[i].Name + ", .nomacro;");
                    if (this.RepCount > 1)
                    {
                        // The first Control target pin gets GsOw0 and the next gets GsOw1, because
                        // memCount is read before it is incremented.
                        sb.AppendLine("." + "t_cop2: " + "GsOw" + (memCount++).ToString(CultureInfo.CurrentCulture) + ";"); ////Copy to every element in Buffer
                    }
                }
            }

            // This second pass over the same pins writes the object definitions after all target
            // declarations.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Audio)
                {
                    if (this.RepCount > 1)
                    {
                        // With RepCount 3 this writes "gsowVP_ptr3" referencing
                        // "<Uid>_LookAheadBuf". The line is skipped when RepCount is 1.
                        sb.AppendLine("BEGIN_t2_objdef " + "gsowVP_ptr" + this.RepCount.ToString(CultureInfo.CurrentCulture) + ", fract, 1, " + this.Uid + "_LookAheadBuf" + ";"); ////Copy to every element in Buffer
                        sb.AppendLine("BEGIN_t2_objdef " + "gsowVP" + "_ptrr, " + "fract,  1, " + "_LookAheadBuf" + ";"); ////Read last element in Buffer
                    }

                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_new, fract, 1,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_cur, fract, 1,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_s_real, fract, 1,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_m, int, 5* slew_step + 2,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_c, fract,  2,  " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old_new, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bit_flag, int, 1, " + suffix + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_old, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_a_new, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_ma, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_rxb1r, fract, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_bb_loc, int, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef  " + "gsowVP" + "_bb_addr, int, 1, " + "_CurrentGain" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_slew_count, fract, 1, " + "_Count" + ";");
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_slew_count_c, fract, 1, " + "_CurrentGain" + ";");
                    // The size 7 is appended as the text "7".
                    sb.AppendLine("BEGIN_objdef " + "gsowVP" + "_init, int, " + 7 + ",  " + "_CurrentGain" + ";");
                    sb.AppendLine(this.Uid + "PBufA" + ";");
                    if (this.RepCount > 1)
                    {
                        // RepCount 2 writes "-2, " and then the suffix. The invariant culture
                        // keeps the minus sign as "-".
                        sb.AppendLine("int " + "gsowVP" + "'init[2]= " + (-this.RepCount).ToString(CultureInfo.InvariantCulture) + ", " + suffix + ";");
                    }

                    // The LookAheadBuf object definition from the first pass is written again
                    // here, immediately before the BACKBUF line.
                    sb.AppendLine("BEGIN_t1_objdef .LookAheadBuf" + ", fract,  1, " + "_LookAheadBufTarg" + ";");
                    sb.AppendLine(".BACKBUF_COUNT_STATBLOCK " + "GsOw0" + "," + "GsOw1" + ";");
                    // Five times SlewStep is written as text: SlewStep 2 writes "10, " followed by
                    // the suffix.
                    sb.AppendLine("int " + "gsowVP" + "'init[3]= " + (5 * this.SlewStep).ToString(CultureInfo.CurrentCulture) + ", " + suffix + ";");
                }
            }

            // The returned fragment is empty when no pin is a target of Audio or Control type.
            return sb.ToString();
        }
    }
}
