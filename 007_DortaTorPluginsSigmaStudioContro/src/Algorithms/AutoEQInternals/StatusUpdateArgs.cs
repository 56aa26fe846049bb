/*
 * Event data pairing a status message with a completion flag, both freely settable with no
 * validation.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class StatusUpdateArgs : EventArgs
    {
        private string _status;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _complete;
        public string Status { get { return _status; } set { _status = value; } }
        public bool Complete { get { return _complete; } set { _complete = value; } }
    }
}
