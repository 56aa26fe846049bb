using DortaTor.Plugins.SigmaStudioControls.Communication.USBiInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.USBi
{
    /// <summary>
    /// This class constructs the custom control for USBi version
    /// </summary>
    public sealed class USBi : BaseSigmaStudioControl
    {
        private Minimized _minimized;
        /// <summary>
        /// Constructs a custom control using class Minimized
        /// </summary>
        public USBi()
        {
            // One view is created here and handed out by every GetView call, so all callers share
            // the same indicator.
            _minimized = new Minimized();
        }
        /// <summary>
        /// This overrides the class and provides a custom name from the base SigmaStudioControl.
        /// Used by Sigma Studio to display in it's dock pane windows
        /// </summary>
        public override string Name => "USB";

        /// <summary>
        /// This property overrides the class and provides a version number that's managed by the Sigma Studio core.
        /// Used by Sigma Studio to display in it's dock pane windows
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void FinishUpdates()
        {
            //If the SigmaStudioFrameworkController needs to notify plugins that have completed updating, it does so via this message.
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("PluginUpdatesCompletedMessage", true));
        }

        /// <summary>
        /// If plugins need to communicate between themselves, the controller provides a way to do this via the BaseSigmaStudioPlugIn.NotifyIntraPlugInMessage,
        /// and the ReceiveIntraPlugInMessage. Here we can receive a dictionary of messages and parameters exposed by the sender..
        /// </summary>
        /// <param name="args"></param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Messages without an "IsConnected" key are ignored. If several entries share that
            // key, only the first is used.
            if (args.Messages.Any(t => t.Key == "IsConnected"))
            {
                // Convert.ToBoolean accepts a bool or a "True"/"False" string, turns null into
                // false, and throws FormatException on any other text. The view repaints from the
                // view model's change event.
                _minimized.ViewModel.IsConnected = Convert.ToBoolean(args.Messages.First(t => t.Key == "IsConnected").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// This method is overrided by User Control to get the values from user requirements.
        /// </summary>
        /// <param name="theme">Theme set up in the project as Dark or Light</param>
        /// <returns>It returns an adaptible user control depending on the theme set in the project</returns>
        public override object GetView(string theme)
        {
            // The theme is not used; the same shared instance is returned for every theme.
            return _minimized;
        }
    }
}
