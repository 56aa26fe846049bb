using System;
using DortaTor.Plugins.SigmaStudioControls.Visuals.StimulusInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.Stimulus
{
    /// <summary>
    /// Stimulus user control
    /// </summary>
    public sealed class Stimulus : BaseSigmaStudioControl
    {
        #region Members
        /// <summary>
        /// One view instance per plug-in; GetView hands back the same control for every theme.
        /// </summary>
        private readonly Minimized _stimulus;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Stimulus"/> class.
        /// </summary>
        public Stimulus()
        {
            _stimulus = new Minimized();
            // A button click becomes an intra-plug-in TRIGGER message through OnTriggerStimulus.
            _stimulus.TriggerStimulus += OnTriggerStimulus;
        }
        #endregion

        #region BaseSigmaStudioControl members

        /// <summary>
        /// The name of the stimulus plug-in
        /// </summary>
        public override string Name
        {
            get { return "Stimulus"; }
        }
        
        /// <summary>
        /// The version of the stimulus plug-in
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return _stimulus;
        }

        /// <summary>
        /// Gets the unique identifier for the SigmaStudioPlugin.
        /// </summary>
        public override string Uid { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Called when the stimulus is triggered.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyChangedEventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnTriggerStimulus(object sender, EventArgs propertyChangedEventArgs)
        {
            // The message always carries true; each click sends the same trigger, with no off
            // state.
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Constants.PropertyNames.TRIGGER, true));
        }
        #endregion
    }
}
