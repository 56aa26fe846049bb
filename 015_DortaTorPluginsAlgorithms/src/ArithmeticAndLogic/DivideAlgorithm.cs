/*
 * Provides a divide block whose number of input pins follows its "Value" property. The constructor
 * registers "Value" (default 2) and "Mode" properties and passes them to the overridden Configure.
 * When a property whose name contains "Value" arrives, Configure stores it in IValue and reshapes
 * the pins. AddInputPin handles new properties and DeletePin handles updated ones. Both treat
 * index 0 of _pinDefinitions as the output and later indices as inputs, and both apply their
 * changes through Configure before returning them for notification.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class DivideAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Holds the input pin count. It must be set before AddInputPin or DeletePin runs, because
        /// both size and space the pins from it.
        /// </summary>
        private uint IValue;

        public DivideAlgorithm()
        {
            // Set before the properties are built so that the "Value" default and its item source
            // start from 2.
            IValue = 2;
            var cEventArgs = new PluginPropertyChangedEventArgs();
            cEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Value",
                Value = IValue,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Divisor",
                ItemSource = GenerateUIntCollection(IValue, 2)
            });
            cEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Mode",
                Value = "Fixed",
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Mode",
                ItemSource = new List<object> {"Fixed", "Dynamic"}
            });

            // Goes to the override below, so the new "Value" property can already produce the
            // first pin layout during construction, provided its OwnerUid matches Uid.
            Configure(this, cEventArgs);
        }
        /// <summary>
        ///     Reference with compute specifications
        /// </summary>
        public override string ComputeReference => String.Empty;

        /// <summary>
        ///     Shape Category option to pick the desired shape from the tool box
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Looks up "Value" by exact name and returns 0 when it is absent. Single throws if more
        /// than one property has that name.
        /// </summary>
        public override int RepCount => !_pluginProperties.Any(testc => testc.Name == "Value")
            ? 0
            : Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Value").Value,
                CultureInfo.CurrentCulture);
        /// <summary>
        ///     The default caption which appears next to the logo in the diagram
        /// </summary>
        public override string Caption => "Divide";

        /// <summary>
        ///     This property returns the Documentation reference path wrt the user manual
        /// </summary>
        public override string Documentation => "Guid-aba6aa3b-3fd8-2627-98c9-17911d607ce6.html";

        /// <summary>
        ///     This property returns the category with hierarchy that needs to be built in the toolbox listing the shape
        /// </summary>
        public override string TreeHierarchy => "";

        /// <summary>
        ///     This property returns the path of the xaml reference to be loaded to display in the UI diagram
        /// </summary>
        public override string UiReference => "/DivideAlgo;component/Algorithms/ArithmeticAndLogic/DivideAlgorithm.xaml";

        /// <summary>
        ///     This property returns the path of the xaml reference to be loaded to display in the UI diagram
        /// </summary>
        public override string DefaultExpandedUiReference => String.Empty;



        /// <summary>
        ///     A description text to be displayed in the tool box
        /// </summary>
        public override string Description => "Used to divide input signal";
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Runs only when at least one new property belongs to this instance. After that, every
            // new property whose name contains "Value" is applied, whatever its owner.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties)
                {
                    if (p.Name.Contains("Value"))
                    {
                        // Parses with the invariant culture. A negative or non-numeric value
                        // throws here, before any pin changes.
                        IValue = Convert.ToUInt32(p.Value, CultureInfo.InvariantCulture);
                        var cPin = AddInputPin();
                        NotifyPinChange(cPin);
                    }
                }
            }
            // Updates reshape the existing pins through DeletePin, which both adds and removes
            // inputs to reach the new count.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var p in args.UpdatedProperties)
                {
                    if (p.Name.Contains("Value"))
                    {
                        IValue = Convert.ToUInt32(p.Value, CultureInfo.InvariantCulture);
                        var cPin = DeletePin();
                        NotifyPinChange(cPin);
                    }
                }
            }
        }

        private PinChangedEventArgs AddInputPin()
        {
            // Counts the existing inputs by leaving out the first definition, the output pin.
            var oldPinCount = _pinDefinitions.Count - 1;
            var cPin = new PinChangedEventArgs();
            cPin.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Spreads the inputs evenly down the left edge. With IValue 2 the distance is 1/3, so
            // Input0 sits at 1/3 and Input1 at 2/3.
            var distance = 1.0 / (IValue + 1.0);

            for (var i = 0; i < IValue; i++)
            {
                cPin.NewPins.Add(new PinDefinition
                {
                    Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * distance),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Moves already existing inputs to the new spacing and reports them as updated.
            for (var i = 0; i < Math.Min(IValue, oldPinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * distance);
                cPin.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Applies the change set through Configure's pin overload before the caller announces
            // it with NotifyPinChange.
            Configure(this, cPin);
            return cPin;
        }

        private PinChangedEventArgs DeletePin()
        {
            var cPin = new PinChangedEventArgs();

            var oldPinCount = _pinDefinitions.Count - 1;
            var distance = 1.0 / (IValue + 1.0);

            // Only the first min(IValue, old count) inputs keep their definitions, and they just
            // move to the new spacing.
            for (var i = 0; i < Math.Min(IValue, oldPinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * distance);
                cPin.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Adds the missing inputs and continues their naming. Growing from 2 to 3 gives a
            // distance of 0.25, moves Input0 and Input1 to 0.25 and 0.5, and adds Input2 at 0.75.
            for (var i = oldPinCount; i < IValue; i++)
            {
                cPin.NewPins.Add(new PinDefinition
                {
                    Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * distance),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Removes surplus inputs from the last index backwards. Shrinking from 4 to 2 deletes
            // the definitions at indices 4 and 3.
            for (; oldPinCount > IValue; oldPinCount--)
            {
                cPin.DeletedPins.Add(_pinDefinitions[oldPinCount]);
            }
            Configure(this, cPin);
            return cPin;
        }
    }
}
