/*
 * Implements a delay-line plugin shape that keeps its delay length in plugin properties and
 * publishes it as a "memories" property mapping a memory name to a size. The constructor registers
 * parameters and properties, then feeds them through Configure, which handles every property
 * change. PropLogic mirrors values into UI parameters and rebuilds pins. The per-property branches
 * then publish the size, move the delay to another memory name, or derive "Tuned Delay" from a
 * supplied size dictionary. Configure re-enters itself with follow-up updates and notifies after
 * each one, and the lookup properties expect each named plugin property to exist exactly once.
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
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class VoltageControlledDelayMemSel : BaseAlgorithm
    {
        #region Private fields
        /// <summary>
        /// Used only as the initial "stereo" value, so a new instance starts with 1.
        /// </summary>
        private uint _numDryMixPins;
        /// <summary>
        /// Number of input (target) pins wanted. PropLogic sets it to stereo + 1, and UpdatePins
        /// reads it.
        /// </summary>
        private uint _numWetMixPins;
        /// <summary>
        /// Number of output (source) pins wanted, equal to stereo. Together with the field above,
        /// inputs always number one more than outputs.
        /// </summary>
        private uint _numWetOutPins;
        /// <summary>
        /// Holds the delay across a "Memory Location" switch, while "Delay Offset Samples" is
        /// temporarily forced to 0.
        /// </summary>
        private double _tenativeMaxDelay;
        /// <summary>
        /// Memory name as it stood at the end of the previous Configure pass. The "Memory Location"
        /// branch runs before this is refreshed, so it can still name the old memory.
        /// </summary>
        private string _cachedSelectedMemory;
        /// <summary>
        /// True only while SetMemories runs inside the "Memory Location" branch, so a
        /// "time_variant" update handled during that call does not recompute "Tuned Delay".
        /// </summary>
        private bool _controlledMaxDelayNotification;
        #endregion

        #region Public properties
        public override string ComputeReference => "ComputeVoltageControlledDelayMemSel";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Repetition count taken from the "stereo" property.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Without a "stereo" property the count is 0 rather than a conversion error.
                if (!_pluginProperties.Any(t => t.Name == "stereo")) return 0;
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "stereo")?.Value,  CultureInfo.InvariantCulture);
            }
        }
        public override string Caption => "Memory Allocation Delay Line";
        public override string UiReference => "VoltageControlledDelayMemSel_View";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "User Defined Shapes";
        public override string Documentation => "The Circular Buffer Processing algorithm allows for the application of algorithmic processing to the circular buffer. The algorithm can perform either pitch shifting or granular delay effects. Access to the algorithm is provided through the Built-In Algorithm shape.";
        public override string Description => "This plugin creates a variable delay reading from a memory location allocated by the HostPlugin";
        #endregion

        #region Constructor
        /// <summary>
        /// Registers parameters, then builds every initial property into one event and runs it
        /// through Configure, so initial values take the same path as later user changes.
        /// </summary>
        public VoltageControlledDelayMemSel()
        {
            #region Module Parameters
            _numDryMixPins = 1;
            _numWetMixPins = 2;
            _numWetOutPins = 1;
            _cachedSelectedMemory = string.Empty;
            // Parameters are name/value pairs that can be displayed on...
            // screen and will update the corresponding plugin properties
            // instances of parameters, and their respective plugin property
            // and event handling for visualization and parameter change are in `Configure`

            AddNumericParam("Delay Offset Samples", true, 0, 40960, 0);
            AddNumericParam("nominal_sample_rate", true, 1, 100000, SampleRate);
            AddBooleanParam("is_subsample", true, true);
            AddNumericParam("Tuned Delay", true, 0, 40960, 40960);

            // A second module-side parameter for "Delay Offset Samples", stored as a 32-bit
            // integer and tagged with this instance's Uid.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Delay Offset Samples",
                Value = 0,
                ModuleId = Uid,
                DataFormat = EDataFormat.Integer32
            });

            #endregion

            #region Plugin Properties
            var eventArgsProperties = new PluginPropertyChangedEventArgs();

            // Initial value 1 gives two inputs ("in", "in_1") and one output ("out_0") once
            // PropLogic calls UpdatePins.
            var numberOfHRLayersProperty = new PluginProperty
            {
                Name = "stereo",
                Value = _numDryMixPins,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Increase number of mix input pins",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20)
            };
            eventArgsProperties.NewProperties.Add(numberOfHRLayersProperty);

            eventArgsProperties.NewProperties.Add(AddPluginProperty("Delay Offset Samples", 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            eventArgsProperties.NewProperties.Add(AddPluginProperty("Memory Location", "Delay_1", EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            eventArgsProperties.NewProperties.Add(AddPluginProperty("is_subsample", true, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            eventArgsProperties.NewProperties.Add(AddPluginProperty("time_variant", 1, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            // Because this arrives as a new property owned by this instance, Configure immediately
            // queues an update setting "Tuned Delay" to 0. The "Tuned Delay" branch then sets the
            // UI parameter to 0.
            eventArgsProperties.NewProperties.Add(AddPluginProperty("Tuned Delay", 40960, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            // Plugin property changes are handled in `Configure` method of the plugin
            Configure(this, eventArgsProperties);
            #endregion
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Handles new properties first, then updated ones. Each follow-up change is applied by a
        /// recursive Configure call and then broadcast with NotifyPropertyChanged, so listeners see
        /// values already processed here.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var ea = new PluginPropertyChangedEventArgs();

            // Mirrors new values into parameters and pins before any follow-up logic reads them.
            foreach (var i in args.NewProperties) PropLogic(i);

            // Only a "Tuned Delay" created for this Uid is reset, not one arriving from another
            // owner.
            if (args.NewProperties.Any(t => t.Name == "Tuned Delay" && t.OwnerUid == Uid))
            {
                ea.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Tuned Delay",
                    OwnerUid = Uid,
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // The recursive call sees the reset as an UpdatedProperties entry, so it goes through
            // the "Tuned Delay" branch below.
            if (ea.UpdatedProperties.Any())
            {
                Configure(this, ea);
                NotifyPropertyChanged(ea);
            }


            // Runs PropLogic before the branches, so the abstracted parameters already hold the
            // new values when the branches below use them.
            foreach (var i in args.UpdatedProperties) PropLogic(i);

            if (args.UpdatedProperties.Any())
            {
                foreach (var i in args.UpdatedProperties)
                {
                    // Any change to the delay length republishes the memory size for the currently
                    // selected memory name.
                    if (i.Name == "Delay Offset Samples" && i.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        PublishMemories();
                    }
                    else if (i.Name == "Memory Location")
                    {
                        // Reports the current delay under the previous memory name while the guard
                        // suppresses "time_variant" recomputation.
                        _controlledMaxDelayNotification = true;
                        SetMemories(_cachedSelectedMemory);
                        _controlledMaxDelayNotification = false;
                        _tenativeMaxDelay = MaxDelay;

                        var eventArgs1 = new PluginPropertyChangedEventArgs();
                        eventArgs1.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Delay Offset Samples",
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });

                        Configure(this, eventArgs1);
                        NotifyPropertyChanged(eventArgs1);

                        // Restores the saved delay, capped by "Tuned Delay". Example: a delay of
                        // 500 with "Tuned Delay" 300 is reset to 0, then set to 300.
                        _tenativeMaxDelay = Math.Min(_tenativeMaxDelay, MaxDelayMaximumValue);

                        eventArgs1.UpdatedProperties.Clear();

                        eventArgs1.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Delay Offset Samples",
                            Value = _tenativeMaxDelay,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });

                        Configure(this, eventArgs1);
                        NotifyPropertyChanged(eventArgs1);
                    }
                    else if (i.Name == "time_variant" && i.UpdateDirection == EPropertyUpdateDirection.Samelevel)
                    {
                        // Recomputes "Tuned Delay" from a dictionary of sizes carried in the
                        // property value.
                        if (!_controlledMaxDelayNotification)
                        {
                            var eventArgs2 = new PluginPropertyChangedEventArgs();
                            double memory = 0.0;
                            // The value must be a string-to-double dictionary holding the key
                            // chosen below; otherwise the lookup throws.
                            var memories = i.Value as IDictionary<string, double>;
                            // Only "Alloc_0" is matched by name; any other selection, including
                            // the default "Delay_1", reads "Alloc_1".
                            if (SelectedMemory == "Alloc_0")
                            {
                                memory = memories["Alloc_0"];
                            }
                            else
                            {
                                memory = memories["Alloc_1"];
                            }
                            // The new value is the delay plus the looked-up size. In sample mode
                            // they add directly. Otherwise the size is converted to milliseconds:
                            // at 48000 Hz, 960 samples / 48 = 20 ms.
                            eventArgs2.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = "Tuned Delay",
                                Value = MaxDelay + (IsSample ? memory : memory / (SampleRate / 1000.0)),
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel
                            });

                            Configure(this, eventArgs2);
                            NotifyPropertyChanged(eventArgs2);
                        }
                    }
                    else if (i.Name == "Tuned Delay" && i.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        // Reset ui properties
                        (_abstractedParameters.SingleOrDefault(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                    }
                }
            }

            // Refreshed only after all branches, which is what lets the next "Memory Location"
            // change still see the old name.
            _cachedSelectedMemory = SelectedMemory;
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Pin definitions are cleared along with the properties, so a later UpdatePins counts
            // no existing pins and creates all of them.
            _pinDefinitions.Clear();
        }

        public override void HandleDelete()
        {
            // Publishes the current delay size under the current memory name before the shape goes
            // away.
            SetMemories(SelectedMemory);
        }

        /// <summary>
        /// Forces the delay to 0, which republishes a zero size. It then sets one sample's worth of
        /// delay, but only when "Tuned Delay" exceeds 1.
        /// </summary>
        public override void FinishUpdates()
        {
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = "Delay Offset Samples",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            Configure(this, args);
            NotifyPropertyChanged(args);
            if (MaxDelayMaximumValue > 1)
            {
                args.UpdatedProperties.Clear();
                // One sample, or its length in milliseconds when not in sample mode: at 48000 Hz,
                // 1 / 48 ≈ 0.0208 ms.
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Delay Offset Samples",
                    Value = IsSample ? 1: (1.0 / (SampleRate / 1000.0)),
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                Configure(this, args);
                NotifyPropertyChanged(args);
            }
        }
        #endregion
        #region Protected Attributes
        /// <summary>
        /// Each accessor scans the plugin properties case-insensitively and uses Single, so a
        /// missing or duplicated name throws.
        /// </summary>
        protected string SelectedMemory => Convert.ToString(PluginProperties.ToList().Single(t => t.Name.Equals("Memory Location", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Despite the name, this is the "Delay Offset Samples" value, in samples or milliseconds
        /// depending on IsSample.
        /// </summary>
        protected double MaxDelay => Convert.ToDouble(PluginProperties.ToList().Single(t => t.Name.Equals("Delay Offset Samples", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Reads "Tuned Delay", used as the upper cap for the delay.
        /// </summary>
        protected double MaxDelayMaximumValue => Convert.ToDouble(PluginProperties.ToList().Single(x => x.Name.Equals("Tuned Delay", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// True means delays are already in samples, so no sample-rate conversion applies.
        /// </summary>
        protected bool IsSample => Convert.ToBoolean(PluginProperties.ToList().Single(t => t.Name.Equals("is_subsample", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Used as samples per millisecond by dividing by 1000.0, so 48000 gives 48.
        /// </summary>
        private double SampleRate => Convert.ToDouble(PluginProperties.ToList().Single(t => t.Name.Equals("nominal_sample_rate", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        #endregion

        #region Private Methods

        /// <summary>
        /// Copies one property into the matching UI parameter, or rebuilds pins for "stereo". Names
        /// with no match are ignored.
        /// </summary>
        private void PropLogic(PluginProperty i)
        {
            if (i.Name.StartsWith("stereo", StringComparison.InvariantCultureIgnoreCase))
            {
                // Matched by prefix, case-insensitive. Example: stereo 2 gives 3 inputs and 2
                // outputs.
                _numWetMixPins = Convert.ToUInt32(i.Value, CultureInfo.InvariantCulture) + 1;
                _numWetOutPins = Convert.ToUInt32(i.Value, CultureInfo.InvariantCulture);

                var eventArgs = UpdatePins();
                NotifyPinChange(eventArgs);
            }
            else if (i.Name == "is_subsample")
            {
                // Assumes a parameter with this name was registered; otherwise the cast result is
                // null.
                var param = _abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as BooleanParameter;
                param.Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                param.ModuleId = Uid;
            }
            else if ((i.Name == "Delay Offset Samples" && i.OwnerUid == Uid && i.PropertyType == EPluginPropertyType.PluginSpecific) ||
                     (i.Name == "nominal_sample_rate"))
            {
                // "Delay Offset Samples" is mirrored only when it is plugin-specific and owned by
                // this instance; the sample rate is mirrored from any owner.
                var param = _abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter;
                param.Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                param.ModuleId = Uid;
            }
        }

        /// <summary>
        /// Converts the delay to samples when it is held in milliseconds. Example: 10 ms at 48000
        /// Hz gives 480. The single-entry map is then published without running Configure.
        /// </summary>
        private void PublishMemories()
        {
            var memoryAllocationMaxSize = new Dictionary<string, double>();
            if (!IsSample)
            {
                // Keyed by the current selection, unlike SetMemories, which takes the name as an
                // argument.
                memoryAllocationMaxSize.Add(SelectedMemory, MaxDelay * (SampleRate / 1000.0));
            }
            else
            {
                memoryAllocationMaxSize.Add(SelectedMemory, MaxDelay);
            }

            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = "memories",
                Value = memoryAllocationMaxSize,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Same size computation as PublishMemories, but keyed by the caller's memory name, so the
        /// size can be reported under a name that is no longer selected.
        /// </summary>
        private void SetMemories(string oldMemory)
        {
            var memoryAllocationMaxSize = new Dictionary<string, double>();
            if (!IsSample)
            {
                // The size is computed from the current delay, not from any value stored for
                // oldMemory.
                memoryAllocationMaxSize.Add(oldMemory, MaxDelay * (SampleRate / 1000.0));
            }
            else
            {
                memoryAllocationMaxSize.Add(oldMemory, MaxDelay);
            }

            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid   = Uid,
                Name       = "memories",
                Value      = memoryAllocationMaxSize,
                PropertyType    = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Reconciles existing pins with the wanted counts: it repositions kept pins, adds missing
        /// ones and marks surplus ones for deletion, all in one event.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            var eventArgs = new PinChangedEventArgs();
            // get counter of already existing pins.
            var numExistingDryMixIns = 0;
            var numExistingOuts = 0;

            // Targets count as inputs and everything else as outputs, so any non-target pin is an
            // output.
            foreach (var pi in _pinDefinitions)
            {
                if (pi.IsTarget) numExistingDryMixIns++;
                else numExistingOuts++;
            }

            // Inputs are spaced evenly along the left edge. With 3 inputs the step is 1/4, giving
            // 0.25, 0.5 and 0.75; outputs use their own count.
            var layout_inc = 1.0 / (_numWetMixPins + 1);
            var layout_wet = 1.0 / (_numWetOutPins + 1);

            var outIdx = -1;

            // Walks the list forward, repositioning the first kept inputs in list order. Each
            // search starts after the previous match.
            for (var i = 0; i < Math.Min(_numWetMixPins, numExistingDryMixIns); i++)
            {
                for (var q = outIdx + 1; q < _pinDefinitions.Count; q++)
                {
                    if (_pinDefinitions[q].IsTarget)
                    {
                        outIdx = q;
                        break;
                    }
                }
                // x = 0 is the left edge for inputs; outputs use x = 1.
                _pinDefinitions[outIdx].RelativePosition = new Position(0, (i + 1) * layout_inc);
                eventArgs.UpdatedPins.Add(_pinDefinitions[outIdx]);
            }

            outIdx = -1;
            for (var i = 0; i < Math.Min(_numWetOutPins, numExistingOuts); i++)
            {
                for (var q = outIdx + 1; q < _pinDefinitions.Count; q++)
                {
                    if (!_pinDefinitions[q].IsTarget)
                    {
                        outIdx = q;
                        break;
                    }
                }
                _pinDefinitions[outIdx].RelativePosition = new Position(1, (i + 1) * layout_wet);
                eventArgs.UpdatedPins.Add(_pinDefinitions[outIdx]);
            }

            // Index 0 creates the single audio "in". Each higher index adds a logic input plus one
            // audio output, keeping outputs one fewer than inputs.
            for (var mixIdx = numExistingDryMixIns; mixIdx < _numWetMixPins; mixIdx++)
            {
                // Only the first input is the audio input; it has no paired output.
                if (mixIdx == 0)
                {
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "in",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (mixIdx + 1) * layout_inc),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Extra inputs carry logic data, unlike the audio "in".
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "in_" + mixIdx.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (mixIdx + 1) * layout_inc),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Output k pairs with input k+1. With 2 outputs the step is 1/3, so "out_0"
                    // sits at 1/3 and "out_1" at 2/3.
                    eventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "out_" + (mixIdx - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (mixIdx) * layout_wet),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus inputs are taken from the end of the list backwards. With 4 existing and 3
            // wanted, the last input is deleted.
            outIdx = _pinDefinitions.Count;
            for (var i = numExistingDryMixIns; i > _numWetMixPins; i--)
            {
                for (var q = outIdx - 1; q >= 0; q--)
                {
                    if (_pinDefinitions[q].IsTarget)
                    {
                        outIdx = q;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(_pinDefinitions[outIdx]);
            }

            outIdx = _pinDefinitions.Count;
            // Surplus outputs are removed the same way, scanning backwards from the end.
            for (var i = numExistingOuts; i > _numWetOutPins; i--)
            {
                for (var q = outIdx - 1; q >= 0; q--)
                {
                    if(!_pinDefinitions[q].IsTarget) {
                        outIdx = q;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(_pinDefinitions[outIdx]);
            }

            // The event is applied here and then returned so the caller can send it out with
            // NotifyPinChange.
            Configure(this, eventArgs);
            return eventArgs;
        }

        #endregion
    }
}
