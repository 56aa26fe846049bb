/*
 * Generates processor source text for a gain envelope and reports how much memory that code needs.
 * Both explicit Code properties compare GainEnvelopeType with the same Utility.GetString text. On
 * a match they call the block generator; otherwise they call the plain generator, passing a flag
 * for the processor family asked for. Each generator walks _pinDefinitions in order. The first
 * target pin, together with the pin after it, gets a long preamble, and each later target pin gets
 * a short block. Parameter memory grows with NumberOfGainPoints, and state memory follows the same
 * envelope-type test as Code.
 */
using System;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    /// <summary>
    /// Both processor interfaces share one set of size, source and property members; only Code is
    /// implemented separately for each interface.
    /// </summary>
    public sealed class SharcXIGenericGainEnvelope : GenericGainEnvelope, TypeDefinitions.Plugins.ISharcXIAlgorithm, TypeDefinitions.Plugins.ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// This envelope-type test must stay the same as the ones in SizeState32Mem and the
        /// ISharc46xAlgorithm Code getter, or the generated code and its reserved state size would
        /// belong to different variants.
        /// </summary>
        string TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get
            {
                if (GainEnvelopeType == Utility.GetString(184636))
                {

                    // An empty functionName means the lines that splice it in carry no name text.
                    return GetString_block(false, string.Empty);
                }

                return GetString(false, string.Empty);
            }
        }

        public string CSource
        {
            get
            {
                return String.Empty;
            }
        }

        public long SizeParamMem
        {
            get
            {
                // One word plus two words for each segment between consecutive gain points; for
                // example, 5 gain points give 1 + 2 * 4 = 9, and a single gain point gives 1.
                return (1 + (2 * (NumberOfGainPoints - 1)));

            }
        }

        public long SizeState32Mem
        {
            get
            {
                // The block variant reserves one state word more than the plain variant, 4 against
                // 3.
                if (GainEnvelopeType == Utility.GetString(184636))
                {

                    return 4;
                }

                return 3;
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

        public TypeDefinitions.Plugins.EAlgorithmSource SourceType
        {
            get
            {
                return TypeDefinitions.Plugins.EAlgorithmSource.InternalC;
            }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is built on every read, so anything a caller adds to it
                // is not kept.
                return new Collection<string>();
            }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Makes the same variant choice as the ISharcXIAlgorithm Code getter but passes true for
        /// the family flag.
        /// </summary>
        string TypeDefinitions.Plugins.ISharc46xAlgorithm.Code
        {
            get
            {
                if (GainEnvelopeType == Utility.GetString(184636))
                {

                    return GetString_block(true, string.Empty);
                }

                return GetString(true, string.Empty);
            }
        }

        #endregion

        #region Plugin Members

        /// <summary>
        /// Block processing is reported whichever generator the envelope type selects.
        /// </summary>
        public override TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get
            {
                return TypeDefinitions.Plugins.EProcessingType.Block;
            }
        }


        public override string Name
        {
            get
            {
                return Utility.GetString(184678);
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Scans pins in order and reacts only to target pins; without any target pin, the result
        /// is just the closing line appended after the loop.
        /// </summary>
        private string GetString_block(bool forSharc46x, string functionName)
        {
            StringBuilder source = new StringBuilder();

            bool firstPass = true;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (firstPass)
                    {
                        // The i++ inside the index also consumes the next pin, so the first target
                        // pin and the pin after it get one preamble together; the loop's own
                        // increment then moves past both. The first target pin must therefore not
                        // be the last pin in the list.
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i++].Name + Utility.GetString(15350));
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i].Name + Utility.GetString(15350));
                        // The segment count is NumberOfGainPoints - 1; for example, 5 points give
                        // 4, the same count SizeParamMem reserves two words for.
                        source.AppendLine("// param count = " + (NumberOfGainPoints - 1).ToString(CultureInfo.CurrentCulture) + Utility.GetString(15412));
                        source.AppendLine(Utility.GetString(184840));
                        source.AppendLine(Utility.GetString(15614));
                        source.AppendLine(Utility.GetString(185036) + functionName + Utility.GetString(15412));
                        // MR0 is loaded with that same segment count, so the emitted loop and the
                        // parameter layout agree on the number of segments.
                        source.AppendLine("MR0 = " + (NumberOfGainPoints - 1).ToString(CultureInfo.CurrentCulture) + " ;");
                        source.AppendLine(Utility.GetString(41740));
                        source.AppendLine(Utility.GetString(185170));
                        source.AppendLine(Utility.GetString(16228));
                        source.AppendLine(Utility.GetString(185284));
                        source.AppendLine(Utility.GetString(185368));
                        source.AppendLine(Utility.GetString(185446));
                        source.AppendLine(Utility.GetString(185488));
                        source.AppendLine(Utility.GetString(185706));
                        source.AppendLine(Utility.GetString(16716));
                        source.AppendLine(Utility.GetString(185820));
                        source.AppendLine(Utility.GetString(185868));
                        source.AppendLine(Utility.GetString(19380));
                        source.AppendLine(Utility.GetString(185982) + functionName + Utility.GetString(15412));
                        source.AppendLine(Utility.GetString(186062));
                        source.AppendLine(Utility.GetString(186150));
                        source.AppendLine(Utility.GetString(19380));
                        source.AppendLine(Utility.GetString(186186));
                        source.AppendLine(Utility.GetString(186206));
                        source.AppendLine(Utility.GetString(186266));

                        // Clearing the flag makes every later target pin take the short else
                        // branch, which emits its comment line and one shared line.
                        firstPass = false;
                    }
                    else
                    {
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i].Name + Utility.GetString(15350));
                        source.AppendLine(Utility.GetString(186382));
                    }
                }
            }

            // Appended once after the loop, whatever number of target pins was found.
            source.AppendLine(Utility.GetString(186496));
            return source.ToString();
        }

        /// <summary>
        /// Walks the pins and consumes the first target pair the same way GetString_block does, but
        /// its preamble differs in several lines and it ends with a different closing line.
        /// </summary>
        private string GetString(bool forSharc46x, string functionName)
        {
            StringBuilder source = new StringBuilder();
            bool firstPass = true;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (firstPass)
                    {
                        // The same pair rule applies as in GetString_block: the pin after the
                        // first target pin must exist.
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i++].Name + Utility.GetString(15350));
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i].Name + Utility.GetString(15350));
                        source.AppendLine("// param count = " + (NumberOfGainPoints - 1).ToString(CultureInfo.CurrentCulture) + Utility.GetString(15412));
                        source.AppendLine(Utility.GetString(186580));
                        source.AppendLine(Utility.GetString(15614));
                        source.AppendLine(Utility.GetString(185036) + functionName + Utility.GetString(15412));
                        source.AppendLine("MR0 = " + (NumberOfGainPoints - 1).ToString(CultureInfo.CurrentCulture) + " ;");
                        source.AppendLine(Utility.GetString(186774));
                        source.AppendLine(Utility.GetString(185170));
                        source.AppendLine(Utility.GetString(16228));
                        source.AppendLine(Utility.GetString(185284));
                        source.AppendLine(Utility.GetString(185368));
                        source.AppendLine(Utility.GetString(186888));
                        source.AppendLine(Utility.GetString(186928));
                        source.AppendLine(Utility.GetString(16716));
                        source.AppendLine(Utility.GetString(187138));
                        source.AppendLine(Utility.GetString(187172));
                        source.AppendLine(Utility.GetString(187206));
                        source.AppendLine(Utility.GetString(187252));
                        source.AppendLine(Utility.GetString(187338));
                        source.AppendLine(Utility.GetString(19380));
                        source.AppendLine(Utility.GetString(187450));

                        firstPass = false;
                    }
                    else
                    {
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i].Name + Utility.GetString(15350));
                        source.AppendLine(Utility.GetString(186382));
                    }
                }
            }
            // This closing line differs from the one the block variant appends.
            source.AppendLine(Utility.GetString(34126));

            return source.ToString();
        }
        

        #endregion
    }
}
