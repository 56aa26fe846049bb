namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Divide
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
    public sealed class DivideAlgorithm : BaseSigmaStudioControl
    {
        private Minimized _view;
        private readonly Path _imagePath;
        private string _uid;

        /// <summary>
        ///     This control has no options
        /// </summary>
        public DivideAlgorithm()
        {
            // One view per block, created here and returned unchanged by GetView.
            _view = new Minimized();
            // Short icon label; Name below is the full title.
            _view.SetModuleName(/*%%_divide_f_module_name*/"DIV"/*%%_divide_f_module_name*/);
            // Parsed from path mini-language text; a malformed edit throws FormatException when
            // the block is created.
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_default_path_data*/"M 9.0532966,4.6407312 C 12.158179,4.6653978 14.431423,8.0353178 14.464599,12.214908 L 9.3718172,12.214908 C 9.4350104,10.338795 9.2349317,8.4657474 9.2950637,6.5897241 L 9.277483,6.6650231 C 10.060677,5.4697698 10.487127,4.6375293 10.52093,4.6410209 Z M 5.4352141,4.6264558 C 6.5920124,4.7142787 7.6096073,7.8814209 7.7286508,12.214908 L 2.5022504,12.214908 C 2.5654437,10.338795 2.3651821,8.4657596 2.4253141,6.5897241 L 2.4077338,6.6650231 C 3.1909287,5.4697698 3.6171845,4.6375293 3.6510885,4.6410209 Z M 1.7143623,3.0174965 L 8.125094,17.96111 14.455108,3.0174965 Z"/*%%_default_path_data*/)
            };
            _view.SetImagePath(_imagePath);
        }

        public override string Name => /*%%_divide_f_name*/"Divide"/*%%_divide_f_name*/;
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
            // No per-theme view: theme is not read.
            return _view;
        }

        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            // Null until the host sets it.
            get => _uid;
            set => _uid = value;
        }
    }
}
