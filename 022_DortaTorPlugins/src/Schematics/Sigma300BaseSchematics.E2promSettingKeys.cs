using System.Collections.Generic;

namespace DortaTor.Plugins.Schematics
{
    // The selfboot memory settings _configurePortSettings and InitializeMemoryProperties (.SelfbootAndSafeload) take
    // from the project's E2PROM properties: one key test per setting (the Has/Is pairs are the
    // same test, used once in Any and once in SingleOrDefault).
    public abstract partial class Sigma300BaseSchematics
    {
        private int selfbootInterfaceMode, memorySize, memoryAddressBytes, pageProgramCommand, readCommand, writeEnableCommand;
        // Set in the constructor from the application config; published with the properties.
        private bool _appVerificationEnabled, _optionEnabledA;

        // This schematic drives a Sigma300 core, never a SHARC one (module parameters carry no DM0 suffix).
        private bool IsSharc => false;

        // Set by ManageBuffers (.BuffersLinkingAndTargetData) when one memory holds buffers of more than one block size.
        private bool m_MultiRatePacking;

        // Number of adaptor GPIO pins CreateGPIOPropertyList (.BuffersLinkingAndTargetData) lists: the count is in no file (0: none).
        private int m_MaxGPIOPins;

        // Resets the safeload size before the frameworks report theirs (UpdateMaxSafeloadSize only raises it).
        private void SetSafeloadSize(int size)
        {
            maxSafeloadSize = size;
        }

        // Compile figures Compile (.PluginMembers) publishes as hex text ("Core Proc Size", "Stack Size"), and the
        // count of nonzero-modulo heap pools from the previous compile.
        private string P1VoidInstructions, P2VoidInstructions, P1StackSize;
        private int nPatternsInNullMux;

        private int chipEraseCommand, dummyClockCount, memoryClockKHz, memoryPageSize, memoryModeFlag, memoryExtraSetting;

        // Key names of the E2PROM settings: hidden in this build (no caller passes E2PROM properties yet).
        private static bool IsKey(KeyValuePair<string, object> p, string setting) => p.Key == "[hidden " + setting + "]";

        private static bool HasInterfaceModeKey(KeyValuePair<string, object> p) => IsKey(p, "InterfaceMode");
        private static bool IsInterfaceModeKey(KeyValuePair<string, object> p) => IsKey(p, "InterfaceMode");
        private static bool HasPageSizeKey(KeyValuePair<string, object> p) => IsKey(p, "PageSize");
        private static bool IsPageSizeKey(KeyValuePair<string, object> p) => IsKey(p, "PageSize");
        private static bool HasMemorySizeKey(KeyValuePair<string, object> p) => IsKey(p, "MemorySize");
        private static bool IsMemorySizeKey(KeyValuePair<string, object> p) => IsKey(p, "MemorySize");
        private static bool HasClockSpeedKey(KeyValuePair<string, object> p) => IsKey(p, "ClockSpeed");
        private static bool IsClockSpeedKey(KeyValuePair<string, object> p) => IsKey(p, "ClockSpeed");
        private static bool HasWriteEnableCommandKey(KeyValuePair<string, object> p) => IsKey(p, "WriteEnableCommand");
        private static bool IsWriteEnableCommandKey(KeyValuePair<string, object> p) => IsKey(p, "WriteEnableCommand");
        private static bool HasPageProgramCommandKey(KeyValuePair<string, object> p) => IsKey(p, "PageProgramCommand");
        private static bool IsPageProgramCommandKey(KeyValuePair<string, object> p) => IsKey(p, "PageProgramCommand");
        private static bool HasReadCommandKey(KeyValuePair<string, object> p) => IsKey(p, "ReadCommand");
        private static bool IsReadCommandKey(KeyValuePair<string, object> p) => IsKey(p, "ReadCommand");
        private static bool HasAddressBytesKey(KeyValuePair<string, object> p) => IsKey(p, "AddressBytes");
        private static bool HasChipEraseCommandKey(KeyValuePair<string, object> p) => IsKey(p, "ChipEraseCommand");
        private static bool IsChipEraseCommandKey(KeyValuePair<string, object> p) => IsKey(p, "ChipEraseCommand");
        private static bool HasModeFlagKey(KeyValuePair<string, object> p) => IsKey(p, "ModeFlag");
        private static bool IsModeFlagKey(KeyValuePair<string, object> p) => IsKey(p, "ModeFlag");
        private static bool HasExtraSettingKey(KeyValuePair<string, object> p) => IsKey(p, "ExtraSetting");
        private static bool IsExtraSettingKey(KeyValuePair<string, object> p) => IsKey(p, "ExtraSetting");
        private static bool HasDummyClocksKey(KeyValuePair<string, object> p) => IsKey(p, "DummyClocks");
        private static bool IsDummyClocksKey(KeyValuePair<string, object> p) => IsKey(p, "DummyClocks");
    }
}
