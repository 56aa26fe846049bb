/*
 * Supplies the fixed option sets for the ADAU1466 register view's boot source, data-load banks,
 * memory bank slots, operating mode and multipurpose-flag pins. Each helper builds a new
 * collection on every call, so a caller can change its copy without affecting later calls. The
 * dictionaries pair each display text with the integer register value it stands for, while the
 * lists carry display text only, in a fixed order.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Choosing "Boot from PGMRAM" yields register value 0, and "Boot from IROM" yields 1.
        /// </summary>
        Dictionary<string, int> PGMRAMSetting()
        {
            return new Dictionary<string, int>
            {
                // Register Text, Register Data
                {  "Boot from PGMRAM", 0 },
                {  "Boot from IROM", 1 }
            };
        }

        List<string> DataLoadBanks()
        {
            List<string> loadBanks = new List<string>();
            string[] dataLoadbanks = new string[] { "Data Load 0", "Data Load 1" };
            loadBanks.AddRange(dataLoadbanks);

            return loadBanks;
        }

        /// <summary>
        /// Slot labels are the strings "1" to "5", not numbers.
        /// </summary>
        List<string> Banks()
        {
            List<string> bankSlots = new List<string>();
            string[] slots = new string[] { "1", "2", "3", "4", "5" };
            bankSlots.AddRange(slots);
            return bankSlots;
        }
        /// <summary>
        /// Offers only two slots, against the five offered by Banks.
        /// </summary>
        List<string> IROM_IRAM_Banks()
        {
            List<string> bankSlots = new List<string>();
            string[] slots = new string[] { "1", "2" };
            bankSlots.AddRange(slots);
            return bankSlots;
        }

        /// <summary>
        /// Single parameter mode maps to 0 and dual parameter streaming mode to 1.
        /// </summary>
        Dictionary<string, int> OperatingModeSetting()
        {
            return new Dictionary<string, int>
            {
                {  "Single Parameter Mode", 0 },
                {  "Dual Parameter Streaming Mode", 1 }
            };
        }

        List<string> MFLG_INPinSettings()
        {
            List<string> myList = new List<string>();
            // Four entries; "MFLG_IN Enabled" sits at index 0 and "Trigger Software Safeload 1" at
            // index 3.
            string[] myInputs = new string[] { "MFLG_IN Enabled", "MFLG_IN Disabled", "Trigger Software Safeload 0", "Trigger Software Safeload 1" };
            myList.AddRange(myInputs);
            return myList;
        }

        List<string> MFLG_OutPin2Settings()
        {
            List<string> MyList = new List<string>();
            string[] myOutPins2 = new string[] { "MFLG_OUT2 Disabled", "MFLG_OUT2 Enabled" };
            MyList.AddRange(myOutPins2);
            return MyList;
        }
    }
}
