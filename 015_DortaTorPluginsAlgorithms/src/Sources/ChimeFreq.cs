/*
 * Sets up a signal source plugin. The constructor seeds an order, an accuracy and two value lists
 * as defaults. It publishes them both as plugin properties and as bounded abstracted parameters,
 * then adds module parameters and one input pin and one output pin. Configure handles property
 * changes: when any new or updated property in a batch belongs to this instance, every property in
 * that batch goes through Action, which copies its value into the abstracted parameter of the same
 * name. Configure then stamps this instance's Uid on the numeric module parameters and calls
 * ComputeAndTuneNotify. Action looks parameters up with Single, so each name it handles must exist
 * exactly once in the abstracted list before Configure runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// ChimeFreq algorithm.
    /// </summary>
    public abstract class ChimeFreq : BaseAlgorithm
    {
        #region Properties

        /// <summary>
        /// The parameters for the Chime sound.
        /// </summary>
        private int Order;

        /// <summary>
        /// The parameters for the Chime sound.
        /// </summary>
        private int CalculationAccuracy;

        /// <summary>
        /// The parameters for the Chime sound.
        /// </summary>
        private List<double> MagnitudeValues;

        /// <summary>
        /// The parameters for the Chime sound.
        /// </summary>
        private List<double> FrequencyValues;

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ChimeFreq"/> class.
        /// </summary>
        public ChimeFreq()
        {
            // The default Order of 5 matches the five entries in each value list, and the last
            // default frequency, 1004, equals the default CalculationAccuracy.
            Order = 5;
            CalculationAccuracy = 1004;
            MagnitudeValues = new List<double> { 80, 750, 750, 500, 500 };
            FrequencyValues = new List<double> { 0, 2, 502, 504, 1004 };
            // The four user-setting properties are owned by this instance's Uid, so CheckProperty
            // accepts them when Configure runs below, and each is then passed through Action.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Order",
                Value = Order,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "MagnitudeValues",
                Value = MagnitudeValues,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "FrequencyValues",
                Value = FrequencyValues,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "CalculationAccuracy",
                Value = CalculationAccuracy,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The abstracted parameters must be added before Configure is called, since Action
            // finds each by name with Single and would throw if a name were missing or listed
            // twice. Fs has no matching property in args, so it keeps 48000 until a property named
            // Fs arrives.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Fs",
                Value = 48000,
                ModuleId = Uid
            });

            // Action in this class copies incoming values without checking these Min and Max
            // bounds.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "CalculationAccuracy",
                Value = CalculationAccuracy,
                ModuleId = Uid,
                MinValue = 0,
                MaxValue = 4400
            });

            // Order is bounded to 3 through 15 here, and its default of 5 lies within that range.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Order",
                Value = Order,
                ModuleId = Uid,
                MinValue = 3,
                MaxValue = 15
            });

            // ToList gives the parameter its own list at this point, but Action later replaces
            // Values with whatever list the matching property carries.
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = "MagnitudeValues",
                Values = MagnitudeValues.ToList(),
                ModuleId = Uid
            });

            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = "FrequencyValues",
                Values = FrequencyValues.ToList(),
                ModuleId = Uid
            });
            
            // Runs the defaults through the normal change path so the abstracted parameters and
            // ComputeAndTuneNotify see them. Module parameters are only added after this call, so
            // the Uid loop in Configure does not reach them here.
            Configure(this, args);

            // Parameters are defined before pins, and DefineModulePins hands its own change
            // arguments to Configure.
            DefineModuleParameters();
            DefineModulePins();
        }


        /// <summary>
        /// The name of the plugin in the GUI.
        /// </summary>
        public override string Caption => "ChimeFreq";

        /// <summary>
        /// Returns the path reference to the UI.
        /// </summary>
        public override string UiReference => "AD.Plugins.UserInterfaces.Algorithms.Sources.ChimeFreq.xaml";

        /// <summary>
        /// Returns the path reference to the Expanded UI.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// A short description of the code.
        /// </summary>
        public override string Description => "ChimeFreq source";

        /// <summary>
        /// Reference to the path of the plugins documentation.
        /// </summary>
        public override string Documentation => "ChimeFreq source. This plugin enables interactive control of a source's behaviour. The magnitude and frequecy is intergrade over the frequesncy to produce the chime response.";

        /// <summary>
        /// Allows grouping of plugins in the GUI. Each level of the hierarchy is separated by . Example: FIRFilters.Standard, HRTFs.Standard, FIRFilters.TestedAndVerified.
        /// </summary>
        public override string TreeHierarchy => "SignalGenerators";

        /// <summary>
        /// Reference to compute definition. Paired with other plugins to create the compute tree. The reference must be unique within each group for use in the code below.
        /// </summary>
        public override string ComputeReference => "Source.ChimeFreq";

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>The shape category.</value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Called from environment whenever a property changed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before this class mirrors any property into its abstracted
            // parameters.
            base.Configure(sender, args);
               
            // If even one new property is owned by this Uid, every property in the batch goes
            // through Action, including any owned by other modules; a batch with none owned by
            // this Uid is skipped entirely. Action ignores names it does not recognise.
            if (args.NewProperties.Any(CheckProperty))
            {
                foreach (var i in args.NewProperties)
                {
                    Action(i);
                }
            }
                                 
            // Updated properties follow the same all-or-nothing rule after the new ones, so an
            // update in the same batch overrides a new value of the same name.
            if (args.UpdatedProperties.Any(CheckProperty))
            {
                foreach (var i in args.UpdatedProperties)
                {
                    Action(i);
                }
            }

            // Re-stamps the Uid on each module parameter. NumericParameter is tested first and
            // continues, and items of any other type are left unchanged.
            foreach (var parameter in _moduleParameters)
            {
                var param = parameter as NumericParameter;

                if (param != null)
                {
                    param.ModuleId = Uid;
                    continue;
                }

                var numericArrayParam = parameter as NumericArrayParameter;

                if (numericArrayParam != null)
                {
                    numericArrayParam.ModuleId = Uid;
                }
            }

            //Tune dependent parameters and notify Modules
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Owner test used by the batch filter in Configure; a property whose OwnerUid differs from
        /// this instance's Uid returns false.
        /// </summary>
        private bool CheckProperty(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }

        /// <summary>
        /// Gets the number of frequency points from the UI.
        /// </summary>
        protected int NumberOfFreqPoints
        {
            get
            {
                // Reads Order from PluginProperties by case-insensitive name, and Single throws if
                // no property or more than one property is named Order. A stored Order of 5
                // returns 5, and a string value is parsed with the current culture.
                var value = Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("Order", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
                return value;
            }
        }

        /// <summary>
        /// Performs an action based on an input.
        /// </summary>
        /// <param name="i">PluginProperty</param>
        private void Action(PluginProperty i)
        {
            // Each branch looks up its parameter by exact, case-sensitive name and sets Value and
            // ModuleId. Convert.ToInt32 rounds a fractional value to the nearest integer with ties
            // to even, so 4.5 becomes 4 and 5.5 becomes 6.
            if (i.Name == "CalculationAccuracy")
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == i.Name)).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
            }
            
            if (i.Name == "Order")
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == i.Name)).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
                return;
            }

            // Both arrays share one branch because each property name is also its parameter name.
            // If the value is not a List<double>, the as cast yields null and Values is set to
            // null.
            if (i.Name == "MagnitudeValues" || i.Name == "FrequencyValues")
            {
                var magnitude = i.Value as List<double>;

                ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == i.Name)).Values = magnitude;
                ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
                return;
            }
            
            // Unlike the integer settings, Fs is converted to double, so a fractional rate keeps
            // its fraction.
            if (i.Name == "Fs")
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == i.Name)).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
            }
        }

        #region Definitions

        /// <summary>
        /// Defines pins.
        /// </summary>
        private void DefineModulePins()
        {
            // Defines two analog control pins, each tied to a name registered for a new
            // AudioChannel.
            var args = new PinChangedEventArgs();

            // Source is the input: it is a target only, placed at the left edge halfway down.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Source",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Result is the output: it is a source only, placed at the right edge at the same
            // height.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Result",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Sends the pin definitions through Configure, as the constructor does with the
            // properties.
            Configure(this, args);
        }

        /// <summary>
        /// Defines the module parameters.
        /// </summary>
        private void DefineModuleParameters()
        {
            // These module parameters are created once in the constructor, and Action never
            // updates them, so FadeTime stays at the value computed here.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "EndPoint",
                Value = 0,
                ModuleId = Uid
            });

            // FadeTime is 40 divided by FS, evaluated at the moment the constructor reaches this
            // point.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "FadeTime",
                Value = 40 / FS,
                ModuleId = Uid
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "Trigger",
                Value = 0,
                ModuleId = Uid,
                DataFormat = EDataFormat.SinglePrecisionFloat
            });

            // Values = { 0.0 } is a collection initializer: it calls Add on the list the parameter
            // already holds, so the array starts with one element instead of being replaced.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "OutputArray",
                Values = { 0.0 },
                ModuleId = Uid,
                DataFormat = EDataFormat.SinglePrecisionFloat
            });

            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "MaskIndexes",
                Values = { 0.0 },
                ModuleId = Uid
            });
        }

        #endregion
    }
}
