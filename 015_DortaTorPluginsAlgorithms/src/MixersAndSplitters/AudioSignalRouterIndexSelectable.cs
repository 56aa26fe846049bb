/*
 * Configures an abstract routing algorithm whose input count (2 to 32), output count (1 to 32) and
 * instance count are plugin properties, and keeps three views of that setup in step: the plugin
 * properties, the _abstractedParameters list and the _moduleParameters list. Every change enters
 * through Configure, which passes new, updated and deleted properties to HandleNewProperties,
 * HandleUpdatedProperties and HandleDeletedProperties, then refreshes moduleGainSize and calls
 * ComputeAndTuneNotify. For each instance the properties hold a numeric and a boolean selector per
 * input, the same pair per output, and a type and flag pair per input-output pair, all named by
 * joining indices to PluginStrings texts. When a count changes, HandleUpdatedProperties builds the
 * added or removed properties from the old and new counts and feeds them back through Configure.
 * HandlePinsOnGainChange lays out one control pin plus one pin per input on the left edge and one
 * pin per output on the right.
 */
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Holds the current counts in private fields and derives every per-instance property name from
    /// them, so the fields must match the properties before any name is rebuilt; the handlers
    /// update each field as soon as its count property arrives.
    /// </summary>
    public abstract class AudioSignalRouterIndexSelectable : BaseAlgorithm
    {
        /// <summary>
        /// Mirror the values of NumInputChannels, NumOutputChannels, NumInstances, NumberSize and
        /// DataBitSize; the loops that build or match per-instance property names read these
        /// fields, not the properties.
        /// </summary>
        int _numChannels_Input, _numChannels_Output, _numTables, _numBits, _numbersPackedPerWord;
        /// <summary>
        /// Builds the default setup of 2 inputs, 1 output and 1 instance and applies it in one
        /// Configure call, which sends every property through HandleNewProperties; with these
        /// defaults that is 5 setting properties plus, for the one instance, 4 input selectors, 2
        /// output selectors and 4 entries for the two input-to-output pairs.
        /// </summary>
        public AudioSignalRouterIndexSelectable() : base()
        {
            // The fields are set before the property list is built because the property values and
            // the per-instance loops read them; _numbersPackedPerWord is not assigned and keeps
            // its default of 0.
            _numChannels_Input = 2;
            _numChannels_Output = 1;
            _numTables = 1;
            _numBits = 12;
            // Collects all default properties so Configure receives them as one batch of new
            // properties owned by this Uid.
            var args = new PluginPropertyChangedEventArgs();
            // NumInstances goes first: when HandleNewProperties reaches it, moduleGainSize is
            // computed from the fields already set above (2 inputs and 1 output give 2*1+2+1 = 5),
            // and Configure recomputes it afterwards anyway.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PluginStrings.NumInstances,
                Value = _numTables,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // The offered input choices run from 2 to 32, matching the 2 to 32 range of the
            // NumericParameter that HandleNewProperties registers for this property.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PluginStrings.NumInputChannels,
                Value = _numChannels_Input,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = PluginStrings.NumInputChannelsDesc,
                ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 32)
            });
            // Outputs may be chosen from 1 to 32; the matching abstracted parameter uses the same
            // 1 to 32 range.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PluginStrings.NumOutputChannels,
                Value = _numChannels_Output,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = PluginStrings.NumOutputChannelsDesc,
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 32)
            });
            // Carries _numbersPackedPerWord, which is still 0 here, under the DataBitSize name;
            // HandleNewProperties allows 0 to 32 for it.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PluginStrings.DataBitSize,
                Value = _numbersPackedPerWord,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Starts at 12 bits; the parameter built from it accepts 1 to 24, and its arrival also
            // adds the padMatrixUsingFractionalNumbers and DIGITAL_0dB module parameters.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PluginStrings.NumberSize,
                Value = _numBits,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Adds one block of routing properties per instance; each name ends with AtInstance
            // and the instance index, so the same channel index never clashes across instances.
            for (int i = 0; i < _numTables; ++i)
            {
                // Each input gets a numeric selector starting at 0 and a boolean selector starting
                // at false.
                for (int j = 0; j < _numChannels_Input; ++j)
                {
                    // The name is SelectionOfChannelToRouteTo, the input index, AtInstance and the
                    // instance index; HandleNewProperties and HandleUpdatedProperties rebuild this
                    // exact string to find the property again.
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                }

                // Each output gets the mirrored pair: a numeric
                // OutputSelectionOfChannelToRouteFrom at 0 and a boolean
                // OutputSelectionOfChannelToRouteTo at false.
                for (int k = 0; k < _numChannels_Output; ++k)
                {
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = PluginStrings.OutputSelectionOfChannelToRouteTo + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                }

                // One attenuation type and one attenuation flag per input j and output i1, named
                // input first and output second, so with 2 inputs and 1 output the pairs are 0 To
                // 0 and 1 To 0.
                for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                {
                    for (int j = 0; j < _numChannels_Input; ++j)
                    {
                        // The flag is false where the input index equals the output index and true
                        // elsewhere: for 0 To 0 it is false, for 1 To 0 it is true.
                        bool val = i1 == j ? false : true;
                        // AttentuationType entries start at 0 for every pair, whatever the flag.
                        args.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                        args.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = val,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }
                }
            }
            // Runs the override below, so the handlers fill both parameter lists and compute the
            // pin layout before the constructor returns.
            Configure(this, args);
        }

        /// <summary>
        /// The descriptive properties that follow return fixed values and do not depend on the
        /// current configuration.
        /// </summary>
        public override string ComputeReference
        {
            get { return PluginStrings.ComputeReference; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Reads the input count from the stored NumInputChannels property rather than from the
        /// field, returning 0 when no property of that name is in _pluginProperties.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // The Any check guards the FirstOrDefault below, which would otherwise give null
                // and fail on .Value.
                if (!_pluginProperties.Any(t => t.Name == PluginStrings.NumInputChannels))
                    return 0;

                // Converted with the invariant culture, so a boxed int such as 2 gives 2 and a
                // string value is parsed without local formatting.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == PluginStrings.NumInputChannels).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same lookup as RepCount, for NumOutputChannels, returning 0 when the property is
        /// missing.
        /// </summary>
        public override int RepCount2
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == PluginStrings.NumOutputChannels))
                    return 0;

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == PluginStrings.NumOutputChannels).Value, CultureInfo.InvariantCulture);
            }
        }
        public override string Caption
        {
            get { return PluginStrings.Caption; }
        }

        public override string UiReference
        {
            get { return PluginStrings.UiReference; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return PluginStrings.TreeHierarchy; }
        }

        public override string Documentation
        {
            get { return PluginStrings.Documentation; }
        }

        public override string Description
        {
            get { return PluginStrings.Description; }
        }

        /// <summary>
        /// Central entry for property changes: the base class sees the batch first, then the local
        /// handlers run in the order new, updated, deleted. The handlers call Configure again with
        /// batches they build, so this method runs recursively, and each nested call also ends by
        /// refreshing moduleGainSize and calling ComputeAndTuneNotify.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Called before the handlers, so whatever the base does with the batch has already
            // happened when the local lists change.
            base.Configure(sender, args);
            // The ownership test only gates the call: once at least one new property belongs to
            // this Uid, the handler processes the whole NewProperties list, owned or not.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
                HandleNewProperties(args);
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
                HandleUpdatedProperties(args);
            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
                HandleDeletedProperties(args);

            // The gain block size follows the current input and output counts, on load as on update.
            var gainSizeParam = _moduleParameters.SingleOrDefault(t => t.Name == "moduleGainSize") as NumericParameter;
            // With 4 inputs and 2 outputs the value is 4*2+4+2 = 14; while moduleGainSize has not
            // been added yet, as before NumInstances arrives, nothing is written.
            if (gainSizeParam != null)
                gainSizeParam.Value = _numChannels_Input * _numChannels_Output + _numChannels_Input + _numChannels_Output;

            // Runs after every Configure, including the nested calls the handlers make.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Empties both local parameter lists along with whatever the base clears, so a later batch
        /// of new properties rebuilds them and the name checks in HandleNewProperties do not skip
        /// any entry.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Reads NumInstances from PluginProperties with Single, so it throws unless exactly one
        /// property has that name; unlike RepCount it converts with the current culture, and it
        /// reads the property, not _numTables.
        /// </summary>
        protected int TableCount { get { return Convert.ToInt32(PluginProperties.ToList().Single(p => p.Name == PluginStrings.NumInstances).Value, CultureInfo.CurrentCulture); } }
        /// <summary>
        /// Registers parameters for a batch of new properties. The first pass handles the count and
        /// size settings and updates the fields; the following passes rebuild every expected
        /// selector name from those updated fields and register the matching properties, so a batch
        /// that raises a count and adds the new selectors is matched in one call. Pins are
        /// recomputed once at the end if an input or output count arrived.
        /// </summary>
        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Set by the count branches so the pin layout is rebuilt once after the loop rather
            // than once per property.
            bool inConfigChanged = false;
            bool outConfigChanged = false;
            foreach (var i in args.NewProperties)
            {
                // Matched with Contains rather than equality, so any name that includes the
                // NumInputChannels text takes this branch; each branch ends with continue, so a
                // property is handled by one branch only.
                if (i.Name.Contains(PluginStrings.NumInputChannels))
                {
                    _numChannels_Input = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    // Unlike the selector registrations below, these adds carry no name check, so
                    // each new NumInputChannels property adds another entry.
                    _abstractedParameters.Add(new NumericParameter() { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 2, MaxValue = 32 });
                    // SampleRate is registered together with the input count, at 48000 within 1 to
                    // 1,000,000; HandleUpdatedProperties later looks it up by exact name.
                    _abstractedParameters.Add(new NumericParameter() { Name = PluginStrings.SampleRate, Value = 48000, ModuleId = Uid, MinValue = 1, MaxValue = 1000000 });
                    inConfigChanged = true;
                    continue;
                }

                // Same pattern for outputs, with a 1 to 32 range.
                if (i.Name.Contains(PluginStrings.NumOutputChannels))
                {
                    _numChannels_Output = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter() { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 32 });
                    outConfigChanged = true;
                    continue;
                }

                // Exact-name match: the instance count is limited to 1 to 8 in the abstracted
                // parameter and also produces two module parameters.
                if (i.Name == PluginStrings.NumInstances)
                {
                    _numTables = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter() { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 8 });

                    // NumTables holds the count minus one, so 1 instance is sent as 0 and 8
                    // instances as 7.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "NumTables",
                        Value = (Convert.ToInt32(i.Value, CultureInfo.CurrentCulture) - 1),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.TargetDefined,
                    });

                    // Initial gain size from the fields as they stand at this point in the batch;
                    // Configure overwrites it with the final counts after the handlers return, so
                    // the order of properties in the batch does not change the final value.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "moduleGainSize",
                        Value = _numChannels_Input * _numChannels_Output + _numChannels_Input + _numChannels_Output,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.TargetDefined,
                    });
                    continue;
                }

                if (i.Name == PluginStrings.DataBitSize)
                {
                    // The DataBitSize property feeds _numbersPackedPerWord, within 0 to 32.
                    _numbersPackedPerWord = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter() { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 32 });

                    continue;
                }

                if (i.Name == PluginStrings.NumberSize)
                {
                    // NumberSize sets _numBits within 1 to 24 and adds two module parameters with
                    // fixed values 0.9 and 0.5, in MemWrite mode under the AuditionTools group;
                    // those values do not depend on the bit size.
                    _numBits = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter() { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24 });

                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "padMatrixUsingFractionalNumbers",
                        Value = 0.9,
                        ModuleId = Uid,
                        Mode = EPackageMode.MemWrite,
                        Group = "AuditionTools",
                    });

                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "DIGITAL_0dB",
                        Value = 0.5,
                        ModuleId = Uid,
                        Mode = EPackageMode.MemWrite,
                        Group = "AuditionTools",
                    });
                    continue;
                }
            }

            // Every expected input selector name is rebuilt for each instance and input, and the
            // whole batch is scanned for a case-insensitive match; a new property whose index lies
            // beyond the current counts matches no name and is not registered here.
            for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
            {
                for (int j = 0; j < _numChannels_Input; ++j)
                {
                    var param1Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                    var param2Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                    foreach (var newProperty in args.NewProperties)
                    {
                        // The numeric selector goes into both lists, each add guarded by an
                        // exact-name check so a property seen again does not add a second entry;
                        // both copies take the -144 to 42 range.
                        if (newProperty.Name.Equals(param1Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                                _abstractedParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });

                            if (!_moduleParameters.Any(t => t.Name == newProperty.Name))
                                _moduleParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                            continue;
                        }
                        // The boolean selector goes into _abstractedParameters only.
                        if (newProperty.Name.Equals(param2Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                                _abstractedParameters.Add(new BooleanParameter { Name = newProperty.Name, Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid });

                            continue;
                        }
                    }
                }
            }

            // Output selectors follow the same rules: numeric ones into both lists, boolean ones
            // into _abstractedParameters only.
            for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
            {
                for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                {
                    var param1Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                    var param2Name = PluginStrings.OutputSelectionOfChannelToRouteTo + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                    foreach (var newProperty in args.NewProperties)
                    {
                        if (newProperty.Name.Equals(param1Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                                _abstractedParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });

                            if (!_moduleParameters.Any(t => t.Name == newProperty.Name))
                                _moduleParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                            continue;
                        }

                        if (newProperty.Name.Equals(param2Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                                _abstractedParameters.Add(new BooleanParameter { Name = newProperty.Name, Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                            continue;
                        }
                    }
                }

                // Attenuation pairs are scanned with input j outside and output i1 inside; the
                // numeric type goes into both lists with the -144 to 42 range, the boolean flag
                // into _abstractedParameters only.
                for (int j = 0; j < _numChannels_Input; ++j)
                {
                    for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                    {
                        var param1Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        foreach (var newProperty in args.NewProperties)
                        {
                            if (newProperty.Name.Equals(param1Name, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                                    _abstractedParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });

                                if (!_moduleParameters.Any(t => t.Name == newProperty.Name))
                                    _moduleParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                                continue;
                            }

                            if (newProperty.Name.Equals(param2Name, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                                    _abstractedParameters.Add(new BooleanParameter { Name = newProperty.Name, Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                                continue;
                            }
                        }
                    }
                }
            }

            // Pins change only when a count property was in the batch; the returned pin changes
            // are then announced through NotifyPinChange.
            if (outConfigChanged || inConfigChanged)
            {
                var args2 = HandlePinsOnGainChange();
                NotifyPinChange(args2);
            }
        }

        /// <summary>
        /// Applies updated values in two passes and then reconciles the property set with the new
        /// counts. Each count change found in the first pass updates its field and, for inputs and
        /// outputs, rebuilds pins and announces the property at once. The later sections compare
        /// the saved old counts with the fields and emit batches of new or deleted properties
        /// through Configure and NotifyPropertyChanged, in the order instances, outputs, inputs,
        /// attenuation pairs.
        /// </summary>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // args2 collects instance and selector changes and is reused by every section below,
            // so a Configure call in a later section also carries entries an earlier section added
            // during the same update; args3 holds only the attenuation pair changes.
            var args2 = new PluginPropertyChangedEventArgs();
            var args3 = new PluginPropertyChangedEventArgs();

            // Counts before this batch; the sections after the loops compare against them to
            // decide what to add or delete.
            int oldInConfig = _numChannels_Input;
            int oldOutConfig = _numChannels_Output;
            int oldNumTables = _numTables;
            foreach (var i in args.UpdatedProperties)
            {
                // The abstracted parameter registered by HandleNewProperties is looked up by the
                // updated name and overwritten; the lookup expects that entry to exist exactly
                // once.
                if (i.Name.Contains(PluginStrings.NumInputChannels))
                {
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    // Re-read just before the overwrite, so with two input updates in one batch
                    // the old count is the value left by the first: going 2 then 4 then 6 leaves
                    // an old count of 4.
                    oldInConfig = _numChannels_Input;
                    _numChannels_Input = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);

                    // Pins are rebuilt from the new field value at once, for each input update
                    // rather than once per batch.
                    var args4 = HandlePinsOnGainChange();
                    NotifyPinChange(args4);
                    // The single updated property is re-announced with IsUndoRequired set to
                    // false.
                    var args5 = new PluginPropertyChangedEventArgs();
                    args5.IsUndoRequired = false;
                    args5.UpdatedProperties.Add(i);
                    NotifyPropertyChanged(args5);
                    continue;
                }

                // Outputs follow the same steps as inputs, including the immediate pin rebuild and
                // re-announcement.
                if (i.Name.Contains(PluginStrings.NumOutputChannels))
                {
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    oldOutConfig = _numChannels_Output;
                    _numChannels_Output = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    var args4 = HandlePinsOnGainChange();
                    NotifyPinChange(args4);
                    var args5 = new PluginPropertyChangedEventArgs();
                    args5.IsUndoRequired = false;
                    args5.UpdatedProperties.Add(i);
                    NotifyPropertyChanged(args5);
                    continue;
                }

                // The instance count only changes the field here, matched with Contains; the
                // properties for added or removed instances are created or deleted after both
                // passes.
                if (i.Name.Contains(PluginStrings.NumInstances))
                {
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    // The old instance count is re-read before the overwrite, as for the channel
                    // counts.
                    oldNumTables = _numTables;
                    _numTables = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    continue;
                }

                // DataBitSize and NumberSize updates change only their fields and abstracted
                // parameters; the module parameters added for NumberSize keep their fixed values.
                if (i.Name.Contains(PluginStrings.DataBitSize))
                {
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    _numbersPackedPerWord = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    continue;
                }

                if (i.Name.Contains(PluginStrings.NumberSize))
                {
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    _numBits = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    continue;
                }

                // SampleRate is matched by exact name and has no field; its value goes through
                // ToInt32, so a fractional numeric rate is rounded to a whole number.
                if (i.Name == PluginStrings.SampleRate)
                {
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(a => a.Name == i.Name) as NumericParameter).ModuleId = Uid;

                    continue;
                }
            }

            // Second pass: each updated property is compared against every selector and
            // attenuation name for the current counts, and Single requires that the abstracted
            // parameter already exists, so a name can only be updated after HandleNewProperties
            // has registered it.
            foreach (var i in args.UpdatedProperties)
            {
                for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
                {
                    for (int j = 0; j < _numChannels_Input; ++j)
                    {
                        var param1Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        // Only the abstracted copy is written; a continue here moves to the next
                        // index of the innermost loop, so scanning goes on after a match.
                        if (i.Name.Equals(param1Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                            continue;
                        }
                        if (i.Name.Equals(param2Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                            continue;
                        }
                    }
                }
                for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
                {
                    for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                    {
                        var param1Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.OutputSelectionOfChannelToRouteTo + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        if (i.Name.Equals(param1Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                            continue;
                        }
                        if (i.Name.Equals(param2Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                            continue;
                        }
                    }
                }

                // Attenuation names are tried with output i1 outside and input j inside; the name
                // itself is still input first, then output.
                for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
                {
                    for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                    {
                        for (int j = 0; j < _numChannels_Input; ++j)
                        {
                            var param1Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                            var param2Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                            if (i.Name.Equals(param1Name, StringComparison.CurrentCultureIgnoreCase))
                            {
                                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                                continue;
                            }

                            if (i.Name.Equals(param2Name, StringComparison.CurrentCultureIgnoreCase))
                            {
                                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                                continue;
                            }
                        }
                    }
                }
            }

            // Instances added: a full default block is built for each new instance index using the
            // current channel counts, as in the constructor.
            if (_numTables > oldNumTables)
            {
                for (int i = oldNumTables; i < _numTables; ++i)
                {
                    for (int j = 0; j < _numChannels_Input; ++j)
                    {
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }


                    for (int k = 0; k < _numChannels_Output; ++k)
                    {
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.OutputSelectionOfChannelToRouteTo + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }

                    for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                    {
                        for (int j = 0; j < _numChannels_Input; ++j)
                        {
                            // Same diagonal rule as the constructor, so a new instance starts with
                            // the same flags the first instance had.
                            bool val = i1 == j ? false : true;
                            args2.NewProperties.Add(new PluginProperty()
                            {
                                Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                                Value = 0,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                            args2.NewProperties.Add(new PluginProperty()
                            {
                                Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                                Value = val,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.UserSetting
                            });
                        }
                    }
                }
                // Configure registers the new block through HandleNewProperties, and
                // NotifyPropertyChanged then announces the same batch.
                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }
            else if (_numTables < oldNumTables)
            {
                // Instances removed: the properties of each instance index from the new count up
                // to the old one are gathered for deletion.
                for (int instanceIndex = _numTables; instanceIndex < oldNumTables; ++instanceIndex)
                {
                    for (int j = 0; j < _numChannels_Input; ++j)
                    {
                        var param1Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        // Single throws unless each selector of the removed instance exists
                        // exactly once in the property list.
                        var property1 = _pluginProperties.Single(t => t.Name == param1Name);
                        var property2 = _pluginProperties.Single(t => t.Name == param2Name);
                        args2.DeletedProperties.Add(property1);
                        args2.DeletedProperties.Add(property2);
                    }
                    for (int k = 0; k < _numChannels_Output; ++k)
                    {
                        var param1Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.OutputSelectionOfChannelToRouteTo + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        var property1 = _pluginProperties.Single(t => t.Name == param1Name);
                        var property2 = _pluginProperties.Single(t => t.Name == param2Name);
                        args2.DeletedProperties.Add(property1);
                        args2.DeletedProperties.Add(property2);
                    }
                    // Attenuation entries of a removed instance are looked up with
                    // SingleOrDefault, so pairs that were never created are skipped.
                    for (int i1 = 0; i1 < _numChannels_Output; ++i1)
                    {
                        for (int j = 0; j < _numChannels_Input; ++j)
                        {
                            var param1Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                            var param2Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + i1.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                            var property1 = _pluginProperties.SingleOrDefault(t => t.Name == param1Name);
                            var property2 = _pluginProperties.SingleOrDefault(t => t.Name == param2Name);
                            if (property1 != null)
                                args2.DeletedProperties.Add(property1);
                            if (property2 != null)
                                args2.DeletedProperties.Add(property2);
                        }
                    }
                }
                // The nested Configure passes the batch to HandleDeletedProperties, which removes
                // these names from the property list and both parameter lists.
                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }

            // Outputs added: new output selector pairs are created for indices from the old to the
            // new output count in every current instance.
            if (_numChannels_Output > oldOutConfig)
            {
                for (int i = 0; i < _numTables; ++i)
                {
                    for (int j = oldOutConfig; j < _numChannels_Output; ++j)
                    {
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.OutputSelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }
                }
                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }
            else if (_numChannels_Output < oldOutConfig)
            {

                // Outputs removed: the selectors of the dropped output indices are collected in
                // each instance, and names not found are skipped.
                for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
                {
                    for (int j = _numChannels_Output; j < oldOutConfig; ++j)
                    {
                        var param1Name = PluginStrings.OutputSelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.OutputSelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        var property1 = _pluginProperties.SingleOrDefault(t => t.Name == param1Name);
                        var property2 = _pluginProperties.SingleOrDefault(t => t.Name == param2Name);
                        if (property1 != null)
                            args2.DeletedProperties.Add(property1);
                        if (property2 != null)
                            args2.DeletedProperties.Add(property2);
                    }
                }
                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }

            // Inputs added: new input selector pairs are created for the added indices in every
            // current instance.
            if (_numChannels_Input > oldInConfig)
            {
                for (int i = 0; i < _numTables; ++i)
                {
                    for (int j = oldInConfig; j < _numChannels_Input; ++j)
                    {
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                        args2.NewProperties.Add(new PluginProperty()
                        {
                            Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }
                }
                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }
            else if (_numChannels_Input < oldInConfig)
            {
                // Inputs removed: the selectors of the dropped input indices are collected for
                // deletion, missing names skipped.
                for (int instanceIndex = 0; instanceIndex < _numTables; ++instanceIndex)
                {
                    for (int j = _numChannels_Input; j < oldInConfig; ++j)
                    {
                        var param1Name = PluginStrings.SelectionOfChannelToRouteTo + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);
                        var param2Name = PluginStrings.SelectionOfChannelToRouteFrom + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + instanceIndex.ToString(CultureInfo.CurrentCulture);

                        var property1 = _pluginProperties.SingleOrDefault(t => t.Name == param1Name);
                        var property2 = _pluginProperties.SingleOrDefault(t => t.Name == param2Name);
                        if (property1 != null)
                            args2.DeletedProperties.Add(property1);
                        if (property2 != null)
                            args2.DeletedProperties.Add(property2);
                    }
                }
                Configure(this, args2);
                NotifyPropertyChanged(args2);
            }

            #region Handle Attenuation selectors with respect to num inputs/outputs
            // Attenuation pairs are reconciled separately in args3; growth in either count takes
            // this branch, and the shrink branch runs only when neither count grew.
            if (_numChannels_Input > oldInConfig || _numChannels_Output > oldOutConfig)
            {
                for (int i = 0; i < _numTables; ++i)
                {
                    // Added inputs are paired with the old outputs only: going from 2 to 3 inputs
                    // with 1 output adds the pair 2 To 0.
                    if (_numChannels_Input > oldInConfig)
                    {
                        for (int j = 0; j < oldOutConfig; ++j)
                        {
                            for (int k = oldInConfig; k < _numChannels_Input; ++k)
                            {
                                // The flag defaults as in the constructor, false when input and
                                // output indices are equal and true otherwise, so 2 To 0 starts
                                // true.
                                bool val = j == k ? false : true;

                                args3.NewProperties.Add(new PluginProperty()
                                {
                                    Name = PluginStrings.AttentuationType + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                                    Value = 0,
                                    OwnerUid = Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                                args3.NewProperties.Add(new PluginProperty()
                                {
                                    Name = PluginStrings.Attentuation + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                                    Value = val,
                                    OwnerUid = Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }
                        }
                    }

                    // Added outputs are paired with the old inputs only: going from 1 to 2 outputs
                    // with 2 inputs adds 0 To 1 and 1 To 1, whose flags start true and false.
                    if (_numChannels_Output > oldOutConfig)
                    {
                        for (int j = 0; j < oldInConfig; ++j)
                        {
                            for (int k = oldOutConfig; k < _numChannels_Output; ++k)
                            {
                                bool val = k == j ? false : true;
                                args3.NewProperties.Add(new PluginProperty()
                                {
                                    Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                                    Value = 0,
                                    OwnerUid = Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                                args3.NewProperties.Add(new PluginProperty()
                                {
                                    Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture),
                                    Value = val,
                                    OwnerUid = Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }
                        }
                    }
                }

                // Registered and announced together as one batch.
                Configure(this, args3);
                NotifyPropertyChanged(args3);
            }
            else if (_numChannels_Input < oldInConfig || _numChannels_Output < oldOutConfig)
            {
                // Removal mirrors the growth branch: dropped inputs are matched against the old
                // outputs and dropped outputs against the old inputs, and names not found are
                // skipped.
                for (int i = 0; i < _numTables; ++i)
                {
                    if (_numChannels_Input < oldInConfig)
                    {
                        for (int j = 0; j < oldOutConfig; ++j)
                        {
                            for (int k = _numChannels_Input; k < oldInConfig; ++k)
                            {
                                var param1Name = PluginStrings.AttentuationType + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture);
                                var param2Name = PluginStrings.Attentuation + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture);

                                var property1 = _pluginProperties.SingleOrDefault(t => t.Name == param1Name);
                                var property2 = _pluginProperties.SingleOrDefault(t => t.Name == param2Name);
                                if (property1 != null)
                                    args3.DeletedProperties.Add(property1);
                                if (property2 != null)
                                    args3.DeletedProperties.Add(property2);
                            }
                        }
                    }

                    if (_numChannels_Output < oldOutConfig)
                    {
                        for (int j = 0; j < oldInConfig; ++j)
                        {
                            for (int k = _numChannels_Output; k < oldOutConfig; ++k)
                            {
                                var param1Name = PluginStrings.AttentuationType + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture);
                                var param2Name = PluginStrings.Attentuation + j.ToString(CultureInfo.CurrentCulture) + PluginStrings.To + k.ToString(CultureInfo.CurrentCulture) + PluginStrings.AtInstance + i.ToString(CultureInfo.CurrentCulture);

                                var property1 = _pluginProperties.SingleOrDefault(t => t.Name == param1Name);
                                var property2 = _pluginProperties.SingleOrDefault(t => t.Name == param2Name);
                                if (property1 != null)
                                    args3.DeletedProperties.Add(property1);
                                if (property2 != null)
                                    args3.DeletedProperties.Add(property2);
                            }
                        }
                    }
                }

                Configure(this, args3);
                NotifyPropertyChanged(args3);
            }
            #endregion

            // Stamps this Uid onto every module parameter of the three listed kinds after all
            // nested Configure calls have run; parameters of any other type are left unchanged.
            foreach (var setting in _moduleParameters)
            {
                var boolParam = setting as BooleanParameter;
                if (boolParam != null)
                {
                    boolParam.ModuleId = Uid;
                    continue;
                }

                var numParam = setting as NumericParameter;
                if (numParam != null)
                {
                    numParam.ModuleId = Uid;
                    continue;
                }

                var numArrayParameter = setting as NumericArrayParameter;
                if (numArrayParameter != null)
                {
                    numArrayParameter.ModuleId = Uid;
                    continue;
                }
            }
        }

        /// <summary>
        /// Removes each deleted name from the property list and from both parameter lists; a name
        /// absent from a list is skipped there, and SingleOrDefault throws if a list holds that
        /// name twice.
        /// </summary>
        private void HandleDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var deletedProperty in args.DeletedProperties)
            {
                var prop = _pluginProperties.SingleOrDefault(t => t.Name == deletedProperty.Name);
                if (prop != null)
                    _pluginProperties.Remove(prop);

                var abstractedParameter = _abstractedParameters.SingleOrDefault(t => t.Name == deletedProperty.Name);
                if (abstractedParameter != null)
                    _abstractedParameters.Remove(abstractedParameter);

                var moduleParamter = _moduleParameters.SingleOrDefault(t => t.Name == deletedProperty.Name);
                if (moduleParamter != null)
                    _moduleParameters.Remove(moduleParamter);

            }
        }

        /// <summary>
        /// Recomputes pin positions for the current counts and returns a PinChangedEventArgs
        /// listing moved, added and removed pins. Existing pins are repositioned in list order,
        /// missing ones are appended as new pins, and surplus ones are taken from the end of the
        /// list. Only RelativePosition is written on existing pin objects; additions and removals
        /// exist only in the returned arguments, which are also passed to Configure before
        /// returning.
        /// </summary>
        private PinChangedEventArgs HandlePinsOnGainChange()
        {
            var args3 = new PinChangedEventArgs();
            // Pins are split by IsTarget: targets are the left-edge pins including the control
            // pin, all others count as outputs.
            int oldInPinCount = 0;
            int oldOutPinCount = 0;
            double baseInSpace, baseOutSpace;
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                    oldInPinCount++;
                else
                    oldOutPinCount++;
            }

            // With 2 audio inputs the target count is 3.
            int target = _numChannels_Input + 1;  //Add one for the voltage pin

            // Spacing divides each edge into count plus one gaps so no pin sits on a corner: 3
            // target pins give 0.25, 0.5 and 0.75, and 1 output gives 0.5.
            baseInSpace = 1.0 / (target + 1);
            baseOutSpace = 1.0 / (_numChannels_Output + 1);
            var onIndex = -1;
            // Existing target pins are moved in list order; each search resumes after the
            // previously found index, so every pin is visited once.
            for (int i = 0; i < Math.Min(target, oldInPinCount); ++i)
            {
                for (int j = onIndex + 1; j < _pinDefinitions.Count; ++j)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        onIndex = j;
                        break;
                    }
                }
                // Inputs sit at x 0.0, the left edge.
                _pinDefinitions[onIndex].RelativePosition = new Position(0.0, (i + 1) * baseInSpace);
                args3.UpdatedPins.Add(_pinDefinitions[onIndex]);
            }

            // The output pass reuses the same forward search, looking for non-target pins.
            onIndex = -1;
            for (int i = 0; i < Math.Min(_numChannels_Output, oldOutPinCount); ++i)
            {
                for (int j = onIndex + 1; j < _pinDefinitions.Count; ++j)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        onIndex = j;
                        break;
                    }
                }
                // Outputs sit at x 1.0, the right edge.
                _pinDefinitions[onIndex].RelativePosition = new Position(1.0, (i + 1) * baseOutSpace);
                args3.UpdatedPins.Add(_pinDefinitions[onIndex]);
            }

            // Target slot 0 is the control pin and slot i above 0 is audio input i-1, so raising
            // inputs from 2 to 4 (target 3 to 5) adds pins named with input indices 2 and 3 at 4/6
            // and 5/6.
            for (int i = oldInPinCount; i < target; ++i)
            {
                // Slot 0 is created only when no target pins exist yet, as on the first
                // configuration; it carries control data rather than audio.
                if (i == 0)
                {
                    args3.NewPins.Add(new PinDefinition() { Name = PluginStrings.Voltage, PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, (i + 1) * baseInSpace), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
                else
                {
                    args3.NewPins.Add(new PinDefinition() { Name = PluginStrings.InitialInputCaption + (i - 1).ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, (i + 1) * baseInSpace), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }

            // Output pins are named by their own index, so going from 1 to 2 outputs adds index 1
            // at 2/3.
            for (int i = oldOutPinCount; i < _numChannels_Output; ++i)
            {
                args3.NewPins.Add(new PinDefinition() { Name = PluginStrings.InitialOutputCaption + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, (i + 1) * baseOutSpace), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            }
            // Surplus target pins are chosen from the end of the list backwards, and starting each
            // search below the last found index makes every deletion a different pin; going from 4
            // inputs to 2 (5 target pins to 3) deletes the last two target pins.
            onIndex = _pinDefinitions.Count;
            for (; oldInPinCount > target; --oldInPinCount)
            {
                for (int i = onIndex - 1; i >= 0; --i)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        onIndex = i;
                        break;
                    }
                }
                // Pins are only listed for deletion; _pinDefinitions itself is not changed, so the
                // same list is still searched for output pins below.
                args3.DeletedPins.Add(_pinDefinitions[onIndex]);
            }

            // Surplus outputs are chosen the same way, from the end of the list.
            onIndex = _pinDefinitions.Count;
            for (; oldOutPinCount > _numChannels_Output; --oldOutPinCount)
            {
                for (int i = onIndex - 1; i >= 0; --i)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        onIndex = i;
                        break;
                    }
                }
                args3.DeletedPins.Add(_pinDefinitions[onIndex]);
            }
            // The pin changes go through the Configure overload that takes pin arguments before
            // being returned.
            Configure(this, args3);

            // Callers pass the returned arguments on to NotifyPinChange.
            return args3;
        }

    }
}
