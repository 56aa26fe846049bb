/*
 * Supplies a fixed list of register write lines for the S300 master control read sub, together
 * with a name, a recursive instruction count of zero and an identifier. The line list and the
 * identifier are static, so all instances share them. Each constructor clears the list and refills
 * it with the same lines, and Code hands out that single ArrayList. Changes made through one
 * instance's Code therefore appear in every other instance and are wiped when another instance is
 * created.
 */
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO.SubRoutines
{
    using System;
    using System.Collections;
    using DortaTor.Plugins.Algorithms.IO.Sigma300.Sample;

    /// <summary>
    /// This class generates the code for the S300 master control read sub.
    /// </summary>
    public class S300MasterCtrlReadISRSub
    {
        /// <summary>
        /// Code lines for the sub
        /// </summary>
        static private ArrayList code;
        
        /// <summary>
        /// Static initialization.
        /// </summary>
        static S300MasterCtrlReadISRSub()
        {
            // Created once for the type before any instance exists, so the constructor can always
            // call Clear on it.
            code = new ArrayList();

            // Generated once when the type is first used, so every instance reports the same
            // UniqueID, and the value differs from run to run.
            uniqueID = System.Guid.NewGuid();
        }

        /// <summary>
        /// Constructor initializing the code to be output
        /// </summary>
        public S300MasterCtrlReadISRSub()
        {
            // Clearing first stops the shared list from accumulating duplicate lines when several
            // instances are created.
            code.Clear();

            // Lines are emitted in the order they are added; each one writes a single data value
            // to a single register with a 32-bit width.
            code.Add("MOD1678F2:       reg=0x32D9,           data=0x0001,         bitWidth=32;");
            code.Add("MOD1679F3:       reg=0x32D9,           data=0x0000,         bitWidth=32;");
 
            code.Add("MOD_SPORT3_CTRLAT_10_SORT_REGISTERRR:       reg=0x32DB,     data=0x0108,         bitWidth=32;");

            // Empty strings stay in the list and come out as blank lines.
            code.Add("");
  
            code.Add("MOD_SPORT3_CTRLAT_3_SORT_REGISTERRR:       reg=0x32D2,      data=0x1BA6,         bitWidth=32;");
            code.Add("");
           
            code.Add("MOD_SPORT3_CTRLAT_4_SORT_REGISTER:       reg=0x32D3,      data=0x0001,         bitWidth=32;");
            code.Add("MOD_SPORT3_CTRLAT_5_SORT_REGISTER:       reg=0x32D4,      data=0x0001,         bitWidth=32;");
            code.Add("MOD_SPORT3_CTRLAT_6_SORT_REGISTER:       reg=0x32D5,      data=0x0001,         bitWidth=32;");

            code.Add("MOD_SPORT3_CTRLAT_7_SORT_REGISTERRR:       reg=0x32D6,     data=0x0000,         bitWidth=32;");
            code.Add("MOD_SPORT3_CTRLAT_8_SORT_REGISTER:       reg=0x32D7,      data=0x00F8,         bitWidth=32;");
            code.Add("MOD_SPORT3_CTRLAT_9_SORT_REGISTER:       reg=0x32D8,      data=0x0000,         bitWidth=32;");
		 
            code.Add("MOD_SPORT3_CTRLAT_16_SORT_REGISTER:       reg=0x32DD,     data=0x0001,         bitWidth=32;");
            code.Add("");

            code.Add("");
            code.Add("");
            code.Add("");
           
            code.Add("MOD_SPORT2_CTRLAT_4_SORT_REGISTERRR:       reg=0x32CD,     data=0x0002,         bitWidth=32;");
            code.Add("MOD_SPORT2_CTRLAT_5_SORT_REGISTERRR:       reg=0x32CE,     data=0x0002,         bitWidth=32;");
            code.Add("MOD_SPORT2_CTRLAT_6_SORT_REGISTERRR:       reg=0x32CF,     data=0x0004,         bitWidth=32;");

            code.Add("MOD_SPORT2_CTRLAT_10_SORT_REGISTERRR:       reg=0x32CF,    data=0x0004,         bitWidth=32;");
            code.Add("");
            code.Add("");

            code.Add("MOD_SPORT2_CTRLAT_13_SORT_REGISTERRR:       reg=0x32D0,    data=0x0001,         bitWidth=32;");
 
            code.Add("");
            code.Add("MOD1167F3:       reg=0x32CC,          data=0x2002,          	bitWidth=32;");

            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");
            code.Add("");

            code.Add("MOD_SPORT3_CTRLAT_1_SORT_REGISTERRR:          reg=0x32D0,          data=0x2101,         bitWidth=32;");
            code.Add("MOD_SPORT3_CTRLAT_2_SORT_REGISTER:       reg=0x32D1,             data=0x0004,         bitWidth=32;");
            code.Add("");
        }

        /// <summary>
        /// Gets the recursive instruction count of this sub.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                // Returns a constant and reads no state.
                return 0;
            }
        }

        /// <summary>
        /// Get the name of this sub.
        /// </summary>
        public string Name
        {
            get
            {
                return "S300_MASTER_CONTROL_READ_ISR_SUB";
            }
        }        

        /// <summary>
        /// Get the code lines for this sub 
        /// </summary>
        public ArrayList Code
        {
            get
            {
                // Returns the shared list itself rather than a copy, so a reader sees whatever
                // state the most recent constructor left.
                return code;
            }
        }
        
        /// <summary>
        /// Get the unique identifier of this sub 
        /// </summary>
        static private Guid uniqueID;
        public Guid UniqueID
        {
            get
            {
                return uniqueID;
            }
        }
    }
}
