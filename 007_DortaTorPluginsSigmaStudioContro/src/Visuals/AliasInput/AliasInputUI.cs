/*
 * Builds one Minimized view in the constructor and keeps it for the control's lifetime; each
 * GetView call relabels that same view from Uid and returns it, whatever the theme.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Visuals.AliasInputInternals;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.AliasInput
{
	public sealed class AliasInputUI : BaseSigmaStudioControl
	{
		private readonly Minimized _control;

		public AliasInputUI()
		{
			_control = new Minimized();
		}

		public override string Name => Application._AliasInputControlName;

		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		public override object GetView(string theme)
		{
			_control.SetLabel(this.Uid);
			return _control;
		}
	}
}
