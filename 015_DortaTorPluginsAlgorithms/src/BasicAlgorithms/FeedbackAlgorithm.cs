/*
 * Defines an abstract feedback construct for the algorithm palette. The constructor registers one
 * audio-channel control input pin and one output pin, then passes a "Feedback" property set to
 * true through Configure. The overridden properties supply the fixed caption, tree location, view
 * name, shape category and help text used to present the block. It returns no compute reference.
 */
using System.Linq;
using System;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Data;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07017")]
    public abstract class FeedbackAlgorithm : BaseAlgorithm
    {
        public FeedbackAlgorithm()
        {
            // I_BUF is a target pin placed on the right edge (x 1) and OUT a source pin on the
            // left edge (x 0), both at mid height; each gets a channel name registered from a
            // fresh AudioChannel.
            _pinDefinitions.Add(new PinDefinition{ Name = "I_BUF", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            _pinDefinitions.Add(new PinDefinition { Name = "OUT", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            var args = new PluginPropertyChangedEventArgs();
            // The flag is sent as a new property in one event, so Configure sees it exactly as it
            // would see a user-set property.
            args.NewProperties.Add(new PluginProperty { Name = "Feedback", Value = true });
            this.Configure(this, args);
        }

        /// <summary>
        /// A null reference here, unlike the named compute reference of other algorithms, ties the
        /// block to no processing routine.
        /// </summary>
        public override string ComputeReference { get => null; }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Feedback;
            }
        }

        public override string Caption
        {
            get
            {
                return "Feedback";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms/Fundamentals";
            }
        }

        public override string UiReference
        {
            get
            {
                return "Analog.Plugins.Audio.BasicAlgorithms.Views.FeedbackView";
            }
        }

        public override string DefaultExpandedUiReference
        {

            get
            {
                return String.Empty;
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
    }
}
