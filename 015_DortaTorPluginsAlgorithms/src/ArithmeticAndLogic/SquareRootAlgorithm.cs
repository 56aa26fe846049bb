/*
 * Defines a square-root block as an abstract plugin algorithm. The constructor builds one input
 * pin on the left edge and one output pin on the right edge, both at half height, and registers
 * them through the base Configure overload for pin changes. The overridden properties return the
 * caption, the UI and documentation references, the description, the arithmetic-and-logic menu
 * path and the processing shape. The compute reference is null and the expanded UI reference is an
 * empty string.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01006")]
    public abstract class SquareRootAlgorithm : BaseAlgorithm
    {

        public SquareRootAlgorithm()
        {
            // Both pins go into one change set, so the base class receives them in a single
            // Configure call at the end of the constructor.
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();

            // Input pin: IsTarget true with IsSource false makes it a receiving end. Position (0,
            // 0.5) puts it halfway down the left edge, with 0 and 1 as the opposite edges in
            // relative coordinates.
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = Captions.C1002_SqrtAlg_Input,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),                
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),             
                type = typeof(IChannel)
            });

            // The output pin mirrors the input at (1, 0.5), halfway down the right edge, and is
            // marked as a source.
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = Captions.C1016_SqrtAlg_Output,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),               
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // Without this call the pins built above are lost when the constructor returns,
            // because the change set is only a local variable.
            Configure( this, pinChangedEventArgs);
        }

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return null;
            }
        }
                
        /// <summary>
        /// Determines the shape of the component in the diagram. 
        ///  </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption
        {
            get
            {
                return Captions.C1002_SqrtAlg_Caption;
            }
        }

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        public override string UiReference
        {
            get
            {
                return Captions.C1002_SqrtAlg_UiReference;
            }
        }

        /// <summary>
        /// Gets the default UI reference.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }
       
        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return Captions.C1002_SqrtAlg_DocumentationLink;
            }
        }

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return Captions.C0100_ArithmeticAndLogicMenu_PathCaption;
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description
        {
            get
            {
                return Captions.C1002_SqrtAlg_Description;
            }
        }


    }
}
