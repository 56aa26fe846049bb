/*
 * Event data that carries one AutoEQViewModel instance in a settable VM property.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class VMUpdateEventArgs: EventArgs
    {
        public AutoEQViewModel VM { get; set; }

        public VMUpdateEventArgs(AutoEQViewModel vm)
        {
            VM = vm;
        }
    }
}
