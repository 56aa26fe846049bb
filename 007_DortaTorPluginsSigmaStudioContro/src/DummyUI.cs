/*
 * Sigma Studio control plugin whose view is one Minimized instance, created in the constructor and
 * returned for every theme. When the host sends updated plugin properties, Configure first runs
 * the base handling. It then copies the value of the "Selected Response File" property into that
 * view's label.
 */
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.DummyUIInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls
{
	public sealed class DummyUI : BaseSigmaStudioControl
	{
		#region Declarations

		private readonly Minimized _dummyUI;

		#endregion

		#region Constructor

		public DummyUI()
		{
			_dummyUI = new Minimized();
		}

		#endregion

		#region Public Methods

		public override object GetView(string theme)
		{
			return _dummyUI;
		}

		#endregion

		#region Public Properties

		public override string Name
		{
			get { return "DortaTor.Plugins.SigmaStudioControls.DummyUI"; }
		}

		public override System.Version VersionNumber
		{
			get { return new System.Version(1, 0, 0, 0); }
		}

		#endregion

		#region Configure

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);

			// Reacts only when the update contains that exact property name; if it appears twice,
			// the first entry wins. A null value becomes an empty string through Convert.ToString.
			if (args.UpdatedProperties.Any(t => t.Name == "Selected Response File"))
			{
				var labelMessage = System.Convert.ToString(args.UpdatedProperties.First(t => t.Name == "Selected Response File").Value);
				_dummyUI.SetLabel(labelMessage);
			}
		}
        #endregion
    }
}
