/*
 * Declares a divider block with a fixed layout of two inputs, at one third and two thirds of the
 * left edge, and one output at mid-height on the right. It has no properties and no compute
 * reference; everything apart from pin setup is constant display metadata.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class BlockDivide : BaseAlgorithm
    {
        public BlockDivide()
        {
            var picha = new PinChangedEventArgs();

            // Pins are created once in the constructor and never change, since nothing here reacts
            // to properties.
            picha.NewPins.Add(
                InsertPin(LanguageHelper.Names.AlgorithmInput + "1", true, new Position(0.0, .33), EPinType.Analog,
                    EDataType.Control));
            picha.NewPins.Add(
                InsertPin(LanguageHelper.Names.AlgorithmInput + "2", true, new Position(0.0, .66), EPinType.Analog,
                    EDataType.Control));

            picha.NewPins.Add(InsertPin(LanguageHelper.Names.AlgorithmOutput, false, new Position(1, 0.5),
                EPinType.Analog, EDataType.Control));

            Configure(this, picha);
        }

        /// <summary>
        /// An empty ComputeReference, unlike BitShift, which names its compute class.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => @"Divider";

        public override string Documentation => @"Algorithms/BlockDivide.md";

        public override string TreeHierarchy => "Algorithms/Arithmetic And Logic";

        public override string UiReference => @"Algorithms.ArithmeticAndLogic.View.DynamicExpander.DynamicExpanderBlockDivide";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => @"Divide elements";

    }
}
