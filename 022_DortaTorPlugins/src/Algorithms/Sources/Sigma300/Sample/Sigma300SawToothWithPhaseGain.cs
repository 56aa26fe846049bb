/*
 * A block-processing plugin that models a saw tooth generator with a gain, a phase and an enable
 * flag for each channel, built on SineToneAlgorithm and exposed to the Sigma300 side through
 * ISigma300Algorithm. The constructor seeds a channel count and per-channel properties and hands
 * them to Configure. HelperHandleNewProperties turns incoming properties into display parameters
 * (_abstractedParameters) and memory-write parameters (_moduleParameters).
 * HelperHandlerUpdatedProperties copies later edits into those same collections and, when the
 * channel count moves, adds or deletes the per-channel properties and rebuilds the coefficient
 * array. The shared _numChannels field links the two handlers, and the Code property turns the
 * current pin list into a line-based text script.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample.SawToothNames;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>
    /// The two ISigma300Algorithm members, Code and DebugVisible, are implemented explicitly, so
    /// callers reach them only through that interface and not through the class type.
    /// </summary>
    public sealed class Sigma300SawToothWithPhaseGain : SineToneAlgorithm, ISigma300Algorithm
    {

        #region Properties
        //Define the processingType here
        public override EProcessingType ProcessingType
        {
            // Block tells the host to process this algorithm in blocks rather than in another
            // processing mode.
            get { return EProcessingType.Block; }
        }
        /// <summary>
        /// ComputeReference and UiReference return the same key, so the compute side and the
        /// adjustment panel resolve to one resource name.
        /// </summary>
        public override string ComputeReference
        {

            //Ensure that this points to the uxml file location
            get { return "sigma300sawToothWithPhaseGain"; }
        }
        public override string Name
        {

            //This is the name that is constructed when the algorithm gets dragged to the system tab in UI
            get { return "SawToothWithPhaseGain"; }
        }
        public override Version VersionNumber
        {

            //Current version of the algorithm
            get { return new System.Version(1, 0, 0, 0); }
        }
        public override string Caption
        {

            //This is the name of the algorithm that get shown in the tree hierarchy category
            get { return "Sigma300 Saw Tooth With Phase Gain"; }
        }
        public override string UiReference
        {
            //Make sure that this points to the algorithms adjustments panel
            get { return "sigma300sawToothWithPhaseGain"; }
        }
        public override string DefaultExpandedUiReference
        {

            //This lets you open a specified adjustment panel when the algorithm is first added tot he system tab
            get { return string.Empty; }
        }
        public override string TreeHierarchy
        {

            //This is the category field seen in the algorithms tab UI left side tree structure
            get { return "Additional/Signal Generators"; }
        }
        public override string Documentation
        {

            //This is the path to the documentation
            get { return "help/sigma300Help.html#sawToothWithPhaseGain"; }
        }
        public override string Description
        {
            get { return "Saw tooth generator with phase and gain per channel"; }
        }

        #endregion

        #region Methods

        //WARNING, there should not be any parameters added to BaseAlgorithm nor to SineToneAlgorithm
        public Sigma300SawToothWithPhaseGain()
        {
            // Starts with two channels. The channel count and each channel's amplitude, phase and
            // enable are created here, and Configure then routes them through the new-property
            // handling.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Two channels to begin with. The loop below follows this count, but the two amplitude
            // properties (OutputEnableGain0 and OutputEnableGain1) are written out by hand.
            // Raising this value therefore needs matching hand-written amplitude properties for
            // the added indices.
            int NUM_CHANNELS = 2;

            //Create the properties
            PluginProperty numberOfChannelsProperty = new PluginProperty
            {
                Name = "Number_Of_Channels",
                Value = NUM_CHANNELS,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
            };

            //add the properties created to the args, for the AlgorithmModel to process
            args.NewProperties.Add(numberOfChannelsProperty);

            //Create the properties
            PluginProperty channelAttenuationProperty0 = new PluginProperty
            {
                Name = OutputEnableGain + 0,
                Value = 42,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
            };

            //add the properties created to the args, for the AlgorithmModel to process
            args.NewProperties.Add(channelAttenuationProperty0);

            //Create the properties
            PluginProperty channelAttenuationProperty1 = new PluginProperty
            {
                Name = OutputEnableGain + 1,
                Value = -144,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
            };

            //add the properties created to the args, for the AlgorithmModel to process
            args.NewProperties.Add(channelAttenuationProperty1);

            // For channels 0 and 1 this adds an OutputGainAttenuation property at 0 and an
            // OutputGainEnable property at false. Together with the amplitudes above, each channel
            // ends up with three properties, and the update handler later looks all three up by
            // name.
            for (var i = 0; i < NUM_CHANNELS; i++)
            {
                // The attenuation starts at 0, the bottom of the 0 to 360 range that the
                // new-property handler sets for this name.
                args.NewProperties.Add(new PluginProperty
                {
                    Name = $"{OutputGainAttenuation}{i}",
                    Value = 0,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                });
                // The enable flag starts off, and the new-property handler later shows it as a
                // BooleanParameter.
                args.NewProperties.Add(new PluginProperty
                {
                    Name = $"{OutputGainEnable}{i}",
                    Value = false,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                });
            }

            //dont forget Base configures
            this.Configure(this, args);
        }
        /// <summary>
        /// Runs in two passes over the same NewProperties. The first pass handles Alpha and the
        /// channel count, and the count handler sets _numChannels. The second pass builds
        /// per-channel names from _numChannels, so it must run after the first. For example, a
        /// count of 2 is read first, then OutputEnableGain0/1, OutputGainAttenuation0/1 and
        /// OutputGainEnable0/1 are matched. Per-channel properties that arrive without a count use
        /// the _numChannels already stored. That is how channels added later through Configure are
        /// picked up.
        /// </summary>
        protected override void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            //manage adding/removing saw tooth objects when number of channels has changed
            foreach (var property in args.NewProperties)
            {
                // Precondition: a plugin property whose name contains "Sample_Rate" must already
                // be in _pluginProperties, because its Value is read with no null check. Alpha's
                // maximum is half the sample rate, using integer division: 48000 gives 24000 and
                // 44101 gives 22050.
                if (property.Name.Equals(Alpha, StringComparison.CurrentCultureIgnoreCase))
                {

                    //Get the new value
                    int MAX_FREQ = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Sample_Rate")).Value, CultureInfo.CurrentCulture);

                    //update alpha parameter display
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = MAX_FREQ / 2
                    });

                    //update frequency oject display
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("Sample_Rate")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Sample_Rate")).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 768000,
                    });

                    //update frequency FixGain 0 alpha parameter array that is not normally displyed
                    this._moduleParameters.Add(new NumericParameter
                    {
                        Name = Get2DecOutputFreqName(),
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint5d27,
                        Offset = 1,
                        Mode = EPackageMode.MemWrite,
                        Group = "Coefficient_Contents"
                    });
                }
                // The count is stored in _numChannels before the loops below and before the second
                // pass, so both use the new value. The display range allows 1 to 14 channels.
                if (property.Name.Equals(NumberOfChannels, StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    //update num_channels parameter
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 14
                    });

                    //update pins
                    var pinToUpdate = UpdatePins();

                    //Let the SigmaStudio UI framework know to update the pins according to the pinToUpdate arg
                    NotifyPinChange(pinToUpdate);

                    //update FixGain enable parameters
                    for (var i = 0; i < _numChannels; i++)
                    {
                        // Each channel gets a FixPoint5d27 memory parameter named after its
                        // amplitude property, starting at 1 with a range of 0 to 127. The update
                        // handler later resets these to 1 whenever the count changes, and removes
                        // the extra ones when the count shrinks.
                        this._moduleParameters.Add(new NumericParameter
                        {
                            Name = $"{OutputEnableGain}{i}",
                            Value = 1,
                            ModuleId = Uid,
                            DataFormat = EDataFormat.FixPoint5d27,
                            MinValue = 0,
                            MaxValue = 127
                        });
                    }

                    //update FixGain alpha parameter array that is not normally displyed
                    double[] vals = new double[2 * _numChannels];
                    // The coefficient array holds two slots per channel, at indices 2*i and 2*i+1,
                    // and both start at zero. For 2 channels that is 4 values, written as
                    // single-precision floats.
                    for (var i = 0; i < _numChannels; ++i)
                    {
                        vals[2 * i] = 0;
                        vals[2 * i + 1] = 0;
                    }
                    this._moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = "FixGain_Coefficients",
                        Values = vals,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat,
                        Mode = EPackageMode.MemWrite
                    });
                }
            }

            //handle the channel amplitude/phase
            foreach (var property in args.NewProperties)
            {
                // A property counts only if its name matches one of the indices 0 to
                // _numChannels-1, compared case-insensitively. A name with an index at or above
                // the count is skipped without any error.
                for (var i = 0; i < _numChannels; i++)
                {
                    // The amplitude, phase and enable names are the OutputEnableGain,
                    // OutputGainAttenuation and OutputGainEnable prefixes with the index added in
                    // the current culture.
                    var amplitudeName = $"{OutputEnableGain}{i.ToString(CultureInfo.CurrentCulture)}";
                    var phaseName = $"{OutputGainAttenuation}{i.ToString(CultureInfo.CurrentCulture)}";
                    var gainEnableName = $"{OutputGainEnable}{i.ToString(CultureInfo.CurrentCulture)}";
                    if (property.Name.Equals(amplitudeName,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The amplitude display runs from -144 to 42. The constructor's starting
                        // values for channels 0 and 1 sit at the two ends of this range: channel 0
                        // at 42 and channel 1 at -144.
                        this._abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name, //name of channel amplitude
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), //value of amplitude
                            ModuleId = Uid,
                            MinValue = -144,
                            MaxValue = 42,
                        });
                    }

                    if (property.Name.Equals(phaseName,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Phase is shown in degrees, from 0 to 360.
                        this._abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 0,
                            MaxValue = 360,
                        });
                    }

                    if (property.Name.Equals(gainEnableName,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The enable value is converted with Convert.ToBoolean, so it may arrive
                        // as a bool or as text such as "True".
                        this._abstractedParameters.Add(new BooleanParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        //Handles updating the properties when parameters are changed
        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // changedArgs collects the channel properties to add or delete when the count changes.
            // It is passed to Configure and NotifyPropertyChanged only in that case.
            PluginPropertyChangedEventArgs changedArgs = new PluginPropertyChangedEventArgs();
            // preChannels starts at the stored count, so when the update has no count change the
            // two values are equal and all of the channel add, remove and reset work below is
            // skipped.
            int preChannels = _numChannels;

            //Default
            foreach (var property in args.UpdatedProperties)
            {
                //copy to the local plugin properties collection
                if (_pluginProperties.Any(t => t.Name == property.Name))
                {
                    // The local copy is updated only when a property with exactly that name
                    // already exists. This test is case-sensitive, unlike the Equals checks that
                    // follow.
                    _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                }

                // The display parameter is found with Single, so exactly one parameter with this
                // name must exist in _abstractedParameters.
                if (property.Name.Equals(NumberOfChannels, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    // preChannels is reset to the count held just before this property. If one
                    // update carries several count changes, only the last step is treated as the
                    // difference.
                    preChannels = _numChannels;
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    //update pins
                    var pinToUpdate = UpdatePins();

                    //Let the SigmaStudio UI framework know to update the pins according to the pinToUpdate arg
                    NotifyPinChange(pinToUpdate);

                }

                // Alpha updates only change the displayed value. The MaxValue of half the sample
                // rate, set when Alpha was created, stays as it was.
                if (property.Name.Equals(Alpha, StringComparison.CurrentCultureIgnoreCase)) //HZ
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }

                // A Sample_Rate update changes its own display value only. Alpha's upper bound is
                // not recalculated here.
                if (property.Name.Equals("Sample_Rate", StringComparison.CurrentCultureIgnoreCase)) //HZ
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
            }
            // The per-channel pass runs after the count has been applied, so it matches names
            // against the new _numChannels.
            foreach (var property in args.UpdatedProperties)
            {
                // Each updated property is checked against the three names of every current
                // channel.
                for (var i = 0; i < _numChannels; i++)
                {
                    var amplitudeName = $"{OutputEnableGain}{i.ToString(CultureInfo.CurrentCulture)}";
                    var phaseName = $"{OutputGainAttenuation}{i.ToString(CultureInfo.CurrentCulture)}";
                    var gainEnableName = $"{OutputGainEnable}{i.ToString(CultureInfo.CurrentCulture)}";
                    // Amplitude and phase are both numeric display parameters, so they share one
                    // update path and differ only in the range set when they were created.
                    if (property.Name.Equals(amplitudeName,
                            StringComparison.CurrentCultureIgnoreCase) ||
                        property.Name.Equals(phaseName,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    }

                    // The enable flag is cast as a BooleanParameter, matching the type the
                    // new-property handler created for this name.
                    if (property.Name.Equals(gainEnableName,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).ModuleId = Uid;
                    }
                }
            }
            //update FixGain enable parameters
            if (_numChannels > preChannels)
            {
                // When the count grows, only the new indices are filled. For example, going from 2
                // to 4 creates properties for channels 2 and 3 and leaves 0 and 1 untouched.
                for (var i = preChannels; i < _numChannels; i++)
                {
                    // A new channel starts with gain 0, attenuation 0 and enable false.
                    PluginProperty numberOfChannelsProperty = new PluginProperty
                    {
                        Name = $"{OutputEnableGain}{i}",
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                    };
                    // OutputGainAttenuation starts at 0, the same as the constructor's starting
                    // phase.
                    PluginProperty channelAmplitudeProperty = new PluginProperty
                    {
                        Name = $"{OutputGainAttenuation}{i}",
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                    };
                    // OutputGainEnable starts at false, as in the constructor.
                    PluginProperty channelEnableProperty = new PluginProperty
                    {
                        Name = $"{OutputGainEnable}{i}",
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                    };
                    PluginProperty channelAttenuationProperty0 = new PluginProperty
                    {
                        Name = OutputGainAttenuation + i,
                        Value = 42,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                    };
                    // Uses the same name as the OutputGainAttenuation property above, so it is not
                    // added to the new properties.
                    PluginProperty channelAttenuationProperty1 = new PluginProperty
                    {
                        Name = OutputGainAttenuation + i,
                        Value = -144,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.Tune
                    };

                    //add the properties created to the args, for the AlgorithmModel to process
                    changedArgs.NewProperties.Add(numberOfChannelsProperty);
                    // Only the three properties for amplitude, attenuation and enable go into
                    // changedArgs for each new channel.
                    changedArgs.NewProperties.Add(channelAmplitudeProperty);
                    // The enable property is the last of the three entries added for this channel.
                    changedArgs.NewProperties.Add(channelEnableProperty);

                    // This gives the new channel the same FixPoint5d27 enable-gain memory
                    // parameter that the count handler creates for each channel. The reset loop
                    // below needs one for every index below _numChannels.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = $"{OutputEnableGain}{i}",
                        Value = 1,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint5d27,
                        MinValue = 0,
                        MaxValue = 127
                    });
                }
                // Configure receives only the new channel properties. Because _numChannels is
                // already raised, the second pass of HelperHandleNewProperties matches their names
                // and creates their display parameters.
                Configure(this, changedArgs);
                // The same additions are then reported through NotifyPropertyChanged.
                NotifyPropertyChanged(changedArgs);
            }
            else if (_numChannels < preChannels)
            {
                // When the count shrinks, the indices from the new count up to the old one are
                // dropped. For example, going from 4 to 2 deletes channels 2 and 3.
                for (var i = _numChannels; i < preChannels; i++)
                {
                    // The amplitude, attenuation and enable properties of the channel are queued
                    // for deletion by exact name.
                    changedArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == $"{OutputEnableGain}{i}"));
                    changedArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == $"{OutputGainAttenuation}{i}"));
                    changedArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == $"{OutputGainEnable}{i}"));
                    // The matching enable-gain memory parameter is taken out of _moduleParameters
                    // right away, rather than through Configure.
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == $"{OutputEnableGain}{i}") as NumericParameter);
                }
                // Configure is given the deletions, and NotifyPropertyChanged then reports them.
                Configure(this, changedArgs);
                NotifyPropertyChanged(changedArgs);
            }

            // Any change in count resets every remaining enable-gain memory parameter to 1. It
            // also replaces the coefficient array with a new zero-filled one sized for the new
            // count.
            if (_numChannels != preChannels)
            {
                for (var i = 0; i < _numChannels; ++i)
                {
                    (_moduleParameters.SingleOrDefault(t => t.Name == $"{OutputEnableGain}{i}") as NumericParameter).Value = 1;
                }
                // The new array has two zeros per channel. Going to 3 channels, for example, gives
                // 6 values.
                double[] vals = new double[2 * _numChannels];
                for (var i = 0; i < _numChannels; ++i)
                {
                    vals[2 * i] = 0;
                    vals[2 * i + 1] = 0;
                }
                (_moduleParameters.SingleOrDefault(t => t.Name == "FixGain_Coefficients") as NumericArrayParameter).Values = vals;
            }
            // Every module parameter, including those just added, is given the current Uid as its
            // ModuleId. The type checks run in order and the first matching type wins.
            foreach (var item in _moduleParameters)
            {
                if (item is BooleanParameter boolP)
                    boolP.ModuleId = Uid;
                else if (item is NumericParameter numP)
                    numP.ModuleId = Uid;
                else if (item is NumericArrayParameter arrayP)
                    arrayP.ModuleId = Uid;
            }
        }

        #endregion
        /// <summary>
        /// Builds the text script line by line from PinDefinitions and Uid. The output is a header,
        /// one comment line per pin, a count line, blocks of PinName, PinRoot and PinSource lines,
        /// and a settings block for each pin. Running it twice on the same pins gives the same
        /// text.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Every line is appended with AppendLine, so the result holds one directive or
                // comment per line.
                StringBuilder retVal = new StringBuilder();
                // Lines starting with "#" are comment lines in the output, and the directives use
                // "count:" and "string:" prefixes.
                retVal.AppendLine("# Sigma300 SawTooth with Phase/Gain." + Uid );
                List<string> targetPins = new List<string>();
                List<string> sourcePins = new List<string>();

                //Construct all the input and output pins string
                foreach (var p in PinDefinitions)
                {
                    // Each pin is identified by Uid followed by the pin name, with no separator
                    // between them.
                    retVal.AppendLine("# Sigma300 Sawtooth PhaseGain Pin " + Uid + p.Name.ToString() + " part of Sigma300 SawTooth With PhaseGain");
                    // Target pins and source pins are kept in separate lists. Only sourcePins is
                    // indexed further down.
                    if (p.IsTarget)
                    {
                        targetPins.Add((Uid + p.Name.ToString()));
                    }
                    else
                    {
                        sourcePins.Add((Uid + p.Name.ToString()));
                    }
                }

                // {0} is used twice, so Uid appears both before the colon and in front of
                // IsInitialized.
                retVal.AppendLine(string.Format("count:{0}:{0}IsInitialized 1", Uid));
                retVal.AppendLine("# Sigma300 With Sawtooth and Phase and Gain PinCount");
                retVal.AppendLine("count:PinCount");

                //input pins names on algorithm cell
                for (var i = 0; i < PinDefinitions.Count; i++)
                {
                    // One PinName line is written per pin index, from 0 to PinDefinitions.Count-1.
                    retVal.AppendLine("string:PinName" + i.ToString() + " part of Sigma300 SawTooth With PhaseGain");
                }
                retVal.AppendLine("# Sigma300SawtoothWithPhaseGainEnd");

                //root pins
                retVal.AppendLine("count:PinCount");
                // Each pin index gets a PinRoot line and a PinSource line, in that order.
                for (var i = 0; i < PinDefinitions.Count; i++)
                {
                    retVal.AppendLine("string:PinRoot" + i.ToString() + " part of Sigma300 SawTooth With PhaseGain");
                    retVal.AppendLine("string:PinSource" + i.ToString() + " part of Sigma300 SawTooth With PhaseGain");
                }
                retVal.AppendLine("# Sigma300SawtoothWithPhaseGainEnd");
                retVal.AppendLine("# Sigma300SawToothWithPhaseGain");
                // The primary pin index is always written as 0.
                retVal.AppendLine("count:PrimaryPinIndex : 0");

                // This block is written once per pin. The flag values inside it are the same for
                // every pin, and only the index and the source pin name change.
                for (var i = 0; i < PinDefinitions.Count; i++)
                {
                    retVal.AppendLine("# Sigma300 Sawtooth PhaseGain Pinroot:Pin" + i.ToString() + " : 10");
                    // The fixed value 10 is written for every pin, the same as in the comment line
                    // just above.
                    retVal.AppendLine("count:Pin" + i.ToString() + " : 10");
                    retVal.AppendLine("count:PropDisableDsp : 0");
                    retVal.AppendLine("count:IsEnablePstEnabled : 0");
                    retVal.AppendLine("count:IsEnableOfcEnabled : 0");
                    retVal.AppendLine("count:HasFifthPin : 0");
                    retVal.AppendLine("string:IsInternalUse0 : off");
                    retVal.AppendLine("string:IsInternalUse1 : off");
                    // Each pin line points to pll:rootrate.
                    retVal.AppendLine("string:Pin" + i.ToString() + ": pll:rootrate");
                    // sourcePins[i] is read for every index up to PinDefinitions.Count-1. Because
                    // sourcePins holds only the non-target pins, there must be at least that many
                    // non-target pins, or the index goes out of range.
                    retVal.AppendLine("string:" + sourcePins[i] + ":IsInternalUse0 external");
                }
                retVal.AppendLine("# Sigma300SawtoothWithPhaseGainEnd");
                return retVal.ToString();
            }
        }

        /// <summary>
        /// The algorithm reports itself as visible for debugging, whatever its state.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
