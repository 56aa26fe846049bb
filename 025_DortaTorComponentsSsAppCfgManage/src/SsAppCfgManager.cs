/*
 * Keeps application settings as named categories of key/value pairs, loaded from a JSON file in
 * the user's application-data folder and written back on request. The constructor builds the
 * folder path and serializer settings, then reads the file. UpdateConfiguration changes only the
 * in-memory copy and raises AppSettingsEvent, so SaveConfiguration must be called to persist a
 * change. The two GetAppSettings overloads read that in-memory copy.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsAppCfgDom;
using DortaTor.TypeDefinitions.Dom.SsAppCfgDom.Internals;
using DortaTor.TypeDefinitions.Events;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;

namespace DortaTor.Components.SsAppCfgManagerInternals
{
    public class SsAppCfgManager : ISsAppCfgManager
    {
        private ISsAppCfg _configuration;
        private readonly string _appDataFileLocation;
        private readonly JsonSerializerSettings _jsonSerializerSettings;

        public event EventHandler<AppSettingsEventArgs> AppSettingsEvent;

        public SsAppCfgManager()
        {
            // Folder under the per-user roaming application-data path; ReadConfiguration creates
            // it if absent, and both read and save append Constants.FileName to it.
            _appDataFileLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Constants.DirectoryName);
            _jsonSerializerSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.None,
                Formatting = Formatting.Indented
            };
            // Gives the field a value before reading, so a file whose JSON cannot be parsed leaves
            // this configuration in place.
            _configuration = _configuration.CreateConfiguration();
            ReadConfiguration();
        }

        public string PlugInLocation => _configuration.PluginLocation;

        /// <summary>
        /// Listed I/O and JSON failures are recorded in the returned AdiError against the file path
        /// instead of being thrown; any other exception type propagates to the caller.
        /// </summary>
        public AdiError SaveConfiguration()
        {
            AdiError errorInfo = new AdiError();
            string filePath = Path.GetFullPath(Path.Combine(_appDataFileLocation, Constants.FileName));
            try
            {
                // Serializing as ISsAppCfg with TypeNameHandling.None writes no type names,
                // matching ReadConfiguration, which deserializes straight to SsAppCfg.
                var jsonString = JsonConvert.SerializeObject(_configuration, typeof(ISsAppCfg), _jsonSerializerSettings);
                File.WriteAllText(filePath, jsonString);
            }
            catch (Exception e) when (e is ArgumentException || e is SecurityException || e is ArgumentNullException ||
                                      e is NotSupportedException || e is PathTooLongException || e is DirectoryNotFoundException ||
                                      e is UnauthorizedAccessException || e is FileNotFoundException || e is JsonSerializationException ||
                                      e is JsonReaderException || e is IOException)
            {
                errorInfo.AddError(filePath, e.Message);
            }
            return errorInfo;
        }

        /// <summary>
        /// Category names match exactly and case-sensitively, so "Ui" and "UI" become separate
        /// categories. The returned AdiError is always new, with nothing added to it.
        /// </summary>
        public AdiError UpdateConfiguration(string categoryName, string settingName, object settingValue)
        {
            AppSettingsEventArgs args = new AppSettingsEventArgs(categoryName, settingName, settingValue);
            SsAppCfgCategory category = null;
            if (_configuration.Category.Any(t => t.Name == categoryName))
            {
                category = _configuration.Category.FirstOrDefault(t => t.Name == categoryName);
            }
            else
            {
                // A missing category is created and added first, so the assignment below can use
                // an indexer that adds or overwrites the setting.
                category = _configuration.CreateCategory(categoryName) as SsAppCfgCategory;
                _configuration.Category.Add(category);
            }
            category.Settings[settingName] = settingValue;
            // Subscribers are notified after the value is stored, so a handler that reads the
            // setting back sees the new value.
            AppSettingsEvent?.Invoke(this, args);
            return new AdiError();
        }

        /// <summary>
        /// Returns a new dictionary copied from the category, so callers cannot change stored
        /// settings through it; an unknown category gives an empty dictionary, not null.
        /// </summary>
        public IReadOnlyDictionary<string, object> GetAppSettings(string categoryName)
        {
            IDictionary<string, object> categorySetting = new Dictionary<string, object>();
            SsAppCfgCategory category = _configuration.Category.FirstOrDefault(t => t.Name == categoryName);
            if (category != null)
            {
                foreach (var set in category.Settings)
                {
                    categorySetting[set.Key] = set.Value;
                }
            }
            return categorySetting as IReadOnlyDictionary<string, object>;
        }

        /// <summary>
        /// Returns defaultValue when either the category or the setting key is missing; a stored
        /// null value is returned as null.
        /// </summary>
        public object GetAppSettings(string categoryName, string settingName, object defaultValue = null)
        {
            object value = defaultValue;
            SsAppCfgCategory category = _configuration.Category.FirstOrDefault(t => t.Name == categoryName);
            if (category != null && category.Settings.ContainsKey(settingName) == true)
            {
                value = category.Settings[settingName];
            }
            return value;
        }

        private void ReadConfiguration()
        {
            if (!Directory.Exists(_appDataFileLocation))
            {
                Directory.CreateDirectory(_appDataFileLocation);
            }
            string filePath = Path.GetFullPath(Path.Combine(_appDataFileLocation, Constants.FileName));
            if (!File.Exists(filePath))
            {
                // Creating an empty file means ReadAllText finds content to parse; the null result
                // is handled in finally.
                File.Create(filePath).Close();
            }
            try
            {
                string jsonString = File.ReadAllText(filePath);
                _configuration = JsonConvert.DeserializeObject<SsAppCfg>(jsonString, _jsonSerializerSettings);
            }
            catch (Exception e) when (e is SecurityException || e is ArgumentNullException ||
                                      e is NotSupportedException || e is PathTooLongException || e is DirectoryNotFoundException ||
                                      e is UnauthorizedAccessException || e is FileNotFoundException || e is IOException)
            {
                // File-system failures are rethrown as a plain Exception carrying only the
                // message, so the constructor fails with it.
                throw new Exception(e.Message);
            }
            catch (Exception e) when (e is JsonSerializationException || e is JsonReaderException)
            {
            }
            finally
            {
                // Runs after success or a swallowed JSON error, so the manager never holds a null
                // configuration when this method returns normally.
                if (_configuration == null)
                {
                    _configuration = _configuration.CreateConfiguration();
                }
            }
        }
    }
}
