using System;
using System.Globalization;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    /// It is used to represents specific type of data type
    /// </summary>
    public sealed class StringParameter : IParameter, IValidateCapable
    {
        private string _value;
        private EDataFormat _dataFormat;

        /// <summary>
        /// string value
        /// </summary>
        public string Value
        {
            get => _value;
            set
            {
                // The equality check only skips a write of the same value. No change notification
                // or IsModified update happens here.
                if (_value != value)
                {
                    _value = value;
                }
            }
        }

        /// <summary>
        /// Name of paramater 
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Offset of paramater 
        /// </summary>
        public uint Offset { get; set; }

        /// <summary>
        /// ModuleId of paramater 
        /// </summary>
        public string ModuleId { get; set; }

        /// <summary>
        /// Address of paramater 
        /// </summary>
        public uint Address { get; set; }

        /// <summary>
        /// Group name to which parameter belongs
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// True if parameter is modified
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Display in capture window if true else dont show
        /// </summary>
        public bool SkipCaptureDisplay { get; set; }

        /// <summary>
        /// Format of data string, hex, binary format
        /// </summary>
        public EDataFormat DataFormat
        {
            get => _dataFormat;
            set
            {
                if (_dataFormat != value)
                {
                    _dataFormat = value;
                }
            }
        }

        /// <summary>
        /// Mode of package (single / burst)
        /// </summary>
        public EPackageMode Mode { get; set; }

        /// <summary>
        /// Update data format
        /// </summary>
        /// <param name="dataFormat">Format of value</param>
        public void UpdateDataFormat(EDataFormat dataFormat)
        {
            DataFormat = dataFormat;
        }

        /// <summary>
        /// Update value from an object
        /// </summary> 
        /// <param name="value">Value of Integer </param>
        public void Update(object value)
        {
            // Convert.ToString with InvariantCulture keeps decimal separators the same on every
            // machine, so 1.5 is stored as "1.5" and not "1,5". A null argument gives an empty
            // string, not null.
            Value = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public StringParameter()
        {
            Group = string.Empty;
            // New instances start out marked as modified, so a parameter that was just created
            // counts as changed until a caller clears the flag.
            IsModified = true;
        }

        /// <summary>
        /// Copy control used for copying paramter data
        /// </summary>
        /// <param name="sourceParam">Source instance which needs to added to an another instance</param>
        public StringParameter(StringParameter sourceParam)
        {
            Group = string.Empty;
            // The copy is also marked as modified, whatever the source's flag was. IsModified is
            // not copied from the source.
            IsModified = true;

            // Value is a string, so the copy shares the same immutable text. sourceParam must not
            // be null, or this line throws.
            Value = sourceParam.Value;
            Name = sourceParam.Name;
            Offset = sourceParam.Offset;
            ModuleId = sourceParam.ModuleId;
            Address = sourceParam.Address;
            Group = sourceParam.Group;
            Mode = sourceParam.Mode;
            SkipCaptureDisplay = sourceParam.SkipCaptureDisplay;
            DataFormat = sourceParam.DataFormat;
        }

        /// <summary>
        /// Validate the IP messages.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns>error string, if error exist.</returns>
        public AdiError Validate(string prefix = "")
        {
            // An AdiError is always returned, never null. Callers check its contents, not the
            // reference, to see whether validation failed.
            var error = new AdiError();
            // Only Name is checked. A null or empty Value, Address 0 or an empty ModuleId still
            // pass validation.
            if (string.IsNullOrEmpty(this.Name))
            {               
                error.AddError(prefix + Token.Property_name,Token.Name_is_required);
            }

            return error;            
        }
    }
}
