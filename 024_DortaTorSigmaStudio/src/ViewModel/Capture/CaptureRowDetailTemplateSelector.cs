/*
 * Chooses which row-details template a capture grid row shows from its bound CaptureViewEntry.
 * Entries with more than one line of data get RowDetailsWithData, and all other entries get
 * RowDetailsWithoutData. Both templates are plain settable properties, and SelectTemplate returns
 * null for any template left unset.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.SigmaStudio.ViewModel.Capture
{
    public class CaptureRowDetailTemplateSelector : DataTemplateSelector
    {
        private DataTemplate rowDetailsWithData;

        private DataTemplate rowDetailsWithoutData;

        public DataTemplate RowDetailsWithData
        {
            get
            {
                return this.rowDetailsWithData;
            }

            set
            {
                this.rowDetailsWithData = value;
            }
        }

        public DataTemplate RowDetailsWithoutData
        {
            get
            {
                return this.rowDetailsWithoutData;
            }

            set
            {
                this.rowDetailsWithoutData = value;
            }
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            CaptureViewEntry captureViewEntry = item as CaptureViewEntry;
            if (captureViewEntry != null)
            {
                // The test is strictly greater than one, so an entry with NoOfLinesOfData = 1 gets
                // the without-data template.
                if (captureViewEntry.NoOfLinesOfData > 1)
                {
                    return this.RowDetailsWithData;
                }

                return this.RowDetailsWithoutData;
            }

            // Items that are not a CaptureViewEntry, including null, fall back to the with-data
            // template.
            return this.RowDetailsWithData;
        }
    }
}
