/*
 * Keeps a configurable number of output channels, from 1 to 16 in the picker, and keeps the pins,
 * per-channel gain parameters and per-channel shared-gain flags in step with that count. Every
 * property batch enters through Configure. Configure sends owned new, updated and deleted
 * properties to the three Process methods, then runs the base module-ID update, the
 * add/remove-channels check and ComputeAndTuneNotify. A change of channel count recalculates pins,
 * and in ProcessUpdatedProperties it also builds a follow-up batch of gain properties that goes
 * back through Configure, so Configure re-enters itself. HandleDelete reports whatever status the
 * last GetPropertiesToBeUpdated call left in _previousAddRemoveStatus.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// Abstract base for blocks whose output channel count and per-channel gain are user settings.
    /// </summary>
    public abstract class ASRCInputWithGain : BaseAlgorithm
    {
        /// <summary>
        /// Cached channel count. It bounds every per-channel loop and the pin layout, and it
        /// changes only when the count property arrives as new or updated.
        /// </summary>
        private int _numberOfOutputChannels;
        /// <summary>
        /// Decides whether GetPropertiesToBeUpdated returns a resize request. It starts true and is
        /// overwritten from SignalId-named properties owned by other plugins.
        /// </summary>
        private bool _isAddRemoveChannels;
        
        /// <summary>
        /// GetPropertiesToBeUpdated sets this to the opposite of _isAddRemoveChannels, and
        /// HandleDelete sends it back as the resize value.
        /// </summary>
        private bool _previousAddRemoveStatus;
        
        /// <summary>
        /// One flag per channel telling whether that channel's gain is shared; a shared gain is
        /// kept out of _moduleParameters. Flags are appended in arrival order and trimmed from the
        /// end, so index i stands for channel i only when flags arrive in ascending channel order.
        /// </summary>
        protected List<bool> GainShared;

        #region Ctor

        /// <summary>
        /// Starts with one output channel and with add/remove enabled before any property is
        /// processed, because the Configure call below reads both fields.
        /// </summary>
        public ASRCInputWithGain()
        {
            _numberOfOutputChannels = 1;
            _isAddRemoveChannels = true;
            GainShared = new List<bool>();
            #region Plugin properties to register

            // ProcessNewProperties walks this batch in order, so the channel count entry, listed
            // first, is applied before the remaining entries are matched against per-channel
            // names.
            var args = new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                    new PluginProperty
                    {
                        Name = UserStrings.NumberOfOutputChanelsName,
                        Value = _numberOfOutputChannels,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        Description = RefIds.GenericIdRefUiOnly,
                        ItemSource = GenerateUIntCollection(1, 16)
                    },
                    new PluginProperty
                    {
                        Name = UserStrings.ApplyCalibration,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.None
                    },
                    new PluginProperty
                    {
                        Name = UserStrings.OutputGainSelectionGlobalCommon,
                        Value = 1,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty
                    {
                        Name = string.Format(CultureInfo.CurrentCulture,"{0}_0",UserStrings.OutputGainSelection),
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.None
                    }
                }
            };

            #endregion
            // Configure is virtual and overridden here, so this call already runs the full
            // override during construction, including RecalculatePins for the single channel.
            Configure(this, args);
        }
        #endregion
        
        #region Properties
        
        //this algorithm is abstract and there is no point in providing this getter
        public override string ComputeReference => UserStrings.EmptyString; 

        //this algorithm is abstract and there is no point in providing this getter
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing; 

        public override int RepCount
        {
            get
            {
                // Reads the count from the stored property rather than from the cached field, and
                // returns 0 when the property is absent. The Any check plus the null-conditional
                // keep a missing property from throwing, but a non-numeric value would still
                // throw.
                return _pluginProperties.Any(t => t.Name == UserStrings.NumberOfOutputChanelsName) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == UserStrings.NumberOfOutputChanelsName)?.Value, CultureInfo.InvariantCulture) : 0;
            }
        }
        
        public override string Caption => UserStrings.EmptyString; 

        public override string UiReference => UserStrings.EmptyString; 

        public override string DefaultExpandedUiReference => string.Empty; 

        public override string TreeHierarchy => UserStrings.DomainIo; 
        
        //this algorithm is abstract and there is no point in providing this getter
        public override string Documentation => UserStrings.EmptyString;

        //this algorithm is abstract and there is no point in providing this getter
        public override string Description => UserStrings.EmptyString;

        #endregion
        
        #region Processors

        #region Configure

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only batches with at least one property owned by this instance reach the Process
            // methods. Once there, the methods walk every property in the list, including foreign
            // ones.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                ProcessNewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                ProcessUpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                ProcessDeletedProperties(args);
            }
            
            base.UpdateModuleParamUid();
            
            // Runs for every batch, including batches holding only foreign properties, so SignalId
            // properties from other plugins can change the add/remove flag.
            CheckIfAddRemoveChannelsAgumented(args);
            base.ComputeAndTuneNotify();
        }

        #endregion
        
        #region FinishUpdates/GetPropertiesToBeUpdated/HandleDelete
        
        /// <summary>
        /// Sends a single clear-UI flag set to true through NotifyPropertyChanged; nothing else is
        /// reset here.
        /// </summary>
        public override void FinishUpdates()
        {
            var args = new PluginPropertyChangedEventArgs
            {
                UpdatedProperties =
                {
                    new PluginProperty
                    {
                        OwnerUid = Uid,
                        Name = UserStrings.ClearUiPropertiesFlagName,
                        Value = true,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    }
                }
            };
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Returns null when add/remove is off, otherwise a batch asking the UI to resize. It also
        /// records the opposite value, so a later HandleDelete sends false after a resize request
        /// and true after a null return.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;

            if (_isAddRemoveChannels)
            {
                args = new PluginPropertyChangedEventArgs
                {
                    UpdatedProperties =
                    {
                        new PluginProperty
                        {
                            Name = UserStrings.ShouldResizeUiPropertyName,
                            OwnerUid = Uid,
                            Value = true,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        }
                    }
                };
                _previousAddRemoveStatus = false;
            }
            else
            {
                _previousAddRemoveStatus = true;
            }
            return args;
        }

        /// <summary>
        /// The resize value comes from the last GetPropertiesToBeUpdated call; before any such call
        /// it is false, the field default.
        /// </summary>
        public override void HandleDelete()
        {
            var newArgs = new PluginPropertyChangedEventArgs
            {
                UpdatedProperties =
                {
                    new PluginProperty
                    {
                        Name = UserStrings.ShouldResizeUiPropertyName,
                        OwnerUid = Uid,
                        Value = _previousAddRemoveStatus,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    }
                }
            };
            NotifyPropertyChanged(newArgs);
        }

        #endregion

        /// <summary>
        /// Drops both parameter lists as well as the base properties. GainShared and
        /// _numberOfOutputChannels keep their values.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region Private Members
        
        #region Process Properties
        
        /// <summary>
        /// Applies properties as they are created. A channel count entry resets GainShared and
        /// redoes the pins. Any other entry is compared against the gain and shared-gain names for
        /// indices below the current count, so a channel's gain entries must come after a count
        /// that already includes that channel.
        /// </summary>
        private void ProcessNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                if (property.Name.Equals(UserStrings.NumberOfOutputChanelsName, StringComparison.CurrentCultureIgnoreCase))
                {
                    GainShared.Clear();
                    // Single throws unless exactly one stored property carries the count name. The
                    // description and the 1 to 16 picker are set again on that stored copy.
                    _pluginProperties.Single(i => i.Name == UserStrings.NumberOfOutputChanelsName).Description =
                        RefIds.GenericIdRefUiOnly;
                    _pluginProperties.Single(i => i.Name == UserStrings.NumberOfOutputChanelsName).ItemSource = GenerateUIntCollection(1, 16);
                    // The count is parsed with the current culture, whereas RepCount uses the
                    // invariant culture.
                    _numberOfOutputChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    var pinChangedArgs = RecalculatePins();
                    NotifyPinChange(pinChangedArgs);
                }
                else
                {
                    // Names are the prefix plus the bare index with no separator. For example,
                    // channel 3 gives OutputGainSelection + "3" and OutputGainSelectionAmplifier +
                    // "3".
                    for (var i = 0; i < _numberOfOutputChannels; i++)
                    {
                        var gainName = UserStrings.OutputGainSelection + i.ToString(CultureInfo.CurrentCulture);
                        var sharedGain =
                            UserStrings.OutputGainSelectionAmplifier + i.ToString(CultureInfo.CurrentCulture);
                        // A new gain goes into both lists. _abstractedParameters keeps every gain,
                        // while _moduleParameters holds only gains that are not shared.
                        if (property.Name.Equals(gainName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            _abstractedParameters.Add(new NumericParameter
                                {
                                    Name = property.Name,
                                    Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                                    ModuleId = Uid
                                });
                            _moduleParameters.Add(new NumericParameter
                                {
                                    Name = property.Name,
                                    Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                                    ModuleId = Uid
                                });
                        }
                        // The count check keeps the flag list from growing past the number of
                        // channels when flags are delivered again.
                        if (property.Name.Equals(sharedGain, StringComparison.CurrentCultureIgnoreCase) && GainShared.Count < _numberOfOutputChannels)
                        {
                            GainShared.Add(Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Handles edits in three stages. First it copies values into stored properties and reacts
        /// to count changes. Next it applies per-channel gain and shared-gain edits. Last it
        /// creates or deletes per-channel gain properties for the difference between the old and
        /// new count.
        /// </summary>
        private void ProcessUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Starts as the count before the batch, so the grow/shrink step at the end does
            // nothing when no count change arrives.
            var oldUnputChannels = _numberOfOutputChannels;
            foreach (var property in args.UpdatedProperties)
            {
                // Only names that are already stored get their values copied; SingleOrDefault
                // throws if two stored properties share the name.
                if (_pluginProperties.Any(i => i.Name == property.Name))
                {
                    _pluginProperties.SingleOrDefault(j => j.Name == property.Name).Value = property.Value;
                }
                // The count parameter must already exist in _abstractedParameters, where
                // ProcessNewProperties adds it; otherwise the cast yields null and the assignment
                // throws.
                if (property.Name.Equals(UserStrings.NumberOfOutputChanelsName,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.SingleOrDefault(i => i.Name == property.Name) as NumericParameter).Value =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(i => i.Name == property.Name) as NumericParameter).ModuleId =
                        Uid;
                    // This is reassigned for each count update, so with several count updates in
                    // one batch it ends up holding the value before the last one.
                    oldUnputChannels = _numberOfOutputChannels;
                    _numberOfOutputChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var pinChangedArgs = RecalculatePins();
                    NotifyPinChange(pinChangedArgs);
                    // The count change is broadcast again with undo switched off.
                    var newArgs = new PluginPropertyChangedEventArgs {IsUndoRequired = false};
                    newArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(newArgs);
                }      
            }

            // Runs after the first loop, so the loop bound below already uses the new count, and
            // gain edits for channels at or above it are ignored.
            foreach (var property in args.UpdatedProperties)
            {
                for (int i = 0; i < _numberOfOutputChannels; i++)
                {
                    var gainName = UserStrings.OutputGainSelection + i.ToString(CultureInfo.CurrentCulture);
                    var sharedGain =
                        UserStrings.OutputGainSelectionAmplifier + i.ToString(CultureInfo.CurrentCulture);

                    if (property.Name.Equals(gainName,
                        StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.SingleOrDefault(p => p.Name == property.Name) as NumericParameter).Value =
                            Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.SingleOrDefault(p => p.Name == property.Name) as NumericParameter).ModuleId =
                            Uid;
                    }
                    else if (property.Name.Equals(sharedGain,
                        StringComparison.CurrentCultureIgnoreCase))
                    {
                        // GainShared must already hold an entry for index i, otherwise the indexer
                        // throws.
                        GainShared[i] = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        if (Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture))
                        {
                            var abstractedToRemove = 
                                _moduleParameters.SingleOrDefault(k => k.Name == gainName);
                            if (abstractedToRemove != null)
                            {
                                _moduleParameters.Remove(abstractedToRemove);
                            }
                        }
                        else
                        {
                            if (!_moduleParameters.Any(k => k.Name == gainName))
                            {
                                _moduleParameters.Add(new NumericParameter
                                    {
                                        Name = gainName, 
                                        Value = Convert.ToDouble((_abstractedParameters.SingleOrDefault(p => p.Name == gainName) as NumericParameter)?.Value, CultureInfo.CurrentCulture),
                                        ModuleId = Uid
                                    });
                            }
                        }
                    }
                }
            }
            // For example, going from 2 to 4 channels builds gain and shared-flag properties for
            // indices 2 and 3, with gain 1 and sharing off.
            if (_numberOfOutputChannels > oldUnputChannels)
            {
                var argss = new PluginPropertyChangedEventArgs();
                for (var j = oldUnputChannels; j < _numberOfOutputChannels; j++)
                {
                    var gainName = UserStrings.OutputGainSelection + j.ToString(CultureInfo.CurrentCulture);
                    var sharedGain =
                        UserStrings.OutputGainSelectionAmplifier + j.ToString(CultureInfo.CurrentCulture);
                    argss.NewProperties.Add(new PluginProperty
                    {
                        Name = gainName,
                        Value = 1,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                    argss.NewProperties.Add(new PluginProperty
                    {
                        Name = sharedGain,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.None
                    });
                }
                // The nested Configure sees these as owned new properties, so ProcessNewProperties
                // registers the gains and flags before the batch is broadcast.
                Configure(this, argss);
                NotifyPropertyChanged(argss);
            }
            else if (_numberOfOutputChannels < oldUnputChannels)
            {
                // Shrinking lists only the gain properties of the removed indices, not their
                // shared-gain flags. ProcessDeletedProperties then drops one flag from the end of
                // GainShared for each removed gain.
                var argss = new PluginPropertyChangedEventArgs();
                for (var j = _numberOfOutputChannels; j < oldUnputChannels; j++)
                {
                    var gainName = UserStrings.OutputGainSelection + j.ToString(CultureInfo.CurrentCulture);
                    argss.DeletedProperties.Add(_pluginProperties.SingleOrDefault(k=>k.Name==gainName));
                }
                Configure(this, argss);
                NotifyPropertyChanged(argss);
            }
        }
        
        /// <summary>
        /// Removes deleted gain properties in two passes: first from _abstractedParameters and
        /// GainShared, then from _moduleParameters. Matching is by prefix, so any deleted property
        /// whose name starts with OutputGainSelection is considered.
        /// </summary>
        private void ProcessDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.DeletedProperties)
            {
                if (property.Name.StartsWith(UserStrings.OutputGainSelection,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    var parameterToRemove = _abstractedParameters.SingleOrDefault(i => i.Name == property.Name);
                    if (parameterToRemove != null)
                    {
                        // One flag is popped from the end for each removed abstracted gain, not
                        // the flag at that gain's own index.
                        if (GainShared.Count > 0)
                        {
                            GainShared.RemoveAt(GainShared.Count - 1);
                        }
                        _abstractedParameters.Remove(parameterToRemove);
                    }
                }
            }
            // This pass runs whatever the first pass found. A gain that sharing already took out
            // of the module list simply finds nothing here.
            foreach (var property in args.DeletedProperties)
            {
               if (property.Name.StartsWith(UserStrings.OutputGainSelection,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    var parameterToRemove = _moduleParameters.SingleOrDefault(i => i.Name == property.Name);
                    if (parameterToRemove != null)
                    {
                        _moduleParameters.Remove(parameterToRemove);
                    }
                }
            }
        }
        
        #endregion
        
        #region Recalculate Pins

        /// <summary>
        /// Lays out pins for the current channel count and returns the changes. Inputs sit on the
        /// left edge (x = 0) and outputs on the right edge (x = 1). Existing pins are moved,
        /// missing outputs are added, and surplus inputs and outputs are deleted from the end of
        /// the list; input pins are never added here.
        /// </summary>
        private PinChangedEventArgs RecalculatePins()
        {
            var args = new PinChangedEventArgs();
            // Target pins count as inputs and every other pin as an output.
            var signalsIn = 0;
            var signalsOut = 0;
            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget)
                {
                    signalsIn++;
                }
                else
                {
                    signalsOut++;
                }
            }

            // Input spacing is 1/(n + 1), and the zero guard only matters for n = -1. With n = 3,
            // inputs land at y = 0.25, 0.5 and 0.75.
            var computedSeparationInterval =
                (_numberOfOutputChannels + 1d) == 0 ? 0 : 1d / (_numberOfOutputChannels + 1d);

            // Output spacing is 1/(n + 2), with slot i at (i + 2)/(n + 2). With n = 3, outputs
            // land at y = 0.4, 0.6 and 0.8.
            var computedSeparationIntervalSignalscVal = 2d + _numberOfOutputChannels;

            double computedSeparationIntervalSignalsc;

            if (computedSeparationIntervalSignalscVal == 0)
            {
                computedSeparationIntervalSignalsc = 0;
            }
            else
            {
                computedSeparationIntervalSignalsc = 1d / computedSeparationIntervalSignalscVal;
            }

            var indexToEdit = -1;
            // Each pass resumes scanning just after the last pin it found, so the first min(n,
            // inputs) target pins are moved in list order.
            for (var i = 0; i < Math.Min(_numberOfOutputChannels, signalsIn); i++)
            {
                for (var index = indexToEdit + 1; index < _pinDefinitions.Count; index++)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        indexToEdit = index;
                        break;
                    }
                }
                _pinDefinitions[indexToEdit].RelativePosition = new Position(0, (i + 1)* computedSeparationInterval);
                args.UpdatedPins.Add(_pinDefinitions[indexToEdit]);
            }

            indexToEdit = -1;
            for (var i = 0; i < Math.Min(_numberOfOutputChannels, signalsOut); i++)
            {
                for (var index = indexToEdit + 1; index < _pinDefinitions.Count; index++)
                {
                    if (!_pinDefinitions[index].IsTarget)
                    {
                        indexToEdit = index;
                        break;
                    }
                }

                _pinDefinitions[indexToEdit].RelativePosition =
                    new Position(1, (i + 2) * computedSeparationIntervalSignalsc);
                args.UpdatedPins.Add(_pinDefinitions[indexToEdit]);
            }
            

            // New outputs continue the numbering after the existing ones. For example, 1 existing
            // output and n = 3 adds pins for i = 1 and 2 at y = 0.6 and 0.8. Each new pin gets a
            // freshly registered audio channel name.
            for (var i = signalsOut; i < _numberOfOutputChannels; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = UserStrings.PinNameInput + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 2) * computedSeparationIntervalSignalsc),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }


            //Deleting pins
            indexToEdit = _pinDefinitions.Count;
            // Scanning backward from the end, each pass picks the previous target pin. With 4
            // inputs and n = 2, the last two inputs are deleted.
            for (int i = signalsIn; i > _numberOfOutputChannels; i--)
            {
                for (var index = indexToEdit - 1; index >= 0; --index)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        indexToEdit = index;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[indexToEdit]);
            }

            // The same backward scan is applied to output pins.
            indexToEdit = _pinDefinitions.Count;
            for (int i = signalsOut; i > _numberOfOutputChannels; i--)
            {
                for (var index = indexToEdit - 1; index >= 0; --index)
                {
                    if (!_pinDefinitions[index].IsTarget)
                    {
                        indexToEdit = index;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[indexToEdit]);
            }
            // The pin changes go to Configure before being returned; both callers then broadcast
            // them with NotifyPinChange.
            Configure(this, args);
            return args;
        }

        #endregion
        
        #region Check For ResizeUi and ClearUi

        /// <summary>
        /// Takes the add/remove-channels setting from properties of other owners whose names
        /// contain SignalId. The first match in each list counts, and an updated value overrides a
        /// new one from the same batch. A value that Convert.ToBoolean cannot parse throws.
        /// </summary>
        private void CheckIfAddRemoveChannelsAgumented(PluginPropertyChangedEventArgs args)
        {
            if (args.NewProperties.Any(i => i.Name.Contains(UserStrings.SignalId) && i.OwnerUid != Uid))
            {
                _isAddRemoveChannels = Convert.ToBoolean(args.NewProperties.First(i => i.Name.Contains(UserStrings.SignalId) && i.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }
            if (args.UpdatedProperties.Any(i => i.Name.Contains(UserStrings.SignalId) && i.OwnerUid != Uid))
            {
                _isAddRemoveChannels = Convert.ToBoolean(args.UpdatedProperties.First(i => i.Name.Contains(UserStrings.SignalId) && i.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
