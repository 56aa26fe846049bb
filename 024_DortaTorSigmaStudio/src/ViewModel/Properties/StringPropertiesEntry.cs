using System;

namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    /// <summary>
    /// An entry point for a string in the property grid (just text)
    /// </summary>
    public sealed class StringPropertiesEntry : BasePropertiesEntry
    {
        /// <summary>
        /// Property value
        /// </summary>
        private string m_stringValue;

        /// <summary>
        /// Access to the value
        /// </summary>
        public string Value
        {
            get { return m_stringValue; }
            // SetProperty receives the string property-type code with the new value, so change
            // handling can tell what kind of entry changed.
            set { SetProperty(ref m_stringValue, value, (Int16)Constants.Proptypes.STRING_PROPTYPE); }
        }
    }
}
