/*
 * Registers a Log2 block for the SigmaStudio designer schematic. The constructor builds one
 * Minimized view, labels it, and gives it an icon parsed from WPF path markup. That same view is
 * handed back from every GetView call. There are no configurable properties, and the only mutable
 * state is the Uid the host assigns.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Log2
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
    public sealed class Log2 : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor and shared by every caller of GetView, so a change one
        /// caller makes to it is seen by all.
        /// </summary>
        private Minimized _view;
        /// <summary>
        /// Kept as a field after being passed to the view; readonly, so only the constructor can
        /// set it.
        /// </summary>
        private readonly Path _imagePath;
        /// <summary>
        /// Stays null until the host sets Uid.
        /// </summary>
        private string _uid;

        /// <summary>
        ///     This control has no options
        /// </summary>
        public Log2()
        {
            _view = new Minimized();
            // The label shown on the block; it is separate from Name, which returns a different
            // string.
            _view.SetModuleName(/*%%_log2_module_name*/"Log2"/*%%_log2_module_name*/);
            // Geometry.Parse throws a FormatException on malformed path markup, so an edit to this
            // string that breaks it makes the constructor fail.
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_log2_path_data*/"M 16.824387,19.155777 L 12.751939,13.564258 L 4.1681449,19.673041 L 3.2344689,6.1118959 C 2.7516079,5.6267193 2.2490679,5.1602765 1.7320629,4.7143531 L 1.7322779,20.249355 L 22.465085,20.249355 C 22.75613,20.176194 22.121638,19.724573 21.878255,19.38899 C 20.390423,19.659749 18.35287,19.573281 16.824387,19.155777 z M 9.8806045,12.153712 C 9.9097512,11.64377 9.9384417,11.132754 9.9718111,10.622368 C 10.008726,10.054041 10.050752,9.3083692 10.097456,8.7685266 C 10.127539,8.4210251 10.519474,7.8432234 10.7757,7.6081109 C 11.072943,7.3459137 11.360552,7.0689021 11.747056,6.9605618 C 12.026438,6.8823681 13.604197,7.211595 14.011318,7.3250566 C 14.418437,7.4385162 15.017867,7.9194855 15.287754,8.0877455 C 15.548473,8.2504082 16.37029,9.1935492 16.474586,9.2225857 C 16.632735,9.2666047 18.374252,9.773078 18.578529,9.7184353 C 18.923671,9.6581773 19.259647,9.5814273 19.562926,9.3942604 C 20.769512,8.6499004 20.461424,7.695711 19.2921,6.8836239 C 18.925781,6.6314626 18.748142,6.4858396 18.308155,6.3296 C 18.099342,6.2551973 17.885707,6.1959205 17.673101,6.1344777 C 17.493361,6.0827236 17.283588,6.0167881 17.153469,5.845944 C 16.982559,5.6217516 16.545136,5.1989259 16.096024,4.9459097 C 15.62215,4.5803594 15.111134,4.4569791 14.533744,4.3044206 L 10.565908,4.3098348 C 10.077599,4.3537378 9.8729617,4.3887723 9.5147453,4.535282 C 9.1033774,4.7034024 8.4875322,5.2573729 8.2560524,5.4098959 C 7.953405,5.6090373 7.4420814,6.54934 7.3548664,6.8813399 C 7.1227183,7.7642409 6.9935502,8.6584658 7.2227412,9.5491816 C 7.3135782,9.9270768 7.4330159,10.258485 7.6028175,10.609266 C 7.7646182,10.942999 7.9376927,11.271612 8.2962227,11.350981 C 8.8202387,11.467189 9.3515311,11.549698 9.8806036,12.153717"/*%%_log2_path_data*/)
            };
            // The icon is handed over only after the Path is fully built, so the view receives the
            // finished geometry.
            _view.SetImagePath(_imagePath);
        }

        /// <summary>
        /// Display name of the block; it differs from the module label set in the constructor.
        /// </summary>
        public override string Name => /*%%_log2_name*/"Log2(X)"/*%%_log2_name*/;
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
            // The theme argument is ignored, so every theme gets the same view instance.
            return _view;
        }

        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            get => _uid;
            // Stored as given with no check, so null or repeated values are accepted.
            set => _uid = value;
        }
    }
}
