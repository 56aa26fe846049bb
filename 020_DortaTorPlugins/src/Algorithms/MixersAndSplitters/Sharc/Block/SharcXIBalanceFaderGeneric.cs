/*
 * Produces the C source and memory sizes for a generic block balance fader targeting the SHARC XI
 * and 46x interfaces. CSource rebuilds its text with a StringBuilder on every read. It writes the
 * zero reset values and gain memory first, then the six FXRDataIn32 entries. It then calls
 * IsOptimizeCodeForSpeed, which looks up OptimizeForSpeed in the inherited _pluginProperties, and
 * the answer picks which FXRDataOut32 entries and pointer line are emitted. The size properties
 * are constants that do not change with that choice.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    /// <summary>
    /// The class is sealed, and _pluginProperties is not declared here, so it comes from
    /// BalanceFaderGeneric.
    /// </summary>
    public sealed class SharcXIBalanceFaderGeneric : BalanceFaderGeneric, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Implementation of ISharcXIAlgorithm

        string ISharc46xAlgorithm.Code => string.Empty;
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the source as a list of static memory allocation instructions (arrays)
        /// </summary>
        public string CSource
        {
            // Nothing is cached: each read rebuilds the text and re-queries OptimizeForSpeed, so
            // the output follows the property's current value.
            get
            {
                var source = new StringBuilder();
                // Four zero reset values; pZipCont addresses element 0 and pReverseCont element 2.
                source.AppendLine("static Fract32 rContOffset[4] =");
                source.AppendLine("{");
                source.AppendLine("0x0, ");
                source.AppendLine("0x0, ");
                source.AppendLine("0x0, ");
                source.AppendLine("0x0");
                source.AppendLine("};");
                source.AppendLine("Fract32 *pZipCont = &rContOffset[0]; //pointers to the reset values for the integrator outputs");
                source.AppendLine("Fract32 *pReverseCont = &rContOffset[2];");
                source.AppendLine("");
                // Two zero-initialized gain entries reached through pGainMemory.
                source.AppendLine("static Fract32 GainMemory[2] = {0,0};");
                source.AppendLine("Fract32 *pGainMemory = &GainMemory[0];");
                source.AppendLine("");
                source.AppendLine("static Fract32 FXRDataIn32[6]=");
                source.AppendLine("{ ");
                // Convert.ToInt32 writes the enum's numeric value for the first two entries. The
                // later entries use GetEnumStringValue, so their text comes from that extension
                // rather than from the enum number.
                source.AppendLine($"{Convert.ToInt32(EBalance.Crossfade)}, \t\t\t\t\t\t//Generic Input Settings");
                source.AppendLine($"{Convert.ToInt32(EBalance.CrossfadeWithZeroCrossing)}, \t\t\t\t\t\t");
                source.AppendLine($"{EBalanceType.DynamicBalance.GetEnumStringValue()}, \t\t\t\t\t\t");
                source.AppendLine($"{EGain.dB.GetEnumStringValue()}, \t\t\t\t\t\t");
                source.AppendLine($"{EZeroCrossing64.Enabled.GetEnumStringValue()}, \t\t\t\t\t\t\t\t\t\t//Front Ramp Control");
                source.AppendLine($"{EZeroCrossing64.Enabled.GetEnumStringValue()} \t\t\t\t\t\t\t\t\t\t//Back Ramp Control");
                // The closing brace of FXRDataIn32 is written inside each branch, so both branches
                // must begin with "};" or the C array stays open.
                if (IsOptimizeCodeForSpeed())
                {
                    // In speed mode the output array gets the Generic Outputs and Front Ramp
                    // Status entries, followed by the pFXRDataOut32 pointer.
                    source.AppendLine("};");
                    source.AppendLine("Fract32 *pFXRDataIn32= &FXRDataIn32[0];");
                    source.AppendLine("static Fract32 FXRDataOut32[5]=");
                    source.AppendLine("{ ");
                    source.AppendLine($"{EBypassStatus.Normal.GetEnumStringValue()}, \t\t\t\t\t\t\t\t\t\t//Generic Outputs");
                    source.AppendLine($"{EZeroCrossing64.Inactive.GetEnumStringValue()}, \t\t\t\t\t\t\t\t\t\t//Front Ramp Status");
                    source.AppendLine("};");
                    source.AppendLine("Fract32 *pFXRDataOut32= &FXRDataOut32[0];");
                }
                else
                {
                    // In default mode the output array gets only the Back Ramp Status entry, and
                    // no pFXRDataOut32 pointer line is written.
                    source.AppendLine("};");
                    source.AppendLine("Fract32 *pFXRDataIn32= &FXRDataIn32[0];");
                    source.AppendLine("static Fract32 FXRDataOut32[5]=");
                    source.AppendLine("{ ");
                    source.AppendLine($"{EZeroCrossing64.Inactive.GetEnumStringValue()} \t\t\t\t\t\t\t\t\t\t//Back Ramp Status");
                    source.AppendLine("};");
                }
                // Each line ends with Environment.NewLine, which AppendLine adds.
                return source.ToString();
            }
        }

        /// <summary>
        /// The requirements are 6 for 32-bit state and 255 for parameters, the same in both CSource
        /// branches.
        /// </summary>
        public long SizeState32Mem => 6;
        public long SizeState48Mem => 0;
        public long SizeParamMem => 255;

        /// <summary>
        /// All other memory sizes are reported as zero.
        /// </summary>
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0;
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source type of the algorithm
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        /// <summary>
        /// Gets the properties for the algorithm
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        #endregion

        #region Overrides of BaseAlgorithm

        /// <summary>
        /// Gets the processing type of the algorithm
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the version number of the algorithm
        /// </summary>
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// Gets the name of the algorithm 
        /// </summary>
        public override string Name => "Balance (Generic)";

        #endregion Overrides of BaseAlgorithm

        /// <summary>
        /// Determines if the Optimize Code for Speed is enabled
        /// </summary>
        /// <returns><code>true</code> or <code>false</code></returns>
        private bool IsOptimizeCodeForSpeed()
        {
            // Single throws if _pluginProperties has no entry named OptimizeForSpeed or has more
            // than one, so that property must exist exactly once. The value is turned into a
            // string with the current culture and compared to "Default" by ordinal, case-sensitive
            // string equality. Any other text enables speed mode, including "default" in lower
            // case or a null value, which Convert.ToString turns into an empty string. For
            // example, "Default" gives false and "Speed" gives true.
            if (Convert.ToString(_pluginProperties.Single(t => t.Name == "OptimizeForSpeed").Value, CultureInfo.CurrentCulture) != "Default")
                return true;
            // This line is reached only when the value reads exactly "Default".
            return false;
        }
    }
}
