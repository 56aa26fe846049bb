/*
 * Hosts the multiple FxLMS filter view, binds it to a new AdaptiveMFxLMSViewModel, and opens one
 * FirConfig window at a time that works on that same view model.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
{
    /// <summary>
    /// Interaction logic for AdaptiveMFxLMS.xaml
    /// </summary>
    public partial class AdaptiveMFxLMS : UserControl {

        private FirConfig _firConfig = null;
        public AdaptiveMFxLMSViewModel ViewModel { get; set; }
        public AdaptiveMFxLMS Instance
        {
            get { return this; }
        }
      

        public AdaptiveMFxLMS() {

            InitializeComponent();
            ViewModel = new AdaptiveMFxLMSViewModel();
            this.DataContext = ViewModel;
        }



        /// <summary>
        /// A click does nothing while the last FirConfig window is still loaded. Otherwise it
        /// refreshes the output list, then opens a topmost window that is given this control's view
        /// model, so edits made there show up here and reach the host.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_firConfig != null && _firConfig.IsLoaded) { return; }
            ViewModel.Updatecombobox();
            _firConfig = new FirConfig(ViewModel){ Topmost=true};            
            _firConfig.Show();

        }
    }
}
