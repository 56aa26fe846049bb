/*
 * Overrides ComplexFFTSubBase so that Name echoes the caller-assigned SubroutineNameFFT field, or
 * null if it is unset, and UniqueID returns the private m_guid field.
 */
using System;

namespace DortaTor.Plugins.Algorithms.FFT.SubRoutines
{
    public class ComplexFFTSubDM1 : ComplexFFTSubBase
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
