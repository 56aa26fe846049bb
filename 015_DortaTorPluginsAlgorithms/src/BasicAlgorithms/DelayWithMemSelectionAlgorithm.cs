/*
 * Implements a delay block that takes its delay buffer from a memory the user selects, and keeps
 * the delay, its upper limit and the memory bookkeeping in step. Property changes enter through
 * Configure, which first routes each property through PluginPropertyChanges to copy values into
 * parameters or rebuild pins, and then reacts by name. A new delay reports usage, a new memory
 * selection releases the old one and re-applies the delay, and an available-memory update raises
 * the upper limit. Delays are held in milliseconds or in samples depending on the value-editor
 * flag, while memory amounts are exchanged in samples. GeneratePinChanges lays out matching input
 * and output pins for the chosen pin count.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.ComponentModel;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract partial class DelayWithMemSelectionAlgorithm : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string AvailableMemoryPropertyName = "AvailableMemoryPropertyName";
        private const string DefaultInputPinName = "DefaultInputPinName";
        private const string DefaultOutputPinName = "DefaultOutputPinName";
        private const string DelayPropertyName = "DelayPropertyName";
        private const string DescriptionText = "DescriptionText";
        private const string DocumentationPath = "DocumentationPath";
        private const string HiddenConstGroup = "HiddenConstGroup";
        private const string InputPinName = "InputPinName";
        private const string MaxDelayPropertyName = "MaxDelayPropertyName";
        private const string MemSelectedPropertyName = "MemSelectedPropertyName";
        private const string Memory = "Memory";
        private const string MemoryReleasePropertyName = "MemoryReleasePropertyName";
        private const string MemoryUsagePropertyName = "MemoryUsagePropertyName";
        private const string NumberOfConcurrentNeeded = "NumberOfConcurrentNeeded";
        private const string OutputPinName = "OutputPinName";
        private const string PinNumPropertyName = "PinNumPropertyName";
        private const string SampleRatePropertyName = "SampleRatePropertyName";
        private const string TreeHierarchyPath = "TreeHierarchyPath";
        private const string UiReferenceName = "UiReferenceName";
        private const string ValueEditorPropertyName = "ValueEditorPropertyName";

        #region PrtVBs

        /// <summary>
        /// The necessary number of pins to use
        /// </summary>
        private int _pinNum;
        /// <summary>
        /// Scratch value that holds the current delay while a memory change zeroes it and then
        /// restores it; it is 0 until the first memory selection change.
        /// </summary>
        private double _maxDelay;
        /// <summary>
        /// Memory selection as it stood at the end of the previous Configure call, so a selection
        /// change can release the memory that was left.
        /// </summary>
        private string _lastMemory;
        /// <summary>
        /// Set only while the old memory is being released, so that any available-memory update
        /// reaching Configure in that window does not recompute the limit.
        /// </summary>
        private bool _lastMemoryWasChanged;

        #endregion PrtVBs
        #region ConstructRtns

        /// <summary>
        /// Registers parameters, the default input/output pin pair and the plugin properties, then
        /// pushes both pin and property sets through Configure so the same handling used for later
        /// edits also applies to the initial state.
        /// </summary>
        public DelayWithMemSelectionAlgorithm()
            : base()
        {
            // initialize pin number
            _pinNum = 1;
            // Starts empty so the first selection change has a defined name to release.
            _lastMemory = string.Empty;

            // Constant parameters
            AddBooleanParam(ValueEditorPropertyName, true, true);
            AddNumericParam(Memory, true, 0.0, 40960.0, 0.0);
            AddNumericParam(DelayPropertyName, true, 0.0, 40960.0, 0.0);
            // The sample rate parameter starts from FS; SampleRate later reads it back to convert
            // between milliseconds and samples.
            AddNumericParam(SampleRatePropertyName, true, 1.0, 768000.0, FS);
            AddNumericParam(MaxDelayPropertyName, true, 0.0, 40960.0, 40960.0);

            //Moduleconst parameters
            _moduleParameters.Add(new NumericParameter() { Name = Memory, Value = 0.0, ModuleId = Uid, Offset = 0, Mode = EPackageMode.ReadRequest, Group = HiddenConstGroup, DataFormat = EDataFormat.TargetDefined });

            // special case... configure pins manually
            PinChangedEventArgs pinChangedArgs = new PinChangedEventArgs();

            // The input pin sits on the left edge and the output on the right edge, both
            // vertically centred at 0.5, matching the layout GeneratePinChanges produces for a pin
            // count of 1.
            pinChangedArgs.NewPins.Add(InsertPin(DefaultInputPinName, true, new Position(0, 0.5), EPinType.Analog, EDataType.Audio));
            pinChangedArgs.NewPins.Add(InsertPin(DefaultOutputPinName, false, new Position(1.0, 0.5), EPinType.Analog, EDataType.Audio));

            // Goes through the pin overload of Configure rather than PluginPropertyChanges,
            // because no pin count change is involved here.
            Configure(this, pinChangedArgs);

            // setup plugin properties
            PluginPropertyChangedEventArgs pluginPropertyChanged = new PluginPropertyChangedEventArgs();

            // The pin count property offers choices 1 to 20; a change of it later reaches
            // PluginPropertyChanges, which rebuilds pins.
            pluginPropertyChanged.NewProperties.Add(new PluginProperty
            {
                Name = PinNumPropertyName,
                Value = _pinNum,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Maximum of concurrent blocks the module.",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20)
            });
            pluginPropertyChanged.NewProperties.Add(AddPluginProperty(MemSelectedPropertyName, string.Empty, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // _maxDelay has not been assigned yet at this point, so the delay property starts at
            // 0.
            pluginPropertyChanged.NewProperties.Add(AddPluginProperty(DelayPropertyName, _maxDelay, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChanged.NewProperties.Add(AddPluginProperty(ValueEditorPropertyName, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(AddPluginProperty(Memory, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(AddPluginProperty(NumberOfConcurrentNeeded, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            pluginPropertyChanged.NewProperties.Add(AddPluginProperty(MaxDelayPropertyName, 40960, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Runs the overridden Configure on the new properties, so PluginPropertyChanges sees
            // each of them once during construction.
            Configure(this, pluginPropertyChanged);
        }

        #endregion ConstructRtns
        #region PublicProperties

        public override string ComputeReference => "mem_select_delay";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The repetition number
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 rather than throwing when the pin count property has not been
                // registered yet.
                if (!_pluginProperties.Any(t => t.Name == PinNumPropertyName)) return 0;
                // Reads with the invariant culture, unlike the other property getters, which use
                // the current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == PinNumPropertyName).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Initial caption to the graph
        /// </summary>
        public override string Caption => "Memory";

        public override string UiReference => UiReferenceName;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => TreeHierarchyPath;

        public override string Documentation => DocumentationPath;

        public override string Description => DescriptionText;

        #endregion PublicProperties

        #region Methods

        /// <summary>
        /// Handles property changes in a fixed order: base handling first, then new properties,
        /// then updated properties with their name-specific reactions, and finally the memory
        /// snapshot and ComputeAndTuneNotify. Several branches call Configure recursively with
        /// fresh argument objects, so each reaction also passes through this whole sequence.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var pluginPropertyChanged = new PluginPropertyChangedEventArgs();

            // New properties only get their values mirrored; the name-specific reactions further
            // down apply to updated properties only.
            foreach (var properties in args.NewProperties)
            {
                // Check for properties that are used outside the base method
                PluginPropertyChanges(properties);
            }

            // When this block's own upper-limit property is added, an update setting it to 0 is
            // queued, so the limit starts at zero until an available-memory update raises it.
            if (args.NewProperties.Any(x => x.Name == MaxDelayPropertyName && x.OwnerUid == Uid))
            {
                pluginPropertyChanged.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = MaxDelayPropertyName,
                    OwnerUid = Uid,
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // The recursive call applies the queued update through this same method before others
            // are notified, so the local state already matches what listeners receive.
            if (pluginPropertyChanged.UpdatedProperties.Any())
            {
                Configure(this, pluginPropertyChanged);
                NotifyPropertyChanged(pluginPropertyChanged);
            }

            foreach (var properties in args.UpdatedProperties)
            {
                // Check for properties that are used outside the base method
                PluginPropertyChanges(properties);
            }

            if (args.UpdatedProperties.Any())
            {
                foreach (var properties in args.UpdatedProperties)
                {
                    if (properties.Name == DelayPropertyName && properties.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        // A plugin-specific delay change only reports memory usage here; the value
                        // itself was already mirrored into its parameter above.
                        ComputeMaxDelay();
                    }
                    else if (properties.Name == MemSelectedPropertyName)
                    {
                        _lastMemoryWasChanged = true;
                        // Releases the memory held under the previous selection with the current
                        // delay, before any reset changes that delay.
                        AddMemoryOrUpdate(_lastMemory);
                        _lastMemoryWasChanged = false;

                        // Zero out the delay, then restore it within the new maximum
                        _maxDelay = MaxDelay;
                        var resetArgs = new PluginPropertyChangedEventArgs();
                        resetArgs.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = DelayPropertyName,
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });

                        // Setting the delay to 0 first passes through the delay branch, so usage
                        // for the newly selected memory is reported as 0 before the delay is
                        // restored.
                        Configure(this, resetArgs);
                        NotifyPropertyChanged(resetArgs);

                        // Clamps the restored delay to the current upper limit; for example, a
                        // saved delay of 500 with a limit of 300 is restored as 300.
                        _maxDelay = Math.Min(_maxDelay, MaxDelayMaximumValue);
                        resetArgs.UpdatedProperties.Clear();
                        resetArgs.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = DelayPropertyName,
                            Value = _maxDelay,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });

                        Configure(this, resetArgs);
                        NotifyPropertyChanged(resetArgs);
                    }
                    else if (properties.Name == AvailableMemoryPropertyName && properties.UpdateDirection == EPropertyUpdateDirection.Samelevel)
                    {
                        // Skipped while the old memory is being released so that this update does
                        // not change the limit in the middle of the selection change.
                        if (!_lastMemoryWasChanged)
                        {
                            var notifyChanged = new PluginPropertyChangedEventArgs();
                            var currentDelay = 0.0;
                            // The value must be a dictionary holding the entry read below; a
                            // missing key makes the indexer throw KeyNotFoundException.
                            var currentMemToSelect = properties.Value as IDictionary<string, double>;
                            // The literal "<New Memory>" selection takes the new-memory amount;
                            // any other selection takes the free-memory amount.
                            if (SelectedMemory == "<New Memory>")
                            {
                                currentDelay = currentMemToSelect["<New Memory>"];
                            }
                            else
                            {
                                currentDelay = currentMemToSelect["<Free Memory>"];
                            }

                            // The new limit is the current delay plus the available amount.
                            // Outside sample mode the amount is converted from samples to
                            // milliseconds: at 48000 Hz, 4800 free samples become 100 ms, so a 10
                            // ms delay gives a limit of 110 ms.
                            notifyChanged.UpdatedProperties.Add(new PluginProperty()
                            {
                                Name = MaxDelayPropertyName,
                                Value = MaxDelay + (IsSample ? currentDelay : currentDelay / (SampleRate / 1000.0)),
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel
                            });

                            Configure(this, notifyChanged);
                            NotifyPropertyChanged(notifyChanged);
                        }
                    }
                    else if (properties.Name == MaxDelayPropertyName && properties.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        // Copies the new upper limit into its numeric parameter.
                        var existing = _abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as NumericParameter;
                        existing.Value = Convert.ToDouble(properties.Value, CultureInfo.CurrentCulture);
                    }
                }
            }

            // Snapshot taken after all reactions, including recursive ones, so the next selection
            // change knows which memory to release.
            _lastMemory = SelectedMemory;
            // Notify and tune
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Reports the current selection and delay under the release property, returning that
        /// memory's share when the block is removed.
        /// </summary>
        public override void HandleDelete()
        {
            AddMemoryOrUpdate(SelectedMemory);
        }

        /// <summary>
        /// Re-applies the delay by zeroing it and then setting it to one sample, so listeners see
        /// both changes.
        /// </summary>
        public override void FinishUpdates()
        {
            // Zero out the delay then reset it
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = DelayPropertyName,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            Configure(this, args);
            NotifyPropertyChanged(args);

            // The one-sample delay is applied only when the upper limit exceeds 1; otherwise the
            // delay stays at 0.
            if (MaxDelayMaximumValue > 1)
            {
                args.UpdatedProperties.Clear();
                // One sample is 1.0 in sample mode, or 1 / (rate / 1000) ms otherwise: about
                // 0.0208 ms at 48000 Hz.
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DelayPropertyName,
                    Value = IsSample ? 1.0 : 1.0 / (SampleRate / 1000.0),
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                Configure(this, args);
                NotifyPropertyChanged(args);
            }
        }

        /// <summary>
        /// Each getter below matches its property name case-insensitively with Single, so it throws
        /// if the property is absent or present more than once.
        /// </summary>
        protected string SelectedMemory
        {
            get
            {
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name.Equals(MemSelectedPropertyName, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Despite the name, returns the current value of the delay property, not the upper limit.
        /// </summary>
        protected double MaxDelay
        {
            get
            {
                return Convert.ToDouble(PluginProperties.ToList().Single(x => x.Name.Equals(DelayPropertyName, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Returns the value of the upper-limit property.
        /// </summary>
        protected double MaxDelayMaximumValue
        {
            get
            {
                return Convert.ToDouble(PluginProperties.ToList().Single(x => x.Name.Equals(MaxDelayPropertyName, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// True when delays are edited in samples, false when they are edited in milliseconds.
        /// </summary>
        protected bool IsSample
        {
            get
            {
                return Convert.ToBoolean(PluginProperties.ToList().Single(x => x.Name.Equals(ValueEditorPropertyName, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        private double SampleRate
        {
            get
            {
                return Convert.ToDouble(PluginProperties.ToList().Single(x => x.Name.Equals(SampleRatePropertyName, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Mirrors one changed property into the matching abstracted parameter and sets that
        /// parameter's ModuleId to this block; a pin count change instead rebuilds and announces
        /// pins. Properties with other names are ignored.
        /// </summary>
        private void PluginPropertyChanges(PluginProperty properties)
        {
            // Only this comparison ignores case; the branches below compare names with exact ==.
            if (properties.Name.Equals(PinNumPropertyName, StringComparison.CurrentCultureIgnoreCase))
            {
                // Must be stored before GeneratePinChanges, which reads _pinNum to size and place
                // the pins.
                _pinNum = Convert.ToInt32(properties.Value, CultureInfo.CurrentCulture);

                // Notify master pin changed
                PinChangedEventArgs pinChanged = GeneratePinChanges();
                // GeneratePinChanges has already applied the changes through Configure; this call
                // only announces them.
                NotifyPinChange(pinChanged);
            }
            else if (properties.Name == ValueEditorPropertyName)
            {
                var existing = _abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as BooleanParameter;
                existing.Value = Convert.ToBoolean(properties.Value, CultureInfo.CurrentCulture);
                var linkedExisting = _abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as BooleanParameter;
                linkedExisting.ModuleId = Uid;
            }
            else if (properties.Name == Memory)
            {
                // Single is used here, so a missing or duplicated memory parameter throws rather
                // than yielding null.
                var existing = _abstractedParameters.Single(t => t.Name == properties.Name) as NumericParameter;
                existing.Value = Convert.ToDouble(properties.Value, CultureInfo.CurrentCulture);
                var linkedExisting = _abstractedParameters.Single(t => t.Name == properties.Name) as NumericParameter;
                linkedExisting.ModuleId = Uid;
                // The module-level memory parameter also gets this block's id; its value is not
                // changed here.
                var linkedModule = _moduleParameters.Single(t => t.Name == properties.Name) as NumericParameter;
                linkedModule.ModuleId = Uid;
            }
            else if ((properties.Name == DelayPropertyName && properties.OwnerUid == Uid && properties.PropertyType == EPluginPropertyType.PluginSpecific) || (properties.Name == SampleRatePropertyName))
            {
                var existing = _abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as NumericParameter;
                existing.Value = Convert.ToDouble(properties.Value, CultureInfo.CurrentCulture);
                var linkedExisting = _abstractedParameters.SingleOrDefault(t => t.Name == properties.Name) as NumericParameter;
                linkedExisting.ModuleId = Uid;
            }
        }

        #endregion Methods

        #region Private Methods
        /// <summary>
        /// Reports usage rather than a maximum: a single-entry map from the selected memory to the
        /// delay in samples. For example, 10 ms at 48000 Hz becomes 480 samples. It is sent only as
        /// a notification and not through Configure.
        /// </summary>
        private void ComputeMaxDelay()
        {
            IDictionary<string, double> currentValues = new Dictionary<string, double>();

            if (!IsSample)
            {
                currentValues.Add(SelectedMemory, MaxDelay * (SampleRate / 1000.0));
            }
            else
            {
                currentValues.Add(SelectedMemory, MaxDelay);
            }

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = MemoryUsagePropertyName,
                Value = currentValues,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Builds the same samples figure as ComputeMaxDelay, keyed by the given memory name, but
        /// sends it under the release property so that amount is handed back.
        /// </summary>
        private void AddMemoryOrUpdate(string mem)
        {
            Dictionary<string, double> currentValues = new Dictionary<string, double>();

            if (!IsSample)
            {
                currentValues.Add(mem, MaxDelay * (SampleRate / 1000.0));
            }
            else
            {
                currentValues.Add(mem, MaxDelay);
            }

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = MemoryReleasePropertyName,
                Value = currentValues,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Moves, adds and removes pins so there are _pinNum inputs on the left edge and _pinNum
        /// outputs on the right edge, spaced at (index + 1) / (_pinNum + 1). Going from 1 pair to 3
        /// gives a spacing of 0.25: the existing pair moves to 0.25 and new pairs are placed at 0.5
        /// and 0.75.
        /// </summary>
        private PinChangedEventArgs GeneratePinChanges()
        {
            var pinChangedArgs = new PinChangedEventArgs();

            var existingTargetPin = 0;
            var existingSourcePin = 0;

            // first determine how many target and source pins there currently are
            foreach (var pin in _pinDefinitions)
            {
                // Any pin that is not a target is counted as a source.
                if (pin.IsTarget) existingTargetPin++;
                else existingSourcePin++;
            }

            // Create positions
            double targetIncrement = 1 / (double)(_pinNum + 1);
            double sourceIncrement = 1 / (double)(_pinNum + 1);

            // Move pin positions, these should be added first all at once and then have their relative positions updated. This handles the case of two new pins
            var priorSearchIndex = -1;

            // Walks forward through the definitions, resuming after the last match, so the n-th
            // existing input pin gets the n-th slot; only as many pins as the new count are moved.
            for (var counter = 0; counter < Math.Min(_pinNum, existingTargetPin); counter++)
            {
                for (var internalCounter = priorSearchIndex + 1; internalCounter < _pinDefinitions.Count; internalCounter++)
                {
                    if (_pinDefinitions[internalCounter].IsTarget)
                    {
                        priorSearchIndex = internalCounter;
                        break;
                    }
                }

                // If no further target pin is found, priorSearchIndex stays at the previous match,
                // so that pin would be updated twice; the loop bound keeps the count at or below
                // the existing target pins.
                _pinDefinitions[priorSearchIndex].RelativePosition = new Position(0, (counter + 1) * targetIncrement);
                pinChangedArgs.UpdatedPins.Add(_pinDefinitions[priorSearchIndex]);
            }

            priorSearchIndex = -1;

            // Same forward walk for output pins, placed on the right edge at x = 1.
            for (var counter = 0; counter < Math.Min(_pinNum, existingSourcePin); counter++)
            {
                for (var internalCounter = priorSearchIndex + 1; internalCounter < _pinDefinitions.Count; internalCounter++)
                {
                    if (!_pinDefinitions[internalCounter].IsTarget)
                    {
                        priorSearchIndex = internalCounter;
                        break;
                    }
                }

                _pinDefinitions[priorSearchIndex].RelativePosition = new Position(1, (counter + 1) * sourceIncrement);
                pinChangedArgs.UpdatedPins.Add(_pinDefinitions[priorSearchIndex]);
            }

            // Add pins
            // Case 1 add more than one new pin
            // Case 2 add one new pin
            if (existingTargetPin == existingSourcePin)
            {
                for (var counter = existingTargetPin; counter < _pinNum; counter++)
                {
                    // Each new pin registers its own audio channel name.
                    pinChangedArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = InputPinName + counter.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (counter + 1) * targetIncrement),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pinChangedArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = OutputPinName + counter.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (counter + 1) * sourceIncrement),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Remove pins
            priorSearchIndex = _pinDefinitions.Count;

            // Case 1 remove more then one pin
            // Case 2 remove one pin
            for (var counter = existingTargetPin; counter > _pinNum; counter--)
            {
                for (var internalCounter = priorSearchIndex - 1; internalCounter >= 0; internalCounter--)
                {
                    if (_pinDefinitions[internalCounter].IsTarget)
                    {
                        priorSearchIndex = internalCounter;
                        break;
                    }
                }

                // delete this pin
                pinChangedArgs.DeletedPins.Add(_pinDefinitions[priorSearchIndex]);
            }

            // The backward search restarts from the end for output pins.
            priorSearchIndex = _pinDefinitions.Count;

            for (var counter = existingSourcePin; counter > _pinNum; counter--)
            {
                for (var internalCounter = priorSearchIndex - 1; internalCounter >= 0; internalCounter--)
                {
                    if (!_pinDefinitions[internalCounter].IsTarget)
                    {
                        priorSearchIndex = internalCounter;
                        break;
                    }
                }

                // delete this pin
                pinChangedArgs.DeletedPins.Add(_pinDefinitions[priorSearchIndex]);
            }

            // Applies the whole change set through the pin overload of Configure, and also returns
            // it so the caller can announce the same set.
            Configure(this, pinChangedArgs);

            return pinChangedArgs;
        }
        #endregion Private Methods
    }
}
