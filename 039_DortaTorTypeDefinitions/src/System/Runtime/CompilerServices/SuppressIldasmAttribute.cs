/*
 * Defines an attribute whose constructor runs the assembly's static Initialize hook each time an
 * instance is created.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    public sealed class SuppressIldasmAttribute : Attribute
    {
        public SuppressIldasmAttribute()
        {
            DortaTor.TypeDefinitions.AssemblyInitializer.Initialize();
        }
    }
}
