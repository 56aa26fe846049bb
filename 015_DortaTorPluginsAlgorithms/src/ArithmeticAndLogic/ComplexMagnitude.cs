using System.Collections.Generic;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// A block with one input and one output. It has no properties of its own apart from the shared
    /// "Mode" setting.
    /// </summary>
    public abstract class ComplexMagnitude : BaseAlgorithm
    {
        public ComplexMagnitude()
        {
            var cPin = new PinChangedEventArgs();
            var cEventArgs = new PluginPropertyChangedEventArgs();
            cPin.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Unlike the input pin, the output pin's type and data type are left as the enum
            // defaults rather than set explicitly.
            cPin.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = default(EPinType),
                DataType = default(EDataType),
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            cEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Mode",
                Value = "Fixed",
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Mode",
                ItemSource = new List<object> {"Fixed", "Dynamic"}
            });

            // The pins are configured before the properties, so the block has its input and output
            // in place by the time the "Mode" property is processed.
            Configure(this, cPin);
            Configure(this, cEventArgs);
        }
        /// <summary>
        ///     Reference with compute specifications
        /// </summary>
        public override string ComputeReference => string.Empty;

        /// <summary>
        ///     Shape Category option to pick the desired shape from the tool box
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        ///     The default caption which appears next to the logo in the diagram
        /// </summary>
        public override string Caption => "Complex Magnitude";

        /// <summary>
        ///     This property returns the path of the xaml reference to be loaded to display in the UI diagram
        /// </summary>
        public override string UiReference => "/ComplexMagnitude;component/Algorithms/ArithmeticAndLogic/ComplexMagnitude.xaml";

        /// <summary>
        ///     This property returns the path of the xaml reference to be loaded to display in the UI diagram
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        ///     This property returns the Documentation reference path wrt the user manual
        /// </summary>
        public override string Documentation => "Help/html/Guid-442fe430-5fc4-152a-7fa6-150cbe00d02e.html";

        /// <summary>
        ///     This property returns the category with hierarchy that needs to be built in the toolbox listing the shape
        /// </summary>
        public override string TreeHierarchy => "";

        /// <summary>
        ///     A description text to be displayed in the tool box
        /// </summary>
        public override string Description => "Used to compute  complex magnitude (computes abs value)";
    }
}
