/*
 * Shows a fixed VCO block with a module name and a symbol taken from a shared resource dictionary;
 * it overrides no Configure and subscribes to no view-model events, so it raises no property
 * changes of its own.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class VCOUI : BaseSigmaStudioControl
    {
        private Minimized minimized;

        public VCOUI()
        {
            minimized = new Minimized();
            minimized.SetModuleName(@"VCO");
            // The as cast leaves path null when the entry is not a Path, and that null is passed
            // to SetImagePath as is.
            var path = Resources.DictionaryExtensions.ResCommonDictionary["VCOSymbolDictKeyName"] as System.Windows.Shapes.Path;
            minimized.SetImagePath(path);
        }

        string uid;
        public override string Uid
        {   
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }


        public override object GetView(string theme)
        {
            return minimized;
        }
        public override string Name
        {
            get { return @"VCO"; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
    }
}
