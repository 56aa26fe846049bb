/*
 * Builds a sine tone source plugin whose channel count drives its properties, tunable parameters,
 * output pins and device arrays. The constructor seeds NumChannels, a frequency and a first
 * channel's enable, amplitude and phase properties, then feeds them through Configure. Configure
 * routes new, updated and deleted properties to three helpers and finishes with
 * ComputeAndTuneNotify. _numChannels is the state they share: the new and updated handlers set it
 * before their per-channel passes read it, and UpdatePins uses it to add, move or remove source
 * pins. Changing NumChannels makes the update handler build a second batch of added or deleted
 * channel properties and run it back through Configure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// Abstract base for the sine tone source; the constructor registers its default properties,
    /// and subclasses can override the new and updated property handlers.
    /// </summary>
    [ModuleId("A05008")]
    public abstract class SineToneAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Current channel count, set to 1 by the constructor; it sizes the per-channel name loops,
        /// the pin layout and the ChannelAmplitude and Phase arrays, so it must be set before those
        /// are built.
        /// </summary>
        protected int _numChannels;

        #region Overridden Properties

        public override string ComputeReference { get; } = "DortaTor.Plugins.Algorithms.Sources.SineTone.dll";

        public SineToneAlgorithm()
        {
            _numChannels = 1;

            // Defaults for one channel: NumChannels is a user setting, while the frequency (500
            // Hz) and channel 0's enable, amplitude and phase are module settings. Channel 0 uses
            // the Channel_1_ names, which the per-channel loops special-case for index 0.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NumChannels",
                Value = _numChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Frequency (Hz)",
                Value = 500,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Channel_1_En",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Channel_1_Amplitude (dBFS)",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Channel_1_Phase",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // Runs the defaults through the same handling as later additions, so parameters and
            // pins are set up by the same code at construction.
            Configure(this, args);
        }

        public override int RepCount
        {
            get
            {
                // Reads the stored NumChannels property rather than _numChannels, parsing it with
                // the invariant culture, and yields 0 when no such property exists; a stored value
                // of 3 returns 3.
                if(_pluginProperties.Any(t => t.Name == "NumChannels"))
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumChannels").Value, CultureInfo.InvariantCulture);
                return 0;
            }
        }

        public override EShapeCategory ShapeCategory { get; } = EShapeCategory.Processing;

        public override string Caption { get; } = "Sine Tone";

        public override string UiReference { get; } = "DortaTor.Plugins.Algorithms.Sources.SineTone.dll";

        public override string DefaultExpandedUiReference { get; } = string.Empty;

        public override string TreeHierarchy { get; } = "Sources";

        public override string Documentation { get; } = "<a href=\"/systemdemo/html/File/AD1939_en.htm\">Typical AD1939 System Usage - User Guide</a>";

        public override string Description { get; } = "This icon provides controlled sine test tones that can be used to verify the operation of a signal transmission and reception system. Configure the number of channels to use.";
        #endregion

        #region Overriden Method

        /// <summary>
        /// Dispatches one property batch: base handling comes first, then new, updated and deleted
        /// properties, each only when the batch holds one whose OwnerUid equals Uid.
        /// ComputeAndTuneNotify runs on every call, including the nested calls made when the
        /// channel count changes.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            #region NumChannelProperty
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandleNewProperties(args);

                // Single throws unless exactly one NumChannels property is stored at this point.
                // The description and the 1 to 14 choice list are reapplied on every batch with
                // new properties of this instance, including channel batches added later.
                _pluginProperties.Single(t => t.Name == "NumChannels").Description = "The number of channels of audio.";
                _pluginProperties.Single(t => t.Name == "NumChannels").ItemSource = GenerateUIntCollection(1, 14);
            }
            #endregion

            #region Handle Parameter Properties
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandlerUpdatedProperties(args);
            }
            #endregion

            #region Handle Deletion
            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandleDeletedProperties(args);
            }
            #endregion

            // Runs even when the batch held nothing for this instance.
            ComputeAndTuneNotify();
        }

        #endregion

        /// <summary>
        /// Clears both parameter lists after the base reset, so a following batch of new properties
        /// rebuilds them instead of adding duplicates beside the old entries.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region Helper Properties

        /// <summary>
        /// Turns new plugin properties into parameters in two passes: the first handles the
        /// frequency and NumChannels entries and creates the device-side module parameters, the
        /// second matches per-channel names.
        /// </summary>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                // A frequency property also creates the shared amplitude entry and the Ch0_En and
                // Frequency module parameters, so those are added once per frequency property
                // received.
                if (property.Name.Equals("Frequency (Hz)", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24000 });
                    // Takes its name and value from the first stored property whose name contains
                    // "Amplitude"; with the constructor defaults that is Channel_1_Amplitude
                    // (dBFS), and the per-channel pass below replaces this entry with one ranged
                    // -138 to 24. FirstOrDefault returns null when no such property is stored, and
                    // reading Name from it then throws.
                    _abstractedParameters.Add(new NumericParameter { Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("Amplitude")).Name, Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Amplitude")).Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 100000 });
                    // Ch0_En and Frequency are written to module memory at offsets 1 and 0 as
                    // single precision floats.
                    _moduleParameters.Add(new NumericParameter { Name = "Ch0_En", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Offset = 0x1, Mode = EPackageMode.MemWrite, Group = "Signal Source" });
                    _moduleParameters.Add(new NumericParameter { Name = "Frequency", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Offset = 0, Mode = EPackageMode.MemWrite, Group = "Signal Source" });
                }
                if (property.Name.Equals("NumChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Set before UpdatePins, which reads it to size and place the source pins.
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 14 });
                    var pinArgs5 = UpdatePins();
                    NotifyPinChange(pinArgs5);

                    // Default device arrays: one amplitude of 1 per channel and two phase values
                    // of 0 per channel. For 3 channels amp is [1, 1, 1] and phase holds six zeros.
                    var amp = new double[_numChannels];
                    var phase = new double[2 * _numChannels];

                    for (var i = 0; i < _numChannels; i++)
                    {
                        amp[i] = 1;
                        phase[2 * i] = 0;
                        phase[2 * i + 1] = 0;
                    }

                    // The amplitude offset is Phase's offset 2 plus the phase array's length 2n,
                    // so counting one offset step per element the amplitude block follows the
                    // phase block; for 3 channels that gives 8. The same rule is reapplied when
                    // the count changes.
                    _moduleParameters.Add(new NumericArrayParameter { Name = "ChannelAmplitude", Values = amp, ModuleId = Uid, Offset = Convert.ToUInt32(2 + 2 * (_numChannels)) });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "Phase", Values = phase, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Offset = 2 });
                }
            }
            // This pass is separate so that it runs only after NumChannels in the same batch has
            // set _numChannels. Names are matched by zero-based index; channel 0 keeps the names it
            // is created and stored under.
            foreach (var property in args.NewProperties)
            {
                for (var i = 0; i < _numChannels; i++)
                {
                    var enName = i == 0 ? "Channel_1_En" : "Channel_En_" + i.ToString(CultureInfo.CurrentCulture);
                    var ampName = i == 0 ? "Channel_1_Amplitude (dBFS)" : "Channel_Amplitude_" + i.ToString(CultureInfo.CurrentCulture);
                    var phName = i == 0 ? "Channel_1_Phase" : "Channel_Phase_" + i.ToString(CultureInfo.CurrentCulture);

                    if (property.Name.Equals(ampName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Removes the entry the frequency branch created under this name, so the
                        // channel amplitude ends with one entry ranged -138 to 24 dBFS;
                        // SingleOrDefault throws if two entries share the name.
                        var existingAmp = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                        if (existingAmp != null)
                            _abstractedParameters.Remove(existingAmp);
                        _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -138, MaxValue = 24 });
                    }

                    // Phase is ranged 0 to 360 degrees and the enable flag is kept as a boolean
                    // parameter.
                    if (property.Name.Equals(phName, StringComparison.CurrentCultureIgnoreCase))
                        _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 360 });

                    if (property.Name.Equals(enName, StringComparison.CurrentCultureIgnoreCase))
                        _abstractedParameters.Add(new BooleanParameter { Name = property.Name, Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                }
            }
        }

        /// <summary>
        /// Applies value changes to the stored properties and abstracted parameters, then, if
        /// NumChannels changed, adds or deletes per-channel properties and resizes the device
        /// arrays. previousChannels keeps the count from before the batch so the growth, shrink and
        /// resize steps know which range changed.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var newArgs = new PluginPropertyChangedEventArgs();
            var previousChannels = _numChannels;

            foreach (var property in args.UpdatedProperties)
            {
                // Copies the new value onto the stored property of the same name; names with no
                // stored property are skipped here.
                if (_pluginProperties.Any(t => t.Name == property.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                }

                if (property.Name.Equals("NumChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    // Re-read here so that with several NumChannels entries in one batch,
                    // previousChannels holds the count just before the last one.
                    previousChannels = _numChannels;
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var pinArgs = UpdatePins();
                    NotifyPinChange(pinArgs);
                }

                if (property.Name.Equals("Frequency (Hz)", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
                // Matches only a property named exactly "Amplitude"; per-channel amplitudes are
                // handled in the next pass.
                if (property.Name.Equals("Amplitude", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
            }

            // Runs after the first pass so the loop bound uses any new NumChannels value; each
            // matched name must already have an abstracted parameter, since Single throws
            // otherwise.
            foreach (var property in args.UpdatedProperties)
            {
                for (var i = 0; i < _numChannels; i++)
                {
                    var enName = i == 0 ? "Channel_1_En" : "Channel_En_" + i.ToString(CultureInfo.CurrentCulture);
                    var ampName = i == 0 ? "Channel_1_Amplitude (dBFS)" : "Channel_Amplitude_" + i.ToString(CultureInfo.CurrentCulture);
                    var phName = i == 0 ? "Channel_1_Phase" : "Channel_Phase_" + i.ToString(CultureInfo.CurrentCulture);

                    if (property.Name.Equals(ampName, StringComparison.CurrentCultureIgnoreCase) || property.Name.Equals(phName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    }

                    if (property.Name.Equals(enName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).ModuleId = Uid;
                    }
                }
            }

            // Growing: properties for indexes previousChannels to _numChannels - 1 are built with
            // amplitude 0, phase 0 and disabled; going from 2 to 4 creates Channel_Amplitude_2,
            // Channel_Phase_2 and Channel_En_2, and the same for 3.
            if (_numChannels > previousChannels)
            {
                for (var i = previousChannels; i < _numChannels; i++)
                {
                    var enName = "Channel_En_" + i.ToString(CultureInfo.CurrentCulture);
                    var ampName = "Channel_Amplitude_" + i.ToString(CultureInfo.CurrentCulture);
                    var phName = "Channel_Phase_" + i.ToString(CultureInfo.CurrentCulture);

                    newArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = ampName,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    newArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = phName,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    newArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = enName,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                }
                // The nested Configure sees only new properties, so it registers their abstracted
                // parameters through HelperHandleNewProperties, whose channel loop already uses
                // the raised count, and does not re-enter this method; NotifyPropertyChanged then
                // passes the batch on.
                Configure(this, newArgs);
                NotifyPropertyChanged(newArgs);
            }
            else if (_numChannels < previousChannels)
            {
                // Shrinking: stored properties for indexes _numChannels to previousChannels - 1
                // are queued for deletion, so going from 4 to 2 removes those for 2 and 3;
                // SingleOrDefault puts null in the list when a name is not stored.
                for (var i = _numChannels; i < previousChannels; i++)
                {
                    var enName = "Channel_En_" + i.ToString(CultureInfo.CurrentCulture);
                    var ampName = "Channel_Amplitude_" + i.ToString(CultureInfo.CurrentCulture);
                    var phName = "Channel_Phase_" + i.ToString(CultureInfo.CurrentCulture);
                    newArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == ampName));
                    newArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == phName));
                    newArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == enName));
                }
                // The nested Configure routes these to HelperHandleDeletedProperties, which drops
                // the matching abstracted parameters.
                Configure(this, newArgs);
                NotifyPropertyChanged(newArgs);
            }

            // Rebuilds the device arrays at the new size with the same defaults and offset rule as
            // HelperHandleNewProperties, replacing any values they held.
            if (_numChannels != previousChannels)
            {
                double[] amp = new double[_numChannels];
                double[] phase = new double[2 * _numChannels];

                for (var i = 0; i < _numChannels; i++)
                {
                    amp[i] = 1;
                    phase[2 * i] = 0;
                    phase[2 * i + 1] = 0;
                }
 
                (_moduleParameters.SingleOrDefault(t => t.Name == "ChannelAmplitude") as NumericArrayParameter).Values = amp;
                (_moduleParameters.SingleOrDefault(t => t.Name == "ChannelAmplitude") as NumericArrayParameter).Offset = Convert.ToUInt32(2 + 2 * (_numChannels));
                (_moduleParameters.SingleOrDefault(t => t.Name == "Phase") as NumericArrayParameter).Values = phase;
            }

            // Stamps the current Uid on every module parameter, matched by type; parameters of any
            // other type are left unchanged.
            foreach (var parameter in _moduleParameters)
            {
                if (parameter is BooleanParameter)
                {
                    (parameter as BooleanParameter).ModuleId = Uid;
                    continue;
                }
                if (parameter is NumericParameter)
                {
                    (parameter as NumericParameter).ModuleId = Uid;
                    continue;
                }
                if (parameter is NumericArrayParameter)
                {
                    (parameter as NumericArrayParameter).ModuleId = Uid;
                    continue;
                }
            }
        }

        /// <summary>
        /// Removes abstracted parameters only for indexed channel names; channel 0's Channel_1_
        /// names do not start with these prefixes and are never removed here. Names with no
        /// matching parameter are ignored.
        /// </summary>
        private void HelperHandleDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.DeletedProperties)
            {
                if (property.Name.StartsWith("Channel_Amplitude_", StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith("Channel_Phase_", StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith("Channel_En_", StringComparison.CurrentCultureIgnoreCase))
                {
                    var removeParameter = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (removeParameter != null)
                        _abstractedParameters.Remove(removeParameter);
                }
            }
        }

        /// <summary>
        /// Brings the source pins in line with _numChannels and applies the change through
        /// base.Configure; the caller passes the returned args to NotifyPinChange. Target pins are
        /// counted but never moved, added or deleted.
        /// </summary>
        protected PinChangedEventArgs UpdatePins()
        {
            var args = new PinChangedEventArgs();
            var targetPins = 0;
            var sourcePins = 0;
            foreach (var input in _pinDefinitions)
            {
                if (input.IsTarget)
                    targetPins++;
                else
                    sourcePins++;
            }

            // Spaces pins evenly down the right edge at x = 1: for 3 channels y1 is 0.25, giving
            // heights 0.25, 0.5 and 0.75.
            var y1 = 1.0 / (_numChannels + 1.0);

            var index = -1;
            // Moves existing source pins in list order; each inner scan starts after the last pin
            // found, so each step takes the next non-target pin.
            for (var i = 0; i < Math.Min(_numChannels, sourcePins); i++)
            {
                for (var ii = index + 1; ii < _pinDefinitions.Count; ii++)
                {
                    if (!_pinDefinitions[ii].IsTarget)
                    {
                        index = ii;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * y1);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // Adds pins only for indexes past the existing source count, named Source_ plus the
            // index; going from 1 to 3 source pins adds Source_1 and Source_2.
            for (var i = sourcePins; i < _numChannels; i++)
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Source_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * y1),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            // Deletes one source pin per pin above the new count, scanning backward so the last
            // source pins in the list go first, each scan starting below the pin just chosen.
            index = _pinDefinitions.Count;
            for (; sourcePins > _numChannels; sourcePins--)
            {
                for (var i = index - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The pin changes are applied here, before the caller's NotifyPinChange.
            base.Configure(this, args);
            return args;
        }

        #endregion
    }
}
