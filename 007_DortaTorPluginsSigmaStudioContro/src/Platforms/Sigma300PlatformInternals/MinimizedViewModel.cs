/*
 * A view model that holds a platform name, starting as an empty string. Every assignment to
 * PlatformName raises PropertyChanged through _notifyPropertyChange so bound views refresh.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300PlatformInternals
{
    /// <summary>
    /// Model for data used by minimized control.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
        // Platform name
        String _platformName = "";
        public String PlatformName { get { return _platformName; } set { _platformName = value; _notifyPropertyChange("PlatformName"); } }
        #endregion

        #region Methods
        /// <summary>
        /// Public, so outside code can raise a change notification for any property name it passes.
        /// It does nothing when no handler is attached.
        /// </summary>
        public void _notifyPropertyChange(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
