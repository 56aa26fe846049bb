using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        private static ICompute ComputeByRegisterName(string registerName)
        {
            var dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins", "DortaTor.Plugins.ComputeFunctions.dll");
            return Assembly.LoadFrom(dll).GetExportedTypes()
                .Where(t => !t.IsAbstract && typeof(ICompute).IsAssignableFrom(t))
                .Select(t => (ICompute)Activator.CreateInstance(t))
                .Single(c => PluginHelper.RegisterName(c) == registerName);
        }

        [Fact]
        public void GainComputeTurnsDecibelsIntoALinearGain()
        {
            var compute = ComputeByRegisterName("DortaTor.Plugins.ComputeFunctions.Gain.Gain_ADI_1.0.0.0");
            var gain = new NumericParameter { Name = "Gain" };
            compute.Compute(new List<IParameter>
            {
                new NumericParameter { Name = "GainIn dB, V/V", Value = -20 },
                new BooleanParameter { Name = "GaindB", Value = true },
            }, new List<IParameter> { gain });
            Assert.Equal(0.1, gain.Value, 12);
        }

        [Fact]
        public void LimiterWithHoldComputesEachChannelFromTheAlgorithmsParameterNames()
        {
            // Names as LimiterWithHoldAlgorithm (015) writes them: base name + channel index, "FS", "NumberOfChannels".
            var compute = ComputeByRegisterName("DortaTor.Plugins.ComputeFunctions.DynamicProcessors.LimiterWithHold_ADI_1.0.0.0");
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
            Assert.Equal(1 - Math.Exp(-1.0 / 480), attack1.Value, 12);
            Assert.Equal(120, hold1.Value);
            Assert.Equal(Math.Pow(10, -6 / 20.0), target1.Value, 12);
        }
    }
}
