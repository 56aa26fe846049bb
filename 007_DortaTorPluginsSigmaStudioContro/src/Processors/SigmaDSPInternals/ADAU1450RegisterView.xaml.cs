using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
		#pragma warning disable CS0618
        /// <summary>
        /// PLL Control register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetPllControlItems()
        {
            // A new list is built on every call, so each caller owns its copy and can change it
            // without altering another dropdown's items.
            List<string> lisitems = new List<string>();
            // Seven entries whose text equals their index, so the selected text parsed as a number
            // gives the same value as the selected index, for example "4" at index 4.
            string[] pllItems = { "0", "1", "2", "3", "4", "5", "6" };
            // AddRange copies the array's elements in array order, so the list order is exactly
            // the order written above.
            lisitems.AddRange(pllItems);
            return lisitems;
        }
        /// <summary>
        /// PLL mode register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetPllModeItems()
        {
            List<string> lisitems = new List<string>();
            // Two entries, "0" at index 0 and "1" at index 1.
            string[] pllItems = { "0", "1" };
            lisitems.AddRange(pllItems);
            return lisitems;
        }
        /// <summary>
        /// Serial Output index 0-3 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSerialOutputIndex0To3Items()
        {
            List<string> lstSpItems = new List<string>();
            // The same text sits at index 0 and at index 7. A text lookup such as IndexOf always
            // returns 0, so a choice of the last entry survives only when it is carried by its
            // index.
            string[] soItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux", "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux", "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core", "Reserved", "S/PDIF input from S/PDIF mux" };
            lstSpItems.AddRange(soItems);
            return lstSpItems;
        }
        /// <summary>
        ///  Serial Output index 4-7 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSerialOutputIndex4To7Items()
        {
            List<string> lstSoItems = new List<string>();
            // Eight entries give indices 0 to 7. The first entry " 192 kHz" begins with a space,
            // so it and "192 kHz" at index 7 are different strings, and a text match tells them
            // apart only if that space is kept.
            string[] soItems = { @" 192 kHz", @"96 kHz", @"48 kHz", @"24 kHz", @"12 kHz", @"Reserved", @"32 kHz", @"192 kHz" };
            lstSoItems.AddRange(soItems);
            return lstSoItems;
        }
        /// <summary>
        /// Global Clock Divider register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetGlobalClockDividerItems()
        {
            List<string> lstGlobalDividerItems = new List<string>();
            // Indices 0 to 6; an eighth option would be index 7 and its text has to be "7" to keep
            // text and index equal.
            string[] globalDiviserItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstGlobalDividerItems.AddRange(globalDiviserItems);
            return lstGlobalDividerItems;
        }
        /// <summary>
        /// PFD clock select register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetPfdClockSelectItems()
        {
            List<string> lstPfds = new List<string>();
            // Two choices whose text equals their index.
            string[] pfds = { "0", "1" };
            lstPfds.AddRange(pfds);
            return lstPfds;
        }

        /// <summary>
        /// Sample rate pair 1-4 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair1To4Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Same eight routing sources, in the same order, as the serial output 0-3 list.
            // "Reserved" holds index 6 so the entry after it stays at index 7.
            string[] sampleRatePairsItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux",
                                              "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux",
                                              "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core",
                                              "Reserved", "S/PDIF input from S/PDIF mux" };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Synchronous serial output register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSynchronousSerialOutputItems()
        {
            List<string> lstSpItems = new List<string>();
            // Same rate texts as the serial output 4-7 list, leading space on the first entry
            // included, so a text match gives the same index in both dropdowns.
            string[] spItems = { @" 192 kHz", @"96 kHz", @"48 kHz", @"24 kHz", @"12 kHz", @"Reserved", @"32 kHz", @"192 kHz" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }

        /// <summary>
        /// Serial input 0.1.2.3 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSerialInput0To3Items()
        {
            List<string> lstSpItems = new List<string>();
            // Text and index agree from "0" to "6", so either one can stand for the choice.
            string[] spItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }

        /// <summary>
        /// Serial audio port options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSerialAudioPortItems()
        {
            List<string> lisitems = new List<string>();
            // Same two values as the PLL mode list.
            string[] pllItems = { "0", "1" };
            lisitems.AddRange(pllItems);
            return lisitems;
        }

        /// <summary>
        /// Sample rate pair 4-6 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair4To6Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Kept entry for entry equal to the other routing-source lists. Changing one list
            // alone makes the same index name a different source in different dropdowns.
            string[] sampleRatePairsItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux",
                                              "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux",
                                              "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core",
                                              "Reserved", "S/PDIF input from S/PDIF mux" };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }

        /// <summary>
        /// sample rate pairs 7-9 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair7To9Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Position gives the index: "48 kHz" is index 2, "Reserved" is 5 and "32 kHz" is 6.
            string[] sampleRatePairsItems =
            {
                @" 192 kHz", @"96 kHz", @"48 kHz", @"24 kHz",
                @"12 kHz", @"Reserved", @"32 kHz", @"192 kHz"
            };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Syncronous Serial Output register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSyncSerialOutputItems()
        {
            List<string> lstSpItems = new List<string>();
            // Seven numeric options, the same range as the other 0 to 6 lists.
            string[] spItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }

        /// <summary>
        /// Serial audio port IN mapping options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSerialAudioPortInMappingItems()
        {
            List<string> lisitems = new List<string>();
            // "0" and "1" only; any other value has no entry to select.
            string[] pllItems = { "0", "1" };
            lisitems.AddRange(pllItems);
            return lisitems;
        }
        /// <summary>
        /// Sample rate pair 10-12 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair10To12Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Same routing texts again; the duplicate at index 7 returns index 0 from any
            // text-based lookup.
            string[] sampleRatePairsItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux",
                                        "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux",
                                        "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core",
                                        "Reserved", "S/PDIF input from S/PDIF mux"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Interpolation mode 0-3 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetInterpolationMode0To3Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Eight rate texts; "192 kHz" appears at index 0 with a leading space and again at
            // index 7 without one.
            string[] sampleRatePairsItems = { @" 192 kHz", @"96 kHz", @"48 kHz", @"24 kHz", @"12 kHz",
                                        @"Reserved", @"32 kHz", @"192 kHz"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Serial Audio Port mapping options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSerialAudioPortMappingItems()
        {
            List<string> lstSpItems = new List<string>();
            // Same seven values as the serial input 0-3 list, kept in ascending order so each text
            // matches its index.
            string[] spItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }
        /// <summary>
        /// input sample rate select options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetInputSampleRateSelectItems()
        {
            List<string> lisitems = new List<string>();
            // Two entries, text matching index.
            string[] pllItems = { "0", "1" };
            lisitems.AddRange(pllItems);
            return lisitems;
        }
        /// <summary>
        /// Sample rate pair 13,14 options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair13To14Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Routing sources in the shared order: "SPORT 0 data from serial data input mux" is
            // index 2 and "Audio from core" is index 5.
            string[] sampleRatePairsItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux",
                                        "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux",
                                        "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core",
                                        "Reserved", "S/PDIF input from S/PDIF mux"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        ///  Sample rate pair 15-17 options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair15To17Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // The rates are not in descending order past index 4: "Reserved" at 5 comes before "32
            // kHz" at 6.
            string[] sampleRatePairsItems = { @" 192 kHz", @"96 kHz", @"48 kHz",
                                        @"24 kHz", @"12 kHz", @"Reserved",
                                        @"32 kHz", @"192 kHz"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Syncronous Serial Input options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSynchronousSerialInputItems()
        {
            List<string> lstSpItems = new List<string>();
            // Ascending "0" to "6"; reordering breaks the match between text and index.
            string[] spItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }

        /// <summary>
        /// Core clock selection options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetCoreClockSelectItems()
        {
            List<string> psllockSelectItems = new List<string>();
            // Two choices, "0" and "1".
            string[] pllSelectItems = { "0", "1" };
            psllockSelectItems.AddRange(pllSelectItems);
            return psllockSelectItems;
        }

        /// <summary>
        /// Sample rate pair 18,19 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair18To19Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Inserting or removing any entry here shifts every later index by one.
            string[] sampleRatePairsItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux",
                                        "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux",
                                        "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core",
                                        "Reserved", "S/PDIF input from S/PDIF mux" };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Sample rate pair 20-22 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair20To22Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Same order as the other rate lists; moving "32 kHz" would change the index it maps
            // to in every place this list is bound.
            string[] sampleRatePairsItems = { @" 192 kHz", @"96 kHz", @"48 kHz", @"24 kHz",
                                        @"12 kHz", @"Reserved", @"32 kHz",
                                        @"192 kHz"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }

        /// <summary>
        ///  Decimator register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetDecimatorItems()
        {
            List<string> lstSpItems = new List<string>();
            // Seven entries, indices 0 to 6.
            string[] spItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }
        /// <summary>
        /// Audio serial port options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetAudioSerialPortItems()
        {
            List<string> lisitems = new List<string>();
            string[] pllItems = { "0", "1" };
            lisitems.AddRange(pllItems);
            return lisitems;
        }
        /// <summary>
        /// Sample rate pair 22-24 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair22To24Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Same eight routing sources as the other sample rate pair lists, including the
            // repeated first entry at index 7.
            string[] sampleRatePairsItems = { "S/PDIF input from S/PDIF mux", "Post-SRC audio from ASRC mux",
                                        "SPORT 0 data from serial data input mux", "SPORT 1 data from serial data input mux",
                                        "Mono32 PDM microphone output data from Sinc decimation core", "Audio from core",
                                        "Reserved", "S/PDIF input from S/PDIF mux"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Sample rate pair 25-27 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair25To27Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Eight rate texts, indices 0 to 7, matching the other rate lists entry for entry.
            string[] sampleRatePairsItems = { @" 192 kHz", @"96 kHz", @"48 kHz", @"24 kHz",
                                        @"12 kHz", @"Reserved", @"32 kHz",
                                        @"192 kHz"
                                      };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        /// <summary>
        /// Interpolation Mode 3 options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetInterpolationMode3Items()
        {
            List<string> lstSpItems = new List<string>();
            // Same 0 to 6 range as the other seven-entry lists.
            string[] spItems = { "0", "1", "2", "3", "4", "5", "6" };
            lstSpItems.AddRange(spItems);
            return lstSpItems;
        }
        /// <summary>
        /// sample rate pair 28,29 register options.
        /// </summary>
        /// <returns>Collection of string values.</returns>
        private List<string> GetSampleRatePair28To29Items()
        {
            List<string> lstSampleRatPairsItems = new List<string>();
            // Unlike the other sample rate pair lists, this one holds only "0" and "1", so its
            // indices run 0 to 1.
            string[] sampleRatePairsItems = { "0", "1" };
            lstSampleRatPairsItems.AddRange(sampleRatePairsItems);
            return lstSampleRatPairsItems;
        }
        #pragma warning restore
    }
}
