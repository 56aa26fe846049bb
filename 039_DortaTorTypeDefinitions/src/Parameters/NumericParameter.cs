using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Properties;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    ///     A data type which is used to communicate singular numeric type data
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Parameters.IParameter" />
    public sealed class NumericParameter : IParameter, IValidateCapable
    {
        #region Private Fields

        /// <summary>
        ///     The data
        /// </summary>
        private ICollection<byte> _data;

        /// <summary>
        ///     The data format
        /// </summary>
        private EDataFormat _dataFormat;

        /// <summary>
        ///     The endianness
        /// </summary>
        private EDataEndianness _dataEndianness;

        /// <summary>
        ///     The value
        /// </summary>
        private double _value;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="NumericParameter" /> class.
        /// </summary>
        public NumericParameter()
        {
            // A new parameter has no value-driven bytes yet; Data stays empty until a format other
            // than TargetDefined is set.
            _data = new Collection<byte>();
            _dataEndianness = EDataEndianness.BigEndian;
            Group = string.Empty;
            IsModified = true;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NumericParameter" /> class.
        /// </summary>
        /// <param name="sourceParam">The source parameter.</param>
        public NumericParameter(NumericParameter sourceParam)
        {
            _data = new Collection<byte>();
            _dataEndianness = EDataEndianness.BigEndian;
            Group = string.Empty;
            IsModified = true;

            // Value is copied while the format is still TargetDefined, so no encoding happens until
            // DataFormat is copied below; copying the format earlier would encode once more for
            // nothing.
            Value = sourceParam.Value;
            MinValue = sourceParam.MinValue;
            MaxValue = sourceParam.MaxValue;
            Name = sourceParam.Name;
            Offset = sourceParam.Offset;
            ModuleId = sourceParam.ModuleId;
            Address = sourceParam.Address;
            Group = sourceParam.Group;
            Mode = sourceParam.Mode;
            AddressMapKey = sourceParam.AddressMapKey;
            SkipCaptureDisplay = sourceParam.SkipCaptureDisplay;
            // Copying format and then endianness each re-encode when they differ from the
            // defaults, giving at most two conversions.
            DataFormat = sourceParam.DataFormat;
            DataEndianness = sourceParam.DataEndianness;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public double Value
        {
            get
            {
                return _value;
            }

            set
            {
                // Exact comparison: setting the same double skips re-encoding; NaN never equals
                // itself, so assigning NaN always re-encodes.
                if (_value != value)
                {
                    _value = value;
                    _computeData();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the minimum value.
        /// </summary>
        /// <value>The minimum value.</value>
        public double MinValue { get; set; }

        /// <summary>
        ///     Gets or sets the maximum value.
        /// </summary>
        /// <value>The maximum value.</value>
        public double MaxValue { get; set; }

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
        ///     Gets or sets a value indicating whether this instance is modified.
        /// </summary>
        /// <value><c>true</c> if this instance is modified; otherwise, <c>false</c>.</value>
        public bool IsModified { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is a capture param.
        /// </summary>
        /// <value><c>true</c> if // this instance is a capture param; otherwise, <c>false</c>.</value>
        public bool SkipCaptureDisplay { get; set; }

        /// <summary>
        ///     Gets the data.
        /// </summary>
        /// <value>The data.</value>
        public IReadOnlyCollection<byte> Data
        {
            get
            {
                return _data as IReadOnlyCollection<byte>;
            }
        }

        /// <summary>
        ///     Gets or sets the data format.
        /// </summary>
        /// <value>The data format.</value>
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
                    _computeData();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the Mode.
        /// </summary>
        /// <value>The mode.</value>
        public EPackageMode Mode { get; set; }

        /// <summary>
        ///     Gets or sets the data endianness.
        /// </summary>
        /// <value>The data endianness.</value>
        public EDataEndianness DataEndianness
        {
            get
            {
                return _dataEndianness;
            }

            set
            {
                if (_dataEndianness != value)
                {
                    _dataEndianness = value;
                    _computeData();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the address map key.
        /// </summary>
        /// <value>The address map key.</value>
        public string AddressMapKey { get; set; }
        #endregion Properties

        #region Methods

        /// <summary>
        ///     Sets the data format.
        /// </summary>
        /// <param name="dataFormat">The data format.</param>
        public void UpdateDataFormat(EDataFormat dataFormat)
        {
            DataFormat = dataFormat;
        }

        /// <summary>
        ///     Updates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Update(object value)
        {
            // Invariant culture makes a string such as "1.5" parse the same on every machine; an
            // unconvertible object throws.
            Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///     Computes the data.
        /// </summary>
        public void ComputeData()
        {
            _computeData();
        }

        /// <summary>
        ///     Validate this instance.
        /// </summary>
        /// <returns>Validate result</returns>
        public AdiError Validate(string prefix = "")
        {
            var validateResult = new AdiError();

            if (string.IsNullOrEmpty(Name))
            {
                validateResult.AddError(prefix + Resources.nameContainer_Value, Resources.empty_error_string);
            }

            // An inverted range reports both limit fields so each is flagged in the UI; Value is
            // still compared with both limits below.
            if (MinValue > MaxValue)
            {
                validateResult.AddError(prefix + Resources.minContainer_Value, Resources.minimum_value_error);
                validateResult.AddError(prefix + Resources.maxContainer_Value, Resources.minimum_value_error);
            }

            // The limits are inclusive: a value equal to MinValue or MaxValue passes.
            if (Value > MaxValue)
            {
                validateResult.AddError(prefix + Properties.Resources.value_Label, Properties.Resources.max_value_error);
            }

            if (Value < MinValue)
            {
                validateResult.AddError(prefix + Properties.Resources.value_Label, Properties.Resources.min_value_error);
            }

            return validateResult;
        }

        /// <summary>
        ///     Computes the data.
        /// </summary>
        private void _computeData()
        {
            // The swap flag is true when the requested order differs from the machine's, for
            // example BigEndian on a little-endian machine means swap.
            EDataEndianness test = BitConverter.IsLittleEndian ? EDataEndianness.LittleEndian : EDataEndianness.BigEndian;
            if (_dataFormat == EDataFormat.TargetDefined)
            {
                _data = new Collection<byte>();
                return;
            }

            // Unlike the array parameter, the single value honours DataEndianness.
            _data = DataConvert.ConvertToBytes(_value, _dataFormat, test != DataEndianness);
        }
        #endregion Methods
    }
}
