/*
 * Holds one filter's on/off flag and display name and raises PropertyChanged so that bound views
 * refresh.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals
{
    public class FilterEnableClass : INotifyPropertyChanged
    {
        private bool _filterenable;
        private string _filtername;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool FilterEnable
        {
            get
            {
                return _filterenable;
            }
            set
            {
                // Every assignment raises the notification, even when the value is the same.
                _filterenable = value;

                _notifyPropertyChange("FilterEnable");
            }
        }

        public string FilterName
        {
            get
            {
                return _filtername;
            }
            set
            {
                // Unlike FilterEnable, this setter notifies only when the name actually differs.
                if (_filtername != value)
                {
                    _filtername = value;
                    _notifyPropertyChange("FilterName");
                }
            }
        }

        public FilterEnableClass(bool filterenable, string filtername)
        {
            this._filterenable = true;
            this._filtername = string.Empty;
            // Both values go through the setters after the fields are seeded. No handler can be
            // attached yet, so nothing is notified during construction.
            this.FilterEnable = filterenable;
            this.FilterName = filtername;
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?
            .Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
