/*
 * Initialize, the static constructor and the instance constructor all have empty bodies, so
 * calling Initialize does nothing.
 */
#nullable disable
namespace RuntimeSupport
{
    internal class ModuleGuard
    {
        private static bool initialized;

        internal static void Initialize()
        {
        }

        static ModuleGuard()
        {
        }

        public ModuleGuard()
        {
        }
    }
}
