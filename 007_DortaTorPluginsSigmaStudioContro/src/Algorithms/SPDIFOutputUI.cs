/*
 * Connects a channel picker to the plugin host. Host property changes arrive through Configure,
 * which routes them to the new, update and delete handlers. Those handlers filter by owner and
 * write the selected input channel and the channel list into the Minimized control's view model.
 * After FinishUpdates asks other plugins for "AvailableChannels", replies arrive either as
 * intra-plugin messages or as updated properties owned by other plugins, and both paths rebuild
 * the list the same way. User changes in the view model go back to the host through OnDataChanged,
 * so the handlers detach it before writing host values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.SPDIFOutput;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Holds one Minimized view for the plugin's lifetime, and GetView returns that same instance
    /// for every theme.
    /// </summary>
    public sealed class SPDIFOutputUI : BaseSigmaStudioControl
    {
        #region Private Members

		//Declare Private Control Instance
        private Minimized _minimized;

		#endregion

		/// <summary>
        /// ctor
        /// </summary>
        public SPDIFOutputUI()
        {
         //Instantiate UI object
            _minimized = new Minimized();
            
            //Register for event notificaion for view model PropertyChanged 
            _minimized.ViewModel.PropertyChanged += OnDataChanged;

    }

        #region BaseSigmaStudioView Members

        /// <summary>
        /// Gets the GUID for this plugin
        /// </summary>
        public override string Name
        {
            get { return "FB477A17-7AE0-4DE8-8102-72E931898DEE"; }
        }

        /// <summary>
        /// Gets the version for this plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return (new Version(1, 0, 0, 0)); }
        }

        /// <summary>
        /// Updates the UI based on the changes that were made
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="args">PluginChangedEventArgs that indicate which properties are changed</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
			base.Configure(sender, args);

			// Each handler is called once per entry and scans the whole args itself, so an empty
			// collection skips it and several entries repeat the same work.
			foreach (PluginProperty pp in args.NewProperties)
			{
                //Parse new properties create UI
                _handle_property_new(args);
			}

			foreach (PluginProperty pp in args.UpdatedProperties)
			{
                //Parse updated properties modify UI
                _handle_property_update(args);
            }

			foreach (PluginProperty pp in args.DeletedProperties)
			{
                //Parse deleted properties modify UI
                _handle_property_delete(args);
            }
        }


		/// <summary>
        /// Handles Intra-Plugin Communication
        /// </summary>
        /// <param name="args">IntraPluginMessageEventArgs that hold the messages</param>
		public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
		{
			// The message value must be a collection of PluginProperty, or the list stays
			// unchanged. Each entry's Value is cast to bool, so a non-bool Value throws.
			if (args.Messages.Any(t => t.Key == "AvailableChannels"))
			{
				var channelList = args.Messages["AvailableChannels"] as ICollection<PluginProperty>;

				if (channelList != null)
				{
                    string selectedItem = _minimized.ViewModel.SelectedChannel;
					// With no current selection the list is left as it is, since the rebuild
					// starts from the selected name.
					if (!string.IsNullOrEmpty(selectedItem))
					{
						_minimized.ViewModel.PropertyChanged -= OnDataChanged;

						// The selected channel goes first, then each channel flagged true that is
						// not yet listed. Example: selected "A" with entries A:true, B:true,
						// C:false gives A, B.
						_minimized.ViewModel.Channels.Clear();
                        _minimized.ViewModel.Channels.Add(selectedItem);

						foreach (PluginProperty channel in channelList)
						{
							if ((bool)channel.Value && !_minimized.ViewModel.Channels.Any(t => t == channel.Name))
							{
								_minimized.ViewModel.Channels.Add(channel.Name);
							}
						}

						// Puts the saved selection back after the list was cleared, while the
						// handler is still detached so nothing is sent to the host.
						_minimized.ViewModel.SelectedChannel = selectedItem;

						_minimized.ViewModel.PropertyChanged += OnDataChanged;
					}
				}
			}
		}
		/// <summary>
        /// On Download Complete Notification requesting Input Channels
        /// </summary>
		public override void FinishUpdates()
		{
			// Asks other plugins for their channels once updates finish; replies carrying the same
			// key are handled by ReceiveIntraPluginMessage.
			this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("AvailableChannels", true));
		}
		/// <summary>
        /// Get the user interface for this plugin in the specified theme
        /// </summary>
        /// <param name="theme">Name of the theme</param>
        /// <returns>Returns an object that represents the user interface</returns>
        public override object GetView(string theme)
        {
         //Return Instantiated UI object
            return _minimized;
        }
        #endregion

        #region Private Methods

		/// <summary>
		/// Runs on any view model property change, not only SelectedChannel. It first stores the
		/// selection in the base class's InputChannelName entry, which must exist exactly once or
		/// Single throws, then reports it to the host as a Tune update at the same level.
		/// </summary>
		private void OnDataChanged(object sender, PropertyChangedEventArgs e)
		{
			_pluginProperties.Single(t => t.Name == "InputChannelName").Value = _minimized.ViewModel.SelectedChannel;

			var pp = new PluginProperty()
			{
				Name = "InputChannelName",
				Value = _minimized.ViewModel.SelectedChannel,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.Tune
			};

			PluginPropertyChangedEventArgs ppe = new PluginPropertyChangedEventArgs();

			ppe.UpdatedProperties.Add(pp);

			this.NotifyPropertyChanged(ppe);
		}

		private void _handle_property_new(PluginPropertyChangedEventArgs args)
		{
			PluginPropertyChangedEventArgs temp = _alg_filter(args.NewProperties);

			//Parse new properties create UI
			if (temp.NewProperties.Any(t => t.Name == "InputChannelName"))
			{
				_minimized.ViewModel.PropertyChanged -= OnDataChanged;
				
				// Single throws if this plugin sent more than one InputChannelName, and the value
				// becomes null if it is not a string.
				string selected_channel = temp.NewProperties.Single(t => t.Name == "InputChannelName").Value as string;

				// Seeds an empty list with the stored channel so the selection has a matching
				// entry before any channel list arrives; a list that already has entries is left
				// untouched.
				if (_minimized.ViewModel.Channels.Count == 0 && selected_channel != string.Empty)
				{
					_minimized.ViewModel.Channels.Add(selected_channel);
				}

				_minimized.ViewModel.SelectedChannel = selected_channel;

				_minimized.ViewModel.PropertyChanged += OnDataChanged;
			}
		}

		private void _handle_property_update(PluginPropertyChangedEventArgs args)
		{
			PluginPropertyChangedEventArgs temp = _alg_filter2(args.UpdatedProperties);

			//Parse updated properties modify UI
			if (temp.UpdatedProperties.Any(t => t.Name == "InputChannelName"))
			{
				_minimized.ViewModel.PropertyChanged -= OnDataChanged;

				// FirstOrDefault cannot return null here because the Any check above found a
				// match.
				_minimized.ViewModel.SelectedChannel = temp.UpdatedProperties.FirstOrDefault(t => t.Name == "InputChannelName").Value as string;

				_minimized.ViewModel.PropertyChanged += OnDataChanged;
			}

			// Channel lists come from other plugins, so this filter keeps only properties whose
			// owner is not this plugin.
			PluginPropertyChangedEventArgs temp2 = _plugin_filter(args.UpdatedProperties);

			if (temp2.UpdatedProperties.Any(t => t.Name == "AvailableChannels"))
			{
				PluginPropertyChangedEventArgs channelList = new PluginPropertyChangedEventArgs();

				var work_in_progress = temp2.UpdatedProperties.Single(t => t.Name == "AvailableChannels").Value as ICollection<PluginProperty>;
				if (work_in_progress != null)
				{
                    string selectedItem = _minimized.ViewModel.SelectedChannel;
					if (!string.IsNullOrEmpty(selectedItem))
					{
						// Copies the entries into a fresh args object, then rebuilds the list the
						// same way ReceiveIntraPluginMessage does.
						foreach (PluginProperty channel in work_in_progress)
						{
							channelList.UpdatedProperties.Add(channel);
						}

						_minimized.ViewModel.PropertyChanged -= OnDataChanged;
						
						_minimized.ViewModel.Channels.Clear();
                        _minimized.ViewModel.Channels.Add(selectedItem);
						foreach (PluginProperty channel in channelList.UpdatedProperties as List<PluginProperty>)
						{
							if ((bool)channel.Value && !_minimized.ViewModel.Channels.Any(t => t == channel.Name))
							{
								_minimized.ViewModel.Channels.Add(channel.Name);
							}
						}

						_minimized.ViewModel.SelectedChannel = selectedItem;

						_minimized.ViewModel.PropertyChanged += OnDataChanged;
					}
				}
			}
		}

		/// <summary>
		/// These filters use PluginPropertyChangedEventArgs as a container. _alg_filter,
		/// _alg_filter2 and _alg_delete_filter keep this plugin's own properties in the New,
		/// Updated or Deleted list, and _plugin_filter keeps other owners' properties.
		/// </summary>
		private PluginPropertyChangedEventArgs _alg_filter(ICollection<PluginProperty> pluginProperties)
		{
			PluginPropertyChangedEventArgs temp = new PluginPropertyChangedEventArgs();

			foreach (PluginProperty pp in pluginProperties)
			{
				if (pp.OwnerUid == Uid)
				{
					temp.NewProperties.Add(pp);
				}
			}

			return temp;
		}

		private PluginPropertyChangedEventArgs _plugin_filter(ICollection<PluginProperty> pluginProperties)
		{
			PluginPropertyChangedEventArgs temp = new PluginPropertyChangedEventArgs();

			foreach (PluginProperty pp in pluginProperties)
			{
				if (pp.OwnerUid != Uid)
				{
					temp.UpdatedProperties.Add(pp);
				}
			}

			return temp;
		}

		private PluginPropertyChangedEventArgs _alg_filter2(ICollection<PluginProperty> pluginProperties)
		{
			PluginPropertyChangedEventArgs temp = new PluginPropertyChangedEventArgs();

			foreach (PluginProperty pp in pluginProperties)
			{
				if (pp.OwnerUid == Uid)
				{
					temp.UpdatedProperties.Add(pp);
				}
			}

			return temp;
		}

		private PluginPropertyChangedEventArgs _alg_delete_filter(ICollection<PluginProperty> pluginProperties)
		{
			PluginPropertyChangedEventArgs temp = new PluginPropertyChangedEventArgs();

			foreach (PluginProperty pp in pluginProperties)
			{
				if (pp.OwnerUid == Uid)
				{
					temp.DeletedProperties.Add(pp);
				}
			}

			return temp;
		}

		private void _handle_property_delete(PluginPropertyChangedEventArgs args)
		{
			PluginPropertyChangedEventArgs temp = _alg_delete_filter(args.DeletedProperties);

			//Parse deleted properties modify UI
			if (temp.DeletedProperties.Any(t => t.Name == "InputChannelName"))
			{
				// Clears the selection with the handler detached, so the deletion is not reported
				// back as a user change.
				_minimized.ViewModel.PropertyChanged -= OnDataChanged;

				_minimized.ViewModel.SelectedChannel = string.Empty;
			}

			// Only an AvailableChannels property owned by this plugin empties the list here.
			if (temp.DeletedProperties.Any(t => t.Name == "AvailableChannels") == true)
			{
				_minimized.ViewModel.Channels.Clear();
			}
		}
        #endregion
    }
}
