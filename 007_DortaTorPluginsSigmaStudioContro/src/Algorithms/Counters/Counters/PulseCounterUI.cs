/*
 * Plugin entry for a pulse counter. It builds one Minimized view at construction, labels it "Pulse
 * Counter" and gives it the "pulsecounter" icon from the shared resource dictionary. It then hands
 * that same view to the host, together with a fixed name and version.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using System;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters.Counters
{
    public sealed class PulseCounterUI : BaseSigmaStudioControl
    {
        private string _uid;
        private Minimized minimized;

        public PulseCounterUI()
        {
            minimized = new Minimized();
            minimized.SetModuleName("Pulse Counter");
            // The cast uses as, so if the resource is not a Path, a null path is passed to
            // SetImagePath.
            Path path = (DictionaryExtensions.ResCommonDictionary["pulsecounter"]) as Path;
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
        /// The theme argument is ignored. Each call returns the same view instance that was built
        /// in the constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return minimized;
        }

        public override string Name
        {
            get
            { return "Pulse Counter"; }
        }

        public override Version VersionNumber
        {
            get
            { return new Version(1, 0, 0, 0); }
        }
    }
}
