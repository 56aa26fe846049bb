/*
 * Base class that raises PropertyChanged with a given property name, and only when at least one
 * handler is attached.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls
{
	public abstract class BaseNotifyPropertyChanged : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
