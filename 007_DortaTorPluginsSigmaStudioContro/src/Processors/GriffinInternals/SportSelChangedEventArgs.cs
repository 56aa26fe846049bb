/*
 * Carries one flag to handlers of a SPORT selection change, fixed at construction and read-only.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    public class SportSelChangedEventArgs : EventArgs
    {
        private readonly bool _SportSelChanged;
        public bool SportSelectionChanged
        {
            get
            {
                return this._SportSelChanged;
            }
        }
        /// <summary>
        /// SportSelect raises this event only with true.
        /// </summary>
        public SportSelChangedEventArgs(bool SportSelChangedFlag)
        {
             this._SportSelChanged = SportSelChangedFlag;
        }
    }
}
