/*
 * Declares an internal Bootstrapper whose static Initialize method currently does nothing.
 */
namespace Bootstrap
{
    internal class Bootstrapper
    {
        internal static void Initialize()
        {
        }
    }
}
