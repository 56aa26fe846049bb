/*
 * Describes a two-way crossover for the SHARC XI and SHARC 46x targets. It reports how much of
 * each memory region the block needs, and it emits the text listing that each target reads as its
 * code. The "Rep Pair" plugin property steers both parts. When its value reads as "true", circular
 * memory moves from the 32-bit region to the 48-bit region and the code comes from
 * GetCRepPairCoeffs; otherwise it comes from GetCCoeffs. Sizes and code are both derived from the
 * inherited filter state: section counts, parameter counts and bandCoeffList, which holds one
 * coefficient list per band.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    /// <summary>
    /// 2-way crossover for the SHARC XI and SHARC 46x targets.
    /// </summary>
    public sealed class SharcXICrossOver2Way : CrossOver2Way, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region SHARC XI based algorithm interfaces

        public long SizeState32Mem { get { return 0; } }

        public long SizeState48Mem { get { return 0; } }

        /// <summary>
        /// Size of the parameter memory
        /// </summary>
        public long SizeParamMem { get { return 1 + numHighParam + numLowParam; } }

        /// <summary>
        /// Size of the 32-bit circular memory
        /// </summary>
        public long SizeCirc32Mem
        {
            // Reads the "Rep Pair" property through Single, which throws if no property, or more
            // than one, matches that name ignoring case. The value is converted to text and
            // lowercased, so a boolean true (text "True") counts as set. In rep pair mode no
            // 32-bit circular memory is reserved.
            get
            {
                if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals("Rep Pair", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    return 0;
                }
                else
                {
                    // Six words plus two per filter section across both bands. For example, two
                    // low sections and three high sections give 6 + 2 * 5 = 16.
                    return 6 + (2 * (numLowFilterCount + numHighFilterCount));
                }
            }
        }

        /// <summary>
        /// Size of the 48-bit circular memory
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                // Mirrors SizeCirc32Mem: the same 6 + 2-per-section total lands here only in rep
                // pair mode, so at most one of the two circular regions is nonzero.
                if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals("Rep Pair", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    return 6 + (2 * (numLowFilterCount + numHighFilterCount));
                }
                else
                {
                    return 0;
                }
            }
        }

        public long SizeScratchMem { get { return 0; } }

        public long SizeScratchMemPM { get { return 0; } }

        public long SizeSIMDCirc32Mem { get { return 0; } }

        public long SizeScratchExtPreMem { get { return 0; } }

        public long SizeTableMem { get { return 0; } }

        public long SizeState32BMem { get { return 0; } }

        public long SizeState32CMem { get { return 0; } }

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target passes false for is46x; the 46x implementation below passes true
                // and is otherwise the same.
                if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals("Rep Pair", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    return GetCRepPairCoeffs(false, string.Empty);
                }
                else
                {
                    return GetCCoeffs(false, string.Empty);
                }
            }
        }

        /// <summary>
        /// No source text is supplied here. SourceType marks the algorithm as internal C, and
        /// Properties hands back a new empty collection on each read.
        /// </summary>
        public string CSource { get { return string.Empty; } }

        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        public ICollection<string> Properties { get { return new Collection<string>(); } }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals("Rep Pair", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    return GetCRepPairCoeffs(true, string.Empty);
                }
                else
                {
                    return GetCCoeffs(true, string.Empty);
                }
            }
        }

        #endregion SHARC XI based algorithm interfaces

        /// <summary>
        /// This property returns the processing type as EProcessingType.Filter.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "CrossOver2Way";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Builds the rep pair listing. It writes a two-line header, then one section for each
        /// entry of bandCoeffList. Each section has a band line naming the block by Uid and the
        /// first pin's name, the rep pair memory blocks, a group of lines per filter section, and
        /// closing parameter and post-gain lines. An empty bandCoeffList yields only the header.
        /// With no pin definitions, indexing _pinDefinitions[0] throws.
        /// </summary>
        private string GetCRepPairCoeffs(bool is46x, string CoeffPairSafeload)
        {
            bool first = true;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("//Crossover");
            stringBuilder.AppendLine("CROSSOVERBANDDESIGN");

            foreach (List<FilterCoefficients> bandCoeffSet in bandCoeffList)
            {
                stringBuilder.AppendLine("\r\nCROSSOVERBAND " + Uid + "_IN0_" + _pinDefinitions[0].Name + ";");
                stringBuilder.AppendLine("MEM_BLOCK_COEFF_REPPAIR");
                stringBuilder.AppendLine("MEM_BLOCK_REPPAIR");

                // Initial_Data_Cells goes out only with the first band; clearing first right away
                // keeps later bands from repeating it.
                if (first)
                {
                    stringBuilder.AppendLine("MEM_BLOCK_DATA Initial_Data_Cells");
                    first = false;
                }

                stringBuilder.AppendLine("MEM_BLOCK_DATA DATA_SECURITY_SAFELOAD");

                stringBuilder.AppendLine("MEM_BLOCK_DATA IIRSinglePrec");

                //cycle through all the filters in the filter coefficient list
                for (int i = 0; i < bandCoeffSet.Count; i++)
                {
                    // A section whose A2 and B2 are both exactly zero gets no NEXT_ lines; a
                    // nonzero value in either keeps them.
                    bool zeroCheck = bandCoeffSet[i].A2 == 0 && bandCoeffSet[i].B2 == 0;

                    stringBuilder.AppendLine("IIRSINGLEPREC");
                    stringBuilder.AppendLine("TST_FIR_FLAG_ALL_PARAM_BLK0 2");
                    stringBuilder.AppendLine(@"#include ""SigmaStudioFW.h""");
                    stringBuilder.AppendLine("IIRSINGLEPRECPAIR");

                    if (!zeroCheck)
                    {
                        stringBuilder.AppendLine("NEXT_IIR_SINGLE_PREC_FLAG_BIQUAD_NO_TMR");
                        stringBuilder.AppendLine("NEXT_IIR_SINGLE_PREC_PAIR");
                    }
                }
                // CoeffPairSafeload is joined directly in front of the semicolon, so whatever text
                // the caller passes becomes part of this line.
                stringBuilder.AppendLine("\r\nMEM_BLOCK_LAST_DATA" + CoeffPairSafeload + ";");
                stringBuilder.AppendLine("MEM_BLOCK_PARAM");
                stringBuilder.AppendLine("MEM_BLOCK_PARAM_REPPAIR");
                stringBuilder.AppendLine("MEM_BLOCK_POSTGAIN;");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the listing used when "Rep Pair" is not set. It has the same band-by-band shape
        /// as GetCRepPairCoeffs, but uses double-precision flag and state blocks per band and four
        /// lines per section, and it omits the rep pair memory and parameter lines.
        /// </summary>
        private string GetCCoeffs(bool is46x, string CoeffPairSafeload)
        {
            bool first = true;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("//Crossover");
            stringBuilder.AppendLine("CROSSOVERBANDDESIGN");

            foreach (List<FilterCoefficients> bandCoeffSet in bandCoeffList)
            {
                stringBuilder.AppendLine("\r\nCROSSOVERBAND " + Uid + "_IN0_" + _pinDefinitions[0].Name + ";");

                stringBuilder.AppendLine("MEM_BLOCK_COEFF");

                if (first)
                {
                    stringBuilder.AppendLine("MEM_BLOCK_DATA Initial_Data_Cells");
                    first = false;
                }

                stringBuilder.AppendLine("MEM_BLOCK_DATA IIRDoublePrecFLAG");
                stringBuilder.AppendLine("MEM_BLOCK_DATA IIRDoublePrecState");

                //cycle through all the filters in the filter coefficient list
                for (int i = 0; i < bandCoeffSet.Count; i++)
                {
                    // Same exact-zero test as the rep pair path: only sections with a nonzero A2
                    // or B2 get the two NEXT_ lines.
                    bool zeroCheck = bandCoeffSet[i].A2 == 0 && bandCoeffSet[i].B2 == 0;

                    stringBuilder.AppendLine("IIRDOUBLEPRECFLAG");
                    stringBuilder.AppendLine("TST_FIR_FLAG_ALL_PARAM_BLK0 2");
                    stringBuilder.AppendLine("IIRDOUBLEPRECSTATE");
                    stringBuilder.AppendLine("IIRDOUBLEPRECCOEFF");

                    if (!zeroCheck)
                    {
                        stringBuilder.AppendLine("NEXT_IIR_SINGLE_PREC_FLAG_BIQUAD_NO_TMR");
                        stringBuilder.AppendLine("NEXT_IIR_SINGLE_PREC_PAIR");
                    }
                }
                // Each band closes with its last-data, parameter and post-gain lines before the
                // next band line starts.
                stringBuilder.AppendLine("\r\nMEM_BLOCK_LAST_DATA" + CoeffPairSafeload + ";");
                stringBuilder.AppendLine("MEM_BLOCK_PARAM");
                stringBuilder.AppendLine("MEM_BLOCK_POSTGAIN;");
            }
            return stringBuilder.ToString();
        }
    }
}
