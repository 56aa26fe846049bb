namespace DortaTor.Plugins.Cores.Sharc
{
    /// <summary>
    /// Property names of the SHARC XI core. The core id is the name the processors (011) send to
    /// their cores, IsEnabled the flag a core is switched on by; the others are the core's own. The
    /// core matches names with Contains, so no name may hold another (CRTL is not "CRTL").
    /// </summary>
    internal static class PluginPropertyName
    {
        internal const string IS_ENABLED = "IsEnabled";
        internal const string CORE_ID = "CoreID";
        internal const string VDSP_VERSION = "VDSP_VERSION";
        internal const string CORE_COUNT = "CORE_COUNT";
        internal const string ALIAS = "ALIAS";
        internal const string DEFAULT_LINK_XML = "DEFAULT_LINK_XML";
        internal const string INSTANCE_COUNT = "INSTANCE_COUNT";
        internal const string SIGMA_CODE_DIR = "SIGMA_CODE_DIR";
        internal const string COMPILER = "COMPILER";
        internal const string FLASH_APPLICATION = "FLASH_APPLICATION";
        internal const string CRTL = "USE_CRTL";
        internal const string CRTL_SYMBOLS = "CRTL_SYMBOLS";
        internal const string SYSTEM_DEFINITION_FILE = "SYSTEM_DEFINITION_FILE";
        internal const string EXECUTABLE = "EXECUTABLE";
        internal const string STATIC_ROM_WIDTH = "STATIC_ROM_WIDTH";
        internal const string STATIC_RAM_WIDTH = "STATIC_RAM_WIDTH";
        internal const string MODIFY_BUILD_OPTIONS = "MODIFY_BUILD_OPTIONS";
    }
}
