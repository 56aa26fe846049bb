using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Properties;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    ///     A data type which is used to communicate list data
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Parameters.IParameter" />
    public sealed class ListParameter : IParameter, IValidateCapable
    {
        /// <summary>
        ///     The allowed values
        /// </summary>
        private readonly IReadOnlyCollection<string> _allowedValues;

        /// <summary>
        ///     The selected values
        /// </summary>
        private readonly ICollection<string> _selectedValues;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ListParameter" /> class.
        /// </summary>
        /// <param name="allowedValues">The allowed values.</param>
        public ListParameter(IReadOnlyCollection<string> allowedValues)
        {
            // These defaults give a fresh parameter an empty group and mark it modified so it is
            // treated as changed until someone clears the flag.
            _allowedValues = new Collection<string>();
            _selectedValues = new Collection<string>();
            Group = string.Empty;
            IsModified = true;
            // The caller's collection replaces the empty one created above, so the caller owns the
            // allowed values and a null argument is kept as null; Validate reports that case.
            _allowedValues = allowedValues;
        }

        #region Properties

        /// <summary>
        ///     Gets the allowed values.
        /// </summary>
        /// <value>The allowed values.</value>
        public IReadOnlyCollection<string> AllowedValues
        {
            get
            {
                return _allowedValues;
            }
        }

        /// <summary>
        ///     Gets the selected values.
        /// </summary>
        /// <value>The selected values.</value>
        public ICollection<string> SelectedValues
        {
            get
            {
                return _selectedValues;
            }
        }

        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the offset.
        /// </summary>
        /// <value>The offset.</value>
        public uint Offset { get; set; }

        /// <summary>
        ///     Gets or sets the module identifier.
        /// </summary>
        /// <value>The module identifier.</value>
        public string ModuleId { get; set; }

        /// <summary>
        ///     Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public uint Address { get; set; }

        /// <summary>
        ///     Gets or sets the Group.
        /// </summary>
        /// <value>The Group.</value>
        public string Group { get; set; }

        /// <summary>
        ///     Gets the data format.
        /// </summary>
        /// <value>The data format.</value>
        public EDataFormat DataFormat { get; set; }

        /// <summary>
        ///     Gets the mode.
        /// </summary>
        /// <value>The mode.</value>
        public EPackageMode Mode { get; }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is modified.
        /// </summary>
        /// <value><c>true</c> if this instance is modified; otherwise, <c>false</c>.</value>
        public bool IsModified { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this <see cref="ListParameter" /> is capture.
        /// </summary>
        /// <value><c>true</c> if capture; otherwise, <c>false</c>.</value>
        public bool SkipCaptureDisplay { get; set; }
        #endregion Properties

        #region Methods

        /// <summary>
        ///     Sets the data format.
        /// </summary>
        /// <param name="dataFormat">The data format.</param>
        public void UpdateDataFormat(EDataFormat dataFormat)
        {
            // Only stores the format; a list parameter keeps no byte image, so nothing is
            // recomputed here.
            DataFormat = dataFormat;
        }

        /// <summary>
        ///     Updates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Update(object value)
        {
        }

        /// <summary>
        ///     Validate this instance.
        /// </summary>
        /// <returns>Validate result</returns>
        public AdiError Validate(string prefix = "")
        {
            // Errors accumulate in one result rather than stopping at the first, so a caller sees
            // every problem at once; the prefix lets a caller qualify each field label.
            var validateResult = new AdiError();

            if (string.IsNullOrEmpty(Name))
            {
                validateResult.AddError(prefix + Resources.nameContainer_Value, Resources.empty_error_string);
            }

            // A null or empty allowed list is one error, since no selection could ever be valid.
            if (AllowedValues == null || AllowedValues.Count == 0)
            {
                validateResult.AddError(prefix + Resources.listAllowedValue_Label, Resources.empty_listelements_string);
            }

            // SelectedValues is created in the constructor and is never reassigned, so in practice
            // this check only matters if that changes.
            if (SelectedValues == null)
            {
                validateResult.AddError(prefix + Resources.value_Label, Resources.empty_listelements_string);
            }

            return validateResult;
        }
        #endregion Methods
    }
}
