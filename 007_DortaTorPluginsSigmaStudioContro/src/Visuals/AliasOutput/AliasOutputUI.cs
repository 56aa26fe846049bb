/*
 * Creates one Minimized view up front. Configure and GetView both look up the "Uid" plugin
 * property and pass its value to SetLabel, so the label is refreshed on each configuration change
 * and each view request.
 */
using System;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Visuals.AliasOutputInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.SigmaStudioControls.Visuals.AliasOutput
{
	public sealed class AliasOutputUI : BaseSigmaStudioControl
	{
		private readonly Minimized _control;

		public AliasOutputUI()
		{
			_control = new Minimized();
		}

		public override string Name => Application._AliasOutputControlName;

		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);

            var propUid = base.PluginProperties.FirstOrDefault(t => t.Name == "Uid");
            _control.SetLabel(propUid.Value);
            
        }

		public override object GetView(string theme)
		{
            // The property value is passed on as an object; the view uses it only when it is a
            // List<string>.
            var propUid = base.PluginProperties.FirstOrDefault(t => t.Name == "Uid");
            _control.SetLabel(propUid.Value);
            
            return _control;
		}
	}
}
