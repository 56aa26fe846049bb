/*
 * Defines an abstract min/max processing block whose number of input and output pins is a user
 * setting. The constructor registers the NumberOfPins, Limit and DisplayedLimit properties and
 * their parameters, then routes them through Configure, which hands each new or updated property
 * to ModifyUiPins. A NumberOfPins change rebuilds the layout in AddPinsToMinMaxAlgorithm. That
 * method compares the requested count with the pins already in _pinDefinitions and builds one
 * change set of moved, added and deleted pins, which is applied through Configure and then
 * announced with NotifyPinChange. A DisplayedLimit change is copied into the abstracted parameter
 * of the same name.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class MinOrMaxLimit : BaseAlgorithm
    {
        /// <summary>
        /// Pin count per side. It starts at 1, which is also the initial NumberOfPins value, and is
        /// overwritten whenever a NumberOfPins property passes through ModifyUiPins.
        /// </summary>
        private uint _numberOfPins = 1;

        public MinOrMaxLimit()
        {
            // All three properties travel in one event, so the single Configure call at the end of
            // the constructor handles them together.
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "NumberOfPins",
                Value = _numberOfPins,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Description = "Specifies the number of input and output pins to use for each side.",
                ItemSource = GenerateUIntCollection(1, 15)
            });
            
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = "Limit",
                    Value = 0,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = "DisplayedLimit",
                    Value = 0,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            // Added before Configure runs, because ModifyUiPins looks DisplayedLimit up with
            // Single, which throws unless exactly one abstracted parameter has that name.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "DisplayedLimit",
                Value = 0.0,
                ModuleId = Uid,
                MaxValue = 127.99,
                MinValue = 0.0
            });

            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "Limit",
                    Value = 0.0,
                    ModuleId = Uid,
                    Mode = EPackageMode.MemWrite,
                    Group = "Parameters"
                });

            // Passes the initial properties through the override below. Pins are laid out here
            // only if at least one of the properties carries this instance's Uid as OwnerUid,
            // which the filter in Configure requires.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string ComputeReference => "yno";
        public override int RepCount
        {
            get
            {
                // Returns 0 when the property is missing; otherwise it converts the stored Value,
                // so a NumberOfPins of 3 gives a repetition count of 3.
                if (!_pluginProperties.Any(t => t.Name == "NumberOfPins")) { return 0; }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfPins").Value, CultureInfo.InvariantCulture); 
            }
        }

        public override string Caption => "Min/Max";

        public override string UiReference => "oOCMG";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "ae9";

        public override string Documentation => "src/plugins/Algorithms/ArithmeticAndLogic/MinanMax/MinOrMaxLimit.cs";

        public override string Description => @"The Min/Max command takes the incoming signal (or signals) and allows you
to only pass a certain amount of the signal through for a minimum and a maximum value.
For example, if the Limit parameter is set to 0.1 seconds, then the signal that is 
being passed through this command will limit the passed through signal to 0.1 seconds. ";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class processes the event before any pin layout happens here.
            base.Configure(sender, args);

            // Deal with the number of pins
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var s in args.NewProperties)
                {
                    ModifyUiPins(s);
                }
            }
            else if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var s in args.UpdatedProperties)
                {
                    ModifyUiPins(s);
                }
            }

            // Runs on every Configure call, even when no property matched.
            ComputeAndTuneNotify();
        }

        private void ModifyUiPins(PluginProperty i)
        {
            // NumberOfPins is parsed with the invariant culture, while DisplayedLimit is parsed
            // with the current culture and written into the matching abstracted parameter. Any
            // other name, Limit included, changes nothing here.
            if (i.Name == "NumberOfPins")
            {
                // Stored before rebuilding, because AddPinsToMinMaxAlgorithm reads this field and
                // not the property.
                _numberOfPins = Convert.ToUInt32(i.Value, CultureInfo.InvariantCulture);
                PinChangedEventArgs pinUpdates = AddPinsToMinMaxAlgorithm();

                NotifyPinChange(pinUpdates);
            }
            else if (i.Name == "DisplayedLimit")
            {
                ((_abstractedParameters.Single(t => t.Name == i.Name)) as NumericParameter).Value =
                    Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Keeps the first _numberOfPins pins of each side and respaces them evenly. It adds pairs
        /// when the count grows and marks the trailing pins for deletion when it shrinks, all in
        /// one change set.
        /// </summary>
        private PinChangedEventArgs AddPinsToMinMaxAlgorithm()
        {
            PinChangedEventArgs pluginUpdates = new PinChangedEventArgs();

            // Counts come from _pinDefinitions before the change set is applied, so they describe
            // the old layout.
            int numberOfTargetPins = 0;
            int numberOfSourcePins = 0;

            // Get the number of source and target pins already on the plugin.
            foreach (PinDefinition p in _pinDefinitions)
            {
                if (p.IsTarget)
                {
                    numberOfTargetPins++;
                }
                else
                {
                    numberOfSourcePins++;
                }
            }

            // Spacing divides each edge into n+1 gaps. For n = 3 the step is 0.25, which places
            // the pins at 0.25, 0.5 and 0.75.
            double inputDeltaY = (1.0 / (_numberOfPins + 1.0));
            double outputDeltaY = (1.0 / (_numberOfPins + 1.0));
            int pinIndex = -1;

            // pinIndex keeps the last match, so each pass scans forward to the next target pin.
            // Target pins are moved to the left edge (x = 0).
            for (int i = 0; i < Math.Min(_numberOfPins, numberOfTargetPins); i++)
            {
                for (int j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }

                _pinDefinitions[pinIndex].RelativePosition = new Position(0, (i + 1) * inputDeltaY);

                pluginUpdates.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            pinIndex = -1;

            // Same forward scan for source pins, which are placed on the right edge (x = 1).
            for (int i = 0; i < Math.Min(_numberOfPins, numberOfSourcePins); i++)
            {
                for (int j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }

                _pinDefinitions[pinIndex].RelativePosition = new Position(1, (i + 1) * outputDeltaY);

                pluginUpdates.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            // New pins are created only when the two sides already have equal counts, and
            // numbering continues from the existing count. For example, going from 2 to 4 gives a
            // step of 0.2: the old pins move to 0.2 and 0.4, and Input2/Output2 are added at 0.6
            // and Input3/Output3 at 0.8.
            if (numberOfTargetPins == numberOfSourcePins)
            {
                for (int i = numberOfTargetPins; i < _numberOfPins; i++)
                {
                    pluginUpdates.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * inputDeltaY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pluginUpdates.NewPins.Add(new PinDefinition()
                    {
                        Name = "Output" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * outputDeltaY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Deletes from the end by scanning backward for each earlier target pin. For example,
            // going from 4 to 2 marks the last two target pins as deleted.
            pinIndex = _pinDefinitions.Count;
            for (; numberOfTargetPins > _numberOfPins; numberOfTargetPins--)
            {
                for (int j = pinIndex - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                pluginUpdates.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Same backward scan for surplus source pins.
            pinIndex = _pinDefinitions.Count;
            for (; numberOfSourcePins > _numberOfPins; numberOfSourcePins--)
            {
                for (int j = pinIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                pluginUpdates.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // The change set is applied through the pin overload of Configure before it is
            // returned, so the caller can notify about pins that are already in place.
            Configure(this, pluginUpdates);

            return pluginUpdates;
        }
    }
}
