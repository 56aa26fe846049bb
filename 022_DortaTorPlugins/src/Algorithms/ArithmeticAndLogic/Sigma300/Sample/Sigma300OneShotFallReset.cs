/*
 * Generates Sigma300 module text that uses three pins by fixed position, with no IsTarget sorting.
 * It declares the pin variables plus _thresh and _accu. It then emits a multiply-and-round step
 * into mr3, a second product that uses pin 0, and flag-conditioned writes that clear pin 0 and pin
 * 1 and set pin 2. _pinDefinitions must hold at least three entries, or the indexer throws.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Represents the OneShotFallReset class
    /// </summary>
    [Serializable]
    public sealed class Sigma300OneShotFallReset : OneShotFallReset, ISigma300Algorithm
    {
        /// <inheritdoc />
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        #region ISigma300Algorithm

        /// <inheritdoc />
        public override string Name
        {
            get { return "Sig300_OneShotFallReset"; }
        }

        /// <inheritdoc />
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        
        string ISigma300Algorithm.Code
        {
            get
            {
                System.Text.StringBuilder codeStringBuilder = new System.Text.StringBuilder();
                codeStringBuilder.AppendLine(".module/ram/dm1 " + Uid);

                // The empty AppendLine calls only add blank lines to the generated text.
                codeStringBuilder.AppendLine("");
                // _thresh and _accu are declared without an initial value, unlike the pins, which
                // start at 0.
                codeStringBuilder.AppendLine(".var/dm1/ram " + Uid + "_thresh;");
                codeStringBuilder.AppendLine(".var/dm1/ram " + Uid + _pinDefinitions[0].Name + "=0;");
                codeStringBuilder.AppendLine("");
                // Pin 1 is declared with a plain .var, while pins 0 and 2 carry the /dm1/ram
                // qualifier.
                codeStringBuilder.AppendLine(".var " + Uid + _pinDefinitions[1].Name + "=0;");
                codeStringBuilder.AppendLine("");
                codeStringBuilder.AppendLine(".var/dm1/ram " + Uid + "_accu;");
                codeStringBuilder.AppendLine(".var/dm1/ram " + Uid + _pinDefinitions[2].Name + "=0;");
                codeStringBuilder.AppendLine("");

                codeStringBuilder.AppendLine(string.Format(".param/dm1/ram {0}_lvl=1;", Uid));

                // mx0 is loaded from f2 before f2 is recomputed as mr0*mx0 and rounded into mr3,
                // so that multiply uses the earlier f2.
                codeStringBuilder.AppendLine("mx0=f2;");
                codeStringBuilder.AppendLine("mx1=1;");
                codeStringBuilder.AppendLine("sr=sr*sr|f2=mr0*mx0;");
                codeStringBuilder.AppendLine("sr=sr|rnd mr3=f2;");


                // With Uid "R" and a pin named "A" at index 0, this emits mx0=RA;, and the next
                // line clears RA when flag_lt is not set.
                codeStringBuilder.AppendLine("mx0=" + Uid + _pinDefinitions[0].Name + ";");
                codeStringBuilder.AppendLine("if not flag_lt " + Uid + _pinDefinitions[0].Name + " = 0;");
                codeStringBuilder.AppendLine("mx1=" + Uid + _pinDefinitions[2].Name + ";");
                codeStringBuilder.AppendLine("mr1=mr3;");
                // mr1 holds mr3 from the first product, so f0 multiplies that rounded value by pin
                // 0, loaded into mx0 above.
                codeStringBuilder.AppendLine("sr=sr*sr|f0=mr1*mx0;");
                codeStringBuilder.AppendLine("mr0=ar;");

                // Pin 1 is cleared when FLAG_FLT1 is not set, and f3 then keeps a copy of that
                // same flag.
                codeStringBuilder.AppendLine("if not FLAG_FLT1 " + Uid + _pinDefinitions[1].Name + " = 0;");
                codeStringBuilder.AppendLine("f3=FLAG_FLT1;");
                codeStringBuilder.AppendLine("ar=mr0;");
                codeStringBuilder.AppendLine("f14=sf12;");
                // Pin 2 is written only when FLAG_FLT0 is set, and then always with 1.
                codeStringBuilder.AppendLine("if FLAG_FLT0 " + Uid + _pinDefinitions[2].Name + "= 1;");

                codeStringBuilder.AppendLine(".ENDMODULE;");
                
                return codeStringBuilder.ToString();
            }
        }
        #endregion

        /// <inheritdoc />
        public bool DebugVisible
        {
            // Unlike the other algorithms in these files, this one reports false.
            get { return false; }
        }
    }
}
