/*
 * Supplies the fixed display strings that the register view model offers for the ADAU1450 GPADC
 * gain-and-control (GCTL) and threshold (THLD) registers, numbered 1 to 9. The strings are
 * bit-field names, value labels and, for GCTL2 to GCTL9, address choices. Every property is
 * expression-bodied, so each read builds and returns a new List, and a caller that edits one
 * result leaves later reads unchanged. The groups for the different numbers hold the same strings,
 * so a text change must be repeated in each group to keep them alike.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// This class contains view model used to show register controls in the UI.
    /// </summary>
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        //! Private Functions
        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL1 => new List<string>()
        {
            "fVol", "ADPole",
        };

        /// <summary>
        /// Holds two labels, the same count as the GCTL1 bit-name list, so position 0 or 1 is valid
        /// in either list.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL1 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// Eight names, of which the last four are the same text, "Reserved". Because a List keeps
        /// duplicates, a text search such as IndexOf("Reserved") returns 4, the first match, and
        /// never 5, 6 or 7.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD1 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        /// <summary>
        /// Only four value labels stand against the eight THLD1 names, so valid positions here run
        /// from 0 to 3, while the name list runs from 0 to 7.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD1 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The placeholder text "Select Address" sits at index 0 and the single register entry at
        /// index 1. Code that reads the chosen entry by position must therefore treat index 0 as
        /// the placeholder and not as an address.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL2 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        /// <summary>
        /// The GCTL2 bit names are the same two strings, in the same order, as the GCTL1 list.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL2 => new List<string>()
        {
            "fVol", "ADPole",
        };

        /// <summary>
        /// Each read returns a fresh two-item list whose text matches GCTL1's value labels.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL2 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD2 names repeat the THLD1 list, including the four "Reserved" entries at
        /// positions 4 to 7.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD2 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        /// <summary>
        /// The four THLD2 value labels match THLD1's, so the valid positions are again 0 to 3.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD2 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL3 address list has the same two entries as GCTL2, with the placeholder first.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL3 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        /// <summary>
        /// The GCTL3 names repeat the two-item GCTL pattern.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL3 => new List<string>()
        {
            "fVol", "ADPole",
        };

        /// <summary>
        /// The GCTL3 value labels have the same two entries as every other GCTL group.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL3 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD3 names have eight entries, four of them duplicates.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD3 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        /// <summary>
        /// The THLD3 value labels are the same four threshold strings.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD3 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL4 address list puts the placeholder at index 0 and the entry at index 1.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL4 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL4 => new List<string>()
        {
            "fVol", "ADPole",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL4 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD4 names follow the same eight-item layout as the other THLD groups.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD4 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD4 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL5 address list is the same two-item list as the other GCTL groups from 2 up.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL5 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL5 => new List<string>()
        {
            "fVol", "ADPole",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL5 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD5 names have the same text and order as THLD1.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD5 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD5 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL6 address list repeats the placeholder-then-entry order.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL6 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL6 => new List<string>()
        {
            "fVol", "ADPole",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL6 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD6 names again end in four "Reserved" entries.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD6 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD6 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL7 address list has the same two entries.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL7 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL7 => new List<string>()
        {
            "fVol", "ADPole",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL7 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD7 names follow the shared eight-item pattern.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD7 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD7 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL8 address list repeats the placeholder and the single entry.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL8 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL8 => new List<string>()
        {
            "fVol", "ADPole",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL8 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD8 names are the same eight strings.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD8 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD8 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };

        /// <summary>
        /// The GCTL9 address list is the last address group in this file and keeps the same two
        /// entries.
        /// </summary>
        private List<string> AvailableAddresses_ADAU1450_GPADCGCTL9 => new List<string>()
       {
           "Select Address", "01bCH - GPADC2 Gain and control register (ADC1 = 0x01C0, ADC2 = 0x01C4, ADC3 = 0x01C8, ADC4 = 0x01CC, ADC5 = 0x01D0)",

       };

        private List<string> AvailableBitNames_ADAU1450_GPADCGCTL9 => new List<string>()
        {
            "fVol", "ADPole",
        };

        /// <summary>
        /// The GCTL9 value labels are two entries, matching the count of the GCTL9 name list above.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCGCTL9 => new List<string>()
        {
            "01h - ADC Gain of 1.25",  "01010b - 0 mV detectable ",

        };

        /// <summary>
        /// The THLD9 names use the same eight-item layout, with "Reserved" at positions 4 to 7.
        /// </summary>
        private List<string> AvailableBitNames_ADAU1450_GPADCTHLD9 => new List<string>()
        {
            "HTP", "LTP", "HTN", "LTN", "Reserved", "Reserved", "Reserved", "Reserved",
        };

        /// <summary>
        /// Last group: four THLD9 value labels, so valid positions are 0 to 3, against eight names.
        /// </summary>
        private List<string> AvailableBitValues_ADAU1450_GPADCTHLD9 => new List<string>()
        {
            "1101b - 580 mV",  "1011b - 480 mV", "0101b - 325 mV", "0100b - 312.5 mV",

        };
    }
}
