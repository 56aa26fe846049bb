/*
 * Supplies fixed lists of title strings for the MCT1 part of the partial ADAU1466RegisterViewModel
 * class. The lists cover the SSI0, SP0 and SP1 ports in numbered sets 1 through 9, and the SP2
 * port in numbered sets 1 through 8. SP2 is split into a format list and a clock list. Every
 * numbered set returns the same entries, in the same order, as the other sets for that port. No
 * fields or shared state are involved: each method builds and returns a new list from a local
 * array, so the methods can be called in any order and any number of times.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Xpf.Dialogs;

using SigmaStudioFW;
using SigmaStudioAvalon;
using SigmaStudioAvalon.SigmaStudioFW;
using SigmaStudioAvalon.Processors;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight titles in a fixed order: the three SSI0 entries first, then SLOT16_0
        /// through SLOT16_4. So index 3 holds SLOT16_0 and index 7 holds SLOT16_4.
        /// </summary>
        private List<string> GetSsi0Mct1Titles1()
        {
            // A new list is built on every call. A caller that adds, removes or reorders entries
            // changes only its own copy, never the titles returned by later calls.
            List<string> subTitle = new List<string>();

            // The array is a local initializer, recreated on each call. Its element order becomes
            // the order of the returned list.
            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            // AddRange appends the array's elements in array order to the empty list, so the
            // result has Count 8 with no extra or missing entries.
            subTitle.AddRange(SSI0_MCT1_title_string);
            // The list is returned as a List<string> rather than the array, so callers receive a
            // growable collection they own.
            return subTitle;
        }

        /// <summary>
        /// Returns four SP0 titles. The trailing comma after SP0_SAI_SLOT16 is legal C# initializer
        /// syntax and adds no empty element, so Count is 4, not 5.
        /// </summary>
        private List<string> GetSp0Mct1Titles1()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            // Copies the four entries in order: tristate at index 0, clock rate at 1, slave mode
            // at 2, SP0_SAI_SLOT16 at 3.
            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Returns two SP1 titles, clock rate then slave mode. Unlike the SSI0, SP0 and SP2 format
        /// lists, it has no TRISTATE entry.
        /// </summary>
        private List<string> GetSp1Mct1Titles1()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Returns the SP2 format pair: SP2_TRISTATE at index 0 and SP2_SAI_WORD_LENGTH at index 1.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles1()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Returns the SP2 clock pair. Together with the format method it splits SP2 into two lists
        /// of two, whereas SP0 keeps its tristate and clock entries in one list of four.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles1()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 2 of the SSI0 titles. Its eight entries match set 1 element by element, so an
        /// index-based lookup gives the same title whichever set number is used.
        /// </summary>
        private List<string> GetSsi0Mct1Titles2()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 2 of the SP0 titles, identical in content and order to set 1, with four entries.
        /// </summary>
        private List<string> GetSp0Mct1Titles2()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 2 of the SP1 titles: two entries, the same as set 1.
        /// </summary>
        private List<string> GetSp1Mct1Titles2()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 2 of the SP2 format titles, holding the same two entries as set 1.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles2()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 2 of the SP2 clock titles, matching set 1.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles2()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 3 of the SSI0 titles. As in every set, the five SLOT16 entries follow the three
        /// SSI0-prefixed entries.
        /// </summary>
        private List<string> GetSsi0Mct1Titles3()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 3 of the SP0 titles: four entries, with SP0_SAI_SLOT16 last at index 3.
        /// </summary>
        private List<string> GetSp0Mct1Titles3()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 3 of the SP1 titles. With only two entries, index 1 is the highest valid position.
        /// </summary>
        private List<string> GetSp1Mct1Titles3()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 3 of the SP2 format titles: tristate first, word length second.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles3()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 3 of the SP2 clock titles: clock rate first, slave mode second.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles3()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 4 of the SSI0 titles. It returns a fresh list of eight, unrelated to the lists
        /// returned by other sets.
        /// </summary>
        private List<string> GetSsi0Mct1Titles4()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 4 of the SP0 titles, the same four entries as the earlier SP0 sets.
        /// </summary>
        private List<string> GetSp0Mct1Titles4()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 4 of the SP1 titles, the same two entries as sets 1 to 3.
        /// </summary>
        private List<string> GetSp1Mct1Titles4()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 4 of the SP2 format titles. Editing this array alone makes set 4 differ from the
        /// other SP2 format sets.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles4()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 4 of the SP2 clock titles, the same pair as the other SP2 clock sets.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles4()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 5 of the SSI0 titles. Count is 8, matching every other SSI0 set.
        /// </summary>
        private List<string> GetSsi0Mct1Titles5()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 5 of the SP0 titles. Count is 4, since the trailing comma adds no element.
        /// </summary>
        private List<string> GetSp0Mct1Titles5()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 5 of the SP1 titles, two entries and no tristate title.
        /// </summary>
        private List<string> GetSp1Mct1Titles5()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 5 of the SP2 format titles, two entries.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles5()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 5 of the SP2 clock titles, two entries.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles5()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 6 of the SSI0 titles. Changing one SSI0 array leaves the other eight SSI0 sets
        /// unchanged, because each method holds its own copy of the strings.
        /// </summary>
        private List<string> GetSsi0Mct1Titles6()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 6 of the SP0 titles, four entries in the usual order.
        /// </summary>
        private List<string> GetSp0Mct1Titles6()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 6 of the SP1 titles, the clock rate and slave mode pair.
        /// </summary>
        private List<string> GetSp1Mct1Titles6()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 6 of the SP2 format titles, the tristate and word length pair.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles6()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 6 of the SP2 clock titles, the clock rate and slave mode pair.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles6()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 7 of the SSI0 titles. The SLOT16 entries run from SLOT16_0 to SLOT16_4, five in all.
        /// </summary>
        private List<string> GetSsi0Mct1Titles7()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 7 of the SP0 titles, the same four entries as the other SP0 sets.
        /// </summary>
        private List<string> GetSp0Mct1Titles7()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 7 of the SP1 titles, identical to every other SP1 set.
        /// </summary>
        private List<string> GetSp1Mct1Titles7()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 7 of the SP2 format titles, identical to the other SP2 format sets.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles7()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 7 of the SP2 clock titles, identical to the other SP2 clock sets.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles7()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 8 of the SSI0 titles, eight entries as in sets 1 through 7.
        /// </summary>
        private List<string> GetSsi0Mct1Titles8()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 8 of the SP0 titles, four entries.
        /// </summary>
        private List<string> GetSp0Mct1Titles8()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 8 of the SP1 titles, two entries.
        /// </summary>
        private List<string> GetSp1Mct1Titles8()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 8 of the SP2 format titles and the highest SP2 format set number. No set 9 exists
        /// for SP2 format.
        /// </summary>
        private List<string> GetSp2Mct1FormatTitles8()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_TRISTATE",
                "SP2_SAI_WORD_LENGTH"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 8 of the SP2 clock titles and likewise the highest SP2 clock set number. No set 9
        /// exists for SP2 clock.
        /// </summary>
        private List<string> GetSp2Mct1ClockTitles8()
        {
            List<string> subTitle = new List<string>();

            string[] SP2_MCT1_title_string =
            {
                "SP2_OUTPUT_CLOCKIN_RATE",
                "SP2_PCM_SLAVE_MODE"
            };

            subTitle.AddRange(SP2_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 9 of the SSI0 titles and the last SSI0 set. Its entries match sets 1 through 8.
        /// </summary>
        private List<string> GetSsi0Mct1Titles9()
        {
            List<string> subTitle = new List<string>();

            string[] SSI0_MCT1_title_string =
            {
                "SSI0_TRISTATE",
                "SSI0_OUTPUT_CLOCKIN_RATE",
                "SSI0_PCM_SLAVE_MODE",
                "SLOT16_0",
                "SLOT16_1",
                "SLOT16_2",
                "SLOT16_3",
                "SLOT16_4"
            };

            subTitle.AddRange(SSI0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 9 of the SP0 titles and the last SP0 set, four entries ending in SP0_SAI_SLOT16.
        /// </summary>
        private List<string> GetSp0Mct1Titles9()
        {
            List<string> subTitle = new List<string>();

            string[] SP0_MCT1_title_string =
            {
                "SP0_TRISTATE",
                "SP0_OUTPUT_CLOCKIN_RATE",
                "SP0_PCM_SLAVE_MODE",
                "SP0_SAI_SLOT16",
            };

            subTitle.AddRange(SP0_MCT1_title_string);
            return subTitle;
        }

        /// <summary>
        /// Set 9 of the SP1 titles and the last method in this part of the class. Like the other
        /// SP1 sets, it returns clock rate then slave mode.
        /// </summary>
        private List<string> GetSp1Mct1Titles9()
        {
            List<string> subTitle = new List<string>();

            string[] SP1_MCT1_title_string =
            {
                "SP1_OUTPUT_CLOCKIN_RATE",
                "SP1_PCM_SLAVE_MODE"
            };

            // The two-element array is copied in order, giving Count 2.
            subTitle.AddRange(SP1_MCT1_title_string);
            return subTitle;
        }
    }
}
