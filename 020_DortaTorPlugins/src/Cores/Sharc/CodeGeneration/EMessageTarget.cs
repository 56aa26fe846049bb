/*
 * Lists message targets; All is first, so a default EMessageTarget is All.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public enum EMessageTarget
    {
        All,
        LogFile,
        ConsoleWindow,
    }
}
