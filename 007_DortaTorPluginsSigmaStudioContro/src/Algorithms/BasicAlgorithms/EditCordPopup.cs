/*
 * Dialog for editing one chart point's X and Y, with its controls bound to the window's own Xval,
 * Yval and XEnabled. The constructor calls InitializeComponent before it touches the xcord and
 * ycord controls. It then limits X to the span between the neighbouring points and Y to
 * -16..15.99.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms
{
    public partial class EditCordPopup : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// The change notifications below name the property, so the bindings to "Xval" and "Yval"
        /// refresh when code sets these values.
        /// </summary>
        private double _xval { get; set; }
        public double Xval
        {
            get { return _xval; }
            set {
                if (_xval != value)
                {
                    _xval = value;
                    RaisePropertyChanged(nameof(Xval));
                }
            }
        }
        private double _yval { get; set; }
        public double Yval
        {
            get { return _yval; }
            set {
                if (_yval != value)
                {
                    _yval = value;
                    RaisePropertyChanged(nameof(Yval));
                }
            }
        }

        private bool _xEnabled { get; set; } = true;
        public bool XEnabled
        {
            get { return _xEnabled; }
            // No change notification is raised here, so bound controls do not see a change made
            // after they read the value.
            set { _xEnabled = value; }
        }
        /// <summary>
        /// With neighbours at X 100 and 400, X is limited to 100..400. Casting a NaN or
        /// out-of-range double to decimal throws OverflowException.
        /// </summary>
        public EditCordPopup(LiveCharts.Defaults.ObservablePoint prePt, LiveCharts.Defaults.ObservablePoint nxtPt)
        {
            this.InitializeComponent();
            this.DataContext = this;
            this.xcord.Minimum = (decimal)prePt.X;
            this.xcord.Maximum = (decimal)nxtPt.X;
            this.ycord.Minimum = -16;
            this.ycord.Maximum = 15.99m;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propname)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propname));
        }

        private void Window_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The preview event fires before child controls handle the press, so pressing anywhere
            // starts DragMove.
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
