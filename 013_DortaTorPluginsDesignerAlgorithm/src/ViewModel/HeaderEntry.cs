/*
 * Holds a header file's name and text as two bindable properties, each kept in a backing field and
 * set through the base SetProperty helper under its property name; Header returns a fixed caption
 * that does not depend on either value.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class HeaderEntry : ViewModelBase
    {
        private string _filename;
        private string _content;

        public override string Header
        {
            get
            {
                return "Header File";
            }
        }

        public string FileName
        {
            get
            {
                return _filename;
            }
            set
            {
                SetProperty(ref _filename, value, "FileName");
            }
        }

        public string FileContent
        {
            get
            {
                return _content;
            }
            set
            {
                SetProperty(ref _content, value, "FileContent");
            }
        }
    }
}
