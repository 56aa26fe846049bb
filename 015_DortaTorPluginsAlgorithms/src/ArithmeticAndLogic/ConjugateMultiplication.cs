/*
 * Declares an abstract block with two complex frame inputs, X and Y, and one complex output. It
 * also has a user setting that chooses which of the two inputs is conjugated. The constructor
 * fills two separate event args objects, one for pins and one for the setting, and passes them to
 * Configure in that order. Display text, documentation and tree path come from the overrides
 * below, which all return constants.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;


namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class ConjugateMultiplication : BaseAlgorithm
    {
        public ConjugateMultiplication()
        {
            // Pin changes and property changes travel in different event args types, so two
            // objects are needed.
            PinChangedEventArgs args = new PinChangedEventArgs();
            PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();

            #region Pins

            // The X input sits at a third of the height on the input side, and Y sits at two
            // thirds, so the two targets do not overlap.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Input_X",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0f, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            args.NewPins.Add(new PinDefinition
            {
                Name = "Input_Y",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0f, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The output is centered at 0.5 on the opposite side, level between the two inputs.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Complex,
                IsSource = true,
                IsTarget = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1f, 0.5f),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            #endregion

            #region Parameters

            // The same property name appears in Documentation under Parameter. Value starts at
            // "X", the first of the two strings in ItemSource, and those two strings are the only
            // choices offered to the user.
            propArgs.NewProperties.Add(new PluginProperty
            {
                Name = "CombugateMultiplication",
                Value = "X",
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Select which input should be conjugate.",
                ItemSource = new List<object>
                {
                        "X",
                        "Y"
                }
            });

            #endregion

            // Pins are passed to Configure first and the user setting second, each through its own
            // overload.
            Configure(this, args);
            Configure(this, propArgs);
        }

        /// <summary>
        /// Returns an empty string, whereas the inverse square root and Log2 blocks return null.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "ConjugateMultiplication";

        public override string UiReference => "/SolbeVex;component/Diagram/Pins/PinView_Pioneer.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation =>
@"
This block computes the conjugate of all input frame set.

Usage
-----

#pin input_x 
- _Input type: Frames of complex values_
- Input frames FFT(X)

#pin input_y
- _Input type: Frames of complex values_
- Input frames FFT(Y)

Parameter
---------

CombugateMultiplication:
Select 'X' or 'Y' to conjugate based on selection


#pin output 
- _Out type: Frames of complex values_
- Conjugate of input frames
";

        public override string TreeHierarchy => "\\Arithmetic_And_Logic";

        public override string Description => "This block computes the conjugate of all input frame sets.";
 
    }

}
