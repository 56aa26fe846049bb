// Name holders the Sigma300 schematic reaches by member name (CONVENTIONS "Missing constants").
// Names the blanked framework template declares (memory blocks, lookup variables) and property
// names the constructor creates under hidden strings have no readable value: they are markers.
namespace DortaTor.Plugins.Schematics
{
    /// <summary>Register-group names; Core is the empty delay group the ADAU1467 register map creates.</summary>
    internal static class RegsStrings
    {
        internal static string Core => Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(0x4302E);
    }

    /// <summary>Memory-block and variable names of the framework template (blanked: markers).</summary>
    internal static class CoreConstants
    {
        internal const string DM0_COEFFS = "[hidden DM0_COEFFS]";
        internal const string DM1_COEFFS = "[hidden DM1_COEFFS]";
        internal const string DM0_DC_MATRIXCONTROL = "[hidden DM0_DC_MATRIXCONTROL]";
        internal const string SHARC_DM0_SUFFIX = "[hidden SHARC_DM0_SUFFIX]";
        internal const string SysRegAutoReadDM0 = "[hidden SysRegAutoReadDM0]";
        internal const string SysRegAutoReadDM1 = "[hidden SysRegAutoReadDM1]";
        internal const string SysRegAutoReadCoefCount = "[hidden SysRegAutoReadCoefCount]";
        internal const string SysRegAutoReadCoreFreq = "[hidden SysRegAutoReadCoreFreq]";
        internal const string SysRegAutoReadCRC = "[hidden SysRegAutoReadCRC]";
        internal const string SysRegAutoReadMemParity = "[hidden SysRegAutoReadMemParity]";
        internal const string SysRegAutoReadUserDataSafeLoadCRC = "[hidden SysRegAutoReadUserDataSafeLoadCRC]";
        internal const string SysRegAutoReadMemoryBISTStatus = "[hidden SysRegAutoReadMemoryBISTStatus]";
        internal const string DYNAMIC_PARAM_PARAM_PREFIX = "[hidden DYNAMIC_PARAM_PARAM_PREFIX]";
        internal const string DYNAMIC_PARAM_PARAMS_DM1_DYN_PARAM_COUNT = "[hidden DYNAMIC_PARAM_PARAMS_DM1_DYN_PARAM_COUNT]";
        internal const string APP_FW_MODULEID = "[hidden APP_FW_MODULEID]";
        internal const string Fixed = "Fixed";
    }

    /// <summary>Labels of the fixed address-table entries, and framework lookup names (markers).</summary>
    internal static class Resources
    {
        internal const string SLAddress0Label = "SL Address 0";
        internal const string SLAddress1Label = "SL Address 1";
        internal const string SigmaStudioBroadcast = "SigmaStudioBroadcast";
        internal const string Address = "Address ";
        internal const string FixedAddrTableFormatFloat = "Float";
        internal const string Framework = "Framework";
        internal const string FrameworkVersionMajor = "Framework Version Major";
        internal const string FrameworkVersionMinor = "Framework Version Minor";
        internal const string Debugging = "Debugging";
        internal const string DebugByte = "Debug Byte";
        internal const string Alert1Byte = "Alert 1 Byte";
        internal const string Alert2Byte = "Alert 2 Byte";
        internal const string Alert3Byte = "Alert 3 Byte";
        internal const string Watermark = "Watermark";
        internal const string MaximumCycles = "Maximum Cycles";
        internal const string sigma300CompileError = "Sigma300 compile error: ";
        internal const string hardwareMode = "[hidden hardwareMode]";
        internal const string FrameworkVersion_MajorLookup = "[hidden FrameworkVersion_MajorLookup]";
        internal const string FrameworkVersion_MinorLookup = "[hidden FrameworkVersion_MinorLookup]";
        internal const string FrameworkVersion_CycleLookup = "[hidden FrameworkVersion_CycleLookup]";
        internal const string FrameworkVersion_DebugLookup = "[hidden FrameworkVersion_DebugLookup]";
        internal const string FrameworkVersion_Alert1Lookup = "[hidden FrameworkVersion_Alert1Lookup]";
        internal const string FrameworkVersion_Alert2Lookup = "[hidden FrameworkVersion_Alert2Lookup]";
        internal const string FrameworkVersion_Alert3Lookup = "[hidden FrameworkVersion_Alert3Lookup]";
        internal const string FrameworkVersion_WatermarkLookup = "[hidden FrameworkVersion_WatermarkLookup]";
    }

    /// <summary>Property names, values and formats the schematic's mode, SPI/EEPROM and GPIO settings use (.BuffersLinkingAndTargetData).</summary>
    internal static class Constants
    {
        internal static class GUIPropertyNames
        {
            internal const string ModeData = "ModeData";
            internal const string NumberOfModes = "NumberOfModes";
            internal const string SelectedModeIndex = "SelectedModeIndex";
        }

        internal static class PluginPropertyName
        {
            internal const string AddressByteCountComboBoxField = "AddressByteCountComboBoxField";
            internal const string GPIO = "GPIO";
            internal const string MemSizeComboBoxField = "MemSizeComboBoxField";
            internal const string ModuleDataParameterName = "ModuleDataParameterName";
            internal const string PageSizeComboBoxField = "PageSizeComboBoxField";
            internal const string SPIModeSelection = "SPIModeSelection";
            internal const string SPIReadCommand = "SPIReadCommand";
            internal const string SerialPortSelection = "SerialPortSelection";
            internal const string SpiI2cSpeedFieldName = "SpiI2cSpeedFieldName";
            internal const string StartAddressFieldName = "StartAddressFieldName";
        }

        internal static class PluginPropertyValue
        {
            internal const string I2C = "I2C";
            internal const string SPIMode0 = "SPIMode0";
        }

        internal static class Packing
        {
            internal const string mc_HexFormat = "X";
            internal const string mc_ByteToHexFormat = "X2";
        }

        internal static class GUIDefaults
        {
            internal const string mc_AdaptorPinPrefix = "GPIO";
            // Which adaptor pins carry SPI MISO and SS is in no file: markers (not one of the pin keys).
            internal const string mc_SPI_MISOIO = "[unknown mc_SPI_MISOIO]";
            internal const string mc_SPI_SSIO = "[unknown mc_SPI_SSIO]";
        }

        internal static class TargetDataProperties
        {
            internal const string PROP_ISDATAEEPROM = "IsDataEEPROM";
        }
    }
}

// Property names SetPreliminaryInformation (.DebugInformationAndMemory) looks up: the same three properties it then publishes
// under CrqjlSgfS7P(313826/313878/313936) (data map, address map and data start addresses).
internal static class PreliminaryInformationProperties
{
    internal static string DataMapAddress => Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(313826);
    internal static string AddressMapAddress => Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(313878);
    internal static string DataStartAddress => Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(313936);
}

namespace Sigma300
{
    /// <summary>Variable names of the safeload algorithm's code in DM1 (its code text is hidden: markers).</summary>
    internal static class Safeload_Algorithm_base
    {
        internal const string SAFELOAD_PARAM_ADDR = "[hidden SAFELOAD_PARAM_ADDR]";
        internal const string SAFELOAD_READ_ADDR = "[hidden SAFELOAD_READ_ADDR]";
        internal const string SAFELOAD_READ_DATA = "[hidden SAFELOAD_READ_DATA]";
    }
}

namespace DortaTor.TypeDefinitions.Properties
{
    /// <summary>Schematic property names the Sigma300 schematic publishes to the host.</summary>
    internal static class IUSchematicProperties
    {
        internal const string SystemRegAutoReadConfig = "SystemRegAutoReadConfig";
    }
}
