/*
 * Sets a read-pointer sweep and an initial read pointer for a pitch shift. The sweep is the
 * minimum read pointer variation divided by the sampling rate and scaled by the shift percentage.
 * The initial pointer is half the reading offset. The fields are overwritten on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace RennoDex.NorraTor
{
    public class PitchTransposer : BaseCompute
    {
        private double minReadPointer;
        private double readingOffset;
        private double pitchPercentage;

        public override string Name
        {
            get
            {
                return "Pitch Transposer";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double samplingRate = (abstractedParameters.SingleOrDefault(t => t.Name == "FS") as NumericParameter).Value;
            // Dividing by the sampling rate turns the variation into a fraction of FS; 480 at
            // 48000 gives 0.01.
            this.minReadPointer = (abstractedParameters.SingleOrDefault(t => t.Name == "Min Read Pointer Variation") as NumericParameter).Value / samplingRate;
            // InitReadPtr is set to half of this value, so an offset of 1000 gives 500.
            this.readingOffset = (abstractedParameters.SingleOrDefault(t => t.Name == "Reading Offset") as NumericParameter).Value;
            // Shift is a percentage, so Sweep = 0.01 * 50 / 100 = 0.005 for a shift of 50.
            this.pitchPercentage = (abstractedParameters.SingleOrDefault(t => t.Name == "Shift") as NumericParameter).Value;
            (moduleParameters.SingleOrDefault(t => t.Name == "Sweep") as NumericParameter).Value = (this.minReadPointer) * (this.pitchPercentage) / 100;
            (moduleParameters.SingleOrDefault(t => t.Name == "InitReadPtr") as NumericParameter).Value = this.readingOffset / 2;
        }
    }
}
