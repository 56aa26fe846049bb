/*
 * Defines an abstract processing plugin with two control inputs, one output and a Reset switch.
 * The constructor registers a boolean Reset parameter and a numeric Reset module parameter. It
 * sends a Reset property through Configure so the numeric value is derived at once, then adds the
 * three pins. Configure passes properties to UpdateBasedOnProperty, which keeps the two Reset
 * parameters in step, and then raises compute and tune notifications on every call.
 */
using System;
using System.Linq;
using System.Globalization;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07018")]
    public abstract class StopWatch : BaseAlgorithm
    {
        #region Constructor

        public StopWatch()
        {
           // The boolean starts false and the numeric value 1.0, which agrees with the mapping
           // applied on each Reset update.
           AddBooleanParam("Reset", true, false);
            _moduleParameters.Add(new NumericParameter() { Name = "Reset", Value = 1.0, ModuleId = Uid, Offset = 0, Mode = EPackageMode.MemWrite, Group = "Control" });

            // Add Plugin properties
            PluginPropertyChangedEventArgs pArgs = new PluginPropertyChangedEventArgs();
            pArgs.NewProperties.Add(AddPluginProperty("Reset", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // When the new Reset property carries this plugin's Uid as owner, both Reset
            // parameters are refreshed here, before any pin exists.
            Configure(this, pArgs);

            // Add pin
            PinChangedEventArgs pinEvent = new PinChangedEventArgs();
            // Two control targets on the left edge at heights 0.35 and 0.7, and one output on the
            // right edge at 0.5.
            pinEvent.NewPins.Add(InsertPin("Control", true, new Position(0, 0.35), EPinType.Analog, EDataType.Audio));
            pinEvent.NewPins.Add(InsertPin("Control 2", true, new Position(0, 0.7), EPinType.Analog, EDataType.Audio));
            pinEvent.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio));

            Configure(this, pinEvent);
        }

        #endregion

        #region Public

        public override string ComputeReference { get => "fStopWatch"; }

        public override EShapeCategory ShapeCategory { get => EShapeCategory.Processing; }

        public override string Caption
        {
            get
            {
                return @"StopWatch";
            }
        }

        public override string UiReference { get; }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }
        public override string TreeHierarchy { get; }

        public override string Documentation { get; } = "StopWatch";
        public override string Description { get; } = "Misc: Standardized Pass-Through Plugin";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The owner check only gates the loop: once any property belongs to this plugin, every
            // property in the batch is passed on, and names other than Reset are ignored
            // downstream.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    UpdateBasedOnProperty(property);
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties)
                {
                    UpdateBasedOnProperty(item);
                }
            }

            // Compute and tune notifications are raised on every call, even when no property
            // matched.
            var computeArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(computeArgs);
            NotifyTuneEvent(_moduleParameters);
        }
        #endregion

        #region Private

        private void UpdateBasedOnProperty(PluginProperty pluginProperty)
        {
            if (pluginProperty.Name == "Reset")
            {
                // Single throws unless exactly one Reset parameter exists, as the constructor
                // provides.
                var param = _abstractedParameters.Single(i => i.Name == pluginProperty.Name) as BooleanParameter;
                param.Value = Convert.ToBoolean(pluginProperty.Value, CultureInfo.CurrentCulture);
                param.ModuleId = Uid;

                // The owner id and the numeric Reset value are refreshed here from the boolean
                // Reset value. The numeric value is active low, like its constructor value: 1 while
                // Reset is false, 0 while it is true.
                var param1 = _moduleParameters.Single(i => i.Name == pluginProperty.Name) as NumericParameter;
                param1.Value = param.Value ? 0.0 : 1.0;
                param1.ModuleId = Uid;
            }
        }
        #endregion
    }
}
