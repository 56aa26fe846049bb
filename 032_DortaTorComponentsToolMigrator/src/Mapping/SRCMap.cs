/*
 * Maps a sample rate converter. PARAMETER_TRUNCATION becomes FILTER_OUTPUT, two property names are
 * listed as computed, and ComputeProperty derives their values from a source parameter table.
 * GenerateParameters adds NUMBER_INPUTS only when there is more than one input pin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.Components.ToolMigrator.Definition;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Components.ToolMigrator.Strings.MappingPropertiesName;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;
using static DortaTor.Components.ToolMigrator.Strings.Framework.SRCMapStrings;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SRCMap:BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IList<string> _computeProperties;

        /// <summary>
        /// The property name map.
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IList<string> ComputeProperties => _computeProperties;

        /// <summary>
        /// Only the first event args receives updates; args2 and parameters are ignored. With
        /// inPins of 0 or 1 nothing is added, and with inPins of 4 NUMBER_INPUTS is set to 4 as a
        /// uint.
        /// </summary>
        public override void GenerateParameters(PluginPropertyChangedEventArgs args, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters,uint growthCount,uint growthBCount,uint inPins,uint outPins)
        {
            if (inPins > 1)
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = NUMBER_INPUTS, Value = inPins });
            }
        }

        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == OUT_SAMPLERATE)
            {
                // A missing key gives null, which Convert.ToInt32 turns into 0, so the result is a
                // boxed double 44.1. Any nonzero rate gives a boxed int 48, so callers get
                // different numeric types.
                var sampleRate = Convert.ToInt32(parameters[AUDIO_SAMPLE_RATE], CultureInfo.CurrentCulture);
                return sampleRate == 0 ? (object)44.1 : 48 ;
            }
            if (propertyName == ADD_TO_OUPUT)
            {
                // A missing key converts to false and gives DOESNOTEXIST. A string such as "True"
                // gives ADD_TO_OUPUT_MODULE.
                var add_output = Convert.ToBoolean(parameters[ADD_TO_OUPUT_MODULE],CultureInfo.CurrentCulture);
                return add_output == true ? ADD_TO_OUPUT_MODULE : DOESNOTEXIST ;
            }
            return null;
        }

        public SRCMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                {PARAMETER_TRUNCATION, FILTER_OUTPUT},
            };
            _computeProperties = new List<string>
            {
                OUT_SAMPLERATE,
                ADD_TO_OUPUT,
            };
        }
    }
}
