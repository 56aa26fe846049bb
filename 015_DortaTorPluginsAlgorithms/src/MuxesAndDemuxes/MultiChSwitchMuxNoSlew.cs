/*
 * Abstract multi-channel switch (mux) plugin in which a user property sets how many input groups
 * exist, each group having ChannelConfiguration pins. The constructor sends two properties through
 * Configure. HandleAddedProp records the group count, creates the abstracted parameters and the
 * index module parameter, and builds the pins through UpdatePins. A later change to the group
 * count re-lays out the pins and rebroadcasts the property. CalculateTF weights each group's input
 * transfer functions by whether the group's index equals the index parameter, and writes the
 * result to the matching output pin.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    public abstract class MultiChSwitchMuxNoSlew : BaseAlgorithm
    {
        /// <summary>
        /// Number of input groups that UpdatePins lays out. The constructor sets it to 2 before the
        /// properties are added, and HandleAddedProp and HandleUpdatePropChange overwrite it from
        /// the select property's value.
        /// </summary>
        int channelSelectConstantValue = 0;

        /// <summary>
        /// Channels per group. It is also the count of output pins, which sit at the front of
        /// _pinDefinitions.
        /// </summary>
        protected abstract int ChannelConfiguration { get; }
        /// <summary>
        /// Upper value passed to GenerateUIntCollection for the group-count choices, whose lower
        /// value is 2.
        /// </summary>
        protected abstract uint MaxGrowth { get; }

        /// <summary>
        /// Divisor applied to the index parameter's value in CalculateTF before it is compared with
        /// group indices.
        /// </summary>
        protected virtual int ChannelIndexFactor => 1;

        public MultiChSwitchMuxNoSlew() : base()
        {

            channelSelectConstantValue = 2;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The select property must be added before the constant property. During Configure,
            // HandleAddedProp creates the constant's abstracted parameter while handling this one,
            // and the later Single lookup for the constant depends on that parameter existing.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = L.Loc.TextMuxChannelSelect,
                Value = 2,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(2, MaxGrowth),
                Description = L.Loc.TextMuxChannelSelectDes,
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = L.Loc.TextMuxChannelConstant,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // Runs the same path as any later property addition, so pins and parameters are built
            // here.
            Configure(this, args);
        }
        public override string ComputeReference => L.Loc.CaptionMuxCode;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override int RepCount
        {
            get
            {
                // Returns 0 before the select property has been registered, so CalculateTF's inner
                // loop then runs no iterations.
                if (!_pluginProperties.Any(t => t.Name == L.Loc.TextMuxChannelSelect)) return 0;

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == L.Loc.TextMuxChannelSelect).Value, CultureInfo.InvariantCulture);
            }
        }
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray accumulate = null;
            ComplexArray localTF = null;
            // Finds the index parameter by prefix, ignoring case, because its name is the caption
            // followed by ChannelConfiguration. With a factor of 1 and a value of 1, group 1 gets
            // weight 1 and every other group gets 0. A non-integral quotient matches no group.
            double indexValue = (double)(_moduleParameters.FirstOrDefault(t => t.Name.StartsWith(L.Loc.CaptionMuxModuleParameter, StringComparison.CurrentCultureIgnoreCase)) as NumericParameter).Value / ChannelIndexFactor;
            double factor = 0;
            // Pin layout assumed here: outputs occupy indices 0..C-1, then group r, channel c sits
            // at C*(r+1)+c. For example, with C=2, group 1, channel 0 is pin 4.
            for (var channelIndex = 0; channelIndex < ChannelConfiguration; channelIndex++)
            {

                // Reset for each output channel, so a channel whose inputs all lack a transfer
                // function gets null.
                accumulate = null;
                for (int repIndex = 0; repIndex < this.RepCount; repIndex++)
                {
                    if (Convert.ToDouble(repIndex) == indexValue) factor = 1;
                    else factor = 0;

                    if (_pinDefinitions[ChannelConfiguration * (repIndex + 1) + channelIndex].TransferFunction != null)  //do not process null TF
                    {
                        localTF = new ComplexArray(_pinDefinitions[ChannelConfiguration * (repIndex + 1) + channelIndex].TransferFunction);
                        localTF += _pinDefinitions[ChannelConfiguration * (repIndex + 1) + channelIndex].TransferFunction;
                        if (accumulate == null)
                        {
                            accumulate = new ComplexArray(localTF);
                        }

                        ComplexArray emptyArray = new ComplexArray(localTF, 0);
                        accumulate += factor * emptyArray * localTF;
                    }
                }

                // Output pin channelIndex receives the combined result for that channel.
                _pinDefinitions[channelIndex].TransferFunction = accumulate;

                args.Pins.Add(_pinDefinitions[channelIndex]);
            }

            NotifyTransferFunctionEvent(args);

        }

        public override string Caption => L.Loc.CaptionMux;

        public override string UiReference => L.Loc.UiReferenceMux;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => L.Loc.TH_MultiChannelSwitching;

        public override string Documentation => L.Loc.ModMulChannelSwitchingDoc;

        public override string Description => L.Loc.DescriptionMux;
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first. Only after that does this class look at
            // properties it owns.
            base.Configure(sender, args);

            // Only properties whose OwnerUid is this plugin's are handled, so properties owned by
            // other plugins pass through untouched.
            if (args.NewProperties.Any(IsAddedProp))
            {
                HandleAddedProp(args);

                foreach (var prop in args.NewProperties)
                {
                    // Mirrors the constant's value into its abstracted parameter. Single throws if
                    // that parameter was not created earlier by handling the select property.
                    if (prop.Name == L.Loc.TextMuxChannelConstant)
                    {
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                }
            }

            if (args.UpdatedProperties.Any(IsUpdatedProp))
            {
                HandleUpdatePropChange(args);

                foreach (var prop in args.UpdatedProperties)
                {
                    if (prop.Name == L.Loc.TextMuxChannelConstant)
                    {
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                }
            }
            // Runs after every Configure call on properties, whether or not anything was handled.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Besides the base properties, empties the parameter and pin lists. UpdatePins then counts
        /// no old pins and rebuilds the layout from scratch.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }

        /// <summary>
        /// Reacts only to the select property. It stores the group count, adds the abstracted
        /// parameter for the count, adds the constant and index parameters only when they are
        /// missing, and then builds pins and notifies the change.
        /// </summary>
        private void HandleAddedProp(PluginPropertyChangedEventArgs args)
        {
            foreach (var prop in args.NewProperties)
            {
                if (prop.Name.Equals(L.Loc.TextMuxChannelSelect, StringComparison.CurrentCultureIgnoreCase))
                {
                    channelSelectConstantValue = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(new NumericParameter() { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid });
                    if (!_abstractedParameters.Any(t => t.Name == L.Loc.TextMuxChannelConstant)) this._abstractedParameters.Add(new NumericParameter() { Name = L.Loc.TextMuxChannelConstant, Value = 0, ModuleId = this.Uid });
                    if (!_moduleParameters.Any(IsIndexParam)) this._moduleParameters.Add(new NumericParameter() { Name = L.Loc.CaptionMuxModuleParameter + ChannelConfiguration.ToString(CultureInfo.CurrentCulture), Value = 0, ModuleId = Uid, Offset = 0, DataFormat = EDataFormat.SinglePrecisionFloat });
                    NotifyPinChange(UpdatePins());
                }
            }
        }

        /// <summary>
        /// Copies each updated value into _pluginProperties first, so RepCount reflects a new group
        /// count before UpdatePins and CalculateTF run.
        /// </summary>
        private void HandleUpdatePropChange(PluginPropertyChangedEventArgs args)
        {
            foreach (var prop in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == prop.Name)) _pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;

                // A change to the group count updates its abstracted parameter, rebuilds the pins,
                // and forwards the same property in a new event to listeners.
                if (prop.Name.Equals(L.Loc.TextMuxChannelSelect, StringComparison.CurrentCultureIgnoreCase))
                {
                    (this._abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;

                    channelSelectConstantValue = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    NotifyPinChange(UpdatePins());

                    PluginPropertyChangedEventArgs changeIndexParameter = new PluginPropertyChangedEventArgs();
                    changeIndexParameter.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(changeIndexParameter);
                }
            }
        }

        /// <summary>
        /// Reconciles existing pins with channelSelectConstantValue * ChannelConfiguration input
        /// pins. Surviving pins are repositioned, missing ones are created, surplus inputs are
        /// marked for deletion, and the change set is passed to Configure and returned for
        /// NotifyPinChange.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs changeArgs = new PinChangedEventArgs();
            int oldTargetCount = 0;
            int oldSourceCount = 0;
            // Count of input (target) pins. For example, 2 groups of 2 channels gives 4.
            int pinCount = channelSelectConstantValue * this.ChannelConfiguration;
            double targetRelativeHeight, sourceRelativeHeight;
            int pinIndex = -1;

            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget) oldTargetCount++;
                else oldSourceCount++;
            }
            // Inputs are spread evenly down the left edge. With 4 inputs, their heights are 0.2,
            // 0.4, 0.6 and 0.8.
            targetRelativeHeight = 1 / (pinCount + 1.0);
            // Outputs are spread down the right edge by channel count. With 2 channels, their
            // heights are 1/3 and 2/3.
            sourceRelativeHeight = 1 / (ChannelConfiguration + 1.0);
            // Walks forward to the next target pin each iteration, so the first min(new, old)
            // inputs are repositioned in list order.
            for (var pin = 0; pin < Math.Min(pinCount, oldTargetCount); pin++)
            {
                for (int i = (pinIndex + 1); i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pinIndex = i;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(0, (pin + 1) * targetRelativeHeight);
                changeArgs.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }
            // Restarts the scan so source pins are searched from the beginning of the list.
            pinIndex = -1;
            for (var pin = 0; pin < Math.Min(pinCount, oldSourceCount); pin++)
            {
                for (int i = (pinIndex + 1); i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        pinIndex = i;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(1, (pin + 1) * sourceRelativeHeight);
                changeArgs.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }
            // Adds inputs from the old count up to the new count. For example, going from 4 to 6
            // adds pins 4 and 5.
            for (var pin = oldTargetCount; pin < pinCount; pin++)
            {
                // Only true when no inputs existed, which is the first build. The output pins are
                // created in this branch ahead of input 0, giving the list layout that CalculateTF
                // indexes.
                if (pin == 0)
                {
                    for (int i = 0; i < ChannelConfiguration; i++)
                    {
                        changeArgs.NewPins.Add(new PinDefinition()
                        {
                            Name = L.Loc.TextTargetName + (pin + i).ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Analog,
                            DataType = EDataType.Complex,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, (pin + 1 + i) * sourceRelativeHeight),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        });
                    }

                    changeArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = L.Loc.TextSourceName + pin.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (pin + 1) * targetRelativeHeight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Later inputs are appended after the existing ones, so each group's channels
                    // stay contiguous.
                    changeArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = L.Loc.TextSourceName + pin.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (pin + 1) * targetRelativeHeight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }
            // Surplus inputs are taken from the end of the list by scanning backward. For example,
            // going from 6 to 4 marks the last two target pins as deleted.
            pinIndex = _pinDefinitions.Count;
            for (var pin = oldTargetCount; pin > pinCount; pin--)
            {
                for (int i = pinIndex - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pinIndex = i;
                        break;
                    }
                }

                changeArgs.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Passes the pin changes through Configure before the caller broadcasts them.
            Configure(this, changeArgs);
            return changeArgs;
        }

        private bool IsAddedProp(PluginProperty p)
        {
            return p.OwnerUid == Uid;
        }

        private bool IsUpdatedProp(PluginProperty p)
        {
            return p.OwnerUid == Uid;
        }

        /// <summary>
        /// The index parameter's name is the mux caption followed by ChannelConfiguration, so for
        /// C=2 the name ends in "2".
        /// </summary>
        private bool IsIndexParam(IParameter p)
        {
            return p.Name == L.Loc.CaptionMuxModuleParameter + ChannelConfiguration.ToString(CultureInfo.CurrentCulture);
        }
    }
}
