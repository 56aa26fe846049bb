/*
 * Plugin entry for a stopwatch with an external reset. It builds one Minimized view at
 * construction, labels it "Stop Watch with External Reset" and gives it the "staticmodule" icon
 * from the shared resource dictionary. It then hands that view to the host, together with a fixed
 * name and version.
 */
using System;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters.StopWatches.StopWatchExtReset
{
    public sealed class StopWatchExtResetUI : BaseSigmaStudioControl
    {
        private string _uid;
        private Minimized minimized;
        public StopWatchExtResetUI()
        {
            minimized = new Minimized();
            minimized.SetModuleName("Stop Watch with External Reset");
            // The cast uses as, so a resource that is not a Path results in a null image path.
            Path path = (DictionaryExtensions.ResCommonDictionary["staticmodule"]) as Path;
            minimized.SetImagePath(path);
        }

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



        /// <summary>
        /// The theme is ignored, and every call returns the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return minimized; ;
        }

        public override string Name
        {
            get
            { return "Stop Watch with External Reset"; }
        }

        public override Version VersionNumber
        {
            get
            { return new Version(1, 0, 0, 0); }
        }
    }
}
