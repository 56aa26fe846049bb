#if SIGMASTUDIOWPFDEMO
#else 
#endif


using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VoiceDetector
{
    public class VADFlagVM : BaseViewModel
    {
        double _threshold;
        double _count;
        public double Threshold
        {
            get => _threshold;
            set
            {
                if (this._threshold != value)
                {
                    this._threshold = value;
                    _notifyPropertyChange("Threshold");
                }
            }

        }
        public double Count
        {
            get => _count;
            set
            {
                if (this._count != value)
                {
                    this._count = value;
                    _notifyPropertyChange("Count");
                }
            }

        }
    }


    /// <summary>
    /// Interaction logic for VADFlag.xaml
    /// </summary>
    public partial class VADFlag : UserControl
    {
        VADFlagVM _viewModel;
        public VADFlagVM ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public VADFlag()
        {
            InitializeComponent();
            ViewModel = new VADFlagVM();
            this.DataContext = ViewModel;
        }
    }
}
