/*
 * Dialog window for editing one point's coordinates, acting as its own binding source. The
 * constructor limits the X and Y inputs to the span between the two neighbouring points passed in.
 * Xval and Yval notify bindings only on real changes, and dragging the header moves the window.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    /// <summary>
    /// Interaction logic for editCord.xaml
    /// </summary>
    public partial class editCord : Window, INotifyPropertyChanged
    {
        private double xValue;
        private double yValue;
        private bool xEnabled = true;

        public editCord(ObservablePoint prePt, ObservablePoint nxtPt)
        {
            InitializeComponent();
            // Binding to itself lets the XAML reach Xval, Yval and XEnabled.
            this.DataContext = this;
            // Example: neighbours at (2, -10) and (6, -3) allow X from 2 to 6 and Y from -10 to
            // -3.
            xcord.Minimum = (decimal)prePt.X;
            xcord.Maximum = (decimal)nxtPt.X;
            ycord.Minimum = (decimal)prePt.Y;
            ycord.Maximum = (decimal)nxtPt.Y;
        }

        public bool XEnabled
        {
            get { return xEnabled; }
            set { xEnabled = value; }
        }

        public double Xval
        {
            get { return xValue; }
            set
            {
                // Assigning an equal value raises no event, so bound controls are not updated
                // again.
                if (xValue != value)
                {
                    xValue = value;
                    // The event's property name is the property name.
                    OnPropertyChanged(nameof(Xval));
                }
            }
        }

        public double Yval
        {
            get { return yValue; }
            set
            {
                if (yValue != value)
                {
                    yValue = value;
                    OnPropertyChanged(nameof(Yval));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Header_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Called while the left button is down, which DragMove requires.
            DragMove();
        }
    }
}
