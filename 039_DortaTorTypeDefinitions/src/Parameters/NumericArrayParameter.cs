using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    ///     A data type which is used to communicate arrayed numeric type data
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Parameters.IParameter" />
    public sealed class NumericArrayParameter : IParameter, IValidateCapable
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
        private ICollection<double> _values;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="NumericArrayParameter" /> class.
        /// </summary>
        public NumericArrayParameter()
        {
            // Data starts empty and big-endian until a format is set; with the default NA format
            // nothing is encoded.
            _data = new Collection<byte>();
            _dataEndianness = EDataEndianness.BigEndian;
            _values = new Collection<double>();
            Group = string.Empty;
            IsModified = true;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NumericArrayParameter" /> class.
        /// </summary>
        /// <param name="sourceParam">The source parameter.</param>
        public NumericArrayParameter(NumericArrayParameter sourceParam)
        {
            _data = new Collection<byte>();
            _dataEndianness = EDataEndianness.BigEndian;
            _values = new Collection<double>();
            Group = string.Empty;
            IsModified = true;

            // Values are copied element by element so the new parameter does not share the
            // source's collection; setting Values here also recomputes Data with the format still
            // NA, so it stays empty.
            Values = new Collection<double>();
            sourceParam.Values.ToList().ForEach(t => Values.Add(t));

            // Format and endianness are set last so that Data is recomputed once the copied values
            // are already in place.
            Length = sourceParam.Length;
            Name = sourceParam.Name;
            Offset = sourceParam.Offset;
            ModuleId = sourceParam.ModuleId;
            Address = sourceParam.Address;
            Group = sourceParam.Group;
            Mode = sourceParam.Mode;
            SkipCaptureDisplay = sourceParam.SkipCaptureDisplay;
            DataFormat = sourceParam.DataFormat;
            DataEndianness = sourceParam.DataEndianness;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public ICollection<double> Values
        {
            get
            {
                return _values;
            }

            set
            {
                // Any replacement of the whole collection re-encodes Data, but adding to or
                // removing from the current collection does not; call ComputeData after editing it
                // in place.
                _values = value;
                _computeData();
            }
        }

        /// <summary>
        ///     Gets or sets the length.
        /// </summary>
        /// <value>The length.</value>
        public double Length { get; set; }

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
                // Data is rebuilt as a new object on every recompute, so a reference taken earlier
                // keeps the old bytes.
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
                // Assigning the current format again skips the re-encode.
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
                // Endianness is stored but the array encoding passes a fixed flag, so changing it
                // re-encodes to the same bytes.
                if (_dataEndianness != value)
                {
                    _dataEndianness = value;
                    _computeData();
                }
            }
        }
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
            // The cast throws InvalidCastException unless the value is an ICollection of double; a
            // null value is stored and then handed to the encoder.
            Values = (ICollection<double>)value;
        }

        /// <summary>
        ///     Validate this instance.
        /// </summary>
        /// <returns>Validate result</returns>
        public AdiError Validate(string prefix = "")
        {
            // Only the name is checked; an array parameter has no limits to compare its values
            // against.
            AdiError validateResult = new AdiError();

            if (string.IsNullOrEmpty(Name))
            {
                validateResult.AddError(prefix + Properties.Resources.nameContainer_Value, Properties.Resources.empty_error_string);
            }

            return validateResult;
        }

        /// <summary>
        ///     Computes the data.
        /// </summary>
        public void ComputeData()
        {
            // Public entry point for re-encoding after Values was edited in place.
            _computeData();
        }

        /// <summary>
        ///     Computes the data based on the objects properties.
        /// </summary>
        private void _computeData()
        {
            // NA means no encoding is defined, so Data becomes empty instead of being passed to
            // the converter.
            if (_dataFormat == EDataFormat.TargetDefined)
            {
                _data = new Collection<byte>();
                return;
            }

            _data = DataConvert.ConvertToBytes(_values, _dataFormat, true);
        }
        #endregion Methods
    }
}
