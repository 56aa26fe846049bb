/*
 * Declares a processing module with one control input on the left and one control output on the
 * right. Two constant module parameters are stored when it is built: an update rate of 0.0026 and
 * its complement. The complement is computed as 1.0 - 0.0026 = 0.9974. The two always sum to 1.
 * The compute reference is an empty string, and the description is a fixed text.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{

    public abstract class SubHarmonicSynth : BaseAlgorithm
    {
        public SubHarmonicSynth()
        {
            _moduleParameters.Add(new NumericParameter
            {
                Name = ModuleStrings.MODULE_ALPHACOEF_UPD_RATE,
                Value = 0.0026,
                ModuleId = Uid
            });
            // The complement is derived from the same literal, so the rate must be changed in both
            // places to keep the pair summing to 1.
            _moduleParameters.Add(new NumericParameter
            {
                Name = ModuleStrings.MODULE_1_MINUS_ALPHACOEF_UPD_RATE,
                Value = 1.0 - 0.0026,
                ModuleId = Uid
            });
            var pinArgs = new PinChangedEventArgs();
            // Only the input pin is created with true. The pins are added in one batch and applied
            // by a single Configure call.
            pinArgs.NewPins.Add(InsertPin(ModuleStrings.MODULE_INPUT_A, true, new Position(0, 0.5), EPinType.Analog,EDataType.Control));
            pinArgs.NewPins.Add(InsertPin(ModuleStrings.MODULE_OUTPUT_A, false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            this.Configure(this, pinArgs);
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => Resource.SubharmonicSynth;

        public override string UiReference => Resource.SUBHARMONIC_SYNTH_UI;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => Resource.NorraTor;

        public override string Documentation => Resource.DOCUMENTATION_PATH + nameof(SubHarmonicSynth) + ".html";

        public override string Description => "The Sub-Harmonic Synthesizer synthesizes a 1 octave subharmonic of the incoming audio using a pitch estimation algorithm.";
    }
}
