/*
 * Gives pin directions fixed numbers, so Input (0) is the default.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public enum EPinDirection
    {
        Input = 0,
        Output = 1
    }
}
