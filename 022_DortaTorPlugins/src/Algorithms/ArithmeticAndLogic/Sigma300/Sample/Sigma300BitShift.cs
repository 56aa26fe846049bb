/*
 * Builds the Sigma300 text for a bit-shift block from the plugin's pins. One pass over
 * _pinDefinitions declares a port for every pin and splits the Uid-prefixed names into input
 * (IsTarget) and output lists. The shape of the instance body depends on the input count. A single
 * input gets a fixed zero shift. Otherwise inputs are taken in pairs, the first wired as the value
 * and the second as the shift amount, and a leftover odd input gets the zero-shift form.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300BitShift : BitShift, ISigma300Algorithm
    {
        #region Instance Methods
        /// <summary>
        /// Gets the type of processing the plugin utilizes: Dsp
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        #endregion
        #region Properties
        /// <summary>
        /// This plugins name
        /// </summary>
        public override string Name
        {
            get { return "Sigma300 BitShift"; }
        }

        /// <summary>
        /// The version number of this plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public Sigma300BitShift() : base() { }
        #endregion

        #region ISigma300Algorithm Interface Requirements

        /// <summary>
        /// Explicit interface member that is rebuilt on every read. The list order produced below
        /// decides which pin lands in each port line.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // use StringBuilder for concatenation in tight loops
                var sb = new StringBuilder();

                sb.AppendLine(".ModuleSLConverter bay" + Uid);
                string TempPinName = "";
                List<String> InTargetPins = new List<string>();
                List<String> OutTargetPins = new List<string>();
                // Both branches build the name the same way and only the target list differs. Pin
                // order in _pinDefinitions therefore fixes the input and output indices used
                // later.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        TempPinName = Uid + _pinDefinitions[i].Name;
                        InTargetPins.Add(TempPinName);
                        sb.AppendLine(".PORT " + TempPinName + ", ;");
                    }
                    else
                    {
                        TempPinName = Uid + _pinDefinitions[i].Name;
                        OutTargetPins.Add(TempPinName);
                        sb.AppendLine(".PORT " + TempPinName + ", ;");
                    }
                }
                sb.AppendLine(String.Format(@".INSTANCE {0}, SLC", Uid));
                // These two parameter lines are written once per instance, before any port wiring.
                sb.AppendLine(@"   .PARAM REGCODE       =  4,     // SHARC Format (can be overridden by .SETDAC_REGCODE) ");
                sb.AppendLine(@"   .PARAM RATEFACTOR    =   1.0;  // Output Rate = Input Rate/RATIOFACTOR ");
                // At least one input and one output are required, since index 0 of both lists is
                // read without a check.
                if (InTargetPins.Count == 1)
                {
                    sb.AppendLine(".PORT SigmaStudio_CR0, " + InTargetPins[0] + ";");
                    sb.AppendLine(@"   .PARAM shiftAmount = 0;");
                    sb.AppendLine(@"   .PORT val, " + OutTargetPins[0] + ");");
                }
                else
                {
                    // Declared outside the loop so that its final value can be tested after the
                    // loop ends.
                    int i = 0;
                    // Steps by 2 and runs only while a partner input at i + 1 exists. With 5
                    // inputs, pairs (0,1) and (2,3) are written and i ends at 4.
                    for (i = 0; i < (InTargetPins.Count - 1); i += 2)
                    {
                        sb.AppendLine(".PORT SigmaStudio_CR0, " + InTargetPins[i] + ";");
                        sb.AppendLine(@"   .PORT valAmount, " + InTargetPins[i + 1] + ";");
                        sb.AppendLine(@"   .PARAM shiftDir = 0; //Left Shift");
                        // The output lines reuse the pair's indices i and i + 1, so the output
                        // list must be at least as long as the paired inputs.
                        sb.AppendLine(@"   .PORT val, " + OutTargetPins[i] + ");");

                        sb.AppendLine(@"   .PORT val, " + OutTargetPins[i + 1] + ");");
                    }
                    // True only for an odd input count. With 5 inputs i is 4, so input 4 gets the
                    // single-input form. With 4 inputs i is also 4, so nothing more is written.
                    if (i < InTargetPins.Count)
                    {
                        sb.AppendLine(".PORT SigmaStudio_CR0, " + InTargetPins[i] + ";");
                        sb.AppendLine(@"   .PARAM shiftAmount = 0;");
                        sb.AppendLine(@"   .PORT val, " + OutTargetPins[i] + ");");
                    }
                }
                sb.AppendLine(@".ENDINST");

                return sb.ToString();
            }
        }
        /// <summary>
        /// Public, so it implicitly satisfies ISigma300Algorithm.DebugVisible and is also visible
        /// on the class itself.
        /// </summary>
        public bool DebugVisible { get { return true; } }

        #endregion
    }
}
