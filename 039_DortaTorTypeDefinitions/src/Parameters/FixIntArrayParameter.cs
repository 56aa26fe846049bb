/*
 * Holds a named array parameter stored as doubles, together with a length and two bit counts
 * (IntBits, DecimalBits). It also carries the naming, placement and display fields shared with the
 * other parameter types. Every property stores and returns its field directly, with no conversion
 * or cross-checking. The array size, Length and the bit counts therefore agree only if callers
 * keep them in agreement. Validate looks at nothing but the name.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Parameters
{
    public sealed class FixIntArrayParameter : IParameter, IValidateCapable
    {
        /// <summary>
        /// Null until assigned. The setter keeps the caller's array reference and the getter hands
        /// out that same array. Later writes through either reference therefore show through Value.
        /// </summary>
        private double[] value;

        /// <summary>
        /// Not derived from Value. Assigning a five-element array leaves Length at whatever it was,
        /// which is 0 on a new instance.
        /// </summary>
        private uint length;

        private uint intBits;

        private uint decBits;

        private string name;

        private uint offset;

        private string moduleId;

        private uint address;

        private string group;

        private EDataFormat dataFormat;

        private readonly EPackageMode mode;

        private bool isModified;

        private bool skipCaptureDisplay;

        /// <summary>
        /// Starts with an empty Group and IsModified true. Value and Name are null, and Length and
        /// both bit counts are zero, so Validate fails until Name is set.
        /// </summary>
        public FixIntArrayParameter()
            : base()
        {
            group = string.Empty;
            isModified = true;
        }

        public double[] Value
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

        public uint Length
        {
            get
            {
                return length;
            }

            set
            {
                length = value;
            }
        }

        /// <summary>
        /// Stored as given, with no limit and no relation to DecimalBits enforced.
        /// </summary>
        public uint IntBits
        {
            get
            {
                return intBits;
            }

            set
            {
                intBits = value;
            }
        }

        public uint DecimalBits
        {
            get
            {
                return decBits;
            }

            set
            {
                decBits = value;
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

        /// <summary>
        /// Read-only here, with no setter, unlike HexParameter's Mode.
        /// </summary>
        public EPackageMode Mode
        {
            get
            {
                return this.mode;
            }
        }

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
        /// Unsupported Feature
        /// </summary>
        /// <param name="value"></param>
        public void Update(object value)
        {
        }

        /// <summary>
        /// Adds one error only for a null or empty Name; Value, Length and the bit counts are not
        /// examined. With prefix "Eq: " the message reads "Eq: Parameter Name cannot be empty.".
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
