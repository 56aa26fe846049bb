/*
 * Connects a miniature view and its view model to the plugin host. GetView hands the host the view
 * built in the constructor. Configure copies host-supplied values that this control owns into the
 * view model, with the change handler detached so these writes are not sent back. In the other
 * direction, ViewModel_PropertyChanged reads the changed view-model property by reflection, stores
 * the value in the matching entry of _pluginProperties, and raises NotifyPropertyChanged with a
 * copy of that entry.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using Minimized = DortaTor.Plugins.SigmaStudioControls.Algorithms.EllipticalInterpolatedIIRLowPassInternals.Minimized;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
	[DortaTor.WPF.Controls.Core.UnderlyingType(DortaTor.WPF.Controls.Core.UnderlyingType.ControlType.UtilityControl)]
	public sealed class EllipticalInterpolatedIIRLowPassUI : BaseSigmaStudioControl
	{
		private Minimized _miniatureView;
		private string _uid;

		public EllipticalInterpolatedIIRLowPassUI()
		{
			_miniatureView = new Minimized();
			_miniatureView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
			// The order bounds are set after the handler is attached, so any change notification
			// they raise goes through ViewModel_PropertyChanged.
			_miniatureView.ViewModel.OrderMax = 10;
			_miniatureView.ViewModel.OrderMin = 0;
		}

		#region BaseHardwareControl
		/// <summary>
		/// Configure compares this value with each property's OwnerUid to pick out the properties
		/// that belong to this control.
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
			get { return "Utility: EIIR Lowpass"; }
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
			// Detached until the end of Configure, so values written by the host are not echoed
			// back as updates.
			_miniatureView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
			// A batch is applied only if at least one property in it belongs to this control; once
			// that holds, only the properties in the batch owned by this control are passed on.
			if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
			{
				foreach (PluginProperty prop in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
				{
					_miniatureView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
				}
			}

			// Updated properties are applied after new ones, so when a name appears in both lists,
			// the updated value is the one that stays.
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
			EllipticalInterpolatedIIRLowPassInternals.MinimizedViewModel internalUIComponent = sender as EllipticalInterpolatedIIRLowPassInternals.MinimizedViewModel;
			if (internalUIComponent != null)
			{
				// Returns null when no plugin property has this name, and the change is then
				// ignored. SingleOrDefault throws if two properties share the name.
				var prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
				if (prop != null)
				{
					// Assumes each plugin property name is also the name of a readable view-model
					// property.
					PropertyInfo viewModelProp = internalUIComponent.GetType().GetProperty(e.PropertyName);
					prop.Value = viewModelProp.GetValue(internalUIComponent);

					// The host receives a fresh object carrying only the name, value and owner,
					// not the stored entry.
					PluginProperty returnPluginProperty = new PluginProperty
					{
						Name = prop.Name,
						Value = prop.Value,
						OwnerUid = prop.OwnerUid,
					};

					// Only the property named by Resources.PIMTNpym is marked UserSetting; every
					// other property keeps the default PropertyUsage.
					if (prop.Name.Equals(Resources.PIMTNpym, StringComparison.CurrentCulture))
						returnPluginProperty.PropertyUsage = EPropertyUsage.UserSetting;

					// Each view-model change produces its own event with exactly one updated
					// property.
					pushupdate = new PluginPropertyChangedEventArgs();
					pushupdate.UpdatedProperties.Add(returnPluginProperty);
					NotifyPropertyChanged(pushupdate);
				}
			}
		}
	}
}
