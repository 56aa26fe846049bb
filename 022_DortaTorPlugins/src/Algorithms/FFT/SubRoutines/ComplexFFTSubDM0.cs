/*
 * Adapts ComplexFFTSubBase so that Name returns the public SubroutineNameFFT field, which is null
 * until a caller assigns it, and UniqueID returns the private m_guid field.
 */
using System;

using DortaTor.Plugins.Algorithms.FFT;

namespace DortaTor.Plugins.Algorithms.FFT.SubRoutines
{
    public class ComplexFFTSubDM0 : ComplexFFTSubBase
    {
        public override string Name
        {
            get 
            {
                return SubroutineNameFFT;
            }
        }

        public override Guid UniqueID
        {
            get 
            {
                return m_guid;
            }
        }

        public string SubroutineNameFFT;
        private Guid m_guid;
    }
}
