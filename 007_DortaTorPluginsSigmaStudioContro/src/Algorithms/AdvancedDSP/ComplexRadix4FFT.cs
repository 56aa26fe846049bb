/*
 * Defines a plug-in control whose view never changes after construction. The constructor gives one
 * Minimized view model a module name, an icon built from path markup and a channel setting.
 * GetView then returns that same view model for every theme.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using System;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP
{
    public sealed class ComplexRadix4FFT : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private readonly Path imagePath;
        private readonly Minimized ViewModel = new Minimized();

        public ComplexRadix4FFT()
        {

            ViewModel.SetModuleName("Complex Radix 4 FFT");

            // The icon is parsed once from SVG-style path markup into a Geometry. Geometry.Parse
            // throws on malformed markup, so a bad edit to this string fails when the control is
            // constructed.
            imagePath = new Path
            {
                Data = Geometry.Parse("M" +
                                      "42.664 71.998 " +
                                      "Q 27.99816, 49.99333, 42.664, 27.99067 " +
                                      "L 53.314, 35.049 " +
                                      "Q 40.664, 54, 53.314, 72.951 " +
                                      "L 42.664, 71.998 " +
                                      "M 52.96 27.47614 " +
                                      "A 25.31733, 25.31733, 0, 0, 1, 52.96 72.52386 " +
                                      "L 52.96 64.23929 " +
                                      "A 16.87822, 16.87822, 0, 0, 0, 52.96 35.76071 " +
                                      "L 52.96 27.47614 " +
                                      "M 62.308 35.048 " +
                                      "Q 76.98, 57.01281, 62.308, 78.997 " +
                                      "L 51.658 71.939 " +
                                      "Q 64.308, 52.988, 51.658, 34.037 " +
                                      "L 62.308 35.048")
            };
            ViewModel.SetImagePath(imagePath);
            // Passes true, 2 and 15 to the view model as its channel settings; what they do is
            // decided inside Minimized.
            ViewModel.SetChannelModifiable(true, 2, 15);
        }

        public override string Name => "DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.ComplexRadix4FFT";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The theme argument is ignored, and each call hands back the single instance built in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return ViewModel;
        }

        public override string Uid { get; set; }
    }
}
