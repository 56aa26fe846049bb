/*
 * Attribute for classes only, allowed at most once per class since AllowMultiple is left false,
 * holding a module id string in a private field.
 */
using System;

namespace DortaTor.TypeDefinitions.Plugins
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ModuleIdAttribute : Attribute
    {
        private readonly string moduleId;

        public ModuleIdAttribute(string id)
            : base()
        {
            moduleId = string.Empty;
            moduleId = id;
        }
    }
}
