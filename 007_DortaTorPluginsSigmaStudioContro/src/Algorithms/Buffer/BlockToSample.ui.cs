/*
 * Plugin control for the block-to-sample buffer algorithm. It builds one minimized view when it is
 * constructed, gives that view an icon taken from the shared resource dictionary, and returns the
 * same view from GetView whatever theme is asked for.
 */
using System;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using Path = System.Windows.Shapes.Path;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Buffer
{
    public sealed class BlockToSampleUI : BaseSigmaStudioControl
    {
        private BlockToSampleInternals.Minimized _view;
        private string _uid;

        /// <inheritdoc />
        public BlockToSampleUI()
        {
            _view = new BlockToSampleInternals.Minimized();
            var blockToSampleView = _view;
            if (blockToSampleView != null)
            {
                // The lookup uses as, so an entry that is missing or is not a Path passes null to
                // SetImagePath.
                Path blockSampleIcon = DictionaryExtensions.ResCommonDictionary["BlockToSampleIcon"] as Path;
                blockToSampleView.SetImagePath(blockSampleIcon);
            }
        }

        public override string Name => @"BlockToSample_Name";

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _view;
        }
    }
}
