/*
 * Shared base for the peak compressor plugins. Its constructor declares the abstract and module
 * parameters, places the module parameters by offset, and builds every plugin property in one
 * batch for a single Configure call. Configure sends new and updated properties into the plugin,
 * abstract and module parameter sets, rebuilds channels when a SIGNALNUM property is involved, and
 * always ends with ComputeAndTuneNotify. RepCount reads SIGNALNUM back, so the repetition count
 * and the channel layout follow that one property.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    public abstract class PeakCompressorBaseAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Default gain table; this one list object is handed to both Table array parameters and to
        /// the Table property.
        /// </summary>
        protected IList<double> tableValues;
        protected uint _numSignals;
        /// <summary>
        /// Only its length is read in the shown code: its five entries fix the module parameter
        /// offsets below.
        /// </summary>
        protected double[] logcoeffs;
        protected uint TableSize { get; set; }
        
        public PeakCompressorBaseAlgorithm()
        {
            // Thirty-nine entries, matching TableSize; the two must be changed together.
            tableValues = new List<double>() { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            _numSignals = 1;
            logcoeffs = new[] { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

            TableSize = 39;

            AddNumericParam("fs", true, 1, 100000, 48000);

            AddNumericParam("blockSize", true, 1, 10000, 121);

            AddNumericParam("SignalNum", true, 1, 10000, 10);

            AddBooleanParam("Enable", true, false);
            AddNumericArrayParam("Table", true, tableValues); // FW limitation needs 2 arrays for tables

            AddBooleanParam("ExtTable", true, true);
            // Module layout by offset, with logcoeffs.Length = 5: SignalNum at 5, blockSize at 6
            // as a 32-bit integer, and the Table array from 7 on. Adding or removing a coefficient
            // shifts all three.
            AddNumericModuleParam("blockSize", 0);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == "blockSize")).Offset = (uint)(logcoeffs.Length + 1);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == "blockSize")).DataFormat = EDataFormat.Integer32;
            AddNumericModuleParam("SignalNum", 10);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == "SignalNum")).Offset = (uint)logcoeffs.Length;

            AddNumericArrayParam("Table", false, tableValues);
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == "Table")).Offset = (uint)(logcoeffs.Length + 2);

            // Every property goes into one argument object, so the single Configure call below
            // registers them together and rebuilds channels once for SIGNALNUM.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty("ExtTable", true,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("blockSize", 0,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("SignalNum", 10,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("Enable", false,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("NoiseGateThreshdB", -90,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("makeUpGaindB", 24,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("CompThresh", 24,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("CompRatio", -90,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("Table", tableValues,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("AttackTime", 6,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("ReleaseTime", 38,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty("PerChannelConfig", new Collection<Position>(),
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            // A module setting, unlike the user settings above; it starts at _numSignals (1), and
            // both RepCount and the channel rebuild key on it.
            args.NewProperties.Add(AddPluginProperty("SIGNALNUM", _numSignals,
                        EPluginPropertyType.PluginSpecific,
                        EPropertyUsage.ModuleSettings));
            
            Configure(this, args);

            // This runs after Configure so the registered property can be found; the guard skips
            // the description and choices if it is absent.
            if (_pluginProperties.Any(t => t.Name == "SIGNALNUM"))
            {
                _pluginProperties.Single(t => t.Name == "SIGNALNUM").Description = "Number of configured input signals across all configured instances of the compressor algorithm. Number of output signals will be the same as input signals.";
                _pluginProperties.Single(t => t.Name == "SIGNALNUM").ItemSource = GenerateUIntCollection(1, 20);
            }
        }

        public override string ComputeReference
        {
            get { return "Compression"; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Repetition count from the SIGNALNUM property: 0 when it is absent, otherwise its Value
        /// converted with the current culture, so a Value of 4 gives 4.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(testc => testc.Name == "SIGNALNUM"))
                {
                    return 0;
                }
                return System.Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "SIGNALNUM").Value, CultureInfo.CurrentCulture);
            }
        }

        public override string Documentation
        {
            get
            {
                return
                    "topic_Dynamics_Processing_Compression%2Ftopic_Peak_Compression_projects_CommanderA06956FO%2Fdoc_Peak_Compression_AlgorithmA08013.html";
            }
        }

        public override string UiReference => "5d190b81ec0723000e4d8834/PCsk9zEH9L8rpIZkqCql";

        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "DynamicRangeProcessing";

        public override string Description => "Sets the gain of the output level by amplifying or attenuating the input signal based on the modeling of a compressor circuit. No additional pins are needed for the control signal as the plugin is monitoring the signal stream.";   

        /// <summary>
        /// Both batches go through the same order: plugin properties, abstract parameters, module
        /// parameters, then channels.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var pinArgs = new PinChangedEventArgs();
            if (args.NewProperties.Any())
            {
                //A new property has been added. Lets configure it.
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);

                // Contains, not equality, so any name that includes SIGNALNUM triggers the
                // rebuild; the count passed is the _numSignals field, not the property's value.
                if (args.NewProperties.Any(t => t.Name.Contains("SIGNALNUM")))
                {
                    pinArgs = UpdateChannels(args, _numSignals, true, true);
                    NotifyPinChange(pinArgs);
                }
            }

            // A call that carries both new and updated SIGNALNUM entries rebuilds channels and
            // notifies pins twice.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);

                if (args.UpdatedProperties.Any(t => t.Name.Contains("SIGNALNUM")))
                {
                    pinArgs = UpdateChannels(args, _numSignals, true, true);
                    NotifyPinChange(pinArgs);
                }
            }

            // Runs on every call, even when both batches are empty.
            ComputeAndTuneNotify();
        }
    }
}
