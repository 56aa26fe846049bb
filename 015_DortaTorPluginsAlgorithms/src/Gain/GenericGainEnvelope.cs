/*
 * Defines an abstract gain-envelope algorithm plugin that publishes its settings as plugin
 * properties, copies them into parameter lists and keeps its input and output pins in step with
 * the chosen channel count. The constructor builds the properties, the range-bounded abstracted
 * parameters and the offset-bearing module parameters, then feeds the properties through
 * Configure. Configure routes each new or updated property to HandleProperties, stamps every
 * module parameter with the current Uid and ends with ComputeAndTuneNotify. An Inputs change
 * rebuilds pins through CreateNewPins, while ArraySize or ActualArraySize changes recompute module
 * parameter offsets in SetParameterOffsets. Names containing "MultiChannel" get an extra
 * NumInputChannels value at offset 0, which shifts the rest of the layout by one.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Gain
{
    public abstract class GenericGainEnvelope : BaseAlgorithm
    {
        /// <summary>
        /// Choices offered for the Gain Envelope Type property; the first entry is used as the
        /// default value.
        /// </summary>
        private Collection<string> GainEnvelopeTypeCollection;
        private int InitialArraySize; // Fixed size to keep the paramater offsets stable
        private int _actualInitialArraySize; // Represents the true data size at startup.
        private List<double> _initialDurations;
        private List<double> _initialOffsets;
        private int _numInputs;

        public GenericGainEnvelope() : base()
        {
            GainEnvelopeTypeCollection = new Collection<string>() { "Exponential", "Linear" };
            InitialArraySize = 6;
            // Equal to the last entry of _initialOffsets, and inside the 0 to 4400 range given to
            // the ActualArraySize parameter below.
            _actualInitialArraySize = 1104;
            // Both initial lists hold six entries, matching InitialArraySize.
            _initialDurations = new List<double> { -100, 0, -100, 0, -70, 0};
            _initialOffsets = new List<double> { 0, 2, 502, 504, 1004, 1104 };
            // Starting at one channel means the first CreateNewPins call asks for two targets
            // (trigger plus Source0) and one source.
            _numInputs = 1;


            // These properties are handed to Configure at the end of the constructor, so the
            // HandleProperties path that serves later edits also builds the pins and sets offsets
            // at startup.
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Gain Envelope Type",
                Value = GainEnvelopeTypeCollection.ElementAt(0),
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "A LINEAR gain envelope holds a given gain value up to a specified end time (END OFFSET), at which point the gain is set to the next gain value. An EXPONENTIAL gain envelope uses an exponential function to move from one gain value to the next over a specified period of time (DURATION).",
                ItemSource = GainEnvelopeTypeCollection.ToList<object>(),
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Inputs",
                Value = _numInputs,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "The number of input channels.",
                ItemSource = GenerateUIntCollection(1, 20),
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ArraySize",
                Value = InitialArraySize,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "DurationArray",
                Value = _initialDurations,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "OffsetArray",
                Value = _initialOffsets,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });


            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ActualArraySize",
                Value = _actualInitialArraySize,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // Abstracted parameters carry values with their allowed ranges; ToList gives each
            // array parameter its own list, separate from the one stored in the matching property.
            _abstractedParameters.Add(new NumericParameter { Name = "SampleRate", Value = 48000, ModuleId = this.Uid });
            _abstractedParameters.Add(new NumericParameter { Name = "ActualArraySize", Value = _actualInitialArraySize, ModuleId = this.Uid, MinValue = 0, MaxValue = 4400 });
            _abstractedParameters.Add(new NumericParameter { Name = "ArraySize", Value = InitialArraySize, ModuleId = this.Uid, MinValue = 3, MaxValue = 15 });
            _abstractedParameters.Add(new NumericArrayParameter { Name = "DurationArray", Values = _initialDurations.ToList(), ModuleId = this.Uid });
            _abstractedParameters.Add(new NumericArrayParameter { Name = "OffsetArray", Values = _initialOffsets.ToList(), ModuleId = this.Uid });

            // Module parameters carry an Offset into the parameter layout. These starting offsets
            // match what SetParameterOffsets produces for six gain points on a single channel, and
            // Values = { 0 } starts each array with one zero element.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "GainEnvelopeType",
                Value = 0,
                ModuleId = this.Uid,
                Offset = 0
            });

            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "OffsetArray",
                Values = { 0 },
                ModuleId = this.Uid,
                Offset = 1,
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Integer32
            });

            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "DurationArray",
                Values = { 0 },
                ModuleId = this.Uid,
                Offset = Convert.ToUInt32(InitialArraySize)
            });

            // NumInputChannels also starts at offset 0 alongside GainEnvelopeType. The ArraySize
            // property processed in the Configure call below runs SetParameterOffsets, which moves
            // the other parameters up by one.
            if (Name.Contains("MultiChannel"))
            {
                // Starts at InitialArraySize - 1, which is 5, the same value SetParameterOffsets
                // later derives from ArraySize.
                _moduleParameters.Add(new NumericParameter { Name = "NumInputChannels", Value = InitialArraySize - 1, ModuleId = this.Uid, Offset = 0, DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Integer32 });
            }

            Configure(this, args);
        }

        public override string ComputeReference
        {
            get
            {
                return "Algorithms.GainEnvelope.dll";
            }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // With no Inputs property yet, zero repetitions are reported instead of throwing.
                if (!_pluginProperties.Any(t => t.Name == "Inputs"))
                    return 0;
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Inputs").Value, CultureInfo.InvariantCulture);
            }
        }


        public override string Caption
        {
            get
            {
                return "Gain Envelope";
            }
        }

        public override string UiReference
        {
            get
            {
                return "DortaTor.dll,DortaTor.Plugins.UI.Algorithms.GainEnvelope.GainEnvelopeControlPanel,Algorithms.GainEnvelope.WinUI.dll";
            }
        }
        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms/Gain";
            }
        }

        public override string Documentation => "Documentation for Local File Player";

        public override string Description => "Typically used as a downstream, fail-safe mute due to a failure in the upstream source. In that instance, the downstream data recorder may mark the sequence as invalid and move to the next sequence.<br/><br/>" +
                "GainEnvelope holds a two- dimensional array that defines a gain profile that changes as a function of time. After the duration defined in the array, GainEnvelope sets its output gain to the next element of the array. GainEnvelope can also transition from the current gain to the next gain exponentially, if that's how you set it up. <br/><br/>" +
                "This algorithm accepts up to 32 audio sources. The gain envelope can also be restarted by an event, if desired.<br/><br/>" +
                "<b>Input Pins</b><ol><li><b>Trigger</b> Datatype: event</li><li><b>Source1 - 32</b> Datatype: audio</li></ol> <br/>" +
                "<b>Output Pins</b><ol><li><b>Output1 - 32</b> Datatype: audio</li></ol> ";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // a new property has been added
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Once any new property belongs to this plugin, every property in the list is
                // handled, including any owned by others; the updated list below works the same
                // way.
                foreach (var property in args.NewProperties)
                {
                    HandleProperties(property);
                }
            }

            // a property has been updated
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var i in args.UpdatedProperties)
                {
                    HandleProperties(i);
                }
            }

            // After handling, every module parameter carries the plugin's Uid as it is at this
            // call, whatever it was when the parameter was created.
            foreach(var param in _moduleParameters)
            {      
                if(param is NumericParameter n)
                {
                    n.ModuleId = Uid;
                }
                else if(param is NumericArrayParameter a)
                {
                    a.ModuleId = Uid;
                }
            }

            // Runs on every Configure call, even when no property matched.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Single throws if the ArraySize property is missing or appears twice; the result drives
        /// the offset layout in SetParameterOffsets.
        /// </summary>
        protected int NumberOfGainPoints => Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("ArraySize", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        protected string GainEnvelopeType => Convert.ToString(this.PluginProperties.ToList().Single(x => x.Name.Equals("Gain Envelope Type", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Dispatches one property by name; names not listed here are ignored.
        /// </summary>
        void HandleProperties(PluginProperty i)
        {
            if (i.Name == "Inputs")
            {
                _numInputs = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                // Pins are rebuilt from the new _numInputs before the change is announced;
                // CreateNewPins also passes the same args through Configure itself.
                PinChangedEventArgs args = CreateNewPins();
                NotifyPinChange(args);
            }
            else if (i.Name == "ActualArraySize" || i.Name == "ArraySize")
            {
                (_abstractedParameters.Single(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                // NumberOfGainPoints reads the ArraySize plugin property, not the parameter
                // updated just above. ActualArraySize changes recompute offsets the same way.
                SetParameterOffsets();
            }
            else if (i.Name == "OffsetArray" || i.Name == "DurationArray")
            {
                // The as cast yields null when the value is not a List<double>, and that null is
                // then stored as the parameter's Values.
                var castedList = i.Value as List<double>;
                (_abstractedParameters.Single(x => x.Name == i.Name) as NumericArrayParameter).Values = castedList;
                (_abstractedParameters.Single(x => x.Name == i.Name) as NumericArrayParameter).ModuleId = Uid;
            }
            else if (i.Name == "SampleRate")
            {
                (_abstractedParameters.Single(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
            }
       }

        /// <summary>
        /// Lays module parameters out one after another. The offset array takes ArraySize - 1
        /// slots, so durations start right after it. With ArraySize 6, a single channel gives type
        /// 0, offsets 1 and durations 6; multi-channel gives NumInputChannels 0, type 1, offsets 2
        /// and durations 7.
        /// </summary>
        private void SetParameterOffsets()
        {
            if (Name.Contains("MultiChannel"))
            {
                (_moduleParameters.SingleOrDefault(x => x.Name == "NumInputChannels") as NumericParameter).Offset = 0;
                (_moduleParameters.SingleOrDefault(x => x.Name == "NumInputChannels") as NumericParameter).Value = NumberOfGainPoints - 1;
                (_moduleParameters.SingleOrDefault(x => x.Name == "GainEnvelopeType") as NumericParameter).Offset = 1;
                (_moduleParameters.SingleOrDefault(x => x.Name == "OffsetArray") as NumericArrayParameter).Offset = 2;
                (_moduleParameters.SingleOrDefault(x => x.Name == "DurationArray") as NumericArrayParameter).Offset = Convert.ToUInt32(NumberOfGainPoints - 1) + 2;
            }
            else
            {
                (_moduleParameters.SingleOrDefault(x => x.Name == "GainEnvelopeType") as NumericParameter).Offset = 0;
                (_moduleParameters.SingleOrDefault(x => x.Name == "OffsetArray") as NumericArrayParameter).Offset = 1;
                (_moduleParameters.SingleOrDefault(x => x.Name == "DurationArray") as NumericArrayParameter).Offset = Convert.ToUInt32(NumberOfGainPoints - 1) + 1;
            }
          
        }

        /// <summary>
        /// Computes the pin changes for _numInputs channels: one trigger target, plus one Source
        /// target and one Output source per channel, spaced evenly on the left (x 0) and right (x
        /// 1) edges. Existing pins get new positions, missing ones are added to NewPins and surplus
        /// ones to DeletedPins. No pins are added to or removed from _pinDefinitions here.
        /// </summary>
        private PinChangedEventArgs CreateNewPins()
        {       
            PinChangedEventArgs args = new PinChangedEventArgs();

            int numTargets = 0;
            int numSources = 0; 
            int newNumTargets = _numInputs + 1; // +1 for the always-present audio trigger
            int newNumSources = _numInputs;

            // Counts current pins by direction; every non-target pin is counted as a source.
            foreach(var pin in _pinDefinitions)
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

            // Targets are spaced 1/(n+1) apart over n = _numInputs + 1 slots, and sources over
            // _numInputs slots. For 3 inputs, targets sit at 0.2, 0.4, 0.6 and 0.8, and sources at
            // 0.25, 0.5 and 0.75.
            double targetPositionMultiplier = 1.0 / (newNumTargets + 1);
            double sourcePositionMultiplier = 1.0 / (_numInputs + 1);

            int pindex = -1;
            // Walks the target pins in list order, with pindex resuming after the last one found,
            // and moves the first min(new, old) of them to their new slots; the source loop below
            // does the same for sources.
            for (int i = 0; i < Math.Min(newNumTargets, numTargets); i++)
            {
                for (int j = pindex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pindex = j;
                        break;
                    }
                }

                _pinDefinitions[pindex].RelativePosition = new Position(0.0, (i + 1) * targetPositionMultiplier);
                args.UpdatedPins.Add(_pinDefinitions[pindex]);
            }

            pindex = -1;
            for (int i = 0; i < Math.Min(_numInputs, numSources); i++)
            {
                for (int j = pindex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pindex = j;
                        break;
                    }
                }

                _pinDefinitions[pindex].RelativePosition = new Position(1, (i + 1) * sourcePositionMultiplier);
                args.UpdatedPins.Add(_pinDefinitions[pindex]);
            }

            // Adds targets from the current count up to the new one. Growing from 1 to 3 inputs (2
            // to 4 targets), i = 2 adds Source1 at 0.6 with Output1 at 0.5, and i = 3 adds Source2
            // at 0.8 with Output2 at 0.75.
            for (int i = numTargets; i < newNumTargets; i++)
            {
                // Target index 0 is reached only when there are no target pins yet, so the trigger
                // pin is created once.
                if (i == 0)
                    // index 0 target pin will audio trigger
                {
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "ArrayIdx_Update",
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetPositionMultiplier),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Each new channel adds its Source target and Output source together, numbered
                    // i - 1 so that the first channel after the trigger is 0.
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "Source" + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * targetPositionMultiplier),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "Output" + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i) * sourcePositionMultiplier),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Scans backward from the end, so surplus targets are listed from the last one down.
            // Because pindex moves down after each find, the same pin is not listed twice.
            // Shrinking from 3 inputs to 1 lists the last two targets here and the last two
            // sources below.
            pindex = _pinDefinitions.Count;
            for (; numTargets > newNumTargets; numTargets--)
            {
                for (int i = pindex - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pindex = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[pindex]);
            }

            pindex = _pinDefinitions.Count;
            for (; numSources > _numInputs; numSources--)
            {
                for (int i = pindex - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        pindex = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[pindex]);
            }

            // Change Pin events are handled outside of the Plugin, allow them to be processed.
            this.Configure(this, args);
            // HandleProperties then sends these args on through NotifyPinChange.
            return args;            
        }
    }
}
