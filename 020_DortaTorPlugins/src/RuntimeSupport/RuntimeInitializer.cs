/*
 * Provides a static Initialize method, which the attribute below calls whenever it is constructed.
 */
namespace RuntimeSupport
{
    class RuntimeInitializer
    {
        private static bool initialized;

        internal static void Initialize()
        {
        }
    }
}
