/*
 * Implements a multi-channel gain module whose channel count, per-channel gains and slew setting
 * are held as host-visible plugin properties. The constructor publishes the default properties
 * through Configure. Configure routes new, updated and deleted properties to handlers that keep
 * two parameter lists, _abstractedParameters and _moduleParameters, in step with those properties.
 * Changing the control count rebuilds the pins through GetPinChangeArgs, and OnUpdatedProperties
 * then runs a nested Configure that adds or deletes per-channel gain properties. CalculateTF reads
 * each channel's gain from _moduleParameters and writes the transfer function of that channel's
 * output pin, while ReplaceProperties rewrites incoming properties and maps legacy slew type names
 * onto current ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.Plugins.Channels;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BaseAlgorithms.Gain
{
    /// <summary>
    /// Abstract, so only derived types are created; for each of them the constructor below
    /// publishes the default properties and builds the first parameters and pins.
    /// </summary>
    public abstract class MultipleControlLinearGainAlgorithm : BaseAlgorithm, IPropertyReplacePlugin
    {
        #region Instance Attributes

        /// <summary>
        /// Cached control count, set from the NumberOfControls property in both property handlers
        /// and used by GetPinChangeArgs to size and space the pins; RepCount reads the stored
        /// property instead of this field.
        /// </summary>
        private int _numberOfControls;
        /// <summary>
        /// Builds the default slew rate parameters in both slew type switches.
        /// </summary>
        private ParameterFactory _parameterFactory;
        /// <summary>
        /// Order matters: the first entry, Inst, becomes the initial selection of the slew type
        /// list parameter. The legacy names are absent from this list; ReplaceProperties maps them
        /// onto these entries, though both switches still accept them.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;

        /// <summary>
        /// Gets the selected gain control slew type.
        /// </summary>
        protected string SlewType
        {
            get
            {
                // Single throws unless exactly one Type property is stored, so this getter only
                // works once the Type property has been configured.
                return _pluginProperties.Single(t => t.Name == AlgorithmPropertyNames.Type).Value.ToString();
            }
        }

        #endregion Instance Attributes

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="MultipleControlLinearGainAlgorithm"/> class.
        /// </summary>
        public MultipleControlLinearGainAlgorithm()
            : base()
        {
            // Initial property values
            _numberOfControls = 1;
            _parameterFactory = new ParameterFactory();

            SupportedSlewTypes = new Collection<string>()
            {
                AlgorithmSlewTypes.Inst,
                AlgorithmSlewTypes.Med,
                AlgorithmSlewTypes.Slow,
                AlgorithmSlewTypes.VerySlow,
                AlgorithmSlewTypes.Slower
            };

            // present the properties to the host
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The selectable range is 1 to 16. The initial value of 1 matches the single gain
            // property that the loop below creates.
            args.NewProperties.Add(
                new PluginProperty()
                {
                    Name = AlgorithmPropertyNames.NumberOfControls,
                    Value = _numberOfControls,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.None,
                    ItemSource = GenerateUIntCollection(1, 16)    //magic number
                }
            );

            // Because the slew type starts as Inst, the first pass through the switch in
            // OnNewProperties adds no slew rate parameter. The DefaultSlewRate property added
            // next, with value 8330, is read only by the Slower case of the switches.
            args.NewProperties.Add(
                new PluginProperty()
                {
                    Name = AlgorithmPropertyNames.Type,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.None,
                    Value = AlgorithmSlewTypes.Inst,
                    ItemSource = SupportedSlewTypes.ToList<object>()
                }
            );

            // Default slew rate property
            args.NewProperties.Add(
                new PluginProperty()
                {
                    Name = AlgorithmPropertyNames.DefaultSlewRate,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                    Value = 8330
                });

            // expose gain properties for host to create corresponding parameters
            for (int i = 0; i < _numberOfControls; ++i)
            {
                // Creates one gain property per control, named GainName plus the index ("0" for
                // the single initial control), each with value 1; OnNewProperties turns each of
                // these into a pair of parameters.
                args.NewProperties.Add(
                    new PluginProperty()
                    {
                        Name = AlgorithmPropertyNames.GainName + i.ToString(CultureInfo.InvariantCulture),
                        Value = 1,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        OwnerUid = Uid
                    }
                );
            }

            // publish the property arguments
            Configure(this, args);
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Computes the reference designator for this object as a whole.
        /// </summary>
        public override string ComputeReference
        {
            get { return AlgorithmPaths.PluginRefDesNamingConvention; }
        }

        /// <summary>
        /// Gets a value determining whether this module represents a pin, filter or device.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Gets the replication count, given by the number of controls.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 before a NumberOfControls property exists, so CalculateTF then does no
                // work.
                if (!_pluginProperties.Any(t => t.Name == AlgorithmPropertyNames.NumberOfControls))
                {
                    return 0;
                }

                // Parsed with the invariant culture, while both handlers parse the same value with
                // the current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t =>
                    (t.Name == AlgorithmPropertyNames.NumberOfControls)).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Calculates the complex transfer function for all of the required pins.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs eventArgs = new TransferFunctionEventArgs(Uid);

            // Pins are read as input/output pairs: index 2i is channel i's input and index 2i+1
            // receives its result, so channel 1 uses pins 2 and 3. GetPinChangeArgs appends new
            // pins in this same in/out order.
            for (int i = 0; i < RepCount; ++i)
            {
                // A channel whose input has no transfer function yet is skipped, and its output
                // pin is not included in the event.
                if (_pinDefinitions[2 * i].TransferFunction != null)
                {
                    // This looks up the per-channel Gain parameter for channel i. The cast result
                    // is used directly, so that parameter must exist and be a NumericParameter.
                    double gainValue = (_moduleParameters.FirstOrDefault(t =>
                                       (t.Name == AlgorithmDefaultValues.GainName + i.ToString(CultureInfo.InvariantCulture))) as NumericParameter).Value;

                    var input = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);
                    // At this point input holds the input transfer function added to itself.
                    input += _pinDefinitions[2 * i].TransferFunction;

                    var response = new ComplexArray(input);
                    var baseline = new ComplexArray(input, 0d);
                    // response is a copy of input plus the baseline built from input and 0d,
                    // scaled by the gain; the output transfer function is then input multiplied by
                    // response.
                    response += baseline * gainValue;

                    _pinDefinitions[2 * i + 1].TransferFunction = input * response;
                    eventArgs.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }

            // Raised once after the loop, with an empty pin list if no channel had an input
            // transfer function.
            NotifyTransferFunctionEvent(eventArgs);
        }

        /// <summary>
        /// Gets the caption for the algorithm
        /// </summary>
        public override string Caption
        {
            get { return AlgorithmCaptions.Caption; }
        }

        /// <summary>
        /// The tree hierarchy for the algorithms. For example strings like
        ///  algorithms.CrossOver and algorithms.Gain respectively define a 
        ///  Gain and CrossOver sub directory.
        /// </summary>
        public override string TreeHierarchy
        {
            get { return AlgorithmPaths.Hierarchy; }
        }
        /// <summary>
        /// Gets the basic information for the algorithm. This will be displayed in metadata e.g. supplied_by, prototype_stage.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return AlgorithmDocumentation.Documentation;
            }
        }

        /// <summary>
        /// Returns the unique string which identifies the associated graphical UI view
        /// that will be used to display this plugin.
        /// </summary>
        /// <remarks>The UI view must be defined in a separate plugin.
        /// The UI plugin should use the "View" ExportAttribute to provide
        /// that identifier.</remarks>
        public override string UiReference
        {
            get { return AlgorithmPaths.UIReference; }
        }

        /// <summary>
        /// Gets the full name of the fully detailed UI for the graph.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The description for the properties of the algorithm too long, goes into Tooltip for the graphlet.
        /// </summary>
        public override string Description
        {
            get { return AlgorithmDocumentation.Description; }
        }

        /// <summary>
        /// Configures this module class given an incoming property pair.
        /// </summary>
        /// <param name="sender">The originator of the call.</param>
        /// <param name="args">The properties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs before the handlers, which read stored properties such as the
            // slew type from _pluginProperties.
            base.Configure(sender, args);

            // for any new properties entered by a user
            // 1. create and store the parameters to this algorithm
            if (args.NewProperties.Any(HaveOwnerUid))
            {
                // HaveOwnerUid only decides whether the handler runs; once one property belongs to
                // this plugin, the handler walks the whole list, including properties that other
                // owners hold.
                OnNewProperties(args);
            }

            // for any updated properties entered by a user
            // 1. update the states of this object
            if (args.UpdatedProperties.Any(HaveOwnerUid))
            {
                OnUpdatedProperties(args);
            }

            // for any properties deleted by the user                 
            // 1. delete the property-corresponding parameters
            if (args.DeletedProperties.Any(HaveOwnerUid))
            {
                OnDeletedProperties(args);
            }

            // finally invoke notification of changes
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clear all properties of this plugin.
        /// </summary>
        public override void ClearProperties()
        {
            // Both parameter lists are emptied as well, so the handlers recreate each parameter
            // the next time its property arrives, since they add only missing ones.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Process a new property that has been added to the plugin.
        /// </summary>
        /// <param name="args">The property arguments to the plugin.</param>
        private void OnNewProperties(PluginPropertyChangedEventArgs args)
        {
            // This block runs only when args carries a Type property, as it does during
            // construction. The nested Configure calls from OnUpdatedProperties carry only gain
            // properties, so they skip it.
            if (args.NewProperties.Any(t => t.Name == AlgorithmPropertyNames.Type))
            {
                ListParameter slewTypeParameter;

                // The list parameter is created once, and later Type additions reuse it along with
                // its selection.
                if (!_abstractedParameters.Any(t => t.Name == AlgorithmPropertyNames.Type))
                {
                    slewTypeParameter = new ListParameter(SupportedSlewTypes)
                    {
                        Name = AlgorithmPropertyNames.Type,
                        DataFormat = EDataFormat.Integer32,
                        ModuleId = Uid
                    };

                    // The initial selection is SupportedSlewTypes.First(), which is Inst, whatever
                    // the Type property's value is.
                    slewTypeParameter.SelectedValues.Add(SupportedSlewTypes.First());
                    _abstractedParameters.Add(slewTypeParameter);
                }

                // Inst removes the default slew rate parameters. Every other type adds them only
                // when they are absent, so an existing rate is kept: switching from Slow to Med
                // keeps 8325. Slow, Med and VerySlow use fixed rates, and Slower takes the
                // DefaultSlewRate property's value. Each legacy name falls through to its current
                // counterpart, and any other string leaves both lists unchanged.
                switch (SlewType)
                {
                    case AlgorithmSlewTypes.LegacyInst:
                    case AlgorithmSlewTypes.Inst:
                        if (_moduleParameters.Any(t => (t.Name == AlgorithmDefaultValues.DefaultSlewRate)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => (t.Name == AlgorithmDefaultValues.DefaultSlewRate)));
                            // Single throws if the module entry exists without its abstracted
                            // twin. In this class the two are always added and removed together.
                            _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == AlgorithmPropertyNames.DefaultSlewRate));
                        }
                        break;

                    case AlgorithmSlewTypes.LegacySlow:
                    case AlgorithmSlewTypes.Slow:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, 8325, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, 8325));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacyMed:
                    case AlgorithmSlewTypes.Med:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, 8330, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, 8330));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacyVerySlow:
                    case AlgorithmSlewTypes.VerySlow:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, 8320, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, 8320));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacySlower:
                    case AlgorithmSlewTypes.Slower:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            // Single requires exactly one stored DefaultSlewRate property; the
                            // constructor publishes one with value 8330.
                            int slowerSlewRate = Convert.ToInt32(_pluginProperties.Single(t => (t.Name == AlgorithmPropertyNames.DefaultSlewRate)).Value, CultureInfo.InvariantCulture);
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, slowerSlewRate, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, slowerSlewRate));
                        }

                        break;

                    default:
                        break;
                }
            }

            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name == AlgorithmPropertyNames.NumberOfControls)
                {
                    // The cached count must be set before GetPinChangeArgs runs, because that
                    // method sizes and spaces the pins from it.
                    _numberOfControls = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // change pin configuration
                    PinChangedEventArgs args1 = GetPinChangeArgs();
                    NotifyPinChange(args1);

                    // The parameter is added only once, so a repeated NumberOfControls property
                    // leaves the existing parameter's value unchanged.
                    if (!_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                }

                // Any name that contains GainName counts as a gain property. Its index is the
                // first match of AlgorithmRegex.FindNumbers in the name, and that index names the
                // module parameter CalculateTF looks up: index 2 gives
                // AlgorithmDefaultValues.GainName plus "2".
                if (property.Name.Contains(AlgorithmPropertyNames.GainName))
                {
                    int i = Convert.ToInt32(Regex.Match(property.Name, AlgorithmRegex.FindNumbers).Value, CultureInfo.CurrentCulture);

                    // Each gain gets two parameters: an abstracted one keyed by the property name
                    // and a module one keyed by AlgorithmDefaultValues.GainName plus the index.
                    // Each is created only if missing, so re-adding a gain keeps its old value.
                    if (!_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.GainName + i.ToString(CultureInfo.InvariantCulture)))
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = AlgorithmDefaultValues.GainName + i.ToString(CultureInfo.InvariantCulture),
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Process updated properties on the plugin.
        /// </summary>
        /// <param name="args">The update property args.</param>
        private void OnUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Holds the count from before this update; it is compared at the end to decide whether
            // gain properties must be added or deleted.
            int previous = _numberOfControls;

            UpdateAbstractParameters(args.UpdatedProperties);

            // The switch reruns when either the type or the rate changes. Because it adds a rate
            // only when none exists, an update to DefaultSlewRate alone does not change an
            // existing module rate parameter here.
            if (args.UpdatedProperties.Any(t => t.Name == AlgorithmPropertyNames.Type)
                || args.UpdatedProperties.Any(t => t.Name == AlgorithmPropertyNames.DefaultSlewRate))
            {
                switch (SlewType)
                {
                    case AlgorithmSlewTypes.LegacyInst:
                    case AlgorithmSlewTypes.Inst:
                        if (_moduleParameters.Any(t => (t.Name == AlgorithmDefaultValues.DefaultSlewRate)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => (t.Name == AlgorithmDefaultValues.DefaultSlewRate)));
                            _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == AlgorithmPropertyNames.DefaultSlewRate));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacySlow:
                    case AlgorithmSlewTypes.Slow:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, 8325, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, 8325));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacyMed:
                    case AlgorithmSlewTypes.Med:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, 8330, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, 8330));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacyVerySlow:
                    case AlgorithmSlewTypes.VerySlow:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, 8320, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, 8320));
                        }

                        break;

                    case AlgorithmSlewTypes.LegacySlower:
                    case AlgorithmSlewTypes.Slower:
                        if (!_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.DefaultSlewRate))
                        {
                            int slowerSlewRate = Convert.ToInt32(_pluginProperties.Single(t => (t.Name == AlgorithmPropertyNames.DefaultSlewRate)).Value, CultureInfo.InvariantCulture);
                            _moduleParameters.Add(_parameterFactory.Instantiate(AlgorithmDefaultValues.DefaultSlewRate, slowerSlewRate, EDataFormat.Integer32));
                            _abstractedParameters.Add(_parameterFactory.Instantiate(AlgorithmPropertyNames.DefaultSlewRate, slowerSlewRate));
                        }

                        break;

                    default:
                        break;
                }
            }

            // Update state variables
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (property.Name == AlgorithmPropertyNames.NumberOfControls)
                {
                    // Pins are rebuilt here as in OnNewProperties, but no count parameter is
                    // created on this path.
                    _numberOfControls = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // change pin configuration
                    PinChangedEventArgs args2 = GetPinChangeArgs();
                    NotifyPinChange(args2);
                }
            }

            // perform plugin properties changed
            if (_numberOfControls > previous)
            {
                // user has added controls, add properties
                var eventArgs = new PluginPropertyChangedEventArgs();
                // Growing from 2 to 4 controls adds gain properties for indexes 2 and 3, each with
                // value 1. The nested Configure turns them into parameters through OnNewProperties
                // before the host is notified.
                for (int i = previous; i < _numberOfControls; ++i)
                {
                    eventArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = AlgorithmPropertyNames.GainName + i.ToString(CultureInfo.InvariantCulture),
                        Value = 1,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        OwnerUid = Uid
                    });
                }

                // The nested call carries only new properties, so it does not reenter this method,
                // but it runs ComputeAndTuneNotify before the outer call does.
                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }
            else if (_numberOfControls < previous)
            {
                // user has removed controls, remove properties
                var eventArgs = new PluginPropertyChangedEventArgs();
                // Shrinking from 4 to 2 controls deletes the stored gain properties for indexes 2
                // and 3; any index with no stored property is skipped.
                for (int i = _numberOfControls; i < previous; ++i)
                {
                    if (_pluginProperties.Any(t => t.Name == AlgorithmPropertyNames.GainName + i.ToString(CultureInfo.InvariantCulture)))
                    {
                        eventArgs.DeletedProperties.Add(
                            _pluginProperties.Single(t => t.Name == AlgorithmPropertyNames.GainName + i.ToString(CultureInfo.InvariantCulture)));
                    }
                }

                // In this nested call, OnDeletedProperties removes the parameters that match the
                // deleted properties.
                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }
        }

        /// <summary>
        /// Process the deleted properties on the plugin.
        /// </summary>
        /// <param name="args">The deleted properties.</param>
        private void OnDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            // Only gain properties are handled here; deleting any other property leaves both
            // parameter lists unchanged.
            foreach (PluginProperty property in args.DeletedProperties)
            {
                if (property.Name.Contains(AlgorithmPropertyNames.GainName))
                {
                    // The index is found the same way as in OnNewProperties, so the module
                    // parameter name matches the one created there.
                    int i = Convert.ToInt32(Regex.Match(property.Name, AlgorithmRegex.FindNumbers).Value, CultureInfo.CurrentCulture);

                    // Both removals are guarded, so deleting a gain that has no parameters does
                    // nothing.
                    if (_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == property.Name));
                    }

                    if (_moduleParameters.Any(t => t.Name == AlgorithmDefaultValues.GainName + i.ToString(CultureInfo.InvariantCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmDefaultValues.GainName + i.ToString(CultureInfo.InvariantCulture)));
                    }
                }
            }
        }

        /// <summary>
        /// Notify channel change to host by returning a <see cref="PinChangedEventArgs"/>.
        /// </summary>
        /// <returns>Return the argument required to change on the pin.</returns>
        private PinChangedEventArgs GetPinChangeArgs()
        {
            PinChangedEventArgs eventArgs = new PinChangedEventArgs();

            int outputCount = 0;
            int inputCount = 0;

            // Target pins are counted in outputCount and all others in inputCount. Below, target
            // pins sit on the left edge (x 0.0) and are named GainIn, while the others sit on the
            // right edge (x 1.0) and are named GainOut.
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    outputCount += 1;
                }
                else
                {
                    inputCount += 1;
                }
            }

            // Distribute pins vertically
            double targetY = 1.0 / (_numberOfControls + 1.0);
            // Pins are spaced evenly by 1/(n+1): with 3 controls the step is 0.25, so pins sit at
            // 0.25, 0.5 and 0.75.
            double sourceY = 1.0 / (_numberOfControls + 1.0);

            // Update the outputs.
            int pos = -1;
            // Repositions the first min(n, count) target pins in list order, with each search
            // resuming after the previous match; target pins beyond n are handled by the removal
            // loops.
            for (int i = 0; i < Math.Min(_numberOfControls, outputCount); i++)
            {
                for (int offset = pos + 1; offset < _pinDefinitions.Count; ++offset)
                {
                    if (_pinDefinitions[offset].IsTarget)
                    {
                        pos = offset;
                        break;
                    }
                }

                _pinDefinitions[pos].RelativePosition = new Position(0.0, (i + 1) * targetY);
                eventArgs.UpdatedPins.Add(_pinDefinitions[pos]);
            }

            // Update the inputs
            pos = -1;
            // The same walk for the non-target pins on the right edge.
            for (int i = 0; i < Math.Min(_numberOfControls, inputCount); i++)
            {
                for (int offset = pos + 1; offset < _pinDefinitions.Count; ++offset)
                {
                    if (!_pinDefinitions[offset].IsTarget)
                    {
                        pos = offset;
                        break;
                    }
                }

                _pinDefinitions[pos].RelativePosition = new Position(1.0, (i + 1) * sourceY);
                eventArgs.UpdatedPins.Add(_pinDefinitions[pos]);
            }

            // Add more to equal inputs
            if (outputCount == inputCount)
            {
                // New pins are added only when both sides have equal counts. Each index from the
                // current count up to n-1 gets a GainIn/GainOut pair appended in that order, so 2
                // pairs with n = 3 adds index 2 at y 0.75. If the counts differ, no pins are
                // added.
                for (int i = outputCount; i < _numberOfControls; i++)
                {
                    eventArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = AlgorithmPinNames.GainIn + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * targetY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    eventArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = AlgorithmPinNames.GainOut + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * sourceY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Remove superfluous
            pos = _pinDefinitions.Count;
            // Marks the last target pins for deletion, scanning backward from the previous match,
            // until the count equals n: 3 pairs with n = 1 deletes the last two target pins.
            while (outputCount > _numberOfControls)
            {
                for (int i = pos - 1; i >= 0; --i)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pos = i;
                        break;
                    }
                }

                eventArgs.DeletedPins.Add(_pinDefinitions[pos]);
                --outputCount;
            }

            pos = _pinDefinitions.Count;
            // The same removal for non-target pins, restarting from the end of the list.
            while (inputCount > _numberOfControls)
            {
                for (int i = pos - 1; i >= 0; --i)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        pos = i;
                        break;
                    }
                }

                eventArgs.DeletedPins.Add(_pinDefinitions[pos]);
                --inputCount;
            }

            // The pin changes are applied through Configure here, and each caller then sends the
            // same args to the host with NotifyPinChange.
            Configure(this, eventArgs);
            return eventArgs;
        }

        /// <summary>
        /// A replace implementation to replace and convert properties.
        /// </summary>
        /// <param name="args">The plugin property changed arguments.</param>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Edits the incoming args in place; only the first NumberOfControls property and the
            // first Type property are touched.
            var number = args.NewProperties.FirstOrDefault(t => t.Name == AlgorithmPropertyNames.NumberOfControls);

            if (number != null)
            {
                // Set the UI visibility
                number.PropertyUsage = EPropertyUsage.None;
                // This path offers counts from 1 to 20, whereas the constructor offers 1 to 16.
                number.ItemSource = GenerateUIntCollection(1, 20); // Magic number
            }

            var slewType = args.NewProperties.FirstOrDefault(t => t.Name == AlgorithmPropertyNames.Type);

            if (slewType != null)
            {
                // Set the UI visibility
                slewType.PropertyUsage = EPropertyUsage.None;
                slewType.ItemSource = SupportedSlewTypes.ToList<object>();

                // Maps each legacy slew name to its current one, so LegacySlow becomes Slow; any
                // other value is left unchanged.
                if (slewType.Value.ToString() == AlgorithmSlewTypes.LegacyInst)
                {
                    slewType.Value = AlgorithmSlewTypes.Inst;
                }
                else if (slewType.Value.ToString() == AlgorithmSlewTypes.LegacyMed)
                {
                    slewType.Value = AlgorithmSlewTypes.Med;
                }
                else if (slewType.Value.ToString() == AlgorithmSlewTypes.LegacySlow)
                {
                    slewType.Value = AlgorithmSlewTypes.Slow;
                }
                else if (slewType.Value.ToString() == AlgorithmSlewTypes.LegacyVerySlow)
                {
                    slewType.Value = AlgorithmSlewTypes.VerySlow;
                }
                else if (slewType.Value.ToString() == AlgorithmSlewTypes.LegacySlower)
                {
                    slewType.Value = AlgorithmSlewTypes.Slower;
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Predicate Configure uses to decide whether a change list includes a property owned by
        /// this plugin.
        /// </summary>
        private bool HaveOwnerUid(PluginProperty t)
        {
            return t.OwnerUid == Uid;
        }

        #endregion Private Methods
    }
}
