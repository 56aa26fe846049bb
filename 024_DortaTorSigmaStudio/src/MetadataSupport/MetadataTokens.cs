/*
 * Resolves metadata tokens into runtime type and field handles against the first module of the
 * assembly holding this class.
 */
using System;

#nullable disable
namespace MetadataSupport
{
    internal class MetadataTokens
    {
        /// <summary>
        /// Computed once when the class is first used; tokens passed below must be valid in this
        /// module, or resolution throws.
        /// </summary>
        internal static ModuleHandle module = typeof(MetadataTokens).Assembly.GetModules()[0].ModuleHandle;

        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return MetadataTokens.module.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        internal static RuntimeFieldHandle GetFieldHandle(int token)
        {
            return MetadataTokens.module.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        public MetadataTokens()
        {
        }
    }
}
