/*
 * Produces the TimerWithExtReset assembly text for SHARC targets and marks the plugin as
 * block-processed, named "TimerWithExtReset", version 1.0.0.0. GetCode visits pins in order and
 * skips those that are not targets. It opens the block at the first target pin and emits an
 * else-branch with the trigger sequence for each later one.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXITimerWithExtReset : TimerWithExtResetAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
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
                return "TimerWithExtReset";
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

            // Only pins with IsTarget set add text. If none do, the method returns an empty string
            // and neither the header nor any marker is written.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if(_pinDefinitions[i].IsTarget)
                {
                    if(firstInputInPlugin)
                    {
                        // The "Timer loads" header is written once, just before the first target
                        // pin's marker line.
                        sb.AppendLine("/* Timer loads */");
                        sb.AppendLine("{ /* TimerWithExtReset " + this.Uid + " : " + _pinDefinitions[i].Name + " */");
                        firstInputInPlugin = false;
                    }
                    else
                    {
                        sb.AppendLine("} else { /* TimerWithExtReset " + this.Uid + " : " + _pinDefinitions[i].Name + " */");

                        // The mask, formatted as eight hex digits, goes to IOSTAT. The _ioptClr
                        // test on r12 then decides whether the same mask is written to IOFLG.
                        sb.AppendLine("avr3 = 0x" + PROC_TRIGGER_IO.ToString("X8") + ";");
                        sb.AppendLine("dm(IOSTAT) = avr3;");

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
