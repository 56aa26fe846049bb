/*
 * Defines an abstract counter processing block whose constructor registers its setup in a fixed
 * order. First come five user parameters, then five Integer32 module parameters in offsets 0 to 4
 * under the counter caption group, then one control output pin, and last five plugin properties.
 * Each property reuses a parameter's resource name, so it lines up by name with one abstract
 * parameter and one module parameter. Configure sends new and then updated properties through the
 * three base-class update helpers and always finishes with ComputeAndTuneNotify.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07002")]
    public abstract class CounterAlgorithm : BaseAlgorithm
    {
        public CounterAlgorithm()
        {
            // Parameters
            AddBooleanParam(BasicAlgorithmsResources.CounterwInterval_counter_interval_channel_reset, true);
            // Mode is added here as a Boolean user parameter, while its module parameter below is
            // numeric Integer32 with default 0.
            AddBooleanParam(BasicAlgorithmsResources.CounterwInterval_Mode, true);
            AddNumericParam(BasicAlgorithmsResources.CounterwInterval_InitCount, true, 0, 268435456, 0); 
            AddNumericParam(BasicAlgorithmsResources.CounterAlgorithm_Increment, true, 1, 10000, 1); 
            // 134217727 is 2^27 − 1, the largest value a 27-bit unsigned field can hold; the init
            // count bound above, 268435456, is 2^28.
            AddNumericParam(BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation, true, 0, 134217727, 134217727);
            


            // Module Plugin properties
            AddNumericModuleParam(BasicAlgorithmsResources.CounterwInterval_Mode, 0);
            // Single throws unless exactly one module parameter has this name, so registering a
            // name twice breaks construction; the cast assumes the helper created a
            // NumericParameter, otherwise the next line throws on null.
            var modeParameter = _moduleParameters.Single(p => p.Name == BasicAlgorithmsResources.CounterwInterval_Mode) as NumericParameter;
            modeParameter.UpdateDataFormat(EDataFormat.Integer32);
            // Offsets 0 to 4 give each module parameter its own slot (mode 0, increment 1, reset
            // 2, init count 3, saturation 4); reusing an offset would put two values in one slot.
            modeParameter.Offset = 0U;
            // Every module parameter in this block is set to ReadRequest with the same group, so
            // they appear together under the counter caption.
            modeParameter.Mode = EPackageMode.ReadRequest;
            modeParameter.Group = BasicAlgorithmsResources.CounterAlgorithm_Caption;

            AddNumericModuleParam(BasicAlgorithmsResources.CounterAlgorithm_Increment, 1);
            var incrementParameter = _moduleParameters.Single(p => p.Name == BasicAlgorithmsResources.CounterAlgorithm_Increment) as NumericParameter;
            incrementParameter.UpdateDataFormat(EDataFormat.Integer32);
            incrementParameter.Offset = 1U;
            incrementParameter.Mode = EPackageMode.ReadRequest;
            incrementParameter.Group = BasicAlgorithmsResources.CounterAlgorithm_Caption;

            AddNumericModuleParam(BasicAlgorithmsResources.CounterwInterval_counter_interval_channel_reset, 0);
            var resetParameter = _moduleParameters.Single(p => p.Name == BasicAlgorithmsResources.CounterwInterval_counter_interval_channel_reset) as NumericParameter;
            resetParameter.UpdateDataFormat(EDataFormat.Integer32);
            resetParameter.Offset = 2U;
            resetParameter.Mode = EPackageMode.ReadRequest;
            resetParameter.Group = BasicAlgorithmsResources.CounterAlgorithm_Caption;

            AddNumericModuleParam(BasicAlgorithmsResources.CounterwInterval_InitCount, 0);
            var initCountParameter = _moduleParameters.Single(p => p.Name == BasicAlgorithmsResources.CounterwInterval_InitCount) as NumericParameter;
            initCountParameter.UpdateDataFormat(EDataFormat.Integer32);
            initCountParameter.Offset = 3U;
            initCountParameter.Mode = EPackageMode.ReadRequest;
            initCountParameter.Group = BasicAlgorithmsResources.CounterAlgorithm_Caption;

            AddNumericModuleParam(BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation, 134217720);
            var saturationParameter = _moduleParameters.Single(p => p.Name == BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation) as NumericParameter;
            saturationParameter.UpdateDataFormat(EDataFormat.Integer32);
            saturationParameter.Offset = 4U;
            saturationParameter.Mode = EPackageMode.ReadRequest;
            saturationParameter.Group = BasicAlgorithmsResources.CounterAlgorithm_Caption;


            var pinChangedEventArgs = new PinChangedEventArgs();
         
            // The only pin is a source-only analog control output on the right edge at mid height;
            // its channel name comes from registering a new AudioChannel with PluginHelper.
            pinChangedEventArgs.NewPins.Add(new PinDefinition() { Name = BasicAlgorithmsResources.Pin_Output, PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // This call resolves to the PinChangedEventArgs overload, which this class does not
            // override, so the property handling below does not run for pins.
            Configure(this, pinChangedEventArgs);

            // PluginProperties
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Property defaults are false for both flags, 0 for init count, 1 for increment and
            // 134217727 for saturation, matching the user-parameter defaults above.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(BasicAlgorithmsResources.CounterwInterval_counter_interval_channel_reset, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(BasicAlgorithmsResources.CounterwInterval_Mode, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(BasicAlgorithmsResources.CounterwInterval_InitCount, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(BasicAlgorithmsResources.CounterAlgorithm_Increment, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation, 134217727, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Calls the override below during construction, so the base-class collections must
            // already be usable at this point.
            Configure(this, pluginPropertyChangedEventArgs);



        }
        public override string ComputeReference => BasicAlgorithmsResources.Counter_ComputeReference;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => BasicAlgorithmsResources.CounterAlgorithm_Caption;
        public override string Documentation => BasicAlgorithmsResources.CounterAlgorithm_Documentation;
        public override string TreeHierarchy => BasicAlgorithmsResources.CounterAlgorithm_TreeHierarchy;
        public override string UiReference => BasicAlgorithmsResources.CounterAlgorithm_UiReference;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Description => BasicAlgorithmsResources.CounterAlgorithm_Description;

        /// <summary>
        /// Applies property changes by name to plugin properties, abstract parameters and module
        /// parameters, in that order, for each list.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
                
            }
            // A separate if rather than else, so one call can carry both new and updated
            // properties and each list is applied.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }
            // Runs even when both lists are empty, so any Configure call with property args
            // triggers a recompute notification.
            ComputeAndTuneNotify();
        }  
        

    }

}
