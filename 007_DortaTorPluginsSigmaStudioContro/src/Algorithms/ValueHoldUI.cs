/*
 * Wraps a Minimized view labelled "Value Hold", with an image from the shared resource dictionary
 * and the channel count set as not modifiable. No view model handler is attached and Configure is
 * not overridden, so the class adds no property handling of its own.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ValueHoldUI : BaseSigmaStudioControl
    {
        private Minimized v_control;
        private string v_uid;

        public ValueHoldUI()
        {
            v_control = new Minimized();
            v_control.SetModuleName("Value Hold");
            // The as cast yields null when the "VALUEHOLD" entry is not a Path, and that null is
            // what SetImagePath then receives.
            Path image = DictionaryExtensions.ResCommonDictionary["VALUEHOLD"] as Path;
            v_control.SetImagePath(image);
            v_control.SetChannelModifiable(false, 1, 2);
        }

        /// <summary>
        /// Backing store kept in this class rather than in the base.
        /// </summary>
        public override string Uid { get => v_uid; set => v_uid = value; }

        public override object GetView(string theme)
        {
            return v_control;
        }

        public override string Name
        {
            get { return "Value Hold"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

    }
}
