/*
 * Tests compute plug-ins by loading them from the plug-in assembly beside the test binaries,
 * picking each by the register name it reports, and calling it with a list of input parameters and
 * a second list of empty output parameters. Each compute fills the outputs' Value or Values in
 * place, so every test keeps references to the output objects it built and asserts on them
 * afterwards. Expected numbers come either from arithmetic written into the assertion (decibel
 * conversions, sample counts) or from FilterMath designs run on the same inputs, compared to
 * twelve decimal places. No state is shared between tests, and each lookup creates its compute
 * instances afresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// Computes from the installed plug-in (out/SGPR_Plugins/DortaTor.Plugins.ComputeFunctions.dll),
    /// found by the name they register under, turn abstracted parameters into module parameters.
    /// </summary>
    public class ComputeFunctionTests
    {
        /// <summary>
        /// Creates an instance of every concrete exported ICompute type through its parameterless
        /// constructor and returns the one whose register name equals the argument. Single throws,
        /// failing the test, when no compute or more than one compute reports that name. Interfaces
        /// are left out too, because the runtime marks them abstract.
        /// </summary>
        private static ICompute ComputeByRegisterName(string registerName)
        {
            // The plug-in folder is resolved against the test's base directory, so the plug-in
            // build must be copied next to the test binaries before the run.
            var dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins", "DortaTor.Plugins.ComputeFunctions.dll");
            // Single enumerates the whole sequence to check uniqueness, so every candidate is
            // created before names are compared. One exported type without a public parameterless
            // constructor therefore makes every lookup throw, not only the lookup for that type.
            return Assembly.LoadFrom(dll).GetExportedTypes()
                .Where(t => !t.IsAbstract && typeof(ICompute).IsAssignableFrom(t))
                .Select(t => (ICompute)Activator.CreateInstance(t))
                .Single(c => PluginHelper.RegisterName(c) == registerName);
        }

        [Fact]
        public void GainComputeTurnsDecibelsIntoALinearGain()
        {
            var compute = ComputeByRegisterName("DortaTor.Plugins.ComputeFunctions.Gain.Gain_ADI_1.0.0.0");
            // Output parameters start with only a name; the compute is expected to set their
            // Value, which is why the test keeps this reference.
            var gain = new NumericParameter { Name = "Gain" };
            compute.Compute(new List<IParameter>
            {
                new NumericParameter { Name = "GainIn dB, V/V", Value = -20 },
                new BooleanParameter { Name = "GaindB", Value = true },
            }, new List<IParameter> { gain });
            // -20 with the dB flag set gives 10^(-20/20) = 0.1; the third argument compares to
            // twelve decimal places.
            Assert.Equal(0.1, gain.Value, 12);
        }

        [Fact]
        public void LimiterWithHoldComputesEachChannelFromTheAlgorithmsParameterNames()
        {
            // Names as LimiterWithHoldAlgorithm (015) writes them: base name + channel index, "FS", "NumberOfChannels".
            var compute = ComputeByRegisterName("DortaTor.Plugins.ComputeFunctions.DynamicProcessors.LimiterWithHold_ADI_1.0.0.0");
            // Only channel-1 outputs are handed in although NumberOfChannels is 2, so only channel
            // 1's results are checked.
            var attack1 = new NumericParameter { Name = "AttackTime1" };
            var hold1 = new NumericParameter { Name = "HoldTime1" };
            var target1 = new NumericParameter { Name = "ReleaseTimeTarget1" };
            compute.Compute(new List<IParameter>
            {
                new NumericParameter { Name = "NumberOfChannels", Value = 2 },
                new NumericParameter { Name = "FS", Value = 48000 },
                new NumericParameter { Name = "AttackTime1", Value = 10 },
                new NumericParameter { Name = "HoldTime1", Value = 2.5 },
                new NumericParameter { Name = "ReleaseTimeTarget1", Value = -6 },
            }, new List<IParameter> { attack1, hold1, target1 });
            // The expected values read times as milliseconds at FS 48000: 10 ms is 10 × 48 = 480
            // samples, which gives the coefficient 1 − e^(−1/480).
            Assert.Equal(1 - Math.Exp(-1.0 / 480), attack1.Value, 12);
            // 2.5 × 48 = 120 samples of hold, compared exactly.
            Assert.Equal(120, hold1.Value);
            // -6 dB becomes the linear target 10^(-6/20) ≈ 0.501.
            Assert.Equal(Math.Pow(10, -6 / 20.0), target1.Value, 12);
        }

        // The computes below are reached by no algorithm under these names; the names are the ones each compute reads.
        private const string Cf = "DortaTor.Plugins.ComputeFunctions.";

        [Fact]
        public void ValueCrossDetectionReadsTheDecibelFlagBesideTheThreshold()
        {
            var upper = new NumericParameter { Name = "UpperThreshold" };
            ComputeByRegisterName(Cf + "ArithmeticAndLogic.ValueCrossDetection_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "ThresholdValue", Value = 20 },
                new BooleanParameter { Name = "ThresholdValueIndB", Value = true },
            }, new List<IParameter> { upper });
            // 20 with ThresholdValueIndB true converts to 10^(20/20) = 10.
            Assert.Equal(10, upper.Value, 12);
        }

        [Fact]
        public void DelayComputesWriteTheSelectedChannelAndTheDelayInSamples()
        {
            var tap = new NumericParameter { Name = "Ch0" };
            var lines = new NumericArrayParameter { Name = "DelayLine" };
            ComputeByRegisterName(Cf + "BasicAlgorithms.MultiChannelMultiTapDelay_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "Nchannels", Value = 2 },
                new NumericParameter { Name = "Ntaps", Value = 1 },
                new NumericParameter { Name = "Channel", Value = 1 },
                new NumericParameter { Name = "sel_mode", Value = 0 },
                new NumericParameter { Name = "Ch0_P1", Value = 3 },
                new NumericParameter { Name = "Delayline1", Value = 20 },
            }, new List<IParameter> { tap, lines });
            // The Ch0 output receives 3, the value given as Ch0_P1, with Channel 1 and sel_mode 0.
            Assert.Equal(3, tap.Value);
            // DelayLine gets one entry per channel (Nchannels 2). Only Delayline1 is supplied, so
            // index 1 holds 20 and index 0 stays 0.
            Assert.Equal(new double[] { 0, 20 }, lines.Values);

            // Delay is both an input name and an output name. The output is a separate instance,
            // so its asserted value can come only from the compute.
            var delay = new NumericParameter { Name = "Delay" };
            ComputeByRegisterName(Cf + "BasicAlgorithms.VoltageControlledDelayMemSel_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "SamplingPeriod", Value = 1000 / 48.0 },
                new BooleanParameter { Name = "InClkAsMemSel", Value = false },
                new NumericParameter { Name = "Delay", Value = 10 },
            }, new List<IParameter> { delay });
            // The expected count follows from 10 × 1000 ÷ (1000/48) = 480. This matches a delay in
            // milliseconds over a period of 1000/48 ≈ 20.83 microseconds per sample at 48 kHz.
            Assert.Equal(480, delay.Value);
        }

        [Fact]
        public void PeakCompressorWithoutKneeTakesARatioThatRoundsToZero()
        {
            var ratio = new NumericParameter { Name = "Ratio" };
            ComputeByRegisterName(Cf + "DynamicProcessors.PeakCompressor_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "FS", Value = 48000 },
                new BooleanParameter { Name = "Knee", Value = false },
                new NumericParameter { Name = "Ratio", Value = 0.5 },
            }, new List<IParameter> { ratio });
            // With Knee false and FS 48000, the expected Ratio is 1/(48000 + 10^-6) ≈ 2.0833e-5.
            // That expression does not involve the 0.5 passed in.
            Assert.Equal(1 / (48000 + 1e-6), ratio.Value, 12);
        }

        [Fact]
        public void SourceComputesWriteEachWeightUnderItsNameAndAHalfStepRateFitsTheFractionWord()
        {
            // A tone at a quarter of the frame: the angle is pi/2, so the cosine is 0 and the sine 1.
            var cos = new NumericParameter { Name = "Cos Weight" };
            var sin = new NumericParameter { Name = "Sin Weight" };
            // A Square Wave Status output is passed alongside the two weights, but its value is
            // not checked.
            ComputeByRegisterName(Cf + "Sources.SquareWave_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "Tone Location", Value = 256 },
                new BooleanParameter { Name = "Square Wave Status", Value = true },
                new NumericParameter { Name = "Frame Length", Value = 1024 },
            }, new List<IParameter> { cos, sin, new NumericParameter { Name = "Square Wave Status" } });
            // The precision of twelve places absorbs the tiny non-zero cosine that floating-point
            // pi/2 yields, about 6e-17.
            Assert.Equal(0, cos.Value, 12);
            Assert.Equal(1, sin.Value, 12);

            // A rate of 2.5: whole part 2, and the half as the 32-bit word 0x80000000.
            var whole = new NumericParameter { Name = "generic 6s 30b U 20 F 0 T" };
            var fraction = new NumericParameter { Name = "generic 16s 30b U 20 F 0 T" };
            // Wav Data holds a single sample. The four other named outputs and sample_table are
            // supplied but not asserted.
            ComputeByRegisterName(Cf + "Sources.WavPlayer_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "Player Rate", Value = 2.5 },
                new NumericArrayParameter { Name = "Wav Data", Values = new List<double> { 0 } },
            }, new[] { "Uplink sel", "disable", "generic 32s 32b U 20 F 0 T", "generic 21s 32b U 20 F 0 T" }
                .Select(n => (IParameter)new NumericParameter { Name = n })
                .Concat(new IParameter[] { whole, fraction, new NumericArrayParameter { Name = "sample_table" } }).ToList());
            Assert.Equal(2, whole.Value);
            // The fraction 0.5 × 2^32 = 2147483648 does not fit a signed 32-bit int. Read as one,
            // 0x80000000 is int.MinValue, −2147483648, which is the value asserted.
            Assert.Equal(int.MinValue, fraction.Value);
        }

        [Fact]
        public void FilterComputesUseTheShelfDecibelChangeAndASingleDivision()
        {
            var b0 = new NumericParameter { Name = "B0" };
            ComputeByRegisterName(Cf + "Filters.MediumSizeEqSlew_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new ListParameter(new[] { "Low Shelf", "High Shelf", "Peaking" }) { Name = "Filter Type" },
                new NumericParameter { Name = "Filter Coefficients", Value = 0 },
                new NumericParameter { Name = "fs", Value = 48000 },
                new NumericParameter { Name = "A", Value = 6 },
                new NumericParameter { Name = "B", Value = 1000 },
                new NumericParameter { Name = "dB Change", Value = 1 },
                new NumericParameter { Name = "fb", Value = 1 },
                new BooleanParameter { Name = "isHardware", Value = true },
            }, new List<IParameter> { b0 });
            // The expected B0 feeds FilterMath.LowShelf the inputs in list order: A 6, B 1000, dB
            // Change 1, fb 1, fs 48000. Low Shelf is the first Filter Type entry, and Filter
            // Coefficients is 0.
            Assert.Equal(FilterMath.LowShelf(6, 1000, 1, 1, 48000).B0, b0.Value, 12);

            var table = new NumericArrayParameter { Name = "outCoeffArray" };
            var inputs = new Dictionary<string, double>
            {
                ["inNumDivisions"] = 1, ["inFs"] = 48000, ["inBw"] = 48000, ["inQb"] = 1, ["inLowFreq"] = 1000, ["inHighFreq"] = 10000,
                ["inF0"] = 12, ["inDbGain"] = 6, ["inQ"] = 1, ["inGain"] = 1, ["inRipple"] = 0, ["inFilterType"] = 1, ["inDirection"] = 0,
            };
            // Each dictionary entry becomes a NumericParameter of the same name. The only output
            // is the coefficient table.
            ComputeByRegisterName(Cf + "Filters.GSOwVarParamLookupSlewBlock_ADI_1.0.0.0").Compute(
                inputs.Select(i => (IParameter)new NumericParameter { Name = i.Key, Value = i.Value }).ToList(), new List<IParameter> { table });
            // The entry at index 7 is expected to be the B0 of FilterMath.Peaking with inDbGain 6,
            // inLowFreq 1000, inQ 1, inGain 1 and inFs 48000.
            Assert.Equal(FilterMath.Peaking(6, 1000, 1, 1, 48000).B0, table.Values.ElementAt(7), 12);
        }

        [Fact]
        public void EnableFlagsDecideWhichFilterStagesAreDesignedAndWhichPassThrough()
        {
            // Stage 0 enabled, stage 1 disabled; a pass-through stage is B2, B1, B0, -A2, -A1 = 0, 0, 1, 0, 0.
            var specs = new NumericArrayParameter { Name = "__s0Specs" };
            var stages = new List<IParameter>
            {
                new NumericParameter { Name = "specNumFilters", Value = 2 },
                new NumericParameter { Name = "specFs", Value = 48000 },
                new NumericParameter { Name = "specGain", Value = 48000 },
                new NumericParameter { Name = "specCoarseGain", Value = 1 },
            };
            // Stage i adds filterType, enable, specFreq and specFilterType with the suffix i;
            // enable is true only for i = 0.
            for (var i = 0; i < 2; i++)
            {
                stages.Add(new NumericParameter { Name = "filterType" + i, Value = 5 });
                stages.Add(new BooleanParameter { Name = "enable" + i, Value = i == 0 });
                stages.Add(new NumericParameter { Name = "specFreq" + i, Value = 1000 });
                stages.Add(new NumericParameter { Name = "specFilterType" + i, Value = 0 });
            }
            ComputeByRegisterName(Cf + "Filters.General2ndOrderIndexSelectableBlock_ADI_1.0.0.0").Compute(stages, new List<IParameter> { specs });
            var passThrough = new double[] { 0, 0, 1, 0, 0 };
            // The specs array is read as three leading values and then five per stage, so stage 0
            // sits at indices 3–7 and stage 1 at 8–12. Stage 0 only has to differ from
            // pass-through.
            Assert.NotEqual(passThrough, specs.Values.Skip(3).Take(5));
            Assert.Equal(passThrough, specs.Values.Skip(8).Take(5));

            // MediumSizeEq: an enabled band without phase invert gets the filter, a disabled one passes through.
            foreach (var enabled in new[] { true, false })
            {
                var a0 = new NumericParameter { Name = "A0" };
                var a1 = new NumericParameter { Name = "A1" };
                // Each pass builds fresh outputs, so the disabled run cannot see values left by
                // the enabled run.
                ComputeByRegisterName(Cf + "Filters.MediumSizeEq_ADI_1.0.0.0").Compute(new List<IParameter>
                {
                    new ListParameter(new[] { "low shelf" }) { Name = "Filter Type" },
                    new NumericParameter { Name = "Filter Select", Value = 0 },
                    new NumericParameter { Name = "Gain Cutoff Frequency", Value = 6 },
                    new NumericParameter { Name = "Bandwidth", Value = 1000 },
                    new NumericParameter { Name = "Quality ", Value = 1 },
                    new NumericParameter { Name = "Filter Gain", Value = 1 },
                    new NumericParameter { Name = "Order", Value = 48000 },
                    new BooleanParameter { Name = "Filter To Enable", Value = enabled },
                    new BooleanParameter { Name = "Phase invert", Value = !enabled },
                }, new List<IParameter> { a0, a1 });
                // The expected design takes the inputs in list order: 6, 1000, 1, 1, 48000.
                var coefficients = FilterMath.LowShelf(6, 1000, 1, 1, 48000);
                Assert.Equal(enabled ? coefficients.B0 : 1, a0.Value, 12);
                // When enabled, A0 is the low-shelf B0 and A1 is its A1 negated, the same sign as
                // the −A entries of a pass-through stage. When disabled (with Phase invert true),
                // the outputs are 1 and 0.
                Assert.Equal(enabled ? -coefficients.A1 : 0, a1.Value, 12);
            }
        }

        [Fact]
        public void ISIMBFilterComputesABandNamedByOperatorAndBandNumber()
        {
            // Module names "O<operator>_B<band>_<coefficient>"; the band has no "_Lpm" polarity setting.
            var module = new[] { "B0", "B1", "B2", "A1", "A2" }.Select(c => new NumericParameter { Name = "O1_B2_" + c }).ToList();
            ComputeByRegisterName(Cf + "Filters.ISIMBFilter_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "SAMPLERATE", Value = 48000 },
                new ListParameter(new[] { "LS", "PK" }) { Name = "FilterTypes" },
                new NumericParameter { Name = "O1_B2_Filter", Value = 1 },
                new NumericParameter { Name = "O1_B2_Music", Value = 6 },
                new NumericParameter { Name = "O1_B2_Speech", Value = 1000 },
                new NumericParameter { Name = "O1_B2_QFactor", Value = 1 },
                new NumericParameter { Name = "O1_B2_Gain", Value = 1 },
                new BooleanParameter { Name = "O1_B2_Enable", Value = true },
            }, module.Cast<IParameter>().ToList());
            // O1_B2_Filter 1 selects index 1 of FilterTypes, PK. The expected design is therefore
            // Peaking with Music 6, Speech 1000, QFactor 1, Gain 1 and SAMPLERATE 48000.
            var coefficients = FilterMath.Peaking(6, 1000, 1, 1, 48000);
            Assert.Equal(coefficients.B0, module[0].Value, 12);
            // module[0] is O1_B2_B0 and module[3] is O1_B2_A1, following the order of the
            // coefficient names above; A1 is stored negated.
            Assert.Equal(-coefficients.A1, module[3].Value, 12);
        }

        [Fact]
        public void GeneralFIRWithoutPassThroughPutsTheImpulseLast()
        {
            // GeneralFIR's parameter names are hidden strings; the placeholder gives "[hidden N]".
            var taps = new NumericArrayParameter { Name = "[hidden 17832]" };
            ComputeByRegisterName("[hidden 11570]_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "[hidden 25570]", Value = 3 },
                new NumericParameter { Name = "[hidden 11136]", Value = 0 },
                new NumericParameter { Name = "[hidden 25596]", Value = 0 },
                new NumericParameter { Name = "[hidden 1592]", Value = 1000 },
                new NumericParameter { Name = "[hidden 552]", Value = 48000 },
                new NumericParameter { Name = "[hidden 11302]", Value = 1 },
                new NumericParameter { Name = "[hidden 2964]", Value = 0 },
                new BooleanParameter { Name = "[hidden 25620]", Value = false },
            }, new List<IParameter> { taps });
            // With the boolean input false, the expected table is four values: three zeros, then
            // the impulse 1 at the last index.
            Assert.Equal(new double[] { 0, 0, 0, 1 }, taps.Values);
        }

        [Fact]
        public void AutomaticVolumeControlTimesTheAttackAtASampleRateListedAfterTheBlockLength()
        {
            var module = new[] { "Volume B0", "Volume B1", "Volume B2", "LcB0", "LcB1", "LcB2", "HcB0", "HcB1", "HcB2", "Dynamic Range[dB]",
                "Desired Ripple SSB Ccde[Hz]", "Target Linear", "Max Gain Linear", "Max SPL Attenuation Linear", "TimeConstant", "IpB0", "IpB1", "Beta" }
                .Select(n => (IParameter)new NumericParameter { Name = n }).ToList();
            var attack = new NumericParameter { Name = "Attack Time [s]" };
            module.Add(attack);
            module.Add(new NumericArrayParameter { Name = "Filter bank LPFs" });
            // Only Attack Time [s] is asserted. The other outputs, including the Filter bank LPFs
            // array, are supplied but not checked.
            ComputeByRegisterName(Cf + "NorraTor.AutomaticVolumeControl_ADI_1.0.0.0").Compute(new List<IParameter>
            {
                new NumericParameter { Name = "Block Length [s]", Value = 2 },
                new NumericParameter { Name = "Sample Rate", Value = 48000 },
            }, module);
            // With Block Length 2 and Sample Rate 48000, the expected attack is 1/(2 × 12000) =
            // 1/24000 ≈ 4.17e-5; 12000 is a quarter of that rate.
            Assert.Equal(1 / (2 * 12000.0), attack.Value, 12);
        }
    }
}
