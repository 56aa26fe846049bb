using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Block that watches an audio input for clipping and raises a logical Flag output, passing the
    /// audio through. Its settings UseNumFrames and NumFrames exist as abstracted parameters,
    /// module parameters and plugin properties, so a change to one name or default has to be made
    /// in all three places.
    /// </summary>
    public abstract class ClippingDetection : BaseAlgorithm
    {
        /// <summary>
        /// Parameters are registered before Configure is called, because Configure pushes the new
        /// properties into both parameter lists and then computes and tunes them.
        /// </summary>
        public ClippingDetection() : base()
        {
            //Abstracted Parameter Specifications - properties of the algorithm
            _abstractedParameters.Add(new BooleanParameter()
            {
                //Matlab: UseNumFrames
                Name = "UseNumFrames",
                //Matlab: obj.UseNumFrames = false;
                Value = false,
                ModuleId = Uid,
            });
            // NumFrames defaults to 64 here, in the module parameter and in the plugin property,
            // and these three defaults are meant to stay equal.
            _abstractedParameters.Add(new NumericParameter()
            {
                //Matlab: NumFrames
                Name = "NumFrames",
                //Matlab: obj.NumFrames = 64;
                Value = 64,
                ModuleId = Uid,
            });

            //Module Parameter Specifications - properties of the module which is affected by the algorithm.
            _moduleParameters.Add(new NumericParameter()
            {
                // Matlab: NumFrames;
                Name = "NumFrames",
                // Matlab: obj.NumFrames = 64;
                Value = 64,
                ModuleId = Uid,
                Offset = 1,
                Mode = EPackageMode.ReadRequest,
                Group = "ClippingDetection",
                DataFormat = EDataFormat.Integer32,

            });
            // UseNumFrames is held as an Int in the package, with 0 for false, so the module side
            // carries it as a number and not as a Boolean. It sits at offset 0 and NumFrames at
            // offset 1.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "UseNumFrames",
                Value = 0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.ReadRequest,
                Group = "ClippingDetection",
                DataFormat = EDataFormat.Integer32,

            });

            // Specify that the properties are plugin properties, rather than a package.
            var properties = new PluginPropertyChangedEventArgs();
            // The plugin property defaults of false and 64 match the parameter defaults, so the
            // first Configure does not move any parameter away from its starting value.
            properties.NewProperties.Add(AddPluginProperty("UseNumFrames", false, EPluginPropertyType.PluginSpecific,
                                                           EPropertyUsage.Tune));
            // NumFrames carries the numeric value 64 under the same plugin-specific property type.
            properties.NewProperties.Add(AddPluginProperty("NumFrames", 64, EPluginPropertyType.PluginSpecific,
                                                           EPropertyUsage.Tune));
            // This function configures the plugin with the specified properties, most particularly the input 
            // and output pins.
            Configure(this, properties);

            // Specify the pins which the plugin has.
            var pinDefinition =
                new PinChangedEventArgs
                {
                    NewPins =
                    {
                        new PinDefinition
                        {
                            // Input on the left edge at mid height. Both outputs sit on the right
                            // edge, with AudioOut above Flag.
                            Name="AudioIn",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, 0.50),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel),
                        },
                        new PinDefinition
                        {
                            Name="AudioOut",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, 0.35),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel),
                        },
                        new PinDefinition
                        {
                            Name="Flag",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Logic,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, 0.7),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel),
                        }
                    }
                };

            // Pins are configured after the properties, so the property pass above runs before any
            // pin exists.
            Configure(this, pinDefinition);
        }

        /// <summary>
        /// Assembly-qualified name of the compute type, in the form "type,assembly", so it can be
        /// resolved by name when the block is run.
        /// </summary>
        public override string ComputeReference
        { get { return "DortaTor.Plugins.Algorithms.BasicAlgorithms.ClippingDetectionCompute,DortaTor.Plugins.Algorithms.BasicAlgorithms"; } }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        public override string Caption => "ClippingDetection";

        /// <summary>
        /// Assembly-qualified name of the UI type. The assembly part is a different name from the
        /// one in ComputeReference.
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Algorithms.BasicAlgorithms.ClippingDetectionUi,DortaTor.Plugins.Algorithms.Basic";

        public override string DefaultExpandedUiReference => String.Empty;

        public override String Documentation => "https://wiki.dsp-docs.example/resources/tools-software/livedsp/plugins/blocks/clippingdetection";

        public override String TreeHierarchy => "Signal Quality";

        public override String Description => "Look for clipping in an input signal";

        /// <summary>
        /// Configure the plugin with the events' new properties. This operation is subclassed in this particular case
        /// to include tuning additional parameters.
        /// </summary>
        /// <param name="sender">The sender originating the event.</param>
        /// <param name="args">The changed event arguments which need to be acted upon.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Always start with the base method.
            base.Configure(sender, args);

            // Add any new properties.
            if (args.NewProperties.Any())
            {
                // New and updated properties go through the same three steps in the same order:
                // plugin properties, then abstracted parameters, then module parameters.
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }
            // Update any changed properties.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }

            // Call the combined method to compute and tune properties, then notify any listeners
            ComputeAndTuneNotify();
        }
    }
}
