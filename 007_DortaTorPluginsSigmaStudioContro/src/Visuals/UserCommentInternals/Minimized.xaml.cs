using System.ComponentModel;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.UserCommentInternals
{
    #region View Model
    /// <summary>
    /// View model behind the comment text box; it raises the USER_COMMENT name rather than the
    /// member name, and the wrapper matches on that name.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing field for the UI element
        /// </summary>
        private string _userText;
        
        /// <summary>
        /// The comment text entered by the user
        /// </summary>
        public string UserText
        {
            set
            {
                _userText = value;
                // Raised on every set, even when the text is unchanged, so each assignment reaches
                // any listener.
                _notifyPropertyChange(Constants.PropertyNames.USER_COMMENT);
            }
            get { return _userText; }
        }
        
        /// <summary>
        /// Notify the view that the property has changed
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            // Copied to a local first so a handler removed between the null check and the call
            // cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Properties
        /// <summary>
        /// The view model
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
        #endregion
    }
}
