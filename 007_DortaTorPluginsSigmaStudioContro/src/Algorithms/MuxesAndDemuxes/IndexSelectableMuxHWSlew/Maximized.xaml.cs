using System.ComponentModel;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.IndexSelectableMuxHWSlew
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only through _notifyPropertyChange; nothing in this class calls it, so listeners
        /// depend on outside callers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="Maximized"/> class.
        /// </summary>
        public Maximized()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Notifies changes made to the different properties to the main UI.
        /// </summary>
        /// <param name="propertyName">change made to the property</param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
