using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// The module id identifies this block and is kept separate from the stopwatch's id.
    /// </summary>
    [ModuleId("A07005")]
    public abstract class TimerWithExtResetAlgorithm : BaseAlgorithm
    {
        public TimerWithExtResetAlgorithm()
        {
            PinChangedEventArgs _PinChangedEvent = new PinChangedEventArgs();
            // The timer has no start pin. Its two left inputs sit at .35 and .7 of the edge
            // height, and the result sits mid-right at .5.
            _PinChangedEvent.NewPins.Add(InsertPin(TypeDefinitions.Properties.StringResources.TAG_SIGNAL, true, new Position(0, .35), EPinType.Analog, EDataType.Audio));
            _PinChangedEvent.NewPins.Add(InsertPin(TypeDefinitions.Properties.StringResources.TAG_RESETSIGNAL, true, new Position(0, .7), EPinType.Analog, EDataType.Audio));
            _PinChangedEvent.NewPins.Add(InsertPin(TypeDefinitions.Properties.StringResources.TAG_RESULT, false, new Position(1, .5), EPinType.Analog, EDataType.Audio));
            // Configure runs only after every pin has been inserted, so the single change event
            // lists all three pins.
            Configure(this, _PinChangedEvent);
        }

        #region IPlugin

        /// <summary>
        /// Diagram plugin compute reference. Used inside the C-Code when a Diagram is built. The reference is already composed if in Velocity. Use ComputeReference otherwise.
        /// </summary>
        public override string ComputeReference { get { return string.Empty; } }

        /// <summary>
        /// Category of this plugin. Used in the Codec function definition within a Diagrams's XML. Also used internally.
        /// </summary>
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// Caption of the plugin. Used e.g. as name in the GUI.
        /// </summary>
        public override string Caption { get { return TypeDefinitions.Properties.StringResources.CAPTION_TIMEREXTRESET; } }

        /// <summary>
        /// The UiReference is a string that represent the filename of the user-interface. Usually this is the name of the Plugins Dll (i.e. \"StandardPlugins.dll\") or stays empty in case the UI should not be separated from the Plugin dll.
        /// </summary>
        public override string UiReference { get { return TypeDefinitions.Properties.StringResources.UIREFERENCE_BASEALGORITHMS; } }

        /// <summary>
        /// An empty string means this block has no expanded user interface of its own.
        /// </summary>
        public override string DefaultExpandedUiReference
        { get { return ""; } }

        /// <summary>
        /// The TreeHierarchy is a string that represents the path of the class in tree representation e.g. category-conventionBased-Name
        /// </summary>
        public override string TreeHierarchy { get { return TypeDefinitions.Properties.StringResources.TREEHIERARCHY_ALGORITHMS; } }

        /// <summary>
        /// The help reference and the description are taken from the timer's own resource entries
        /// and are not shared with the stopwatch.
        /// </summary>
        public override string Documentation { get { return TypeDefinitions.Properties.StringResources.HELPREFERENCE_TIMEREXTRESET; } }

        public override string Description { get { return TypeDefinitions.Properties.StringResources.DESCRIPTION_TIMEREXTRESET; } }

        #endregion

    }
}
