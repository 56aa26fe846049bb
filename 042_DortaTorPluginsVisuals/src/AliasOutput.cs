/*
 * Implements a visual plugin under Display that stands as an output alias, with block processing.
 * Its constructor registers one channel action, seeds an alias list property owned by this
 * instance, exposes one audio source pin and declares an optional IVisual partner. It has no
 * Configure override, so changes to the alias list get only the base handling.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Visuals
{
	public class AliasOutput : BaseVisual
	{
		/// <summary>
		/// Used to register method to be exeute when an action is invoked
		/// </summary>
		private readonly IDictionary<string, PluginActionHandlerArgs> _pluginActions;

		#region Constructor
		public AliasOutput()
		{
			_pluginActions = new Dictionary<String, PluginActionHandlerArgs>();
			_pluginActions.Add("Add channel", new PluginActionHandlerArgs(true, new EventHandler(OnAddChannel)));

			PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
			args.NewProperties.Add(new PluginProperty() { Name = "Aliase added", Value = false });
			// Carries this instance's Uid as owner, while the flag property beside it is given no
			// owner.
			args.NewProperties.Add(new PluginProperty() { Name = "Aliases", Value = new List<string>(), OwnerUid = Uid });
			Configure(this, args);

			PinChangedEventArgs pinArgs = new PinChangedEventArgs();
			// The pin named IN is a source, not a target, placed at x 1, y 0.5, mirroring the
			// input alias pin at x 0.
			pinArgs.NewPins.Add(new PinDefinition()
			{
				Name = "IN",
				PinType = EPinType.Analog,
				DataType = EDataType.Audio,
				IsTarget = false,
				IsSource = true,
				IsEnabled = true,
				RelativePosition = new Position(1, 0.5),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel),
			});
			Configure(this, pinArgs);
			// The Out partner slot is optional, whereas the input alias requires its In partner.
			_pluginPartners.Add(new PluginChild()
			{
				Name = "Out",
				Position = new Position(0, 0),
				Type = typeof(IVisual),
				IsPartnerAdditionRequired = false,
			});
		}
		#endregion

		#region Plugin override
		public override string Name { get { return "DortaTor.Plugins.Visuals.AliasOutput"; } }
		public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
		public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

		public override IDictionary<string, PluginActionHandlerArgs> PluginActions { get { return _pluginActions; } }
		public override string TreeHierarchy { get { return "Display"; } }

		public override string Caption { get { return "Output - Visual"; } }
		public override string UiReference { get { return "/VisualElements;component/VisualPlugins/Display/AliasOutput.xaml"; } }
		public override string Documentation { get { return "https://docs.example/plugins/visual/alias/"; } }
		public override string DefaultExpandedUiReference { get { return String.Empty; } }
		#endregion

		#region Event delegates
		private void OnAddChannel(object sender, EventArgs args)
		{
		}
		#endregion
	}
}
