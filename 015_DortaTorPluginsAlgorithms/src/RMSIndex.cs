/*
 * Maintains an abstract processing plugin whose user properties, abstracted parameters, module
 * parameters and pins are kept consistent with two counts: the number of windows and the number of
 * channels. The constructor creates the two count properties and one block of per-channel
 * properties, then passes them through Configure. Configure runs the base handling and then
 * dispatches to the add, update and delete handlers before ComputeAndTuneNotify. The add handler
 * turns properties into parameters and gives module parameters offsets built from RepCount, the
 * coefficient count and a channel number parsed from the name. The update handler re-lays pins on
 * window changes, grows or shrinks the per-channel blocks on channel-count changes, and pushes
 * derived values when a filter mode flips.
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

namespace DortaTor.Plugins.Algorithms
{
    /// <summary>
    /// Derived plugins inherit the whole property, parameter and pin bookkeeping; the compute side
    /// is named by ComputeReference.
    /// </summary>
    public abstract class RMSIndex : BaseAlgorithm
    {
        #region Properties
        /// <summary>
        /// Window count; UpdatePins keeps 2 * _windowing + 1 target pins and 2 * _windowing source
        /// pins.
        /// </summary>
        private int _windowing;
        /// <summary>
        /// Current channel count; the update handler compares it with the value held before the
        /// update to decide whether to add or delete per-channel property blocks.
        /// </summary>
        private int _numberOfMics;
        /// <summary>
        /// One cached FILTER_MODE value per channel, indexed by the channel number in the property
        /// name, so an update can tell whether the flag really changed.
        /// </summary>
        private readonly List<bool> _enableSelectRmsFlag = new List<bool>();

        /// <summary>
        /// Default per-channel spectrum selection: 33 entries, all 1; each channel property gets a
        /// copy and the module array parameter is built from it.
        /// </summary>
        private readonly IList<double> _fullSpectrum = new List<double>
        {
            1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
            1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1
        };

        /// <summary>
        /// Default per-channel geometry: seven positions with equal coordinates from -90 to 6 in
        /// steps of 16, copied into each channel's geometry property.
        /// </summary>
        private readonly List<Position> _defaultGeometry = new List<Position>
        {
            new Position(-90, -90),
            new Position(-74, -74),
            new Position(-58, -58),
            new Position(-42, -42),
            new Position(-26, -26),
            new Position(-10, -10),
            new Position(6, 6)
        };

        /// <summary>
        /// Five coefficients sent as the COEFF module array; their count also sets where the
        /// per-channel module offsets start after RepCount.
        /// </summary>
        private double[] _coeffs = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

        #endregion

        #region Constructors

        /// <summary>
        /// Starts with one window and one channel, so exactly one per-channel block (suffix 0) is
        /// created before Configure processes them all.
        /// </summary>
        public RMSIndex()
        {
            _windowing = 1;
            _numberOfMics = 1;

            var args = new PluginPropertyChangedEventArgs();

            // finally, we must add all of the properties to the plugin
            args.NewProperties.Add(AddPluginProperty(SharedStrings.WINDOW_PROPERTY_NAME, _windowing,
                                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(SharedStrings.CHANNELS_PROPERTY_NAME, _numberOfMics,
                                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Every per-channel property name is the shared prefix plus the channel index, which
            // is how later code recovers the index with a digit regex; the same defaults are
            // repeated when channels are added in ProcessUpdateProperty.
            for (int i = 0; i < _numberOfMics; i++)
            {
                args.NewProperties.Add(AddPluginProperty(SharedStrings.CHANNEL_OFFSET_PROPERTY + i, 121,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.FILTER_FC_PROPERTY + i, 0,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.FILTER_ORDER_PROPERTY + i, 10,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.FILTER_MODE_PROPERTY + i, true,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                _enableSelectRmsFlag.Add(true);
                args.NewProperties.Add(AddPluginProperty(SharedStrings.CHANNEL_Azimuth_PROPERTY + i, -90,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.Channel_Order_PROPERTY + i, 6,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.Channel_N_PROPERTY + i, 6,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

                args.NewProperties.Add(AddPluginProperty(SharedStrings.AEC_Reference_Azimuth_PROPERTY + i, -90,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.AEC_Reference_Order_PROPERTY + i, 6,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

                args.NewProperties.Add(AddPluginProperty(SharedStrings.FFT_SIZE_PROPERTY + i, 32,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                // List properties get a fresh List copy per channel so editing one channel's list
                // does not change the shared default or another channel.
                args.NewProperties.Add(AddPluginProperty(SharedStrings.SELECT_RMS_FLAG_PROPERTY + i, new List<double>(_fullSpectrum),
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.NO_BROADBAND + i, false,
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                args.NewProperties.Add(AddPluginProperty(SharedStrings.Channel_Geometry + i, new List<Position>(_defaultGeometry),
                                    EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            }

            // configure to include properties
            Configure(this, args);

            // Descriptions and choice lists are set after Configure because only then do the
            // properties exist in _pluginProperties; Single throws if a name is missing or
            // duplicated.
            _pluginProperties.Single(t => t.Name == SharedStrings.WINDOW_PROPERTY_NAME).Description = SharedStrings.WINDOW_PROPERTY_DESC;
            _pluginProperties.Single(t => t.Name == SharedStrings.WINDOW_PROPERTY_NAME).ItemSource =
                GenerateUIntCollection(1, 16);

            _pluginProperties.Single(t => t.Name == SharedStrings.CHANNELS_PROPERTY_NAME).Description = SharedStrings.WINDOW_PROPERTY_DESC;
            _pluginProperties.Single(t => t.Name == SharedStrings.CHANNELS_PROPERTY_NAME).ItemSource =
                GenerateUIntCollection(1, 10);
        }

        #endregion

        #region Overrides
        public override string Caption => "Adaptive RMS";

        public override string UiReference => "RMSIndexView.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Algorithms/Advanced Signal Processing";

        public override string Description => "Mono Index";

        /// <summary>
        /// Channel count read back from the property value, or 0 before that property exists; the
        /// module offsets below are all computed from it.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(testc => testc.Name == SharedStrings.CHANNELS_PROPERTY_NAME)
            ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == SharedStrings.CHANNELS_PROPERTY_NAME).Value,
                CultureInfo.CurrentCulture)
            : 0;

        /// <summary>
        /// Window count read back from the property value, or 0 if the property is absent.
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(testc => testc.Name == SharedStrings.WINDOW_PROPERTY_NAME)
            ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == SharedStrings.WINDOW_PROPERTY_NAME).Value, CultureInfo.CurrentCulture)
            : 0;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Documentation => "Monaural Index Extraction - https://docs.example/mono-index/index.html";

        public override string ComputeReference => "Plugins.Mono_index.CPPWrapper";

        /// <summary>
        /// Base handling runs first; each handler runs only if at least one property of its kind is
        /// owned by this plugin, and then it processes every entry in that list;
        /// ComputeAndTuneNotify runs on every call.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Handlers re-enter Configure with their own event args, so a single user change can
            // pass through here several times.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessAddProperty(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessUpdateProperty(args);
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessDeleteProperty(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Besides the base clear, both parameter lists are emptied so a later add does not meet
        /// stale names.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        #endregion

        #region Property Methods

        /// <summary>
        /// Maps each new property to parameters. Module offsets follow one layout: CHANNEL_OFFSET
        /// at ch, COEFF at RepCount, FILTER_FC at RepCount+5+ch, FILTER_ORDER at 2*RepCount+5+ch,
        /// SELECT_RMS_FLAG at 5+3*RepCount+34*ch. With RepCount 2 and ch 1 that gives 1, 2, 8, 10
        /// and 45.
        /// </summary>
        private void ProcessAddProperty(PluginPropertyChangedEventArgs args)
        {
            // Set from any name containing SharedStrings.AEC_ID and carried over to later entries
            // in the loop; it stays -1 until such a name is seen.
            int channelID = -1;

            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            foreach (var testc in args.NewProperties)
            {
                // The first run of digits in the name is taken as the channel number, e.g. a
                // suffix 3 gives channelID 3.
                if (testc.Name.Contains(SharedStrings.AEC_ID))
                {
                    channelID = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(testc.Name, @"\d+").Value,
                        CultureInfo.CurrentCulture);
                }

                // Abstracted parameter accepts 1 to 10000 and starts from the property value; the
                // module parameter is created with 121 and then placed at the channel's offset.
                if (testc.Name.StartsWith(SharedStrings.CHANNEL_OFFSET_PROPERTY, StringComparison.InvariantCulture))
                {
                    AddNumericParam(testc.Name, true, 1, 10000,
                        Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture));
                    AddNumericModuleParam(testc.Name, 121);
                    ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset = (uint)channelID;
                }
                else if (testc.Name.StartsWith(SharedStrings.FILTER_FC_PROPERTY, StringComparison.InvariantCulture))
                {
                    // Filter FC is the only per-channel numeric module parameter switched to
                    // single-precision float format.
                    AddNumericParam(testc.Name, true, 1, 10000,
                        Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture));
                    AddNumericModuleParam(testc.Name, 0);
                    ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset =
                        (uint)(RepCount + _coeffs.Length + channelID);
                    ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).DataFormat =
                        EDataFormat.SinglePrecisionFloat;
                }
                else if (testc.Name.StartsWith(SharedStrings.FILTER_ORDER_PROPERTY, StringComparison.InvariantCulture))
                {
                    AddNumericParam(testc.Name, true, 1, 10000,
                        Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture));
                    AddNumericModuleParam(testc.Name, 10);
                    ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset =
                        (uint)(2 * RepCount + _coeffs.Length + channelID);
                }// end filter

                //add Select channel or notm/selectRMS flags.
                else if (testc.Name.StartsWith(SharedStrings.FILTER_MODE_PROPERTY, StringComparison.InvariantCulture))
                {
                    // The flag list grows with true entries until the parsed index fits; with 1
                    // entry and index 3, three entries are appended before index 3 is set from the
                    // value.
                    AddBooleanParam(testc.Name, true, (bool)testc.Value);

                    int idx = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(testc.Name, @"\d+").Value,
                        CultureInfo.CurrentCulture);
                    // Padding keeps the index valid even if channel blocks arrive out of order or
                    // beyond the current list length.
                    while (_enableSelectRmsFlag.Count <= idx)
                    {
                        _enableSelectRmsFlag.Add(true);
                    }

                    _enableSelectRmsFlag[idx] = Convert.ToBoolean(testc.Value, CultureInfo.CurrentCulture);
                }
                else if (testc.Name.StartsWith(SharedStrings.NO_BROADBAND, StringComparison.InvariantCulture))
                {
                    // Added with false whatever value the property carries.
                    AddBooleanParam(testc.Name, true, false);
                }
                else if (testc.Name.StartsWith(SharedStrings.SELECT_RMS_FLAG_PROPERTY, StringComparison.InvariantCulture))
                {
                    // Abstracted array takes the property value (null if it is not an
                    // ICollection<double>); the module array always starts from the 33-entry
                    // default and uses a per-channel stride of 34.
                    AddNumericArrayParam(testc.Name, true, testc.Value as ICollection<double>);
                    AddNumericArrayParam(testc.Name, false, _fullSpectrum);
                    ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset =
                        (uint)(_coeffs.Length + 3 * RepCount + channelID * 34);

                }//end selectRMS
                else if (testc.Name == SharedStrings.WINDOW_PROPERTY_NAME)
                {
                    // A window change also creates the input pin, lays out the remaining pins, and
                    // adds the sample-rate and coefficient parameters.
                    _windowing = Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture);

                    // The input pin sits at the first target slot, 1 / (2w + 2); for w = 2 that is
                    // 1/6, matching UpdatePins' first target position.
                    var period = Convert.ToDouble(1d / (2 * _windowing + 2));

                    var pinArgs = new PinChangedEventArgs();
                    pinArgs.NewPins.Add(new PinDefinition
                    {
                        Name = SharedStrings.INPUT_PIN_NAME,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, period),
                        ChannelName =
                            PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });

                    Configure(this, pinArgs);
                    NotifyPinChange(pinArgs);

                    // UpdatePins works from whatever _pinDefinitions holds at this point, so the
                    // input pin is configured and announced first.
                    PinChangedEventArgs pinArgsRMS = UpdatePins();
                    NotifyPinChange(pinArgsRMS);

                    // Sample rate parameter accepts 1 to 100000, defaulting to 48000.
                    AddNumericParam(SharedStrings.FS_PROPERTY_NAME, true, 1, 100000, 48000);
                    AddNumericArrayParam(SharedStrings.COEFF, false, _coeffs.ToList());

                    ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == SharedStrings.COEFF)).Offset =
                        (uint)RepCount;
                }
                else if (testc.Name == SharedStrings.CHANNELS_PROPERTY_NAME)
                {
                    // Channel count parameter accepts 1 to 10, matching the choice list set in the
                    // constructor.
                    _numberOfMics = Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture);
                    AddNumericParam(SharedStrings.CHANNELS_PROPERTY_NAME, true, 1, 10, _numberOfMics);
                }
            }
        }

        /// <summary>
        /// Applies updates to parameters first, then handles window, channel-count and filter-mode
        /// changes, then adds or deletes per-channel blocks and, after a channel-count change,
        /// recomputes every offset that depends on RepCount.
        /// </summary>
        private void ProcessUpdateProperty(PluginPropertyChangedEventArgs args)
        {
            // Captured before the loop so a count change can be detected afterwards even if no
            // channel-count entry is present.
            int oldNumMics = _numberOfMics;

            // Generic parameter updates are applied before the per-property handling below reads
            // or derives values.
            UpdateAbstractParameters(args.UpdatedProperties);
            UpdateModuleParameters(args.UpdatedProperties);

            foreach (var testc in args.UpdatedProperties)
            {
                //if the number of windows has been adjusted, we need to update the pins.
                if (testc.Name == SharedStrings.WINDOW_PROPERTY_NAME)
                {
                    _windowing = Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgsRMS = UpdatePins();
                    NotifyPinChange(pinArgsRMS);
                }
                else
                {
                    if (testc.Name == SharedStrings.CHANNELS_PROPERTY_NAME)
                    {
                        oldNumMics = _numberOfMics;
                        _numberOfMics = Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture);

                        // The new count is announced without an undo entry, as a side effect of
                        // the user's own change.
                        PluginPropertyChangedEventArgs channelsArgs = new PluginPropertyChangedEventArgs
                        {
                            IsUndoRequired = false
                        };

                        channelsArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = SharedStrings.CHANNELS_PROPERTY_NAME,
                            OwnerUid = Uid,
                            Value = _numberOfMics
                        });
                        NotifyPropertyChanged(channelsArgs);
                    }
                    else if (testc.Name.StartsWith(SharedStrings.FILTER_MODE_PROPERTY, StringComparison.CurrentCulture))
                    {
                        bool noise_negative = Convert.ToBoolean(testc.Value, CultureInfo.CurrentCulture);
                        var idx = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(testc.Name, @"\d+").Value,
                            CultureInfo.CurrentCulture);

                        // The guard makes the recursive Configure below terminate: on re-entry the
                        // cached flag already equals the value, so nothing is sent again.
                        if (_enableSelectRmsFlag[idx] != noise_negative)
                        {
                            _enableSelectRmsFlag[idx] = noise_negative;
                            // Both values come from 20000 / (value * ln 10) rounded by
                            // Convert.ToInt32; with CHANNEL_OFFSET 121 that is 20000 / 278.61,
                            // about 71.8, giving 72, and FILTER_ORDER 10 gives about 868.6, giving
                            // 869.
                            var Fc = Convert.ToInt32(20000 / (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == SharedStrings.CHANNEL_OFFSET_PROPERTY + idx).Value, CultureInfo.CurrentCulture) * Math.Log(10)), CultureInfo.CurrentCulture);
                            var Order = Convert.ToInt32(20000 / (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == SharedStrings.FILTER_ORDER_PROPERTY + idx).Value, CultureInfo.CurrentCulture) * Math.Log(10)), CultureInfo.CurrentCulture);

                            PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs();
                            args2.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = SharedStrings.FILTER_MODE_PROPERTY + idx,
                                Value = _enableSelectRmsFlag[idx],
                                OwnerUid = Uid
                            });

                            args2.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = SharedStrings.CHANNEL_OFFSET_PROPERTY + idx,
                                Value = Fc,
                                OwnerUid = Uid
                            });

                            args2.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = SharedStrings.FILTER_ORDER_PROPERTY + idx,
                                Value = Order,
                                OwnerUid = Uid
                            });

                            // The derived values are applied to this plugin through Configure and
                            // then announced to listeners.
                            Configure(this, args2);
                            NotifyPropertyChanged(args2);
                        }
                    }
                }
            } //end foreach

            // --if mic is added
            if (_numberOfMics > oldNumMics)
            {
                // Adds a full default block for each new channel index from the old count up to
                // the new count; Configure routes them through ProcessAddProperty, which assigns
                // their module offsets.
                PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs();

                for (int i = oldNumMics; i < _numberOfMics; i++)
                {
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.CHANNEL_OFFSET_PROPERTY + i, 121,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.FILTER_FC_PROPERTY + i, 0,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.FILTER_ORDER_PROPERTY + i, 10,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.FILTER_MODE_PROPERTY + i, true,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    _enableSelectRmsFlag.Add(true);
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.CHANNEL_Azimuth_PROPERTY + i, -90,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.Channel_Order_PROPERTY + i, 6,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.Channel_N_PROPERTY + i, 6,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.AEC_Reference_Azimuth_PROPERTY + i, -90,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.AEC_Reference_Order_PROPERTY + i, 6,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.FFT_SIZE_PROPERTY + i, 32,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.SELECT_RMS_FLAG_PROPERTY + i, new List<double>(_fullSpectrum),
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.NO_BROADBAND + i, false,
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                    args2.NewProperties.Add(AddPluginProperty(SharedStrings.Channel_Geometry + i, new List<Position>(_defaultGeometry),
                                        EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                }

                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }
            else if (_numberOfMics < oldNumMics)
            {
                PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs();

                // For each removed index, every property whose name contains SharedStrings.AEC_ID
                // followed by that index is queued for deletion, and one flag is dropped from the
                // end of the cache.
                for (int i = _numberOfMics; i < oldNumMics; i++)
                {
                    foreach (var testc in _pluginProperties)
                    {
                        if (testc.Name.Contains(SharedStrings.AEC_ID + i))
                        {
                            args2.DeletedProperties.Add(testc);
                        }
                    }

                    // Removing from the end keeps the cache aligned with the remaining channel
                    // indices, which are always the lowest ones.
                    _enableSelectRmsFlag.RemoveAt(_enableSelectRmsFlag.Count - 1);
                }

                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }

            // Offsets depend on RepCount, so all of them are recomputed; going from 2 to 3
            // channels moves FILTER_FC for channel 0 from 7 to 8 and COEFF from 2 to 3.
            if (args.UpdatedProperties.Any(t => t.Name == SharedStrings.CHANNELS_PROPERTY_NAME))
            {
                int channelID = -1;
                // The same channel-number carry-over as in ProcessAddProperty: a name containing
                // AEC_ID sets channelID for the matching branch that follows.
                foreach (var testc in _moduleParameters)
                {
                    if (testc.Name.Contains(SharedStrings.AEC_ID))
                    {
                        channelID = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(testc.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                    }
                    if (testc.Name.StartsWith(SharedStrings.CHANNEL_OFFSET_PROPERTY, StringComparison.InvariantCulture))
                    {
                        ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset = (uint)channelID;
                    }
                    else if (testc.Name.StartsWith(SharedStrings.FILTER_FC_PROPERTY, StringComparison.InvariantCulture))
                    {
                        ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset =
                            (uint)(RepCount + _coeffs.Length + channelID);
                        ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).DataFormat =
                            EDataFormat.SinglePrecisionFloat;
                    }
                    else if (testc.Name.StartsWith(SharedStrings.FILTER_ORDER_PROPERTY, StringComparison.InvariantCulture))
                    {
                        ((NumericParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset =
                            (uint)(2 * RepCount + _coeffs.Length + channelID);
                    }
                    else if (testc.Name.StartsWith(SharedStrings.SELECT_RMS_FLAG_PROPERTY, StringComparison.InvariantCulture))
                    {
                        ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == testc.Name)).Offset =
                            (uint)(_coeffs.Length + 3 * RepCount + channelID * 34);
                    }
                }

                ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == SharedStrings.COEFF)).Offset = (uint)RepCount;
            }
        }

        /// <summary>
        /// Removes parameters with the deleted names from both lists; a name missing from a list is
        /// skipped for that list.
        /// </summary>
        private void ProcessDeleteProperty(PluginPropertyChangedEventArgs args)
        {
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            foreach (var testc in args.DeletedProperties)
            {
                if (_abstractedParameters.Any(t => t.Name == testc.Name))
                {
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == testc.Name));
                }

                if (_moduleParameters.Any(t => t.Name == testc.Name))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == testc.Name));
                }
            }
        }

        /// <summary>
        /// Brings the pins in line with the window count: repositions existing pins, adds pins for
        /// new windows when the counts are balanced, queues surplus pins for deletion, applies the
        /// result through Configure, and returns it for the caller to announce.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            int numSources = 0,
                numTargets = 0;

            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    numTargets++;
                }
                else
                {
                    numSources++;
                }
            }

            // Targets take 2w + 1 slots over 2w + 2 divisions and sources 2w slots over 2w + 1;
            // for w = 2 targets sit at 1/6 to 5/6 and sources at 1/5 to 4/5.
            var target_period = Convert.ToDouble(1d / (2 * _windowing + 2));
            var source_period = Convert.ToDouble(1d / (2 * _windowing + 1));

            int j = -1;

            // update source and target pin locations
            for (var i = 0; i < Math.Min(2 * _windowing + 1, numTargets); i++)
            {
                // j resumes after the last found index, so each outer pass finds the next target
                // pin in list order.
                for (j = j + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        break;
                    }
                }

                // Only the first min(2w + 1, numTargets) targets are repositioned; any beyond that
                // are removed further down.
                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * target_period);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            j = -1;
            for (var i = 0; i < Math.Min(2 * _windowing, numSources); i++)
            {
                for (j = j + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(1, (i + 1) * source_period);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // New pins are added only when there is exactly one more target than source, i.e. the
            // input pin plus complete pairs.
            if (numTargets - 1 == numSources)
            {
                // Starts at the first missing window; from only the input pin (1 target, 0
                // sources) and w = 2, i runs 0 and 1 and adds four targets at 2/6 to 5/6 and four
                // sources at 1/5 to 4/5.
                for (var i = (numTargets - 1) / 2; i < _windowing; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = SharedStrings.AEC_SOURCE_PIN_NAME + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (2 * i + 2) * target_period),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });
                    
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = SharedStrings.AEC_REF_PIN_NAME + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (2 * i + 3) * target_period),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });

                    args.NewPins.Add(new PinDefinition
                    {
                        Name = SharedStrings.OUTPUT_PIN_NAME + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (2 * i + 1) * source_period),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });

                    args.NewPins.Add(new PinDefinition
                    {
                        Name = SharedStrings.AEC_OUTPUT_PIN_NAME + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (2 * i + 2) * source_period),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });
                }
            }

            // Targets are removed from the end of the list while more than 2w + 1 remain;
            // shrinking w from 2 to 1 drops the last two target pins.
            j = _pinDefinitions.Count;
            for (; numTargets - 1 > 2 * _windowing; numTargets--)
            {
                for (int i = j - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        j = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            j = _pinDefinitions.Count;
            // Sources are removed from the end while more than 2w remain; each pass continues the
            // backward scan before the last pin found.
            for (; numSources > 2 * _windowing; numSources--)
            {
                for (int i = j - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        j = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            // The collected updates, additions and deletions are applied here; the caller still
            // has to announce them with NotifyPinChange.
            Configure(this, args);

            return args;
        }

        #endregion
    }
}
