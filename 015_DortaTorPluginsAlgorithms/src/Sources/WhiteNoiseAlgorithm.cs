using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// White noise algorithm module
    /// </summary>
    [ModuleId("A05003")]
    public abstract class WhiteNoiseAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WhiteNoiseAlgorithm()
        {
            // Add supported parameters for this module.
            AddBooleanParam("Is_Playing", true, false);
            // Is_Playing is tunable both as a boolean and as a 0..1 numeric value. The numeric
            // value is given offset 1, which places it after Seed at offset 0 in the tune layout.
            AddNumericParam("Is_Playing", false, 0, 1, 0);
            ((NumericParameter)(_moduleParameters.Single(t => t.Name == "Is_Playing"))).Offset = 1;
            AddNumericParam("Seed", false, 0, 65535, 0);
            // Seed covers the full 0..65535 range, so it is stored as a 16-bit unsigned value. A
            // wider format would not match the range.
            _moduleParameters.Single(t => t.Name == "Seed").UpdateDataFormat(EDataFormat.Integer32);
            ((NumericParameter)(_moduleParameters.Single(t => t.Name == "Seed"))).Offset = 0;

            // Adding the pin defintion 
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // This module has no inputs. It has only this single audio source on the right edge,
            // at mid height.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Noise",
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Pins are configured before properties, so the property-driven update at the end of
            // the constructor runs with the output pin in place.
            Configure(this, pinArgs);

            // Update plugin properties
            PluginPropertyChangedEventArgs ppceArgs = new PluginPropertyChangedEventArgs();
            // Is_Playing is also exposed as a tunable plugin property, so it can be toggled at run
            // time, not only set at design time.
            ppceArgs.NewProperties.Add(AddPluginProperty("Is_Playing", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));

            Configure(this, ppceArgs);
        }

        /// <summary>
        /// The reference corresponding to the role of the define compiler.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // This identifier links the module to its compute implementation and must keep the
                // exact spelling.
                return "Source_White_Noise";
            }
        }

        /// <summary>
        /// Grouping category of the module.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Source;
            }
        }

        /// <summary>
        /// The caption of the module to be displayed. In case this information is displayed, it will overwrite the short name.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "White Noise";
            }
        }

        /// <summary>
        /// Documentation text of the module.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return "White noise algorithm\n"
                     + "\n"
                     + "This type of algorithm generate a random noise with a uniform power across all frequencies, one pseudo-random number is returned for each pseudo-random number giving from 0 to 65536 (16 bit).";
            }
        }

        /// <summary>
        /// Reference for the ui. this reference must be in the user interface plugin dll (at .NET assembly level and html page level)
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "ui_white_noise_min_template.html";
            }
        }

        /// <summary>
        /// Define where the module is located in the Hierarchy tree of the UI
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Sources";
            }
        }

        /// <summary>
        /// Reference for the ui expanded mode. this reference must be in the user interface plugin dll (at .NET assembly level and html page level)
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The description text to be displayed.
        /// </summary>
        public override string Description
        {
            get
            {
                return "This type of algorithm generate a random noise with a uniform power across all frequencies, one pseudo-random number is returned for each pseudo-random number giving from 0 to 65536 (16 bit).";
            }
        }

        /// <summary>
        /// This method is called when a plugin property value is updated.
        /// </summary>
        /// <param name="args">It containts the plugin property list</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied before updated ones, so an update in the same event
            // overrides the initial value. Each group updates the abstract parameters first and
            // then the module parameters.
            UpdateAbstractParameters(args.NewProperties);
            UpdateModuleParameters(args.NewProperties);

            UpdateAbstractParameters(args.UpdatedProperties);
            UpdateModuleParameters(args.UpdatedProperties);

            // Tune parameters are recomputed and notified once, after both groups have been
            // applied.
            ComputeAndTuneNotify();
        }
    }
}
