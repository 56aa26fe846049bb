namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Conjugate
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
    public sealed class ComplexMagnitude : BaseSigmaStudioControl
    {
        /// <summary>
        /// This class is declared in the Conjugate namespace while its file sits with
        /// ConjugateMultiplication; changing the namespace changes the full type name.
        /// </summary>
        private Minimized _view;
        private readonly Path _imagePath;
        private string _uid;
        /// <summary>
        ///     This control has no options
        /// </summary>
        public ComplexMagnitude()
        {
            _view = new Minimized();
            // Short label on the icon; Name below gives the longer title.
            _view.SetModuleName(/*%%_cmag_label*/"Abs^2"/*%%_cmag_label*/);
            // The path text is parsed again for every instance, so no Geometry object is shared
            // between blocks.
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_default_path_data*/"M 9.0532966,4.6407312 C 12.158179,4.6653978 14.431423,8.0353178 14.464599,12.214908 L 9.3718172,12.214908 C 9.4350104,10.338795 9.2349317,8.4657474 9.2950637,6.5897241 L 9.277483,6.6650231 C 10.060677,5.4697698 10.487127,4.6375293 10.52093,4.6410209 Z M 5.4352141,4.6264558 C 6.5920124,4.7142787 7.6096073,7.8814209 7.7286508,12.214908 L 2.5022504,12.214908 C 2.5654437,10.338795 2.3651821,8.4657596 2.4253141,6.5897241 L 2.4077338,6.6650231 C 3.1909287,5.4697698 3.6171845,4.6375293 3.6510885,4.6410209 Z M 1.7143623,3.0174965 L 8.125094,17.96111 14.455108,3.0174965 Z"/*%%_default_path_data*/)
            };
            _view.SetImagePath(_imagePath);
        }

        public override string Name => /*%%_cmag_name*/"Complex Magnitude"/*%%_cmag_name*/;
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
            // Same view instance for any theme value, including null.
            return _view;
        }

        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            // Null until the host assigns a Uid.
            get => _uid;
            set => _uid = value;
        }
    }

    /// <summary>
    ///     Custom control in SigmaStudio designer
    /// </summary>
    public sealed class ComplexRealMultiply : BaseSigmaStudioControl
    {
        /// <summary>
        /// Follows the same pattern as ComplexMagnitude: one view, built once, with no options.
        /// </summary>
        private Minimized _view;
        private readonly Path _imagePath;
        private string _uid;

        /// <summary>
        ///     This control has no options
        /// </summary>
        public ComplexRealMultiply()
        {
            _view = new Minimized();
            _view.SetModuleName(/*%%_cmult_label*/"Abs^2"/*%%_cmult_label*/);
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_default_path_data*/"M 9.0532966,4.6407312 C 12.158179,4.6653978 14.431423,8.0353178 14.464599,12.214908 L 9.3718172,12.214908 C 9.4350104,10.338795 9.2349317,8.4657474 9.2950637,6.5897241 L 9.277483,6.6650231 C 10.060677,5.4697698 10.487127,4.6375293 10.52093,4.6410209 Z M 5.4352141,4.6264558 C 6.5920124,4.7142787 7.6096073,7.8814209 7.7286508,12.214908 L 2.5022504,12.214908 C 2.5654437,10.338795 2.3651821,8.4657596 2.4253141,6.5897241 L 2.4077338,6.6650231 C 3.1909287,5.4697698 3.6171845,4.6375293 3.6510885,4.6410209 Z M 1.7143623,3.0174965 L 8.125094,17.96111 14.455108,3.0174965 Z"/*%%_default_path_data*/)
            };
            _view.SetImagePath(_imagePath);
        }

        /// <summary>
        /// Full name shown for the block; the icon shows the shorter module label.
        /// </summary>
        public override string Name => /*%%_cp_cr_name*/"Cplx Real Multiply"/*%%_cp_cr_name*/;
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
            // theme is not read; the constructor's view is returned.
            return _view;
        }

        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            // Stored as given, with no validation or notification.
            get => _uid;
            set => _uid = value;
        }
    }
}
