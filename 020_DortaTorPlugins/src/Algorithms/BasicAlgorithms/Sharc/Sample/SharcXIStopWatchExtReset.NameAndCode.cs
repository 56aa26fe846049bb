/*
 * Builds the StopWatchExt assembly text for SHARC targets and declares a block-processed plugin
 * named "StopWatchExt", version 1.0.0.0. GetCode turns target pins, in list order, into marker
 * comments. Each target pin after the first becomes an else-branch with its own closing brace,
 * carrying the IOSTAT/IOFLG trigger sequence. Both explicit Code properties of the class read
 * their text through it.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXIStopWatchExtReset : StopWatchExtReset, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }


        public override string Name
        {
            get
            {
                return "StopWatchExt";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion

        #region Methods
        private string GetCode(bool isSharc46X, String str)
        {
            StringBuilder sb = new StringBuilder();

            bool firstInputInPlugin = true;

            // The flag starts true and is cleared at the first target pin, so the opening marker
            // is written once; pins that are not targets leave it untouched. With no target pins
            // the result is empty.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if(_pinDefinitions[i].IsTarget)
                {
                    if(firstInputInPlugin)
                    {
                        sb.AppendLine("{ /* StopWatchExt " + this.Uid + " : " + _pinDefinitions[i].Name + " */");
                        firstInputInPlugin = false;
                    }
                    else
                    {
                        // The current pin is named in both marker lines, and the loop then moves
                        // on to the following pin.
                        sb.AppendLine("} else { /* StopWatchExt " + this.Uid + " : " + _pinDefinitions[i].Name + " */");
                        sb.AppendLine("/* StopWatchExt " + this.Uid + " : " + _pinDefinitions[i].Name + " */");

                        // For each later target pin, the PROC_TRIGGER_IO mask, in eight hex
                        // digits, is written to IOSTAT and read back into r12. If the _ioptClr
                        // test holds, the mask is written to IOFLG.
                        sb.AppendLine("avr3 = 0x" + PROC_TRIGGER_IO.ToString("X8") + ";");
                        sb.AppendLine("dm(IOSTAT) = avr3;");
                        sb.AppendLine("*(int *)(&r12) = dm(IOSTAT);");

                        sb.AppendLine("if(_ioptClr(r12, 0x" + PROC_TRIGGER_IO.ToString("X8") + ")){");
                        sb.AppendLine("    r12 = 0x" + PROC_TRIGGER_IO.ToString("X8") + ";");
                        sb.AppendLine("    dm(IOFLG) = r12;");
                        sb.AppendLine("}");
                        // Unlike the StopWatch block, each else-branch here is closed by its own
                        // brace after the inner if block.
                        sb.AppendLine("}");
                    }
                }
            }

            return sb.ToString();
        }

        #endregion
    }
}
