using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    /// <summary>
    /// Chooses the grid row template from the runtime type of the entry, so the row's displayed
    /// type name never affects which editor appears.
    /// </summary>
    public class PropertiesTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// default template to be used for Strings
        /// </summary>
        public DataTemplate StringPropertyTemplate { get; set; }

        /// <summary>
        /// template to be used for Booleans
        /// </summary>
        public DataTemplate BooleanPropertyTemplate { get; set; }

        /// <summary>
        /// template to be used for List
        /// </summary>
        public DataTemplate ListPropertyTemplate { get; set; }

        /// <summary>
        /// template to be used for Long
        /// </summary>
        public DataTemplate HexNumericPropertyTemplate { get; set; }

        /// <summary>
        /// template to be used for unsigned numeric only
        /// </summary>
        public DataTemplate NumericTextPropertyTemplate { get; set; }

        /// <summary>
        /// Checks run in order and the first match wins; an entry deriving from two listed types
        /// gets the earlier template. A null item or any unlisted type gets the string template,
        /// and a template property left unset returns null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // --------------------------------------------------------- //
            // NOTE: Use type comparison to determine which template to  //
            //       use regardless of the property type name            //
            // --------------------------------------------------------- //

            if (item is StringPropertiesEntry)
            {
                return StringPropertyTemplate;
            }
            else if (item is BooleanPropertiesEntry)
            {
                return BooleanPropertyTemplate;
            }
            else if (item is ListPropertiesEntry)
            {
                return ListPropertyTemplate;
            }
            else if (item is HexNumericPropertiesEntry)
            {
                return HexNumericPropertyTemplate;
            }
            else if (item is NumericTextPropertiesEntry)
            {
                return NumericTextPropertyTemplate;
            }
            // default to StringPropertyTemplate
            return StringPropertyTemplate;
        }
    }
}
