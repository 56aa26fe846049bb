/*
 * Holds the migration tables for an advanced delay module: legacy plugin names that map to
 * DelayAdvanced, legacy parameter names renamed to target properties, properties that must be
 * computed rather than copied, and the algorithm messages to report. Each table is a readonly
 * field exposed through a BaseModuleMap override. ComputeProperty handles the names listed in
 * ComputeProperties. It reads the legacy parameter Hashtable and rebuilds the tap delay and
 * interpolation lists from a NoTaps count plus indexed keys. It also turns the numeric buffer-size
 * mode into a mode name and returns a constant for the branch flag.
 */
namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin Dictionaries for Delay Advanced
    /// </summary>
    public class DelayAdvancedMap : BaseModuleMap
    {
        /// <summary>
        /// Stores the Plugin Map properties
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
                                                                              {
                                                                                  { "EDAS12-PLACEHOLDER", "DelayAdvanced" },
                                                                                  { "EDAS13-PLACEHOLDER", "DelayAdvanced" },
                                                                                  { "EDAS14-PLACEHOLDER", "DelayAdvanced" },
                                                                                  { "EDAS15-PLACEHOLDER", "DelayAdvanced" },
                                                                                  { "DSP-PLUGIN-PLACEHOLDER" , "DelayAdvanced" }
                                                                              };

        /// <summary>
        /// Stores the mapping properties required for the migration of Delay Advanced component
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
                                                                                   {
                                                                                       { "NoTaps", "TapsNumber" },
                                                                                       { "Channels", "NumberOfChannels" },
                                                                                       { "BufferSizeMode", "BufferSizeMode" },
                                                                                       { "Modes", "NumberOfChannels" },
                                                                                       { "NumberOfChannels", "NumberOfChannels" },
                                                                                       { "TapValue0", "TapValue" },
                                                                                   };

        /// <summary>
        /// Stores the computable properties required for the migration of Delay Advanced component
        /// </summary>
        private readonly IList<string> computeProperties = new List<string>
                                                                        {
                                                                            "TapsDelays",
                                                                            "TapsInterpolationMoves",
                                                                            "MemoryDelayMode",
                                                                            "MinimumDelayBranchAllowed",
                                                                            "BufferSizeMode"
                                                                        };

        /// <summary>
        /// Stores the messages from algo
        /// </summary>
        private readonly IList<string> pluginMessages = new List<string>
                                                                {
                                                                    "Tap Values must be integer multiple of clock cycles",
                                                                    "Buffer Size greater than tap value will result in reduced performance",
                                                                    "Buffer Size greater than tap value will result in only using buffer size to determine offset, ignores tap value"
                                                                };

        /// <summary>
        /// Gets the plugin map
        /// </summary>
        public override IDictionary<string, string> PluginMap { get => this.pluginMap; }

        /// <summary>
        /// Gets the mapping properties map
        /// </summary>
        public override IDictionary<string, string> MappingProperties { get => this.mappingProperties; }

        /// <summary>
        /// Gets the list of properties to be computed
        /// </summary>
        public override IList<string> ComputeProperties { get => this.computeProperties; }

        /// <summary>
        /// Computes the property
        /// </summary>
        /// <param name="propertyName">
        /// The property to be computed
        /// </param>
        /// <param name="parameters">
        /// The parameters required for computation if any
        /// </param>
        /// <returns>
        /// Returns the computed property object
        /// </returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // NoTaps sets how many indexed TapValueN entries are collected, in index order. For
            // example, NoTaps 3 with TapValue0=10, TapValue1=20 and TapValue2=30 yields the
            // doubles [10, 20, 30].
            if (propertyName == "TapsDelays")
            {
                // A missing NoTaps entry is null, and Convert.ToInt32(null) gives 0, so the result
                // is an empty list. A zero or negative count also yields an empty list, while a
                // non-numeric string throws FormatException.
                var taps = Convert.ToInt32(parameters["NoTaps"], CultureInfo.CurrentCulture);
                // The list is built as an ObservableCollection but returned through the
                // IList<double> interface.
                IList<double> temp1 = new ObservableCollection<double>();
                for (var i = 0; i < taps; i++)
                {
                    // The key suffix is the index formatted with the current culture. A TapValueN
                    // key missing below the count converts to 0.0 instead of failing, so the list
                    // length always equals the tap count.
                    temp1.Add(
                        Convert.ToDouble(
                            parameters["TapValue" + i.ToString(CultureInfo.CurrentCulture)],
                            CultureInfo.CurrentCulture));
                }

                // The returned object is the list itself, so the caller receives one entry per
                // tap.
                return temp1;
            }

            // This follows the same loop as TapsDelays but reads TapInterpolationN keys as
            // integers. For example, NoTaps 2 with TapInterpolation0=1 and TapInterpolation1=0
            // gives [1, 0].
            if (propertyName == "TapsInterpolationMoves")
            {
                var taps = Convert.ToInt32(parameters["NoTaps"], CultureInfo.CurrentCulture);
                IList<int> temp1 = new ObservableCollection<int>();
                for (var i = 0; i < taps; i++)
                {
                    temp1.Add(
                        Convert.ToInt32(
                            parameters["TapInterpolation" + i.ToString(CultureInfo.CurrentCulture)],
                            CultureInfo.CurrentCulture));
                }

                return temp1;
            }

            // Legacy BufferSizeMode 0 becomes Minimum and 1 becomes Specified. Any other integer,
            // such as 2 or -1, falls through to Automatic. A missing key converts to 0 and
            // therefore yields Minimum.
            if (propertyName == "MemoryDelayMode")
            {
                var sizeMode = Convert.ToInt32(parameters["BufferSizeMode"], CultureInfo.CurrentCulture);
                if (sizeMode == 0)
                {
                    return "Minimum";
                }

                if (sizeMode == 1)
                {
                    return "Specified";
                }

                return "Automatic";
            }

            // This applies the same 0/1/other translation as MemoryDelayMode, so both properties
            // get the same string from the same legacy value. BufferSizeMode is also listed in
            // MappingProperties under the same name.
            if (propertyName == "BufferSizeMode")
            {
                var sizeMode = Convert.ToInt32(parameters["BufferSizeMode"], CultureInfo.CurrentCulture);
                if (sizeMode == 0)
                {
                    return "Minimum";
                }

                if (sizeMode == 1)
                {
                    return "Specified";
                }

                return "Automatic";
            }

            // The result is true whatever the parameters hold.
            if (propertyName == "MinimumDelayBranchAllowed")
            {
                return true;
            }

            // Any name without a branch above, including names absent from ComputeProperties,
            // produces null.
            return null;
        }

        /// <summary>
        /// Reports the messages from ACE.
        /// </summary>
        public override IList<string> PluginMessages => this.pluginMessages;
    }
}
