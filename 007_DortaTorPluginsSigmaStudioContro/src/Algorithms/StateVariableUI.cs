/*
 * Links a state-variable miniature view, which has a frequency and a Q value, to the plugin host.
 * Configure passes each new or updated property owned by this control to ConfigureUI, which writes
 * the matching view-model value with the change handler detached. ViewModel_PropertyChanged maps
 * view-model property names back to plugin property names and reports the current frequency or Q
 * to the host.
 */
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.StateVariableInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
	[DortaTor.WPF.Controls.Core.UnderlyingType(DortaTor.WPF.Controls.Core.UnderlyingType.ControlType.UtilityControl)]
	public sealed class StateVariableUI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
	{
		#region Privates/Publics
		private Minimized _miniatureView;
		private string _uid;
		#endregion

		#region Constructors
		public StateVariableUI()
		{
			_miniatureView = new Minimized();
			_miniatureView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
		}
		#endregion

		#region DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
		#region Properties
		public override string Uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		#endregion

		#region Functions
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
			get { return "Utility: State Variable"; }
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
			// Unlike the other controls, this filter is applied per property with no batch-level
			// check; properties owned elsewhere are skipped.
			foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
			{
				ConfigureUI(prop);
			}
			foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
			{
				ConfigureUI(prop);
			}
		}

		/// <summary>
		/// Detaches and reattaches the handler around each single property, so a host write never
		/// triggers an outgoing update.
		/// </summary>
		private void ConfigureUI(PluginProperty prop)
		{
			_miniatureView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
			// Matching uses Contains, so any name that includes the resource string counts as a
			// match. A name containing both strings sets both values.
			if (prop.Name.Contains(Resources.stcvchlp))
			{
				_miniatureView.ViewModel.Frequency_Value = Convert.ToDouble(prop.Value);
			}
			if (prop.Name.Contains(Resources.injogrky))
			{
				_miniatureView.ViewModel.Q_Value = Convert.ToDouble(prop.Value);
			}
			_miniatureView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
		}
		#endregion
		#endregion

		private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The event object is created before the name checks, so a change to any other
			// view-model property still raises NotifyPropertyChanged, but with an empty update
			// list.
			PluginPropertyChangedEventArgs pushupdate = new PluginPropertyChangedEventArgs();
			// The view-model property name (Resources.HgtemERm) differs from the plugin property
			// name it reports under (Resources.stcvchlp). The same split applies to Q below.
			if (e.PropertyName == Resources.HgtemERm)
			{
				pushupdate.UpdatedProperties.Add(new PluginProperty { Name = Resources.stcvchlp, Value = _miniatureView.ViewModel.Frequency_Value, OwnerUid = this.Uid });
			}
			if (e.PropertyName == Resources.HVubOYaK)
			{
				pushupdate.UpdatedProperties.Add(new PluginProperty { Name = Resources.injogrky, Value = _miniatureView.ViewModel.Q_Value, OwnerUid = this.Uid });
			}
			NotifyPropertyChanged(pushupdate);
		}
	}
}
