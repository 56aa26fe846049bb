/*
 * Reports the memory needs and emits target code for a block-processing text input equalizer
 * plugin with a selectable precision setting. Every memory getter and the code generator first
 * read the current precision through GetAlgmPrecisionType into the shared _precisionType field.
 * They then branch on whether it equals "32-bit", and on IOCount (RepCount2) being exactly 1,
 * even, or odd above one. Both explicit Code properties route into internalToTargetCode with
 * different flag and string arguments, and that method picks one of six StringBuilder generators.
 * RepCount, BlockSize and Uid are inherited members read at the moment a getter runs, so every
 * result reflects their values at that time rather than at construction.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// this algorithm inits the text input nodule(s)
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.TextInEqAlgorithm" />
    public sealed class SharcXITextInEq : TextInEqAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Data

        /// <summary>
        /// precision type
        /// </summary>
        private string _precisionType;
        #endregion

        /// <summary>
        /// Every sizing getter and internalToTargetCode branches on this value: exactly 1, even
        /// (including 0), or odd above one. It is read from RepCount2 on each access, so a change
        /// to RepCount2 shows up in the next size query or code emission without any refresh step.
        /// </summary>
        public int IOCount { get { return RepCount2; } }  // number of inut/output controls

        /// <summary>Name of the precision property: the one GetAlgmPrecisionType reads back.</summary>
        private static readonly string PrecisionType = PluginDefaults.AlgorithmPrecisionType;

        /// <summary>
        /// Assigned to the Description of the precision property built in the constructor. It is
        /// text only; the precision branches compare the property's value, never this description.
        /// </summary>
        private const string PrecisionTypeDescription = "Precision of the filter computation.";

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXITextInEq"/> class.
        /// </summary>
        public SharcXITextInEq()
        {
            // Starts empty rather than null. Every member that tests precision overwrites this
            // field from GetAlgmPrecisionType before comparing, so the initial value is never what
            // a branch actually tests.
            _precisionType = string.Empty;
            // The precision property is wrapped in a PluginPropertyChangedEventArgs so that it can
            // be handed to Configure as an entry in the NewProperties list.
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
            // The default Value is the first entry of PrecisionTypesSupported, and ItemSource
            // carries every entry as object, so the default and the choice list come from one
            // sequence. If that sequence were empty, ElementAt(0) would throw
            // ArgumentOutOfRangeException before Configure is reached.
            eventArgs.NewProperties.Add(new PluginProperty
            {
                Name = PrecisionType,
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = PrecisionTypeDescription,
                ItemSource = PrecisionTypesSupported.ToList<object>()
            });
            // Called only after the property object is fully populated, because the event args are
            // handed over in this single call. This instance is passed as the first argument.
            Configure(this, eventArgs);
        }

        /// <summary>
        /// Gets the size of the state memory usage in bytes for 32 bit precision.
        /// </summary>
        /// <value>The size of the state memory.</value>
        public long SizeState32Mem
        {
            // Non-zero only at "32-bit" precision. A single IO control needs RepCount*4, each pair
            // of controls needs 4 + RepCount*4, and an odd count above one adds a single
            // RepCount*4 for the leftover control. With RepCount 3: IOCount 1 gives 12, IOCount 4
            // gives (4+12)*2 = 32, and IOCount 5 gives (4+12)*2 + 12 = 44.
            get
            {
                // Refreshes the shared _precisionType field, so after any size or code query the
                // field holds the precision string that query used. The InvariantCultureIgnoreCase
                // comparison also matches "32-BIT"; any other text takes the non-32 path.
                _precisionType = GetAlgmPrecisionType();
                if (_precisionType.Equals("32-bit", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (IOCount == 1)
                    {
                        return RepCount * 4;
                    }
                    else if(IOCount != 1 && IOCount % 2 != 0)
                    {
                        // (IOCount-1)/2 is the number of full pairs. Integer division drops the
                        // odd control, which is then sized alone exactly like the IOCount 1 case.
                        return (4 + RepCount * 4) *((IOCount-1)/2) + RepCount * 4;
                    }
                    // Reached for every even IOCount. IOCount 0 yields 0 here because there are no
                    // pairs to count.
                    return (4 + RepCount * 4) * (IOCount / 2);
                }
                // Any precision other than "32-bit" reports no 32-bit state, and SizeState48Mem
                // gives the size for those settings instead. At most one of the two getters is
                // non-zero for any given setting.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the state memory usage in bytes for 48 bit precision.
        /// </summary>
        /// <value>The size of the state memory.</value>
        public long SizeState48Mem
        {
            // Counterpart of SizeState32Mem for every precision other than "32-bit". The pair term
            // 4 + RepCount*4 is the same, but a lone control costs RepCount*5 instead of
            // RepCount*4, and both multi-control cases add one. With RepCount 3: IOCount 1 gives
            // 15, IOCount 4 gives 16*2 + 1 = 33, and IOCount 5 gives 16*2 + 15 + 1 = 48.
            get
            {

                _precisionType = GetAlgmPrecisionType();
                // The precision test runs in the opposite direction from SizeState32Mem: "32-bit"
                // returns 0 first, and every other value falls through to the formulas below.
                if (_precisionType.Equals("32-bit", StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }
                if (IOCount == 1)
                {
                    return RepCount * 5;
                }
                else if (IOCount != 1 && IOCount % 2 != 0)
                {
                    // With RepCount 1 the pair term 4 + RepCount*4 is 8 and RepCount*5 is 5, so
                    // this branch returns the same number as the general formula below it. For
                    // IOCount 5, both give 2*8 + 5 + 1 = 22.
                    if(RepCount == 1)
                    {
                        return ((IOCount - 1) / 2) * 8 + 5 + 1;
                    }
                    return (4 + RepCount * 4) * ((IOCount - 1) / 2) + RepCount * 5 + 1;
                }
                // Covers every even IOCount. With RepCount 1 this again equals the general
                // formula, so IOCount 4 gives 2*8 + 1 = 17 either way. IOCount 0 gives 1 here,
                // whereas SizeState32Mem gives 0 for the same count.
                if (RepCount == 1)
                {
                    return (IOCount / 2) * 8 + 1;
                }
                return (4 + RepCount * 4) * (IOCount / 2) + 1;
            }
        }

        /// <summary>
        /// Gets the size of the parameter memory usage in bytes
        /// </summary>
        /// <value>The size of the parameter memory.</value>
        public long SizeParamMem
        {
            get
            {
                // Independent of precision and IOCount: five per RepCount, so RepCount 3 gives 15.
                // The same RepCount*5 figure sizes coef_mult_data in internalToSharcNot32Case3 and
                // sets the I6 and M1 offsets in internalToSharc32Case2.
                return RepCount * 5;
            }
        }

        /// <summary>
        /// Gets the size of the circular memory usage in bytes for 32 bit precision.
        /// </summary>
        /// <value>The size of the circular memory.</value>
        public long SizeCirc32Mem
        {
            get
            {
                // Fixed at zero for every precision, IOCount and RepCount.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the circular memory usage in bytes for 48 bit precision.
        /// </summary>
        /// <value>The size of the circular memory.</value>
        public long SizeCirc48Mem
        {
            get
            {
                // Also zero for every input; no generator in this class declares a separate 48-bit
                // circular buffer.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the scratch memory usage in words.
        /// </summary>
        /// <value>The size of the scratch memory.</value>
        public long SizeScratchMem
        {
            // Only a non-32 precision with more than one IO control needs scratch, and then a
            // fixed 2 regardless of RepCount or BlockSize. IOCount 0 also lands in the else branch
            // and reports 2.
            get
            {
                _precisionType = GetAlgmPrecisionType();
                if (_precisionType.Equals("32-bit", StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }
                if (IOCount == 1)
                {
                    return 0;
                }
                else {
                    return 2;
                }
            }
        }

        /// <summary>
        /// Gets the size of the extra PM scrath memory usage in words.
        /// </summary>
        /// <value>The size of the ext pm scratch memory.</value>
        public long SizeScratchExtPreMem
        {
            // Non-zero only for a non-32 precision with an odd IOCount, and then equal to
            // BlockSize. IOCount 1 counts as odd, so a single control reports BlockSize here while
            // SizeScratchMem reports 0 for it. With BlockSize 64, IOCount 4 reports 0 and IOCount
            // 5 reports 64.
            get
            {
                _precisionType = GetAlgmPrecisionType();
                if (_precisionType.Equals("32-bit", StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }
                if (IOCount % 2 == 0)
                {
                    return 0;
                }
                return BlockSize;
            }
        }

        /// <summary>
        /// Gets the size of the SIMD circular memory usage in bytes for 32 bit precision.
        /// </summary>
        /// <value>The size of the SIMD circular memory.</value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // Always zero for every input.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the scratch memory usage in words for programs stored in PM.
        /// </summary>
        /// <value>The size of the scratch memory PM.</value>
        public long SizeScratchMemPM
        {
            get
            {
                // Always zero for every input.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the block frame table in bytes.
        /// </summary>
        /// <value>The size of the table.</value>
        public long SizeTableMem
        {
            get
            {
                // Always zero; the generated code declares no frame table.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the state memory usage in bytes for 32 bit single precision floating point.
        /// </summary>
        /// <value>The size of the state memory.</value>
        public long SizeState32BMem
        {
            get
            {
                // Always zero, whatever precision is selected.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the state memory usage in bytes for 32 bit double precision floating point.
        /// </summary>
        /// <value>The size of the state memory.</value>
        public long SizeState32CMem
        {
            get
            {
                // Always zero, whatever precision is selected.
                return 0;
            }
        }

        /// <summary>
        /// Gets the SHARCXI code.
        /// </summary>
        /// <value>The code.</value>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // As an explicit interface member, this is reachable only through an
                // ISharcXIAlgorithm reference. It passes false, which leaves out the extra zero
                // row the 32-bit pair and mixed generators add for true. It also passes "ureg",
                // which every generator appends to its register lines, so BlockSize 64 produces
                // "I0 = -64 + ureg;".
                return internalToTargetCode(false,"ureg");
            }
        }

        /// <summary>
        /// Gets the C source.
        /// </summary>
        /// <value>The C source.</value>
        public string CSource
        {
            get
            {
                // Fixed header text that depends on no precision, IOCount, RepCount or BlockSize
                // value. The ArrayList is rebuilt on every read and handed to the inherited
                // ArrayListToString to form the returned string.
                ArrayList lines = new ArrayList {
                    "/*******************************************************************************",
                    " * Copyright(c) 2013-2019 DortaTor, Inc.All Rights Reserved.",
                    " * This software is proprietary to DortaTor, Inc. and its licensors.",
                    " * ",
                    " * ",
                    " * By using this software you agree to the terms of the associated",
                    " * DortaTor Software License Agreement.",
                    " *******************************************************************************/",
                    " ",
                    " #include <sys/platform.h>",
                    " #include <cdef21489.h>",
                    " ",
                    " #if defined (ADI_SSL_CDEF_FILE_PRESENT)",
                    "        #include <services/services.h>",
                    "        #include <drivers/adau/adi_adau.h>   ",
                    " #endif ",
                    " ",
                    " #include <common.h>",
                    " #include <audio_framework.h>",
                    " #include <audio_mem.h>  ",
                    " #include <sae_error.h>",
                    " #include \"SigmaStudioFW.h\"",
                    " #include \"adau_interface.h\"  // check this once generating code from SIgmaStudio build",
                    " #include \"sharc_raw2_confg.h\"  // check this once generating code from SIgmaStudio build",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " ",
                    " "};
                return ArrayListToString(lines);
            }
        }

        /// <summary>
        /// Gets the type
        /// </summary>
        /// <value>The s source type.</value>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Reported as internal C. The two Code properties still return the assembler text
                // built by the generators below, and CSource returns only the header text.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the set of properties the algorithm supports.
        /// </summary>
        /// <value>The properties.</value>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty Collection is created on every read, so anything a caller adds is
                // lost on the next read. No properties are advertised through this member; the
                // precision setting is registered through Configure in the constructor.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the SHARC 46x code.
        /// </summary>
        /// <value>The code.</value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Passes true, so internalToSharc32Case2 and internalToSharc32Case3 add a second
                // row of four zeros to my_delay_data. It passes string.Empty as the text the
                // generators append to their register lines.
                return internalToTargetCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets whether the filter is in place or not in place, or a mix
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Block processing: the generated loops are counted in terms of BlockSize, such as
            // BlockSize - 1 or BlockSize / 2 - 1 iterations.
            get { return EProcessingType.Block; }
        }
        /// <summary>
        /// Gets the maximum number of channels in the audio stream.
        /// </summary>
        /// <value>The maxChannels.</value>
        public override int MaxChannels
        {
            get
            {
                // Fixed limit of 20. Nothing in this class checks RepCount or IOCount against it.
                return 20;
            }
        }

        /// <summary>
        /// Gets the maximum number of stages.
        /// </summary>
        /// <value>The maximum stages.</value>
        public override int MaxStages
        {
            get
            {
                // Also 20, independent of MaxChannels and of the precision setting.
                return 20;
            }
        }

        /// <summary>
        /// Gets the friendly name of the algorithm
        /// </summary>
        /// <value>The algorithm name.</value>
        public override string Name
        {
            get
            {
                // Fixed display name. It is not used in the generated code, whose labels are built
                // from Uid instead.
                return "Text Input Eq";
            }
        }

        /// <summary>
        /// Gets the version number of the algorithm
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get
            {
                // A new Version object is created on each read. Version compares by value, so
                // repeated reads are equal even though they are distinct objects.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Internals to target code.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToTargetCode(bool e, string s)
        {
            // Selects one of six generators: first "32-bit" against any other precision, then
            // IOCount 1, even, or odd above one. IOCount 1 goes to Case1, IOCount 4 to Case2 and
            // IOCount 5 to Case3, while IOCount 0 counts as even and goes to Case2. The flag e is
            // read only by internalToSharc32Case2 and internalToSharc32Case3; s is used by all
            // six.
            _precisionType = GetAlgmPrecisionType();
            // Precision is read again here rather than reusing whatever an earlier getter left in
            // _precisionType, so the emitted code matches the setting at the moment Code is read.
            if (_precisionType.Equals("32-bit", StringComparison.InvariantCultureIgnoreCase))
            {
                if (IOCount == 1)
                {
                    return internalToSharc32Case1(e, s);
                }
                else if (IOCount % 2 == 0)
                {
                    return internalToSharc32Case2(e, s);
                }
                return internalToSharc32Case3(e, s);
            }
            else
            {
                if (IOCount == 1)
                {
                    return internalToSharcNot32Case1(e, s);
                }
                else if (IOCount % 2 == 0)
                {
                    return internalToSharcNot32Case2(e, s);
                }
                return internalToSharcNot32Case3(e, s);
            }
        }

        /// <summary>
        /// Internals to the sharc32 code generation case1
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToSharc32Case1(bool e, string s)
        {
            // Emits text for a single IO control at 32-bit precision, appending lines in a fixed
            // order. Declarations and the L4/L5 lines come first, then the optional coefficient
            // loop header, the code section and banner, and finally the filter loop. RepCount 1
            // drops both the coefficient loop and the I0 reload with its CALL near the end, so
            // that output contains no call at all.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" .var txt_eq_3band_state;");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" .var my_coef_data;");
            builder.AppendLine("L5 = " + s + ";");
            if (RepCount != 1)
            {
                // Loop names embed Uid, so a Uid of 7 gives _txt_7_coef_loop. Two instances
                // emitted into one program get different labels as long as their Uid values
                // differ.
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_coef_loop UNTIL LCE;");
            }
            builder.AppendLine(" .SECTION/PM seg_pmco; ");
            builder.AppendLine(" .EXTERN _txt_eq_3band_mono; ");
            builder.AppendLine(" .SECTION/PM seg_pmcode; ");
            builder.AppendLine(" /***********************************************************************");
            builder.AppendLine(" *  PLUGIN :TextInEQ                                                       ");
            builder.AppendLine(" ************************************************************************/ ");
            builder.AppendLine("ax0 = dm(i4,m6);");
            builder.AppendLine("af = pass ax0;");
            builder.AppendLine("     ar = pass af;");
            builder.AppendLine("ax0 = 1048576;");
            builder.AppendLine("dm(i0,m7) = ax0;");
            builder.AppendLine("dm(i2,m7) = 0;");
            // The iteration count is BlockSize / 2 - 1 using integer division, so BlockSize 64
            // gives 31 and BlockSize 65 also gives 31.
            builder.AppendLine(" LCNTR = " + (BlockSize / 2 - 1) + ", DO _txt_" + Uid + "_filt_loop UNTIL LCE;");
            builder.AppendLine("ax1 = dm(i4,m6);             // Check if data has changed");
            builder.AppendLine("ay1 = 1;");
            builder.AppendLine("Af = PASS AY1;");
            builder.AppendLine("Af = PASS AX1;");
            builder.AppendLine("ax0 = pass M0;");
            builder.AppendLine("I6 = ax0;");
            builder.AppendLine("ax0 = 1;");
            builder.AppendLine("pm(I6,M14) = ax0;");
            builder.AppendLine("dm(i2,m7) = 0;");
            builder.AppendLine(Uid + "_FilterStart:  ");
            builder.AppendLine("m4 = 2;");
            builder.AppendLine("m6 = 5;");
            builder.AppendLine("     MODIFY(I6, M6);");
            builder.AppendLine("     MODIFY(I4, M4);");
            if (RepCount != 1)
            {
                // -1L forces the product into long before formatting, and InvariantCulture keeps
                // the minus sign a plain hyphen whatever the current culture. BlockSize 64 with s
                // "ureg" yields "I0 = -64 + ureg;".
                builder.AppendLine("I0 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
                builder.AppendLine("     CALL _txt_eq_3band_mono;");
            }
            builder.AppendLine(" SSTOP");
            builder.AppendLine(" 0b0;");
            builder.AppendLine(" nop;");
            // Closing label of the block. This generator emits no rts, unlike every non-32
            // generator.
            builder.AppendLine(Uid + "_Done:");
            return builder.ToString();
        }

        /// <summary>
        /// Internals the sharc32 case2.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToSharc32Case2(bool e, string s)
        {
            // Emits text for an even number of IO controls at 32-bit precision. x is the number of
            // control pairs and becomes the state loop count, so IOCount 4 emits LCNTR = 2. The
            // body holds an init routine ending in rts (db), a filter routine that calls
            // _txt_eq_3band_mono, and closing M1 and M6 lines derived from RepCount and IOCount.
            StringBuilder builder = new StringBuilder();
            int x = IOCount / 2;
            builder.AppendLine(" LCNTR = " + x + ", DO _txt_" + Uid + "_state_loop UNTIL LCE;");
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" ");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .VAR/CIRC my_delay_data;");
            builder.AppendLine(" .VAR/CIRC my_coef_data2;");
            builder.AppendLine(" .VAR my_coef_data3;");
            builder.AppendLine("L0 = " + s + ";");
            builder.AppendLine(" .VAR/CIRC my_delay_data2;");
            builder.AppendLine(" ");
            builder.AppendLine("L1 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" ");
            builder.AppendLine("L5 = " + s + ";");
            builder.AppendLine(" .VAR/CIRC my_delay_data =");
            builder.AppendLine(" 0, 0, 0, 0,");
            // This and the matching test in internalToSharc32Case3 are the only places e is read.
            // When true, a second row of four zeros is added to the my_delay_data initializer, so
            // the ISharc46xAlgorithm output has eight zeros and the ISharcXIAlgorithm output has
            // four.
            if (e)
            {
                builder.AppendLine(" 0, 0, 0, 0,");
            }
            if (RepCount != 1)
            {
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_coef_loop UNTIL LCE;");
            }
            builder.AppendLine(" .SECTION/PM seg_pmcode; ");
            builder.AppendLine(" /***********************************************************************");
            builder.AppendLine(" *  PLUGIN :TextInEQ                                                       ");
            builder.AppendLine(" ************************************************************************/ ");
            builder.AppendLine("                               NOP;");
            builder.AppendLine("                               ax1 = dm(i4,m6);             // Check if data has changed");
            builder.AppendLine("                               ay1 = 0;");
            builder.AppendLine("                               Af = PASS AY1;");
            builder.AppendLine("                               Af = PASS AX1;");
            builder.AppendLine("                               m4 = 1;");
            builder.AppendLine("                               m0 = -1;");
            // Same BlockSize / 2 - 1 count as the single-control 32-bit generator: 31 for
            // BlockSize 64.
            builder.AppendLine(" LCNTR = " + (BlockSize / 2 - 1) + ", DO _txt_" + Uid + "_filt_loop UNTIL LCE;");
            builder.AppendLine("                               ax0 = 95959;");
            builder.AppendLine("                               I6 = ax0;");
            builder.AppendLine("                               ax0 = 1;");
            builder.AppendLine("                               ax0 = 0;");
            builder.AppendLine("                               NOP;");
            builder.AppendLine("                               by [I6,8] = ax0;");
            builder.AppendLine(" ");
            builder.AppendLine("                               by [I6,7] = ax0;");
            builder.AppendLine(" ");
            builder.AppendLine("                               by [I6,1] = ax0;");
            builder.AppendLine("                               Af = PASS AX1;");
            builder.AppendLine("                               m4 = 1;");
            // The init routine points B0/L0 at my_delay_data2 and B4/L4 at my_coef_data3, with
            // lengths offset by M7, and rewinds I6 and I0 by one BlockSize before returning.
            builder.AppendLine(Uid + "_Init_eq:     NOP;  ");
            builder.AppendLine("        NOP;");
            builder.AppendLine("        L0 = ^my_delay_data2 + M7;");
            builder.AppendLine("        B0 = ^my_delay_data2;");
            builder.AppendLine(" ");
            builder.AppendLine("        L4 = ^my_coef_data3 + M7;");
            builder.AppendLine("I6 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("I0 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("B4 = ^my_coef_data3;");
            builder.AppendLine("rts (db);");
            builder.AppendLine("nop;");
            builder.AppendLine(Uid + "_Filter:      NOP;");
            builder.AppendLine(" ");
            builder.AppendLine("I4 = ^my_coef_data;");
            builder.AppendLine("ax0 = dm(i4,m6); ");
            // Offsets scale with RepCount, so RepCount 3 emits "I6 = -15 + " followed by s. Two
            // lines later it emits "M1 = 15 + " followed by s, the same five-per-RepCount figure
            // that SizeParamMem reports.
            builder.AppendLine(Uid + "_calc_eq: I6 = " + (RepCount * -5).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("call       _txt_eq_3band_mono;");
            builder.AppendLine("M1 = " + (RepCount * 5) + " + " + s + ";");
            // Twice IOCount, negated: IOCount 4 gives "M6 = -8 + " followed by s. The product is
            // an int, and InvariantCulture again keeps the sign a plain hyphen.
            builder.AppendLine("M6 = " + (-1 * (IOCount * 2)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            return builder.ToString();
        }

        /// <summary>
        /// Internals the sharc32 case3.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToSharc32Case3(bool e, string s)
        {
            // Emits text for an odd IOCount above one at 32-bit precision. It first writes the
            // pair section for x = (IOCount - 1) / 2 pairs, so IOCount 5 gives 2. It then writes a
            // single-control section repeating the body of internalToSharc32Case1 for the leftover
            // control, and finally the M6 offset line. This follows the same pairs-plus-one layout
            // that SizeState32Mem sizes for odd counts.
            StringBuilder builder = new StringBuilder();
            int x = (IOCount - 1) / 2;
            builder.AppendLine(" LCNTR = " + x + ", DO _txt_" + Uid + "_state_loop UNTIL LCE;");
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" ");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .VAR/CIRC my_delay_data;");
            builder.AppendLine(" .VAR/CIRC my_coef_data2;");
            builder.AppendLine(" .VAR my_coef_data3;");
            builder.AppendLine("L0 = " + s + ";");
            builder.AppendLine(" .VAR/CIRC my_delay_data2;");
            builder.AppendLine(" ");
            builder.AppendLine("L1 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" ");
            builder.AppendLine("L5 = " + s + ";");
            builder.AppendLine(" .VAR/CIRC my_delay_data =");
            builder.AppendLine(" 0, 0, 0, 0,");
            if (e)
            {
                builder.AppendLine(" 0, 0, 0, 0,");
            }
            if (RepCount != 1)
            {
                // Labels in the pair section (_mono_loop, _mult_loop, _Init, _calc_mult, _calc_eq)
                // differ from those in the single-control section below (_coef_loop, _filt_loop,
                // _FilterStart, _Done). Both sections can therefore share one Uid in one output
                // without duplicate labels.
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_mono_loop UNTIL LCE;");
            }
            builder.AppendLine(" .SECTION/PM seg_pmcode; ");
            builder.AppendLine(" /***********************************************************************");
            builder.AppendLine(" *  PLUGIN :TextInEQ                                                       ");
            builder.AppendLine(" ************************************************************************/ ");
            builder.AppendLine("                               NOP;");
            builder.AppendLine("                               ax1 = dm(i4,m6);             // Check if data has changed");
            builder.AppendLine("                               ay1 = 0;");
            builder.AppendLine("                               Af = PASS AY1;");
            builder.AppendLine("                               Af = PASS AX1;");
            builder.AppendLine("                               m4 = 1;");
            builder.AppendLine("                               m0 = -1;");
            builder.AppendLine(" LCNTR = " + (BlockSize / 2 - 1) + ", DO _txt_" + Uid + "_mult_loop UNTIL LCE;");
            builder.AppendLine("                               ax0 = 95959;");
            builder.AppendLine("                               I6 = ax0;");
            builder.AppendLine("                               ax0 = 1;");
            builder.AppendLine("                               ax0 = 0;");
            builder.AppendLine("                               NOP;");
            builder.AppendLine("                               by [I6,8] = ax0;");
            builder.AppendLine(" ");
            builder.AppendLine("                               by [I6,7] = ax0;");
            builder.AppendLine(" ");
            builder.AppendLine("                               by [I6,1] = ax0;");
            builder.AppendLine("                               Af = PASS AX1;");
            builder.AppendLine("                               m4 = 1;");
            builder.AppendLine(Uid + "_Init:  ");
            builder.AppendLine("        NOP;");
            builder.AppendLine("        L0 = ^my_delay_data2 + M7;");
            builder.AppendLine("        B0 = ^my_delay_data2;");
            builder.AppendLine(" ");
            builder.AppendLine("        L4 = ^my_coef_data3 + M7;");
            builder.AppendLine("I6 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("I0 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("B4 = ^my_coef_data3;");
            builder.AppendLine("rts (db);");
            builder.AppendLine("nop;");
            builder.AppendLine(Uid + "_calc_mult:  ");
            builder.AppendLine(" ");
            builder.AppendLine("I4 = ^my_coef_data;");
            builder.AppendLine("ax0 = dm(i4,m6); ");
            builder.AppendLine(Uid + "_calc_eq: I6 = " + (RepCount * -5).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("call       _txt_eq_3band_mono;");
            // From here the text matches internalToSharc32Case1 line for line, including its
            // RepCount 1 omissions of the coefficient loop and the trailing CALL.
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" ");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" ");
            builder.AppendLine("L5 = " + s + ";");
            if (RepCount != 1)
            {
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_coef_loop UNTIL LCE;");
            }
            builder.AppendLine(" .SECTION/PM seg_pmco; ");
            builder.AppendLine(" .EXTERN _txt_eq_3band_mono; ");
            builder.AppendLine(" .SECTION/PM seg_pmcode; ");
            builder.AppendLine(" /***********************************************************************");
            builder.AppendLine(" *  PLUGIN :TextInEQ                                                       ");
            builder.AppendLine(" ************************************************************************/ ");
            builder.AppendLine("ax0 = dm(i4,m6);");
            builder.AppendLine("af = pass ax0;");
            builder.AppendLine("     ar = pass af;");
            builder.AppendLine("ax0 = 1048576;");
            builder.AppendLine("dm(i0,m7) = ax0;");
            builder.AppendLine("dm(i2,m7) = 0;");
            builder.AppendLine(" LCNTR = " + (BlockSize / 2 - 1) + ", DO _txt_" + Uid + "_filt_loop UNTIL LCE;");
            builder.AppendLine("ax1 = dm(i4,m6);             // Check if data has changed");
            builder.AppendLine("ay1 = 1;");
            builder.AppendLine("Af = PASS AY1;");
            builder.AppendLine("Af = PASS AX1;");
            builder.AppendLine("ax0 = pass M0;");
            builder.AppendLine("I6 = ax0;");
            builder.AppendLine("ax0 = 1;");
            builder.AppendLine("pm(I6,M14) = ax0;");
            builder.AppendLine("dm(i2,m7) = 0;");
            builder.AppendLine(Uid + "_FilterStart:  ");
            builder.AppendLine("m4 = 2;");
            builder.AppendLine("m6 = 5;");
            builder.AppendLine("     MODIFY(I6, M6);");
            builder.AppendLine("     MODIFY(I4, M4);");
            if (RepCount != 1)
            {
                builder.AppendLine("I0 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
                builder.AppendLine("     CALL _txt_eq_3band_mono;");
            }
            builder.AppendLine(" SSTOP");
            builder.AppendLine(" 0b0;");
            builder.AppendLine(" nop;");
            builder.AppendLine(Uid + "_Done:");
            // Appended after the single-control section but computed from the full IOCount, so
            // IOCount 5 gives "M6 = -10 + " followed by s.
            builder.AppendLine("M6 = " + (-1 * (IOCount * 2)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            return builder.ToString();
        }

        /// <summary>
        /// Internals the sharc other code generation case1.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToSharcNot32Case1(bool e, string s)
        {
            // Emits text for a single IO control at any precision other than "32-bit". Unlike the
            // 32-bit version, the filter loop runs BlockSize - 1 times (63 for BlockSize 64), the
            // routine always calls _txt_eq_3band_mono, and it ends with rts. RepCount 1 separately
            // controls several lines: the init extern, CNTR, the coefficient loop, the m4/m6
            // setup, whether AX1 goes to Af or ar, and which index register is stepped.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" .var txt_eq_3band_state;");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" .var my_coef_data;");
            builder.AppendLine("L5 = " + s + ";");
            // Each RepCount test is separate, but all use the same condition, so the extern, the
            // CNTR line and the coefficient loop header appear together or not at all, in this
            // order.
            if (RepCount != 1)
            {
                builder.AppendLine(" .EXTERN _txt_Ym_eq_3band_mono_init; ");
            }
            if (RepCount != 1)
            {
                builder.AppendLine("CNTR = " + RepCount + ";");
            }
            builder.AppendLine(" .SECTION/PM seg_pmco; ");
            builder.AppendLine(" ");
            if (RepCount != 1)
            {
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_coef_loop UNTIL LCE;");
            }
            builder.AppendLine(" .SECTION/PM seg_pmcode; ");
            builder.AppendLine(" /***********************************************************************");
            builder.AppendLine(" *  PLUGIN :TextInEQ                                                    */ ");
            if (RepCount != 1)
            {
                builder.AppendLine("m4 = 2;");
            }
            if (RepCount != 1)
            {
                builder.AppendLine("m6 = 5;");
            }
            builder.AppendLine(" .EXTERN _txt_eq_3band_mono; ");
            builder.AppendLine("   ax0 = dm(i4,m6);");
            builder.AppendLine("   af = pass ax0;");
            builder.AppendLine("     ar = pass af;");
            builder.AppendLine("     af = pass ax0;");
            builder.AppendLine("     ax0 = pass M5;");
            builder.AppendLine("l3 = " + s + ";");
            builder.AppendLine(" LCNTR = " + (BlockSize - 1) + ", DO _txt_" + Uid + "_filt_loop UNTIL LCE;");
            builder.AppendLine("ax1 = dm(i4,m6);             // Check if data has changed");
            builder.AppendLine("ay1 = 1;");
            builder.AppendLine("Af = PASS AY1;");
            // With RepCount 1 the loaded value goes to ar instead of Af. The same RepCount test a
            // few lines below also switches the MODIFY from I6/M6 to I4/M4.
            if (RepCount != 1)
            {
                builder.AppendLine("Af = PASS AX1;");
            }
            else
            {
                builder.AppendLine("ar = PASS AX1;");
            }
            builder.AppendLine(Uid + "_calc_eq:");
            builder.AppendLine("modify(i2, m6);");
            builder.AppendLine("l6 = " + s + ";");
            builder.AppendLine("ax1 = dm(i4,m6);");
            if (RepCount != 1)
            {
                builder.AppendLine("     MODIFY(I6, M6);");
            }
            else
            {
                builder.AppendLine("     MODIFY(I4, M4);");
            }
            // Five values are copied through ax1 into the I6 buffer before the CALL. Reads from I4
            // alternate dm, pm, pm, dm, pm, and the first four writes step by m5 while the last
            // steps by m6.
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = pm(i4,m6);");
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = pm(i4,m6);");
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = dm(i4,m6);");
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = pm(i4,m6);");
            builder.AppendLine("dm(i6, m6)= ax1;");
            builder.AppendLine("     CALL _txt_eq_3band_mono;");
            if (RepCount != 1)
            {
                // Only when RepCount is not 1: rewinds I6 by one block, emitting "I6 = -64 + "
                // followed by s for BlockSize 64, and points B4 at my_coef_data3.
                builder.AppendLine("I6 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
                builder.AppendLine("B4 = ^my_coef_data3;");
            }
            builder.AppendLine(" NOP;");
            builder.AppendLine(Uid + "_FilterEnd: L4 = " + s + ";");
            builder.AppendLine("rts;");
            return builder.ToString();
        }

        /// <summary>
        /// Internals the sharc other code generation case2.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToSharcNot32Case2(bool e, string s)
        {
            // Emits text for an even IOCount at non-32 precision. Ex_prog is declared with (4 +
            // RepCount*4) * (IOCount/2) entries, the even-count formula of SizeState32Mem and one
            // less than SizeState48Mem reports; RepCount 2 and IOCount 4 give Ex_prog[24].
            // RepCount 1 takes a shorter per-sample path calling _txt_eq_3band_mono_new_start.
            // Other RepCount values emit nested repeat loops and the MSME/IDMA sequence, and both
            // paths end in a shared tail.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(" .var  Ex_prog[" + ((4 + RepCount * 4) * (IOCount / 2)) + "]; ");
            int x = IOCount / 2;
            builder.AppendLine(" ");
            builder.AppendLine(" LCNTR = " + x + ", DO _txt_" + Uid + "_state_loop UNTIL LCE;");
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" .VAR/CIRC my_coef_data2;");
            builder.AppendLine(" .VAR/CIRC  My_iir_state;");
            builder.AppendLine(" .VAR       My_delay_data;");
            builder.AppendLine(" .VAR       My_coef_data;");
            builder.AppendLine(" .PM_ACCESS(Ex_prog); ");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" .EXTERN _txt_eq_3band_mono_new_start ;   ");
            builder.AppendLine(" .VAR/CIRC  My_iir_if_state;");
            builder.AppendLine(" .VAR       My_delay_data;");
            builder.AppendLine(" .VAR       My_coef_data;");
            builder.AppendLine(" .SECTION/PM seg_pmco; ");
            builder.AppendLine("L5 = " + s + ";");
            if (RepCount == 1)
            {
                builder.AppendLine(" .SECTION/PM seg_pmcode; ");
                builder.AppendLine(" ax1 = dm(i4,m6);");
                builder.AppendLine(" ax0 = 0;");
                builder.AppendLine(" af = PASS ax0;");
                builder.AppendLine(" ar = PASS ax1;");
                builder.AppendLine("I0 = My_delay_data;");
                builder.AppendLine("I4 = My_coef_data;");
                builder.AppendLine("m4 = m7;");
                // This filter loop runs the full BlockSize, not BlockSize - 1 as in the
                // single-control non-32 generator.
                builder.AppendLine(" LCNTR = " + BlockSize + ", DO _txt_" + Uid + "_filt_loop UNTIL LCE;");
                builder.AppendLine("   ax0 = dm(i4,m6);");
                builder.AppendLine("   af = pass ax0;");
                builder.AppendLine("    L8 = 25;");
                builder.AppendLine("    B8 = My_delay_data;");
                builder.AppendLine("    NOP;");
                builder.AppendLine("    MODIFY(I4, M6),ay1 = DM(I0, M7);");
                builder.AppendLine("    call       _txt_eq_3band_mono_new_start;");
                builder.AppendLine("    ax0 = dm(i2,m1);");
                builder.AppendLine("   af = pass ax0;");
                builder.AppendLine("    DM(i8,m7) = ax0;");
                builder.AppendLine("    I8 = My_delay_data + MODIFY(M13);");
                builder.AppendLine("    NOP;");
                builder.AppendLine("    ax0 = dm(I2, m3);");
                builder.AppendLine("    I7=ax0; ");
                builder.AppendLine("    dm(I7,1)=ax0;");
                builder.AppendLine(Uid + "_send_it:");
                // With RepCount 1 the constant is 4 + 4 = 8, so the line reads the Uid, then
                // "_Done: ax0 = 8 + ", then s.
                builder.AppendLine(Uid + "_Done: ax0 = " + (4 + RepCount * 4) + " + " + s + ";");
                builder.AppendLine(" NOP;");
                builder.AppendLine("L2 = " + s + ";");
            }
            else
            {
                builder.AppendLine(" .SECTION/PM seg_pmcode; ");
                builder.AppendLine(" ax1 = dm(i4,m6);");
                builder.AppendLine(" ax0 = 0;");
                builder.AppendLine(" af = PASS ax0;");
                // The circular length is the per-pair size, so RepCount 2 gives L8 = 12.
                builder.AppendLine("L8 = " + (4 + RepCount * 4) + ";");
                builder.AppendLine("I0 = My_delay_data;");
                // Five per repetition plus one, negated: RepCount 2 gives "M5 = -11;". Unlike most
                // offset lines, this one has no s appended.
                builder.AppendLine("M5 = " + (-(5 * RepCount + 1)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                builder.AppendLine("I2 = My_iir_state;");
                builder.AppendLine(" LCNTR = " + BlockSize + ", DO _txt_" + Uid + "_filt_loop UNTIL LCE;");
                builder.AppendLine("m4 = m7;");
                builder.AppendLine("I8 = My_delay_data;");
                // The inner loop repeats RepCount times inside the BlockSize loop. Its end label
                // _send_it is distinct from the _send_it2 and _loop_idma labels that follow.
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_send_it UNTIL LCE;");
                builder.AppendLine("    L0 = 1; ");
                builder.AppendLine("    L2 = 1;");
                builder.AppendLine("    I7 = dm(I7,1);");
                builder.AppendLine("    dm(I7,1)=ax0;");
                builder.AppendLine("    NOP;");
                builder.AppendLine(Uid + "_send_it2:");
                builder.AppendLine("ENA MSME;  ");
                builder.AppendLine(" .EXTERN _txt_eq_3band_mono; ");
                builder.AppendLine(" IDMA_MSTAT = 0X1C;  ");
                builder.AppendLine(" LCNTR = EX_PROG_MULT2_SIZEOF;");
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_loop_idma UNTIL LCE;");
                builder.AppendLine("    L0 = 1; ");
                builder.AppendLine("     ar = pass af;");
                builder.AppendLine("UREG_LDST_WAIT(MSEPR);  ");
                builder.AppendLine("    dm(I7,1)=ax0;");
                builder.AppendLine("    NOP;");
                builder.AppendLine(Uid + "_loop_idma: NOP;");
                builder.AppendLine("DIS MSME;  ");
                builder.AppendLine("SSTOP;  ");
                builder.AppendLine("RTS ;  ");
                builder.AppendLine(Uid + "_Setup:");
                // Both RepCount branches emit a _Done label, but only one branch runs per call, so
                // the label appears once in the output.
                builder.AppendLine(Uid + "_Done: ax0 = " + (4 + RepCount * 4) + " + " + s + ";");
                builder.AppendLine("M1 = " + (5 * RepCount) + " + " + s + ";");
                // (-1).ToString(InvariantCulture) always yields "-1", so the line reads "M3 = -1 +
                // " followed by s.
                builder.AppendLine("M3 = " + (-1).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
                builder.AppendLine(" NOP;");
            }
            // Shared tail for both RepCount paths: a return, then M2 set to the negative and then
            // the positive per-pair size (-12 and 12 for RepCount 2) around a BIT_REV
            // enable/disable pair. It ends with the CALL and the M6 step of -(IOCount*2), which is
            // -8 for IOCount 4.
            builder.AppendLine(" ");
            builder.AppendLine("nop;");
            builder.AppendLine("rts;");
            builder.AppendLine("M2 = " + (-(4 + RepCount * 4)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("ENA BIT_REV; ");
            builder.AppendLine("IDMA_MSTAT = 0X18;");
            builder.AppendLine("DIS BIT_REV; ");
            builder.AppendLine("M2 = " + (4 + RepCount * 4) + " + " + s + ";");
            builder.AppendLine("     CALL _txt_eq_3band_mono;");
            builder.AppendLine("M6 = " + (-1 * (IOCount * 2)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            return builder.ToString();
        }

        /// <summary>
        /// Internals the sharc other code generation case3.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [32 bit project].</param>
        /// <param name="s">The reg prefix.</param>
        /// <returns>System.String.</returns>
        private string internalToSharcNot32Case3(bool e, string s)
        {
            // Emits text for an odd IOCount above one at non-32 precision, as pairs plus one
            // leftover control. Ex_prog gets (4 + RepCount*4) * x + RepCount*5 entries for x =
            // (IOCount-1)/2 pairs, one less than SizeState48Mem's odd-count value; RepCount 2 and
            // IOCount 5 give 12*2 + 10 = 34. The pair section follows the two RepCount paths of
            // internalToSharcNot32Case2, then come coef_mult_data and a leftover section mirroring
            // internalToSharcNot32Case1.
            StringBuilder builder = new StringBuilder();
            int x = (IOCount - 1) / 2;
            builder.AppendLine(" .var  Ex_prog[" + ((4 + RepCount * 4) * x + RepCount * 5) + "]; ");
            builder.AppendLine(" ");
            // Pair-section labels (_iir_loop, _Continue, _L_1, _L_2, _Setup3, _Done) and
            // leftover-section labels (_mono_coef_loop, _mono_filt_loop, _calc_eq_mono,
            // _FilterEnd) share no names. Both sections can therefore sit in one output under one
            // Uid.
            builder.AppendLine(" LCNTR = " + x + ", DO _txt_" + Uid + "_iir_loop UNTIL LCE;");
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" .VAR/CIRC my_coef_data2;");
            builder.AppendLine(" .VAR/CIRC  My_iir_state;");
            builder.AppendLine(" .VAR       My_delay_data;");
            builder.AppendLine(" .VAR       My_coef_data;");
            builder.AppendLine(" .PM_ACCESS(Ex_prog); ");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" .EXTERN _txt_eq_3band_mono_new_start ;   ");
            builder.AppendLine(" .VAR/CIRC  My_iir_if_state;");
            builder.AppendLine(" .VAR       My_delay_data;");
            builder.AppendLine(" .VAR       My_coef_data;");
            builder.AppendLine(" .SECTION/PM seg_pmco; ");
            builder.AppendLine("L5 = " + s + ";");
            if (RepCount == 1)
            {
                builder.AppendLine(" .SECTION/PM seg_pmcode; ");
                builder.AppendLine(" ax1 = dm(i4,m6);");
                builder.AppendLine(" ax0 = 0;");
                builder.AppendLine(" af = PASS ax0;");
                builder.AppendLine(" ar = PASS ax1;");
                builder.AppendLine("I0 = My_delay_data;");
                builder.AppendLine("I4 = My_coef_data;");
                builder.AppendLine("m4 = m7;");
                // As in the even-count generator, the RepCount 1 path loops over the full
                // BlockSize with one _txt_eq_3band_mono_new_start call per pass.
                builder.AppendLine(" LCNTR = " + BlockSize + ", DO _txt_" + Uid + "_Continue UNTIL LCE;");
                builder.AppendLine("   ax0 = dm(i4,m6);");
                builder.AppendLine("   af = pass ax0;");
                builder.AppendLine("    L8 = 25;");
                builder.AppendLine("    B8 = My_delay_data;");
                builder.AppendLine("    NOP;");
                builder.AppendLine("    MODIFY(I4, M6),ay1 = DM(I0, M7);");
                builder.AppendLine("    call       _txt_eq_3band_mono_new_start;");
                builder.AppendLine("    ax0 = dm(i2,m1);");
                builder.AppendLine("   af = pass ax0;");
                builder.AppendLine("    DM(i8,m7) = ax0;");
                builder.AppendLine("    I8 = My_delay_data + MODIFY(M13);");
                builder.AppendLine("    NOP;");
                builder.AppendLine("    ax0 = dm(I2, m3);");
                builder.AppendLine("    I7=ax0; ");
                builder.AppendLine("    dm(I7,1)=ax0;");
                builder.AppendLine(Uid + "_Continue:");
                // Here the per-pair constant goes to ax1; with RepCount 1 its value is 4 + 4 = 8.
                builder.AppendLine(Uid + "_Done: ax1 = " + (4 + RepCount * 4) + " + " + s + ";");
                builder.AppendLine(" NOP;");
            }
            else
            {
                builder.AppendLine(" .SECTION/PM seg_pmcode; ");
                builder.AppendLine(" ax1 = dm(i4,m6);");
                builder.AppendLine(" ax0 = 0;");
                builder.AppendLine(" af = PASS ax0;");
                builder.AppendLine("L8 = " + (4 + RepCount * 4) + ";");
                builder.AppendLine("I0 = My_delay_data;");
                // Same offset as the even-count generator: RepCount 2 gives "M5 = -11;" with no s
                // appended.
                builder.AppendLine("M5 = " + (-(5 * RepCount + 1)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                builder.AppendLine("I2 = My_iir_state;");
                builder.AppendLine(" LCNTR = " + BlockSize + ", DO _txt_" + Uid + "_Continue UNTIL LCE;");
                builder.AppendLine("m4 = m7;");
                builder.AppendLine("I8 = My_delay_data;");
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_L_1 UNTIL LCE;");
                builder.AppendLine("    L0 = 1; ");
                builder.AppendLine("    L2 = 1;");
                builder.AppendLine("    I7 = dm(I7,1);");
                builder.AppendLine("    dm(I7,1)=ax0;");
                builder.AppendLine("    NOP;");
                builder.AppendLine(Uid + "_L_1:");
                builder.AppendLine("ENA MSME;  ");
                builder.AppendLine(" .EXTERN _txt_eq_3band_mono; ");
                builder.AppendLine(" IDMA_MSTAT = 0X1C;  ");
                builder.AppendLine(" LCNTR = EX_PROG_MULT2_SIZEOF;");
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_L_2 UNTIL LCE;");
                builder.AppendLine("    L0 = 1; ");
                builder.AppendLine("     ar = pass af;");
                builder.AppendLine("UREG_LDST_WAIT(MSEPR);  ");
                builder.AppendLine("    dm(I7,1)=ax0;");
                builder.AppendLine("    NOP;");
                builder.AppendLine(Uid + "_L_2:");
                builder.AppendLine("DIS MSME;  ");
                builder.AppendLine("SSTOP;  ");
                builder.AppendLine("RTS ;  ");
                builder.AppendLine(Uid + "_Setup3:");
                builder.AppendLine(Uid + "_Done: ax1 = " + (4 + RepCount * 4) + " + " + s + ";");
                builder.AppendLine("M3 = " + (-1).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
                builder.AppendLine(" NOP;");
            }
            builder.AppendLine(" ");
            builder.AppendLine("nop;");
            builder.AppendLine("rts;");
            // Same M2 pair as the even-count tail: -12 and then 12 for RepCount 2, around the
            // BIT_REV enable/disable lines.
            builder.AppendLine("M2 = " + (-(4 + RepCount * 4)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("ENA BIT_REV; ");
            builder.AppendLine("IDMA_MSTAT = 0X18;");
            builder.AppendLine("DIS BIT_REV; ");
            builder.AppendLine("M2 = " + (4 + RepCount * 4) + " + " + s + ";");
            // Sized at five per repetition, the same RepCount*5 that SizeParamMem reports, so
            // RepCount 2 declares coef_mult_data[10].
            builder.AppendLine(" .VAR  coef_mult_data[" + (RepCount * 5) + "]; ");
            builder.AppendLine(" .SECTION/DM seg_dmda;  ");
            builder.AppendLine(" .VAR/CIRC my_coef_data2;");
            builder.AppendLine(" .VAR       My_coef_data;");
            builder.AppendLine("L4 = " + s + ";");
            builder.AppendLine(" .ENDSEG; ");
            builder.AppendLine(" .VAR/CIRC my_coef_data2;");
            builder.AppendLine(" .VAR       My_coef_data;");
            builder.AppendLine("L5 = " + s + ";");
            // From here the leftover control is emitted with the sequence of
            // internalToSharcNot32Case1, including all its RepCount != 1 lines, under _mono_ label
            // names.
            if (RepCount != 1)
            {
                builder.AppendLine(" .EXTERN _txt_Ym_eq_3band_mono_init; ");
            }
            if (RepCount != 1)
            {
                builder.AppendLine("CNTR = " + RepCount + ";");
            }
            builder.AppendLine(" .SECTION/PM seg_pmco; ");
            builder.AppendLine(" ");
            if (RepCount != 1)
            {
                builder.AppendLine(" LCNTR = " + RepCount + ", DO _txt_" + Uid + "_mono_coef_loop UNTIL LCE;");
            }
            builder.AppendLine(" .SECTION/PM seg_pmcode; ");
            builder.AppendLine(" /***********************************************************************");
            builder.AppendLine(" *  PLUGIN :TextInEQ                                                    */ ");
            if (RepCount != 1)
            {
                builder.AppendLine("m4 = 2;");
            }
            if (RepCount != 1)
            {
                builder.AppendLine("m6 = 5;");
            }
            builder.AppendLine(" .EXTERN _txt_eq_3band_mono; ");
            builder.AppendLine("   ax0 = dm(i4,m6);");
            builder.AppendLine("   af = pass ax0;");
            builder.AppendLine("     ar = pass af;");
            builder.AppendLine("     af = pass ax0;");
            builder.AppendLine("     ax0 = pass M5;");
            builder.AppendLine("l3 = " + s + ";");
            // BlockSize - 1 iterations, as in the single-control non-32 generator, so 63 for
            // BlockSize 64.
            builder.AppendLine(" LCNTR = " + (BlockSize - 1) + ", DO _txt_" + Uid + "_mono_filt_loop UNTIL LCE;");
            builder.AppendLine("ax1 = dm(i4,m6);             // Check if data has changed");
            builder.AppendLine("ay1 = 1;");
            builder.AppendLine("Af = PASS AY1;");
            if (RepCount != 1)
            {
                builder.AppendLine("Af = PASS AX1;");
            }
            else
            {
                builder.AppendLine("ar = PASS AX1;");
            }
            builder.AppendLine(Uid + "_calc_eq_mono:");
            builder.AppendLine("modify(i2, m6);");
            builder.AppendLine("l6 = " + s + ";");
            builder.AppendLine("ax1 = dm(i4,m6);");
            if (RepCount != 1)
            {
                // Same RepCount switch as the single-control generator: I6/M6 is stepped when
                // RepCount is not 1, and I4/M4 otherwise.
                builder.AppendLine("     MODIFY(I6, M6);");
            }
            else
            {
                builder.AppendLine("     MODIFY(I4, M4);");
            }
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = pm(i4,m6);");
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = pm(i4,m6);");
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = dm(i4,m6);");
            builder.AppendLine("dm(i6, m5)= ax1;");
            builder.AppendLine("ax1 = pm(i4,m6);");
            builder.AppendLine("dm(i6, m6)= ax1;");
            builder.AppendLine("     CALL _txt_eq_3band_mono;");
            if (RepCount != 1)
            {
                builder.AppendLine("I6 = " + (-1L * BlockSize).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
                builder.AppendLine("B4 = ^my_coef_data3;");
            }
            builder.AppendLine(" NOP;");
            // The closing label line sets L5, where internalToSharcNot32Case1 sets L4. The M6 step
            // is computed from the full IOCount and emitted before rts, giving "M6 = -10 + "
            // followed by s for IOCount 5.
            builder.AppendLine(Uid + "_FilterEnd: L5 = " + s + ";");
            builder.AppendLine("M6 = " + (-1 * (IOCount * 2)).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + " + s + ";");
            builder.AppendLine("rts;");
            return builder.ToString();
        }
    }
}
