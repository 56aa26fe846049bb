/*
 * Code-behind for a compact filter panel that creates its view model, binds to it and picks the
 * filter-type button icon from a shared resource dictionary. The constructor stores the control in
 * the static Instance, which the view model calls back into whenever the filter type changes. The
 * two click handlers flip boolean toggles on the button's view model, and the view model's setters
 * then update the labels and icons.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.GALA.GALAWithFilterInternals
{
    public partial class Minimized : UserControl
    {
        // hidden-string placeholder: decodes nothing, returns a marker naming the number
        private static string exlaxwoaGL(int id) => "[hidden " + id + "]";
        #region Constructor
        public Minimized()
        {
            InitializeComponent();
            // Instance is static, so each new control replaces it, and later icon refreshes read
            // the ViewModel of the control built most recently.
            Instance = this;
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;

            // ViewModel must already be assigned here. FilterTypeText is still empty at this
            // point, so neither case matches and the icon starts as null.
            ViewModel.FilterButtonImage = SetFilterTypeButtonImage();

        }

        #endregion

        #region Properties

        /// <summary>
        /// Public member for Minimized Instance
        /// </summary>
        public static Minimized Instance { get; private set; } = null;

        /// <summary>
        /// Public member for Minimized ViewModel
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; } = null;

        /// <summary>
        /// Switches on the current FilterTypeText and returns the Data geometry of the matching
        /// Path resource. It returns null when ViewModel is null or the text names neither filter
        /// type.
        /// </summary>
        public Geometry SetFilterTypeButtonImage()
        {
            if (ViewModel != null)
            {
                var iconResource = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions.ResCommonDictionary;

                switch (ViewModel.FilterTypeText)
                {
                    case ResourceStrings.Str_parametricEQ: return (iconResource[exlaxwoaGL(486692)] as System.Windows.Shapes.Path).Data;
                    case ResourceStrings.Str_lowPass1st: return (iconResource[exlaxwoaGL(441146)] as System.Windows.Shapes.Path).Data;
                }
            }

            return null;
        }

        #endregion

        #region Events

        /// <summary>
        /// Inverts EnabledOrBypassed on the clicked button's DataContext, which must be a
        /// MinimizedViewModel; the setter then refreshes the label and icon.
        /// </summary>
        private void enabledOrByPassedButton_Click(object sender, RoutedEventArgs e)
        {
            var _senderToButton = sender as Button;
            (_senderToButton.DataContext as MinimizedViewModel).EnabledOrBypassed = !(_senderToButton.DataContext as MinimizedViewModel).EnabledOrBypassed;
        }
        /// <summary>
        /// Same toggle pattern for Phase, whose setter updates PhaseText and FilterBypassedImage.
        /// </summary>
        private void phaseButton_Click(object sender, RoutedEventArgs e)
        {
            var _senderToButton = sender as Button;
            (_senderToButton.DataContext as MinimizedViewModel).Phase = !(_senderToButton.DataContext as MinimizedViewModel).Phase;
        }
        #endregion
    }
}
