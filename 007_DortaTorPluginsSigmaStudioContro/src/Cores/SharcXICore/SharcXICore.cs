/*
 * Plugin control for a SHARC XI core that shows only a compact view: it builds one Minimized user
 * control in its constructor and returns that same instance from GetView, whatever theme is asked
 * for.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICore
{
    public sealed class SharcXICore : BaseSigmaStudioControl
    {

        private Minimized _minimized;

        public SharcXICore()
        {
            _minimized = new Minimized();            
        }

        public override string Name
        {
            get
            {
                return "SHARC XI Core";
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
            return _minimized;
        }

        public override string Uid { get; set; }
    }
}
