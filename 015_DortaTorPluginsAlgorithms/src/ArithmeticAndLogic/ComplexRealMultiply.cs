/*
 * Declares a fixed-shape processing block with two analog input pins on the left edge and one
 * complex output on the right, and registers all three through a single Configure call from the
 * constructor. The input pins carry different data types: in_0 is Complex and in_1 is Control. The
 * remaining overrides return constant strings for caption, tree path, UI reference, documentation
 * and description, and empty strings for the compute and expanded UI references.
 */
using System;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic 
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.Plugins.Channels;

    public abstract class ComplexRealMultiply : BaseAlgorithm
    {
        public ComplexRealMultiply()
        {
            // All three pin definitions are collected in one event-args object so they reach
            // Configure together at the end of the constructor.
            PinChangedEventArgs _pinChangedEventArgs = new PinChangedEventArgs();
            // Add input channel

            _pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = "in_0",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // Positions 0.33 and 0.66 split the left edge (x = 0) into thirds, so the two inputs
            // do not overlap.
            _pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = "in_1",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // The output is the only pin marked as a source, and it sits at mid-height on the
            // right edge (x = 1).
            _pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = "out",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // Each pin got its own channel name from a separate AudioChannel registration before
            // this call hands them to the base class.
            Configure(this, _pinChangedEventArgs);
        }

        public override string ComputeReference
        {
            get { return string.Empty; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get
            {
                return "Complex Real Multiply";
            }
        }

        public override string UiReference
        {
            get
            {
                // Matches the fully qualified name of this class.
                return "DortaTor.Plugins.Algorithms.ArithmeticAndLogic.ComplexRealMultiply";
            }            
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get
            {
                return "This block multiplies the inputs.";
            }
        }
        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms\\ArithmeticAndLogic";
            }
        }
        public override string Description
        {
            get
            {
                return "#BlkDescriptionComplexRealMultiplyAlg";
            }            
        }
     }
}
