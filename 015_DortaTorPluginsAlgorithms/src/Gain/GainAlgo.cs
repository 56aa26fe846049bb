/*
 * Implements a gain processing module whose state lives in named plugin properties, abstracted
 * parameters and module parameters. The constructor seeds the gain, the flag named by
 * PROP_MUTE_STRING, the channel count, the slew-type choice, one input/output pin pair and the
 * first properties. Every property batch goes through Configure. Configure adds or removes
 * slew-related module parameters for the chosen slew type and copies values into abstracted
 * parameters. It rebuilds pins when the channel count changes and converts the gain between linear
 * and dB when the flag flips. FinishUpdates publishes the channel-count and slew-type properties,
 * and CalculateTF derives each channel's output transfer function from its input pin.
 */
namespace DortaTor.Plugins.Algorithms.Gain
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    ///   The gain plugin
    /// </summary>
    public abstract class GainAlgo : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Derived classes can clear this to stop FinishUpdates from publishing the channel-count
        /// property.
        /// </summary>
        protected bool IsChannelGrowthSupported = true;

        /// <summary>
        /// Derived classes can clear this to stop FinishUpdates from publishing the slew-type
        /// property and the hardware sample-count property.
        /// </summary>
        protected bool IsSlewTypeSupported = true;

        /// <summary>
        /// Last seen value of the PROP_MUTE_STRING property. UpdateChannelProperties compares
        /// against it, so the gain is converted once per flip and not on every update.
        /// </summary>
        private bool isLin = true;

        /// <summary>
        /// Choices offered by both the slew-type list parameter and the published property.
        /// FinishUpdates adds the hardware sample-count property only when ALG_SLEW_23_30 is among
        /// them.
        /// </summary>
        protected Collection<string> SupportedSlewTypes = new Collection<string> { Constants.SLEW_TYPE_HW_NO_TENTRIES, Constants.SLEW_TYPE_SW_TENTRIES, Constants.ALG_SLEW_12_24, Constants.ALG_SLEW_15_24, Constants.ALG_SLEW_19_26, Constants.ALG_SLEW_23_30 };
        /// <summary>
        /// Channel count, starting at 1. SetChannelParameters overwrites it from
        /// PROP_CHANNEL_COUNT_STRING, and it is passed to CreatePins and to the property
        /// FinishUpdates builds.
        /// </summary>
        private uint inputChannels = 1;

        /// <summary>
        /// Cached slew selection, refreshed by Configure whenever a batch carries the slew-type
        /// property; its starting value is the constructor's default selection.
        /// </summary>
        private string selectedSlewType = Constants.SLEW_TYPE_HW_NO_TENTRIES;

        private readonly ModuleParameterFactory moduleParameterFactory = new ModuleParameterFactory();

        private readonly PluginPropertyFactory pluginPropertyFactory = new PluginPropertyFactory();

        private readonly PinsChangedEventArgsFactory pinsChangedEventArgsFactory = new PinsChangedEventArgsFactory();

        /// <summary>
        ///   Default constructor
        /// </summary>
        public GainAlgo() :base()
        {
            // SetChannelParameters writes only into abstracted parameters that already exist by
            // name, so these entries decide which incoming values are kept.
            this._abstractedParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_GAIN_NAME, 1));
            this._abstractedParameters.Add(this.moduleParameterFactory.Build(Constants.PROP_MUTE_STRING, false));

            // The module-side gain is the one CalculateTF reads and whose Offset the slew branches
            // of Configure switch between 0 and 1.
            this._moduleParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_GAIN_NAME, 1, 0u));
            // Configure later reads the selection back from the plugin property through
            // SelectedSlewType, not from this parameter.
            this.AddListParam(Constants.PARAM_SLEW_TYPE_NAME, true, this.SupportedSlewTypes, new List<string> { this.selectedSlewType });

            // The channel count comes from a property whose name contains the channel-count name;
            // none exists yet after base construction, so the starting channel count is used.
            this._abstractedParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_CHANNEL_COUNT_NAME, Convert.ToInt32(this._pluginProperties.FirstOrDefault(x => x.Name.Contains(Constants.PARAM_CHANNEL_COUNT_NAME))?.Value ?? this.inputChannels, CultureInfo.CurrentCulture)));

            // One input and one output pin, which CalculateTF reads as indices 0 and 1 for a
            // single channel.
            var args = new PinChangedEventArgs();
            args.NewPins.Add(this.pinsChangedEventArgsFactory.CreateInputPin(PinNames.LeftInput, 0.5));
            args.NewPins.Add(this.pinsChangedEventArgsFactory.CreateOutputPin(PinNames.RightInput, 0.5));
            this.Configure(this, args);

            // Initial values are gain 1, flag false and dB limits 127.9999 and -128. No slew-type
            // property is in this batch, so the slew branch of Configure is skipped here.
            PluginPropertyChangedEventArgs argspluginpropertychanged = new PluginPropertyChangedEventArgs();
            argspluginpropertychanged.NewProperties.Add(this.pluginPropertyFactory.Build(Constants.PARAM_GAIN_NAME, 1));
            argspluginpropertychanged.NewProperties.Add(this.pluginPropertyFactory.Build(Constants.PROP_MUTE_STRING, false));
            argspluginpropertychanged.NewProperties.Add(this.pluginPropertyFactory.Build(Constants.PROP_DBMAXIMUM_STRING, 127.9999));
            argspluginpropertychanged.NewProperties.Add(this.pluginPropertyFactory.Build(Constants.PROP_DBMINIMUM_STRING, -128));
            this.Configure(this, argspluginpropertychanged);
        }

        /// <summary>
        ///   a plugin reference
        /// </summary>
        public override string ComputeReference
        {
            get { return Constants.GAIN_COMPUTE_REFERENCE; }
        }

        /// <summary>
        ///   shape category of the plugin
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        ///     Calculate the transfer function for the module
        /// </summary>
        protected override void CalculateTF()
        {
            var args = new TransferFunctionEventArgs(this.Uid);
            // Pin 2*i is channel i's input and 2*i+1 its output; RepCount supplies the channel
            // count.
            for (var i = 0; i < this.RepCount; i++)
            {
                // A channel whose input has no transfer function yet is skipped, and its output
                // pin is not reported in the event.
                if (this._pinDefinitions[2 * i].TransferFunction != null)
                {
                    // The gain comes from the module parameter, not the abstracted one that
                    // SetChannelParameters updates.
                    var gainTf = (this._moduleParameters.FirstOrDefault(t => t.Name == Constants.PARAM_GAIN_NAME) as NumericParameter).Value;
                    var transfertempArray = new ComplexArray(this._pinDefinitions[2 * i].TransferFunction);
                    // After this addition transfertempArray holds the input transfer function
                    // added to itself, which is twice the input.
                    transfertempArray += this._pinDefinitions[2 * i].TransferFunction;
                    var tf = new ComplexArray(transfertempArray);
                    var mag = new ComplexArray(transfertempArray, new double());

                    // The ComplexArray operators combine the doubled input with the gain-scaled
                    // array, and the product at the next step becomes the output pin's transfer
                    // function.
                    tf = tf + (mag * gainTf);

                    this._pinDefinitions[(2 * i) + 1].TransferFunction = transfertempArray * tf;

                    args.Pins.Add(this._pinDefinitions[(2 * i) + 1]);
                }
            }

            // Raised on every call, even when no channel had an input transfer function and the
            // pin list is empty.
            this.NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        ///   Number of submodules to generate within the module
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Falls back to 1 channel when no channel-count property exists. Single throws
                // when two properties share that name, and the value is parsed with the current
                // culture.
                return this._pluginProperties.Any(x => x.Name == Constants.PROP_CHANNEL_COUNT_STRING) ? Convert.ToInt32(this._pluginProperties.Single(testc => testc.Name == Constants.PROP_CHANNEL_COUNT_STRING).Value, CultureInfo.CurrentCulture) : 1;
            }
        }

        /// <summary>
        ///   Caption for the module
        /// </summary>
        public override string Caption
        {
            get { return Constants.PARAM_GAIN_NAME; }
        }

        /// <summary>
        ///   Used to upcharacterize a module in the GUI
        /// </summary>
        public override string TreeHierarchy
        {
            get { return Constants.GAIN_HIERARCHY; }
        }

        /// <summary>
        ///   A URI pointing to documentation for this module.
        /// </summary>
        public override string Documentation
        {
            get { return Constants.GAIN_DOCUMENTATION; }
        }

        /// <summary>
        ///   Path to the kava SimplifiedUi code for the module
        /// </summary>
        public override string UiReference
        {
            get { return Constants.GAIN_UI_REFERENCE; }
        }

        /// <summary>
        ///   Path to the kava SimplifiedUi code for the module when expanded in the GUI tree
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        ///   Description of the plugins function
        /// </summary>
        public override string Description
        {
            get { return Constants.GAIN_DESCRIPTION; }
        }

        /// <summary>
        /// Base work runs first, then the pin table for this Uid is cleared before the properties
        /// are rebuilt.
        /// </summary>
        public override void FinishUpdates()
        {
            base.FinishUpdates();

            this.pluginPropertyFactory.ClearPinTable(this.Uid);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            if (this.IsChannelGrowthSupported)
            {
                // Channel count is bounded 1 to 20, the same range that ReplaceProperties offers
                // as choices.
                args.NewProperties.Add(this.pluginPropertyFactory.Build(this.inputChannels, 1, 20));
            }

            if (this.IsSlewTypeSupported)
            {
                // Because this arrives as a new property, the Configure call below runs the slew
                // branch and sets up the parameters for the current selection.
                args.NewProperties.Add(this.pluginPropertyFactory.Build(Constants.PARAM_SLEW_TYPE_NAME, this.selectedSlewType, this.SupportedSlewTypes, Constants.DESCRIPTION_SLEW_TYPE));

                if (this.SupportedSlewTypes.Contains(Constants.ALG_SLEW_23_30))
                {
                    // 8330 matches the default Configure gives the hardware sample parameters when
                    // it creates them.
                    args.NewProperties.Add(this.pluginPropertyFactory.Create(Constants.PARAM_SLEW_HW_SAMPLES_NAME, 8330));
                }
            }

            // Applied locally before listeners are notified, so the module's state already matches
            // what they receive.
            this.Configure(this, args);
            this.NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Handles the case where the plugin receives new or updated properties.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first so _pluginProperties holds the batch's values before
            // SelectedSlewType and the flag are read from it.
            base.Configure(sender, args);

            // Each branch checks for a parameter before adding or removing it, so repeated batches
            // with the same slew type leave the parameter lists unchanged.
            if (args.NewProperties.Any(t => t.Name == Constants.PARAM_SLEW_TYPE_NAME) || args.UpdatedProperties.Any(t => t.Name == Constants.PARAM_SLEW_TYPE_NAME))
            {
                this.selectedSlewType = this.SelectedSlewType;

                // Hardware without entries removes every optional slew parameter and resets the
                // gain Offset to 0.
                if (this.SelectedSlewType == Constants.SLEW_TYPE_HW_NO_TENTRIES)
                {
                    if (this._moduleParameters.Any(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_MODULE_NAME))
                    {
                        // The module and abstracted sample-count parameters are added together in
                        // the last branch and are removed together here.
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_MODULE_NAME));
                        this._abstractedParameters.Remove(this._abstractedParameters.Single(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_NAME));
                    }

                    if (this._moduleParameters.Any(t => t.Name == Constants.PARAM_SAMPLING_RATE_NAME))
                    {
                        // Rate and rate variable are added as a pair in the software branch, so
                        // they are removed as a pair.
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SAMPLING_RATE_NAME));
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SAMPLING_RATE_VARIABLE_NAME));
                    }

                    if (this._moduleParameters.Any(t => t.Name == Constants.PARAM_SAMPLING_VALUE_NAME))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SAMPLING_VALUE_NAME));
                    }

                    (this._moduleParameters.FirstOrDefault(t => t.Name == Constants.PARAM_GAIN_NAME) as NumericParameter).Offset = 0;
                }
                else if (this.SelectedSlewType == Constants.SLEW_TYPE_SW_TENTRIES)
                {
                    // Software entries adds a rate of 12 and a variable of 0.0 and drops the
                    // hardware sample count. It leaves the sampling value and gain Offset as they
                    // were.
                    if (!this._moduleParameters.Any(t => t.Name == Constants.PARAM_SAMPLING_RATE_NAME))
                    {
                        this._moduleParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_SAMPLING_RATE_NAME, 12));
                        this._moduleParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_SAMPLING_RATE_VARIABLE_NAME, 0.0));
                    }

                    if (this._moduleParameters.Any(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_MODULE_NAME))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_MODULE_NAME));
                        this._abstractedParameters.Remove(this._abstractedParameters.Single(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_NAME));
                    }
                }
                else if (this.SelectedSlewType == Constants.SLEW_TYPE_FW_ADVANCED)
                {
                    // The gain Offset becomes 1 only when the sampling value is first added, not
                    // on later batches with the same slew type.
                    if (!this._moduleParameters.Any(t => t.Name == Constants.PARAM_SAMPLING_VALUE_NAME))
                    {
                        double samplingRate = 12;
                        // 2^-12 = 1/4096 ≈ 0.000244.
                        double temp = Math.Pow(2, -samplingRate);
                        this._moduleParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_SAMPLING_VALUE_NAME, temp, 0u));

                        (this._moduleParameters.FirstOrDefault(t => t.Name == Constants.PARAM_GAIN_NAME) as NumericParameter).Offset = 1;
                    }
                }
                else
                {
                    // Every other slew type, including the ALG_SLEW_* choices, uses a hardware
                    // sample count: an Integer32 module parameter and an abstracted one, both
                    // defaulting to 8330.
                    if (!this._moduleParameters.Any(t => t.Name == Constants.PARAM_SLEW_HW_SAMPLES_MODULE_NAME))
                    {
                        this._moduleParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_SLEW_HW_SAMPLES_MODULE_NAME, 8330, EDataFormat.Integer32));
                        this._abstractedParameters.Add(this.moduleParameterFactory.Build(Constants.PARAM_SLEW_HW_SAMPLES_NAME, 8330));
                    }

                    if (this._moduleParameters.Any(t => t.Name == Constants.PARAM_SAMPLING_RATE_NAME))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SAMPLING_RATE_NAME));
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.PARAM_SAMPLING_RATE_VARIABLE_NAME));
                    }
                }
            }

            // For newly loaded properties the flag is read into isLin without any conversion, so
            // later flips compare against the loaded value.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                this.isLin = Convert.ToBoolean(this._pluginProperties.FirstOrDefault(t => t.Name == Constants.PROP_MUTE_STRING).Value, CultureInfo.CurrentCulture);
                this.SetChannelParameters(args.NewProperties);
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                // Parameters are copied before the lin/dB conversion runs, so a gain rewritten
                // during conversion is not overwritten by the stale gain in this batch.
                this.SetChannelParameters(args.UpdatedProperties);
                // May call Configure again with a nested batch, as described in
                // UpdateChannelProperties.
                this.UpdateChannelProperties(args.UpdatedProperties);
            }

            // Runs at the end of every Configure call, nested ones included.
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        ///   Gets the selected slew type from plugin properties
        /// </summary>
        protected string SelectedSlewType
        {
            // Single throws if the slew-type property is missing or duplicated.
            get { return Convert.ToString(this.PluginProperties.ToList().Single(t => t.Name == Constants.PARAM_SLEW_TYPE_NAME).Value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Copies property values into abstracted parameters. Names are matched case-insensitively
        /// against the constants, but the parameter lookup uses exact equality.
        /// </summary>
        private void SetChannelParameters(ICollection<PluginProperty> properties)
        {
            foreach (PluginProperty p in properties)
            {
                if (p.Name.Equals(Constants.PARAM_GAIN_NAME, StringComparison.CurrentCultureIgnoreCase) || p.Name.Equals(Constants.PARAM_SLEW_HW_SAMPLES_NAME, StringComparison.CurrentCultureIgnoreCase) || p.Name.Equals(Constants.PARAM_CHANNEL_COUNT_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A numeric property with no same-named abstracted parameter, such as the
                    // sample count under a non-hardware slew type, is dropped.
                    if (this._abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        (this._abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                }
                else if (p.Name.Equals(Constants.PROP_CHANNEL_COUNT_STRING, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A channel-count change regenerates _pinDefinitions through CreatePins, then
                    // applies and announces the new pins.
                    this.inputChannels = Convert.ToUInt32(p.Value, CultureInfo.CurrentCulture);
                    var args = this.pinsChangedEventArgsFactory.CreatePins(ref this._pinDefinitions, this.inputChannels);
                    this.Configure(this, args);
                    this.NotifyPinChange(args);
                }
                else if (p.Name == Constants.PARAM_SLEW_TYPE_NAME)
                {
                    // The slew name is read with the invariant culture and replaces the list
                    // parameter's whole selection.
                    var value = Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                    (this._abstractedParameters.SingleOrDefault(t => t.Name == p.Name) as ListParameter).SelectedValues.Clear();
                    (this._abstractedParameters.SingleOrDefault(t => t.Name == p.Name) as ListParameter).SelectedValues.Add(value);
                    (this._abstractedParameters.SingleOrDefault(t => t.Name == p.Name) as ListParameter).ModuleId = this.Uid;
                }
                else if (p.Name == Constants.PROP_MUTE_STRING)
                {
                    (this._abstractedParameters.Single(t => t.Name == p.Name) as BooleanParameter).Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == p.Name) as BooleanParameter).ModuleId = this.Uid;
                }
            }
        }

        private void UpdateChannelProperties(ICollection<PluginProperty> properties)
        {
            // Conversion is considered only when the flag is part of the updated batch.
            if (properties.Any(t => t.Name == Constants.PROP_MUTE_STRING))
            {
                bool isLinTemp = Convert.ToBoolean(this._pluginProperties.SingleOrDefault(t => t.Name == Constants.PROP_MUTE_STRING).Value, CultureInfo.CurrentCulture);

                // An unchanged flag does nothing. Because isLin is set before the nested Configure
                // below, that nested call sees no change and does not convert again.
                if (this.isLin != isLinTemp)
                {
                    this.isLin = isLinTemp;
                    double temp = Convert.ToDouble(this._pluginProperties.SingleOrDefault(t => t.Name == Constants.PARAM_GAIN_NAME).Value, CultureInfo.CurrentCulture);

                    var convertedValue = temp;
                    if (this.isLin)
                    {
                        // isLin holds the dB flag, which the compute reads as GaindB. Setting it
                        // converts the linear gain with 20*log10. For example,
                        // 10 becomes 20. A value at or below zero has no logarithm and is kept as
                        // is.
                        if (temp > 0)
                        {
                            convertedValue = Convert.ToDouble((20 * Math.Log10(Convert.ToDouble(temp))), CultureInfo.CurrentCulture);
                        }
                    }
                    else
                    {
                        // Clearing the flag converts dB back to linear with 10^(x/20), for example
                        // 20 becomes 10 and about -6.02 becomes 0.5. Any value has a result, so no
                        // guard is needed.
                        convertedValue = Convert.ToDouble(Math.Pow(10, Convert.ToDouble(temp) / 20), CultureInfo.CurrentCulture);
                    }

                    // The nested batch carries the flag and the converted gain. Its Configure
                    // copies the new gain into the abstracted parameter, and listeners are then
                    // told of both values.
                    var args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(new PluginProperty() { Name = Constants.PROP_MUTE_STRING, Value = this.isLin, OwnerUid = this.Uid });
                    args.UpdatedProperties.Add(new PluginProperty() { Name = Constants.PARAM_GAIN_NAME, Value = convertedValue, OwnerUid = this.Uid });
                    this.Configure(this, args);
                    this.NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// Modifies the new plugin properties to get them correct for the gain plugin.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Adjusts incoming new properties in place; properties that are absent are left alone.
            var inputChannelOp = args.NewProperties.FirstOrDefault(t => t.Name == Constants.PROP_CHANNEL_COUNT_STRING);
            if (inputChannelOp != null)
            {
                inputChannelOp.PropertyUsage = EPropertyUsage.UserSetting;
                // Channel choices 1 to 20, matching the range FinishUpdates publishes.
                inputChannelOp.ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20);
            }

            var slewtype = args.NewProperties.FirstOrDefault(t => t.Name == Constants.PARAM_SLEW_TYPE_NAME);
            if (slewtype != null)
            {
                slewtype.PropertyUsage = EPropertyUsage.UserSetting;
                // The user can pick only among the supported slew types.
                slewtype.ItemSource = this.SupportedSlewTypes.ToList<object>();

                // Displayed slew strings are mapped to their internal algorithm names. A value
                // matching none of them, including one that is already internal, is left
                // unchanged.
                if (slewtype.Value.ToString() == Constants.SLEW_STRING_DISPLAYED_12_24)
                {
                    slewtype.Value = Constants.ALG_SLEW_12_24;
                }
                else if (slewtype.Value.ToString() == Constants.SLEW_STRING_DISPLAYED_15_24)
                {
                    slewtype.Value = Constants.ALG_SLEW_15_24;
                }
                else if (slewtype.Value.ToString() == Constants.SLEW_STRING_DISPLAYED_19_26)
                {
                    slewtype.Value = Constants.ALG_SLEW_19_26;
                }
                else if (slewtype.Value.ToString() == Constants.SLEW_STRING_DISPLAYED_23_30)
                {
                    slewtype.Value = Constants.ALG_SLEW_23_30;
                }
            }
        }
    }
}
