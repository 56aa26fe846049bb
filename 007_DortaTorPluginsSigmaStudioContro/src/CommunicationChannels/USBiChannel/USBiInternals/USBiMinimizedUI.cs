/*
 * A host control named "USBi Connection Status" that always returns the same Minimized view,
 * whatever theme is requested, and keeps its own Uid.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.Plugins.SigmaStudioControls.CommunicationChannels.USBiChannel.USBiInternals;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.CommunicationChannels.USBiChannel.USBiInternals
{
    public sealed class USBiMinimizedUI : BaseSigmaStudioControl
    {
        private Minimized _minimized;
        /// <summary>
        /// Backs the Uid override; it stays null until the host assigns a value.
        /// </summary>
        private string _uid;
        
        public USBiMinimizedUI()
        {
            // Created once, so every GetView call returns the same instance.
            _minimized = new Minimized();
        }

        public override string Name
        {
            get
            {
                return "USBi Connection Status";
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

        /// <summary>
        /// The Uid is stored here in this class rather than in the base class, so reading and
        /// writing it only touches _uid.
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
