/*
 * Picks the expander glyph for a capture row: a plus image when its CaptureViewEntry spans more
 * than one line of data, otherwise no image. It uses the same line-count threshold as the
 * row-details selector.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.SigmaStudio.ViewModel.Capture
{
    public class ExpanderImageTemplateSelector : DataTemplateSelector
    {
        private DataTemplate plusImageTemplate;

        private DataTemplate noImageTemplate;

        public DataTemplate PlusImageTemplate
        {
            get
            {
                return this.plusImageTemplate;
            }

            set
            {
                this.plusImageTemplate = value;
            }
        }

        public DataTemplate NoImageTemplate
        {
            get
            {
                return this.noImageTemplate;
            }

            set
            {
                this.noImageTemplate = value;
            }
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            CaptureViewEntry captureViewEntry = item as CaptureViewEntry;
            if (captureViewEntry != null)
            {
                // An entry with one line (NoOfLinesOfData = 1) or fewer shows no plus.
                if (captureViewEntry.NoOfLinesOfData > 1)
                {
                    return this.PlusImageTemplate;
                }

                return this.NoImageTemplate;
            }

            // Unlike the row-details selector, items that are not a CaptureViewEntry, including
            // null, get the no-image template.
            return this.NoImageTemplate;
        }
    }
}
