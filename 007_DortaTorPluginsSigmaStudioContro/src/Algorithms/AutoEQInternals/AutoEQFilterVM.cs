/*
 * Wraps a named FilterGroupVM for data binding: each property-change notification from the wrapped
 * group is raised again from this object under the same property name, and ProcessVM passes
 * straight through to the group.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class AutoEQFilterVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        public AutoEQFilterVM(string name)
        {
            _Filters = new FilterGroupVM(false);
            _Name = name;
            _Filters.PropertyChanged += _Filters_PropertyChanged;
        }

        /// <summary>
        /// Leaves Name null, but still creates and subscribes the group, so forwarding works as it
        /// does with the named constructor.
        /// </summary>
        public AutoEQFilterVM()
        {
            _Filters = new FilterGroupVM(false);
            _Filters.PropertyChanged += _Filters_PropertyChanged;
        }

        /// <summary>
        /// Keeps the inner property name as it is, so a binding to the property of that name on
        /// this object refreshes.
        /// </summary>
        private void _Filters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(e.PropertyName);
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
            }
        }

        private FilterGroupVM _Filters;
        public FilterGroupVM Filters
        {
            get { return _Filters; }
            set
            {
                _Filters = value;
                NotifyPropertyChanged(nameof(Filters));
            }
        }
        public void ProcessVM()
        {
            _Filters.ProcessVM();
        }
    }
}
