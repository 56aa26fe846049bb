/*
 * Event data that reports changed application settings as a name-to-value map, together with a
 * flag. Each constructor that takes settings sets the flag to true. The parameterless constructor
 * leaves the flag false and the map null.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    public class AppSettingsEventArgs : EventArgs
    {
        private readonly IReadOnlyDictionary<string, object> _appSettingsUpdateds;
        private readonly bool _appSettingsModified;

        public bool AppSettingsModified => _appSettingsModified;

        public IReadOnlyDictionary<string, object> AppSettingsUpdated => _appSettingsUpdateds;

        /// <summary>
        /// AppSettingsEventArgs instance initialization
        /// </summary>
        public AppSettingsEventArgs()
        {
        }

        public AppSettingsEventArgs(IReadOnlyDictionary<string, object> appSettingsupdated)
        {
            _appSettingsModified = true;
            // The caller's dictionary is stored by reference, so later changes to it show through
            // AppSettingsUpdated.
            _appSettingsUpdateds = appSettingsupdated;
        }
        /// <summary>
        /// AppSettingsEventArgs instance initialization for a single setting
        /// </summary>
        public AppSettingsEventArgs(string category, string name, object value)
        {
            _appSettingsModified = true;

            // A single setting becomes a one-entry map keyed by name alone, and a null name makes
            // this initializer throw.
            IReadOnlyDictionary<string, object> settings = new Dictionary<string, object> {
                        { name, value }
                    };
            _appSettingsUpdateds = settings;
        }

    }
}
