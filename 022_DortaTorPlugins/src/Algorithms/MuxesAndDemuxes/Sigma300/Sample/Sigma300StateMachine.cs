/*
 * Generates Sigma300 program text for a state machine, and registers the control properties it is
 * given as parameters. The Code getter treats pin 0 as a separate target, whose name also forms
 * the "_value" register. It splits the remaining pins into targets and sources. For each
 * repetition it declares two one-bit DMA read bitfields and emits a CHOOSE block that compares
 * them. AddAbsAndModuleParam puts a property whose name matches the high or low control into both
 * the abstracted and module parameter lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300StateMachine : StateMachine, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => "4CH_STATE_MACHINE_FLG";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new StringBuilder();

                code.AppendLine(";INCLUDEGUARD_START:" + Uid);
                var targets = new List<string>();
                var sources = new List<string>();

                // Starts at 1 so that pin 0 stays out of the targets and sources lists.
                for (var i = 1; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        code.AppendLine("#define " + pinName + " data(i)");
                        targets.Add(pinName);
                    }
                    else
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        code.AppendLine("#define " + pinName + " data(i)");
                        sources.Add(pinName);
                    }
                }
                var target = Uid + _pinDefinitions[0].Name;
                code.AppendLine("#define " + target + " data(i)");
                code.AppendLine(string.Format("double4.32 {0}_value;", Uid));
                // Every repetition t gets two bitfields, on mask bits 0 and 1, each of size 1;
                // with RepCount 2 that gives the names ..0_1, ..0_2, ..1_1 and ..1_2.
                for (int t = 0; t < RepCount; t++)
                {
                    code.AppendLine("KCP_DMAREADBITFIELD" + t + "_1 MASK(0) DEFSIZE(1);");
                    code.AppendLine("KCP_DMAREADBITFIELD" + t + "_2 MASK(1) DEFSIZE(1);");
                }

                // x rises in step with i and picks the suffix of the no-op registers for each
                // block.
                int x = 0;
                for (var i = 0; i < RepCount; i++)
                {
                    // Needs RepCount targets and RepCount sources among pins 1 and up. When the
                    // two bits differ, it moves into targets[i], writes the pin-0 value and sets
                    // the no-op registers to false=1 and true=0. When the bits are equal, the
                    // block is empty.
                    code.AppendLine("CHOOSE {");
                    code.AppendLine("WHEN NE(KCP_DMAREADBITFIELD" + i + "_1,KCP_DMAREADBITFIELD" + i + "_2)");
                    code.AppendLine("MOV " + targets[i] + ",");
                    code.AppendLine("MOV " + target + "_value;");
                    code.AppendLine("MOV Const_SIGMA300_MACHINE_NO_OP_FALSE_REG" + x + ",1;");
                    code.AppendLine("MOV Const_SIGMA300_MACHINE_NO_OP_TRUE_REG" + x + ",0;");
                    code.AppendLine("}");
                    code.AppendLine("WHEN EQ(KCP_DMAREADBITFIELD" + i + "_1,KCP_DMAREADBITFIELD" + i + "_2)");
                    code.AppendLine("{");
                    code.AppendLine("}");
                    // The source move is written after the CHOOSE block in every repetition.
                    code.AppendLine("MOV " + sources[i] + ";");
                    x++;
                }
                code.AppendLine(";INCLUDEGUARD_END:");
                return code.ToString();
            }
        }

        /// <summary>
        /// Declared public, unlike Code, so it can also be read through the class.
        /// </summary>
        public bool DebugVisible => true;

        protected override void AddAbsAndModuleParam(string HighControl,
            string LowControl, PluginProperty PropObj, int i)
        {
            if (PropObj.Name.Equals(HighControl, StringComparison.CurrentCultureIgnoreCase))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = PropObj.Name,
                    Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });

                // The module copy repeats the name and value and adds TargetDefined format,
                // MemWrite mode and group "user1".
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PropObj.Name,
                    Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid,
                    DataFormat = EDataFormat.TargetDefined,
                    Mode = EPackageMode.MemWrite,
                    Group = "user1"
                });
            }

            else if (PropObj.Name.Equals(LowControl, StringComparison.CurrentCultureIgnoreCase))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = PropObj.Name,
                    Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = PropObj.Name,
                    Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid,
                    DataFormat = EDataFormat.TargetDefined,
                    Mode = EPackageMode.MemWrite,
                    Group = "user1"
                });
            }
        }
    }
}
