/*
 * Takes its display name from a string resource and builds one Minimized view up front. GetView
 * returns that view unchanged, ignoring the theme, and Uid is stored in a private field that the
 * view never reads.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Visuals.FeedbackInternals;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.Feedback
{
	public sealed class Feedback : BaseSigmaStudioControl
	{
		private Minimized _control;
		private string _uid;

		public Feedback()
		{
			_control = new Minimized();
		}

		public override string Name => Properties.Resources.Hystersis_ControlName;

		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		public override object GetView(string theme)
		{
			return _control;
		}

		public override string Uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
	}
}
