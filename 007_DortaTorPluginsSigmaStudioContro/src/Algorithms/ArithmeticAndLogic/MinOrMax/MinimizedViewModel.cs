/*
 * Holds the bindable state of the min-or-max view: a two-state value with its matching icon, a
 * limit and a display name. Each setter raises PropertyChanged with the property's name, and
 * MinOrMaxUI listens for it to forward changes to the host. UpdateImageToDisplay sets state and
 * icon together, while setting StateValue directly leaves the icon as it was.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.ComponentModel;
using System.Windows;
using static System.Math;
using System.Windows.Shapes;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinOrMax
{
    public  class MinimizedViewModel : INotifyPropertyChanged
    {
        private int m_stateValue;
        private double m_limit;
        private string m_name;
        Geometry m_stateIcon;

        public int StateValue
        {
            get { return m_stateValue; }
            set
            {
                // The setter raises PropertyChanged even when the value is unchanged, so each
                // repeated write produces a notification.
                m_stateValue = value;
                _notifyPropertyChange(nameof(MinimizedViewModel.StateValue));
            }
        }
        /// <summary>
        /// Icons are looked up from this dictionary by key; the constructor fills it.
        /// </summary>
        public ResourceDictionary iconResource;
        public Geometry StateIcon
        {
            // A geometry that represents the shape of the path properties.
            get { return m_stateIcon; }
            set
            {
                // WPF way to set the new values.
                m_stateIcon = value;
                _notifyPropertyChange(nameof(MinimizedViewModel.StateIcon));
            }
        }

        public double Limit
        {
            get { return m_limit; }
            set
            {
                m_limit = value;
                _notifyPropertyChange(nameof(MinimizedViewModel.Limit));
            }
        }

        public string DisplayName
        {
            get { return m_name; }
            set
            {
                m_name = value;
                _notifyPropertyChange(nameof(MinimizedViewModel.DisplayName));
            }
        }
        public void UpdateImageToDisplay(int stateValue)
        {
            // State 0 shows the MaxIcon path and state 1 the MinIcon path; any other value returns
            // without touching state or icon. StateValue is assigned before StateIcon, so
            // listeners get two notifications in that order. If the key is missing or is not a
            // Path, the cast yields null and reading Data throws.
            switch (stateValue)
            {
                case 0:
                    StateValue = stateValue;
                    StateIcon = (iconResource["MaxIcon"] as Path).Data;
                    return;
                case 1:
                    StateValue = stateValue;
                    StateIcon = (iconResource["MinIcon"] as Path).Data;
                    return;
            }
        }
        #region event handlers

        /// <summary>
        /// Raise WPF property change events.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Helper method to raise the property change events.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        public MinimizedViewModel()
        {
            // Set in the constructor, before anything can subscribe, so this first value reaches
            // no listener.
            DisplayName = "IN0";
            iconResource = DictionaryExtensions.ResCommonDictionary;
        }
    }
}
