/*
 * Defines an abstract volume control processing block that keeps three sets of state in step: the
 * plugin properties shown to the user, the abstracted parameters and the module parameters. The
 * constructor builds the first parameters and properties, then sends them through Configure, the
 * same path later property changes take. Configure lets the base class store the properties first,
 * then reshapes the module parameters for the chosen volume type, copies owned property values
 * into the abstracted parameters, and ends with ComputeAndTuneNotify. CalculateTF derives each
 * output pin's transfer function from its paired input pin, and ReplaceProperties maps old Volume
 * values onto current list entries.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Gain
{
    public abstract class VolumeControlAlgo : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Last pin count taken from a Pin_Count property; it is passed to the pin updater when
        /// that property changes.
        /// </summary>
        private uint pinCount;
        private readonly NumberParameterCreator parameterCreator;
        private readonly PluginPropertyCreator pluginCreator;
        private readonly PinUpdater pinUpdater;
        /// <summary>
        /// Value given to the abstracted default level parameter. It is kept even while that
        /// parameter is absent, so it is still current when a volume type that needs it is chosen.
        /// </summary>
        private double defaultLevel;
        /// <summary>
        /// Entries offered by the Volume list. The constructor uses them as the list parameter and
        /// property choices, and ReplaceProperties reuses them as the item source.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;
        private String previousSlewType;

        public VolumeControlAlgo()
        {
            pinCount = 1;

            parameterCreator = new NumberParameterCreator();
            pluginCreator = new PluginPropertyCreator();
            pinUpdater = new PinUpdater();

            // Also the initial value of the numeric default level plugin property created below.
            defaultLevel = 8330;

            SupportedSlewTypes = new Collection<string> {
                    "None",
                    AlgorithmStringsResource.Logarithmic,
                    "Slew",
                    "Logarithmic (flat)",
                    "Logarithmic (non flat)",
                    "Logarithmic (Customer)"
                };

            // Volume starts as "None", so the Configure call at the end of the constructor adds no
            // slew, logarithmic or default level module parameters.
            previousSlewType = "None";


            // Gain appears both as a module parameter and as an abstracted parameter. Property
            // changes update only the abstracted one, while CalculateTF reads the module one.
            _moduleParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.Gain, 0));
            _abstractedParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.Gain, 0));
            _abstractedParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.Sampling_Hz, 48000));
            _abstractedParameters.Add(parameterCreator.CreateBooleanParameter(AlgorithmStringsResource.Calibrate, true));
            _abstractedParameters.Add(parameterCreator.CreateListParameter(AlgorithmStringsResource.Volume, SupportedSlewTypes, new List<string> { previousSlewType }));

            var eventArgs = new PluginPropertyChangedEventArgs();
            eventArgs.NewProperties.Add(pluginCreator.CreatePinCountPluginProperty(1, 1, 20));
            eventArgs.NewProperties.Add(pluginCreator.CreatePluginProperty(AlgorithmStringsResource.Gain, 0));
            eventArgs.NewProperties.Add(pluginCreator.CreateStaticPluginProperty(AlgorithmStringsResource.GainmaxPluginProperty, 0));
            eventArgs.NewProperties.Add(pluginCreator.CreateStaticPluginProperty(AlgorithmStringsResource.minimumGainPluginProperty, -80));
            eventArgs.NewProperties.Add(pluginCreator.CreateStaticPluginProperty(AlgorithmStringsResource.NoOfChannels, 1));
            eventArgs.NewProperties.Add(pluginCreator.CreatePluginProperty(AlgorithmStringsResource.Calibrate, true));
            eventArgs.NewProperties.Add(pluginCreator.CreateListPluginProperty(AlgorithmStringsResource.Volume, previousSlewType, SupportedSlewTypes, AlgorithmStringsResource.Volume_ToolTip));
            eventArgs.NewProperties.Add(pluginCreator.CreateNumericPluginProperty(AlgorithmStringsResource.DefaultLevelPluginProperty, defaultLevel));

            // Runs the initial properties through the normal configuration path. The Volume
            // property is among the new properties, so HandleVolumeControlChanged runs once during
            // construction.
            Configure(this, eventArgs);
        }

       
        /// <summary>
        /// Fixed identifiers and category that the host uses to find the compute routine and to
        /// place the block.
        /// </summary>
        public override string ComputeReference => "VOLUME_CONTROL";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Calculate the frequency response
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects every output pin whose transfer function is recomputed, so listeners get a
            // single notification.
            var pins = new TransferFunctionEventArgs(Uid);

            for (int i = 0; i < RepCount; i++)
            {
                // Pins come in pairs: the input of repetition i is at index 2*i and its output at
                // 2*i+1. A repetition is skipped when its input pin is missing or has no transfer
                // function yet.
                if ((_pinDefinitions.Count > 2 * i) && (_pinDefinitions[2 * i].TransferFunction != null))
                {
                    var gainValue = ((NumericParameter)_moduleParameters.FirstOrDefault(t => t.Name == AlgorithmStringsResource.Gain)).Value;

                    // TF is the input transfer function added to itself. With an input value x
                    // this gives 2x.
                    var TF = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);
                    TF += _pinDefinitions[2 * i].TransferFunction;
                    var gain = new ComplexArray(TF);
                    var gain1 = new ComplexArray(TF, 0);
                    // gain starts as a copy of TF, and gain1, built from TF and 0, is scaled by
                    // the Gain module parameter and added to it. The output is TF multiplied by
                    // this gain array.
                    gain += gain1 * gainValue;
                    _pinDefinitions[2 * i + 1].TransferFunction = TF * gain;
                    pins.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }
            NotifyTransferFunctionEvent(pins);
        }

        /// <value>The get representation count.</value>
        public override int RepCount
        {
            get
            {
                // Before any Pin_Count property exists, one repetition is reported.
                if (!_pluginProperties.Any(testc => testc.Name == AlgorithmStringsResource.Pin_Count))
                {
                    return 1;
                }

                // Single throws if more than one Pin_Count property is present. The value is
                // converted with the current culture.
                return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == AlgorithmStringsResource.Pin_Count).Value, CultureInfo.CurrentCulture);
            }
        }

        public override string Caption => AlgorithmStringsResource.Volume_Control;
        public override string UiReference => "VolumeControlUI";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => AlgorithmStringsResource.Gain_Tree_Hierarchy;
        public override string Documentation => AlgorithmStringsResource.https_wiki_analog_com_resources_tools_software_switchercad_volume_control_algorithm;
        public override string Description => AlgorithmStringsResource.Volume_Control_Description;

        /// <summary>
        /// Configures the module based on the properties passed in the 
        /// PluginPropertyChangedEventArgs parameter
        /// </summary>
        /// <param name="sender">The object that is requesting this configuration change</param>
        /// <param name="args">The new parameters to be used for configuration</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs first so that PluginProperties already holds the new Volume value
            // when SelectedSlewType is read below.
            base.Configure(sender, args);

            // The volume type is handled before the owned properties are copied, so a default
            // level change in the same call finds its abstracted parameter already added or
            // removed.
            if (args.NewProperties.Any(t => t.Name == AlgorithmStringsResource.Volume)
                || args.UpdatedProperties.Any(t => t.Name == AlgorithmStringsResource.Volume))
            {
                HandleVolumeControlChanged();
            }

            // Only properties owned by this block are copied into its parameters; new and updated
            // ones are handled the same way.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                HandlePropertyChanged(args.NewProperties);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HandlePropertyChanged(args.UpdatedProperties);
            }
            
            // Runs after every configuration, including the nested call made for a pin count
            // change.
            ComputeAndTuneNotify();
        }

        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Only the Volume property is rewritten. Its usage is set to a user setting and its
            // choices are reset to the current list, even when its value needs no mapping.
            var property = args.NewProperties.FirstOrDefault(t => t.Name == AlgorithmStringsResource.Volume);
            if (property != null)
            {
                property.PropertyUsage = EPropertyUsage.UserSetting;
                property.ItemSource = SupportedSlewTypes.ToList<object>();
                // Old value names map one to one onto current entries, for example "Slew (old)"
                // becomes "Slew". The early returns stop after the first match; any other value is
                // left as it is.
                if (property.Value.ToString() == "Slew (old)")
                {
                    property.Value = "Slew";
                    return;
                }

                if (property.Value.ToString() == "Logarithmic (old)")
                {
                    property.Value = "Logarithmic (flat)";
                    return;
                }
                if (property.Value.ToString() == "Logarithmic (1dB steps)")
                {
                    property.Value = "Logarithmic (non flat)";
                    return;
                }
                if (property.Value.ToString() == "Logarithmic (1dB non flat steps)")
                {
                    property.Value = "Logarithmic (Customer)";
                }
            }
        }

        /// <summary>
        /// Gets the selected slew type.
        /// </summary>
        /// <value>The selected slew type.</value>
        protected string SelectedSlewType => Convert.ToString( PluginProperties.ToList()
            .Single(testc => testc.Name == AlgorithmStringsResource.Volume).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Handles the volume control changed.
        /// </summary>
        private void HandleVolumeControlChanged()
        {
            // SelectedSlewType reads the stored property through Single, which throws unless
            // exactly one Volume property exists.
            previousSlewType = SelectedSlewType;
            if (SelectedSlewType == "None")
            {
                // Slew_Rate and Logarithmic_Rate are always added and removed as a pair, so the
                // presence of the first stands for both.
                if (_moduleParameters.Any(t => t.Name == AlgorithmStringsResource.Slew_Rate))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmStringsResource.Slew_Rate));
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmStringsResource.Logarithmic_Rate));
                }
                if (_moduleParameters.Any(t => t.Name == AlgorithmStringsResource.Default_Level_dB))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmStringsResource.Default_Level_dB));

                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == AlgorithmStringsResource.DefaultLevelPluginProperty));
                }
                
            }
            else if (SelectedSlewType == AlgorithmStringsResource.Logarithmic)
            {
                
                // Each branch checks before it adds or removes, so choosing the same type again
                // leaves the parameters unchanged.
                if (!_moduleParameters.Any(t => t.Name == AlgorithmStringsResource.Slew_Rate))
                {
                    // Both logarithmic parameters start at 0.9.
                    _moduleParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.Slew_Rate, 0.9));
                    _moduleParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.Logarithmic_Rate, 0.9));
                }
                if (_moduleParameters.Any(t => t.Name == AlgorithmStringsResource.Default_Level_dB))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmStringsResource.Default_Level_dB));
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == AlgorithmStringsResource.DefaultLevelPluginProperty));
                }
            }
            else
            {
                // Every type other than "None" and the logarithmic entry, such as "Slew" or
                // "Logarithmic (flat)", uses a default level. The module parameter is a 32-bit
                // integer starting at 8330, while the abstracted one takes the stored
                // defaultLevel.
                if (!_moduleParameters.Any(t => t.Name == AlgorithmStringsResource.Default_Level_dB))
                {
                    _moduleParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.Default_Level_dB, 8330, EDataFormat.Integer32));
                    _abstractedParameters.Add(parameterCreator.CreateNumberParameter(AlgorithmStringsResource.DefaultLevelPluginProperty, defaultLevel));
                }
                if (_moduleParameters.Any(t => t.Name == AlgorithmStringsResource.Slew_Rate))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmStringsResource.Slew_Rate));
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmStringsResource.Logarithmic_Rate));
                }
            }
        }

        /// <summary>
        /// Handles the property changed.
        /// </summary>
        private void HandlePropertyChanged(System.Collections.Generic.ICollection<PluginProperty> pluginProperties)
        {
            foreach (var property in pluginProperties)
            {
                // Names are matched here ignoring case, but the parameter lookup uses an exact
                // match, and Single throws if no parameter with the property's exact name exists.
                if (property.Name.Equals(AlgorithmStringsResource.Gain, StringComparison.CurrentCultureIgnoreCase)
                    || property.Name.Equals(AlgorithmStringsResource.Sampling_Hz, StringComparison.CurrentCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                }
                else if (property.Name.Equals(AlgorithmStringsResource.DefaultLevelPluginProperty, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Stored even when no default level parameter exists, so a later switch to a
                    // type that adds one uses this value.
                    defaultLevel = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    if (_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value = defaultLevel;
                        ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                    }
                }
                else if (property.Name.Equals(AlgorithmStringsResource.Calibrate, StringComparison.CurrentCultureIgnoreCase))
                {
                    ((BooleanParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                    ((BooleanParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                }

                else if (property.Name.Equals(AlgorithmStringsResource.Pin_Count, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The updater rebuilds the pin list in place for the new count and returns
                    // change arguments. These are configured through a nested Configure call and
                    // then sent to listeners, which can change RepCount and the pairs used by
                    // CalculateTF.
                    pinCount = Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture);
                    var pin = pinUpdater.UpdatePinDefinitions(ref _pinDefinitions, pinCount);
                    Configure(this, pin);
                    NotifyPinChange(pin);
                }
                else if (property.Name == AlgorithmStringsResource.Volume)
                {
                    // Matched with an exact name comparison. The selection is cleared and then
                    // refilled, so the list parameter holds only the newly chosen value.
                    var slewRate = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    ((ListParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).SelectedValues.Clear();
                    ((ListParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).SelectedValues.Add(slewRate);
                    ((ListParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).ModuleId = Uid;
                }
            }

            //update module parameter uid
            UpdateModuleParamUid();
        }

    }
}
