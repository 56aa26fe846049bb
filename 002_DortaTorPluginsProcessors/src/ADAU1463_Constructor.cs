using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.Plugins.Processors.Sigma350;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using System;

namespace DortaTor.Plugins.Processors
{
    public sealed partial class ADAU1463 : ADAU146x
    {
        /// <summary>
        /// Constructor for the ADAU1463 plug-in.
        /// </summary>
        public ADAU1463()
        {
            //Initialize register access
            _registers = new ADAU1467Registers(this, Name);

            //Initialize the DSP core properties
            DspInfo = new CoreInformation1463();

            (_registers as SigmaRegisters).SpiMap.ParameterRam = new MemoryField((uint) DspInfo.DM0StartAddress, (uint) DspInfo.DM0EndAddress, 4, 4, Resources.DspParameterRam);

            (_registers as SigmaRegisters).SpiMap.DSPDram = new MemoryField((uint) DspInfo.DM1StartAddress, (uint) DspInfo.DM1EndAddress, 4, 4, Resources.DspSharcTargetMemory);

            // Because the sender is the plug-in itself, Configure applies this default batch in
            // full instead of treating it as traffic from the hardware link.
            var DefaultConfigProperties = new PluginPropertyChangedEventArgs();

            //Add properties to the event args
            AddRegisterProperties(DefaultConfigProperties);

            // Configure runs last so the register map, DspInfo and both memory fields are all in
            // place before their default values are applied.
            Configure(this, DefaultConfigProperties);
        }

        /// <summary>
        /// Name of this plugin.
        /// </summary>
        public override string Name => "DortaTor.Plugins.Processors.ADAU1463";

        /// <summary>
        /// Version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
