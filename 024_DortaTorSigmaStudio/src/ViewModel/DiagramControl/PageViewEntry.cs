/*
 * Holds one page entry: its name, Uid, type, capability flags, tag and the page view models behind
 * it. Disposing the entry disposes the editable and configurable page view models it holds.
 */
namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public class PageViewEntry : System.IDisposable
    {
        public PageViewEntry()
        {
            // New entries are placed on the primary document group unless a caller changes this.
            IsOnPrimaryDocumentGroup = true;
        }

        public string Name { get; set; }

        public string Uid { get; set; }

        public EditablePageViewModel EditablePageVM { get; set; }

        public ConfigurablePageViewModel ConfigPageVM { get; set; }

        public NetworkPageViewModel NetworkPageVM { get; set; }

        public AlternateCanvasPageViewModel AltCanvasPageVM { get; set; }

        public string Type { get; set; }

        public bool IsEditable { get; set; }

        public bool IsRemovable { get; set; }

        public bool IsConfigurable { get; set; }

        public string Tag { get; set; }

        public bool IsViewable { get; set; }

        public bool IsOnPrimaryDocumentGroup { get; set; }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only EditablePageVM and ConfigPageVM are disposed; NetworkPageVM and AltCanvasPageVM are
        /// left untouched. Setting the disposed ones to null makes a second Dispose call do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (EditablePageVM != null)
                {
                    EditablePageVM.Dispose();
                    EditablePageVM = null;
                }

                if (ConfigPageVM != null)
                {
                    ConfigPageVM.Dispose();
                    ConfigPageVM = null;
                }
            }
        }
    }
}
