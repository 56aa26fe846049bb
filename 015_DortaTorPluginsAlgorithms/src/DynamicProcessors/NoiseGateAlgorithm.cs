/*
 * Defines a noise-gate processing module. On construction it creates one input and one output pin
 * and registers threshold, ratio, delay, gain and sample-rate numeric parameters. It also mirrors
 * four of those as memory-write module parameters in one group, and publishes matching plugin
 * properties plus a channel-count selector. That property set is then run through the overridden
 * Configure, which refreshes pins from the channel setting, applies property values to parameters,
 * and raises a compute event followed by a tune event.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08010")]
    public abstract class NoiseGateAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Starts at one channel; it is the value given to the NumChannels property at construction
        /// and the count handed to UpdateChannels on every Configure call.
        /// </summary>
        private uint _numChannels = 1;

        public NoiseGateAlgorithm()
        {
            // Add pins to canvas item
            var pinChangedEventArgs = new PinChangedEventArgs();
            // The input pin sits on the left edge at mid height (x 0, y 0.5), and the output pin
            // below sits on the right edge (x 1, y 0.5).
            pinChangedEventArgs.NewPins.Add(InsertPin("SignalIn", true, new Position(0, 0.5)));
            pinChangedEventArgs.NewPins.Add(InsertPin("SignalOut", false, new Position(1, 0.5)));
            Configure(this, pinChangedEventArgs);

            // Add system parameter
            AddNumericParam("ThresholdDB", true, 0, 10000, 5);
            AddNumericParam("RatioNop", true, 1, 10000, 5);
            AddNumericParam("DelayMs", true, 0, 2000, 0);
            AddNumericParam("GainDB", true, -24, 24, 0);
            AddNumericParam("SamplerateHz", true, 1, 100000, 48000);
            // Add pseudo parameter
            _moduleParameters.Add(new NumericParameter { Name = "ThresholdDB", Value = 5, ModuleId = Uid, Offset = 0, Mode = EPackageMode.MemWrite, Group = "ParamGroup" });
            // Offsets are not in list order: ThresholdDB 0, GainDB 1, RatioNop 2, DelayMs 3. Start
            // values match the defaults given to AddNumericParam above, and SamplerateHz gets no
            // module parameter.
            _moduleParameters.Add(new NumericParameter { Name = "RatioNop", Value = 5, ModuleId = Uid, Offset = 2, Mode = EPackageMode.MemWrite, Group = "ParamGroup" });
            _moduleParameters.Add(new NumericParameter { Name = "DelayMs", Value = 0, ModuleId = Uid, Offset = 3, Mode = EPackageMode.MemWrite, Group = "ParamGroup" });
            _moduleParameters.Add(new NumericParameter { Name = "GainDB", Value = 0, ModuleId = Uid, Offset = 1, Mode = EPackageMode.MemWrite, Group = "ParamGroup" });

            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Add number of channels
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = "NumChannels",
                    Value = _numChannels,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Channels",
                    ItemSource = GenerateUIntCollection(1, 20)
                });
            // These property defaults repeat the parameter defaults above, so properties and
            // parameters start with equal values.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("ThresholdDB", 5));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("RatioNop", 5));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("DelayMs", 0));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("GainDB", 0));
            // This call dispatches to the override below while the constructor is still running,
            // so pins, parameter updates and the compute and tune notifications are first produced
            // here.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override string ComputeReference => "1.NoiseGate.ldg/64";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Converts the NumChannels property value with invariant culture, so a stored uint 4 gives
        /// a count of 4; with no such property the count is 0.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "NumChannels") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumChannels").Value, CultureInfo.InvariantCulture) : 0;

        public override string Caption { get; } = "Noise Gate";
        public override string UiReference { get; } = @"NoiseGateUi.xml";
        public override string DefaultExpandedUiReference { get; } = string.Empty;
        public override string TreeHierarchy { get; } = "Algorithms/Dynamic Processors/Noisegate";
        public override string Documentation { get; } = "Documentation";
        public override string Description { get; } = "Noisegate Algorithm";

        /// <summary>
        /// Base handling runs first, then pins are refreshed, then new and updated property values
        /// are applied to parameters, in that order.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Basic plugin configuration
            base.Configure(sender, args);
            // Update pin count
            var pinChangedEventArgs = UpdateChannels(args, _numChannels, true);
            NotifyPinChange(pinChangedEventArgs);
            // Update properties
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);

            // Update parameters 
            var computeEventArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            // Raised only after both parameter updates, so the event carries the abstracted and
            // module parameter lists with their current values alongside ComputeReference.
            NotifyComputeEvent(computeEventArgs);

            // The tune notification comes last and passes the same module parameter list.
            NotifyTuneEvent(_moduleParameters);
        }
    }
}
