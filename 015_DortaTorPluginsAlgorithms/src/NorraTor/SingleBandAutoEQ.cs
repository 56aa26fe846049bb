/*
 * Configures the AutoEQ base for a single band. Band 0 gets two filter sections and no phase
 * sections; bands 1 and 2 are set to zero. The constructor registers an input pin and a
 * sample-rate source pin, both tied to an audio channel name. It then builds the section-count
 * properties and hands them to HandleFilterCount. Next it adds the default parameters, and only
 * then calls Configure with the properties. The one abstracted parameter is the total section
 * count of band 0.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class SingleBandAutoEQ : AutoEQ
    {
    
        /// <inheritdoc />
        public SingleBandAutoEQ()
        {
            // These counts must be assigned before the properties below are built. The property
            // values copy the boxed integers at that moment, so a later change to Band0FilterCount
            // does not alter them.
            NumBands = 1;
            FilterOffset = 1;

            Band0FilterCount = 2;
            Band0PhaseFilterCount = 0;
            Band0Delay = 0;
            Band1FilterCount = 0;
            Band1PhaseFilterCount = 0;
            Band1Delay = 0;
            Band2FilterCount = 0;
            Band2PhaseFilterCount = 0;
            Band2Delay = 0;

            var pinArgs = new PinChangedEventArgs();

            // The target input sits at the left middle of the shape. The source pin below sits at
            // the right middle. Each gets its channel name from PluginHelper.RegisterName on a
            // fresh AudioChannel.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = ModuleStrings.MODULE_INPUT_A,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = ModuleStrings.MODULE_SAMPLE_RATE,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            this.Configure(this, pinArgs);
            
            var propertyArgs = new PluginPropertyChangedEventArgs();
           
           // The sample rate property starts with an empty string and sets no OwnerUid, unlike the
           // pin-related constants above.
           propertyArgs.NewProperties.Add(new PluginProperty
           {
               Name = ModuleStrings.MODULE_SAMPLE_RATE,
               Value = string.Empty,
               PropertyUsage = EPropertyUsage.UserSetting,
               PropertyType = EPluginPropertyType.PluginSpecific
           });
         
            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = ModuleStrings.MODULE_NUM_FILTER_SECTIONS_0,
                Value = Band0FilterCount,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = ModuleStrings.MODULE_NUM_PHASE_SECT_0,
                Value = Band0PhaseFilterCount,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // The property batch is passed to HandleFilterCount and the default parameter lists
            // are filled before Configure. Configure therefore sees them already in place.
            HandleFilterCount(propertyArgs);
            AddDefaultAbstractParameters();
            AddDefaultModuleParameters();
            
            Configure(this, propertyArgs);
        }

        public override string Caption => Resource.SINGLE_BAND_AUTO_EQ;

        public override string Description => Resource.SINGLE_BAND_AUTO_EQ_DESC;
        

        public override string UiReference => Resource.SINGLE_BAND_AUTO_EQ_UI;

        /// <summary>
        /// With the constructor's counts, the value is 2 + 0 = 2 sections for band 0.
        /// </summary>
        protected override void AddDefaultAbstractParameters()
        {
            _abstractedParameters.Add(new NumericParameter
            {
                Name = ModuleStrings.MODULE_NUM_FILTER_SECTIONS_0,
                Value = Band0FilterCount + Band0PhaseFilterCount
            });
        }
        /// <summary>
        /// This variant adds no module parameters of its own.
        /// </summary>
        protected override void AddDefaultModuleParameters()
        {
        }
        
    }
}
