using System;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.Transforms.HilbertTransform
{
    /// <summary>
    /// GUI for the Hilbert Transform module
    /// </summary>
    public sealed class HilbertTransformUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Kept as a field so the same minimized view instance is returned by every GetView call.
        /// </summary>
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized _minimizedView;
        private string _uid;

        /// <summary>
        /// Initializes a new instance of the <see cref="HilbertTransformUI"/> class.
        /// </summary>
        public HilbertTransformUI()
        {
            this._minimizedView = new DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized();
            this._minimizedView.SetModuleName(Properties.Resources.DefaultMemoryLocation_HilbertTransformModuleName);
            // The image is looked up by key in the shared resource dictionary. The "as Path" cast
            // yields null when the entry is not a Path shape.
            var mod2refs = DictionaryExtensions.ResCommonDictionary[Properties.Resources.DefaultMemoryLocation_HilbertTransformModuleImagePath] as Path;
            this._minimizedView.SetImagePath(mod2refs);
            // Channel count is fixed for this module; the arguments are passed to the minimized
            // view as they stand.
            this._minimizedView.SetChannelModifiable(false, 2, 15);
        }

        /// <summary>
        /// Gets or sets the unique id.
        /// </summary>
        public override string Uid
        {
            // The Uid is held in this class's own field rather than in the base control.
            get { return this._uid; }
            set { this._uid = value; }
        }

        /// <summary>
        /// gets the view to be displayed on the GUI.
        /// </summary>
        /// <param name="theme">Currently selected theme</param>
        /// <returns>Object to display UI.</returns>
        public override object GetView(string theme)
        {
            // The theme is ignored; one view instance serves all themes.
            return this._minimizedView;
        }

        /// <summary>
        /// Gets the name of the SigmaStudioControl.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Hilbert Transform";
            }
        }

        /// <summary>
        /// Gets the version number of the Custom Module.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Method to push pull data to/from the HM
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="args">Arguments for the event.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // No properties are mapped into this view, so host data is handled only by the base
            // control.
            base.Configure(sender, args);
        }
    }
}
