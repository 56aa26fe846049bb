/*
 * Describes a pulse counter block to the plugin host without holding any counting state of its
 * own. The constructor builds three digital input pins and one digital output pin, gathers them in
 * a single pin change event and hands it to Configure. The overrides supply the category, caption,
 * tree placement, UI page and help text. ComputeReference is empty.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    #region Attributes
    [ModuleId("A07004")]
    #endregion
    public abstract class PulseCounterAlgorithm : BaseAlgorithm
    {
        #region Constructor
        public PulseCounterAlgorithm()
        {
            var args = new PinChangedEventArgs();
            // Inputs sit on the left edge (x = 0) at a quarter, half and three quarters of the
            // height, so they are evenly spaced; the second argument is true for these three pins
            // and false for Result.
            args.NewPins.Add(InsertPin("CountInput", true, new Position(0, 0.25), EPinType.Digital));
            args.NewPins.Add(InsertPin("Reset", true, new Position(0, 0.50), EPinType.Digital));
            args.NewPins.Add(InsertPin("CountDirection", true, new Position(0, 0.75), EPinType.Digital));
            // Result sits on the right edge (x = 1), level with Reset at mid-height.
            args.NewPins.Add(InsertPin("Result", false, new Position(1, 0.50), EPinType.Digital));

            Configure(this, args);
        }
        #endregion

        #region Overrides
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Pulse Counter";

        public override string UiReference => @"AD.ACE4.Library\Assets\UI\Release\Library_Processing_Plugins_Algorithms_BaseAlgorithms.html";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Basic Algorithms";

        public override string Documentation => @"Pulse Counter counts impulses coming to CountInput pin on [1, 0] values and direction is changed by CountDirection on [false, true] values (CountDirection=true increases the counter, CountDirection=false decreases the counter). Increasing is done on OnRising edge of the CountInput. Whenever Reset pin is set to value 'true' then counter is set to 0. If CountDirection is false during Reset, it is decremented to -1.";

        public override string Description => "Pulse Counter counts impulses coming to CountInput pin on [1, 0] values and direction is changed by CountDirection on [false, true] values (CountDirection = true increases the counter, CountDirection=false decreases the counter). Increasing is done on OnRising edge of the CountInput. Whenever Reset pin is set to value 'true' then counter is set to 0. If CountDirection is false during Reset, it is decremented to -1.";


        #endregion
    }
}
