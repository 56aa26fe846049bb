/*
 * Sets up a three-band auto-EQ on top of AutoEQ, with one input pin and three output pins named
 * bassOut, midsOut and highsOut. The constructor first fixes the band sizes, then publishes the
 * pins with one Configure call. It then builds a property list from those sizes, passes that list
 * through HandleFilterCount, fills the abstracted and module parameter lists through the two
 * overrides, and finishes with a second Configure call for the properties. The abstracted
 * parameters hold two activity flags, three delays and per-band totals of ordinary plus phase
 * filters. The module parameters place the flags and delays at fixed offsets, written in MemWrite
 * mode for the module identified by Uid.
 */
using System.Diagnostics.CodeAnalysis;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class ThreeWayAutoEQ : AutoEQ
    {
        // Names this block reads (missing from the file).
        private const string IsBassActive = "IsBassActive";
        /// <summary>
        /// Because nameof on each constant yields the constant's own identifier, which equals its
        /// value, every entry below that uses nameof gets the name "IsBassActive" or "IsMidActive".
        /// </summary>
        private const string IsMidActive = "IsMidActive";

        #region BaseDiagramPlugin

        /// <summary>
        /// The steps run in a fixed order. The band fields are assigned before any list reads them,
        /// and both parameter overrides run before the second Configure call.
        /// </summary>
        public ThreeWayAutoEQ()
        {

            // With these values, bands 0 and 2 get two filters each and band 1 gets four. No band
            // has phase filters, and every band starts with zero delay. FilterOffset and NumBands
            // are only assigned here.
            NumBands = 3;
            FilterOffset = 8;
            Band0FilterCount = 2;
            Band0PhaseFilterCount = 0;
            Band0Delay = 0;

            Band1FilterCount = 4;
            Band1PhaseFilterCount = 0;
            Band1Delay = 0;

            Band2FilterCount = 2;
            Band2PhaseFilterCount = 0;
            Band2Delay = 0;

            // All four pins go into one event, each with a channel name registered from its own
            // new AudioChannel. The input sits at mid height 0.5 on x 0, and the outputs spread
            // over 0.25, 0.5 and 0.75 on x 1, so midsOut lines up with the input.
            var pinEvent = new PinChangedEventArgs();

            // add a new pin with new name - NOTE that plugins should never change existing pin names
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });


            // add a new pin with new name
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "bassOut",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .25),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "midsOut",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "highsOut",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .75),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // trigger pin update - pin is then added to GUI
            Configure(this, pinEvent);

            // Property values are taken from the band fields as they stand at this point. With the
            // defaults above, Band1FilterCount carries 4, and every delay and phase count carries
            // 0.
            var properties = new PluginPropertyChangedEventArgs();
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Selected bands:",
                Value = string.Empty,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band0FilterCount",
                Value = Band0FilterCount,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band0PhaseFilterCount",
                Value = Band0PhaseFilterCount,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // The filter counts and phase filter counts are marked UserSetting, while each delay
            // property, like the two activity flags, uses EPropertyUsage.None.
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band0Delay",
                Value = Band0Delay,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band1FilterCount",
                Value = Band1FilterCount,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band1PhaseFilterCount",
                Value = Band1PhaseFilterCount,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band1Delay",
                Value = Band1Delay,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band2FilterCount",
                Value = Band2FilterCount,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band2PhaseFilterCount",
                Value = Band2PhaseFilterCount,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "Band2Delay",
                Value = Band2Delay,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // Both activity flags start as false here and in the abstracted parameters, while the
            // module parameters with the same names start at 1.
            properties.NewProperties.Add(new PluginProperty
            {
                Name = nameof(IsBassActive),
                Value = false,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            properties.NewProperties.Add(new PluginProperty
            {
                Name = nameof(IsMidActive),
                Value = false,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            // HandleFilterCount receives the finished list before Configure publishes it, so
            // whatever the list holds after this call is what gets configured.
            HandleFilterCount(properties);

            // Both overrides run from the constructor after the band fields are set, so the
            // parameter values they compute use the defaults above.
            AddDefaultAbstractParameters();
            AddDefaultModuleParameters();

            Configure(this, properties);

        }

        #endregion

        #region Plugin Meta Information

        public override string Caption
        {
            get => "3-Channel Auto-EQ";
        }

        public override string Description
        {
            get => "This super bass plugin uses three IIR units per channel";
        }

        /// <summary>
        /// Names the view file for this module's UI. The two super bass variants do not override
        /// UiReference.
        /// </summary>
        public override string UiReference
        {
            get => "3WayAutoEQ.cshtml";
        }

        #endregion

        /// <summary>
        /// Adds the two flags, the three delays and the three filter totals. Each total is the
        /// band's filter count plus its phase filter count, so the constructor defaults give band 0
        /// 2 + 0 = 2, band 1 4 + 0 = 4 and band 2 2 + 0 = 2.
        /// </summary>
        protected override void AddDefaultAbstractParameters()
        {
            // The flag and delay names here match the module parameters below, so each of those
            // entries has a module entry with the same name; the three filter totals have no
            // module counterpart.
            _abstractedParameters.Add(new BooleanParameter { Name = nameof(IsMidActive), Value = false });
            _abstractedParameters.Add(new BooleanParameter { Name = nameof(IsBassActive), Value = false });
            _abstractedParameters.Add(new NumericParameter { Name = "Band0Delay", Value = Band0Delay });
            _abstractedParameters.Add(new NumericParameter { Name = "Band1Delay", Value = Band1Delay });
            _abstractedParameters.Add(new NumericParameter { Name = "Band2Delay", Value = Band2Delay });
            _abstractedParameters.Add(new NumericParameter { Name = "Band0FilterCount", Value = Band0FilterCount + Band0PhaseFilterCount });
            _abstractedParameters.Add(new NumericParameter { Name = "Band1FilterCount", Value = Band1FilterCount + Band1PhaseFilterCount });
            _abstractedParameters.Add(new NumericParameter { Name = "Band2FilterCount", Value = Band2FilterCount + Band2PhaseFilterCount });
        }
        /// <summary>
        /// Each module parameter is tied to Uid and to a fixed offset, and uses MemWrite mode. The
        /// flags take offsets 0 and 1 and the delays take 5, 6 and 7; this method assigns nothing
        /// to offsets 2 to 4.
        /// </summary>
        protected override void AddDefaultModuleParameters()
        {
            _moduleParameters.Add(new NumericParameter
            {
                Name = nameof(IsBassActive),
                Offset = 0,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1,
                Mode = EPackageMode.MemWrite
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = nameof(IsMidActive),
                Offset = 1,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1,
                Mode = EPackageMode.MemWrite
            });
            // Each delay is written as one more than the band's delay field, so the default delay
            // of 0 is sent as 1 and a delay of 3 would be sent as 4.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Band0Delay",
                Offset = 5,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1 + Band0Delay,
                Mode = EPackageMode.MemWrite
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Band1Delay",
                Offset = 6,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1 + Band1Delay,
                Mode = EPackageMode.MemWrite
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Band2Delay",
                Offset = 7,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1 + Band2Delay,
                Mode = EPackageMode.MemWrite
            });
        }
    }
}
