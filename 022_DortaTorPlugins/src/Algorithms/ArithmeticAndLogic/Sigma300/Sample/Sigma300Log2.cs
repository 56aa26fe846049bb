/*
 * Emits Sigma300 text for a base-two logarithm block. Lines are gathered in an ArrayList and
 * joined by BaseAlgorithm.ArrayListToString. One pass over _pinDefinitions declares a Uid-prefixed
 * port for every pin and sorts names into inputs and outputs. The instance section then wires only
 * the first input to in1 and the first output to out, with fixed REGCODE, MODE and RATEFACTOR
 * parameters. At least one pin of each kind is required.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 Log2:
    /// Generates Sigma300 code for a base two logarithm operation
    /// </summary>
    public sealed class Sigma300Log2 : Log2Algorithm, ISigma300Algorithm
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
            get { return "Sigma300 LOG2"; }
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
        public Sigma300Log2() : base() { }
        #endregion

        #region ISigma300Algorithm Interface Requirements

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList csMesw = new ArrayList();
                // The header here uses .ModuleSLLogicIL, unlike the converter header written by
                // the sibling blocks.
                csMesw.Add(String.Format(@".ModuleSLLogicIL bay" + Uid));
                string TempPinName = "";
                List<String> InTargetPins = new List<string>();
                List<String> OutTargetPins = new List<string>();
                // Pins keep their definition order within each list, so the first target pin
                // becomes in1.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {

                    if (_pinDefinitions[i].IsTarget)
                    {
                        TempPinName = Uid + _pinDefinitions[i].Name;
                        InTargetPins.Add(TempPinName);
                    }
                    else
                    {
                        TempPinName = Uid + _pinDefinitions[i].Name;
                        OutTargetPins.Add(TempPinName);
                    }
                    // Declared for every pin, including pins that the instance section never
                    // wires.
                    csMesw.Add(".PORT " + TempPinName + ", ;");
                }
                csMesw.Add(String.Format(@".INSTANCE {0}, SLC", Uid));
                // Throws ArgumentOutOfRangeException when there is no input pin, because index 0
                // is read without a check.
                csMesw.Add(String.Format(@"   .PORT in1, {0});", InTargetPins[0]));
                csMesw.Add(@"   .PARAM REGCODE = 4,");
                csMesw.Add(@"   .PARAM MODE = 0,");
                csMesw.Add(@"   .PARAM RATEFACTOR = 1.0;");
                // Only the first output is connected; any further output pins are declared above
                // but left unwired.
                csMesw.Add(@"   .PORT out, " + OutTargetPins[0] + ");");
                csMesw.Add(@".ENDINST");

                return BaseAlgorithm.ArrayListToString(csMesw);
            }
        }
        /// <summary>
        /// Public, so it implicitly implements ISigma300Algorithm.DebugVisible and always reports
        /// true.
        /// </summary>
        public bool DebugVisible { get { return true; } }

        #endregion
    }
}
