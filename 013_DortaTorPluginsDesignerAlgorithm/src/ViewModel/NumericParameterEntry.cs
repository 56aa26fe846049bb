/*
 * Holds a numeric abstract parameter's value, starting at 0. Steps of one up or down go through
 * the Value setter, so they raise the same "Value" notification as a direct set.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class NumericParameterEntry : AbstractParameterEntry
    {
        private readonly double defaultValue = 0.0f;

        private double value;

        public NumericParameterEntry(string parameterName)
            : base(parameterName)
        {
            this.Value = this.defaultValue;
        }

        public double Value
        {
            get { return this.value; }
            set { this.SetProperty(ref this.value, value, "Value"); }
        }

        public void IncreaseValue()
        {
            this.Value++;
        }

        public void DecreaseValue()
        {
            this.Value--;
        }
    }
}
