/*
 * Acts as the host-facing wrapper for a miniature filter view. The host sets Uid and fetches the
 * view through GetView. Configure feeds property values owned by this control into the view model
 * by name, detaching the change handler for the duration. When the view model raises a change
 * whose name matches one of _pluginProperties, the new value is read by reflection, stored in that
 * entry, and sent to the host as a single-property update.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.NthOrderFilterInternals;
using DortaTor.TypeDefinitions.Plugins;
using Minimized = DortaTor.Plugins.SigmaStudioControls.Algorithms.NthOrderFilterInternals.Minimized;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
	[DortaTor.WPF.Controls.Core.UnderlyingType(DortaTor.WPF.Controls.Core.UnderlyingType.ControlType.UtilityControl)]
	public sealed class NthOrderFilterUI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
	{
		private Minimized _miniatureView;
		private string _uid;

		public NthOrderFilterUI()
		{
			_miniatureView = new Minimized();
			_miniatureView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
		}

		#region BaseHardwareControl
		/// <summary>
		/// Configure uses this value to filter properties by OwnerUid.
		/// </summary>
		public override string Uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		public override object GetView(string theme)
		{
			return _miniatureView;
		}

		/// <summary>
		/// Define a plugin name
		/// </summary>
		/// <returns>Plugin name</returns>
		public override string Name
		{
			get { return "Utility: Nth Order Filter"; }
		}
		/// <summary>
		/// Define a version number
		/// </summary>
		/// <returns>public version</returns>
		public override Version VersionNumber
		{
			get { return new Version(1, 0, 0, 0); }
		}

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			// Without this detach, every value the host pushes in would raise
			// ViewModel_PropertyChanged and be reported back as a change.
			_miniatureView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
			// The ownership check gates the batch; once any property in it belongs to this
			// control, the properties this control owns are applied.
			if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
			{
				foreach (PluginProperty prop in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
				{
					_miniatureView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
				}
			}

			// Runs after the new-property pass, so a name present in both lists ends up holding
			// the updated value.
			if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
			{
				foreach (PluginProperty prop in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
				{
					_miniatureView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
				}
			}
			_miniatureView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
		}
		#endregion


		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			PluginPropertyChangedEventArgs pushupdate = null;
			PluginProperty prop = null;
			MinimizedViewModel internalUIComponent = sender as MinimizedViewModel;
			if (internalUIComponent != null)
			{
				// A view-model change with no plugin property of the same name leaves prop null
				// and sends nothing. A duplicate name makes SingleOrDefault throw.
				prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
				if (prop != null)
				{
					// The reflection lookup uses the same name as the plugin property, so the two
					// naming schemes must match.
					PropertyInfo viewModelProp = internalUIComponent.GetType().GetProperty(e.PropertyName);
					prop.Value = viewModelProp.GetValue(internalUIComponent);

					// This copy carries name, value and owner to the host, while the stored entry
					// keeps its own other settings.
					PluginProperty returnPluginProperty = new PluginProperty
					{
						Name = prop.Name,
						Value = prop.Value,
						OwnerUid = prop.OwnerUid,
					};

					// The property named by Resources.PIMTNpym goes out as a UserSetting; other
					// properties keep the default usage.
					if (prop.Name.Equals(Resources.PIMTNpym, StringComparison.CurrentCulture))
						returnPluginProperty.PropertyUsage = EPropertyUsage.UserSetting;

					pushupdate = new PluginPropertyChangedEventArgs();
					pushupdate.UpdatedProperties.Add(returnPluginProperty);
					NotifyPropertyChanged(pushupdate);
				}
			}
		}
	}
}
