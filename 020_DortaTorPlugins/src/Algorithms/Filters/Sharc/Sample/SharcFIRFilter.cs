using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using System.Globalization;
using System.Windows;
using Microsoft.Win32;
using Newtonsoft.Json;
using static DortaTor.Plugins.Algorithms.Filters.Sharc.Sample.SharcFIRFilterText;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    /// <summary>
    /// FIR Filtering Algorithm
    /// Mission Critical Sample code - SHARC+ XI
    /// </summary>
    public sealed class SharcFIRFilter : FIRFilterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        Collection<string> _precisionSupported;
        int _internalReps;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcFIRFilter"/> class.
        /// </summary>
        public SharcFIRFilter() : base()
        {
            _precisionSupported = new Collection<string>() { "32", "48" };
            _internalReps = 1;

            // Both properties are display-only. Repetition Count offers only the value 1 through
            // GenerateUIntCollection(1, 1), so users cannot pick another count.
            PluginPropertyChangedEventArgs prop = new PluginPropertyChangedEventArgs();
            prop.NewProperties.Add(new PluginProperty() { Name = "Repetition Count", Value = _internalReps, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = "Specifies the number of sequential executions that will be performed by the plugin when it is executed.", ItemSource = GenerateUIntCollection(1, 1) });
            // The initial precision is the first supported type. The listed choices come from
            // _precisionSupported, which holds "32" and "48".
            prop.NewProperties.Add(new PluginProperty() { Name = "Precision", Value = PrecisionTypesSupported.ElementAt(0), PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific, ItemSource = _precisionSupported.ToList<object>(), Description = "Specifies the precision type for the internal buffer." });
            
            // Configure receives the new properties, so the property lookups in this class rely on
            // it having run.
            Configure(this, prop);
        }

        /// <summary>
        /// Gets the size of parameter memory needed in bytes.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // Parameter memory equals the tap count, one unit per coefficient. For example, 9
                // taps request 9.
                int length = NumberOfTaps();
                return length;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit circular memory needed in bytes.
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                // Only one of the two circular pools receives the tap count, selected by whether
                // the precision equals _bits32. The other pool gets 0.
                string precision = GetPrecision();
                if (precision.ToLower(CultureInfo.CurrentCulture) == _bits32)
                {
                    return 0;
                }
                return NumberOfTaps();
            }
        }

        /// <summary>
        /// Gets the size of 48-bit circular memory needed in bytes.
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                string precision = GetPrecision();
                if (precision.ToLower(CultureInfo.CurrentCulture) == _bits32)
                {
                    return NumberOfTaps();
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-Bit SIMD circular memory needed in bytes.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 48-bit per channel State memory needed in bytes.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of scratch memory needed in bytes.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the Scratch pre memory needed in bytes.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of Scratch PM memory needed in bytes
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit per channel State memory needed in bytes in B memory. An
        /// algorithm can request a minimum size of State memory which will later be
        /// allocated by the control application.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit per channel State memory needed in bytes in B memory. An
        /// algorithm can request a minimum size of State memory which will later be
        /// allocated by the control application.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of table memory needed
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit per channel State memory needed in bytes.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get the code assigned to the IO pins ready for in-lining.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The precision is read each time code is requested, so a later change to the
                // property changes which generator is used.
                string precision = GetPrecision();
                if (precision.ToLower(CultureInfo.CurrentCulture) == _bits32)
                {
                    return GenerateCode32(false, string.Empty);
                }
                return GenerateCodeNot32(false, string.Empty);
            }
        }

        /// <summary>
        /// Gets the C Source of the module. May be string.Empty.
        /// </summary>
        /// <remarks>Only for source based algorithms.</remarks>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the source type of the plugin.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Properties needed for source file
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the SHARC code.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                string precision = GetPrecision();
                if (precision.ToLower(CultureInfo.CurrentCulture) == _bits32)
                {
                    return GenerateCode32(true, string.Empty);
                }
                return GenerateCodeNot32(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets a value indicating the plugin processing type supported (sample or frame based).
        /// </summary>
        /// <value>The type of the processing.</value>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the plugin name.
        /// </summary>
        /// <value>The plugin name.</value>
        public override string Name
        {
            get
            {
                return Resources.SharcXIFIRFiltering;
            }
        }

        /// <summary>
        /// Gets the plugin version number.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Get number of taps from plugin properties
        /// </summary>
        /// <returns>number of taps</returns>
        private int NumberOfTaps()
        {
            // Single throws if there is no property named "Number of Taps", or more than one,
            // compared case-insensitively. Convert.ToInt32 throws if the value is not numeric.
            // Each call scans the property list again.
            return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("Number of Taps", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Get precision from plugin properties
        /// </summary>
        /// <returns>precision type</returns>
        private string GetPrecision()
        {
            // Single throws unless exactly one property is named "Precision". The value is
            // converted to text, so the comparisons with _bits32 work on its string form.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("Precision", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>Generates the code</summary> 
        /// <param name="is46x">set to true if generating code for 46x</param>
        /// <param name="s">The s.</param>
        /// <returns>The string of assembly code</returns>
        private string GenerateCode32(bool is46x, string s)
        {
            StringBuilder code = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    code.AppendLine(@"NEW_ALIAS = r" + Uid + @"." + _pinDefinitions[i].Name + @", m8;");
                    code.AppendLine(@".PREVIOUS;");
                    code.AppendLine(@"modify( i13,m13 );");
                    // A single tap skips the multiply-accumulate and copies the circular value
                    // straight to f12.
                    if (NumberOfTaps() > 1)
                    {
                        code.AppendLine(@"RCWRITE = C;");
                        if (NumberOfTaps() > 2)
                        {
                            if (NumberOfTaps() > 3)
                            {
                                // The hardware loop is emitted only above 5 taps. Its count is
                                // (taps - 2) / 2 with integer division. For example, 9 taps give 3
                                // iterations and 6 taps give 2. With 4 or 5 taps the two lines
                                // below run once, without a loop.
                                if (NumberOfTaps() > 5)
                                {
                                    code.AppendLine(@"LCNTR = " + ((NumberOfTaps() - 2) / 2).ToString(CultureInfo.CurrentCulture) + @", DO " + Uid + @"_mpy UNTIL LCE;");
                                }
                                code.AppendLine(@"f0 = dm(m7,i7), f2 = pm(m15,i15);");
                                // The label made from the Uid marks the end of the loop body named
                                // in the LCNTR line above. Both must use the same Uid text.
                                code.AppendLine(@Uid + @"_mpy: f12 = f12 + f2 * f0, f1 = dm(m7,i7), f2 = pm(m15,i15);");
                            }
                            // An odd tap count needs one more load, because the loop body consumes
                            // the taps in pairs.
                            if (NumberOfTaps() % 2 != 0)
                            {
                                code.AppendLine(@"f0 = dm(m7,i7), f2 = pm(m15,i15);");
                            }
                        }
                        code.AppendLine(@"f12 = f12 + f2 * f1;");
                        code.AppendLine(@"f12 = FLOAT f12 by r9 (SSI);");
                    }
                    else
                    {
                        code.AppendLine(@"f12 = DM(circ0);");
                    }
                    // These two lines end the sequence in both branches, after the filter result
                    // is in f12.
                    code.AppendLine(@"NOP;");
                    code.AppendLine(@"DM(i7,m7) = DM(circ0);");
                }
            }
            return code.ToString();
        }

        /// <summary>Generates the code</summary> 
        /// <param name="is46x">set to true if generating code for 46x</param>
        /// <param name="s">The s.</param>
        /// <returns>The string of assembly code</returns>
        private string GenerateCodeNot32(bool is46x, string s)
        {
            StringBuilder code = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    code.AppendLine(@"NEW_ALIAS = r" + Uid + @"." + _pinDefinitions[i].Name + @", m8;");
                    // The input sample is written into circular memory first, before the
                    // accumulation below reads from it.
                    code.AppendLine(@"DM(circ0) = DM(i7,m7);");
                    if (NumberOfTaps() > 1)
                    {
                        code.AppendLine(@"r15 = PASS r15;");
                        if (NumberOfTaps() > 2)
                        {
                            if (NumberOfTaps() > 3)
                            {
                                if (NumberOfTaps() > 5)
                                {
                                    // The loop count uses the same formula as the 32-bit
                                    // generator: (taps - 2) / 2, giving 3 iterations for 9 taps.
                                    code.AppendLine(@"LCNTR = " + ((NumberOfTaps() - 2) / 2).ToString(CultureInfo.CurrentCulture) + @", DO " + Uid + @"_mpy UNTIL LCE;");
                                }
                                code.AppendLine(@"f8 = dm(m6,i6), f4 = pm(m14,i14);");
                                code.AppendLine(Uid + @"_mpy: r10 = r10 + r8 * r4 (SSFR), f8 = dm(m6,i6), f4 = pm(m14,i14);");
                            }
                            // An odd tap count adds one more load, as in the 32-bit path.
                            if (NumberOfTaps() % 2 != 0)
                            {
                                code.AppendLine(@"f8 = dm(m6,i6), f4 = pm(m14,i14);");
                            }
                        }
                        code.AppendLine(@"f12 = f12 + f2 * f1;");
                        code.AppendLine(@"f12 = FLOAT f12 by r9 (SSI);");
                    }
                    else
                    {
                        code.AppendLine(@"f12 = DM(circ0);");
                    }
                    code.AppendLine(@"DM(i7,m7) = DM(circ0);");
                }
            }
            return code.ToString();
        }
    }
}
