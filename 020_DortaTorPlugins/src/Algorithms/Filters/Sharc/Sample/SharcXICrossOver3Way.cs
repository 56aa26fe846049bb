/*
 * Describes a three-way crossover for the SHARC XI and SHARC 46x targets, reporting memory sizes
 * and emitting the text listing each target reads as its code. The "Rep Pair" plugin property
 * chooses both the circular memory region (48-bit when set, 32-bit otherwise) and the generator,
 * GetCRepPairCoeffs or GetCCoeffs. Neither generator emits one band per list entry. The entry at
 * index 1 is written together with the entry at index 2 under a single band line, so four
 * coefficient sets produce three band sections. A counter of emitted bands, not the list index,
 * decides where the extra low and high data blocks go.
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
    /// 3-way crossover for the SHARC XI and SHARC 46x targets.
    /// </summary>
    public sealed class SharcXICrossOver3Way : CrossOver3Way, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region SHARC XI based algorithm interfaces
        public long SizeState32Mem { get { return 0; } }

        public long SizeState48Mem { get { return 0; } }

        /// <summary>
        /// Size of the parameter memory
        /// </summary>
        public long SizeParamMem { get { return 1 + numHighParam + numMidHighParam + numMidLowParam + numLowParam; } }

        /// <summary>
        /// Size of the 32-bit circular memory
        /// </summary>
        public long SizeCirc32Mem
        {
            // Single throws unless exactly one property is named "Rep Pair" ignoring case. The
            // value's text is lowercased before the comparison, so a boolean true counts as set
            // and leaves no 32-bit circular memory.
            get
            {
                if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals("Rep Pair", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    return 0;
                }
                else
                {
                    // Nine words plus two per section over all four section groups. For example, 2
                    // low, 1 mid-low, 1 mid-high and 2 high sections give 9 + 2 * 6 = 21.
                    return 9 + (2 * (numLowFilterCount + numMidLowFilterCount + numMidHighFilterCount + numHighFilterCount));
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
                // Same total as SizeCirc32Mem, placed here only in rep pair mode, so the two
                // circular sizes never both hold it.
                if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals("Rep Pair", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    return 9 + (2 * (numLowFilterCount + numMidLowFilterCount + numMidHighFilterCount + numHighFilterCount));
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
                // The XI target passes false for is46x, while the 46x implementation below passes
                // true.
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
        /// There is no separate source text. The listing comes through the two Code properties, and
        /// Properties hands back a new empty collection on every read.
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
        /// This property returns the processing type as EProcessingType.Filter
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
                return "CrossOver3Way";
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
        /// Generate the rep pair crossover filter code
        /// </summary>
        private string GetCRepPairCoeffs(bool is46x, string CoeffPairSafeload)
        {
            // count tracks band sections already written. It falls behind i once index 1 has
            // absorbed index 2.
            UInt32 count = 0;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("//Crossover");
            stringBuilder.AppendLine("CROSSOVERBANDDESIGN");

            // Iterate through crossover bands
            for (int i = 0; i < bandCoeffList.Count; i++)
            {
                List<FilterCoefficients> bandCoeffSet = bandCoeffList[i];

                stringBuilder.AppendLine("\r\nCROSSOVERBAND " + Uid + "_IN0_" + _pinDefinitions[0].Name + ";");
                stringBuilder.AppendLine("MEM_BLOCK_COEFF_REPPAIR");
                stringBuilder.AppendLine("MEM_BLOCK_REPPAIR");

                // With four sets the outer loop runs for i = 0, 1 and 3, and count is 0, 1 and 2
                // there. So the Low block goes with set 0, the Hi block with set 3, and the merged
                // middle band gets neither.
                if (count == 0)
                {
                    stringBuilder.AppendLine("MEM_BLOCK_DATA IIRSinglePrec3WayLow");
                }
                if (count == 2)
                {
                    stringBuilder.AppendLine("MEM_BLOCK_DATA IIRSinglePrec3WayHi");
                }

                stringBuilder.AppendLine("MEM_BLOCK_DATA DATA_SECURITY_SAFELOAD");
                stringBuilder.AppendLine("MEM_BLOCK_DATA IIRSinglePrec");

                //cycle through all the filters in the filter coefficient list
                for (int j = 0; j < bandCoeffSet.Count; j++)
                {
                    // A section with A2 and B2 both exactly zero skips the NEXT_ lines; any
                    // nonzero value in either keeps them.
                    bool zeroCheck = bandCoeffSet[j].A2 == 0 && bandCoeffSet[j].B2 == 0;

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

                // Index 1 is merged with index 2. Advancing i inside the loop means the loop's own
                // increment then moves to 3, so set 2 is never visited by itself. bandCoeffList
                // must hold an entry at index 2 whenever this branch is reached, or the lookup
                // throws.
                if (i == 1)
                {
                    //band split filter is a different block as it splits with the
                    //mid-low and mid-high coefficient sets.
                    i = i + 1;
                    bandCoeffSet = bandCoeffList[i];

                    for (int j = 0; j < bandCoeffSet.Count; j++)
                    {
                        // Same exact-zero test as above, applied to the second set's sections
                        // inside the shared band.
                        bool zeroCheck = false;
                        if (bandCoeffSet[j].A2 == 0 && bandCoeffSet[j].B2 == 0)
                        {
                            zeroCheck = true;
                        }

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
                }
                // CoeffPairSafeload is joined directly before the semicolon, so its text ends up
                // inside this line.
                stringBuilder.AppendLine("\r\nMEM_BLOCK_LAST_DATA" + CoeffPairSafeload + ";");
                stringBuilder.AppendLine("MEM_BLOCK_PARAM");
                stringBuilder.AppendLine("MEM_BLOCK_PARAM_REPPAIR");
                stringBuilder.AppendLine("MEM_BLOCK_POSTGAIN;");
                // count rises once per band section, including the merged one, which keeps it in
                // step with the Low and Hi checks at the top of the loop.
                count++;
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Generate the crossover filter code
        /// </summary>
        private string GetCCoeffs(bool is46x, string CoeffPairSafeload)
        {
            // Builds the listing used without "Rep Pair": same band merging and counter as
            // GetCRepPairCoeffs, but with double-precision flag and state blocks and four lines
            // per section.
            UInt32 count = 0;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("//Crossover");
            stringBuilder.AppendLine("CROSSOVERBANDDESIGN");

            // Walks bandCoeffList by index, because the merge step below must be able to move i
            // forward from inside the loop.
            for (int i = 0; i < bandCoeffList.Count; i++)
            {
                List<FilterCoefficients> bandCoeffSet = bandCoeffList[i];

                // Iterate through crossover bands
                stringBuilder.AppendLine("\r\nCROSSOVERBAND " + Uid + "_IN0_" + _pinDefinitions[0].Name + ";");

                stringBuilder.AppendLine("MEM_BLOCK_COEFF");

                // The Low block belongs to the first section written and the Hi block to the
                // third. With four sets that is set 0 and set 3.
                if (count == 0)
                {
                    stringBuilder.AppendLine("MEM_BLOCK_DATA IIRSinglePrec3WayLow");
                }
                if (count == 2)
                {
                    stringBuilder.AppendLine("MEM_BLOCK_DATA IIRSinglePrec3WayHi");
                }

                stringBuilder.AppendLine("MEM_BLOCK_DATA IIRDoublePrecFLAG");
                stringBuilder.AppendLine("MEM_BLOCK_DATA IIRDoublePrecState");

                //cycle through all the filters in the filter coefficient list
                for (int j = 0; j < bandCoeffSet.Count; j++)
                {
                    bool zeroCheck = bandCoeffSet[j].A2 == 0 && bandCoeffSet[j].B2 == 0;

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

                // Sets 1 and 2 share one band line here as well. Skipping i to 2 also keeps the
                // outer loop from emitting set 2 again.
                if (i == 1)
                {
                    //band split filter is a different block as it splits with the
                    //mid-low and mid-high coefficient sets.
                    i = i + 1;
                    bandCoeffSet = bandCoeffList[i];

                    for (int j = 0; j < bandCoeffSet.Count; j++)
                    {
                        // Only sections with a nonzero A2 or B2 get the two NEXT_ lines.
                        bool zeroCheck = bandCoeffSet[j].A2 == 0 && bandCoeffSet[j].B2 == 0;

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
                }
                stringBuilder.AppendLine("\r\nMEM_BLOCK_LAST_DATA" + CoeffPairSafeload + ";");
                stringBuilder.AppendLine("MEM_BLOCK_PARAM");
                stringBuilder.AppendLine("MEM_BLOCK_POSTGAIN;");
                // Counting here, after both inner loops, makes the merged band count once rather
                // than twice.
                count++;
            }
            return stringBuilder.ToString();
        }
    }

}
