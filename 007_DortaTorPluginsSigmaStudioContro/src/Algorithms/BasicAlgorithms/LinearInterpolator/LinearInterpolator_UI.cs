/*
 * Adapts the linear interpolator view to the plugin host. It hands out a single view instance and
 * applies host-supplied properties that carry this control's Uid to the view model. It also
 * reports each view-model change whose name matches a tracked plugin property back to the host as
 * an update. Host-driven changes are applied with the change handler detached, so they are not
 * echoed back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using ksrPhdWvwPcsUvpH96;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LinearInterpolator;

public sealed class LinearInterpolator_UI : BaseSigmaStudioControl
{
	private readonly LinearInterpolatorMain _mainView;

	private string _uid;

	public override string Uid
	{
		get
		{
			return _uid;
		}
		set
		{
			_uid = value;
		}
	}

	public override string Name => h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(459786);

	public override Version VersionNumber => new Version(1, 0, 0, 0);

	public LinearInterpolator_UI()
	{
		_mainView = new LinearInterpolatorMain();
		// The view model is created by the view itself. Subscribing to it here is what lets user
		// edits reach the host.
		_mainView.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
	}

	/// <summary>
	/// The theme argument is not used, so every call returns the same instance built in the
	/// constructor.
	/// </summary>
	public override object GetView(string theme)
	{
		return _mainView;
	}

	public override void Configure(object sender, PluginPropertyChangedEventArgs args)
	{
		base.Configure(sender, args);
		// Detaching first keeps values arriving from the host from being sent straight back as
		// updates. The handler is reattached after both lists are applied.
		_mainView.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
		// Only properties carrying this control's Uid are applied; the view model ignores names it
		// has no property for.
		if (args.NewProperties.Any(IsOwnNewProperty))
		{
			foreach (PluginProperty newProperty in args.NewProperties.Where(IsOwnNewProperty))
			{
				_mainView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
			}
		}
		if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
		{
			foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(IsOwnUpdatedProperty))
			{
				_mainView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
			}
		}
		_mainView.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
	}

	private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
		if (sender is LinearInterpolatorViewModel linearInterpolatorViewModel)
		{
			// SingleOrDefault throws if two tracked properties share a name. Changes to names that
			// are not tracked are skipped.
			PluginProperty pluginProperty = _pluginProperties.SingleOrDefault((PluginProperty t) => t.Name == e.PropertyName);
			if (pluginProperty != null)
			{
				// The value is read by reflection from the property named in the event, so a
				// tracked name must match a public view-model property.
				object value = linearInterpolatorViewModel.GetType().GetProperty(e.PropertyName).GetValue(linearInterpolatorViewModel);
				pluginProperty.Value = value;
				PluginProperty item = new PluginProperty
				{
					Name = pluginProperty.Name,
					Value = pluginProperty.Value,
					OwnerUid = pluginProperty.OwnerUid,
					PropertyUsage = pluginProperty.PropertyUsage
				};
				pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
				pluginPropertyChangedEventArgs.UpdatedProperties.Add(item);
				NotifyPropertyChanged(pluginPropertyChangedEventArgs);
			}
		}
	}

	private bool IsOwnNewProperty(PluginProperty property)
	{
		return property.OwnerUid == Uid;
	}

	private bool IsOwnUpdatedProperty(PluginProperty property)
	{
		return property.OwnerUid == Uid;
	}
}
