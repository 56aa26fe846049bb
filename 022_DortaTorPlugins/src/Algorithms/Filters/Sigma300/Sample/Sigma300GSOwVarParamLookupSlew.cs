/*
 * Sample Sigma300 algorithm plugin that builds on the lookup-slew base class, reporting a fixed
 * name, version, compute reference and block processing. When configuration changes touch
 * properties owned by this instance, it adds a default numeric parameter once and then hands the
 * change to the base class. Its explicit Code property turns the inherited pin definitions and the
 * "Instances" plugin property into a line-based script text. The pins drive two parallel lists,
 * target pin names and non-target pin names, and later sections pair their entries by index.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Algorithms.Filters.Sigma300;
using DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed class Sigma300GSOwVarParamLookupSlew : GSOwVarParamLookupSlew, DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm
    {
        /// <summary>
        /// Single throws unless exactly one property is named "Instances", compared
        /// case-insensitively; its value is converted with the current culture.
        /// </summary>
        private int GetInstanceCount()
        {
            return Convert.ToInt32(PluginProperties.Single(x => x.Name.Equals(@"Instances", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }
        public override string Name => @"GSOw_VarParamLookupSlew_Sample_2";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Acts only when at least one changed property belongs to this instance, so changes
            // owned by other modules add nothing here.
            if (args.NewProperties.Any(IsOwnedProperty))
            {
                // The name check keeps repeated configure calls from adding duplicate parameters.
                if (!_moduleParameters.Any(x => x.Name == @"GSOw_VarParamLookupSlew1_ADC_1"))
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = @"GSOw_VarParamLookupSlew1_ADC_1",
                        ModuleId = Uid,
                        Value = 6250,
                        DataFormat = EDataFormat.TargetDefined
                    });
                }
            }
            // Runs after the parameter list is updated, so the base configuration already sees the
            // added entry.
            base.Configure(sender, args);
        }
        public override string ComputeReference => @"GSOw_VarParamLookupSlew1_Sample_2_r0";
        public override EProcessingType ProcessingType => EProcessingType.Block;
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(@"# Code for " + Uid);
                List<string> pinPluginsSigConIn = new List<string>();
                List<string> pinPluginsSigConOut = new List<string>();
                // Pin 0 always gets a SigConIn line and is never sorted into either list, so at
                // least one pin definition must exist.
                string sigconInLinearOut = Uid + _pinDefinitions[0].Name;
                sb.AppendLine(@"SigConIn, " + sigconInLinearOut + @", 0, 1, 0");
                for (int i = 1; i < _pinDefinitions.Count; i++)
                {
                    // Target pins emit only comment lines and record a derived output name. For
                    // pins [P0, T, N], i=1 records Uid + "_LinearOut1_Alg0_Out0" and i=2 emits a
                    // SigConIn line for Uid + "N".
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string linOut = Uid + _pinDefinitions[i].Name;
                        sb.AppendLine(@"");
                        sb.AppendLine(@"# " + Uid + @"_LinearOut" + i.ToString() + @" handler");
                        sb.AppendLine(@"# " + Uid + @"_LinearOut" + i.ToString() + @" significant bit adjuster");
                        sb.AppendLine(@"# " + linOut + @"");
                        pinPluginsSigConIn.Add(Uid + @"_LinearOut" + i.ToString() + @"_Alg0_Out0");
                    }
                    else
                    {
                        string sigConOut = Uid + _pinDefinitions[i].Name;
                        pinPluginsSigConOut.Add(sigConOut);
                        sb.AppendLine(@"SigConIn, " + sigConOut + @", 0, 1, 0");
                    }
                }
                // Read on every call, so the emitted counts follow the current property value
                // rather than a cached one.
                int numPins = GetInstanceCount();
                sb.AppendLine(string.Format(@"SigConOut, Out{0}, 0, 1, 0", Uid));
                sb.AppendLine(@"  End");
                sb.AppendLine(@"  Value = 1");
                sb.AppendLine(@"  StartingValue = 0");
                sb.AppendLine(@"  StepUp = 0");
                sb.AppendLine(@"  StepDown = 0");
                sb.AppendLine(@"  Gate=0");
                sb.AppendLine(@"  EnableFine=1");
                List<string> tmp = new List<string>();
                // Creates one adder name per target pin, numbered from 0. The matching adder
                // blocks are written again later with their inputs.
                for (int x = 0; x < pinPluginsSigConIn.Count; x++)
                {
                    string tmpn = string.Format(@"Sigma300GenExpandSignalValue_{0}", x);
                    tmp.Add(tmpn);
                    sb.AppendLine(string.Format(@"SigAdd, {0}, 1, 1, 0", tmpn));
                }
                sb.AppendLine(@" Names and Values");
                // Scales with the instance count: with Instances = 4, NChannel is 20 and the
                // lookup Value below is 3.
                sb.AppendLine(@"  NChannel = " + (numPins * 5).ToString() + @"");
                sb.AppendLine(@"# Lookup test");
                sb.AppendLine(@"");
                sb.AppendLine(@"SigConIn, " + sigconInLinearOut + @"");
                sb.AppendLine(@"  Value = " + (numPins - 1).ToString() + @"");
                sb.AppendLine(@"  StartingValue = 0");
                sb.AppendLine(@"  StepUp = 0");
                sb.AppendLine(@"  StepDown = 0");
                sb.AppendLine(@"  Gate=0");
                sb.AppendLine(@"  EnableFine=1");
                sb.AppendLine(@"  FineStepUp = 0");
                sb.AppendLine(@"  FineStepDown = 0");
                sb.AppendLine(@"  Seed = 1");
                sb.AppendLine(@"# DelayedHold");
                sb.AppendLine(@"  Delay = 0");
                sb.AppendLine(@"# LookupTable");
                sb.AppendLine(@"  NPts = 2");
                sb.AppendLine(@"  • IPts = 0");
                sb.AppendLine(@"  # OPts = 0 0");
                sb.AppendLine(@"  • Ln4kWorkSp = 10");
                sb.AppendLine(@"# VarParamLSlew");
                sb.AppendLine(@"  StepSize = 1e-007");
                sb.AppendLine(@"  StepInterval = 1");
                sb.AppendLine(@"  InitialStepOffset = 1");
                sb.AppendLine(@"  Start = 0");
                sb.AppendLine(@"  RestartDelay = 0");
                sb.AppendLine(@"  StartByChange = 0");
                sb.AppendLine(@"  Cycle = 0");
                sb.AppendLine(@"  BufferAll = 0");
                sb.AppendLine(@"  Load = 0");
                sb.AppendLine(@"# GSyncLocal");
                sb.AppendLine(@"  GroupCount = 2");
                sb.AppendLine(@"  Counter = 0");
                sb.AppendLine(@"# OneShot");
                sb.AppendLine(@"  Param = 0.010417");
                // Uses the same index j for the adder names, the target list and the non-target
                // list. The non-target list therefore needs at least as many entries as there are
                // target pins.
                for (int j = 0; j < pinPluginsSigConIn.Count; j++)
                {
                    sb.AppendLine(@"SigAdd, " + tmp[j] + @", 0, 1, 0");
                    // Feeds each adder from the target output name recorded in the first loop.
                    sb.AppendLine(@"  In0 = " + pinPluginsSigConIn[j] + @"");
                    sb.AppendLine(@" Names and Values");
                    sb.AppendLine(@"  Value = 1");
                    sb.AppendLine(@"  StartingValue = 0");
                    sb.AppendLine(@"  StepUp = 0");
                    sb.AppendLine(@"  StepDown = 0");
                    sb.AppendLine(@"  Gate=0");
                    sb.AppendLine(@"  EnableFine=1");
                    sb.AppendLine(@"SigConOut, " + pinPluginsSigConOut[j] + @", 0, 1, 0");
                }
                sb.AppendLine(@"# Lookup test");
                return sb.ToString();
            }
        }
        public bool DebugVisible => true;
        public Sigma300GSOwVarParamLookupSlew()
        {
        }
        /// <summary>
        /// An owner UID equal to this plugin's Uid is the test for ownership used by Configure.
        /// </summary>
        private bool IsOwnedProperty(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }
    }
}
