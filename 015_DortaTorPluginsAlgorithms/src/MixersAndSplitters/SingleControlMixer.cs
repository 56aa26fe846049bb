using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Mixer used for mixing multiple input signals with a single slew control.
    /// </summary>
    public abstract class SingleControlMixer : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Number of Mixer Inputs which are available.
        /// </summary>
        private uint _numInputs;

        /// <summary>
        /// The _target gain
        /// </summary>
        private double _targetGain;

        /// <summary>
        /// The _fade time
        /// </summary>
        private double _fadeTime;

        /// <summary>
        /// The time in seconds required for 96 dB of gain change.
        /// </summary>
        private double _t96Db;

        /// <summary>
        /// The _selected slew type
        /// </summary>
        private string _selectedSlewType;

        /// <summary>
        /// Gets the supported slew types.
        /// </summary>
        /// <value>
        /// The supported slew types.
        /// </value>
        protected Collection<string> SupportedSlewTypes;

        /// <summary>
        /// Creates the parameters exposed by this mixer.
        /// </summary>
        private ParameterFactory _parameterFactory;

        /// <summary>
        /// Creates the plugin properties of this mixer.
        /// </summary>
        private PropertyFactory _propertyFactory;

        /// <summary>
        /// Gets the name of the selected slew type.
        /// </summary>
        /// <value>
        /// The name of the selected slew type.
        /// </value>
        protected string SelectedSlewType
        {
            get
            {
                // Single throws when the slew type property is missing or appears more than once.
                // For that reason this getter may only be read once the properties have been
                // configured.
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == Constants.CInteractiveSlewTypePropertyName).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleControlMixer"/> class.
        /// </summary>
        public SingleControlMixer()
        {
            // The starting state is two inputs, no slew, a target gain of -30 dB, a fade time of 6
            // and 1 second for a 96 dB change.
            _numInputs = 2u;
            _targetGain = -30d;
            _fadeTime = 6d;
            _t96Db = 1d;

            _selectedSlewType = Constants.NoSlew;
            SupportedSlewTypes = new Collection<string>
            {
                Constants.NoSlew,
                Constants.LinearSlew,
                Constants.ExponentialSlew,
                Constants.SigmoidSlew,
                Constants.RcSlew
            };

            _parameterFactory = new ParameterFactory();
            _propertyFactory = new PropertyFactory();
            _abstractedParameters.Add(_parameterFactory.CreateNumericParameter(Constants.CPropertyAudioInput1Name, 1d));
            _abstractedParameters.Add(_parameterFactory.CreateListParameter(Constants.CInteractiveSlewTypePropertyName, SupportedSlewTypes, new List<string> { _selectedSlewType }));
            _abstractedParameters.Add(_parameterFactory.CreateNumericParameter(Constants.MixerCountPropertyName, Convert.ToDouble(_numInputs)));
            // The module parameter starts with a two-element array of zeros.
            _moduleParameters.Add(_parameterFactory.CreateModuleParameter(Constants.CPropertyAudioInput1Name, new double[2]));

            PluginPropertyChangedEventArgs changedArgs = new PluginPropertyChangedEventArgs();
            // The input count is limited to the range 2 to 20.
            changedArgs.NewProperties.Add(_propertyFactory.CreateMixerCountProperty(_numInputs, 2u, 20u));
            changedArgs.NewProperties.Add(_propertyFactory.CreateListProperty(Constants.CInteractiveSlewTypePropertyName, _selectedSlewType, SupportedSlewTypes, Constants.SlewTypePropertyDescription));
            changedArgs.NewProperties.Add(_propertyFactory.CreateProperty(Constants.TargetGainPropertyName, 8330));
            changedArgs.NewProperties.Add(AddPluginProperty(Constants.CPropertyAudioInput1Name, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            changedArgs.NewProperties.Add(AddPluginProperty(Constants.TargetGainDbPropertyName, _targetGain, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            changedArgs.NewProperties.Add(AddPluginProperty(Constants.FadeTimePropertyName, _fadeTime, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            changedArgs.NewProperties.Add(AddPluginProperty(Constants.T96DbPropertyName, _t96Db, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Configure runs on the initial properties, so the pins, the slew parameters and the
            // exposed values are built through the same path that later changes use.
            Configure(this, changedArgs);
        }

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        /// <value>The compute reference.</value>
        public override string ComputeReference
        {
            get { return Constants.CPluginSingleControlMixerName; }
        }

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary> 
        /// Gets the rep count.
        /// </summary>
        /// <value>The rep count.</value>
        public override int RepCount
        {
            get
            {
                // The repetition count is 0 until the mixer count property has been configured.
                if (!_pluginProperties.Any(t => t.Name == Constants.MixerCountPropertyName))
                {
                    return 0;
                }

                // The invariant culture is used here to match how the count is parsed in
                // Configure.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Constants.MixerCountPropertyName).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the caption of the plugin.
        /// </summary>
        /// <value>The caption of the plugin.</value>
        public override string Caption
        {
            get { return Constants.PluginMenuSingleControlMixer; }
        }

        /// <summary>
        /// Gets the reference to the UI control which is to be loaded.
        /// </summary>
        /// <value>The UI reference.</value>
        public override string UiReference
        {
            get { return Constants.SingleControlMixerUIReference; }
        }

        /// <summary>
        /// Gets the default UI to use when in the expanded state
        /// </summary>
        /// <value>The default expanded UI reference.</value>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the categorization hierarchy branch location.
        /// </summary>
        /// <value>The categorization hierarchy branch location.</value>
        public override string TreeHierarchy
        {
            get { return Constants.CMixersTreeHierarchy; }
        }

        /// <summary>
        /// Gets the friendly documentation of the recipe's functions.
        /// </summary>
        /// <value>The friendly documentation of the recipe's functions.</value>
        public override string Documentation
        {
            get { return Constants.SingleControlMixerDocumentation; }
        }

        /// <summary>
        /// Gets a friendly description of the plugin.
        /// </summary>
        /// <value>The friendly description of the plugin.</value>
        public override string Description
        {
            get { return Constants.SingleControlMixerDescription; }
        }

        /// <summary>
        /// Configures the plugin from the new and updated properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The slew parameters are reconciled before any other property is exposed. This
            // ensures the target gain parameter exists before ExposeProperty tries to write a
            // value into it.
            if (args.NewProperties.Any(t => t.Name == Constants.CInteractiveSlewTypePropertyName) || args.UpdatedProperties.Any(t => t.Name == Constants.CInteractiveSlewTypePropertyName))
            {
                UpdateSlewParameters();
            }

            // New properties are handled only when at least one of them belongs to this plugin.
            // Once that check passes, every new property in the batch is processed, including ones
            // owned by other plugins.
            if (args.NewProperties.Any(ownerCheck))
            {
                foreach (PluginProperty property in args.NewProperties)
                {
                    if (property.Name == Constants.MixerCountPropertyName)
                    {
                        // Reading the count with the invariant culture before regenerating the
                        // pins matters, because the pin methods size their loops from _numInputs.
                        _numInputs = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        IParameter tempParameter = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter;
                        if (tempParameter is NumericParameter parameter)
                        {
                            parameter.Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                            parameter.ModuleId = Uid;
                        }
                        // When the input count first arrives as a new property, the whole pin set
                        // is built. A later update goes through ExposeProperty and only adds or
                        // removes the difference.
                        PinChangedEventArgs pinChangedEventArgs = GenerateRequiredPins();
                        NotifyPinChange(pinChangedEventArgs);
                    }
                    else
                    {
                        ExposeProperty(property);
                    }
                }
            }

            if (args.UpdatedProperties.Any(ownerCheck))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties)
                {
                    ExposeProperty(updatedProperty);
                }
            }

            // This runs after every configure pass, even when no property belonged to this plugin,
            // so the module parameters always carry the current Uid.
            UpdateModuleParamUid();
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Replaces the exposed properties to reflect how they are used in the recipe.
        /// </summary>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            PluginProperty numInputsProp = args.NewProperties.FirstOrDefault(t => t.Name == Constants.MixerCountPropertyName);
            // The property may be absent from this batch, so it is changed only when found.
            if (numInputsProp is object)
            {
                numInputsProp.PropertyUsage = EPropertyUsage.UserSetting;
                // The selectable input counts offered here start at 1, while the mixer count
                // property is created with a lower bound of 2.
                numInputsProp.ItemSource = GenerateUIntCollection(1u, 20u);
            }

            PluginProperty selectedSlewTypeProperty = args.NewProperties.FirstOrDefault(t => t.Name == Constants.CInteractiveSlewTypePropertyName);
            if (selectedSlewTypeProperty is object)
            {
                selectedSlewTypeProperty.PropertyUsage = EPropertyUsage.UserSetting;
                selectedSlewTypeProperty.ItemSource = SupportedSlewTypes.ToList<object>();
                // Slew type names saved under their old spelling are mapped to the current
                // constants. This keeps a stored value inside the list offered by ItemSource.
                if (selectedSlewTypeProperty.Value.ToString() == Constants.OldExponentialSlew)
                {
                    selectedSlewTypeProperty.Value = Constants.ExponentialSlew;
                }
                else if (selectedSlewTypeProperty.Value.ToString() == Constants.OldSigmoidSlew)
                {
                    selectedSlewTypeProperty.Value = Constants.SigmoidSlew;
                }
                else if (selectedSlewTypeProperty.Value.ToString() == Constants.OldRcSlew)
                {
                    selectedSlewTypeProperty.Value = Constants.RcSlew;
                }
            }
        }

        /// <summary>
        /// Adds or removes the target gain parameters according to the selected slew type.
        /// </summary>
        private void UpdateSlewParameters()
        {
            _selectedSlewType = SelectedSlewType;

            // With no slew, the target gain parameter is removed from both lists as a pair. Any
            // other slew type adds the pair back, but only when it is missing, so switching
            // between two slew types never duplicates it.
            if (SelectedSlewType == Constants.NoSlew)
            {
                if (_moduleParameters.Any(t => t.Name == Constants.TargetGainParameter))
                {
                    // Single throws if the module parameter exists but its matching abstracted
                    // parameter does not, so both lists must always be changed together.
                    _ = _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Constants.TargetGainParameter));
                    _ = _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Constants.TargetGainPropertyName));
                }
            }
            else
            {
                if (!_moduleParameters.Any(t => t.Name == Constants.TargetGainParameter))
                {
                    _moduleParameters.Add(_parameterFactory.CreateSlewModuleParameter(Constants.TargetGainParameter, 8330d, EDataFormat.Hexadecimal));
                    _abstractedParameters.Add(_parameterFactory.CreateNumericParameter(Constants.TargetGainPropertyName, 65535d));
                }
            }
        }

        /// <summary>
        /// Exposes the property.
        /// </summary>
        /// <param name="property">The property.</param>
        private void ExposeProperty(PluginProperty property)
        {
            if (property.Name == Constants.MixerCountPropertyName)
            {
                _numInputs = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                IParameter tempParameter = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter;
                if (tempParameter is NumericParameter parameter)
                {
                    parameter.Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    parameter.ModuleId = Uid;
                }

                // An updated count only adds or removes the difference in pins and repositions the
                // rest, instead of rebuilding every pin.
                PinChangedEventArgs changeArgs = RemoveAndGenerateRequiredPins();
                NotifyPinChange(changeArgs);
            }
            else if (property.Name == Constants.CInteractiveSlewTypePropertyName)
            {
                // The list parameter is looked up by name, and the code expects it to exist. If no
                // parameter matches, the cast gives null and the call throws.
                string selectedValue = property.Value.ToString();
                (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).SelectedValues.Clear();
                (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).SelectedValues.Add(selectedValue);
                (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as ListParameter).ModuleId = Uid;
            }
            else if ((property.Name == Constants.CPropertyAudioInput1Name) || (property.Name == Constants.TargetGainPropertyName))
            {
                // The target gain parameter exists only while a slew type other than none is
                // selected. When it is absent, its property updates are ignored.
                if (_abstractedParameters.Any(t => t.Name == property.Name))
                {
                    IParameter tempParameter = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter;
                    if (tempParameter is NumericParameter parameter)
                    {
                        parameter.Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        parameter.ModuleId = Uid;
                    }
                }
            }
        }

        /// <summary>
        /// Generates the required pins.
        /// </summary>
        /// <returns>The pin changes.</returns>
        private PinChangedEventArgs GenerateRequiredPins()
        {
            // The output pin is assumed to sit at index 0 of the pin definitions, so every other
            // pin counts as an input. With 3 pins this gives 2 old inputs.
            int oldNumInputs = _pinDefinitions.Count - 1;

            PinChangedEventArgs pinChanges = new PinChangedEventArgs();

            // The output and every input pin are added as new here, even when pins already exist.
            // Pins that are already present therefore show up both as new and as updated in the
            // same change.
            pinChanges.NewPins.Add(new PinDefinition
            {
                Name = Constants.CPinAudioOutput1,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // The inputs are spread evenly along the left edge, with one gap above the first and
            // below the last. With 4 inputs the spacing is 0.2, so the pins sit at 0.2, 0.4, 0.6
            // and 0.8.
            double oneInputSpacing = 1.0 / (_numInputs + 1.0);

            for (int i = 0; i < _numInputs; i++)
            {
                pinChanges.NewPins.Add(
                    new PinDefinition
                    {
                        Name = Constants.CPinAudioInput + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * oneInputSpacing),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
            }

            // Only inputs that exist both before and after the change are moved; the surplus old
            // input pins are left where they are, and this method never deletes them.
            for (int i = 0; i < Math.Min(_numInputs, oldNumInputs); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * oneInputSpacing);
                pinChanges.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // The pin changes are applied to this plugin before the caller sends them on, so the
            // pin list is already current by the time listeners hear about it.
            Configure(this, pinChanges);

            return pinChanges;
        }

        /// <summary>
        /// Removes the surplus input pins and generates the missing ones.
        /// </summary>
        /// <returns>The pin changes.</returns>
        private PinChangedEventArgs RemoveAndGenerateRequiredPins()
        {
            PinChangedEventArgs pinChanges = new PinChangedEventArgs();
            int oldNumInputs = _pinDefinitions.Count - 1;

            double oneInputSpacing = 1.0 / (_numInputs + 1.0);

            // Existing inputs that are kept are moved to the new spacing first, so a lower count
            // moves the remaining pins closer to the new layout.
            for (int i = 0; i < Math.Min(_numInputs, oldNumInputs); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * oneInputSpacing);
                pinChanges.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Only the indexes that did not exist before get new pins. When the count shrinks,
            // this loop does not run.
            for (int i = oldNumInputs; i < _numInputs; i++)
            {
                pinChanges.NewPins.Add(
                    new PinDefinition
                    {
                        Name = Constants.CPinAudioInput + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * oneInputSpacing),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
            }

            // Deletion walks down from the highest old index to just above the new count. This
            // relies on input i sitting at index i + 1, so going from 5 inputs to 3 deletes
            // indexes 5 and 4.
            for (int i = oldNumInputs; i > _numInputs; i--)
            {
                pinChanges.DeletedPins.Add(_pinDefinitions[i]);
            }

            Configure(this, pinChanges);

            return pinChanges;
        }

        /// <summary>
        /// Describes whether a plugin owns the given property.
        /// </summary>
        /// <param name="t">The property.</param>
        /// <returns><c>true</c> if this plugin owns the property.</returns>
        private bool ownerCheck(PluginProperty t)
        {
            // A property counts as this plugin's own only when its owner Uid equals this plugin's
            // Uid.
            return t.OwnerUid == Uid;
        }
    }
}
