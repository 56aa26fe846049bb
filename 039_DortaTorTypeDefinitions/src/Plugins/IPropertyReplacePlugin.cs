using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Interface for plugins that can potentially swap processing properties around at build time and when properties change.
    /// </summary>
    public interface IPropertyReplacePlugin
    {
        /// <summary>
        /// Changes args in place; it is called both at build time and on property changes.
        /// </summary>
        void ReplaceProperties(PluginPropertyChangedEventArgs args);
    }
}
