/*
 * Adds a single true/false Value to the shared entry data, set through the inherited SetProperty.
 */
namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    public sealed class BooleanPropertiesEntry : BasePropertiesEntry
    {
        private bool _value;

        public bool Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public BooleanPropertiesEntry() {}
    }
}
