/*
 * Defines a controller plugin that is not configurable, and adds one enabled control pin named
 * GPIO that can only act as a connection source. It reports fixed caption, UI, naming and version
 * metadata through BaseController's overridden properties.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.Controllers
{
    public sealed class SourcePinController : BaseController
    {
        public SourcePinController()
        {
            // The pin is added to the inherited _pinDefinitions list in the constructor, so it is
            // already present when other code reads the controller's pins.
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Control,
                IsSource = true,
                IsTarget = false,
                IsEnabled = true,
                Name = "GPIO",
                RelativePosition = new Position(1, 0.5)
            });
        }

        public override string Caption => "GPIO Controller";

        public override string UiReference => "ADI.PC.UI";
        public override string DefaultExpandedUiReference => "DortaTor.Plugins.Controllers.PC.DefaultExpanded.UI";
        public override string Documentation => "placeholder";

        public override string TreeHierarchy => null;

        public override bool IsConfigurable => false;

        public override string Name => "DortaTor.Plugins.Controllers.PC";

        /// <summary>
        /// The getter builds a new Version instance on each read rather than returning a shared
        /// object.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
