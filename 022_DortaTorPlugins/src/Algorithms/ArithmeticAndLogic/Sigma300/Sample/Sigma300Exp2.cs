/*
 * Emits Sigma300 text for a power-of-two block. Lines are gathered in an ArrayList and joined by
 * BaseAlgorithm.ArrayListToString rather than a StringBuilder. One pass over _pinDefinitions
 * declares a Uid-prefixed port for every pin and sorts the names into inputs and outputs. The
 * instance then wires the first input, fixed control ports for rst and en, and the first two
 * outputs to dataMsw and dataLsw. At least one input and two outputs are therefore required.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 Exp2:
    /// Generates Sigma300 code for a power of two operation
    /// </summary>
    public sealed class Sigma300Exp2 : Power2Algorithm, ISigma300Algorithm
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
            get { return "Sigma300 EXP2"; }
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
        public Sigma300Exp2() : base() { }
        #endregion

        #region ISigma300Algorithm Interface Requirements

        /// <summary>
        /// Explicit interface member, built again on each read from the current pins.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList csMesw = new ArrayList();
                csMesw.Add(String.Format(@".ModuleSLConverter bay" + Uid));
                string TempPinName = "";
                List<String> InTargetPins = new List<string>();
                List<String> OutTargetPins = new List<string>();
                // Input and output names are kept in pin order, which decides which pins fill the
                // indexed port lines below.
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

                    // Every pin gets its own port declaration, whichever list it joined.
                    csMesw.Add(".PORT " + TempPinName + ", ;");
                }
                csMesw.Add(String.Format(@".INSTANCE {0}, SLC", Uid));
                csMesw.Add(String.Format(@"   .PORT in1, {0});", InTargetPins[0]));
                csMesw.Add(@"   .PORT rst, SigmaStudio_CR3");
                csMesw.Add(@"   .PORT en, SigmaStudio_CR1");
                csMesw.Add(@"   .PARAM mode = 0,");
                // Outputs are assigned by position: the first output pin goes to dataMsw and the
                // second to dataLsw, so reordering the pins swaps them. Fewer than two outputs
                // makes the indexer throw ArgumentOutOfRangeException.
                csMesw.Add(@"   .PORT dataMsw, " + OutTargetPins[0] + ");");
                csMesw.Add(@"   .PORT dataLsw, " + OutTargetPins[1]+ ");");
                csMesw.Add(@"   .PARAM regcode = 4,");
                csMesw.Add(@"   .PARAM ratefactor = 1.0;");
                csMesw.Add(@".ENDINST");

                // Joins the collected lines into the single string returned to the caller.
                return BaseAlgorithm.ArrayListToString(csMesw);
            }
        }
        bool ISigma300Algorithm.DebugVisible { get { return true; } }

        #endregion
    }
}
