using System;
using System.Windows.Media;
using System.Windows.Shapes;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// User control for StateVariableQFInput algorithm.
    /// </summary>
    public sealed class StateVariableQFInputAlgorithm : BaseSigmaStudioControl
    {
        /// <summary>
        /// An instance of MinimizedStaticInternalsView.
        /// </summary>
        #region Private Memebers

        /// <summary>
        /// An instance of Generic.StaticInternals.Minimized.
        /// </summary>
        private Generic.StaticInternals.Minimized _view;

        /// <summary>
        /// Path shape used as the module image.
        /// </summary>
        private readonly Path _path;

        /// <summary>
        /// Algorithm UID.
        /// </summary>
        private string _uid;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the <see cref="StateVariableQFInputAlgorithm"/> class.
        /// </summary>
        public StateVariableQFInputAlgorithm()
        {
            _view = new Generic.StaticInternals.Minimized();
            // The embedded newline splits the label over two lines in the minimized view.
            _view.SetModuleName("State Viariable\n Q-F input");
            // The path data is in view-local units, with coordinates running from about 0 to 24 on
            // both axes.
            _path = new Path
            {
                Data = Geometry.Parse(
@"M19.999,10.5l-0.55-0.092L12.5,9.5l0,0v-5.2l-1-0.534l-2.204,9.182l-8.678,4.98l0.496,1.156l9.805-2.106
	L10.5,17.5v6.085l0.169,0.895l2.941-4.278l5.475,3.063l0.899-0.535L15.5,15.36V9.5l7.045-1.841L20.5,11.039V0.5l-8.088,2.524
	L11.699,6.3l5.781-0.77L11,7.323V2.5L8.988,2.078L8.674,6.145l-2.381,0.113l-2.535-5.57L1.908,2.384l3.139,3.78l-3.22,0.473
	L1.11,9.719L6.9,9.364L5.906,23.5l1.738,0.527l3.57-3.57l5.85,3.266C19.99,23.098,19.999,10.5,19.999,10.5z"
                )
            };
            // The view gets the same Path instance that the field keeps, not a copy made here.
            _view.SetImagePath(_path);
        }

        #endregion

        /// <summary>
        /// Plugin Name.
        /// </summary>
        public override string Name { get { return "StateVariableQFInput"; } }

        /// <summary>
        /// Plugin Version Number.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Gets the control's view.
        /// </summary>
        /// <param name="theme">The theme to be used to display the view.</param>
        /// <returns>The control's view.</returns>
        public override object GetView(string theme)
        {
            // The theme is ignored; every caller gets the one view built in the constructor.
            return _view;
        }

        /// <summary>
        /// UID of the current item.
        /// </summary>
        public override string Uid
        {
            // The Uid is stored only in this field, so nothing else happens when the host assigns
            // it.
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
    }
}
