/*
 * Presents the signal-multiply block as a shared minimized view labelled with the resource module
 * name and drawn from resource path markup; it sets no channel limits and does not override
 * Configure.
 */
extern alias TypeDefinitions;

using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using System;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SignalMultiply
{
    /// <summary>
    /// Computes the product of the input signals.
    /// </summary>
    public sealed class SignalMultiply : TypeDefinitions::DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized _minimized;
        private readonly Path midImagePath;

        public SignalMultiply()
        {
            _minimized = new DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized();
            _minimized.SetModuleName(Resources.ModuleName);

            // The path markup is parsed once here; invalid markup throws from the constructor
            // rather than when the view is shown.
            midImagePath = new Path { Data = System.Windows.Media.Geometry.Parse(Resources.PathGeometry) };
            _minimized.SetImagePath(midImagePath);
        }

        public override string Name
        {
            get
            {
                return Resources.Name;
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override object GetView(string theme)
        {
            // One view object serves every request, and the theme argument is not used.
            return _minimized;
        }
        private string _uid;
        /// <summary>
        /// Stored as given; null until the host sets it.
        /// </summary>
        public override string Uid
        {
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
