/*
 * Presents the square-root block through a shared minimized view that shows the resource module
 * name and an icon parsed from resource path markup; it sets no channel limits and does not
 * override Configure.
 */
extern alias TypeDefinitions;

using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using System;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SquareRoot
{
    /// <summary>
    /// Computes the square root of the signal input.
    /// </summary>
    public sealed class SquareRoot : TypeDefinitions::DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized _minimized;
        private readonly Path midImagePath;

        public SquareRoot()
        {
            _minimized = new DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized();
            _minimized.SetModuleName(Resources.ModuleName);

            // Parsing happens once per control, and malformed path markup throws from this
            // constructor.
            midImagePath = new Path {Data = System.Windows.Media.Geometry.Parse(Resources.PathGeometry)};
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
            // The same view is returned each time, independent of theme.
            return _minimized;
        }
        private string _uid;
        /// <summary>
        /// Simple backing field; null until the host assigns a value.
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
