/*
 * Keeps a Minimized view's view model in step with the plugin property system. Configure routes
 * new, updated and deleted properties through owner filters, then applies the SelectedChannel and
 * Channels properties to the view model. Channel lists arrive as intra-plugin "Channels" messages,
 * and FinishUpdates sends a "Channels" message with value true. Every programmatic write detaches
 * OnViewModelPropertyChanged first, so only changes made in the view are written back and
 * broadcast as an updated SelectedChannel property.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ADCInputInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ADCInputUI : BaseSigmaStudioControl
    {
		/// <summary>
		/// One view is created per control and returned by GetView whatever the theme.
		/// </summary>
		private Minimized _view;
        public ADCInputUI()
		{
			_view = new Minimized();
			// This subscription is how view-model changes flow back as property updates; the
			// handlers below detach it around their own writes.
			_view.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
		}         
		public override string Name { get { return "ADCInputUI"; } }         
		public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }        
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
            base.Configure(sender, args);
            // Each loop passes the whole args to its handler, which filters by owner itself; an
            // empty collection skips the handler.
            foreach (var property in args.NewProperties)
            {
				HandleNewProperties(args);
			}
            foreach (var property in args.UpdatedProperties)
            {
				HandleUpdatedProperties(args);
			}
            foreach (var property in args.DeletedProperties)
            {
				HandleDeletedProperties(args);
			}
		}       
		public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
		{
			if (args.Messages.Any(t => t.Key == "Channels"))
			{
				var channelProperties = args.Messages["Channels"] as ICollection<PluginProperty>;
				if (channelProperties != null)
				{
					var selectedChannel = _view.ViewModel.SelectedChannel;
					// With no current selection the channel list is left as it is.
					if (!string.IsNullOrEmpty(selectedChannel))
					{
						_view.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
						// The list is rebuilt with the selection first, then each enabled name not
						// yet present; e.g. selection "B" with A=true, B=true, C=false gives [B,
						// A].
						_view.ViewModel.Channels.Clear();
						_view.ViewModel.Channels.Add(selectedChannel);
                        foreach (var channelProperty in channelProperties)
                        {
							// The cast means each channel property's Value must be a bool.
							if ((bool)channelProperty.Value && !_view.ViewModel.Channels.Any(t => t == channelProperty.Name))
							{
								_view.ViewModel.Channels.Add(channelProperty.Name);
							}
						}
						// Reassigned after the rebuild so the view model again holds the earlier
						// selection.
						_view.ViewModel.SelectedChannel = selectedChannel;
						_view.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
					}
				}
			}
		}
        public override void FinishUpdates()
		{
			NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Channels", true));
		}        
		public override object GetView(string theme)
		{
			return _view;
		}        
		private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Single throws unless exactly one SelectedChannel property is held; any view-model
			// property change, not just the selection, runs this write.
			_pluginProperties.Single(IsSelectedChannel).Value = _view.ViewModel.SelectedChannel;
			var selectedChannelProperty = new PluginProperty
			{
				Name = "SelectedChannel",
				Value = _view.ViewModel.SelectedChannel,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.None
			};
			var changedArgs = new PluginPropertyChangedEventArgs();
			changedArgs.UpdatedProperties.Add(selectedChannelProperty);
			NotifyPropertyChanged(changedArgs);
		}        
		private void HandleNewProperties(PluginPropertyChangedEventArgs args)
		{
			// Only properties whose OwnerUid equals this control's Uid are considered.
			var ownProperties = FilterNewProperties(args.NewProperties);
			if (ownProperties.NewProperties.Any(IsSelectedChannel))
			{
				_view.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
				// Single throws if more than one owned SelectedChannel property arrives.
				var selectedChannel = ownProperties.NewProperties.Single(IsSelectedChannel).Value as string;
				// The list is seeded only when empty so the loaded selection shows as an item;
				// e.g. an empty list and "Mic1" gives ["Mic1"].
				if (_view.ViewModel.Channels.Count == 0 && selectedChannel != string.Empty)
				{
					_view.ViewModel.Channels.Add(selectedChannel);
				}
				_view.ViewModel.SelectedChannel = selectedChannel;
				_view.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
			}
		}     
		/// <summary>
		/// Copies the owned properties into fresh args so the Any and Single checks see only this
		/// control's entries.
		/// </summary>
		private PluginPropertyChangedEventArgs FilterNewProperties(ICollection<PluginProperty> properties)
		{
			var ownProperties = new PluginPropertyChangedEventArgs();
            foreach (var property in properties)
            {
                if (property.OwnerUid == Uid)
                {
					ownProperties.NewProperties.Add(property);
				}
			}
			return ownProperties;
		}
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
		{
			var ownProperties = FilterUpdatedProperties(args.UpdatedProperties);
			if (ownProperties.UpdatedProperties.Any(IsSelectedChannel))
			{
				_view.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
				// FirstOrDefault takes the first match; the as cast yields null for a non-string
				// value.
				_view.ViewModel.SelectedChannel = ownProperties.UpdatedProperties.FirstOrDefault(IsSelectedChannel).Value as string;
				_view.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
			}
		}        
		private PluginPropertyChangedEventArgs FilterUpdatedProperties(ICollection<PluginProperty> properties)
		{
			var ownProperties = new PluginPropertyChangedEventArgs();
            foreach (var property in properties)
            {
                if (property.OwnerUid == Uid)
                {
					ownProperties.UpdatedProperties.Add(property);
				}
			}
			return ownProperties;
		}        
		private void HandleDeletedProperties(PluginPropertyChangedEventArgs args)
		{
			var ownProperties = FilterDeletedProperties(args.DeletedProperties);
			if (ownProperties.DeletedProperties.Any(IsSelectedChannel))
			{
				// Detached first, so clearing the selection is not written back for the deleted
				// property.
				_view.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
				_view.ViewModel.SelectedChannel = string.Empty;
			}

			// Deleting the owned Channels property empties the view's channel list.
			if (ownProperties.DeletedProperties.Any(IsChannelList))
			{
				_view.ViewModel.Channels.Clear();
			}
		}
        private PluginPropertyChangedEventArgs FilterDeletedProperties(ICollection<PluginProperty> properties)
		{
			var ownProperties = new PluginPropertyChangedEventArgs();
            foreach (var property in properties)
            {
                if (property.OwnerUid == Uid)
                {
					ownProperties.DeletedProperties.Add(property);
				}
			}
			return ownProperties;
		}         
		/// <summary>
		/// Matches by name only; ownership is already checked by the filter methods.
		/// </summary>
		private static bool IsSelectedChannel(PluginProperty property)
		{
			return property.Name == "SelectedChannel";
		}         
		private static bool IsChannels(PluginProperty property)
		{
			return property.Name == "Channels";
		}         
		private static bool IsChannelList(PluginProperty property)
		{
			return property.Name == "Channels";
		}
	}
}
