/*
 * Exposes the internal component manager singleton publicly, typed only as IComponentManager.
 */
using DortaTor.Components.ComponentManagerInternals;
using DortaTor.TypeDefinitions.Components;

namespace DortaTor.Components.ComponentManager
{
    public static class ManagerInstance
    {
        /// <summary>
        /// Each read forwards to the internal Instance; nothing is cached here.
        /// </summary>
        public static IComponentManager Instance => ComponentManagerInternals.ComponentManager.Instance;
    }
}
