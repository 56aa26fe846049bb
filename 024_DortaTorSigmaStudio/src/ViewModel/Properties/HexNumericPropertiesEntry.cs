/*
 * Adds a numeric Value with Minimum, Maximum and Resolution to the shared entry data, each setter
 * going through the inherited SetProperty.
 */
namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    public sealed class HexNumericPropertiesEntry : BasePropertiesEntry
    {
        private double _value;
        private double _minimum;
        private double _maximum;
        private double _resolution;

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

        public double Resolution
        {
            get => _resolution;
            set => SetProperty(ref _resolution, value);
        }

        /// <summary>
        /// Defaults are written straight to the fields, not through the setters, so SetProperty is
        /// not invoked during construction; Value starts at zero.
        /// </summary>
        public HexNumericPropertiesEntry()
        {
            _minimum = 6250.0;
            _maximum = 0x2348;
            _resolution = 1;
        }
    }
}
