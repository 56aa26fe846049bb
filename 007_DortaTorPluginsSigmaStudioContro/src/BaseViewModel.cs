/*
 * View-model base that raises PropertyChanged and fills its own properties from plugin values by
 * property name.
 */
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls
{
	public class BaseViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		public void _notifyPropertyChange(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Finds the public property whose name matches objectNameToUpdate exactly; if none
		/// matches, nothing is set. Int and uint targets go through Convert, so a value of 5.0 or
		/// "5" is stored as 5; any other type is assigned unchanged.
		/// </summary>
		public void ConfigureUIPropertiesFromPlugin(object viewModel, string objectNameToUpdate,
													object pluginPropertyValue)
		{
			PropertyInfo propInfo = viewModel.GetType()
											  .GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

			if (propInfo != null)
			{
				if (propInfo.PropertyType == typeof(int))
				{
					propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
				}
				else if (propInfo.PropertyType == typeof(uint))
				{
					propInfo.SetValue(this, Convert.ToUInt32(pluginPropertyValue));
				}
				else
				{
					propInfo.SetValue(this, pluginPropertyValue);
				}
			}
		}
	}
}
