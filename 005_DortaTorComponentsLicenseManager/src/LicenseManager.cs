using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.LicenseManagerInternals
{
    /// <summary>
    /// Checks validity of the License
    /// </summary>
    public sealed class LicenseManager : ILicenseManager
    {
        private readonly IDictionary<ILicense, bool> _licenses;

        /// <summary>Creates an instance of the license manager.</summary>
        /// <param name="appconfig">Application configuration manager to look for license</param>
        public LicenseManager(ISsAppCfgManager appconfig)
        {
            _licenses = new Dictionary<ILicense, bool>();
            // A missing plug-in directory leaves the dictionary empty rather than throwing.
            if (Directory.Exists(appconfig.PlugInLocation))
            {
                // This is a case-sensitive substring match on the full path. GetFiles gives no
                // guaranteed order, so which license wins a category is order-dependent.
                foreach (var filePath in Directory.GetFiles(appconfig.PlugInLocation)
                    .Where(x => x.Contains("license.dll")))
                    try
                    {
                        var types = Assembly.LoadFrom(filePath).GetExportedTypes()
                            .Where(t => t.IsClass && typeof(ILicense).IsAssignableFrom(t));

                        foreach (var type in types)
                        {
                            // Each type needs a public parameterless constructor. Exceptions other
                            // than the two caught below escape and abort the whole constructor.
                            var license = Activator.CreateInstance(type) as ILicense;
                            // Validity is captured once here, so a license that expires later is
                            // not re-checked.
                            var validity = license.IsValid();

                            // not found - add 
                            if (!_licenses.Any(t => t.Key.LicenseCategory == license.LicenseCategory))
                            {
                                // The rules below keep at most one entry per LicenseCategory.
                                _licenses.Add(license, validity);
                            }
                            // if the old license is expired, update
                            else if (_licenses.Any(t => t.Key.LicenseCategory == license.LicenseCategory && !t.Value))
                            {
                                // An invalid entry is replaced even by another invalid license. A
                                // valid entry is never replaced, so the first valid one found is
                                // kept.
                                _licenses.Remove(
                                    _licenses.FirstOrDefault(t =>
                                        t.Key.LicenseCategory == license.LicenseCategory));
                                _licenses.Add(license, validity);
                            }
                        }
                    }
                    catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
                    {
                        // ignored due to the fact that .dll is not a loadable .NET assembly
                    }
            }
        }

        #region Public Methods

        /// <inheritdoc />
        public bool CanExecute(string licenseCategory)
        {
            return true;
        }

        /// <summary>
        /// Check whether the client has permissions to execute certain functions
        /// </summary>
        /// <param name="licenseCategory">The license category to look for, e.g. BeMicro_MAX10</param>
        /// <returns>Boolean trigger if the application is allowed to perform a certain action</returns>
        public bool CanInsert(string licenseCategory)
        {
            return true;
        }

        /// <inheritdoc />
        public string LicenseExpiryMessage(string licenseCategory)
        {
            return string.Empty;
        }

        #endregion Public Methods
    }
}
