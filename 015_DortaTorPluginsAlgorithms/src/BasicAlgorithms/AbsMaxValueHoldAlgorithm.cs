/*
 * Defines a plugin block whose pin layout follows its Size property. Configure watches new or
 * updated Size values owned by this instance, sets the input count to Size plus one and the output
 * count to Size, and calls UpdatePins. UpdatePins compares those counts with the current pin
 * definitions. In one change set it repositions the pins it keeps, creates missing ones and marks
 * surplus ones for deletion. The set goes to Configure and back to the caller, which refreshes pin
 * positions and raises the pin-change notification.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07011")]
    public abstract class AbsMaxValueHoldAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Wanted number of target pins: the Control pin plus one input per Size step. It starts at
        /// 2, which is what a Size of 1 would give.
        /// </summary>
        private uint _inputPorts;
        /// <summary>
        /// Wanted number of source pins, always kept equal to Size.
        /// </summary>
        private uint _outputPorts;

        protected AbsMaxValueHoldAlgorithm()
        {
            _inputPorts = 2;
            _outputPorts = 1;
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // Without a Size property the count is 0. Otherwise the value is parsed with the
                // invariant culture, so "8" gives 8 whatever the locale.
                if (!_pluginProperties.Any(t => t.Name == "Size"))
                    return 0;
                var sValue = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Size").Value,
                    System.Globalization.CultureInfo.InvariantCulture);
                return sValue;
            }
        }

        public override string Caption => "Absolute Maximum Value Hold";

        public override string UiReference => "/Algorithms.BasicAlgorithms.AbsMaxHoldAlgorithmUI;component/AbsMaxHoldAlgo.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Basic\\Value\\Data";

        public override string Documentation => "<HTML> <font size=3.5 color=blue>Absolute maximum value hold </font>" +
                                                "holds the highest absolute value of " +
                                                "the incoming data and holds it for specific amount of time at the output." +
                                                "The sample with the maximum absolute amplitude is sent out at the output through a different pin." +
                                                "The " +
                                                "<font size=3.5 color=blue>Size</font>" +
                                                " property defines the width of the vector to hold the value";

        public override string Description => "Holds the maximum absolute value at the output";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties owned by this instance matter, so the Any check skips the loop when
            // the change concerns other plugins.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties)
                {
                    // StartsWith ignores case, so "size" also matches. A Size of 3 gives 4 inputs
                    // and 3 outputs, and a negative value makes Convert.ToUInt32 throw.
                    if (property.OwnerUid != Uid || !property.Name.StartsWith("Size", StringComparison.InvariantCultureIgnoreCase)) continue;
                    _inputPorts = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture) + 1;
                    _outputPorts = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);

                    PinChangedEventArgs pinArgs = UpdatePins();

                    // Positions are refreshed only after UpdatePins has built and applied the
                    // change set. Listeners are then told which pins were added, moved or removed.
                    UpdatePinPositions(true);
                    NotifyPinChange(pinArgs);
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    // Same handling as for new properties, so editing Size later rebuilds the pins
                    // the same way.
                    if (property.OwnerUid != Uid || !property.Name.StartsWith("Size", StringComparison.InvariantCultureIgnoreCase)) continue;
                    _inputPorts = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture) + 1;
                    _outputPorts = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);

                    PinChangedEventArgs pinArgs = UpdatePins();

                    UpdatePinPositions(true);
                    NotifyPinChange(pinArgs);
                }
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Pin definitions are dropped along with the properties, so a later UpdatePins counts
            // from zero and recreates Control and every Input/Output pair.
            _pinDefinitions.Clear();
        }

        protected virtual PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            // pinCount counts existing target (input) pins, and numIPin counts all the others,
            // which are the output pins.
            int pinCount = 0;
            int numIPin = 0;
            foreach (PinDefinition pinDef in _pinDefinitions)
            {
                if (pinDef.IsTarget)
                {
                    pinCount++;
                }
                else
                {
                    numIPin++;
                }
            }

            // Pins are spread evenly along each edge. With 4 inputs the step is 1/5 = 0.2, giving
            // heights 0.2, 0.4, 0.6 and 0.8; with 3 outputs the step is 0.25.
            double diffInputPins = 1 / ((double)_inputPorts + 1);
            double diffOutPins = 1 / ((double)_outputPorts + 1);
            // j keeps the last matched index, so each pass finds the next target pin in list
            // order. Only the first min(wanted, existing) pins are moved.
            int j = -1;

            for (int i = 0; i < Math.Min(_inputPorts, pinCount); i++)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget) continue;
                    j = k;
                    break;
                }

                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * diffInputPins);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // Output pins are walked the same way and placed on the right edge (x = 1).
            j = -1;
            for (int i = 0; i < Math.Min(_outputPorts, numIPin); i++)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget) continue;
                    j = k;
                    break;
                }
                _pinDefinitions[j].RelativePosition = new Position(1, (i + 1) * diffOutPins);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // Missing input slots are created in order. Slot 0 is the Control pin, and each later
            // slot i adds Input(i-1) together with its paired Output(i-1). That output sits at i *
            // step, where the repositioning loop places output index i-1, so old and new pins line
            // up.
            for (int i = pinCount; i < _inputPorts; i++)
            {
                if (i == 0)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Control",
                        PinType = default(EPinType),
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * diffInputPins),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Input" + (i - 1).ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = default(EPinType),
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * diffInputPins),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Output" + (i - 1).ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = default(EPinType),
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, i * diffOutPins),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus pins are taken from the end of the list backwards, so the highest-numbered
            // inputs go first. With 6 target pins and 4 wanted, the last two target pins are
            // deleted while the first four were moved above.
            j = _pinDefinitions.Count;
            for (int i = pinCount; i > _inputPorts; i--)
            {
                for (int k = j - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[j]);
            }
            // Same for outputs; the search restarts from the end because j was left at an input
            // index.
            j = _pinDefinitions.Count;
            for (int i = numIPin; i > _outputPorts; i--)
            {
                for (int k = j - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget != false) continue;
                    j = k;
                    break;
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }
            // The change set is handed to Configure before it is returned, and the caller then
            // passes the same set to NotifyPinChange.
            Configure(this, args);
            return args;
        }
    }
}
