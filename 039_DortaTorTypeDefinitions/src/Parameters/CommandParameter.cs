/*
 * Describes a parameter whose value is a MatlabPayload. It also carries the operation used when
 * the parameter is appended (Oper), a flag for computing afterwards (DoCompute), and the same
 * naming, placement and display fields as the other parameter types. An instance can be built
 * empty or as a copy of another CommandParameter. Update replaces the payload by casting, and
 * Validate checks only the name. Data exposes an internal byte collection that each constructor
 * creates empty.
 */
using DortaTor.TypeDefinitions.Common;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.TypeDefinitions.Parameters
{
    public sealed class CommandParameter : IParameter, IValidateCapable
    {
        /// <summary>
        /// Created as a Collection&lt;byte&gt;, which implements IReadOnlyCollection&lt;byte&gt;.
        /// The cast in Data therefore returns this same instance, not null.
        /// </summary>
        private ICollection<byte> _data;

        private EDataFormat _dataFormat;

        private MatlabPayload _value;

        private bool _doCompute;

        private MATLABResource.OperationType _oper;

        private string _name;

        private uint _offset;

        private string _moduleId;

        private uint _address;

        private string _group;

        private bool _isModified;

        private bool _skipCaptureDisplay;

        public MatlabPayload Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Designates MATLAB operation [=, +, *] for appending parameters.
        /// </summary>
        public MATLABResource.OperationType Oper
        {
            get
            {
                return _oper;
            }
            set
            {
                _oper = value;
            }
        }

        /// <summary>
        /// Perform compute [true/false] after adding parameter.
        /// </summary>
        public bool DoCompute
        {
            get
            {
                return _doCompute;
            }
            set
            {
                _doCompute = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public uint Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset = value;
            }
        }

        public string ModuleId
        {
            get
            {
                return _moduleId;
            }
            set
            {
                _moduleId = value;
            }
        }

        public uint Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        public string Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        /// <summary>
        /// Callers get a live read-only view of _data: they see later changes to it but have no Add
        /// or Remove through this type.
        /// </summary>
        public IReadOnlyCollection<byte> Data => _data as IReadOnlyCollection<byte>;

        public EDataFormat DataFormat
        {
            get
            {
                return _dataFormat;
            }
            set
            {
                if (_dataFormat != value)
                {
                    _dataFormat = value;
                }
            }
        }

        public EPackageMode Mode { get; set; }

       public bool IsModified
        {
            get
            {
                return _isModified;
            }
            set
            {
                _isModified = value;
            }
        }

        public bool SkipCaptureDisplay
        {
            get
            {
                return _skipCaptureDisplay;
            }
            set
            {
                _skipCaptureDisplay = value;
            }
        }

        /// <summary>
        /// Sets the data format of the parameter.
        /// </summary>
        /// <param name="dataFormat">Specifies how the parameter should be represented.</param>
        public void UpdateDataFormat(EDataFormat dataFormat)
        {
            DataFormat = dataFormat;
        }

        /// <summary>
        /// Defaults are an empty byte collection, a fresh MatlabPayload, DoCompute true, an empty
        /// Group and IsModified true. Name stays null, so Validate fails until a name is set.
        /// </summary>
        public CommandParameter()
            : base()
        {
            _data = new Collection<byte>();
            _value = new MatlabPayload();
            _doCompute = true;
            _group = string.Empty;
            _isModified = true;
        }

        /// <summary>
        /// Copies the source's settings. Oper, DoCompute and IsModified are left at their defaults
        /// rather than copied, and Data starts empty.
        /// </summary>
        public CommandParameter(CommandParameter sourceParam)
            : base()
        {
            // These defaults repeat the ones in the parameterless constructor. Keep the two in
            // step when adding a field.
            _data = new Collection<byte>();
            _value = new MatlabPayload();
            _doCompute = true;
            _group = string.Empty;
            _isModified = true;

            // Value is assigned straight from the source without cloning. A null sourceParam
            // throws NullReferenceException on this first read.
            this.Value = sourceParam.Value;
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
        /// The cast throws InvalidCastException for any object that is not a MatlabPayload, and
        /// Value is then left unchanged.
        /// </summary>
        public void Update(object value)
        {
            Value = (MatlabPayload)value;
        }

        /// <summary>
        /// Adds one error when Name is null or empty, with the prefix prepended as given. A
        /// whitespace-only name passes, and the payload is not checked.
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
