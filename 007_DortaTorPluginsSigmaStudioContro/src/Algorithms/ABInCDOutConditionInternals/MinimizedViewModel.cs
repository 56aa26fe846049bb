/*
 * View model for the five-state condition icon. The constructor loads five geometries from the
 * shared resource dictionary. UpdateImageToDisplay maps a state index from 0 to 4 onto one of
 * them. It stores the index in StateValue and the geometry in StateIcon, and each setter raises
 * PropertyChanged only when the value really changes. The control reads StateValue back to work
 * out the next index.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ABInCDOutConditionInternals
{
    using System.ComponentModel;

    /// <summary>
    /// View model to use with the minimized VelveRel
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Fields
        private int stateValue;
        /// <summary>
        /// This stays null until UpdateImageToDisplay first sets it, so StateIcon shows no geometry
        /// before that.
        /// </summary>
        private Geometry imageResource;
        public ResourceDictionary iconResource;
        private Geometry one;
        private Geometry two;
        private Geometry three;
        private Geometry four;
        private Geometry five;

        #endregion Fields

        #region Constructors

        public MinimizedViewModel()
        {
            iconResource = DictionaryExtensions.ResCommonDictionary;
            // If a key is missing or its entry is not a Path, the as-cast yields null and reading
            // Data throws, so construction fails.
            one = (iconResource["ABandCD_11"] as Path).Data;
            two = (iconResource["ABandCD_12"] as Path).Data;
            three = (iconResource["ABandCD_13"] as Path).Data;
            four = (iconResource["ABandCD_14"] as Path).Data;
            five = (iconResource["ABandCD_Else"] as Path).Data;
        }
        
        #endregion Constructors

        #region Properties
        public Geometry StateIcon
        {
            get
            {
                return imageResource;
            }
            set
            {
                // This is a reference comparison, so assigning the same cached geometry again
                // raises no notification.
                if (imageResource != value)
                {
                    imageResource = value;
                    _notifyPropertyChange("StateIcon");
                }
            }
        }
        public int StateValue
        {
            get { return stateValue; }
            set
            {
                if (stateValue != value)
                {
                    stateValue = value;
                    _notifyPropertyChange("StateValue");
                }
            }
        }

        /// <summary>
        /// Indices outside 0 to 4 fall to the default branch, which leaves both StateValue and
        /// StateIcon unchanged.
        /// </summary>
        public void UpdateImageToDisplay(int stateValue)
        {
            switch (stateValue)
            {
                // Index 0 shows the geometry stored in two, and index 1 shows the one stored in
                // one.
                case 0:
                    this.StateValue = stateValue;
                    this.StateIcon = two;
                    break;
                case 1:
                    this.StateValue = stateValue;
                    this.StateIcon = one;
                    break;
                case 2:
                    this.StateValue = stateValue;
                    this.StateIcon = three;
                    break;
                case 3:
                    this.StateValue = stateValue;
                    this.StateIcon = four;
                    break;
                case 4:
                    this.StateValue = stateValue;
                    this.StateIcon = five;
                    break;

                default:
                    break;
            }
        }
        #endregion
        #region Notification

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
