namespace DortaTor.TypeDefinitions.Components
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// SigmaStudio Application Environment settings.
    /// </summary>
    public interface ISsAppCfgManager : IBaseComponent
    {
        /// <summary>
        /// Gets the plug in location.
        /// </summary>
        /// <value>
        /// The plug in location.
        /// </value>
        string PlugInLocation { get; }

        /// <summary>
        /// Saves the configuration.
        /// </summary>
        /// <returns>Status of operation.</returns>
        AdiError SaveConfiguration();

        /// <summary>
        /// Updates the configuration.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="settingName">Name of the setting.</param>
        /// <param name="settingValue">The setting value.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateConfiguration(string categoryName, string settingName, object settingValue);

        /// <summary>
        /// Gets the application settings.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <returns>Data Collection of all configuration.</returns>
        IReadOnlyDictionary<string, object> GetAppSettings(string categoryName);

        /// <summary>
        /// Gets the application settings.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="settingName">Name of the setting.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>Setting data.</returns>
        object GetAppSettings(string categoryName, string settingName, object defaultValue = null);
    }
}
