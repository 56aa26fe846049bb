/*
 * Provides a static Initialize hook, called from an attribute constructor, whose body is empty.
 */
namespace DortaTor.TypeDefinitions
{
    internal class AssemblyInitializer
    {
        private static bool initialized;

        internal static void Initialize()
        {
        }
    }
}
