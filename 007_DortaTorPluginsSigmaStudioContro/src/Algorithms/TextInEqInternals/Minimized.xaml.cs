using System;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.TextInEqInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Gets or sets the list view.
        /// </summary>
        public System.Windows.Controls.ListView LstView
        {
            get;
            set;
        }

        /// <summary>
        /// Set by every constructor call, so it refers to the most recently created view, not to
        /// one fixed view.
        /// </summary>
        public static Minimized Instance
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets view-model for partial view.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the Minimized class.
        /// </summary>
        public Minimized()
        {
            // The XAML content must exist before the DataContext is set so its bindings resolve.
            this.InitializeComponent();

            // Registered before the view-model is created, so code reading Instance during
            // construction can see a view whose ViewModel is still null.
            Minimized.Instance = this;
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Handler for Click event of FilterType Button.
        /// </summary>
        /// <param name="sender">Object that fires the event.</param>
        /// <param name="e">Event argument</param>
        private void Button_FilterType_Click(object sender, RoutedEventArgs e)
        {
            // Each button sits in the item template, so its DataContext is the ControlModel of its
            // own row, not the window view-model.
            Button senderButton = (sender as Button);
            (senderButton.DataContext as ControlModel).FilterTypeChanged();
        }

        /// <summary>
        /// Handler for Click event of Channel Enable/Bypass Button.
        /// </summary>
        /// <param name="sender">Object that fires the event.</param>
        /// <param name="e">Event argument</param>
        private void Button_Enable_Bypass_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the row's enable or bypass state through the property, so a binding on
            // EnabledOrBypassed sees the new value.
            Button senderButton = (sender as Button);
            (senderButton.DataContext as ControlModel).EnabledOrBypassed =
                !(senderButton.DataContext as ControlModel).EnabledOrBypassed;
        }

        /// <summary>
        /// Handler for Click event of Channel Phase Button.
        /// </summary>
        /// <param name="sender">Object that fires the event.</param>
        /// <param name="e">Event argument</param>
        private void Button_Phase_Click(object sender, RoutedEventArgs e)
        {
            // Inverts the row's phase flag. A second click restores the original value.
            Button senderButton = (sender as Button);
            (senderButton.DataContext as ControlModel).Phase =
                !(senderButton.DataContext as ControlModel).Phase;
        }
    }
}
