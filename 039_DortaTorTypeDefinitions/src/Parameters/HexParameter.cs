/*
 * Holds a named raw byte-array parameter, with the naming, placement and display fields shared by
 * the other parameter types. Every property stores and returns its field directly. Unlike the
 * boolean and fixed-point array types, Mode has a setter here. The bytes change only through the
 * Value setter, and Validate checks only the name.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Parameters
{
    public sealed class HexParameter : IParameter, IValidateCapable
    {
        /// <summary>
        /// Null on a new instance. The setter stores the caller's array and the getter returns it,
        /// so no copy is made and edits through either reference are shared.
        /// </summary>
        private byte[] value;

        private string name;

        private uint offset;

        private string moduleId;

        private uint address;

        private string group;

        private EDataFormat dataFormat;

        private EPackageMode mode;

        private bool isModified;

        private bool skipCaptureDisplay;

        /// <summary>
        /// Only Group (empty) and IsModified (true) get values here. Value and Name stay null, so
        /// Validate reports the missing name on a fresh object.
        /// </summary>
        public HexParameter()
            : base()
        {
            group = string.Empty;
            isModified = true;
        }
        public byte[] Value
        {
            get
            {
                return value;
            }

            set
            {
                this.value = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public uint Offset
        {
            get
            {
                return offset;
            }

            set
            {
                offset = value;
            }
        }

        public string ModuleId
        {
            get
            {
                return moduleId;
            }

            set
            {
                moduleId = value;
            }
        }

        public uint Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
            }
        }

        public string Group
        {
            get
            {
                return group;
            }

            set
            {
                group = value;
            }
        }

        public EDataFormat DataFormat
        {
            get
            {
                return dataFormat;
            }

            set
            {
                dataFormat = value;
            }
        }

        public EPackageMode Mode
        {
            get
            {
                return this.mode;
            }

            // Mode can be reassigned at any time; nothing else in this class reads it.
            set
            {
                this.mode = value;
            }
        }

        /// <summary>
        /// Set true in the constructor and afterwards changed only through this setter.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }

            set
            {
                isModified = value;
            }
        }

        public bool SkipCaptureDisplay
        {
            get
            {
                return skipCaptureDisplay;
            }

            set
            {
                skipCaptureDisplay = value;
            }
        }

        /// <summary>
        /// Sets the data format of the parameter.
        /// </summary>
        /// <param name="dataFormat">Specifies how the parameter should be represented.</param>
        public void UpdateDataFormat(EDataFormat dataFormat)
        {
            this.DataFormat = dataFormat;
        }

        /// <summary>
        /// Not supported
        /// </summary>
        /// <param name="value"></param>
        public void Update(object value)
        {
        }

        /// <summary>
        /// Adds one error when Name is null or empty, with the prefix prepended as given. A null or
        /// empty Value is not checked.
        /// </summary>
        public AdiError Validate(string prefix = "")
        {
            var err = new AdiError();

            if (string.IsNullOrEmpty(this.Name))
            {
                err.AddError(prefix + "Parameter Name cannot be empty.", "AddParamName");
            }

            return err;
        }
    }
}
