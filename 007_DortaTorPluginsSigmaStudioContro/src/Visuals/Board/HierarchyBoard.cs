/*
 * Holds one Minimized view created at construction, and GetView returns that same instance
 * whatever the theme. The Uid override keeps its value in a private field that the view never
 * reads.
 */
using DortaTor.Plugins.SigmaStudioControls.Visuals.BoardInternals;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.Board {

	public sealed class HierarchyBoard : BaseSigmaStudioControl {

		private Minimized _control;
		private string _uid;

		public HierarchyBoard()
		{
			_control = new Minimized();
		}

		public override string Name => "Board";

		public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

		public override object GetView(string theme) {
			return _control;
		}

		public override string Uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

	}
}
