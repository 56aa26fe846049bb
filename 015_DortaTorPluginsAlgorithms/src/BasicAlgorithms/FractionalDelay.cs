/*
 * Defines an abstract fractional delay block whose number of input/output pin pairs follows its
 * "N" property. The constructor registers a numeric parameter named after the caption and an
 * integer "D1" unit-delay parameter, adds one input and one output pin, then pushes the N, D1 and
 * caption properties through the overridden Configure. That Configure applies each new or updated
 * property through SetProperty. A change to N rebuilds the pin layout in
 * GeneratePinChangeEventArgs, which repositions, adds or lists pins for deletion, then hands the
 * result back through Configure and NotifyPinChange. After all properties in one call are applied,
 * ComputeAndTuneNotify runs once.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using System.Globalization;
using DortaTor.TypeDefinitions.Data;
using System;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class FractionalDelay : BaseAlgorithm
    {
        /// <summary>
        /// Requested pin-pair count taken from property N; it also sets the vertical spacing used
        /// when laying out pins.
        /// </summary>
        private int _numberOfPins;
        /// <summary>
        /// Holds the default D1 value; it is only read when the constructor builds the D1 property.
        /// </summary>
        private uint _unitDelay;

        public FractionalDelay()
        {
            _numberOfPins = 1;
            _unitDelay = 1;

            // The caption-named parameter is given 0, 100 and 10.01 and D1 is given 1, 40964 and
            // 1, matching the 10.01 and 1 defaults of the properties added below.
            AddNumericParam(Caption, true, 0, 100, 10.01);

            //Unit Delay Parameter
            AddNumericParam("D1", true, 1, 40964, 1);

            // The caption parameter uses a target-defined data format while D1 is sent as a 32-bit
            // integer; both start at value 1 here, separately from the property defaults.
            _moduleParameters.Add(new NumericParameter
            {
                Name = Caption,
                Value = 1,
                ModuleId = Uid,
                Offset = 0,
                DataFormat = EDataFormat.TargetDefined,
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "D1",
                Value = 1,
                ModuleId = Uid,
                DataFormat = EDataFormat.Integer32,
            });

            var pinChangeArgs = new PinChangedEventArgs();

            // The starting single pair that N = 1 describes: INPUT_0 on the left edge and OUT on
            // the right edge, both at mid height.
            pinChangeArgs.NewPins.Add(InsertPin($"INPUT_{0}", true, new Position(0, 0.5)));
            pinChangeArgs.NewPins.Add(InsertPin($"OUT", false, new Position(1, 0.5)));

            Configure(this, pinChangeArgs);

            var propertyArgs = new PluginPropertyChangedEventArgs();

            // The N picker offers the values produced by GenerateUIntCollection(1, 20).
            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = "N",
                Value = _numberOfPins, //default value is 1
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Sets the Order of the Filter.",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20),
            });

            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = "D1",
                Value = _unitDelay, //default value is 1
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = Caption,
                Value = 10.01, //default value is 10.01
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // This call dispatches to the property override below, so during construction N = 1
            // runs SetProperty and a pin layout pass, and ComputeAndTuneNotify runs once for all
            // three properties.
            Configure(this, propertyArgs);
        }
        public override string ComputeReference
        {
            get { return "alpha"; }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override int RepCount
        {
            get
            {
                //Returns 0 if Plugin do not have Property-Value Pair
                if (!_pluginProperties.Any(t => t.Name == "N"))
                    return 0;

                // FirstOrDefault finds an entry here because the Any check above already confirmed
                // that an N property exists; its value is parsed with the invariant culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "N").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption
        {
            get
            {
                return "Fractional Delay";
            }
        }

        public override string UiReference
        {
            get
            {
                return "Analog.Plugins.Audio.BasicAlgorithms.Views.FractionalDelayView";
            }
        }

        public override string DefaultExpandedUiReference
        {

            get
            {
                return String.Empty;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms/Fundamentals";
            }
        }

        public override string Documentation
        {
            get
            {
                return @"
Applications
Communications applications, recording applications.
Description
This is a signal flow control construct that allows multiple modules that perform a basic function to be put together so as to form one higher domain signal processing function.
Modules implemented using this construct can be selected from different signal processing domains.";
            }
        }

        public override string Description
        {
            get
            {
                return "This is a signal flow control construct that allows multiple modules that perform a basic function to be put together so as to form one higher domain signal processing function. Modules implemented using this construct can be selected from different signal processing domains.";
            }
        }


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the event first; new properties are applied before updated ones,
            // and ComputeAndTuneNotify runs once afterwards even when both lists are empty.
            base.Configure(sender, args);

            foreach (var property in args.NewProperties)
            {
                SetProperty(property);
            }

            foreach (var property in args.UpdatedProperties)
            {
                SetProperty(property);
            }

            ComputeAndTuneNotify();
            return;
        }
        private void SetProperty(PluginProperty property)
        {
            // The name is matched ignoring case, so "n" also resizes the pins, and the value is
            // parsed with the current culture.
            if (property.Name.Equals("N", StringComparison.CurrentCultureIgnoreCase))
            {
                _numberOfPins = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                var pinChangeArgs = GeneratePinChangeEventArgs();
                NotifyPinChange(pinChangeArgs);
            }

            // Every property, N or not, is then passed to UpdateAbstractParameters one at a time.
            UpdateAbstractParameters(new Collection<PluginProperty> { property });
        }

        /// <summary>
        /// To Generate Pin Changed Property
        /// </summary>
        /// <returns></returns>
        private PinChangedEventArgs GeneratePinChangeEventArgs()
        {
            var pinChangeArgs = new PinChangedEventArgs();
            var targetPinCount = 0;
            var sourcePinCount = 0;

            // Any pin that is not a target is counted as a source.
            foreach (var pinDefinition in _pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                {
                    targetPinCount++;
                }
                else
                {
                    sourcePinCount++;
                }
            }

            // Both edges share a spacing of 1/(N+1), so pin i sits at height (i+1)/(N+1); with N =
            // 3 the heights are 0.25, 0.5 and 0.75.
            var outputFactor1 = 1 / (double)(_numberOfPins + 1);
            var outputFactor2 = 1 / (double)(_numberOfPins + 1);
            var lastTargetIndex = -1;
            // Repositions at most N existing target pins on the left edge, scanning forward from
            // the last one found so each target is visited once in list order; targets beyond N
            // keep their old position and are listed for deletion below.
            for (var i = 0; i < Math.Min(_numberOfPins, targetPinCount); i++)
            {
                for (var j = lastTargetIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastTargetIndex = j;
                        break;
                    }
                }
                _pinDefinitions[lastTargetIndex].RelativePosition = new Position(0, (i + 1) * outputFactor1);
                pinChangeArgs.UpdatedPins.Add(_pinDefinitions[lastTargetIndex]);
            }
            lastTargetIndex = -1;
            // Repositions at most N existing source pins on the right edge, using the same forward
            // scan.
            for (var i = 0; i < Math.Min(_numberOfPins, sourcePinCount); i++)
            {
                for (var j = lastTargetIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastTargetIndex = j;
                        break;
                    }
                }
                _pinDefinitions[lastTargetIndex].RelativePosition = new Position(1, (i + 1) * outputFactor2);
                pinChangeArgs.UpdatedPins.Add(_pinDefinitions[lastTargetIndex]);
            }

            // New pairs are created only when the input and output counts match; indices continue
            // from targetPinCount, so growing from 1 to 3 adds INPUT_1/OUT1 and INPUT_2/OUT2 at
            // heights 0.5 and 0.75.
            if (targetPinCount == sourcePinCount)
            {
                for (var i = targetPinCount; i < _numberOfPins; i++)
                {
                    pinChangeArgs.NewPins.Add(new PinDefinition
                    {
                        Name = $"INPUT_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * outputFactor1),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });

                    pinChangeArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "OUT" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * outputFactor2),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });
                }
            }

            // Shrinking picks surplus targets from the end of the list backward; going from 3
            // targets to N = 1 runs the loop for i = 3 and 2 and lists the last two targets. This
            // method does not remove them from _pinDefinitions itself.
            lastTargetIndex = _pinDefinitions.Count;
            for (var i = targetPinCount; i >_numberOfPins; i--)
            {
                for (var j = lastTargetIndex - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastTargetIndex = j;
                        break;
                    }
                }
                pinChangeArgs.DeletedPins.Add(_pinDefinitions[lastTargetIndex]);
            }
            lastTargetIndex = _pinDefinitions.Count;
            // Surplus source pins are picked the same way, scanning backward from the end of the
            // list.
            for (var i = sourcePinCount; i > _numberOfPins; i--)
            {
                for (var j = lastTargetIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastTargetIndex = j;
                        break;
                    }
                }
                pinChangeArgs.DeletedPins.Add(_pinDefinitions[lastTargetIndex]);
            }
            // The same args are applied through Configure and also returned, so that SetProperty
            // can pass them on to NotifyPinChange.
            Configure(this, pinChangeArgs);
            return pinChangeArgs;
        }
    }
}
