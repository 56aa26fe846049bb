namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Names the memory manager reads (no resource file exists): the memory-map table symbol of the
    /// application DXE and the two code-buffer values of a schematic's code section map.
    /// </summary>
    internal static class Strings
    {
        internal const string gGlobalMemInfoSection = "gGlobalMemInfoSection";
        internal const string gManagerMemoryCodeSectionType = "C_CODE_SHORT";
        internal const string gManagerMemoryDataType = "C_CODE_LONG";
    }
}
