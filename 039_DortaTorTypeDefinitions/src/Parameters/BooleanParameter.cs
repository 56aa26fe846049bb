/*
 * Holds one named on/off parameter with its placement data (offset, module id, address, group) and
 * its display flags, each kept in a plain field behind a get/set property. Update turns an
 * incoming object into the stored bool, and UpdateDataFormat goes through the DataFormat property.
 * Validate reports a missing name. No property depends on another, so they can be set in any
 * order.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Parameters
{
    public sealed class BooleanParameter : IParameter, IValidateCapable
    {
        private bool value;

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
        /// A new instance starts with an empty Group and IsModified true. Value is false and Name
        /// stays null, so Validate flags the name until one is assigned.
        /// </summary>
        public BooleanParameter()
            : base()
        {
            group = string.Empty;
            isModified = true;
        }

        public bool Value
        {
            get
            {
                return this.value;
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
        /// The result comes from Convert.ToBoolean. Null gives false, and a number gives true when
        /// it is nonzero, so Update(0) stores false and Update(2) stores true. A string must read
        /// "True" or "False" in any letter case, or it throws FormatException. An object that is
        /// not IConvertible throws InvalidCastException.
        /// </summary>
        public void Update(object value)
        {
            this.Value = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds a single error only when Name is null or empty, so a whitespace-only name passes.
        /// The prefix is prepended exactly as given: prefix "Gain: " yields "Gain: Parameter Name
        /// cannot be empty.". When a name is present, nothing is added to the returned AdiError.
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
