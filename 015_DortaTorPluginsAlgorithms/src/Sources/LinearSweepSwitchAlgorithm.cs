/*
 * Builds the parameters, pin and properties of a sweep source module and keeps its parameters in
 * step with user settings. The constructor registers five user-facing parameters plus a sampling
 * rate, six derived module parameters that start at zero, and one analog audio output pin. It then
 * announces the default properties through Configure. Configure, whether called from the
 * constructor or later, passes the event to the base class, routes every new and updated property
 * through ConfigureProperty, and finishes with ComputeAndTuneNotify. ConfigureProperty copies each
 * setting into its matching parameter and stamps this instance's Uid on it and on the derived
 * parameters tied to that setting.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// Abstract, so only derived classes are instantiated, and each of them inherits the whole
    /// parameter, pin and property setup done in this constructor.
    /// </summary>
    public abstract class LinearSweepSwitchAlgorithm : BaseAlgorithm
    {
        #region ctor

        public LinearSweepSwitchAlgorithm()
        {
            // The last argument of each call equals the default given to the matching property
            // further down (20, 20000, 4, 5, false), so parameters and properties start out
            // agreeing.
            AddNumericParam(Resources.START_FREQ, true, 0.5, 24000, 20);
            AddNumericParam(Resources.STOP_FREQ, true, 0.5, 24000, 20000);
            AddNumericParam(Resources.POINTS_PER_DECADE, true, 2, 48000, 4);
            AddNumericParam(Resources.MEASUREMENT_SAMPLING_RATE_MULTIPLIER, true, 1, 500, 5);
            AddBooleanParam(Resources.USE_SMALL_SAMPLING_RATE, true, false);

            // Sampling rate gets a parameter but no user property below, so it changes only if a
            // property with this name arrives in a later Configure call.
            AddNumericParam(Resources.SAMPLING_RATE, true, 1, 100000, 48000);

            // Derived values start at zero with this instance's Uid. ConfigureProperty re-stamps
            // their ModuleId, but this class never writes their Value.
            _moduleParameters.Add(new NumericParameter() { Name = Resources.MEASUREMENT_SAMPLING_RATE, Value = 0, ModuleId = Uid });
            _moduleParameters.Add(new NumericParameter() { Name = Resources.SWEEP_DWELLING_TIME, Value = 0, ModuleId = Uid });
            _moduleParameters.Add(new NumericParameter() { Name = Resources.SWEEP_POINTS, Value = 0, ModuleId = Uid });
            // The two frequency values are flagged as single-precision float, while the other four
            // derived parameters keep the default data format.
            _moduleParameters.Add(new NumericParameter() { Name = Resources.SWEEP_FREQ, Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat });
            _moduleParameters.Add(new NumericParameter() { Name = Resources.MEASUREMENT_FREQ, Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat });
            _moduleParameters.Add(new NumericParameter() { Name = Resources.USEFUL_BUFFER_SIZE, Value = 0, ModuleId = Uid });

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // The new pin is wrapped in a change event and announced through the pin overload of
            // Configure.
            pinArgs.NewPins.Add(InsertPin(Resources.OUTPUT_PIN, false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio));

            Configure(this, pinArgs);

            PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();

            // Passing these as NewProperties through Configure makes ConfigureProperty write the
            // defaults into the parameters, and ComputeAndTuneNotify then runs once for the whole
            // batch.
            propArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = Resources.START_FREQ,
                    Value = 20,//default value
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            propArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = Resources.STOP_FREQ,
                    Value = 20000,//default value
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            propArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = Resources.POINTS_PER_DECADE,
                    Value = 4,//default value
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            propArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = Resources.MEASUREMENT_SAMPLING_RATE_MULTIPLIER,
                    Value = 5,//default value
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            propArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = Resources.USE_SMALL_SAMPLING_RATE,
                    Value = false,//default value
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            // Configure is virtual, so a derived class's override runs here, before that class's
            // own constructor body.
            Configure(this, propArgs);
        }

        #endregion ctor

        #region IPlugin

        /// <summary>
        /// Identity and catalogue metadata are fixed constants, and the two reference strings are
        /// the same for every instance.
        /// </summary>
        public override string ComputeReference => "868b5a19-36b6-497f-851e-7e02010f5b6e";

        public override EShapeCategory ShapeCategory => EShapeCategory.NonProcessing;

        public override string Caption => "Linear Sweep Switch";

        public override string UiReference => "409b91ed-a231-4bf0-afc0-70543d054f78";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "BIOZ|Sources";

        public override string Documentation => "https://docs.example/university/tools/eis/firmware#linear_sweep_switch";

        public override string Description => "This firmware module is used to perform a linear sweep and switch";


        /// <summary>
        /// First-time and changed properties are handled the same way. The base class sees the
        /// event first, and ComputeAndTuneNotify runs once after all properties are applied, even
        /// when both lists are empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied before updated ones, so if a name appears in both lists,
            // the updated value is the one left in the parameter.
            foreach (PluginProperty property in args.NewProperties)
            {
                ConfigureProperty(property);
            }

            foreach (PluginProperty property in args.UpdatedProperties)
            {
                ConfigureProperty(property);
            }

            ComputeAndTuneNotify();
        }


        /// <summary>
        /// Names that match no branch have no effect. Single throws when no parameter, or more than
        /// one, has the name, and each cast throws if the parameter is of another type.
        /// </summary>
        private void ConfigureProperty(PluginProperty property)
        {
            // This check sits outside the else-if chain that follows, but because it tests a
            // different name, at most one branch applies to any property.
            if (property.Name == Resources.SAMPLING_RATE)
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.SAMPLING_RATE)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.SAMPLING_RATE)).ModuleId = Uid;
            }

            // Each branch converts with the current culture, so "0,5" reads as 0.5 under a
            // comma-decimal culture but as 5 under the invariant one, and a null value becomes 0
            // (or false for the boolean). Each setting also re-stamps linked derived parameters:
            // start frequency stamps dwelling time, stop frequency stamps sweep points, points per
            // decade stamps sweep frequency, the multiplier stamps measurement frequency, and the
            // small-rate flag stamps measurement sampling rate and useful buffer size.
            if (property.Name == Resources.START_FREQ)
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.START_FREQ)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.START_FREQ)).ModuleId = Uid;

                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.SWEEP_DWELLING_TIME)).ModuleId = Uid;
            }
            else if (property.Name == Resources.STOP_FREQ)
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.STOP_FREQ)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.STOP_FREQ)).ModuleId = Uid;

                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.SWEEP_POINTS)).ModuleId = Uid;
            }
            else if (property.Name == Resources.POINTS_PER_DECADE)
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.POINTS_PER_DECADE)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.POINTS_PER_DECADE)).ModuleId = Uid;

                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.SWEEP_FREQ)).ModuleId = Uid;
            }
            else if (property.Name == Resources.MEASUREMENT_SAMPLING_RATE_MULTIPLIER)
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.MEASUREMENT_SAMPLING_RATE_MULTIPLIER)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == Resources.MEASUREMENT_SAMPLING_RATE_MULTIPLIER)).ModuleId = Uid;

                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.MEASUREMENT_FREQ)).ModuleId = Uid;
            }
            else if (property.Name == Resources.USE_SMALL_SAMPLING_RATE)
            {
                ((BooleanParameter)_abstractedParameters.Single(t => t.Name == Resources.USE_SMALL_SAMPLING_RATE)).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                ((BooleanParameter)_abstractedParameters.Single(t => t.Name == Resources.USE_SMALL_SAMPLING_RATE)).ModuleId = Uid;

                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.MEASUREMENT_SAMPLING_RATE)).ModuleId = Uid;
                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.USEFUL_BUFFER_SIZE)).ModuleId = Uid;
            }
        }

        #endregion IPlugin

    }
}
