/*
 * Holds an internal class with an empty static Initialize method and a static flag.
 */
namespace ModuleInitialization
{
	internal class ModuleInitializer
	{
		internal static void Initialize()
		{
		}

		static ModuleInitializer()
		{
		}

		private static bool initialized;
	}
}
