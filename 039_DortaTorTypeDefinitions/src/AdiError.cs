namespace DortaTor.TypeDefinitions
{
    using System.Collections.Generic;

    /// <summary>
    /// This defines a data type for errors from a plug-in. It allows passing  multiple errors, and it allows specifying the property in
    /// error.
    /// </summary>
    public sealed class AdiError
    {
        #region Members
        /// <summary>
        /// Keyed by property name, so each property holds at most one error.
        /// </summary>
        private Dictionary<string, string> _errors;
        /// <summary>
        /// Kept separate from errors because warnings do not affect Passed.
        /// </summary>
        private Dictionary<string, string> _warnings;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Constructor for the <see cref="AdiError"/> object.
        /// </summary>
        public AdiError()
        {
            this._errors = new Dictionary<string, string>();
            this._warnings = new Dictionary<string, string>();
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Returns read only view of errors dictionary. String is property name, string is error text.
        /// </summary>
        public IReadOnlyDictionary<string, string> Errors => this._errors;

        /// <summary>
        /// Returns read only view of warnings dictionary. String is property name, string is warning text.
        /// </summary>
        public IReadOnlyDictionary<string, string> Warnings => this._warnings;

        /// <summary>
        /// Whether create is possible.
        /// </summary>
        public bool Passed => this._errors.Count == 0;
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Add an error for a property.
        /// </summary>
        /// <param name="property">Name of property.</param>
        /// <param name="error">Error text.</param>
        public void AddError(string property, string error)
        {
            // The indexer overwrites, so a second error for the same property replaces the first.
            // A null property name throws ArgumentNullException.
            this._errors[property] = error;
        }

        /// <summary>
        /// Add a warning for a property.
        /// </summary>
        /// <param name="property">Name of property.</param>
        /// <param name="warning">Warning text.</param>
        public void AddWarning(string property, string warning)
        {
            // Overwrites any earlier warning for the same property.
            this._warnings[property] = warning;
        }

        /// <summary>
        /// Copy errors and warnings from one <see cref="AdiError"/> to this one.
        /// </summary>
        /// <param name="errors"><see cref="AdiError"/> with errors and/or warnings.</param>
        public void CopyErrors(AdiError errors)
        {
            // Entries from the source replace existing entries with the same key, and the source
            // wins. A null argument throws.
            foreach (var error in errors.Errors)
            {
                this._errors[error.Key] = error.Value;
            }

            foreach (var warnings in errors.Warnings)
            {
                this._warnings[warnings.Key] = warnings.Value;
            }
        }

        /// <summary>
        /// Remove an error or warning (or both) for a property.
        /// </summary>
        /// <param name="property">Name of property.</param>
        public void ClearError(string property)
        {
            // Removes the property from both dictionaries, so one call clears its error and its
            // warning.
            if (this._errors.ContainsKey(property))
            {
                this._errors.Remove(property);
            }

            if (this._warnings.ContainsKey(property))
            {
                this._warnings.Remove(property);
            }
        }

        /// <summary>
        /// Remove all errors and warnings.
        /// </summary>
        public void ClearAllErrors()
        {
            // Errors and warnings are cleared together, so Passed becomes true.
            this._errors.Clear();
            this._warnings.Clear();
        }
        #endregion Public Methods
    }
}
