/*
 * Built like the other board controls: one Minimized view is made at construction and returned as
 * is from GetView whatever the theme. Uid is kept in the control's own private field.
 */
using DortaTor.Plugins.SigmaStudioControls.Visuals.BoardOutputInternals;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.BoardOutput {

	public sealed class BoardOutput : BaseSigmaStudioControl {

		private Minimized _control;
		private string _uid;

		public BoardOutput()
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
