// Stand-in for the DevExpress file dialogs (DevExpress.Xpf.Dialogs) that 007's panels open.
// The properties keep what the caller sets; ShowDialog shows nothing and answers false (no file
// chosen), so FileName keeps the value the caller gave it.
namespace DevExpress.Xpf.Dialogs
{
    public abstract class DXFileDialog
    {
        public string Filter { get; set; }

        public string Title { get; set; }

        public string FileName { get; set; }

        public string InitialDirectory { get; set; }

        public string DefaultExt { get; set; }

        public bool RestoreDirectory { get; set; }

        public bool? ShowDialog()
        {
            return false;
        }
    }

    public class DXOpenFileDialog : DXFileDialog
    {
        public bool Multiselect { get; set; }
    }

    public class DXSaveFileDialog : DXFileDialog
    {
    }
}
