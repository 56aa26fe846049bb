/*
 * Defines the base for an external-control loudness algorithm that has low/high thresholds, sets
 * up its tunable parameters, its module memory layout, one logic input pin and its user-editable
 * properties. The constructor registers parameters first, then module parameters, then the pin,
 * then the properties. The property batch is passed to the overridden Configure, which is where
 * the properties are actually applied. That Configure refreshes channel pins from the divider
 * field, pushes each new or changed property into the plugin, abstract and module parameter
 * stores, and finally triggers a recompute. The remaining overrides return fixed resource
 * references, and the repetition count comes from the Channel property.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// LoudnessLowHighExtCtrl algorithm
    /// </summary>
    public abstract class LoudnessLowHighExtCtrl : BaseAlgorithm
    {
        /// <summary>
        /// Two-element buffer given as the Values of the module parameter at offset 1, so it fills
        /// offsets 1 and 2.
        /// </summary>
        private double[] _deltaGains = new double[2];

        // Clock dividers
        private uint _clockDividers = 1;
        /// <summary>
        /// LoudnessLowHighExtCtrl
        /// </summary>
        public LoudnessLowHighExtCtrl()
        {
            // Seeds both the Channel property value and the channel count that Configure passes to
            // UpdateChannels.
            _clockDividers = 1;
            AddBooleanParam(DataResources.RouteInfo, true, true);
            // The last number in each call equals the starting value of the matching plugin
            // property below (12, 36, 0, 10, 14000), so a change to one of these defaults must be
            // made in both places.
            AddNumericParam(DataResources.Addr_gainMax, true, 1, 23, 12);
            AddNumericParam(DataResources.Addr_attackKExtOffsetOffset, true, 0, 100, 36);
            AddNumericParam(DataResources.Addr_releaseKExtOffsetOffset, true, 0, 100, 0);
            AddNumericParam(DataResources.Addr_attackLowHighThreshold, true, 0, 60, 10);
            AddNumericParam(DataResources.Addr_boostLowHighThreshold, true, 7000, 96000, 14000);
            // Sampling frequency is registered as a parameter here but gets no plugin property in
            // the list built below.
            AddNumericParam(DataResources.Addr_samplingFrequency, true, 1, 100000, 48000);

            // Module parameters are placed by Offset. The offset sequence 0, 1, 3, 4 … 8 leaves
            // room for the two-value array, so changing _deltaGains' length means shifting every
            // later offset.
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.Addr_gainMax,
                Value = 12,
                ModuleId = Uid,
                Offset = 0
            });
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = DataResources.kLoudnessExtCtrl_COEFFS_SIZE,
                Values = _deltaGains,
                ModuleId = Uid,
                Offset = 1
            });
            // Offset 3 is the first slot after the array: 1 for the array start plus 2 values.
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.biLoudnessExtCtrl_BITS_SELECT,
                Value = 0,
                ModuleId = Uid,
                Offset = 3
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.kLoudnessExtCtrl_CELL_OFFSET,
                Value = 0,
                ModuleId = Uid,
                Offset = 4
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.kLoudnessExtCtrl_COEFS_OFFSET,
                Value = 0,
                ModuleId = Uid,
                Offset = 5
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.kLoudnessExtCtrl_DATA_MEM,
                Value = 0,
                ModuleId = Uid,
                Offset = 6
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.kLoudnessExtCtrl_SELECT_BOOST_GAIN,
                Value = 0,
                ModuleId = Uid,
                Offset = 7
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = DataResources.kLoudnessExtCtrl_TDM_CONTROLS_OFFSET,
                Value = 0,
                ModuleId = Uid,
                Offset = 8
            });

            var pinoptions = new PinChangedEventArgs();
            // Logic-typed input placed at the left edge, a quarter of the way down the shape.
            pinoptions.NewPins.Add(InsertPin(DataResources.Pin_RouteInfo, true, new Position(0, 0.25),
                EPinType.Analog,
                EDataType.Logic));
            // This call takes a pin-change argument, so it uses a different Configure overload
            // from the property one defined below.
            Configure(this, pinoptions);

            var options = new PluginPropertyChangedEventArgs();
            // Channel is offered as a choice from a generated list of 1 to 20 and starts at
            // _clockDividers (1). RepCount converts this value to an int, or gives 0 if the
            // property is absent.
            options.NewProperties.Add(new PluginProperty
            {
                Name = DataResources.Channel,
                Value = _clockDividers,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of tdm4 channels",
                ItemSource = GenerateUIntCollection(1, 20)
            });
            options.NewProperties.Add(AddPluginProperty(DataResources.RouteInfo, true, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            options.NewProperties.Add(AddPluginProperty(DataResources.Addr_gainMax, 12, 
                        EPluginPropertyType.PluginSpecific,EPropertyUsage.UserSetting));
            options.NewProperties.Add(AddPluginProperty(DataResources.Addr_attackKExtOffsetOffset, 36, 
                        EPluginPropertyType.PluginSpecific,EPropertyUsage.UserSetting));
            options.NewProperties.Add(AddPluginProperty(DataResources.Addr_releaseKExtOffsetOffset, 0, 
                        EPluginPropertyType.PluginSpecific,EPropertyUsage.UserSetting));
            options.NewProperties.Add(AddPluginProperty(DataResources.Addr_attackLowHighThreshold, 10, 
                        EPluginPropertyType.PluginSpecific,EPropertyUsage.UserSetting));
            options.NewProperties.Add(AddPluginProperty(DataResources.Addr_boostLowHighThreshold, 14000, 
                        EPluginPropertyType.PluginSpecific,EPropertyUsage.UserSetting));
            // Calls the overridden Configure below, which updates pins and then records these
            // properties in all three stores before recomputing.
            Configure(this, options);
        }
        /// <summary>
        /// Compute Reference
        /// </summary>
        public override string ComputeReference => DataResources.Ref_ComputeLoudnessExtCtrl;
        /// <summary>
        /// Shape Category
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Rep Count 
        /// </summary>
        public override int RepCount =>
            _pluginProperties.Any(t => t.Name == DataResources.Channel) ?
            Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == DataResources.Channel)?.Value, CultureInfo.InvariantCulture) : 0;
        /// <summary>
        /// LicenseCategory
        /// </summary>
        public override string LicenseCategory => DataResources.Lic_BaseAlgorithms;
        /// <summary>
        /// Caption
        /// </summary>
        public override string Caption => DataResources.Cap_ExternalControlAdjustableLoudness;
        /// <summary>
        /// UiReference
        /// </summary>
        public override string UiReference => DataResources.General_LoudnessLowHighV1UI;
        /// <summary>
        /// TreeHierarchy
        /// </summary>
        public override string TreeHierarchy => DataResources.TreeHierarchy;
        /// <summary>
        /// DefaultExpandedUiReference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// Documentation
        /// </summary>
        public override string Documentation => DataResources.Documentation;
        /// <summary>
        /// Description
        /// </summary>
        public override string Description => DataResources.Desc_ExternalControlAdjustableLoudness;
        /// <summary>
        /// Configure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, so the steps below work on state the base has already
            // updated.
            base.Configure(sender, args);
            // The channel count used here is the _clockDividers field, not the incoming Channel
            // property value.
            var pinUpdate = UpdateChannels(args, _clockDividers, true, true);
            NotifyPinChange(pinUpdate);
            if (args.NewProperties.Any())
            {
                // The three updates run in the same order for each batch: plugin properties, then
                // abstract parameters, then module parameters.
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }
            // Updated properties are applied after new ones, so if a name appears in both batches,
            // the updated value is the one that remains.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }
            // Runs last, after pins and every parameter store reflect the change, even when both
            // property lists are empty.
            ComputeAndTuneNotify();
        }
    }
}
