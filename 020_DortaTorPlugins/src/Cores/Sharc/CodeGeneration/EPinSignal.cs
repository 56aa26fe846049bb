/*
 * Gives pin signal kinds fixed numbers, so Analog (0) is the default.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public enum EPinSignal
    {
        Analog = 0,
        Digital = 1
    }
}
