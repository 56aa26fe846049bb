using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// The class is abstract, yet its public constructor already seeds fourteen default plugin
    /// properties and runs them through Configure, so Configure and every method it reaches run
    /// before any derived constructor body.
    /// </summary>
    [ModuleId("A10001")]
    public abstract class NthOrderFilterAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Number of target and source pin pairs wanted. It is written from the "stages" property
        /// on both the new and updated paths and read by BuildPinDefinitions to position, add and
        /// delete pins.
        /// </summary>
        private int _stages;

        /// <summary>
        /// Last applied filter order. ConfigureUpdatedAlgorithmProperties keeps the previous value,
        /// so BuildParameters adds or removes only the sections between the old and the new order.
        /// It is protected, so derived types can read it.
        /// </summary>
        protected double _order;

        /// <summary>
        /// Choices offered by the EFilterType list parameter. The default of the "type" property is
        /// the index of "butterworth" in this list, which is 0.
        /// </summary>
        private List<string> _filterType;

        #region Constructor

        /// <summary>
        /// Seeds the defaults and configures them at once. _stages 1 and _order 6 match the
        /// "stages" and "order" values added below, so the first InitializePlugin pass sees stages
        /// 1 and order 6, and BuildParameters(0, 6) creates three sections.
        /// </summary>
        public NthOrderFilterAlgorithm()
        {
            _stages = 1;

            _order = 6;

            _filterType = new List<string>() { "butterworth", "bessel", "chebyshev1" };

            // Every property below carries this plugin's Uid as owner, because Configure only
            // takes its initialise path when at least one new property has OwnerUid equal to Uid.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The type is stored as an index into _filterType, so the default here is 0.
            // ConfigureProperties and ConfigureUpdatedAlgorithmProperties only react to the values
            // 1 and 2.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "type",
                Value = _filterType.IndexOf("butterworth"),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "lowpass",
                Value = true,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "allPass",
                Value = true,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "auto_gain",
                Value = true,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = this.Uid
            });
            // Starts from _stages so that the property and the field agree before InitializePlugin
            // reads the value back. Configure then attaches the item source built by
            // GenerateUIntCollection(1, 6) to this property.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "stages",
                Value = _stages,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // The literal 6 matches _order. InitializePlugin calls BuildParameters(0, 6), which
            // adds sections 0 to 2 at offsets 1 to 15, and then adds NumberOfFilterPeaks at offset
            // 0.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "order",
                Value = 6,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "high_frequency",
                Value = 2,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "low_frequency",
                Value = 20,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // filter_ripple and gain go through the same InitializePlugin branch as order. Each
            // therefore becomes a NumericParameter whose bounds come from "_min" and "_max"
            // entries in the same args when those entries are present.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "filter_ripple",
                Value = 1000,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ripple",
                Value = 3,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "attenuation",
                Value = 30000,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // A gain of 1 meets neither preset rule. A later change to type 2 raises it to 50
            // because 1 < 10, while type 1 keeps it because 1 is not above 20.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "gain",
                Value = 1,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // low_atten 0.1 and high_atten 20 are exactly the values type 1 enforces, so selecting
            // type 1 while these defaults stand sends no follow-up update. Only low_atten is
            // compared.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "low_atten",
                Value = 0.1,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "high_atten",
                Value = 20,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // Runs the whole configure path with these defaults. Because the type is 0,
            // ConfigureProperties sends no follow-up and leaves args unchanged.
            Configure(this, args);
        }

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference => @"dsp/filters/nth_order";

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the rep count.
        /// </summary>
        /// <value>
        /// The rep count.
        /// </value>
        public override int RepCount
        {
            get
            {
                // Returns 0 when no "stages" property exists. Otherwise the first match's value is
                // converted with the invariant culture, so a stored 3 or "3" both give 3.
                return !_pluginProperties.Any(t => t.Name == "stages") ? 
                    0 : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "stages").Value, 
                        CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Calculates TF and Transfer Function Event.
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects one entry per filtered output pin. The event is raised once after the scan,
            // even when no target pin had a transfer function.
            var args = new TransferFunctionEventArgs(Uid);

            // The three helper arrays are built once from the first target pin that has a transfer
            // function, using -1, -2 and no extra argument respectively. They are reused unchanged
            // for every later target pin.
            ComplexArray ca1 = null;
            ComplexArray ca2 = null;
            ComplexArray ca3 = null;

            // Scans pins in list order. A target pin without a transfer function is skipped, and
            // the pin after it is left untouched.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].TransferFunction != null)
                {
                    var complexArray = _pinDefinitions[i].TransferFunction;

                    // All three arrays are set together, so after the first qualifying pin this
                    // check is false for the rest of the scan.
                    if (ca1 == null || ca2 == null || ca3 == null)
                    {
                        ca1 = new ComplexArray(complexArray, -1);
                        ca2 = new ComplexArray(complexArray, -2);
                        ca3 = new ComplexArray(complexArray);
                    }

                    // The section count comes from the NumberOfFilterPeaks module parameter, not
                    // from _order. The lookup and cast expect that parameter to exist;
                    // InitializePlugin adds it whenever an order property arrives as new.
                    var stages = (_moduleParameters.FirstOrDefault(t => t.Name == "NumberOfFilterPeaks")
                        as NumericParameter).Value;

                    // Each pass multiplies the running product by one factor, so with three stages
                    // the output is input × P0 × P1 × P2. A count of 0 passes the input through
                    // unchanged to the next pin.
                    for (int j = 0; j < stages; j++)
                    {
                        // The two Section values are negated before use, while the three Gain
                        // values are passed as stored. Names are built from j and must match those
                        // created by BuildParameters, or the cast result is null.
                        var bo0 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == "Section_One" + j.ToString(
                            CultureInfo.InvariantCulture)) as NumericParameter).Value;
                        var bo1 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == "Section_Two" + j.ToString(
                            CultureInfo.InvariantCulture)) as NumericParameter).Value;
                        var g0 = (_moduleParameters.FirstOrDefault(t => t.Name == "Gain_One" + j.ToString(
                            CultureInfo.InvariantCulture)) as NumericParameter).Value;
                        var g1 = (_moduleParameters.FirstOrDefault(t => t.Name == "Gain_Two" + j.ToString(
                            CultureInfo.InvariantCulture)) as NumericParameter).Value;
                        var g2 = (_moduleParameters.FirstOrDefault(t => t.Name == "Gain_Three" + j.ToString(
                            CultureInfo.InvariantCulture)) as NumericParameter).Value;

                        // Polinomial receives the section's five values plus ca1 and ca2. The
                        // product replaces complexArray, so the next section multiplies onto it.
                        complexArray = complexArray * ca3.Polinomial(bo0, bo1, g0, g1, g2, ca1, ca2);
                    }

                    // The result goes to the pin right after the target in _pinDefinitions. Each
                    // output must therefore directly follow its input in the list, and a target
                    // pin with a transfer function must never be the last entry.
                    _pinDefinitions[i + 1].TransferFunction = complexArray;
                    args.Pins.Add(_pinDefinitions[i + 1]);
                }
            }

            // Sends every updated output pin in a single transfer-function event.
            NotifyTransferFunctionEvent(args);
        }

        #region Interface implementation

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption => "Nth Order Filter";

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        /// <value>
        /// The UI reference.
        /// </value>
        public override string UiReference => @"/resources/Algorithms/Filters/Nth_Order_Filter.html";

        /// <summary>
        /// Gets the default ui expanded reference name.
        /// </summary>
        /// <value>
        /// The default ui expanded reference name.
        /// </value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        /// <value>
        /// The documentation.
        /// </value>
        public override string Documentation => @"resources/Algorithms/Filters/Nth_order_Filter.md";

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy => @".\Filters";

        /// <summary>
        /// Gets the description of algorithm.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description => "Nth Order Filter";

        #endregion

        #region IPluginUser implementation

        /// <summary>
        /// Gets the alternate names.
        /// </summary>
        /// <value>
        /// The alternate names.
        /// </value>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>() { "butterworth", "NthOrderFilter", "NOF" };

        /// <summary>
        /// Configures the user with the specified properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The args.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the args first. The Single lookups on "stages" below then require
            // exactly one such entry in _pluginProperties, or they throw.
            base.Configure(sender, args);

            // Only new properties owned by this plugin trigger the initialise path. Args whose
            // properties belong to other plugins pass through the base and the notify call only.
            if (args.NewProperties.Any(pluginProperties => pluginProperties.OwnerUid == Uid))
            {
                // InitializePlugin must run before ConfigureProperties. It builds the abstracted
                // and module parameters, and ConfigureProperties may send a nested Configure whose
                // update branches look up those parameters, such as gain, with Single.
                InitializePlugin(sender, args);

                // Both the description and the item source are reattached to the "stages" plugin
                // property each time owned new properties arrive.
                _pluginProperties.Single(t => t.Name == "stages").Description = "Defines only for" +
                                                                                       " Chebyshev1 filter. the maximum OVER_or_UNDER shoot on the magnitude on the center frequency.";

                _pluginProperties.Single(t => t.Name == "stages").ItemSource = GenerateUIntCollection(
                    1, 6);

                // Runs after InitializePlugin has consumed args. It may strip low_atten,
                // high_atten and gain from args.NewProperties, which the caller then sees.
                ConfigureProperties(args);
            }

            // Updates are handled after any new properties in the same args, so a call carrying
            // both first builds the parameters and then applies the changes.
            if (args.UpdatedProperties.Any(pluginProperties => pluginProperties.OwnerUid == Uid))
            {
                ConfigureUpdatedAlgorithmProperties(args);
            }

            // Runs on every Configure call, including the nested ones raised by type presets, so
            // one user change to type can trigger it more than once.
            base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // After the base clears its part, the abstracted and module parameters are emptied.
            // The next owned new-property Configure therefore rebuilds EFilterType, order and all
            // sections, starting again from section 0.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion
        #endregion

        #region Private methods
        /// <summary>
        /// Initializes the algorithm.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The arguments.</param>
        private void InitializePlugin(
            object sender, PluginPropertyChangedEventArgs args)
        {
            // The All checks make these two additions happen only once. Later owned new properties
            // leave an existing EFilterType or order parameter in place.
            if (_abstractedParameters.All(t => t.Name != "EFilterType"))
            {
                // The list parameter starts from _filterType. Its selection is cleared and then
                // set to the first entry, so it selects "butterworth" whatever type value arrives
                // in args.
                var filterTypeParameter = new ListParameter(_filterType);
                filterTypeParameter.SelectedValues.Clear();
                filterTypeParameter.Name = "EFilterType";
                filterTypeParameter.ModuleId = Uid;
                filterTypeParameter.SelectedValues.Add(_filterType.ElementAt(0));
                _abstractedParameters.Add(filterTypeParameter);
            }
            if (_abstractedParameters.All(t => t.Name != "order"))
            {
                // The initial value comes from the first plugin property whose name contains
                // "order", converted to an unsigned int with the current culture. With no such
                // property, FirstOrDefault yields null and reading Value throws.
                AddNumericParam("order", true, 0,
                    0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("order")).Value, CultureInfo.CurrentCulture));
            }

            // Each property is tested against every branch below. Name matching ignores case.
            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name.Equals("stages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Pins are rebuilt as soon as stages arrives, and the resulting pin changes
                    // are announced with NotifyPinChange.
                    _stages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var pinChange = BuildPinDefinitions();
                    NotifyPinChange(pinChange);
                }

                if (property.Name.Equals("order", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("filter_ripple", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("gain", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (property.Name.Equals("order", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // BuildParameters(0, order) adds sections 0 to order / 2 − 1. For example,
                        // order 6 adds sections 0, 1 and 2, which is fifteen parameters.
                        _order = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);

                        BuildParameters(0, _order);

                        // NumberOfFilterPeaks sits at offset 0, just before section 0's first
                        // value at offset 1. No value is set here, and CalculateTF reads its Value
                        // as the number of sections to apply.
                        var moduleParam = new NumericParameter { Name = "NumberOfFilterPeaks", ModuleId = Uid, DataFormat = EDataFormat.Integer32, Offset = 0 };
                        _moduleParameters.Add(moduleParam);
                    }

                    // order, filter_ripple and gain each get an abstracted NumericParameter named
                    // after the property. ConfigureUpdatedAlgorithmProperties later finds that
                    // parameter by the same name with Single.
                    NumericParameter filterOrder = new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture)
                    };

                    // Bounds come from "<name>_min" and "<name>_max" entries in the same args.
                    // When an entry is absent, the null-coalescing keeps the current bound; an
                    // "order_max" of 12, for example, sets MaxValue to 12.
                    filterOrder.MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(x => x.Name == property.Name + "_min")?.Value ?? filterOrder.MinValue,
                        CultureInfo.CurrentCulture);
                    filterOrder.MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(x => x.Name == property.Name + "_max")?.Value ?? filterOrder.MaxValue,
                        CultureInfo.CurrentCulture);
                    filterOrder.ModuleId = Uid;
                    _abstractedParameters.Add(filterOrder);
                }

                if (property.Name.Equals("lowpass", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("allPass", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("auto_gain", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Boolean properties become BooleanParameters, and the update path later casts
                    // the entry it finds by name back to BooleanParameter.
                    _abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }

                if (property.Name.Equals("type", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The type is kept as an integer-valued NumericParameter alongside the
                    // EFilterType list parameter. The update path overwrites its value with a
                    // double.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
            }
            // Every module parameter is cast to NumericParameter here, so _moduleParameters must
            // hold only NumericParameters. Any other type casts to null, and the assignment
            // throws.
            _moduleParameters.ForEach(t => (t as NumericParameter).ModuleId = Uid);
        }

        /// <summary>
        /// Configures the updated algorithm properties.
        /// </summary>
        /// <param name="args">The arguments.</param>
        private void ConfigureUpdatedAlgorithmProperties(
            PluginPropertyChangedEventArgs args)
        {
            // Starts from the current order, so an args without an order entry leaves both values
            // equal.
            double oldOrder = _order;

            // Values are copied into the matching plugin properties first. The type branch below
            // therefore reads low_atten and gain as changed by this same update.
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == property.Name))
                {
                    // The Any check skips names this plugin does not hold. A name that appears
                    // twice makes SingleOrDefault throw.
                    _pluginProperties.SingleOrDefault(
                        t => t.Name == property.Name).Value = property.Value;
                }
            }

            foreach (var property in args.UpdatedProperties)
            {
                // A stages change repositions, adds or deletes pin pairs right away. Unlike the
                // order branch, it does not compare with the previous value, so resending the same
                // count still rebuilds the pins and notifies.
                if (property.Name.Equals("stages", StringComparison.CurrentCultureIgnoreCase))
                {
                    _stages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var pinChange = BuildPinDefinitions();
                    NotifyPinChange(pinChange);
                }

                #region Updating filter order, ripple and gain
                // Also mirrors the new value into the abstracted parameter of the same name, which
                // must exist exactly once; InitializePlugin creates it.
                if (property.Name.Equals("order", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("filter_ripple", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("gain", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (property.Name.Equals("order", StringComparison.InvariantCultureIgnoreCase))
                    {
                        oldOrder = _order;
                        _order = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        // Rebuilds only when the order differs. BuildParameters halves and
                        // truncates both values, so 6 → 7 gives 3 and 3 and changes nothing, 6 → 9
                        // adds section 3 at offsets 16 to 20, and 6 → 2 removes sections 1 and 2.
                        if ((_order > oldOrder) || (_order < oldOrder))
                        {
                            BuildParameters(oldOrder, _order);
                        }
                    }

                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value =
                        Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter)
                        .ModuleId = Uid;
                }
                #endregion

                #region Lowpass, allPass and auto gain properties
                // The matching BooleanParameter receives the new value and ModuleId.
                // Convert.ToBoolean accepts either a bool or a string such as "true" or "False".
                if (property.Name.Equals("lowpass", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("allPass", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("auto_gain", StringComparison.InvariantCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name)
                        as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name)
                        as BooleanParameter).ModuleId = Uid;
                }
                #endregion

                #region Type properties
                // After the value is stored, types 1 and 2 push preset attenuation values back
                // through Configure. Any other type value only updates the stored parameter.
                if (property.Name.Equals("type", StringComparison.InvariantCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value =
                        Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter)
                        .ModuleId = Uid;

                    // If the filter type is one, set low attenuation to 0.1 and high attenuation to 20
                    double value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    // Only low_atten is compared, so when it is already 0.1 nothing is sent, even
                    // if high_atten or gain differ. Example: with low_atten 10 and gain 50, the
                    // update sends low_atten 0.1, high_atten 20 and gain 1, because 50 > 20.
                    if (value == 1)
                    {
                        if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "low_atten").Value,
                        CultureInfo.CurrentCulture) != 0.1)
                        {
                            var newFilterRipple = new PluginPropertyChangedEventArgs()
                            {
                                IsUndoRequired = false
                            };
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "low_atten",
                                        Value = 0.1,
                                        OwnerUid = Uid
                                    });
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "high_atten",
                                        Value = 20,
                                        OwnerUid = Uid
                                    });

                            //a gain above 20 is reset to 1
                            if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "gain").Value,
                        CultureInfo.CurrentCulture) > 20)
                            {
                                newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "gain",
                                        Value = 1,
                                        OwnerUid = Uid
                                    });
                            }

                            // The nested Configure runs this update path again with low_atten,
                            // high_atten and possibly gain. None of these is "type", so it does
                            // not recurse further, and a gain entry refreshes the abstracted gain
                            // parameter. NotifyPropertyChanged then reports the same args.
                            Configure(this, newFilterRipple);
                            NotifyPropertyChanged(newFilterRipple);
                        }
                    }

                    // If the filter type is two, set low attenuation to 10 and high attenuation to 200
                    if (value == 2)
                    {
                        // Type 2 follows the same pattern with the presets 10 and 200. From the
                        // defaults low_atten 0.1 and gain 1, it sends low_atten 10, high_atten 200
                        // and gain 50, because 1 < 10.
                        if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "low_atten").Value,
                        CultureInfo.CurrentCulture) != 10)
                        {
                            var newFilterRipple = new PluginPropertyChangedEventArgs()
                            {
                                IsUndoRequired = false
                            };
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "low_atten",
                                        Value = 10,
                                        OwnerUid = Uid
                                    });
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "high_atten",
                                        Value = 200,
                                        OwnerUid = Uid
                                    });

                            //a gain below 10 is set to 50
                            if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "gain").Value,
                        CultureInfo.CurrentCulture) < 10)
                            {
                                newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "gain",
                                        Value = 50,
                                        OwnerUid = Uid
                                    });
                            }
                            // As with type 1, the nested call cannot reach this branch again
                            // because its args hold no type entry.
                            Configure(this, newFilterRipple);
                            NotifyPropertyChanged(newFilterRipple);
                        }
                    }
                }
                #endregion
            }

            // Reapplies this plugin's Uid to every module parameter, including any sections just
            // added by BuildParameters. As in InitializePlugin, every entry must be a
            // NumericParameter.
            _moduleParameters.ForEach(t => (t as NumericParameter).ModuleId = Uid);
        }

        /// <summary>
        /// Method to generate the pins.
        /// </summary>
        /// <returns></returns>
        private PinChangedEventArgs BuildPinDefinitions()
        {
            // Collects pin moves, additions and deletions. Nothing is added to or removed from
            // _pinDefinitions here; only the RelativePosition of existing pins changes.
            var args = new PinChangedEventArgs();
            var targetPins = 0;
            var sourcePins = 0;
            // Any pin that is not a target counts as a source, whatever its IsSource flag says.
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    targetPins++;
                }
                else
                {
                    sourcePins++;
                }
            }
            // Pins are spread evenly over the block's height, with the same step on both sides.
            // With 3 stages the step is 0.25, so pins sit at 0.25, 0.5 and 0.75.
            var deltaY1 = 1.0 / (_stages + 1);
            var deltaY2 = 1.0 / (_stages + 1);
            // Add pins
            var j = -1;
            // Moves the first Math.Min(_stages, targetPins) target pins, in list order, to x = 0.
            // j remembers the last pin found, so each pass searches forward from there.
            for (var i = 0; i < Math.Min(_stages, targetPins); i++)
            {
                for (var k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                _pinDefinitions[j].RelativePosition =
                    new Position(0, (i + 1) * deltaY1);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            j = -1;
            // Same walk for source pins, which are placed at x = 1 at the same heights as their
            // target counterparts.
            for (var i = 0; i < Math.Min(_stages, sourcePins); i++)
            {
                for (var k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                _pinDefinitions[j].RelativePosition =
                    new Position(1, (i + 1) * deltaY2);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // New pairs are added only when the existing target and source counts match. For
            // example, 1 target and 1 source with 3 stages adds ti1 and to1 at 0.5 and ti2 and to2
            // at 0.75.
            if (targetPins == sourcePins)
            {
                for (var i = targetPins; i < _stages; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "ti" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * deltaY1),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "to" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * deltaY2),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus pins are taken from the end, because the search walks backward from the last
            // index. With 3 target pins and 1 stage, the last two target pins are listed for
            // deletion.
            j = _pinDefinitions.Count;
            for (var i = targetPins; i > _stages; i--)
            {
                for (var k = j - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            j = _pinDefinitions.Count;
            // Sources are trimmed the same way, independently of the target count.
            for (var i = sourcePins; i > _stages; i--)
            {
                for (var k = j - 1; k >= 0; k--)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            // The same args are passed to Configure before being returned. InitializePlugin and
            // ConfigureUpdatedAlgorithmProperties then send them again with NotifyPinChange.
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Builds the parameters.
        /// </summary>
        /// <param name="old">The old.</param>
        /// <param name="current">The current.</param>
        private void BuildParameters(double old, double current)
        {
            // Each section covers two orders. Halves are dropped, as in the compute and the
            // generated code, so order 5 gives 2 sections and order 7 gives 3.
            int oldValue = (int)(old / 2);

            int newValue = (int)(current / 2);

            // When the section counts are equal, control falls into the else branch, whose loop
            // runs zero times, so nothing changes.
            if (oldValue < newValue)
            {
                // Each added section j has five values at offsets j * 5 + 1 to j * 5 + 5, in the
                // order Gain_One, Gain_Two, Gain_Three, Section_One, Section_Two. Section 1 thus
                // uses offsets 6 to 10, and all five values share the group "Section" plus the
                // index.
                for (int j = oldValue; j < newValue; j++)
                {
                    NumericParameter sample1 = new NumericParameter
                    {
                        Name = "Section_One" + j.ToString(CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = Convert.ToUInt32(j * 5 + 4),
                        Mode = EPackageMode.MemWrite,
                        Group = "Section" + j.ToString(CultureInfo.CurrentCulture)
                    };
                    NumericParameter sample2 = new NumericParameter
                    {
                        Name = "Section_Two" + j.ToString(CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = Convert.ToUInt32(j * 5 + 5),
                        Mode = EPackageMode.MemWrite,
                        Group = "Section" + j.ToString(CultureInfo.CurrentCulture)
                    };
                    NumericParameter sample3 = new NumericParameter
                    {
                        Name = "Gain_One" + j.ToString(CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = Convert.ToUInt32(j * 5 + 1),
                        Mode = EPackageMode.MemWrite,
                        Group = "Section" + j.ToString(CultureInfo.CurrentCulture)
                    };
                    NumericParameter sample4 = new NumericParameter
                    {
                        Name = "Gain_Two" + j.ToString(CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = Convert.ToUInt32(j * 5 + 2),
                        Mode = EPackageMode.MemWrite,
                        Group = "Section" + j.ToString(CultureInfo.CurrentCulture)
                    };
                    NumericParameter sample5 = new NumericParameter
                    {
                        Name = "Gain_Three" + j.ToString(CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = Convert.ToUInt32(j * 5 + 3),
                        Mode = EPackageMode.MemWrite,
                        Group = "Section" + j.ToString(CultureInfo.CurrentCulture)
                    };

                    // The values are added in a different order from their offsets. CalculateTF
                    // finds them by name, not by list position.
                    _moduleParameters.Add(sample1);
                    _moduleParameters.Add(sample2);
                    _moduleParameters.Add(sample3);
                    _moduleParameters.Add(sample4);
                    _moduleParameters.Add(sample5);
                }
            }
            else
            {
                // Removes sections newValue to oldValue − 1 by name. A duplicated name makes
                // SingleOrDefault throw.
                for (int j = newValue; j < oldValue; j++)
                {
                    var option1 =
                        "Section_One" + j.ToString(CultureInfo.CurrentCulture);
                    var option2 =
                        "Section_Two" + j.ToString(CultureInfo.CurrentCulture);
                    var option3 =
                        "Gain_One" + j.ToString(CultureInfo.CurrentCulture);
                    var option4 =
                        "Gain_Two" + j.ToString(CultureInfo.CurrentCulture);
                    var option5 =
                        "Gain_Three" + j.ToString(CultureInfo.CurrentCulture);

                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == option1));
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == option2));
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == option3));
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == option4));
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == option5));
                }
            }
        }

        /// <summary>
        /// Configures the properties.
        /// </summary>
        /// <param name="args">The arguments.</param>
        private void ConfigureProperties(
            PluginPropertyChangedEventArgs args)
        {
            // These flags record which superseded entries must be stripped from args after the
            // loop. They are set only when a follow-up update is actually sent.
            bool updateAutoGain = false;
            bool updateHighFrequency = false;

            foreach (PluginProperty property in args.NewProperties)
            {
                // Matches any new property whose name contains "type", not only an exact "type".
                // The value is read as a double, and only 1 and 2 have an effect.
                if (property.Name.Contains("type"))
                {
                    // If the filter type is one, set low attenuation to 0.1 and high attenuation to 20
                    double value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    if (value == 1)
                    {
                        // Compares the stored low_atten with the type 1 preset. As in the update
                        // path, a match skips the whole follow-up, including the gain check.
                        if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "low_atten").Value,
                        CultureInfo.CurrentCulture) != 0.1)
                        {
                            var newFilterRipple = new PluginPropertyChangedEventArgs();
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "low_atten",
                                        Value = 0.1,
                                        OwnerUid = Uid
                                    });
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "high_atten",
                                        Value = 20,
                                        OwnerUid = Uid
                                    });
                            // Marks low_atten and high_atten for removal from args, since the
                            // follow-up below replaces them.
                            updateHighFrequency = true;

                            //a gain above 20 is reset to 1
                            if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "gain").Value,
                        CultureInfo.CurrentCulture) > 20)
                            {
                                newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "gain",
                                        Value = 1,
                                        OwnerUid = Uid
                                    });
                                // Gain is marked for removal only when it was actually reset.
                                updateAutoGain = true;
                            }
                            // The nested Configure carries only updated properties, so it takes
                            // the update path. InitializePlugin has already built the abstracted
                            // gain parameter, so the Single lookup there finds it. This args
                            // leaves IsUndoRequired at its default.
                            Configure(this, newFilterRipple);
                            NotifyPropertyChanged(newFilterRipple);
                        }
                    }

                    // If the filter type is two, set low attenuation to 10 and high attenuation to 200
                    if (value == 2)
                    {
                        if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "low_atten").Value,
                        CultureInfo.CurrentCulture) != 10)
                        {
                            var newFilterRipple = new PluginPropertyChangedEventArgs();
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "low_atten",
                                        Value = 10,
                                        OwnerUid = Uid
                                    });
                            newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "high_atten",
                                        Value = 200,
                                        OwnerUid = Uid
                                    });
                            // Mirrors type 1. From the defaults low_atten 0.1 and gain 1, it sends
                            // 10, 200 and 50 and sets both flags.
                            updateHighFrequency = true;

                            //a gain below 10 is set to 50
                            if (Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == "gain").Value,
                        CultureInfo.CurrentCulture) < 10)
                            {
                                newFilterRipple.UpdatedProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = "gain",
                                        Value = 50,
                                        OwnerUid = Uid
                                    });
                                updateAutoGain = true;
                            }
                            Configure(this, newFilterRipple);
                            NotifyPropertyChanged(newFilterRipple);
                        }
                    }
                }
            }
            // Strips the original low_atten and high_atten from the caller's args after the
            // follow-up has applied the presets. Single requires each to appear exactly once in
            // args, as it does in the constructor's set.
            if (updateHighFrequency)
            {
                PluginProperty highFrequency = args.NewProperties.Single(x => x.Name == "low_atten");
                PluginProperty highFrequencyMax = args.NewProperties.Single(x => x.Name == "high_atten");
                args.NewProperties.Remove(highFrequency);
                args.NewProperties.Remove(highFrequencyMax);
            }
            // Likewise removes the original gain entry, which again must appear exactly once in
            // args.
            if (updateAutoGain)
            {
                PluginProperty autoGain = args.NewProperties.Single(x => x.Name == "gain");
                args.NewProperties.Remove(autoGain);
            }
        }

        #endregion

    }
}
