/*
 * Generates the text block a StopWatch instance contributes on SHARC targets and fixes its
 * identity as a block-processed plugin named "StopWatch", version 1.0.0.0. GetCode walks the pin
 * definitions in list order and turns target pins into marker comments and IO lines. Both explicit
 * Code properties of this class read their text through it.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXIStopWatch : StopWatch, ISharcXIAlgorithm, ISharc46xAlgorithm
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
                return "StopWatch";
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

            // The flag lets only the first target pin write the opening marker, and each later
            // target pin closes the previous branch with "} else {". For pins [A target, B not, C
            // target], A writes the opening line and C writes the else line plus the IO sequence.
            // If no pin is a target, the result is an empty string.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if(_pinDefinitions[i].IsTarget)
                {
                    if(firstInputInPlugin)
                    {
                        sb.AppendLine("{ /* StopWatch " + this.Uid + " : " + _pinDefinitions[i].Name + " */");
                        firstInputInPlugin = false;
                    }
                    else
                    {
                        sb.AppendLine("} else { /* StopWatch " + this.Uid + " : " + _pinDefinitions[i].Name + " */");

                        // PROC_TRIGGER_IO is printed as eight zero-padded uppercase hex digits, so
                        // 255 becomes 0x000000FF. The mask is written to IOSTAT, read back into
                        // r12 and tested with _ioptClr; when that test holds, it is written to
                        // IOFLG.
                        sb.AppendLine("avr3 = 0x" + PROC_TRIGGER_IO.ToString("X8") + ";");
                        sb.AppendLine("dm(IOSTAT) = avr3;");
                        sb.AppendLine("*(int *)(&r12) = dm(IOSTAT);");

                        sb.AppendLine("if(_ioptClr(r12, 0x" + PROC_TRIGGER_IO.ToString("X8") + ")){");
                        sb.AppendLine("    r12 = 0x" + PROC_TRIGGER_IO.ToString("X8") + ";");
                        sb.AppendLine("    dm(IOFLG) = r12;");
                        sb.AppendLine("}");
                    }
                }
            }

            return sb.ToString();
        }

        #endregion
    }
}
