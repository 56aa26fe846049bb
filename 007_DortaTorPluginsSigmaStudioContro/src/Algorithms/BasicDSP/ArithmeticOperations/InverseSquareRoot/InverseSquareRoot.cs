namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.InverseSquareRoot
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
    public sealed class InverseSquareRoot : BaseSigmaStudioControl
    {
        private Minimized _view;
        private readonly Path _imagePath;
        private string _uid;

        /// <summary>
        ///     This control has no options
        /// </summary>
        public InverseSquareRoot()
        {
            // Created once; all GetView calls share this instance.
            _view = new Minimized();
            _view.SetModuleName(/*%%_inverse_sqrt_module_name*/"ISQRT"/*%%_inverse_sqrt_module_name*/);
            // Own icon path rather than the default; Geometry.Parse throws FormatException if the
            // text is not valid path data.
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_isqrt_path*/"M 2.0787967,3.5012953 L 6.6914378,3.5012953 C 9.0774624,3.6649274 10.857258,11.833209 12.276146,11.35011 C 13.340776,11.011943 13.289091,9.6874638 13.240287,7.5499353 L 12.998788,7.5499353 C 12.930588,8.9932263 12.583861,9.5839268 12.254107,9.5469093 C 11.924297,9.5098768 11.608188,8.8257358 11.484522,7.5499353 L 3.810775,7.5499353 L 11.734594,20.666826 C 12.861323,16.942458 14.03287,11.748424 16.860375,11.68145 C 19.533261,11.618103 19.657045,15.472046 21.907733,15.530356 C 22.504398,12.728247 20.576155,9.2892618 18.229959,8.8321071 C 16.403612,8.4762816 14.613192,10.756469 13.715572,13.021516"/*%%_isqrt_path*/)
            };
            _view.SetImagePath(_imagePath);
        }
        /// <summary>
        /// Full name; the icon shows the ISQRT label set above.
        /// </summary>
        public override string Name => /*%%_inverse_sqrt_name*/"Inverse Sqrt"/*%%_inverse_sqrt_name*/;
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
            // theme has no effect on the returned view.
            return _view;
        }

        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            // Plain storage with no checks; null until assigned.
            get => _uid;
            set => _uid = value;
        }
    }
}
