/*
 * Builds the Sigma300 text for a binary-to-decimal converter instance, keyed by the plugin's Uid.
 * The Code getter walks PinDefinitions once. It declares a port for every pin and sorts the
 * Uid-prefixed names into an input list (IsTarget) and an output list. It then writes an .INSTANCE
 * section: the first input with fixed size parameters and a control port, a parameter group for
 * each further input, and a port line for each output. The other members return constants.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 Data Converting Algorithm:
    /// Converts binary data to a decimal using the Sigma300 data converting algorithm
    /// </summary>
    public sealed class Sigma300BinToDec : BinToDec, ISigma300Algorithm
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
            get { return "Sigma300 Bin to Dec"; }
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
        public Sigma300BinToDec() : base() { }
        #endregion

        #region ISigma300Algorithm Interface Requirements

        /// <summary>
        /// Implemented explicitly, so this text is reachable only through an ISigma300Algorithm
        /// reference. Each read rebuilds the string from the current pins, and nothing is cached.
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
                foreach (var item in PinDefinitions)
                {
                    // Prefixing with Uid keeps port names of different instances apart when their
                    // Uids differ. For example, a Uid of 7 and pin IN_0 give 7IN_0.
                    TempPinName = Uid + item.Name.ToString();
                    // IsTarget pins count as inputs and every other pin counts as an output. The
                    // port declaration below is written for both kinds.
                    if (item.IsTarget)
                    {
                        InTargetPins.Add(Uid + item.Name.ToString());
                    }
                    else
                    {
                        OutTargetPins.Add(Uid + item.Name.ToString());
                    }

                    sb.AppendLine(".PORT " + TempPinName + ", ;");
                }
                // From here on at least one input pin is required, because the first input is read
                // at index 0 without a check. With no target pins, the list indexer throws
                // ArgumentOutOfRangeException.
                sb.AppendLine(String.Format(@".INSTANCE {0}, SLC", Uid));
                //Input
                sb.AppendLine(String.Format(@"   .PORT in={0}, ", InTargetPins[0]));

                    sb.AppendLine(@"   .PARAM BINSZ=TDSP_16, ");

                    sb.AppendLine(@"   .PARAM DECSZ=NUM_32, ");

                sb.AppendLine(@"   .PORT DECMSB= SigmaStudio_CR0, ");
                // Starts at 1 because input 0 is already wired above. Each further input gets a
                // port line plus four parameter lines, and MSBn carries the input's position. For
                // example, the third input (i = 2) writes MSBn = 2.
                for (int i = 1; i < InTargetPins.Count; i++)
                {
                    sb.AppendLine(".PORT " + InTargetPins[i] + ", );");
                    sb.AppendLine(@"   .PARAM INxz = 0, ");
                    sb.AppendLine(@"   .PARAM INxo = 1, ");
                    sb.AppendLine(@"   .PARAM INxd = 0, ");
                    sb.AppendLine(@"   .PARAM MSBn = " + i.ToString() + " ");
                }
                // Outputs follow all inputs, in the order their pins appear in PinDefinitions.
                foreach (var a in OutTargetPins)
                {
                    sb.AppendLine(".PORT " + a + ",);");
                }
                sb.AppendLine(@".ENDINST");

                // The text ends with a line break because every line, including .ENDINST, is
                // written with AppendLine.
                return sb.ToString();
            }
        }
        bool ISigma300Algorithm.DebugVisible { get { return true; } }

        #endregion
    }
}
