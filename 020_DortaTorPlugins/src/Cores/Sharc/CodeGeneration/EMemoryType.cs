/*
 * Lists the memory kinds; Code is first, so a default EMemoryType is Code.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public enum EMemoryType
    {
        Code,
        Data,
        Parameter,
        ExtraPrecisionState,
        SharedData,
        ExternalCode,
        ExternalData,
        None
    }
}
