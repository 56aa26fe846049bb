/*
 * Defines an abstract stereo switch algorithm module that keeps two input pins, a configurable
 * number of output pairs, module parameters and abstracted parameters in step with its user
 * properties and chosen slew type. The constructor registers the channel-count, mode and
 * sample-rate properties, and FinishUpdates later adds the slew-type list. Each of these goes
 * through Configure, which first re-derives the parameter layout from the slew type and then sends
 * new or updated properties to one of two handlers each, depending on whether the 1 Hz/s slew type
 * is in effect with single-index support. Channel-count changes resize the pins through UpdatePins
 * and adjust per-channel mute parameters. CalculateTF uses the selected-channel parameter to pass
 * each input's transfer function to one output pair and multiply the others by zero. The cached
 * channel count, the cached slew type and the inherited parameter and pin collections are shared
 * by all of these calls.
 */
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

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// This class defines the stereo switch module with slew.
    /// </summary>
    [ModuleId("A04017")]
    public abstract class StereoSwitch2xNSWSlew : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Channel count kept in step with the str_slewRate_playbackSemantics (or str_numChannels)
        /// property; UpdatePins creates twice this many output pins and the mute handlers create
        /// one mute parameter per channel. Starts at 2, the lower bound of the property's 2–20 item
        /// source.
        /// </summary>
        private int _numInputs = 2;
        /// <summary>
        /// When false, FinishUpdates returns right after the base call, so the slew-type list
        /// property and its data-port parameter are never added.
        /// </summary>
        protected bool IsSlewTypeSupported = true;
        /// <summary>
        /// Together with the 1 Hz/s slew type, selects the layout with one shared selected-channel
        /// parameter instead of per-channel mute parameters, both in Configure and in
        /// UpdateSlewTypesOnSampleRateDependency.
        /// </summary>
        protected bool IsSingleModIndexSupported = true;
        /// <summary>
        /// Choices offered for the slew type; also set as the item source when ReplaceProperties
        /// rewrites a slew-type property, and its first entry is the initial cached selection.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;
        /// <summary>
        /// Evaluates to 48000 / 4000 = 12.
        /// </summary>
        protected static double SlewStepFactor => 48000.0 / 4000.0;
        /// <summary>
        /// Builds the slew-type list property and the sample-rate property in FinishUpdates.
        /// </summary>
        private CommonModuleParameters _commonModuleParameters;
        /// <summary>
        /// Builds the slew-type data-port parameter, the slew-rate module parameter and the
        /// sample-rate abstracted parameter.
        /// </summary>
        private CommonAbstractedParameters _commonAbstractedParameters;
        /// <summary>
        /// Last slew type seen; Configure reads it to choose which handler pair processes new and
        /// updated properties, so it must be refreshed before that choice.
        /// </summary>
        private string _savedSelectedSlewType;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public StereoSwitch2xNSWSlew()
        {
            // Only the two HzPerSec types are offered here; the Fast, Slow, Instantaneous and Ramp
            // slew branches elsewhere apply only when the slew-type property holds one of those
            // values.
            SupportedSlewTypes = new Collection<string>
            {
                AlgorithmI18N.value_1HzPerSec,
                AlgorithmI18N.value_4kHzPerSec
            };

            _commonModuleParameters = new CommonModuleParameters();
            _commonAbstractedParameters = new CommonAbstractedParameters();
            // The initial selection is 1 Hz/s, and field initializers have already set
            // IsSingleModIndexSupported to true, so the Configure call below routes these
            // properties to WorkWhenSelectedChannelIsIgnored.
            _savedSelectedSlewType = SupportedSlewTypes[0];

            // All three properties carry OwnerUid = Uid, which is what Configure checks before
            // handing them to the property handlers.
            var args = new PluginPropertyChangedEventArgs();
            // Channel-count property with value 2 and choices from GenerateUIntCollection(2, 20);
            // RepCount and NumChannels both read it by this name.
            args.NewProperties.Add(new PluginProperty
            {
                Name = AlgorithmI18N.str_slewRate_playbackSemantics,
                Value = _numInputs,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(2, 20),
                Description = AlgorithmI18N.desc_slewRate_playbackSemantics
            });

            // Mode value 0; the handlers mirror it into an abstracted parameter of the same name.
            args.NewProperties.Add(new PluginProperty
            {
                Name = AlgorithmI18N.str_modeOfOperation,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            // Sample rate 8330. WorkWhenSelectedChannelIsIgnored has no sample-rate branch, so
            // this property creates no parameter during construction.
            args.NewProperties.Add(new PluginProperty
            {
                Name = AlgorithmI18N.str_sampleRate,
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = 8330
            });


            // Runs the same path as later changes: the base call, the slew-type check (skipped, as
            // args holds no slew-type property), property dispatch, then ComputeAndTuneNotify.
            Configure(this, args);
        }

        /// <summary>
        /// Compute reference string for the module.
        /// </summary>
        public override string ComputeReference => "ADSPCompute.StereoSwitch2xNSW";

        /// <summary>
        /// Identifies the shape category of this module.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Number of output pairs used by CalculateTF, read from the channel-count property rather
        /// than from _numInputs.
        /// </summary>
        public override int RepCount
        {
            get
            {
                var properties = _pluginProperties;
                // Returns 0 when the channel-count property is missing, so CalculateTF then writes
                // no outputs.
                if (!properties.Any(t => t.Name == AlgorithmI18N.str_slewRate_playbackSemantics)) return 0;
                // FirstOrDefault takes the first match, so a duplicate name does not throw here,
                // unlike NumChannels, which uses Single.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == AlgorithmI18N.str_slewRate_playbackSemantics)?.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// For each of the two input pins, the output pair picked by the selected-channel parameter
        /// gets a function built from that pin's transfer function, every other pair gets it
        /// multiplied by 0, and all written output pins are sent in one event.
        /// </summary>
        protected override void CalculateTF()
        {
            var returnArgs = new TransferFunctionEventArgs(Uid);
            ComplexArray data = null;
            // Matches by name prefix, ignoring case, and yields null when no such NumericParameter
            // exists, as in the per-channel mute layout; comparing j with null is then false, so
            // every bypass is 0.
            var currentSelectedChannelIndex = (_moduleParameters.FirstOrDefault(t => t.Name.StartsWith(AlgorithmI18N.str_selectedChannel, StringComparison.CurrentCultureIgnoreCase)) as NumericParameter)?.Value;
            double bypass;

            // Computing the TF
            var faus1 = 2;
            // faus1 is the number of input pins; outputs follow them in the pin list.
            for (var i = 0; i < faus1; i++)
            {
                // An input without a transfer function is skipped and its outputs are left as they
                // are.
                if (_pinDefinitions[i].TransferFunction == null) continue;
                var pinTransferFunction = new ComplexArray(_pinDefinitions[i].TransferFunction);
                pinTransferFunction += _pinDefinitions[i].TransferFunction;

                for (var j = 0; j < RepCount; j++)
                {
                    // Only an exact numeric match selects a pair: with selected channel 1, j = 1
                    // gets bypass 1 and every other j gets 0.
                    if (Convert.ToDouble(j) == currentSelectedChannelIndex)
                        bypass = 1;
                    else
                        bypass = 0;
                    var baseArray = new ComplexArray(pinTransferFunction, 0);
                    // The product is multiplied by bypass, so pairs other than the selected one
                    // are multiplied by 0.
                    data = baseArray * bypass * pinTransferFunction;
                    // Output index is 2·(j+1)+i: with RepCount 3, input 0 feeds pins 2, 4, 6 and
                    // input 1 feeds pins 3, 5, 7, matching the in0, in1, out0, out1… order in
                    // which UpdatePins adds pins for a module with no pins. The list must hold at
                    // least 2·RepCount + 2 pins.
                    _pinDefinitions[faus1 * (j + 1) + i].TransferFunction = data;
                    returnArgs.Pins.Add(_pinDefinitions[faus1 * (j + 1) + i]);
                }
            }
            // One notification carries every output pin written above; if neither input has a
            // function, the event carries no pins.
            NotifyTransferFunctionEvent(returnArgs);
        }

        public override string Caption => PluginI18N.stereoSwitch2x1_caption;

        /// <summary>
        /// Gets the UiReference
        /// </summary>
        public override string UiReference => "A04017";

        /// <summary>
        /// Specifies if expanded view of a node on the design surface will be using this skin or a custom skin
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the hierarchy of the module
        /// </summary>
        public override string TreeHierarchy => PluginI18N.stereoSwitchTreeHierarchy_nsw;

        /// <summary>
        /// Provides the location of the documentation that it will launch
        /// </summary>
        public override string Documentation => "PlugInsHelp/SHARCAudioModules.chm::/StereoSwitch_2X1_NStepSWSlew.htm";

        /// <summary>
        /// Provides a brief description for this module.
        /// </summary>
        public override string Description => AlgorithmI18N.stereoSwitch2x1RampWithSlew_Description;

        /// <summary>
        /// Adds the slew-type property once the base updates finish, runs it through Configure so
        /// the parameter layout matches the saved slew type, then announces it.
        /// </summary>
        public override void FinishUpdates()
        {
            base.FinishUpdates();

            if (!IsSlewTypeSupported) return;

            _commonModuleParameters.GetSlewTypePropertyName(Uid);
            _commonAbstractedParameters.GetDataPort(Uid);

            var args = new PluginPropertyChangedEventArgs();
            // The list property's current value is the cached selection, so a slew type chosen
            // earlier is kept.
            args.NewProperties.Add(_commonModuleParameters.CreateListParameter(AlgorithmI18N.str_slewType,
                _savedSelectedSlewType,
                SupportedSlewTypes,
                AlgorithmI18N.desc_slewType));
            // Added directly to the abstracted parameters; the handlers later look it up by the
            // same slew-type name to refresh its selected value.
            _abstractedParameters.Add(_commonAbstractedParameters.CreateDataPortParameter(AlgorithmI18N.str_slewType, SupportedSlewTypes, new List<string>{ _savedSelectedSlewType }));

            // Only a supported Ramp slew type brings a sample-rate property with it; the default
            // list does not contain it.
            if (SupportedSlewTypes.Contains(AlgorithmI18N.value_RampSlew))
            {
                // Uses the default sample rate 8330, the same figure as the constructor's
                // sample-rate property.
                args.NewProperties.Add(_commonModuleParameters.GetNsrPropertyUsingEpud(AlgorithmI18N.str_sampleRate, 8330));
            }

            // Configure sees the slew-type property among the new ones and runs
            // UpdateSlewTypesOnSampleRateDependency; only after that are the new properties
            // announced.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// The configure function that helps in choosing how the slew settings should work.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call comes first; SelectedSlewType later reads the slew type from
            // PluginProperties with Single, which throws unless exactly one such property exists
            // at that point.
            base.Configure(sender, args);

            // A new or changed slew type rebuilds the parameter layout and refreshes
            // _savedSelectedSlewType before the branch choice below reads it.
            if (args.NewProperties.Any(t => t.Name == AlgorithmI18N.str_slewType) || args.UpdatedProperties.Any(t => t.Name == AlgorithmI18N.str_slewType))
            {
                UpdateSlewTypesOnSampleRateDependency();
            }

            // Only properties owned by this module trigger a handler, but the handler then loops
            // over every new property in args.
            if (args.NewProperties.Any(e => e.OwnerUid == Uid))
            {
                // 1 Hz/s with single-index support uses the shared selected-channel layout; any
                // other slew type uses per-channel mute parameters.
                if (IsSingleModIndexSupported && _savedSelectedSlewType == AlgorithmI18N.value_1HzPerSec)
                    WorkWhenSelectedChannelIsIgnored(args);
                else
                    WorkWhenSelectedChannelIsNotIgnored(args);
            }
            // Updated properties are checked separately from new ones, so one args object can
            // trigger both branches.
            if (args.UpdatedProperties.Any(e => e.OwnerUid == Uid))
            {
                if (IsSingleModIndexSupported && _savedSelectedSlewType == AlgorithmI18N.value_1HzPerSec)
                    NewPropertyUpdateWhen1HzTypeSelected(args);
                else
                    NewPropertyUpdateWhen1HzTypeIsNotSelected(args);
            }
            // Runs on every call, whether or not any branch above matched.
            ComputeAndTuneNotify();
        }

        /// <summary>Clears the properties associated with the module.</summary>
        public override void ClearProperties()
        {
            // Base cleanup first, then the inherited parameter and pin collections are emptied, so
            // a later UpdatePins counts zero sources and rebuilds inputs and outputs from scratch.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }

        /// <summary>
        /// Rewrites an incoming slew-type property so it is a user setting offering
        /// SupportedSlewTypes, and maps the values Fast, Slow, Instantaneous and Ramp to FastSlew,
        /// SlowSlew, InstantaneousSlew and RampSlew.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            var newProp = args.NewProperties.FirstOrDefault(t => t.Name == AlgorithmI18N.str_slewType);
            // Args without a slew-type property are left untouched.
            if (newProp == null) return;
            newProp.PropertyUsage = EPropertyUsage.UserSetting;
            // The choices are replaced even when the value stays the same.
            newProp.ItemSource = SupportedSlewTypes.ToList<object>();
            // Values are compared as text; anything not listed below keeps its value.
            if (newProp.Value.ToString() == AlgorithmI18N.value_Fast)
            {
                newProp.Value = AlgorithmI18N.value_FastSlew;
                return;
            }

            if (newProp.Value.ToString() == AlgorithmI18N.value_Slow)
            {
                newProp.Value = AlgorithmI18N.value_SlowSlew;
                return;
            }
            if (newProp.Value.ToString() == AlgorithmI18N.value_Instantaneous)
            {
                newProp.Value = AlgorithmI18N.value_InstantaneousSlew;
                return;
            }
            if (newProp.Value.ToString() == AlgorithmI18N.value_Ramp)
            {
                newProp.Value = AlgorithmI18N.value_RampSlew;
            }
        }

        /// <summary>
        /// Gets the currently selected slew type.
        /// </summary>
        protected string SelectedSlewType => Convert.ToString(PluginProperties.ToList().
                                           Single(x => x.Name == AlgorithmI18N.str_slewType).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Gets the number of channels.
        /// </summary>
        protected uint NumChannels => Convert.ToUInt32(PluginProperties.ToList().
                                           Single(x => x.Name == AlgorithmI18N.str_slewRate_playbackSemantics).Value, CultureInfo.CurrentCulture);

        /*******************************************************************************************************
         * Refers the 'SelectedSlewType' property and updates proper ModuleParameter and AbstractedParameter
         * to suit the selection. Note that this event will be fired at the new design and also during Library
         * conversion.
         ******************************************************************************************************/
        /// <summary>
        /// When HzPerSec is chosen as the slew type then get rid of SlewRateMOP from <see cref="IParameter"/>
        /// collection in <see cref="BaseAlgorithm"/>.
        /// </summary>
        void UpdateSlewTypesOnSampleRateDependency()
        {
            // Cached first, so the slew-rate check at the end and the next Configure dispatch both
            // see the new choice.
            _savedSelectedSlewType = SelectedSlewType;

            // The HzPerSec types drop the slew-rate module parameter; when it is present it is
            // removed together with the sample-rate abstracted parameter, and Single requires
            // exactly one of each.
            if (SelectedSlewType == AlgorithmI18N.value_1HzPerSec || SelectedSlewType == AlgorithmI18N.value_4kHzPerSec)
            {
                if (_moduleParameters.Any(t => t.Name == AlgorithmI18N.str_slewRateMOP))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == AlgorithmI18N.str_slewRateMOP));
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == AlgorithmI18N.str_sampleRate));
                }
            }

            if (SelectedSlewType == AlgorithmI18N.value_1HzPerSec && IsSingleModIndexSupported)
            {
                // This layout replaces every module parameter, mute parameters included, with a
                // single selected-channel value at offset 0.
                _moduleParameters.Clear();
                _moduleParameters.Add(new NumericParameter
                {
                    Name = AlgorithmI18N.str_selectedChannel,
                    Value = 0,
                    ModuleId = Uid,
                    Offset = 0,
                    DataFormat = EDataFormat.SinglePrecisionFloat
                });
            }
            else if (SelectedSlewType != AlgorithmI18N.value_1HzPerSec && IsSingleModIndexSupported)
            {
                // Leaving 1 Hz/s drops the selected-channel parameter and adds mute parameters
                // instead.
                if (_moduleParameters.Any(t => t.Name == AlgorithmI18N.str_selectedChannel))
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == AlgorithmI18N.str_selectedChannel));

                // NumChannels reads the property with Single, so it throws unless exactly one
                // channel-count property exists.
                for (var i = 0; i < NumChannels; i++)
                {
                    // Names are the prefix plus the index: with 3 channels, mute parameters 0, 1
                    // and 2 at offsets 0, 1 and 2.
                    var name = AlgorithmI18N.str_selectionChannelMute + i.ToString(CultureInfo.CurrentCulture);
                    // Existing names are kept, so repeated calls add only missing channels and
                    // never remove extra ones.
                    if (_moduleParameters.Any(x => x.Name == name)) continue;
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = name,
                        Value = 0,
                        ModuleId = Uid,
                        Offset = Convert.ToUInt32(i),
                        Mode = EPackageMode.MemWrite,
                        Group = AlgorithmI18N.str_MuteChannels
                    });
                }
            }

            // Compares the cached value, which was set from SelectedSlewType at the top.
            if (_savedSelectedSlewType == AlgorithmI18N.value_FastSlew
                || _savedSelectedSlewType == AlgorithmI18N.value_SlowSlew
                || _savedSelectedSlewType == AlgorithmI18N.value_InstantaneousSlew
                || _savedSelectedSlewType == AlgorithmI18N.value_RampSlew)
            {
                // Guarded by the module parameter's presence, so the pair is added at most once
                // while it stays.
                if (!_moduleParameters.Any(t => t.Name == AlgorithmI18N.str_slewRateMOP))
                {
                    _moduleParameters.Add(_commonAbstractedParameters.CreateModuleParameter(AlgorithmI18N.str_slewRateMOP, 8330, EDataFormat.SinglePrecisionFloat));
                    // Sample-rate abstracted parameter created with 65535; the handlers'
                    // sample-rate branches update a parameter of this name only when one already
                    // exists.
                    _abstractedParameters.Add(_commonAbstractedParameters.CreateAbstractedParameter(AlgorithmI18N.str_sampleRate, 65535));
                }
            }
        }

        /// <summary>
        /// Handles new properties for the per-channel mute layout: records channel count and mode
        /// as abstracted parameters, creates mute parameters, resizes pins, and refreshes
        /// sample-rate and slew-type values that already exist.
        /// </summary>
        void WorkWhenSelectedChannelIsNotIgnored(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                // Either name counts as the channel count; the comparison ignores case under the
                // current culture.
                if (property.Name.Equals(AlgorithmI18N.str_slewRate_playbackSemantics, StringComparison.CurrentCultureIgnoreCase)
                    || property.Name.Equals(AlgorithmI18N.str_numChannels, StringComparison.CurrentCultureIgnoreCase))
                {
                    // This value drives both the mute loop and UpdatePins below.
                    _numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Save the information in the ABStracted Parameter.
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });

                    // Creating MOPs that control individual mute for "single selection".
                    for (var i = 0; i < _numInputs; i++)
                    {
                        // Mute parameters go into the SelectedChannels group here, while
                        // UpdateSlewTypesOnSampleRateDependency puts them in MuteChannels; names
                        // already present are skipped.
                        var name = AlgorithmI18N.str_selectionChannelMute + i.ToString(CultureInfo.CurrentCulture);
                        if (_moduleParameters.Any(x => x.Name == name)) continue;
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = name,
                            Value = 0,
                            ModuleId = Uid,
                            Offset = Convert.ToUInt32(i),
                            Mode = EPackageMode.MemWrite,
                            Group = AlgorithmI18N.str_SelectedChannels
                        });
                    }

                    // Pins are resized after _numInputs is set, since UpdatePins derives the
                    // output count from it.
                    var updateDisplayInformationBlock = UpdatePins();
                    NotifyPinChange(updateDisplayInformationBlock);
                }
                else if (property.Name == AlgorithmI18N.str_modeOfOperation)
                {
                    // Added only when missing; an existing mode parameter is not overwritten here.
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = AlgorithmI18N.str_modeOfOperation,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                }
                else if (property.Name.Equals(AlgorithmI18N.str_sampleRate, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Value and owner are updated only when a parameter of that name exists;
                    // otherwise the property is ignored.
                    if (_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;
                    }
                }
                else if (property.Name == AlgorithmI18N.str_slewType)
                {
                    // The slew-type value replaces the list parameter's whole selection with one
                    // entry.
                    var value = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    if (_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Clear();
                        ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Add(value);
                        ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name)).ModuleId = Uid;
                    }
                }
            }
        }

        /// <summary>
        /// Handles updated properties for the mute layout; the channel-count and mode branches need
        /// the matching abstracted parameters to exist, since Single throws otherwise.
        /// </summary>
        void NewPropertyUpdateWhen1HzTypeIsNotSelected(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name.Equals(AlgorithmI18N.str_slewRate_playbackSemantics, StringComparison.CurrentCultureIgnoreCase)
                    || property.Name.Equals(AlgorithmI18N.str_numChannels, StringComparison.CurrentCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;

                    // The old count bounds the mute parameters added or removed below.
                    var previousNumInputs = _numInputs;
                    _numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Pins are rebuilt for the new count before any mute parameter changes.
                    var updateDisplayInformationBlock = UpdatePins();

                    NotifyPinChange(updateDisplayInformationBlock);

                    // The updated property is announced again on its own after the pin change.
                    var propArgs = new PluginPropertyChangedEventArgs();
                    propArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(propArgs);

                    // Growing adds mutes for the new indices: going from 4 to 6 channels adds mute
                    // 4 and 5, without Mode or Group.
                    for (var i = previousNumInputs; i < _numInputs; i++)
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = AlgorithmI18N.str_selectionChannelMute + i.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            ModuleId = Uid,
                            Offset = Convert.ToUInt32(i)
                        });
                    }

                    // Shrinking removes the surplus: going from 6 to 3 removes mute 3, 4 and 5;
                    // Single throws if one of them is missing.
                    for (var i = _numInputs; i < previousNumInputs; i++)
                    {
                        var name = AlgorithmI18N.str_selectionChannelMute + i.ToString(CultureInfo.CurrentCulture);
                        var parameter = _moduleParameters.Single(x => x.Name == name);
                        if (parameter != null)
                            _moduleParameters.Remove(parameter);
                    }
                }

                // Not chained to the check above, but the names differ, so each property reaches
                // at most one branch.
                if (property.Name == AlgorithmI18N.str_modeOfOperation)
                {
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;

                    // Sets the owner again on every mute parameter below _numInputs; each of them
                    // must exist.
                    for (var i = 0; i < _numInputs; i++)
                    {
                        var name = AlgorithmI18N.str_selectionChannelMute + i.ToString(CultureInfo.CurrentCulture);
                        ((NumericParameter)_moduleParameters.Single(x => x.Name == name)).ModuleId = Uid;
                    }
                }
                else if (property.Name.Equals(AlgorithmI18N.str_sampleRate, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;
                    }
                }
                else if (property.Name == AlgorithmI18N.str_slewType)
                {
                    var value = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Clear();
                    ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Add(value);
                    ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name)).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Handles new properties for the 1 Hz/s single-index layout: only the
        /// str_slewRate_playbackSemantics name counts as the channel count, and one
        /// selected-channel parameter stands in for per-channel mutes.
        /// </summary>
        void WorkWhenSelectedChannelIsIgnored(PluginPropertyChangedEventArgs i)
        {
            foreach (var property in i.NewProperties)
            {
                if (property.Name.Equals(AlgorithmI18N.str_slewRate_playbackSemantics, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Sets the count that UpdatePins uses below.
                    _numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });

                    // Created once, at offset 0 in single precision, like the one built in
                    // UpdateSlewTypesOnSampleRateDependency; CalculateTF finds it by this name
                    // prefix.
                    if (!_moduleParameters.Any(x => x.Name == AlgorithmI18N.str_selectedChannel))
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = AlgorithmI18N.str_selectedChannel,
                            Value = 0,
                            ModuleId = Uid,
                            Offset = 0,
                            DataFormat = EDataFormat.SinglePrecisionFloat
                        });
                    var updateDisplayInformationBlock = UpdatePins();
                    NotifyPinChange(updateDisplayInformationBlock);
                }

                // This layout has no sample-rate branch, so a new sample-rate property changes
                // nothing here.
                if (property.Name == AlgorithmI18N.str_modeOfOperation)
                {
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = AlgorithmI18N.str_modeOfOperation,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                }
                else if (property.Name == AlgorithmI18N.str_slewType)
                {
                    var value = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    // Only an existing slew-type list parameter is updated.
                    if (_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Clear();
                        ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Add(value);
                        ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name)).ModuleId = Uid;
                    }
                }
            }
        }

        /// <summary>
        /// Handles updated properties for the 1 Hz/s layout: changes the channel count and pins,
        /// announces the change again, and refreshes mode and slew-type parameters, leaving mute
        /// parameters alone.
        /// </summary>
        void NewPropertyUpdateWhen1HzTypeSelected(PluginPropertyChangedEventArgs i)
        {
            foreach (var property in i.UpdatedProperties)
            {
                if (property.Name.Equals(AlgorithmI18N.str_slewRate_playbackSemantics, StringComparison.CurrentCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;

                    _numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // Rebuilt after _numInputs changes, since UpdatePins reads it.
                    var updateDisplayInformationBlock = UpdatePins();

                    NotifyPinChange(updateDisplayInformationBlock);

                    var propArgs = new PluginPropertyChangedEventArgs();
                    propArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(propArgs);
                }

                // The mode abstracted parameter must already exist, since Single throws otherwise.
                if (property.Name == AlgorithmI18N.str_modeOfOperation)
                {
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;
                }
                else if (property.Name == AlgorithmI18N.str_slewType)
                {
                    var value = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Clear();
                    ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name))?.SelectedValues.Add(value);
                    ((ListParameter)_abstractedParameters.SingleOrDefault(x => x.Name == property.Name)).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Repositions the existing pins and adds or removes pins to match the number of inputs.
        /// </summary>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            // Collects pin moves, additions and deletions in one change set; inputs stay at two
            // while outputs follow 2 × _numInputs.
            var pinArgs = new PinChangedEventArgs();
            var targetCount = 0;
            var sourceCount = 0;
            // Two outputs per channel: 3 channels need 6 output pins.
            var requiredPins = _numInputs * 2;

            // Existing pins are split by IsTarget into targets (inputs) and sources (outputs).
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                    targetCount++;
                else
                    sourceCount++;
            }

            // Inputs sit at thirds of the height, so the two inputs land at 1/3 and 2/3.
            var inputSpacing = 1.0 / 3.0;
            // Outputs are spread evenly: 6 outputs give spacing 1/7 and positions 1/7 through 6/7.
            var outputSpacing = 1.0 / (requiredPins + 1.0);

            // pinIndex remembers the last pin placed, so each inner search resumes after it and
            // finds the next target in list order.
            var pinIndex = -1;
            // At most requiredPins targets are repositioned, on the left edge (x = 0).
            for (var i = 0; i < Math.Min(requiredPins, targetCount); i++)
            {
                for (var j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(0, (i + 1) * inputSpacing);
                pinArgs.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            pinIndex = -1;
            // Same walk for sources, placed on the right edge (x = 1); surplus sources are not
            // moved and are marked for deletion below.
            for (var i = 0; i < Math.Min(requiredPins, sourceCount); i++)
            {
                for (var j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(1, (i + 1) * outputSpacing);
                pinArgs.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Missing outputs are created from the current source count upward; with 2 channels
            // and no pins, i = 0 adds in0, in1 and out0, and i = 1 to 3 add out1 to out3.
            for (var i = sourceCount; i < requiredPins; i++)
            {
                // i = 0 means no outputs exist yet; this is where the two input pins are created.
                if (i == 0)
                {
                    pinArgs.NewPins.Add(CreateAudioPin(AlgorithmI18N.str_inputPinPrefix + i.ToString(CultureInfo.CurrentCulture), true, new Position(0, (i + 1) * inputSpacing)));
                    pinArgs.NewPins.Add(CreateAudioPin(AlgorithmI18N.str_inputPinPrefix + (i + 1).ToString(CultureInfo.CurrentCulture), true, new Position(0, (i + 2) * inputSpacing)));
                    pinArgs.NewPins.Add(CreateAudioPin(AlgorithmI18N.str_outputPinPrefix + i.ToString(CultureInfo.CurrentCulture), false, new Position(1, (i + 1) * outputSpacing)));
                }
                else
                {
                    // Each later index adds one output named by that index.
                    pinArgs.NewPins.Add(CreateAudioPin(AlgorithmI18N.str_outputPinPrefix + i.ToString(CultureInfo.CurrentCulture), false, new Position(1, (i + 1) * outputSpacing)));
                }
            }

            // Starts past the end so the backward search below finds the last source first.
            pinIndex = _pinDefinitions.Count;
            // Each pass marks one more source from the end for deletion: with 6 sources and 4
            // required, the last two sources are listed. Pins are only added to DeletedPins here,
            // not removed from _pinDefinitions.
            for (; sourceCount > requiredPins; sourceCount--)
            {
                for (var j = pinIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                pinArgs.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // The change set goes through the pin overload of Configure and is also returned so
            // callers can pass it to NotifyPinChange.
            Configure(this, pinArgs);
            return pinArgs;
        }

        /// <summary>
        /// Builds one enabled audio pin; IsSource is always the opposite of IsTarget, pin and data
        /// types take their enum defaults, and each pin registers its own new AudioChannel for its
        /// channel name.
        /// </summary>
        private static PinDefinition CreateAudioPin(string name, bool isTarget, Position position)
        {
            return new PinDefinition
            {
                Name = name,
                PinType = default(EPinType),
                DataType = default(EDataType),
                IsTarget = isTarget,
                IsSource = !isTarget,
                IsEnabled = true,
                RelativePosition = position,
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            };
        }
    }
}
