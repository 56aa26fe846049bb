/*
 * Generates Sigma300 text for a two-input bitwise logic block. The Code getter scans
 * _pinDefinitions once, declaring a Uid-prefixed port for every pin and collecting input and
 * output names. It then wires the first two inputs, chooses operator parameters from statevalue,
 * and wires the first output. statevalue is not declared in this class. Its values 0 to 4 each
 * select an OPCODE line, some adding NOT1 = 1, and any other value writes no operator line.
 * ComputeReference returns an empty string, and Caption returns a fixed prefix.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 Bitwise Logic Gate:
    /// Generates Sigma300 code for a bitwise logic operation on two inputs
    /// </summary>
    public sealed class Sigma300BitwiseLogicGate : LogicGate, ISigma300Algorithm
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
        /// Gets the type of computation; this must be set.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // Empty on purpose in this class; nothing in this file reads it.
                return string.Empty;
            }
        }
        /// <summary>
        /// This plugins name
        /// </summary>
        public override string Name
        {
            get { return "Sigma300 Bitwise Logic Gate"; }
        }

        /// <summary>
        /// The version number of this plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Description of this logic gate. i.e. AND, NOT, NAND 
        /// </summary>
        public override string Caption
        {
            // The trailing space is part of the returned caption.
            get { return "BIT "; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public Sigma300BitwiseLogicGate() : base() { }
        #endregion

        #region ISigma300Algorithm Interface Requirements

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
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // The name is built identically in both branches; only the destination list
                    // differs.
                    if (_pinDefinitions[i].IsTarget)
                        {
                            TempPinName = Uid + _pinDefinitions[i].Name;
                            InTargetPins.Add( TempPinName);
                        }
                        else
                        {
                            TempPinName = Uid + _pinDefinitions[i].Name;
                            OutTargetPins.Add( TempPinName);
                        }
                    // Placed after the if/else, so it declares whichever name was just built for
                    // this pin, input or output.
                    sb.AppendLine(".PORT " + TempPinName + ", ;");
                }
                sb.AppendLine(String.Format(@".INSTANCE {0}, SLC", Uid));
                // Requires at least two inputs and one output. With fewer pins, the list indexers
                // throw ArgumentOutOfRangeException.
                sb.AppendLine(@"   .PORT val1, " + InTargetPins[0] + ");");
                sb.AppendLine(@"   .PORT val2, " + InTargetPins[1] + ");");
                // Cases 0 and 1 both use AND, and cases 2 and 3 both use OR; the odd cases add
                // NOT1 = 1 to that opcode. For example, statevalue 3 writes OPCODE = 'OR' and NOT1
                // = 1. There is no default, so any other value reaches the output line with no
                // opcode written.
                switch (statevalue)
                {
                    case 0:
                        sb.AppendLine(@"   .PARAM OPCODE = 'AND',");
                        break;
                    case 1:
                        sb.AppendLine(@"   .PARAM OPCODE = 'AND',");
                        sb.AppendLine(@"   .PARAM NOT1 = 1,");
                        break;
                    case 2:
                        sb.AppendLine(@"   .PARAM OPCODE = 'OR',");
                        break;
                    case 3:
                        sb.AppendLine(@"   .PARAM OPCODE = 'OR',");
                        sb.AppendLine(@"   .PARAM NOT1 = 1,");
                        break;
                    case 4:
                        sb.AppendLine(@"   .PARAM OPCODE = 'XOR',");
                        break;
                }
                // Only the first output pin is wired; any further outputs are declared as ports
                // above but not connected here.
                sb.AppendLine(@"   .PORT val," + OutTargetPins[0] + ");");
                sb.AppendLine(@".ENDINST");

                return sb.ToString();
            }
        }
        public bool DebugVisible { get { return true; } }

        #endregion
    }
}
