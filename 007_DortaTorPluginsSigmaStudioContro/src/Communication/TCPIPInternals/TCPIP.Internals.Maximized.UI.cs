using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.TCPIPInternals
{
    /// <summary>
    /// This class helps in raising the binded properties to the view model
    /// </summary>
    public partial class Maximized : UserControl
    {
        private MaximizedViewModel _maximizedViewModel;

        /// <summary>
        /// This property acts as a get/set for the Maximized View Model
        /// </summary>
        public MaximizedViewModel ViewModel
        {
            get => _maximizedViewModel;
            set => _maximizedViewModel = value;
        }

        /// <summary>
        /// This method initializes and creates new objects for ViewModel and binds data context from Maximized View Model
        /// </summary>
        public Maximized()
        {
            //Creation of view model that will be bound to the controls on our UserControl.
            ViewModel = new MaximizedViewModel();

            // Builds the XAML elements before the bindings get a source.
            InitializeComponent();

            //Bind the DataContext, of the UserControl to our ViewModel so that the properties within the
            //ViewModel will be bindable.
            DataContext = ViewModel;
        }
    }
}
