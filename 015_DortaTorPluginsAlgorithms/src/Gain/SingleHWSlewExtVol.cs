/*
 * Keeps a processing block's pin layout and tuning parameters in step with a set of plugin
 * properties. The constructor seeds seven properties and passes them through Configure. New
 * properties build list, numeric and module parameters in MakePropertyChange, and later edits
 * rewrite those parameters in MakeUpdatePropertyChange. The input count held in _numInput drives
 * GetPinList, which repositions, adds and deletes input/output pin pairs around one extra unified
 * input pin. Every Configure call ends with ComputeAndTuneNotify.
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

namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>
    /// Represents the base class for single hardware slew algorithms with external volume.
    /// </summary>
    public abstract class SingleHWSlewExtVol : BaseAlgorithm
    {
        /// <summary>
        /// Current input count, shared by MakePropertyChange, MakeUpdatePropertyChange and
        /// GetPinList. It starts at 1 to match the NUMBER_OF_INPUT property seeded by the
        /// constructor.
        /// </summary>
        private int _numInput = 1;
        /// <summary>
        /// Last index chosen through an update of SLEWOP_LIST or LEFT_CHANNEL_MUX_LIST, used to
        /// pick the label from _sType.
        /// </summary>
        private int _selItem = 0;
        /// <summary>
        /// Four option labels used as the choices for both SLEWOP_LIST and LEFT_CHANNEL_MUX_LIST,
        /// so a selected index outside 0–3 throws when it is looked up.
        /// </summary>
        private List<string> _sType = new List<string>()
        {
            Properties.Resources.SLEWOP_LIST_OPTION0,
            Properties.Resources.SLEWOP_LIST_OPTION1,
            Properties.Resources.SLEWOP_LIST_OPTION2,
            Properties.Resources.SLEWOP_LIST_OPTION3
        };

        #region .ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleHWSlewExtVol"/> class.
        /// </summary>
        public SingleHWSlewExtVol()
        {
            // Configure plugin properties
            PluginPropertyChangedEventArgs propertiesChangedEventArgs = new PluginPropertyChangedEventArgs();
            // NUMBER_OF_INPUT offers the values 1 to 20 through ItemSource. This property sets
            // OwnerUid to Uid, which lets IsOwnNewProperty accept the whole batch when Configure
            // runs at the end of the constructor.
            propertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = Properties.Resources.NUMBER_OF_INPUT,
                Value = _numInput,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Description = Properties.Resources.NUMBER_OF_INPUT_DESCRIPTION,
                ItemSource = GenerateUIntCollection(1, 20)
            });
            // Slew option and left mux both default to index 0, the first label in _sType.
            propertiesChangedEventArgs.NewProperties.Add(
                AddPluginProperty(Properties.Resources.SLEWOP_LIST, 0, EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.UserSetting));
            propertiesChangedEventArgs.NewProperties.Add(AddPluginProperty(Properties.Resources.LEFT_CHANNEL_MUX_LIST, 0,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            // Right and back-left mux default to 8 and become numeric parameters limited to 0–63
            // in MakePropertyChange.
            propertiesChangedEventArgs.NewProperties.Add(AddPluginProperty(Properties.Resources.RIGHT_CHANNEL_MUX_LIST,
                8, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            propertiesChangedEventArgs.NewProperties.Add(AddPluginProperty(
                Properties.Resources.BACK_LEFT_CHANNEL_MUX_LIST, 8, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            // Center and subwoofer mux default to 15. No branch in MakePropertyChange matches
            // their names, so they stay plugin properties and get no parameter.
            propertiesChangedEventArgs.NewProperties.Add(AddPluginProperty(
                Properties.Resources.CENTER_CHANNEL_MUX, 15, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            propertiesChangedEventArgs.NewProperties.Add(AddPluginProperty(
                Properties.Resources.SUBWOOFER_CHANNEL_MUX, 15, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            // Running the seeded batch through Configure builds the initial parameters, creates
            // the unified input pin and the first pin pair, and then triggers
            // ComputeAndTuneNotify.
            Configure(this, propertiesChangedEventArgs);
        }

        #endregion

        #region IModuleBlock  Members

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        public override string ComputeReference => Properties.Resources.SINGLE_HW_SLW_EXT;

        /// <summary>
        /// Gets the repetition count.
        /// </summary>
        /// <returns>Computed repetition count value.</returns>
        public override int RepCount
        {
            get
            {
                // With no NUMBER_OF_INPUT property present, the repetition count is 0.
                if (!_pluginProperties.Any(t => t.Name == Properties.Resources.NUMBER_OF_INPUT))
                {
                    return 0;
                }

                // The stored value is parsed with the invariant culture; a value of "3" yields a
                // repetition count of 3.
                return Convert.ToInt32(
                    _pluginProperties.FirstOrDefault(t => t.Name == Properties.Resources.NUMBER_OF_INPUT).Value,
                    CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion

        #region IBlock Members

        /// <summary>
        /// Gets the block caption.
        /// </summary>
        public override string Caption => Properties.Resources.SINGLE_HW_SLW_EXT_NAME;

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        public override string UiReference => Properties.Resources.SINGLE_HW_SLW_EXT_UI;

        /// <summary>
        /// Gets the default UI reference.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the block documentation.
        /// </summary>
        public override string Documentation => Properties.Resources.SINGLE_HW_SLW_EXT_DOC;

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy => Properties.Resources.AH_DOUBLE_BEAM_WIDTH_TREE;

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description => Properties.Resources.SINGLE_HW_SLW_EXT_DESCR;

        #endregion

        #region IPlugin members

        /// <summary>
        /// Configures the specified sender.
        /// </summary>
        /// <param name="sender">The sender of this object.</param>
        /// <param name="args">The event arguments</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first; the ownership checks below only decide whether this
            // class's own handlers also run.
            base.Configure(sender, args);

            // The whole batch is passed on once any single property is owned by this block, and
            // MakePropertyChange then handles every property in it regardless of owner.
            if (args.NewProperties.Any(IsOwnNewProperty))
            {
                MakePropertyChange(args);
            }

            if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
            {
                MakeUpdatePropertyChange(args);
            }

            // Runs on every call, even when neither handler matched.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Both parameter collections are emptied as well; MakePropertyChange rebuilds them
            // from new properties.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        /// <summary>
        /// Turns newly added properties into pins and parameters. Each SLEWOP_LIST entry adds its
        /// list parameter and a MODE module parameter, and each NUMBER_OF_INPUT entry adds a
        /// unified input pin before reshaping the pin layout.
        /// </summary>
        private void MakePropertyChange(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty t in i.NewProperties)
            {
                if (t.Name.Equals(Properties.Resources.NUMBER_OF_INPUT, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Updated the number of inputs
                    _numInput = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);

                    // Spacing is 1/(n+2), so with one input the unified pin sits at a third of the
                    // block height; GetPinList later applies the same spacing.
                    double inputSpacing = Convert.ToDouble(1.0 / (_numInput + 2.0));
                    PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();

                    // The unified input pin is a target at the left edge with its own registered
                    // audio channel. GetPinList counts it as the one target beyond the input
                    // count.
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = Properties.Resources.UNIFIED_INPUT_PIN,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, inputSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                    // The unified pin is configured before GetPinList counts _pinDefinitions, so
                    // the pair logic there sees one more target than sources.
                    Configure(this, pinChangedEventArgs);

                    PinChangedEventArgs pinList = GetPinList();
                    NotifyPinChange(pinList);
                }

                // A plain if rather than else-if, so this chain is tested even after the
                // input-count branch above.
                if (t.Name.Equals(Properties.Resources.SLEWOP_LIST, StringComparison.CurrentCultureIgnoreCase))
                {
                    var selectedIndex = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);

                    // ElementAt throws for a stored index below 0 or above 3.
                    var outputvalues = new List<string> {_sType.ElementAt(selectedIndex)};

                    AddListParam(Properties.Resources.SLEWOP_LIST, true, _sType, outputvalues);

                    // The MODE module parameter is always 0, shown in hexadecimal, and is added
                    // each time a SLEWOP_LIST property arrives, whatever option was selected.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = Properties.Resources.MODE,
                        Value = Convert.ToDouble(0),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Hexadecimal
                    });
                    
                }
                else if (t.Name.Equals(Properties.Resources.LEFT_CHANNEL_MUX_LIST,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    // The left mux reuses the slew option labels from _sType, so it shares their
                    // 0–3 range.
                    var selectedIndex = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);

                    var outputvalues = new List<string>
                    {
                        _sType.ElementAt(selectedIndex)
                    };

                    AddListParam(Properties.Resources.LEFT_CHANNEL_MUX_LIST, true, _sType, outputvalues);
                }
                else if (t.Name.Equals(
                             Properties.Resources.RIGHT_CHANNEL_MUX_LIST,
                             StringComparison.CurrentCultureIgnoreCase)
                         || t.Name.Equals(
                             Properties.Resources.BACK_LEFT_CHANNEL_MUX_LIST,
                             StringComparison.CurrentCultureIgnoreCase))
                {
                    // Right and back-left values become numeric parameters bounded to 0–63; the
                    // stored value is converted with the current culture.
                    AddNumericParam(t.Name, true, 0, 63, Convert.ToDouble(t.Value, CultureInfo.CurrentCulture));
                }
            }
        }

        /// <summary>
        /// Applies edits to existing properties. It mirrors each value into _pluginProperties,
        /// rewrites the matching list or numeric parameter, reshapes the pins when the input count
        /// changes, and then refreshes module parameter ids.
        /// </summary>
        private void MakeUpdatePropertyChange(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty properties in args.UpdatedProperties)
            {
                // Only properties this block already holds get their stored value replaced;
                // SingleOrDefault throws if two share a name.
                if (_pluginProperties.Any(t => t.Name == properties.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == properties.Name).Value = properties.Value;
                }

                if (properties.Name.Equals(Properties.Resources.SLEWOP_LIST,
                        StringComparison.CurrentCultureIgnoreCase) || properties.Name.Equals(
                        Properties.Resources.LEFT_CHANNEL_MUX_LIST,
                        StringComparison.CurrentCultureIgnoreCase))
                {
                    // Expects the ListParameter of the same name that MakePropertyChange created.
                    // The selection is replaced wholesale, so an index of 2 leaves exactly the
                    // third label selected.
                    _selItem = Convert.ToInt32(properties.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as ListParameter)
                        .SelectedValues.Clear();
                    (_abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as ListParameter)
                        .SelectedValues.Add(_sType[_selItem]);
                }
                else if (properties.Name.Equals(Properties.Resources.NUMBER_OF_INPUT,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    // Unlike the new-property path, no unified pin is added here; GetPinList only
                    // repositions, adds or deletes pairs.
                    _numInput = Convert.ToInt32(properties.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinList = GetPinList();
                    NotifyPinChange(pinList);
                }
                else if (properties.Name.Equals(Properties.Resources.RIGHT_CHANNEL_MUX_LIST,
                             StringComparison.CurrentCultureIgnoreCase)
                         || properties.Name.Equals(Properties.Resources.BACK_LEFT_CHANNEL_MUX_LIST,
                             StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as NumericParameter)
                            .Value =
                        Convert.ToDouble(properties.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as NumericParameter)
                            .ModuleId =
                        Uid;
                }
            }

            // Runs once after all updates so module parameters carry the current Uid.
            UpdateModuleParamUid();
        }

        /// <summary>
        /// Builds one pin-change batch that matches the pins to _numInput. Counts are taken before
        /// any change: targets need n+1 pins, including the unified input, and sources need n. The
        /// batch is applied through Configure and returned for NotifyPinChange.
        /// </summary>
        private PinChangedEventArgs GetPinList()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            var tgtCt = 0;
            var srcCt = 0;
            // Any pin that is not a target is counted as a source.
            foreach (var pinDefinition in _pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                {
                    tgtCt++;
                }
                else
                {
                    srcCt++;
                }
            }

            // With n = 2, deltaY = 0.25, placing targets at 0.25, 0.5 and 0.75, and deltaX = 1/3,
            // placing sources at about 0.33 and 0.67.
            var deltaY = 1.0 / (_numInput + 2);
            var deltaX = 1.0 / (_numInput + 1);

            // Update targets
            var prevIndex = -1;
            // Up to n+1 existing targets are laid out in list order down the left edge; extra
            // targets are left in place for the deletion pass.
            for (var i = 0; i < Math.Min(_numInput + 1, tgtCt); ++i)
            {
                // Each pass resumes after the previous match, so the i-th target in list order
                // gets slot i.
                for (var index = prevIndex + 1; index < _pinDefinitions.Count; ++index)
                {
                    if (!_pinDefinitions[index].IsTarget)
                    {
                        continue;
                    }

                    prevIndex = index;
                    break;
                }

                _pinDefinitions[prevIndex].RelativePosition = new Position(0, (i + 1) * deltaY);

                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[prevIndex]);
            }

            prevIndex = -1;
            // Up to n existing sources are laid out in list order down the right edge at x = 1.
            for (var i = 0; i < Math.Min(_numInput, srcCt); ++i)
            {
                for (var index = prevIndex + 1; index < _pinDefinitions.Count; ++index)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        continue;
                    }

                    prevIndex = index;
                    break;
                }

                _pinDefinitions[prevIndex].RelativePosition = new Position(1, (i + 1) * deltaX);

                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[prevIndex]);
            }

            // New pairs are added only when exactly one target exceeds the source count, meaning
            // the existing pins form the unified input plus complete pairs.
            if (tgtCt - 1 == srcCt)
            {
                // Adds pairs numbered from tgtCt-1 up to n-1. Starting from just the unified pin
                // with n = 1 creates IN_PORT0 at y = 2/3 and OUT_PORT0 at y = 1/2.
                for (var i = tgtCt - 1; i < _numInput; i++)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = Properties.Resources.IN_PORT + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 2) * deltaY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });

                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = Properties.Resources.OUT_PORT + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * deltaX),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                }
            }

            // Surplus targets are removed from the end of the list backwards until only n+1
            // targets remain. For example, going from 3 inputs to 1 deletes the last two targets.
            prevIndex = _pinDefinitions.Count;
            while (tgtCt - 1 > _numInput)
            {
                for (int j = prevIndex - 1; j >= 0; --j)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }

                    prevIndex = j;
                    break;
                }

                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[prevIndex]);
                --tgtCt;
            }

            prevIndex = _pinDefinitions.Count;
            // Surplus sources are likewise removed from the end until n remain.
            while (srcCt > _numInput)
            {
                for (int j = prevIndex - 1; j >= 0; --j)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }

                    prevIndex = j;
                    break;
                }

                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[prevIndex]);
                --srcCt;
            }

            // The batch is applied here, and callers then pass the same batch to NotifyPinChange.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        /// <summary>
        /// A new property belongs to this block when its OwnerUid equals this block's Uid.
        /// </summary>
        private bool IsOwnNewProperty(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }

        /// <summary>
        /// Uses the same ownership test for updated properties.
        /// </summary>
        private bool IsOwnUpdatedProperty(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }
    }
}
