/*
 * Creates a single Minimized view in the constructor, and every GetView call returns it unchanged,
 * ignoring the theme. Uid is held in a private field that the view never reads.
 */
using DortaTor.Plugins.SigmaStudioControls.Visuals.BoardInputInternals;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.BoardInput {

	public sealed class BoardInput : BaseSigmaStudioControl {

		private Minimized _control;
		private string _uid;

		public BoardInput()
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
