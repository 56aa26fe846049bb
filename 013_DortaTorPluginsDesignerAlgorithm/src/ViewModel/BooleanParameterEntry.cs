/*
 * Holds a boolean abstract parameter's value, starting at false, with every change going through
 * SetProperty under the name "Value".
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class BooleanParameterEntry : AbstractParameterEntry
    {
        private readonly bool defaultValue = false;

        private bool value;

        public BooleanParameterEntry(string parameterName)
            : base(parameterName)
        {
            this.Value = this.defaultValue;
        }

        public bool Value
        {
            get { return this.value; }
            set { this.SetProperty(ref this.value, value, "Value"); }
        }

        /// <summary>
        /// Writes through the property, so a flip raises the same notification as a direct set.
        /// </summary>
        public void ToggleValue()
        {
            bool temp = this.Value;
            this.Value = !temp;
        }
    }
}
