/*
 * Maps the two biquad plugins by identity, renames flag parameters to value properties, and
 * derives four properties in ComputeProperty from other source entries. Several of these
 * derivations match the indexed ones built in
 * HighOrderShelvingFilterInterpolatorMap.GenerateParameters, but here they apply to one parameter
 * table and carry no section suffix.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class HighOrderShelvingFilterMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"IIRFilterBiquadPlugin", "IIRFilterBiquadPlugin"},
            {"IIRFilterBiquadNSectionPlugin", "IIRFilterBiquadNSectionPlugin"}
        };

        /// <summary>
        /// Keys are source parameter names and values are target property names.
        /// FilterLengthNonParam becomes SectionLength, and each flag becomes a matching value
        /// property.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            {"FilterLengthNonParam", "SectionLength"},
            {"ScaleFrequenciesFlag", "ScaleFrequenciesValue"},
            {"ConstScaleFrequenciesFlag", "ConstScaleFrequenciesValue"},
            {"ScaleFrequenciesFlag1", "ScaleFrequenciesValue1"},
            {"ConstScaleFrequenciesFlag1", "ConstScaleFrequenciesValue1"},
            {"ScaleFrequenciesFlag2", "ScaleFrequenciesValue2"},
            {"useIntegerCoeffs", "UseIntegerCoeffs"},
            {"Clear", "Clear"},
            {"ScaleFrequenciesFlag3", "ScaleFrequenciesValue3"},
            {"NormalizationValue", "NormalizationValue"}
        };

        /// <summary>
        /// These are the names that ComputeProperty answers. Any other name gets null.
        /// </summary>
        private readonly IList<string> computeProperties = new List<string>
        {
            "FilterLength",
            "InvertedForNSection",
            "UseALog",
            "InvertedUseIntegerCoeffs"
        };

        public override IDictionary<string, string> PluginMap => this.pluginMap;
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;
        public override IList<string> ComputeProperties => this.computeProperties;

        /// <summary>
        /// LowestSectionLength "4" gives FilterLength 5 as an int. CheckForMaxSection "True" gives
        /// InvertedForNSection false. A missing key reads as null, which becomes 0 or false.
        /// FilterLength then becomes 1 and the inverted flags become true.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == "FilterLength")
            {
                return Convert.ToInt32(parameters["LowestSectionLength"], CultureInfo.CurrentCulture) + 1;
            }
            if (propertyName == "InvertedForNSection")
            {
                return !Convert.ToBoolean(parameters["CheckForMaxSection"], CultureInfo.CurrentCulture);
            }
            if (propertyName == "UseALog")
            {
                return Convert.ToBoolean(parameters["CheckForUseALog"], CultureInfo.CurrentCulture);
            }
            // This reads UseIntegercoeffs with a lowercase c. That key is distinct from
            // useIntegerCoeffs in mappingProperties.
            return propertyName == "InvertedUseIntegerCoeffs" ? !Convert.ToBoolean(parameters["UseIntegercoeffs"], CultureInfo.CurrentCulture) : null;
        }
    }
}
