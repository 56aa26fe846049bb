/*
 * Converts integer metadata tokens into runtime type and field handles, resolving both through one
 * cached handle for the first module of this class's own assembly.
 */
using System;

namespace Metadata
{
    internal class MetadataResolver
    {
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return MetadataResolver.CurrentModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return MetadataResolver.CurrentModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        /// <summary>
        /// The static initializer computes this once, before either resolver can read it.
        /// </summary>
        internal static ModuleHandle CurrentModuleHandle = typeof(MetadataResolver).Assembly.GetModules()[0].ModuleHandle;
    }
}
