/*
 * Generates the source text of a Sigma300 debounce block each time the explicit
 * `ISigma300Algorithm.Code` getter is read, using only `Uid` and the current contents of
 * `_pinDefinitions`. The output has four parts in order: a header line, a declaration block for
 * each target pin and then for each source pin, a `Params` section, and a `Program` section. The
 * pins are used in consecutive pairs: the even-indexed pin gets `inverted = 0` and the odd-indexed
 * pin gets `inverted = 1`, and both get `debounceTime_Param` as their `max`.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
    public sealed class Sigma300SoftwareDebounce : SoftwareDebounce, ISigma300Algorithm
    {
        /// <summary>
        /// These fixed metadata values do not depend on the pin definitions.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sample;
        public override string Name => "SoftwareDebounce";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300SoftwareDebounce()
        {
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can only be read through an
        /// `ISigma300Algorithm` reference; each read builds a new string.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder ret = new StringBuilder();

                ret.AppendLine("        " + Uid);  //YES, Must be Verbose, create's a \r\n after

                // Each target's name uses its index in the full list rather than a count of
                // targets, so targets at index 0 and 2 produce `_T0` and `_T2`.
                for (int count = 0; count < _pinDefinitions.Count; count++)
                {
                    if (_pinDefinitions[count].IsTarget == false)
                        continue;

                    ret.AppendLine("");
                    ret.AppendLine("");
                    ret.AppendLine("    Switch_Status_2 " + Uid + "_T" + count.ToString() + ";");

                    ret.AppendLine("    Register " + Uid + _pinDefinitions[count].Name + ";");
                    ret.AppendLine("}");
                }

                // A pin flagged as both source and target is declared in both loops, once with
                // `_T` and once with `_R`.
                for (int count = 0; count < _pinDefinitions.Count; count++)
                {
                    if (_pinDefinitions[count].IsSource == false)
                        continue;

                    ret.AppendLine("");
                    ret.AppendLine("");
                    ret.AppendLine("    Switch_Status_2 " + Uid + "_R" + count.ToString() + ";");

                    ret.AppendLine("    Register " + Uid + _pinDefinitions[count].Name + ";");
                    ret.AppendLine("}");
                }

                ret.AppendLine(string.Format("    Params {0}:", Uid));
                ret.AppendLine("        Param<Fix2_30 16.0, SlewShifted> debounceTime_Param;");

                // Integer division rounds the pair count down, so five pins produce only `DB_0`
                // and `DB_1`, and the fifth pin gets neither a parameter nor any program lines.
                for (int count = 0; count < _pinDefinitions.Count / 2; count++)
                {
                    ret.AppendLine("        Param<Fix1_15 0x004000, SlewShifted> DB_" + count + ";");
                }

                ret.AppendLine("    Program:");

                // Pair `count` reads pins `count * 2` and `count * 2 + 1`; for example, pair 1
                // uses pins 2 and 3 and assigns `Mx_DB_1`.
                for (int count = 0; count < _pinDefinitions.Count / 2; count++)
                {
                    ret.AppendLine("        " + Uid + _pinDefinitions[count * 2].Name + ".inverted = 0;");
                    ret.AppendLine("        " + Uid + _pinDefinitions[count * 2].Name + ".max = debounceTime_Param;");
                    ret.AppendLine("        ");
                    ret.AppendLine("        DB_" + count + " = 0;");
                    ret.AppendLine("        Register Counter;");
                    ret.AppendLine("        ");
                    ret.AppendLine("        Counter -> DB_Out;");
                    ret.AppendLine("        " + Uid + _pinDefinitions[count * 2 + 1].Name + ".inverted = 1;");
                    ret.AppendLine("        ");
                    ret.AppendLine("        " + Uid + _pinDefinitions[count * 2 + 1].Name + ".max = debounceTime_Param;");
                    ret.AppendLine("        ");
                    ret.AppendLine("        Mx_DB_" + count + " = DB_Out;");
                }

                ret.AppendLine("}");

                return ret.ToString();
            }
        }

        /// <summary>
        /// Always false, so this algorithm is reported as not visible for debugging.
        /// </summary>
        public bool DebugVisible => false;

    }
}
