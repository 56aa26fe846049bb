/*
 * Constructing SuppressIldasmAttribute calls AssemblyResolver.Initialize, a static method with an
 * empty body, so the call has no effect.
 */
namespace ToolMigrator.Support
{
    class AssemblyResolver
    {
        static bool initialized;
        internal static void Initialize()
        {
        }
    }
}
namespace System.Runtime.CompilerServices
{
    public sealed class SuppressIldasmAttribute : Attribute
    {
        public SuppressIldasmAttribute()
        {
            ToolMigrator.Support.AssemblyResolver.Initialize();
        }
    }
}
