/*
 * A minimized processor view whose displayed name comes from a small view model.
 * MinimizedViewModel holds ProcessorName and raises PropertyChanged whenever it is set. The
 * Minimized control creates one view model after loading its markup and makes it the DataContext,
 * so bindings in the markup read from it. Code outside changes the name through the ViewModel
 * property.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        public MinimizedViewModel()
        {
            // Starts as an empty string rather than null.
            processorName = "";
        }
        private string processorName;
        public string ProcessorName
        {
            get
            {
                return processorName;
            }
            set
            {
                processorName = value;
                // Raised after the new value is stored, and raised even when the value has not
                // changed.
                _notifyPropertyChange("ProcessorName");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used to notify the UI of a change in viewmodel property
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            // The DataContext is set once here; assigning ViewModel later changes only the field.
            this.DataContext = ViewModel;
        }
        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
            }
        }
    }
}
