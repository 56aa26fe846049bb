/*
 * Builds the Sigma300 code text for the linear interpolator, which the host reads through
 * ISigma300Algorithm.Code. Each read rebuilds the whole text from Uid, PinDefinitions, NumPoints
 * and RepCount, and nothing is cached, so the text follows the current pin set. Target pins go
 * into an inputs list and all other pins into an outputs list. Those two lists then drive the
 * numbered Inputs and Outputs entries and the per-pin memory lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample.ConstCodeText;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300LinearInterpolator : LinearInterpolator, TypeDefinitions.Plugins.ISigma300Algorithm
    {

        public override TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get { return TypeDefinitions.Plugins.EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Linear Interpolator"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1,0,0, 0); }
        }

        /// <summary>
        /// Code is implemented explicitly, so it can only be reached through an ISigma300Algorithm
        /// reference; the other members report block processing and a fixed name and version.
        /// </summary>
        string TypeDefinitions.Plugins.ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder buf = new StringBuilder();
                List<string> inputs = new List<string>();
                List<string> outputs = new List<string>();
                // NumPoints is read once here and written only into the Parameters_Misc element.
                int N = this.NumPoints;

                buf.AppendLine(CONST_INDENT + UID_ALGORITHM + this.Uid);
                // Pin names get the Uid prefix so they stay distinct between instances, and every
                // pin, target or not, gets one header line here. For example, Uid "u" with target
                // pins A and B and source pin C gives inputs ["uA","uB"] and outputs ["uC"].
                foreach (TypeDefinitions.Plugins.PinDefinition p in this.PinDefinitions) {
                    buf.AppendLine(UID_INPUT + this.Uid + p.Name.ToString() + CONST_CLOSE);
                    if (p.IsTarget) {
                        inputs.Add(this.Uid + p.Name.ToString());
                    } else {
                        outputs.Add(this.Uid + p.Name.ToString());
                    }
                }
                buf.AppendLine(String.Format(NAME, this.Uid));
                buf.AppendLine("\t\t<Inputs>");
                // k numbers entries from 0 within each list and is reset before each later loop,
                // so the example above yields Algorithm_Input0, Algorithm_Input1 and
                // Algorithm_Output0.
                int k = 0;
                foreach (string input in inputs) {
                    buf.AppendLine("\t\t\t<Algorithm_Input" + k++ + CONST_CLOSE);
                }
                buf.AppendLine(CONST_INDENT + CONST_CLOSE);
                buf.AppendLine("\t\t<Outputs>");
                k = 0;
                foreach (string output in outputs) {
                    buf.AppendLine("\t\t\t<Algorithm_Output" + k++ + CONST_CLOSE);
                }
                buf.AppendLine(CONST_INDENT + CONST_CLOSE);
                buf.AppendLine("\t<Parameters_Misc>" + N + "</Parameters_Misc>");
                buf.AppendLine("\t<Code Process=\"DSP_Core\">");
                buf.AppendLine("\t{");
                // The lines from here through the closing parenthesis are emitted verbatim and do
                // not depend on the pins or settings.
                buf.AppendLine("\t\tDAG_REF(3, 294)");
                buf.AppendLine("\t\t\t");
                buf.AppendLine("\t\t1218275572,1,0,1,0,1,0,0,0,0,0,0,0,0,0,1,2147483072,");
                buf.AppendLine("\t\t)");
                buf.AppendLine("\t\tCALL(5,S_TABSZ_L1_R464,3,294)");
                k = 0;
                // Each input gets a MEM_INPUT named by its Uid-prefixed pin name and a delay
                // buffer named by its position k in the inputs list.
                foreach (string input in inputs) {
                    buf.AppendLine("\t\tMEM_INPUT(1,\"@Algorithm_Input" + input + "\",TYPE_FIXP, NO_PIN)");
                    buf.AppendLine("\t\tMEM_DELAY_BUFFER(1,\"@Algorithm_Delay" + k++ + "\",TYPE_FIXP, 1, NO_PIN)");
                }
                // RepCount is the only value written into the TABLE line, and the stack
                // instructions after it are fixed text.
                buf.AppendLine("\t\tTABLE(LinearInterpolator, " + this.RepCount + ")");
                buf.AppendLine("\t\tLOAD(0, 1, 0)");
                buf.AppendLine("\t\tPUSH(1)");
                buf.AppendLine("\t\tLDIND(1, 0, 0)");
                buf.AppendLine("\t\tPUSH(1)");
                buf.AppendLine("\t\tLDIND(2, 0, 1)");
                buf.AppendLine("\t\tSUB(2, 1)");
                buf.AppendLine("\t\tPUSH(1)");
                buf.AppendLine("\t\tMULT(2, 0)");
                buf.AppendLine("\t\tADD(1, 2)");
                buf.AppendLine("\t\tSTIND(1, 0, 0)");
                buf.AppendLine("\t\tLDIND(0, 0, 0)");
                buf.AppendLine("\t}");
                buf.AppendLine("\t</Code>");
                buf.AppendLine("\t<Link Target=\"DSP_Core\">");
                buf.AppendLine("\t\t<ControlledProperties>");
                buf.AppendLine("\t\t</ControlledProperties>");
                buf.AppendLine("\t</Link>");
                buf.AppendLine("\t<TypeAHead>KERNEL_FUNC DF_LINEAR_INTERPOLATION 0x10eb f0 8000 1 1 -1");
                buf.AppendLine("KERNELDEF 3");
                buf.AppendLine("CALLDEF 5 0 1 2 TYPE_FIXP TYPE_FIXP TYPE_FIXP TYPE_FIXP INTEGER</TypeAHead>");
                k = 0;
                // Output declarations are appended after the TypeAHead element, as one MEM_OUTPUT
                // and STORE pair per non-target pin, just before the closing tag.
                foreach (string output in outputs) {
                    buf.AppendLine("\t\tMEM_OUTPUT(1,\"@Algorithm_Output" + k++ + "\",TYPE_FIXP, NO_PIN)");
                    buf.AppendLine("\t\tSTORE(0, 1, @Algorithm_Output" + output + ")\t\t\t; x2 + x4");
                }
                buf.AppendLine(CONST_INDENT + CONST_CLOSE);
                return buf.ToString();
            }
        }

        public bool DebugVisible { get { return false; } }
    }
}
