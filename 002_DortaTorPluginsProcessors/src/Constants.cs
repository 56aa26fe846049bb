namespace DortaTor.Plugins.Processors
{
    /// <summary>Message keys, packet names and the result property the ADAU146x processors use.</summary>
    internal static class Constants
    {
        internal const string HARDWARE_CONFIG = "HardwareConfig";
        internal const string I2C_OR_SPI_CTRL = "I2C_OR_SPI_CTRL";
        internal const string I2C_OR_SPI_FS = "I2C_OR_SPI_FS";

        /// <summary>The property the target communicator selects a schematic's packets by (030 ConstructPackage).</summary>
        internal const string SAFELOAD_KEY = "SpecialPackage";
    }

    /// <summary>Names of the inter-plug-in messages between the platform and the processor.</summary>
    internal static class CompilerKeys
    {
        /// <summary>The prefix the board plug-ins (023) give their messages.</summary>
        internal const string PlatformPluginPath = "Platform";
        internal const string PlatformPluginStartUp = "StartUp";
        internal const string PlatformPluginFirmwareVersion = "FirmwareVersion";
        internal const string PlatformPluginHasClk = "HasClk";
        internal const string PlatformPluginSwitchTabInternalMsg = "SwitchTab";
    }

    internal static class CommonStrings
    {
        /// <summary>The processor screen the ADAU1466 and ADAU1467 name too.</summary>
        internal const string ScreenReference = "/DortaTor.Plugins;component/Processors/ADAU146x/ADAU146x/UI/ADAU1466.xaml";
    }

    /// <summary>Names of the memory areas the ADAU1462/1463 set on their spec map (as ADAU1467SpecMap names them).</summary>
    internal static class Resources
    {
        internal const string DspParameterRam = "Data Memory0";
        internal const string DspSharcTargetMemory = "Data Memory1";
    }

    /// <summary>The core child's register name (PluginHelper.RegisterName of 022 ADAU146xCore) in its two parts.</summary>
    internal static class ChildFactoryInterface
    {
        internal const string FactoryPluginBaseString = "ADAU146x_Core_ID";
        internal const string DefinedSymbol = "_ADI_1.0.0.0";
    }

    public abstract partial class ADAU146x
    {
        /// <summary>The child property that carries a child's name.</summary>
        protected const string NameString = "Name";
    }
}
