/*
 * Defines a contract with one parameterless operation that returns nothing.
 */
namespace DortaTor.TeldaRex
{
    public interface ICommand
    {
        void CommandExecute();
    }
}
