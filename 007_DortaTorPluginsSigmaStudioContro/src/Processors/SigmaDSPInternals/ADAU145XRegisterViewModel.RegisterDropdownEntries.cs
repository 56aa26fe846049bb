/*
 * Supplies fixed option data for sixteen numbered register slots of the ADAU145XRegisterViewModel
 * partial class. Each slot has three private builders: one returns four address labels, each
 * pairing a hexadecimal address from 0x3FC0 to 0x3FC3 with a register name; one returns four entry
 * labels; and one maps two state labels to the integers 0 and 1. Every builder allocates a new
 * collection on each call, so no state is shared between calls or slots, and the methods can be
 * called in any order. The state maps use three different key pairs: slots 1 to 4 and 13 to 15
 * share one, slots 5 to 12 share another, and slot 16 has its own.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may add or remove items without changing
        /// what later calls or other slots return. The list keeps the literal order below, so a
        /// consumer reading by position gets 0x3FC0 at index 0 and 0x3FC3 at index 3; code that
        /// turns a selected index into an address depends on this ascending order.
        /// </summary>
        List<string> Register1ddress_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            // Each label holds both the hexadecimal address and a register name in one string, so
            // the numeric address is only available by parsing the text before the " - "
            // separator.
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            // AddRange copies the array elements into the list, and only the list is returned; the
            // local array is not kept after the method ends.
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Returns four entry labels in a fresh list. The count matches the address list of the
        /// same slot, so indexes 0 to 3 are valid in both, though nothing here links an entry to a
        /// particular address.
        /// </summary>
        List<string> Register1Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Holds exactly two keys, mapped to 0 and 1. A lookup of any other label through the
        /// indexer throws KeyNotFoundException, while TryGetValue returns false. The two keys must
        /// differ, because the collection initializer calls Add, which throws ArgumentException on
        /// a duplicate key.
        /// </summary>
        Dictionary<string, int> Register1_STATE_VALUES() {
            // Looking up the first label yields 0 and the second yields 1, so the first key is
            // always the zero state for this slot.
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        /// <summary>
        /// Repeats slot 1's address labels. Because each call returns its own list, changing one
        /// slot's list at runtime leaves the other slots unchanged.
        /// </summary>
        List<string> Register2Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same four entry labels and order as slot 1, in a separate list instance.
        /// </summary>
        List<string> Register2Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair and values as slot 1, so a label resolves to the same integer in either
        /// slot.
        /// </summary>
        Dictionary<string, int> Register2_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        /// <summary>
        /// Slot 3 offers the same four addresses; a selection made here is independent of slots 1
        /// and 2 only because each builder returns a new list.
        /// </summary>
        List<string> Register3Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register3Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Shares slot 1's key pair; a label valid here is also valid in slots 2 and 4.
        /// </summary>
        Dictionary<string, int> Register3_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        /// <summary>
        /// Slot 4 is the last of the first group of slots whose state maps share one key pair.
        /// </summary>
        List<string> Register4Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register4Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        Dictionary<string, int> Register4_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        /// <summary>
        /// Address labels are unchanged from earlier slots; only the state map of this slot differs
        /// from slot 4.
        /// </summary>
        List<string> Register5Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register5Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// From slot 5 through slot 12 the state map uses a different key pair than slots 1 to 4,
        /// still mapped to 0 and 1. A label taken from slot 1's map is not found here, so the
        /// indexer would throw for it.
        /// </summary>
        Dictionary<string, int> Register5_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register6Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register6Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair as slot 5; the values stay 0 for the first key and 1 for the second.
        /// </summary>
        Dictionary<string, int> Register6_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register7Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register7Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair as slots 5 and 6; any slot from 5 to 12 resolves these labels identically.
        /// </summary>
        Dictionary<string, int> Register7_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register8Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register8Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Uses the slot 5 key pair, so looking up a slot 1 label here returns false from
        /// TryGetValue.
        /// </summary>
        Dictionary<string, int> Register8_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register9Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register9Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same two keys and values as slot 5.
        /// </summary>
        Dictionary<string, int> Register9_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register10Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register10Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair as slot 5; only the slot number in the method name differs.
        /// </summary>
        Dictionary<string, int> Register10_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register11Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register11Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair as slots 5 to 10.
        /// </summary>
        Dictionary<string, int> Register11_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register12Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register12Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Slot 12 is the last slot that uses the slot 5 key pair.
        /// </summary>
        Dictionary<string, int> Register12_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29074>", 0 }, { "<string 137400>", 1 } };
        }

        List<string> Register13Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register13Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Slot 13 returns to the key pair used by slots 1 to 4, so labels valid in slot 1 resolve
        /// here to the same 0 or 1.
        /// </summary>
        Dictionary<string, int> Register13_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        List<string> Register14Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register14Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair as slots 1 to 4 and 13.
        /// </summary>
        Dictionary<string, int> Register14_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        List<string> Register15Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        List<string> Register15Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Same key pair as slot 13; slot 15 is the last slot using it.
        /// </summary>
        Dictionary<string, int> Register15_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29034>", 0 }, { "<string 128092>", 1 } };
        }

        /// <summary>
        /// Slot 16 keeps the same four address labels in the same ascending order.
        /// </summary>
        List<string> Register16Address_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "0x3FC0 - Reset Control", 
       "0x3FC1 - PLL Control 0", 
       "0x3FC2 - PLL Control 1", 
       "0x3FC3 - Initialization Delay"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Four entry labels, identical to every earlier slot.
        /// </summary>
        List<string> Register16Entries_DROPDOWN_ENTRIES() {
            List<string> temp = new List<string>();
            string[] val = new string[] { 
       "<string 164082>", 
       "<string 164098>", 
       "<string 164108>", 
       "<string 164120>"
      };
            temp.AddRange(val);
            return temp;
        }

        /// <summary>
        /// Slot 16 is the only slot whose state map uses a third key pair. Its values are still 0
        /// for the first key and 1 for the second, so a label accepted by slots 1 to 15 is not
        /// found here.
        /// </summary>
        Dictionary<string, int> Register16_STATE_VALUES() {
            return new Dictionary<string, int>() { { "<string 29110>", 0 }, { "<string 141012>", 1 } };
        }
    }
}
