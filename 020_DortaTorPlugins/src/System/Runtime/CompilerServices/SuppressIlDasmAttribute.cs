/*
 * Declares an attribute whose constructor calls RuntimeInitializer.Initialize each time an
 * instance is created.
 */
namespace System.Runtime.CompilerServices
{
    public sealed class SuppressIldasmAttribute : Attribute
    {
        public SuppressIldasmAttribute()
        {
            RuntimeSupport.RuntimeInitializer.Initialize();
        }
    }
}
