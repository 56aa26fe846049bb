/*
 * Builds an ADAU1462 plugin. It creates the register model and loads the core information, then
 * points the SPI map's parameter RAM and data RAM fields at the DM0 and DM1 address ranges taken
 * from that core information. Finally it collects every register into one property event and
 * applies it through Configure.
 */
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.Plugins.Processors.Sigma350;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using System;

namespace DortaTor.Plugins.Processors
{
    public partial class ADAU1462 : ADAU146x
    {
        /// <summary>
        /// Constructor for the ADAU1462 plug-in.
        /// </summary>
        public ADAU1462()
        {
            //Initialize register access
            _registers = new ADAU1467Registers(this, Name);
            
            //Initialize the DSP core properties
            DspInfo = new CoreInformation1462();

            (_registers as SigmaRegisters).SpiMap.ParameterRam = new MemoryField((uint) DspInfo.DM0StartAddress, (uint) DspInfo.DM0EndAddress, 4, 4, Resources.DspParameterRam);

            (_registers as SigmaRegisters).SpiMap.DSPDram = new MemoryField((uint) DspInfo.DM1StartAddress, (uint) DspInfo.DM1EndAddress, 4, 4, Resources.DspSharcTargetMemory);

            var DefaultConfigProperties = new PluginPropertyChangedEventArgs();

            //Add properties to the event args
            AddRegisterProperties(DefaultConfigProperties);

            // This runs last, so the register model and both SPI memory fields already exist when
            // Configure reaches them. The plugin passes itself as the sender.
            Configure(this, DefaultConfigProperties);
        }

        public override string Name => "DortaTor.Plugins.Processors.ADAU1462";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
