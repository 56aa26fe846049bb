/*
 * Declares an abstract processing block captioned Norm that has no compute reference and only
 * defines pins. Its constructor builds one input and two outputs in a single change set and
 * applies them with one Configure call.
 */
using System;
using System.Xml.Serialization;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class Norm : BaseAlgorithm
    {
        public Norm()
        {
            var pinChanged = new PinChangedEventArgs();
            // The only target pin, centred on the left edge at height 0.5.
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // The two outputs sit on the right edge at 0.33 and 0.66, splitting it roughly into
            // thirds. This one carries Logic data, while Input and Angle carry Control.
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Logic,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "Angle",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The pins are sent to Configure only once all three are in the set.
            Configure(this, pinChanged);
        }
        /// <summary>
        /// An empty string; this block supplies no compute reference.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "Norm";
        public override string UiReference => "otX1N";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => @"src/plugins/Algorithms/ArithmeticAndLogic/Norm.cs";
        public override string TreeHierarchy => "Mathematics/Complex";
        public override string Description =>
@"The norm of complex numbers is a pair of real numbers used to characterize a complex number. 
As the name suggested, the norm is the size of a complex number and the argument demonstrates the 
angle where the complex number is placed in a complex plane."
;

    }
}
