/*
 * Adds a numeric Value with Minimum and Maximum bounds to the shared entry data; the bounds are
 * stored alongside Value, not applied by this class.
 */
namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    public sealed class NumericTextPropertiesEntry : BasePropertiesEntry
    {
        private double _value;
        private double _minimum;
        private double _maximum;

        public double Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public double Minimum
        {
            get => _minimum;
            set => SetProperty(ref _minimum, value);
        }

        public double Maximum
        {
            get => _maximum;
            set => SetProperty(ref _maximum, value);
        }

        /// <summary>
        /// Bounds default to 1 through 24, set directly on the fields; Value starts at zero.
        /// </summary>
        public NumericTextPropertiesEntry()
        {
            _minimum = 1.0;
            _maximum = 24.0;
        }
    }
}
