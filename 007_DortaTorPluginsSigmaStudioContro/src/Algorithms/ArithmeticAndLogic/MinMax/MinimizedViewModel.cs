/*
 * Holds the state of a two-position min/max switch for binding. UpdateImageToDisplay is the only
 * shown method that changes the state, icon and label together, and it does so for 0 or 1 only.
 * Every property setter raises PropertyChanged, so bound views follow each change. The icon is a
 * Geometry taken from a shared resource dictionary.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinMax
{
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private int _stateValue;
        private System.Windows.Media.Geometry _stateIcon;
        private readonly string _minValue = "Min";
        private readonly string _maxValue = "Max";
        /// <summary>
        /// The label stays null until UpdateImageToDisplay first runs with 0 or 1.
        /// </summary>
        private string _minMax;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The common resource dictionary is captured once, and entries are looked up by key on
        /// every update.
        /// </summary>
        public System.Windows.ResourceDictionary iconResource;

        public MinimizedViewModel()
        {
            iconResource = Resources.DictionaryExtensions.ResCommonDictionary;
        }
        public System.Windows.Media.Geometry StateIcon
        {
            get => _stateIcon;
            set
            {
                _stateIcon = value;
                _notifyPropertyChange("StateIcon");
            }
        }
        public int StateValue
        {
            get => _stateValue;
            set
            {
                _stateValue = value;
                _notifyPropertyChange("StateValue");
            }
        }
        public string MinMax
        {
            get
            {
                return _minMax;
            }

            set
            {
                // Only MinMax skips notification when the value is unchanged. StateIcon and
                // StateValue raise PropertyChanged on every assignment.
                if (value != _minMax)
                {
                    _minMax = value;
                    _notifyPropertyChange("MinMax");
                }
            }
        }

        public void UpdateImageToDisplay(int stateValue)
        {
            // Any value other than 0 or 1 matches no case, so the state, icon and label keep their
            // previous values.
            switch (stateValue)
            {
                case 0:
                    StateValue = stateValue;
                    // The key must name a Path in the dictionary; its Data geometry becomes the
                    // icon. State 0 pairs the absMax icon with the "Max" label.
                    StateIcon = (iconResource["img_absMax"] as System.Windows.Shapes.Path).Data;
                    this.MinMax = _maxValue;
                    break;

                case 1:
                    StateValue = stateValue;
                    // State 1 pairs the max icon with the "Min" label.
                    StateIcon = (iconResource["img_max"] as System.Windows.Shapes.Path).Data;
                    this.MinMax = _minValue;
                    break;
            }
        }

        /// <summary>
        /// Notify Property changed
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
