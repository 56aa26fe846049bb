/*
 * Implements a visual plugin under Display that stands as an input alias, with block processing.
 * Its constructor registers two channel actions, seeds an alias list property, exposes one audio
 * pin and adds a required IVisual partner. When the alias list owned by this instance is added or
 * updated, Configure rebuilds one action's submenu with a numbered entry per alias.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Visuals
{
	public class AliasInput : BaseVisual
	{
		/// <summary>
		/// Used to register method to be exeute when an action is invoked
		/// </summary>
		private readonly IDictionary<string, PluginActionHandlerArgs> _pluginActions;

		#region Constructor
		public AliasInput()
		{
			// Must be created before the Configure call below, because the overridden Configure
			// runs from this constructor and may read this dictionary.
			_pluginActions = new Dictionary<String, PluginActionHandlerArgs>();
			_pluginActions.Add("Add channel", new PluginActionHandlerArgs(true, new EventHandler(OnAddChannel)));
			_pluginActions.Add("Remove channel", new PluginActionHandlerArgs(true, new EventHandler(OnAddChannel)));

			PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
			args.NewProperties.Add(new PluginProperty() { Name = "Aliase added", Value = false });
			// Tagged with this instance's Uid so that the Configure call below passes the
			// ownership check on Aliases.
			args.NewProperties.Add(new PluginProperty() { Name = "Aliases", Value = new List<string>(),OwnerUid=Uid });
			Configure(this, args);

			PinChangedEventArgs pinArgs = new PinChangedEventArgs();
			// The pin named OUT is a target, not a source, placed at x 0, y 0.5. It carries audio
			// under a freshly registered channel name.
			pinArgs.NewPins.Add(new PinDefinition()
			{
				Name = "OUT",
				PinType = EPinType.Analog,
				DataType = EDataType.Audio,
				IsTarget = true,
				IsSource = false,
				IsEnabled = true,
				RelativePosition = new Position(0, 0.5),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel),
			});
			Configure(this, pinArgs);
			_pluginPartners.Add(new PluginChild()
			{
				Name = "In",
				Position = new Position(0, 0),
				Type = typeof(IVisual),
				IsPartnerAdditionRequired = true,
			});
		}
		#endregion

		#region Plugin override
		public override string Name { get { return "DortaTor.Plugins.Visuals.AliasInput"; } }
		public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
		public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			// Only an Aliases property owned by this instance, whether new or updated, triggers
			// the submenu rebuild. Other properties get only the base handling.
			if (args.NewProperties.Any(t => t.Name == "Aliases" && t.OwnerUid == Uid)
				|| args.UpdatedProperties.Any(t => t.Name == "Aliases" && t.OwnerUid == Uid))
			{
				// Counts the stored Aliases property, not the one in args. Single throws if no
				// such property exists or there is more than one.
				var _itemsCount = (_pluginProperties.Single(t => t.Name == "Aliases").Value as List<string>).Count;
				ICollection<String> subItems = new System.Collections.ObjectModel.Collection<String>();
				// Labels are one-based and use the current culture: three aliases give "1", "2"
				// and "3", and an empty list gives an empty submenu.
				for (int i = 0; i < _itemsCount; i++)
					subItems.Add((i + 1).ToString(CultureInfo.CurrentCulture));
				// Updates whichever action Last() yields from the dictionary's enumeration.
				_pluginActions.Last().Value.UpdateSubMenuItems(subItems);
			}
		}

		public override IDictionary<string, PluginActionHandlerArgs> PluginActions { get { return _pluginActions; } }
		public override string TreeHierarchy { get { return "Display"; } }

		public override string Caption { get { return "Input - Visual"; } }
		public override string UiReference { get { return "/VisualElements;component/VisualPlugins/Display/AliasInput.xaml"; } }
		public override string Documentation { get { return "https://docs.example/plugins/visual/alias/"; } }
		public override string Description { get { return "For visual plugin input alias, provide the alias for visual plugins, otherwise input channel is assigned default name."; } }
		public override string DefaultExpandedUiReference { get { return String.Empty; } }
		#endregion

		#region Event delegates
		private void OnAddChannel(object sender, EventArgs args)
		{
		}
		#endregion
	}
}
