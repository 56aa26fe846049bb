/*
 * Turns a coefficient list and a polynomial order into parameters for a processing module with one
 * audio input and one audio output pin. The constructor declares the pins, then five default
 * properties, and passes each batch through Configure. The Configure override turns the properties
 * this module owns into two parameter lists, abstract and module, and then raises a compute event
 * and a tune event. New properties must arrive before updates, because UpdateParameters looks up
 * entries that only UpdatedParameters creates, and ClearProperties empties both lists so that a
 * later batch of new properties can build them again.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01017")]
    public abstract class PolynomialAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Builds a new list of the EPrecisionType names on each read, in declaration order, so
        /// element 0 is the first enum name.
        /// </summary>
        public static List<string> PrecisionTypesSupported
        {
            get { return Enum.GetNames(typeof(EPrecisionType)).ToList(); }
        }

        protected PolynomialAlgorithm()
        {
            // Replaces whatever the inherited precision list held with exactly the enum names.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);

            // Configure pins
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            // Pins are configured before properties, so both pins already exist when the property
            // batch below reaches Configure.
            Configure(this, pinArgs);

            // Configure Properties
            var propertyArgs = new PluginPropertyChangedEventArgs();
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Polynomial Order",
                Value = 3,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                PropertyType = EPluginPropertyType.PluginSpecific

            });
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Table Size",
                Value = 10000,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Start Index",
                Value = 2,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // Gives three default coefficients, so UpdatedParameters produces two three-value
            // arrays, [1, 0, 0], unless the value is replaced.
            var list1 = new List<Double> { 1, 0, 0 };
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Coefficients",
                Value = list1,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Precision Type",
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                Description = "Defines the type of Precision that can be used by the Hardware Register",
                ItemSource = PrecisionTypesSupported.Cast<dynamic>().ToList()
            });
            // Configure is virtual and is called from the constructor, so an override in a derived
            // class runs before that class's constructor body.
            Configure(this, propertyArgs);
        }

        #region IDiagramPlugin Members

        /// <summary>
        /// Passed into every ComputeEventArgs that Update builds.
        /// </summary>
        public override string ComputeReference => "Compute reference not set";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion

        public override string Caption => "Caption not set";

        public override string Documentation => "Documentation not set";

        #region IUiPlugin Members

        public override string UiReference => string.Empty;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => string.Empty;

        public override string Description => string.Empty;

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // If even one new property belongs to this module, UpdatedParameters then looks at
            // every new property in the batch by name, not only the owned ones.
            if (args.NewProperties.Any(m => m.OwnerUid == Uid))
            {
                UpdatedParameters(args);
                Update();
            }

            // Both branches can run for one batch, and then Update raises its events twice.
            if (args.UpdatedProperties.Any(m => m.OwnerUid == Uid))
            {
                UpdateParameters(args);
                Update();
            }
        }

        #endregion
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Without this, a later batch of new properties would add a second entry under the
            // same name, and the Single lookups in UpdateParameters would then throw.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        protected string GetAlgmPrecisionType()
        {
            // Single throws if no property, or more than one, is named "Precision Type" in any
            // letter case.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("Precision Type", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        protected int GetTableSize()
        {
            return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("Polynomial Order", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        private void Update()
        {
            // The compute event carries both lists and the reference text, while the tune event
            // below carries only the module list.
            var ev = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(ev);
            NotifyTuneEvent(_moduleParameters);
        }

        /// <summary>
        /// The order becomes an abstract parameter only. Its limits are read from sibling
        /// properties named "&lt;name&gt;_MinValue" and "&lt;name&gt;_MaxValue" in the same batch,
        /// and a limit whose property is absent is left at 0.
        /// Coefficients go into both lists, each with its own copy of the values.
        /// </summary>
        private void UpdatedParameters(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                if (property.Name.Equals("Polynomial Order", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The name is matched in any letter case, but the limit lookups use exact,
                    // case-sensitive names built from the stored name, for example "Polynomial
                    // Order_MinValue".
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToInt64(property.Value, CultureInfo.CurrentCulture),
                        MinValue = Convert.ToInt64(args.NewProperties.FirstOrDefault(t => t.Name == property.Name + "_MinValue")?.Value, CultureInfo.CurrentCulture),
                        MaxValue = Convert.ToInt64(args.NewProperties.FirstOrDefault(t => t.Name == property.Name + "_MaxValue")?.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }
                else if (property.Name.Equals("Coefficients", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A value that is not a List<double>, or an empty list, adds nothing to either
                    // list.
                    var coefficients = property.Value as List<double>;
                    if (coefficients == null || coefficients.Count <= 0) continue;
                    // Copying into an array and calling ToList twice gives the two parameters
                    // separate lists, so a change made through one parameter does not reach the
                    // other.
                    double[] doubles = new double[coefficients.Count];
                    for (int i = 0; i < coefficients.Count; i++)
                        doubles[i] = Convert.ToDouble(coefficients[i], CultureInfo.CurrentCulture);

                    var abstractArray = new NumericArrayParameter
                    {
                        Name = property.Name,
                        Values = doubles.ToList(),
                        ModuleId = Uid
                    };

                    // Only the module-side copy sets Offset, here to 0.
                    var moduleArray = new NumericArrayParameter
                    {
                        Name = property.Name,
                        Values = doubles.ToList(),
                        ModuleId = Uid,
                        Offset = 0,
                    };

                    _abstractedParameters.Add(abstractArray);
                    _moduleParameters.Add(moduleArray);
                }
            }
        }

        /// <summary>
        /// Each updated property must match exactly one existing parameter by exact name, or Single
        /// throws. New coefficient values reach the abstract parameter and a copy reaches the
        /// module parameter, and both have their ModuleId refreshed.
        /// </summary>
        private void UpdateParameters(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.UpdatedProperties)
            {
                // Only Value and ModuleId change here, so the MinValue and MaxValue set at
                // creation stay as they were.
                if (property.Name.Equals("Polynomial Order", StringComparison.InvariantCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value = Convert.ToInt64(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                }
                else if (property.Name.Equals("Coefficients", StringComparison.InvariantCultureIgnoreCase))
                {
                    // If the value is not a List<double>, values is null and both parameters get
                    // null Values. Otherwise the abstract parameter holds the property's own list
                    // instance, so later changes to that list show through it but not through the
                    // module copy.
                    var values = property.Value as List<double>;
                    ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Values = values;
                    ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                    ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == property.Name)).Values = values?.ToList();
                    ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                }
            }
        }
    }
}
