/*
 * Bridges a plugin host and the router's WPF view. It hands the host one Minimized control and
 * copies property values from the host into that control's view model in Configure. It also turns
 * edits in the view model or in RouterEntry rows back into single-property update notifications.
 * Configure detaches the change handler while it writes, so values coming from the host are not
 * sent back out as edits. Outgoing updates are matched by name against _pluginProperties and carry
 * a new PluginProperty copy, not the stored instance.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.AudioSignalRouters.NoSlew.SimpleRouter
{
	public sealed class SimpleRouterUI : BaseSigmaStudioControl
	{
		private Minimized _view;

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

		public override string Name => "Crossbar Matrix Router";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public SimpleRouterUI()
		{
			_view = new Minimized();
			// Because the handler is attached here, edits made in the view before any Configure
			// call are already reported. Configure removes and re-adds this same handler.
			_view.ViewModel.PropertyChanged += OnInputPropertyChanged;
		}

		/// <summary>
		/// The theme argument is ignored, and every call returns the same control instance that the
		/// constructor created.
		/// </summary>
		public override object GetView(string theme)
		{
			return _view;
		}

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			// Detached while loading so the setter calls below do not trigger
			// OnInputPropertyChanged and echo the host's own values back to it.
			_view.ViewModel.PropertyChanged -= OnInputPropertyChanged;
			// New properties are applied only when at least one of them belongs to this instance's
			// Uid, and once that holds, every property of this instance in the batch is passed on.
			if (args.NewProperties.Any((PluginProperty a) => a.OwnerUid == Uid))
			{
				foreach (PluginProperty newProperty in args.NewProperties.Where((PluginProperty a) => a.OwnerUid == Uid))
				{
					_view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
				}
				// Sub-properties are applied in a second pass, which starts only after every
				// matching property has gone through
				// ConfigureUIPropertiesFromPluginPropertiesOnLoad.
				foreach (PluginProperty newProperty2 in args.NewProperties.Where((PluginProperty a) => a.OwnerUid == Uid))
				{
					_view.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(newProperty2.Name, newProperty2.Value);
				}
			}
			if (args.UpdatedProperties.Any((PluginProperty a) => a.OwnerUid == Uid))
			{
				foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where((PluginProperty a) => a.OwnerUid == Uid))
				{
					_view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
				}
				foreach (PluginProperty updatedProperty2 in args.UpdatedProperties.Where((PluginProperty a) => a.OwnerUid == Uid))
				{
					_view.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(updatedProperty2.Name, updatedProperty2.Value);
				}
			}
			_view.ViewModel.PropertyChanged += OnInputPropertyChanged;
		}

		private void OnInputPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (sender is MaximizedViewModel maximizedViewModel)
			{
				// SingleOrDefault throws if two stored properties share the name. If no stored
				// property has the name, the change is not reported.
				PluginProperty pluginProperty = _pluginProperties.SingleOrDefault((PluginProperty t) => t.Name == args.PropertyName);
				if (pluginProperty != null)
				{
					// The value is read by reflection from the property named in the event, so the
					// view model property and the plugin property must have exactly the same name.
					PropertyInfo property = maximizedViewModel.GetType().GetProperty(args.PropertyName);
					pluginProperty.Value = property.GetValue(maximizedViewModel);
					PluginProperty item = new PluginProperty
					{
						Name = pluginProperty.Name,
						Value = pluginProperty.Value,
						OwnerUid = pluginProperty.OwnerUid
					};
					PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs
					{
						UpdatedProperties = { item }
					};
					NotifyPropertyChanged(eventArgs);
				}
			}
			else if (sender is RouterEntry routerEntry)
			{
				// The branches use substring tests in this order, so a name containing more than
				// one key goes to the first branch that matches.
				if (args.PropertyName.Contains("ClockSelectedIndex"))
				{
					// The name is built from the current tab and the row's output index, e.g.
					// TabIndex 1 and OutputIndex 3 give OutClock1x3.
					string pName = "OutClock" + _view.ViewModel.TabIndex + "x" + routerEntry.OutputIndex;
					PluginProperty pluginProperty2 = _pluginProperties.SingleOrDefault((PluginProperty t) => t.Name == pName);
					if (pluginProperty2 != null)
					{
						// Stores the first run of digits in SelectedItem as an int, e.g. "abc12d"
						// gives 12. With no digits the match is empty and Convert.ToInt32 throws a
						// FormatException.
						pluginProperty2.Value = Convert.ToInt32(Regex.Match(routerEntry.SelectedItem, "[0-9]+").Value, CultureInfo.CurrentCulture);
						PluginProperty item2 = new PluginProperty
						{
							Name = pluginProperty2.Name,
							Value = pluginProperty2.Value,
							OwnerUid = pluginProperty2.OwnerUid
						};
						PluginPropertyChangedEventArgs eventArgs2 = new PluginPropertyChangedEventArgs
						{
							UpdatedProperties = { item2 }
						};
						NotifyPropertyChanged(eventArgs2);
					}
				}
				else if (args.PropertyName.Contains("SPSelectIndex"))
				{
					string pName2 = "SPSelect" + _view.ViewModel.TabIndex + "x" + routerEntry.OutputIndex;
					PluginProperty pluginProperty3 = _pluginProperties.SingleOrDefault((PluginProperty t) => t.Name == pName2);
					if (pluginProperty3 != null)
					{
						// Unlike the clock branch, this stores the RouterEntry property's raw
						// value without any conversion.
						PropertyInfo property2 = routerEntry.GetType().GetProperty(args.PropertyName);
						pluginProperty3.Value = property2.GetValue(routerEntry);
						PluginProperty item3 = new PluginProperty
						{
							Name = pluginProperty3.Name,
							Value = pluginProperty3.Value,
							OwnerUid = pluginProperty3.OwnerUid
						};
						PluginPropertyChangedEventArgs eventArgs3 = new PluginPropertyChangedEventArgs
						{
							UpdatedProperties = { item3 }
						};
						NotifyPropertyChanged(eventArgs3);
					}
				}
				else if (args.PropertyName.Contains("SampleRate"))
				{
					string pName3 = "OutSR" + _view.ViewModel.TabIndex + "x" + routerEntry.OutputIndex;
					PluginProperty pluginProperty4 = _pluginProperties.SingleOrDefault((PluginProperty t) => t.Name == pName3);
					if (pluginProperty4 != null)
					{
						PropertyInfo property3 = routerEntry.GetType().GetProperty(args.PropertyName);
						pluginProperty4.Value = property3.GetValue(routerEntry);
						PluginProperty item4 = new PluginProperty
						{
							Name = pluginProperty4.Name,
							Value = pluginProperty4.Value,
							OwnerUid = pluginProperty4.OwnerUid
						};
						PluginPropertyChangedEventArgs eventArgs4 = new PluginPropertyChangedEventArgs
						{
							UpdatedProperties = { item4 }
						};
						NotifyPropertyChanged(eventArgs4);
					}
				}
			}
		}
	}
}
