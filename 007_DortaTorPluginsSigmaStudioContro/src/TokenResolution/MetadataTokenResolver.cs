/*
 * Turns metadata tokens into runtime type or field handles. It resolves them against the first
 * module of this class's own assembly.
 */
using System;

namespace TokenResolution
{
	internal class MetadataTokenResolver
	{
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		internal static RuntimeFieldHandle ResolveFieldHandle(int token)
		{
			return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		/// <summary>
		/// Set once, when the class is first used.
		/// </summary>
		internal static ModuleHandle moduleHandle = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;
	}
}
