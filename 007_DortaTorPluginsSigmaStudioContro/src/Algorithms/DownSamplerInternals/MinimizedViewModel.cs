/*
 * Holds an anti-alias flag, a factor and a list of factor choices for binding. It raises
 * PropertyChanged only when AntiAlias or Factor actually changes value.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DownSamplerInternals
{
	public class MinimizedViewModel : INotifyPropertyChanged
	{
		private object _lock;
		private bool _antialias;
		private int _factor;
		private ObservableCollection<int> _factor_List;

		public MinimizedViewModel()
		{
			_lock = new object();
            Factor = 2;
            Factor_List = new ObservableCollection<int>();
            // Lets WPF bindings read and write Factor_List from other threads while holding _lock.
            BindingOperations.EnableCollectionSynchronization(Factor_List, _lock);

		    // Fills the list with 2, 4, 8, 16 and 32. Because Factor is written on each pass, it
		    // ends at 32, not the 2 set above.
		    for (int i = 1; i <= 5; i++)
		    {
		        Factor = System.Convert.ToInt32(System.Math.Pow(2, i));
		        Factor_List.Add(Factor);
		    }
		}

	    public event PropertyChangedEventHandler PropertyChanged;

	    public ObservableCollection<int> Factor_List
	    {
	        get { return _factor_List; }
	        // Replacing the list raises no notification and does not register the new list for
	        // synchronization.
	        set { _factor_List = value; }
	    }

	    public bool AntiAlias
		{
			get
			{
				return _antialias;
			}
			set
			{
				if (_antialias != value)
				{
					_antialias = value;
					_notifyPropertyChange("AntiAlias");
				}
			}
		}

	    public int Factor
	    {
	        get { return _factor; }
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                    _notifyPropertyChange("Factor");
                }
            }
	    }

	    public void _notifyPropertyChange(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
