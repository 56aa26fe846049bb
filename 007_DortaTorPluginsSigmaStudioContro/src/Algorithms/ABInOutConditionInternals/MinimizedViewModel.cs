using System.ComponentModel;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ABInOutConditionInternals
{
    /// <summary>
    ///     View Model implementation of Mininmized View.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region private member(s)

        private int _stateValue;
        private Geometry _stateIcon;

        #endregion

        #region public member(s)

        /// <summary>
        ///     Resource dictionary holding the icons for ABInOutCondition.
        /// </summary>
        public System.Windows.ResourceDictionary iconResource;

        /// <summary>
        ///     Equals geometry provided for icon.
        /// </summary>
        private Geometry _iconWildGeometry;

        /// <summary>
        ///     Equals geometry provided for icon.
        /// </summary>
        private Geometry _iconLessThanGeometry;

        /// <summary>
        ///     Equals geometry provided for icon.
        /// </summary>
        private Geometry _iconEqualGeometry;

        /// <summary>
        ///     Equals geometry provided for icon.
        /// </summary>
        private Geometry _iconGreaterThanGeometry;

        /// <summary>
        ///     A PropertyChanged event handler to handle PropertyChanged event for MinimizedViewModel class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Equals path geometry of the icon.
        /// </summary>
        public Geometry StateIcon
        {
            get => _stateIcon;
            set
            {
                // Compared by reference, so assigning the same stored geometry again raises
                // nothing.
                if (_stateIcon != value)
                {
                    _stateIcon = value;
                    _notifyPropertyChange(nameof(StateIcon));
                }
            }
        }

        /// <summary>
        ///     Equals value assigned to the Wild, LessThan, Equal, GreaterThan states.
        /// </summary>
        public int StateValue
        {
            get => _stateValue;
            set
            {
                if (_stateValue != value)
                {
                    _stateValue = value;
                    _notifyPropertyChange(nameof(StateValue));
                }
            }
        }
        #endregion

        #region constructor(s)
        /// <summary>
        ///     View Model implementation of ABInOutCondition minimized view.
        /// </summary>
        public MinimizedViewModel()
        {
            iconResource = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions.ResCommonDictionary;
            // Each icon must be a Path in the shared dictionary; a missing key or another type
            // throws here, when the view model is built.
            _iconLessThanGeometry = (iconResource["LessThan"] as System.Windows.Shapes.Path).Data;
            _iconWildGeometry = (iconResource["Wild"] as System.Windows.Shapes.Path).Data;
            _iconGreaterThanGeometry = (iconResource["GreaterThan"] as System.Windows.Shapes.Path).Data;
            _iconEqualGeometry = (iconResource["Equal"] as System.Windows.Shapes.Path).Data;
        }
        #endregion

        #region public member(s)

        /// <summary>
        ///     Update ABInOutCondition state icon to be displayed.
        /// </summary>
        /// <param name="stateValue">Updated state property.</param>
        public void UpdateImageToDisplay(int stateValue)
        {
            // Only 0 to 3 are known states: 0 Wild, 1 LessThan, 2 Equal, 3 GreaterThan. Any other
            // value leaves state and icon unchanged.
            switch (stateValue)
            {
                case 0:
                    // The state is set before the icon, so listeners for StateValue still see the
                    // old icon.
                    StateValue = stateValue;
                    StateIcon = _iconWildGeometry;
                    break;
                case 1:
                    StateValue = stateValue;
                    StateIcon = _iconLessThanGeometry;
                    break;
                case 2:
                    StateValue = stateValue;
                    StateIcon = _iconEqualGeometry;
                    break;
                case 3:
                    StateValue = stateValue;
                    StateIcon = _iconGreaterThanGeometry;
                    break;
            }
        }

        /// <summary>
        ///     Fires the property changed event.
        /// </summary>
        /// <param name="propertyName">
        ///     Equal the passed property name.
        /// </param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
