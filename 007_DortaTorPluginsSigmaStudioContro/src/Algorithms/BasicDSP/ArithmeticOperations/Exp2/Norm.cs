namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Exp2
{
    using Generic.StaticInternals;
    using System;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using TypeDefinitions.Controls;

    /// <summary>
    ///     Custom control in SigmaStudio designer
    /// </summary>
    public sealed class Norm : BaseSigmaStudioControl
    {
        private Minimized _view;
        private readonly Path _imagePath;
        private string _uid;

        /// <summary>
        ///     This control has no options
        /// </summary>
        public Norm()
        {
            _view = new Minimized();
            // Label on the icon; Name below is the long form.
            _view.SetModuleName(/*%%_norm_module_name*/"E2N"/*%%_norm_module_name*/);
            // This block uses a shorter path than the default shared by several other blocks here.
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_default_path_data*/"M 1.71437,3.0174965 L 8.1250937,17.961097 14.455107,3.0174965 Z m 13.742328,7.6034405 0.724907,0"/*%%_default_path_data*/)
            };
            _view.SetImagePath(_imagePath);
        }

        public override string Name => /*%%_norm_name*/"Normalizing Exponent"/*%%_norm_name*/;
        /// <summary>
        ///     Gets the version Number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        ///     Get the view for the schematic
        /// </summary>
        /// <param name="theme">Theme used in the User Interface</param>
        /// <returns>The view to display in the schematic</returns>
        public override object GetView(string theme)
        {
            // Returns the constructor's view regardless of theme.
            return _view;
        }
        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            // No notification is raised when the host assigns a Uid.
            get => _uid;
            set => _uid = value;
        }
    }
}
