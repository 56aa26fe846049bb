using DortaTor.TypeDefinitions.Properties;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    /// <summary>Represents the system document</summary>
    public sealed class SsprjModel : ISsprjModel, IValidateCapable
    {
        #region Models
        public string Name { get; set; }

        public string ProjectVersion { get; set; }

        /// <summary>
        /// Versions representing the sigmastudio used to build the design
        /// </summary>
        public IDictionary<string, string> Versions { get; } = new Dictionary<string, string>();

        /// <summary> flag to check if version control is enabled or not </summary>
        public bool EnableVersionControl { get; set; }

        /// <summary> List of presets </summary>
        public ICollection<string> Presets { get; } = new Collection<string>();

        /// <inheritdoc />
        public ISystemShapeModel Diagram { get; set; }

        #endregion Models

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SsprjModel()
        {
            // New models start with the plugin default version; a loader may overwrite it
            // afterwards.
            ProjectVersion = PluginDefaults.Version;
        }

        #endregion //Constructor

        #region IValidate Implementation

        /// <inheritdoc />
        public AdiError Validate(string prefix = "")
        {
            var errors = new AdiError();
            // A null or empty name is reported as an error but does not stop the diagram from
            // being checked.
            if (string.IsNullOrEmpty(Name))
                errors.AddError(prefix + Resources.HmEModel_SystemDocument, Resources.Validation_MessageFormat100_UnnamedSystem_FormatString);
            // A missing diagram is recorded as an error instead of throwing, so the caller gets
            // every problem in one result.
            if (Diagram == null)
                errors.AddError(prefix + Resources.HmEModel_SystemDocument, Resources.Validation_ErrorFormatString101_InvalidDocument_FormatString);
            else
                errors.CopyErrors((Diagram as BaseShapeModel).Validate(prefix + Resources.HmEModel_SystemDocument));

            return errors;
        }

        #endregion IValidate Implementation
    }
}
