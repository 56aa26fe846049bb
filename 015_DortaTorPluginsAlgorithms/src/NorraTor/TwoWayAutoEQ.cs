/*
 * Builds a two-band filter plugin entirely in its constructor. It sets the inherited band counts,
 * declares one input pin and two output pins and configures them. It then assembles plugin
 * properties for per-band filter counts, delays, phase-enable flags and an empty valid-FIR list.
 * That property set passes through HandleFilterCount, both parameter lists receive their defaults,
 * and only then is the set handed to Configure. Abstract parameters carry user-facing values,
 * while module parameters carry fixed memory offsets, data formats and MemWrite mode under this
 * module's Uid.
 */
using System;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class TwoWayAutoEQ : AutoEQ
    {
        // Names this block reads (missing from the file).
        private const string BAND_0_DELAY = "BAND_0_DELAY";
        private const string BAND_0_FIR = "BAND_0_FIR";
        private const string BAND_0_PHASE_FIR = "BAND_0_PHASE_FIR";
        private const string BAND_1_DELAY = "BAND_1_DELAY";
        private const string BAND_1_FIR = "BAND_1_FIR";
        private const string BAND_1_PHASE_FIR = "BAND_1_PHASE_FIR";
        private const string DELAY_0_CH = "DELAY_0_CH";
        private const string DELAY_1_CH = "DELAY_1_CH";
        private const string VALID_FIRS = "VALID_FIRS";

        #region Constructor

        public TwoWayAutoEQ()
            : base()
        {
            // The inherited band fields must be set first, because the property values and both
            // default-parameter methods below read them. Only bands 0 and 1 are used, each with
            // two filters, no phase filters and no delay; band 2 is zeroed.
            NumBands = 2;
            FilterOffset = 6;
            Band0FilterCount = 2;
            Band0PhaseFilterCount = 0;
            Band0Delay = 0;
            Band1FilterCount = 2;
            Band1PhaseFilterCount = 0;
            Band1Delay = 0;
            Band2FilterCount = 0;
            Band2PhaseFilterCount = 0;
            Band2Delay = 0;
            
            // Pins are gathered into one event and configured together. The input sits at the left
            // edge halfway down, and the outputs sit at the right edge at about one third and two
            // thirds of the height. Each pin registers the name of a fresh AudioChannel.
            PinChangedEventArgs pinChangedArgs = new PinChangedEventArgs();
            pinChangedArgs.NewPins.Add(new PinDefinition() { 
                    Name = "Input", 
                    PinType = EPinType.Analog, 
                    DataType = EDataType.Control, 
                    IsTarget = true, IsSource = false, IsEnabled = true, 
                    RelativePosition = new Position(0, 0.5), 
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()), 
                    type = typeof(IChannel) 
                });

            pinChangedArgs.NewPins.Add(new PinDefinition() { 
                    Name = "Output 1", 
                    PinType = EPinType.Analog, 
                    DataType = EDataType.Control, 
                    IsTarget = false, IsSource = true, IsEnabled = true, 
                    RelativePosition = new Position(1, 0.33), 
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()), 
                    type = typeof(IChannel) 
                });

            pinChangedArgs.NewPins.Add(new PinDefinition() { 
                    Name = "Output 2", 
                    PinType = EPinType.Analog, 
                    DataType = EDataType.Control, 
                    IsTarget = false, IsSource = true, IsEnabled = true, 
                    RelativePosition = new Position(1, 0.67), 
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()), 
                    type = typeof(IChannel) 
                });

            // Pins are configured in their own call, before any property exists.
            Configure(this, pinChangedArgs);

            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            
            // The valid-FIR list starts as an empty string and, with usage None, is not offered as
            // a user setting.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                Name = VALID_FIRS, 
                Value = String.Empty,
                PropertyUsage = EPropertyUsage.None, 
                PropertyType = EPluginPropertyType.PluginSpecific });
            // Per-band filter and phase-filter counts are user settings seeded from the band
            // fields above, so both FIR counts start at 2 and both phase counts at 0.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                    Name =BAND_0_FIR,
                    Value = Band0FilterCount,
                    PropertyUsage = EPropertyUsage.UserSetting, 
                    PropertyType = EPluginPropertyType.PluginSpecific });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                    Name =BAND_0_PHASE_FIR,
                    Value = Band0PhaseFilterCount,
                    PropertyUsage = EPropertyUsage.UserSetting, 
                    PropertyType = EPluginPropertyType.PluginSpecific });
            // Delay properties have usage None, so the plugin holds them without exposing them as
            // user settings; both start at 0.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                    Name =BAND_0_DELAY,
                    Value = Band1Delay,
                    PropertyUsage = EPropertyUsage.None, 
                    PropertyType = EPluginPropertyType.PluginSpecific });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                    Name =BAND_1_FIR,
                    Value = Band1FilterCount,
                    PropertyUsage = EPropertyUsage.UserSetting, 
                    PropertyType = EPluginPropertyType.PluginSpecific });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                    Name =BAND_1_PHASE_FIR,
                    Value = Band1PhaseFilterCount,
                    PropertyUsage = EPropertyUsage.UserSetting, 
                    PropertyType = EPluginPropertyType.PluginSpecific });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { 
                    Name =BAND_1_DELAY,
                    Value = Band1Delay,
                    PropertyUsage = EPropertyUsage.None, 
                    PropertyType = EPluginPropertyType.PluginSpecific });


            // Phase-enable flags for both bands start false and are not user settings.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Enable0Phase",
                Value = false,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Enable1Phase",
                Value = false,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            // HandleFilterCount sees the complete property set before Configure does, so any
            // adjustment it makes to the set is what Configure receives.
            HandleFilterCount(pluginPropertyChangedEventArgs);

            // Defaults are added after the band fields are final and before the properties are
            // configured, so both parameter lists are filled when Configure runs.
            AddDefaultAbstractParameters();
            AddDefaultModuleParameters();   

            Configure(this, pluginPropertyChangedEventArgs);
        }

        #endregion
        #region InheritedMembers

        /// <summary>
        /// Caption, Description and UiReference return fixed strings that do not depend on any
        /// state.
        /// </summary>
        public override string Caption
        {
            get { return "2-Way Filter";}
            
        }

        public override string Description
        {
            get { return "Audio filter system which features user downloadable filters";}
        }


        public override string UiReference
        {
            get { return "ui/twowayautoeq.html";}
        }

        #endregion
        #region Methods

        /// <summary>
        /// This load and reset default.
        /// </summary>
        protected override void AddDefaultAbstractParameters()
        {
            // Abstract parameters hold the values a user sees. Each band's FIR value is the sum of
            // its ordinary and phase filter counts; with the constructor defaults that is 2 + 0 =
            // 2 for both bands.
            _abstractedParameters.Add(new BooleanParameter() { Name = "Enable1Phase", Value = false });
            _abstractedParameters.Add(new BooleanParameter() { Name = "Enable0Phase", Value = false });
            _abstractedParameters.Add(new NumericParameter() { Name = BAND_0_DELAY, Value = Band0Delay });
            _abstractedParameters.Add(new NumericParameter() { Name = BAND_1_DELAY, Value = Band1Delay });
            _abstractedParameters.Add(new NumericParameter() { Name = BAND_0_FIR, Value = Band0FilterCount + Band0PhaseFilterCount });
            _abstractedParameters.Add(new NumericParameter() { Name = BAND_1_FIR, Value = Band1FilterCount + Band1PhaseFilterCount });
        }

        /// <summary>
        /// This load and reset default.
        /// </summary>
        protected override void AddDefaultModuleParameters()
        {
            // Module parameters are written to module memory under this module's Uid at fixed
            // offsets. The two phase-enable values go to offsets 0 and 1 with a target-defined
            // format, and the two delays go to offsets 4 and 5. Both phase-enable values are
            // written as 1.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Enable0Phase",
                Offset = 0,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1,
                Mode = EPackageMode.MemWrite
            });

            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Enable1Phase",
                Offset = 1,
                DataFormat = EDataFormat.TargetDefined,
                ModuleId = Uid,
                Value = 1,
                Mode = EPackageMode.MemWrite
            });

            // Each delay is written as a 32-bit integer one greater than the band delay, so the
            // default delay of 0 writes 1 and a band delay of 10 would write 11.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = DELAY_0_CH,
                Offset = 4,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = (1 + Band0Delay),
                Mode = EPackageMode.MemWrite
            });

            _moduleParameters.Add(new NumericParameter()
            {
                Name = DELAY_1_CH,
                Offset = 5,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = (1 + Band1Delay),
                Mode = EPackageMode.MemWrite
            });
        }
        #endregion
    }
}
