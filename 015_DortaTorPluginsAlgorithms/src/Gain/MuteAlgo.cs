/*
 * Defines an abstract mute module. The constructor registers a Mute_Control switch, a sample rate,
 * a fixed-point Mute_Control hardware value and a Slew_Type list, then sends default properties
 * through Configure. Configure is the hub: whenever a Slew_Type property arrives, it adds or
 * removes the IIR coefficients alpha and beta or the Slew_Delay values to match the selection,
 * then copies owned property values into parameters and recomputes. FinishUpdates runs after the
 * base update, builds the slew properties and feeds them back through Configure. The instance
 * count sets the pin pairs, RepCount and the per-instance transfer functions computed in
 * CalculateTF.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>
    /// ReplaceProperties fulfils IPropertyReplacePlugin by adjusting incoming instanceCount and
    /// Slew_Type properties before they are used.
    /// </summary>
    public abstract class MuteAlgo : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// When true, FinishUpdates adds the Slew_Type list and the read-only
        /// slew_Delay_Delay_Count properties; when false it still calls Configure and
        /// NotifyPropertyChanged, but with no properties.
        /// </summary>
        protected bool IsSlewTypeSupported;
        /// <summary>
        /// Last instance count read from an instanceCount property; it starts at 1 and is handed to
        /// the pin factory when the pin list is rebuilt.
        /// </summary>
        private uint numInputs;
        private SigmaStudioParameterFactory SigmaStudioParamFactory;
        private PropertyFactory PropFactory;
        private PinFactory pinFactory;
        /// <summary>
        /// Choices for Slew_Type, shared by the list parameter, the list property and the item
        /// source set in ReplaceProperties.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;
        /// <summary>
        /// Slew type recorded at the last Configure that carried a Slew_Type property;
        /// FinishUpdates uses it as the value of the property it creates, so a selection survives
        /// the rebuild.
        /// </summary>
        private string SelectedSlewTypeOnCompute;

        public MuteAlgo() : base()
        {
            IsSlewTypeSupported = true;
            numInputs = 1;
            /* Starting up SigmaStudioParameterFactory, PropertyFactory and PinFactory */
            SigmaStudioParamFactory = new SigmaStudioParameterFactory();
            PropFactory = new PropertyFactory();
            pinFactory = new PinFactory();
            SupportedSlewTypes = new Collection<string>() { "None", "IIR 1st order", "FIR linear", "FIR sin-cos", "FIR linear and sine-cosine", "Other" };
            SelectedSlewTypeOnCompute = "None";
            
            /* Setting up module parameters. */
            _abstractedParameters.Add(SigmaStudioParamFactory.CreateSwitchParameter("Mute_Control", false));
            // Samples_per_Sec starts at 48000; UpdateModulePropertiesOrParameters overwrites it
            // when a matching owned property arrives.
            _abstractedParameters.Add(SigmaStudioParamFactory.CreateDoubleParameter("Samples_per_Sec", 48000));
            
            /* Setting up hardware parameters. */
            _moduleParameters.Add(SigmaStudioParamFactory.CreateFixPointParameter<double>("Mute_Control", 0, 0));
            
            /* Setting up other parameters. */
            _abstractedParameters.Add(SigmaStudioParamFactory.CreateListParameter("Slew_Type", SupportedSlewTypes, new List<string>() { SelectedSlewTypeOnCompute }));
            
            /* Creating default properties for the module. */
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            // The unsigned property is created with the arguments 1, 1 and 16, and the mute flag
            // as a read-only false property.
            e.NewProperties.Add(PropFactory.CreateUIntProperty(1, 1, 16));
            e.NewProperties.Add(PropFactory.CreateReadOnlyBooleanProperty("Mute_Control", false));
                
            // Runs the defaults through Configure at once, so base processing and
            // ComputeAndTuneNotify happen before the module is used.
            Configure(this, e);
        }
            
        public override string ComputeReference
        {
            get { return "2"; }
        }

        public override int RepCount
        {
            get
            {
                // The instance count comes from the instanceCount plugin property, parsed with the
                // invariant culture; with no such property RepCount is 0 and CalculateTF updates
                // no pins.
                if (!_pluginProperties.Any(t => t.Name == "instanceCount"))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "instanceCount").Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        protected override void CalculateTF()
        {
            TransferFunctionEventArgs e = new TransferFunctionEventArgs(Uid);
            // Pins come in pairs per instance: the input at index 2*rep and its output at 2*rep+1,
            // so rep 2 uses pins 4 and 5.
            for (int rep = 0; rep < RepCount; rep++)
            {
                /* If no input pin transfer function, datasource is not connected - don't advance */
                if ((_pinDefinitions.Count <= (2 * rep)) || (_pinDefinitions[2 * rep].TransferFunction == null))
                    continue;

                // The factor is the fixed-point Mute_Control hardware value, read on every pass;
                // the constructor creates it as 0.
                var alpha = (_moduleParameters.FirstOrDefault(t => t.Name == "Mute_Control") as NumericParameter).Value;
                ComplexArray adder = new ComplexArray(_pinDefinitions[2 * rep].TransferFunction);
                // adder ends up as the input transfer function added to a copy of itself.
                adder = adder + _pinDefinitions[2 * rep].TransferFunction;
                ComplexArray tmp = new ComplexArray(adder);
                ComplexArray tmp1 = new ComplexArray(adder, 0);
                // tmp is adder plus tmp1 scaled by the mute value, and the output is adder
                // multiplied by that sum.
                tmp =tmp+ tmp1 * alpha;
                var outputTf = adder * (tmp);
                // Skipped instances leave their output pin unchanged and are not listed in the
                // event.
                _pinDefinitions[2 * rep + 1].TransferFunction = outputTf;
                e.Pins.Add(_pinDefinitions[2 * rep + 1]);
            }
            // One event is raised after the loop, even when every instance was skipped and it
            // holds no pins.
            NotifyTransferFunctionEvent(e);
        }

        public override string Caption
        {
            get
            {
                return "Mute_Control";
            }
        }
        public override string UiReference
        {
            get
            {
                return "Mute_Control_Layout.xaml";
            }
        }
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }
        public override string TreeHierarchy
        {
            get
            {
                // The verbatim string keeps the backslash literal.
                return @"Gain\Mute";
            }
        }
        public override string Documentation
        {
            get
            {
                return @"<h2>Mute Algorithm - 2</h2><p>Purpose of the algorithm is to mute any input data.</p>";
            }
        }
        public override string Description
        {
            get
            {
                return "Purpose of the algorithm is to mute any input data.";
            }
        }

        public override void FinishUpdates()
        {
            // Base updates run first, then both factories are updated with this module's Uid
            // before the new properties are built.
            base.FinishUpdates();

            PropFactory.UpdatePropertiesAfterConfigure(Uid);
            SigmaStudioParamFactory.UpdateParametersAfterConfigure(Uid);

            /* If any property is to be updated - design a new PluginPropertyChangedEventArgs object to add that property, and call Configure method with this new property. */
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            if (IsSlewTypeSupported)
            {
                e.NewProperties.Add(PropFactory.CreateListProperty("Slew_Type", SelectedSlewTypeOnCompute, SupportedSlewTypes, "Setting this to any other value than None will introduce a Delay in the DSP program to stall the slew."));

            
                // The read-only count is created with 8330, the same number Configure gives the
                // Slew_Delay hardware value.
                e.NewProperties.Add(PropFactory.CreateNumericPropertyReadOnly("slew_Delay_Delay_Count", 8330));
            }

            // Configure runs before NotifyPropertyChanged, so the new Slew_Type property has
            // already reshaped the slew parameters when listeners hear of the change.
            Configure(this, e);
            NotifyPropertyChanged(e);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base configuration runs first. SelectedSlewType below uses Single, so exactly one
            // Slew_Type plugin property must exist by then.
            base.Configure(sender, args);
            if (args.NewProperties.Any(t => t.Name == "Slew_Type") || args.UpdatedProperties.Any(t => t.Name == "Slew_Type"))
            {
                // Each slew type owns its hardware values: alpha and beta for the IIR, and
                // Slew_Delay with the abstracted slew_Delay_Delay_Count for the delay types. Each
                // branch adds its set only if missing and removes the others, so repeated calls
                // with the same selection change nothing.
                SelectedSlewTypeOnCompute = SelectedSlewType;
                if (SelectedSlewType == "None")
                {
                    if (_moduleParameters.Any(t => t.Name == "alpha"))
                    {
                        // alpha and beta are only ever added together, so finding alpha means beta
                        // exists; Single would throw otherwise.
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "alpha"));
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "beta"));
                    }
                    if (_moduleParameters.Any(t => t.Name == "Slew_Delay"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Slew_Delay"));
                        _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == "slew_Delay_Delay_Count"));
                        // This step requires the slew_Delay_Delay_Count plugin property to be
                        // present, because FirstOrDefault returns null without it.
                        _pluginProperties.FirstOrDefault(t => t.Name == "slew_Delay_Delay_Count").PropertyUsage = EPropertyUsage.UserSetting;
                    }
                }
                else if (SelectedSlewType == "IIR 1st order")
                {
                    if (!_moduleParameters.Any(t => t.Name == "alpha"))
                    {
                        // Both IIR coefficients start at 0.9.
                        _moduleParameters.Add(SigmaStudioParamFactory.CreateDoubleParameter("alpha", 0.9));
                        _moduleParameters.Add(SigmaStudioParamFactory.CreateDoubleParameter("beta", 0.9));
                    }
                    if (_moduleParameters.Any(t => t.Name == "Slew_Delay"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Slew_Delay"));
                        _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == "slew_Delay_Delay_Count"));
                        _pluginProperties.FirstOrDefault(t => t.Name == "slew_Delay_Delay_Count").PropertyUsage = EPropertyUsage.UserSetting;
                    }
                }
                else
                {
                    // Every value other than None and IIR 1st order takes this branch, including
                    // Other and unlisted strings.
                    if (!_moduleParameters.Any(t => t.Name == "Slew_Delay"))
                    {
                        // Slew_Delay is created with 8330 in FixPoint28d4 format; its abstracted
                        // count starts at 65535 until a property value is copied in.
                        _moduleParameters.Add(SigmaStudioParamFactory.CreateFixPointParameter<double>("Slew_Delay", 8330, EDataFormat.FixPoint28d4));
                        _abstractedParameters.Add(SigmaStudioParamFactory.CreateDoubleParameter("slew_Delay_Delay_Count", 65535));
                        _pluginProperties.FirstOrDefault(t => t.Name == "slew_Delay_Delay_Count").PropertyUsage = EPropertyUsage.UserSetting;
                    }
                    if (_moduleParameters.Any(t => t.Name == "alpha"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "alpha"));
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "beta"));
                    }
                }
            }

            // Both checks test only ownership by this module's Uid, not the property name, and the
            // whole collection is passed on; names are sorted out in
            // UpdateModulePropertiesOrParameters.
            if (args.NewProperties.Any(t => PropertyChanged_InstanceCount(t)))
            {
                UpdateModulePropertiesOrParameters(args.NewProperties);
            }
            if (args.UpdatedProperties.Any(t => PropertyChanged_SlewProperty(t)))
            {
                UpdateModulePropertiesOrParameters(args.UpdatedProperties);
            }

            // Recompute and tuning notification run on every Configure call, whether or not
            // anything changed.
            ComputeAndTuneNotify();
        }

        /* Method contains any updates that are required when the pop-up to decide the number of instances of the module is closed. */
        private void UpdateModulePropertiesOrParameters(ICollection<PluginProperty> properties)
        {
            foreach (PluginProperty property in properties)
            {
                // These two names are matched ignoring case. The value is copied only while the
                // abstracted parameter exists, which for slew_Delay_Delay_Count is only while a
                // delay slew type is selected.
                if (property.Name.Equals("slew_Delay_Delay_Count", StringComparison.CurrentCultureIgnoreCase) || property.Name.Equals("Samples_per_Sec", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
                else if (property.Name.Equals("instanceCount", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The factory may replace _pinDefinitions through ref. The pin event is passed
                    // into Configure, so Configure re-enters before listeners hear of the pin
                    // change.
                    numInputs = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    PinChangedEventArgs e = pinFactory.AddPluginPins(ref _pinDefinitions, numInputs);
                    Configure(this, e);
                    NotifyPinChange(e);
                }
                else if (property.Name == "Slew_Type")
                {
                    // Slew_Type and Mute_Control are matched case-sensitively. The list parameter
                    // keeps exactly one selection, because the old one is cleared before the new
                    // one is added. For Mute_Control, only the abstracted switch is set; the
                    // fixed-point value read by CalculateTF is not changed here.
                    string toBeSelected = Convert.ToString(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).SelectedValues.Clear();
                    (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).SelectedValues.Add(toBeSelected);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).ModuleId = Uid;
                }
                else if (property.Name == "Mute_Control")
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).ModuleId = Uid;
                }
            }
        }

        private bool PropertyChanged_InstanceCount(PluginProperty i)
        {
            // Both predicates are identical: each returns true for any property owned by this
            // module, whatever its name.
            return i.OwnerUid == Uid;
        }

        private bool PropertyChanged_SlewProperty(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }

        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Only NewProperties are adjusted; updated properties pass through unchanged.
            PluginProperty instanceCountProperty = args.NewProperties.FirstOrDefault(t => t.Name == "instanceCount");
            if (instanceCountProperty != null)
            {
                instanceCountProperty.PropertyUsage = EPropertyUsage.None;
                // instanceCount is offered the choices 1 to 16, and its usage is set to None.
                instanceCountProperty.ItemSource = GenerateUIntCollection(1, 16);
            }

            PluginProperty allPassDelayOption = args.NewProperties.FirstOrDefault(t => t.Name == "Slew_Type");
            if (allPassDelayOption != null)
            {
                allPassDelayOption.PropertyUsage = EPropertyUsage.None;
                allPassDelayOption.ItemSource = SupportedSlewTypes.ToList<object>();
                // Four other names are mapped onto entries of SupportedSlewTypes; for example,
                // Delay becomes Other. Any other value is left as it is.
                if (allPassDelayOption.Value.ToString() == "All pass delay with Fixed Feedback")
                {
                    allPassDelayOption.Value ="FIR linear";
                }
                else if (allPassDelayOption.Value.ToString() == "All pass delay with 1st order IIR")
                {
                    allPassDelayOption.Value ="FIR sin-cos";
                }

                else if (allPassDelayOption.Value.ToString() == "All pass delay")
                {
                    allPassDelayOption.Value ="FIR linear and sine-cosine";
                }
                else if (allPassDelayOption.Value.ToString() == "Delay")
                {
                    allPassDelayOption.Value ="Other";
                }
            }                
        }

        protected string SelectedSlewType
        {
            get
            {
                // Read fresh from the Slew_Type plugin property on each call; Single throws if the
                // property is missing or appears twice, and the value is converted with the
                // current culture.
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "Slew_Type").Value, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
    }
}
