/*
 * Backs a compact WPF view with a view model that holds a bitmap source string and a vector
 * geometry. The Minimized control builds its own MinimizedViewModel at construction and makes it
 * the DataContext, so XAML bindings resolve against it. Callers then supply images through
 * SetImageSource and SetImagePath, which write straight into that view model.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.ComponentModel;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Buffer.BlockToSampleInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Attributes

        private string _imageSource;
        private System.Windows.Media.Geometry _imagePath;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets Bitmap image source.
        /// </summary>
        public string ImageSource
        {
            get
            {
                return _imageSource;
            }
            set
            {
                // The assignment is skipped when the string is unchanged, and in either case no
                // PropertyChanged event is raised here.
                if (_imageSource != value)
                {
                    _imageSource = value;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Property change event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        /// <summary>
        /// Raises a property change notification.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        private void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public MinimizedViewModel()
        {
            // Starts empty rather than null, so the setter comparison and any binding see a
            // defined string.
            _imageSource = string.Empty;
        }
        #endregion

        public System.Windows.Media.Geometry ImagePath
        {
            get
            {
                return _imagePath;
            }

            // The setter is internal, so code outside this assembly can change the geometry only
            // through Minimized.SetImagePath.
            internal set
            {
                _imagePath = value;
            }
        }
    }

    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewmodel;
        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewmodel;
            }
            set
            {
                _viewmodel = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Minimized()
        {
            // InitializeComponent runs first so the XAML tree exists before the DataContext is
            // assigned to it.
            this.InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        /// <summary>
        /// Set image source.
        /// </summary>
        /// <param name="imageSource">Image source.</param>
        public void SetImageSource(string imageSource)
        {
            ViewModel.ImageSource = imageSource;
        }

        /// <summary>
        /// Only the Data geometry of the given Path is stored; the Path element itself is not kept.
        /// </summary>
        public void SetImagePath(System.Windows.Shapes.Path imageSource)
        {
            ViewModel.ImagePath = imageSource.Data;
        }
    }
}
