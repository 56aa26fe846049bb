using System;
using System.Collections;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    /// <summary>
    /// Provides the ability to monitor the activity status of the MCP port.
    /// </summary>
    public sealed class Sigma300MasterControlPortStatus : MasterControlPortStatus, ISigma300Algorithm
    {
        /// <summary>
        /// Gets the algorithm type.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // The module is processed per block, not per sample.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public override string Name
        {
            get
            {
                // This fixed string is what the host shows as this algorithm's name.
                return "MCPortRWInterrupts";
            }
        }
        /// <summary>
        /// Gets the version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so the text can only be reached through an
        /// ISigma300Algorithm reference.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // The code needs at least three pin definitions, because it reads indexes 0, 1 and
                // 2.
                string pinName0 = Uid + _pinDefinitions[0].Name;
                string pinName1 = Uid + _pinDefinitions[1].Name;
                string pinName2 = Uid + _pinDefinitions[2].Name;
                // The list items are emitted in this order and joined by ArrayListToString. Only
                // pinName1 and pinName2 get .var declarations; pinName0 is referenced only in the
                // MS1 line.
                return ArrayListToString(new ArrayList
                {
                    String.Format(".module " + Uid),
                    ".var $ " + pinName1 + ";",
                    ".var $ " + pinName2 + ";",
                    "MOD_MASMUTE_PIN = BINARY_OR_MASK + MOD_MASMUTE_PIN + 1;",
                    "MOD_MASMUTE_POL = BINARY_OR_MASK + MOD_MASMUTE_POL + 1;",
                    String.Format("MOD_MASMUTE_SEL   = 0b{0};",(Uid)),
                    "MS1(" + pinName0 + ", MASTERCTRLGP2) ;",
                    "MS1(MOD_MASMUTE_POL, MASTERCTRLGP2) ;",
                    "DM1(MOD_MASMUTE_SEL, " + pinName1 + ") ;",
                    "DM1(MOD_MASMUTE_SEL, MASTERCTRLGP2) ;",
                    "setMasterCtrlPortDirection(MOD_MASMUTE_PIN, MCP_OUT);",
                    "DM1(MOD_MASMUTE_SEL, " + pinName2 + ");",
                    ".endmodule;"
                });

            }
        }

        /// <summary>
        /// Returning true lets debug views show this module.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get { return true; }
        }
    }
}
