/*
 * Builds fixed lists of strings for the ADAU1450 register view model. There is one private
 * parameterless method per list, grouped by the letters A to E and numbered 1 to 9. Each method
 * fills a new array with strings returned by ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I for
 * a fixed set of integer keys, copies the array into a new List<string> and returns that list.
 * Methods that share a letter pass the same keys in the same order, so every A, B and E list has
 * two entries, every C list eight and every D list four. No method reads or writes a field, so
 * they share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Math = System.Math;
using DevExpress.Xpf.Core;




namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a two-entry list built from keys 161638 and 161680. Every A-numbered method
        /// below passes these same keys in this order, so changing the A contents means editing
        /// each A method separately.
        /// </summary>
        private List<string> GetOptionListA1()
        {
            // A new list is created on every call, so a caller that adds, removes or reorders
            // entries does not change what later calls return.
            List<string> options = new List<string>();
            // Array order becomes list order: index 0 holds the string for key 161638 and index 1
            // the string for key 161680.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            // AddRange copies the array's elements into the list, and the array is not kept once
            // the method returns.
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Returns a two-entry list from keys 161708 and then 161764. Every B-numbered method
        /// repeats this pair in the same order.
        /// </summary>
        private List<string> GetOptionListB1()
        {
            List<string> options = new List<string>();
            // There is no try/catch, so any exception from J8t8bNyjk4I propagates to the caller
            // and no partially filled list is returned.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Returns an eight-entry list whose keys rise by 36 from 161820 to 162072. Every
        /// C-numbered method uses the identical sequence.
        /// </summary>
        private List<string> GetOptionListC1()
        {
            List<string> options = new List<string>();
            // Position follows key order. For example, index 3 is the string for key 161928, since
            // 161820 + 3 × 36 = 161928, and index 7 is the string for key 162072.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Returns a four-entry list from keys 161132, 161156, 161180 and 161204, which step by 24.
        /// Every D-numbered method repeats them.
        /// </summary>
        private List<string> GetOptionListD1()
        {
             List<string> options = new List<string>();
            // These are the lowest keys in the file, but position still follows array order, so
            // index 2 is the string for key 161180.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Returns a two-entry list from keys 161584 and 161612. Every E-numbered method shares
        /// this pair.
        /// </summary>
        private List<string> GetOptionListE1()
        {
            List<string> options = new List<string>();
            // Index 0 is the string for key 161584 and index 1 the string for key 161612.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Uses the same keys and order as GetOptionListA1, so the two lists have equal length and
        /// their positions line up one for one.
        /// </summary>
        private List<string> GetOptionListA2()
        {
            List<string> options = new List<string>();
            // Only the fixed keys feed this array, so the result never depends on view-model
            // state.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Matches GetOptionListB1 key for key, yet each call still returns its own list instance.
        /// </summary>
        private List<string> GetOptionListB2()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Uses the same eight keys as GetOptionListC1, giving entries indexed 0 to 7.
        /// </summary>
        private List<string> GetOptionListC2()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Uses the same four keys as GetOptionListD1, so the returned list has a Count of 4.
        /// </summary>
        private List<string> GetOptionListD2()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Uses the same two keys as GetOptionListE1, in the same order.
        /// </summary>
        private List<string> GetOptionListE2()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the A key pair, with 161638 first and 161680 second.
        /// </summary>
        private List<string> GetOptionListA3()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the B key pair, with 161708 first and 161764 second.
        /// </summary>
        private List<string> GetOptionListB3()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the eight C keys. Editing this sequence here leaves every other C list
        /// unchanged, because the keys are written out in each method rather than shared.
        /// </summary>
        private List<string> GetOptionListC3()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the four D keys in rising order, giving indexes 0 to 3.
        /// </summary>
        private List<string> GetOptionListD3()
        {
             List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the E key pair, with 161584 first.
        /// </summary>
        private List<string> GetOptionListE3()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the A key pair, so the returned list holds two entries.
        /// </summary>
        private List<string> GetOptionListA4()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the B key pair, so the returned list holds two entries.
        /// </summary>
        private List<string> GetOptionListB4()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the eight C keys from 161820 to 162072.
        /// </summary>
        private List<string> GetOptionListC4()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the four D keys from 161132 to 161204.
        /// </summary>
        private List<string> GetOptionListD4()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the E key pair, so the returned list holds two entries.
        /// </summary>
        private List<string> GetOptionListE4()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the A key pair in its usual order.
        /// </summary>
        private List<string> GetOptionListA5()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the B key pair in its usual order.
        /// </summary>
        private List<string> GetOptionListB5()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the eight C keys, so index 5 here is the string for key 162000 (161820 + 5 ×
        /// 36).
        /// </summary>
        private List<string> GetOptionListC5()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the four D keys, so index 1 is the string for key 161156 (161132 + 24).
        /// </summary>
        private List<string> GetOptionListD5()
        {
             List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Repeats the E key pair in its usual order.
        /// </summary>
        private List<string> GetOptionListE5()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the A key pair, so the list again has two entries.
        /// </summary>
        private List<string> GetOptionListA6()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the B key pair, so the list again has two entries.
        /// </summary>
        private List<string> GetOptionListB6()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the eight C keys in rising order.
        /// </summary>
        private List<string> GetOptionListC6()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the four D keys, so the list has a Count of 4.
        /// </summary>
        private List<string> GetOptionListD6()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);

            // The list is returned only after AddRange has copied all four strings.
            return options;

          

        }
        /// <summary>
        /// Repeats the E key pair, with 161612 second.
        /// </summary>
        private List<string> GetOptionListE6()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the A key pair, with 161680 second.
        /// </summary>
        private List<string> GetOptionListA7()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the B key pair, with 161764 second.
        /// </summary>
        private List<string> GetOptionListB7()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the eight C keys, the longest list in this file.
        /// </summary>
        private List<string> GetOptionListC7()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the four D keys in the same order as every other D list.
        /// </summary>
        private List<string> GetOptionListD7()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the E key pair in its usual order.
        /// </summary>
        private List<string> GetOptionListE7()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Repeats the A key pair, so the list has two entries.
        /// </summary>
        private List<string> GetOptionListA8()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Repeats the B key pair, so the list has two entries.
        /// </summary>
        private List<string> GetOptionListB8()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Repeats the eight C keys, giving entries indexed 0 to 7.
        /// </summary>
        private List<string> GetOptionListC8()
        {
             List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) };
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the four D keys, giving entries indexed 0 to 3.
        /// </summary>
        private List<string> GetOptionListD8()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Repeats the E key pair, giving entries indexed 0 and 1.
        /// </summary>
        private List<string> GetOptionListE8()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the A key pair, with the same order as GetOptionListA1.
        /// </summary>
        private List<string> GetOptionListA9()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the B key pair, with the same order as GetOptionListB1.
        /// </summary>
        private List<string> GetOptionListB9()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange(values);
            return options;
        }
        /// <summary>
        /// Repeats the eight C keys, with the same order as GetOptionListC1.
        /// </summary>
        private List<string> GetOptionListC9()
        {
            List<string> options = new List<string>();
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) };
            options.AddRange(values);
            return options;

          

        }
        /// <summary>
        /// Repeats the four D keys, with the same order as GetOptionListD1.
        /// </summary>
        private List<string> GetOptionListD9()
        {
            List<string> options = new List<string>();
            // In a C# array initializer the comma after the last element adds no entry, so this
            // array still holds four strings, like the other D lists.
            String[] values = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), };
            options.AddRange(values);
            return options;
        }
    }
}
