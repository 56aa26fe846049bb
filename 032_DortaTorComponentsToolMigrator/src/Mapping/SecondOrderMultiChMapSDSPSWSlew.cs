/*
 * Converts a slew rate limiter's source parameter tables into settings for one of two target
 * plugins, picking the plugin from the entry count of the first table. Fixed tables are exposed
 * through overrides of the base map's properties: the plugin list, a single default pointer
 * property, a source-to-target key rename table, and the names of properties that must be
 * computed. ComputeProperty reuses FindPlugin's 24-entry threshold. Tables that select the driver
 * plugin have their filter types decoded from flag pairs or GetFilterType, and smaller ones have
 * FilterType remapped or copied.
 */
namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// SDSPSW Slew Rate Limiter Algorithm to FW SDSP Slew Rate Limiter Plugin mapping
    /// </summary>
    public class SecondOrderMultiChMapSDSPSWSlew : BaseModuleMap
    {
        /// <summary>
        /// The two plugin names FindPlugin chooses between, returned as IndirectPlugins.
        /// </summary>
        private readonly IList<string> pluginNames = new List<string>
        {
            Constants.SigmaSDSPSlewLimiterAxTx,
            Constants.SigmaSDSPSlewLimiterDriverAxTx
        };

        /// <summary>
        /// The pointer property for the slew rate limiter always gets the shared pointer value; no
        /// other default is added.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
        {
            { Constants.Sigma_SDSP_SlewRateLimiter_Ptr_Property,                  Constants.PtrValue }
        };

        /// <summary>
        /// Renames source keys (left) to target property names (right). Several source spellings,
        /// such as StepWidth and Slew_Step, feed one target, so whichever the source table uses
        /// ends up in the same property. Keys must remain unique, or the initializer throws
        /// ArgumentException on construction.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "Version",                         Constants.VersionPropertyName },
            { "ChannelLink",                     Constants.LinkChannelsPropertyName },
            { "ProcessingMode_HB",               Constants.ProcessingModePropertyName },
            { "ProcessingMode",                  Constants.ProcessingModePropertyName },
            { "SlewType_HB",                     Constants.SlewTypePropertyName },
            { "Slew_Type",                       Constants.SlewTypePropertyName },
            { "StepWidth",                       Constants.StepPropertyName },
            { "Slew_Step",                       Constants.StepPropertyName },
            { "PositiveThreshold",               Constants.PositiveThresholdPropertyName },
            { "Slew_PositiveThreshold",          Constants.PositiveThresholdPropertyName },
            { "NegativeThreshold",               Constants.NegativeThresholdPropertyName },
            { "Slew_NegativeThreshold",          Constants.NegativeThresholdPropertyName },
            { "InvPositiveThreshold",            Constants.InvPositiveThresholdPropertyName },
            { "Slew_InvPositiveThreshold",       Constants.InvPositiveThresholdPropertyName },
            { "InvNegativeThreshold",            Constants.InvNegativeThresholdPropertyName },
            { "Slew_InvNegativeThreshold",       Constants.InvNegativeThresholdPropertyName },
            { "Bypass",                          Constants.BypassPropertyName },
            { "ed",                              Constants.EnableDisablePropertyName },
            { "LeftShift",                       Constants.LeftShiftPropertyName },
            { "Slew_LeftShift",                  Constants.LeftShiftPropertyName },
            { "RightShift",                      Constants.RightShiftPropertyName },
            { "Slew_RightShift",                 Constants.RightShiftPropertyName },
            { "DChangeLimiterLoudDetection",     Constants.DChangeLimiterLoudDetectionPropertyName },
            { "DChangeLimiterFastChange",        Constants.DChangeLimiterFastChangeTriggerPropertyName },
            { "DChangeLimiterGainCompensation",  Constants.DChangeLimiterGainCompensationPropertyName },
            { "DChangeLimiterFastBypass",        Constants.DChangeLimiterFastBypassPropertyName },
            { "DChangeLimiterSmoothBypass",      Constants.DChangeLimiterSmoothBypassPropertyName },
            { "DChangeLimiterSmoothFilter",      Constants.DChangeLimiterSmoothType2PropertyName },
            { "DChangeLimiterSmoothFilterType",  Constants.DChangeLimiterSmoothType1PropertyName },
            { "DChangeLimiterReleaseThreshold",  Constants.DChangeLimiterReleaseThresholdPropertyName },
            { "DChangeLimiterReleaseFilter",     Constants.DChangeLimiterReleaseType2PropertyName },
            { "DChangeLimiterReleaseFilter_HB",  Constants.DChangeLimiterReleaseType2PropertyName },
            { "DChangeLimiterReleaseFilterType", Constants.DChangeLimiterReleaseType1PropertyName },
            { "DChangeLimiterFastFilter",        Constants.DChangeLimiterFastType2PropertyName },
            { "DChangeLimiterFastFilterType",    Constants.DChangeLimiterFastType1PropertyName },
            { "LookAheadLimiterBypass",          Constants.LookAheadLimiterBypassPropertyName },
            { "LookAheadLimiterGainRelease",     Constants.LookAheadLimiterGainReleasePropertyName },
            { "LookAheadLimiterHoldCount",       Constants.LookAheadLimiterHoldCountPropertyName }
        };

        /// <summary>
        /// Target properties ComputeProperty derives; names outside this set come back as null.
        /// </summary>
        private readonly IList<string> computeProperties = new List<string>
        {
            Constants.DChangeLimiterSmoothFilterTypePropertyName,
            Constants.DChangeLimiterReleaseFilterTypePropertyName,
            Constants.DChangeLimiterFastFilterTypePropertyName
        };

        /// <summary>
        /// Gets Ordered Sub Module Names.
        /// </summary>
        public override IList<string> IndirectPlugins => this.pluginNames;

        /// <summary>
        /// Provides the Plugin name from the algo parameters.
        /// Need to Check the Channels to find the Module To be Loaded
        /// </summary>
        /// <returns>Returns plugin name.</returns>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, UInt32 inPins, UInt32 outPins)
        {
            // Looks only at the first table; an empty list makes First throw
            // InvalidOperationException. With 24 or more entries the driver plugin is chosen, and
            // ComputeProperty relies on the same threshold.
            if (parameters.First().Count >= 24)
            {
                return Constants.SigmaSDSPSlewLimiterDriverAxTx;
            }
            else if (parameters.First().Contains(Constants.ChannelsPropertyName))
            {
                // Below 24 entries the standard plugin is returned with or without a Channels
                // entry, identical to the else branch.
                return Constants.SigmaSDSPSlewLimiterAxTx;
            }
            else
            {
                return Constants.SigmaSDSPSlewLimiterAxTx;
            }
        }

        /// <summary>
        /// Gets Default properties
        /// </summary>
        public override IDictionary<string, object> DefaultProperties => this.defaultProperties;

        /// <summary>
        /// Gets Mapping properties.
        /// </summary>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        /// <summary>
        /// Gets Compute properties.
        /// </summary>
        public override IList<string> ComputeProperties => this.computeProperties;
        /// <summary>
        /// Computes the filtertype properties. These properties are combination of two separate algo properties
        /// </summary>
        /// <returns>Returns Filter Type.</returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // Mirrors FindPlugin's 24-entry threshold on this table, keeping the computed values
            // consistent with the plugin selected.
            if (parameters.Count >= 24)
            {
                if ((propertyName == Constants.DChangeLimiterSmoothFilterTypePropertyName))
                {
                    // A missing flag converts to false and a non-boolean string throws
                    // FormatException. Linear is checked first, so Linear true gives 0 even if Log
                    // is also true; Linear false with Log true gives 2; neither gives 1.
                    if (Convert.ToBoolean(parameters["DChangeLimiterSmoothLinear"], CultureInfo.CurrentCulture) == true)
                    {
                        return 0;
                    }
                    else if (Convert.ToBoolean(parameters["DChangeLimiterSmoothLog"], CultureInfo.CurrentCulture) == true)
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (propertyName == Constants.DChangeLimiterReleaseFilterTypePropertyName)
                {
                    // Same Linear-then-Log precedence for the release filter: 0, then 2, otherwise
                    // 1.
                    if (Convert.ToBoolean(parameters["DChangeLimiterReleaseLinear"], CultureInfo.CurrentCulture) == true)
                    {
                        return 0;
                    }
                    else if (Convert.ToBoolean(parameters["DChangeLimiterReleaseLog"], CultureInfo.CurrentCulture) == true)
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (propertyName == Constants.DChangeLimiterFastFilterTypePropertyName)
                {
                    // A -1 from GetFilterType means no code matched and becomes 0; for instance
                    // FilterType 10 with Switch 3 yields -1, so 0 is returned.
                    int returnParam = SecondOrderMultiCommon.GetFilterType(parameters);
                    if(returnParam == -1)
                    {
                        return 0;
                    }
                    return returnParam;
                }
            }
            else
            {
                // Under 24 entries only the fast filter type is computed; the other two names
                // reach the null return.
                if (parameters.Contains(Constants.ChannelsPropertyName))
                {
                    if (propertyName == Constants.DChangeLimiterFastFilterTypePropertyName)
                    {
                        // Translates source codes 0 to 11 into the target order, for example 5
                        // becomes 3 and 11 becomes 5. A missing FilterType converts to 0 and
                        // therefore maps to 2; unknown codes map to 0.
                        switch (Convert.ToInt32(parameters["FilterType"], CultureInfo.CurrentCulture))
                        {
                            case 0:
                                return 2;
                            case 1:
                                return 0;
                            case 2:
                                return 1;
                            case 3:
                                return 6;
                            case 4:
                                return 7;
                            case 5:
                                return 3;
                            case 6:
                                return 8;
                            case 7:
                                return 10;
                            case 8:
                                return 9;
                            case 9:
                                return 11;
                            case 10:
                                return 4;
                            case 11:
                                return 5;
                            default:
                                return 0;

                        }
                    }
                }
                else if (propertyName == Constants.DChangeLimiterFastFilterTypePropertyName)
                {
                    // Tables without Channels copy FilterType straight through; a missing key
                    // gives 0 and no range check is applied.
                    return Convert.ToInt32(parameters["FilterType"], CultureInfo.CurrentCulture);
                }
            }
            // Returned for any property name the active branch leaves unhandled, such as smooth or
            // release filter types on smaller tables.
            return null;
        }

    }
}
