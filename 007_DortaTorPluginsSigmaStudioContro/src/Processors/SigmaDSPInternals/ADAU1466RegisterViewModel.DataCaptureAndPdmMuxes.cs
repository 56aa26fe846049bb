/*
 * Supplies fixed lists of source and input labels for the ADAU1466 register view model's data
 * capture, PDM and mix mode selectors. Every method builds a new List<string> from an inline
 * string array and returns it, so calls share nothing and a caller may add, remove or reorder
 * entries without affecting later calls. Only five distinct label sets appear: four SDATA inputs,
 * two PDM inputs, PDM serial data output channels 0 and 1, channels 2 and 3, and eight AGC levels.
 * The methods take no parameters, read no fields and need no call order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region Data Capture Mux 0 - 7

        /// <summary>
        /// Returns the four SDATA input labels in array order, so Count is 4 and index 2 reads
        /// "SDATA2 (input 2)".
        /// </summary>
        private List<string> DataCaptureMux0() {

            // The list starts empty and AddRange appends in the array's order, which fixes each
            // label's index.
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// Returns the two PDM input labels, with "PDM Input 0" at index 0 and "PDM Input 1" at
        /// index 1.
        /// </summary>
        private List<string> DataCaptureMux1() {

            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Input 0", "PDM Input 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// Returns the labels for PDM serial data output channels 0 and 1; Count is 2.
        /// </summary>
        private List<string> DataCaptureMux2() {

            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// Returns the labels for PDM serial data output channels 2 and 3, so index 0 here names
        /// channel 2, not channel 0.
        /// </summary>
        private List<string> DataCaptureMux3() {

            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        //Data Capture Mux 2 to 7 
        private List<string> DataCaptureMux27()
        {
            List<string> SourceEnum = new List<string>();
            // Eight labels: only the first spells out "Automatic Gain Control (AGC) Level 0" and
            // the rest use the short "AGC n" form, so index n names level n for n from 0 to 7.
            var sources = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }

        #endregion

        #region PDM1_2_REG_ADDR 0 - 3
        /// <summary>
        /// Holds the same four SDATA labels as DataCaptureMux0 but in its own array, so editing one
        /// method's labels leaves the other unchanged.
        /// </summary>
        private List<string> PDM1_2MuxSplit0()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            InputEnum.AddRange(Inputs);

            return InputEnum;

        }
        /// <summary>
        /// Returns the two PDM input labels; Count is 2.
        /// </summary>
        private List<string> PDM1_2MuxSplit1()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Input 0", "PDM Input 1" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1, in that order.
        /// </summary>
        private List<string> PDM1_2MuxSplit2()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        /// <summary>
        /// Channels 2 and 3 only, so index 1 reads "PDM Serial Data Output Chan 3".
        /// </summary>
        private List<string> PDM1_2MuxSplit3()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        /// <summary>
        /// Eight AGC level labels, indexes 0 through 7, matching the set returned by
        /// DataCaptureMux27.
        /// </summary>
        private List<string> PDM1_2MuxSplit47()
        {
            List<string> InputEnum = new List<string>();
            // The long first entry and the short later entries differ in wording, so a caller that
            // matches on text must use each string exactly.
            var Inputs = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        #endregion

        #region PDM Output Mux 0 - 7
        /// <summary>
        /// The same four SDATA labels again; Count is 4.
        /// </summary>
        private List<string> PDMOutputMux0()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// The two PDM input labels in a new list.
        /// </summary>
        private List<string> PDMOutputMux1()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Input 0", "PDM Input 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;

        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> PDMOutputMux2()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;

        }
        /// <summary>
        /// PDM serial data output channels 2 and 3; the channel number is two more than the index.
        /// </summary>
        private List<string> PDMOutputMux3()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }

        /// <summary>
        /// Eight AGC labels, where index 5 reads "AGC 5".
        /// </summary>
        private List<string> PDMOutputMux47()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        #endregion

        #region PDM 0 - 3

        /// <summary>
        /// Four SDATA labels, with "SDATA0 (input 0)" first.
        /// </summary>
        private List<string> PDM0MuxSplit0()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            InputEnum.AddRange(Inputs);

            return InputEnum;

        }
        /// <summary>
        /// Returns the two PDM input labels, like the other methods whose names end in 1.
        /// </summary>
        private List<string> PDMMuxSplit1()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Input 0", "PDM Input 1" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> PDM0MuxSplit2()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 2 and 3.
        /// </summary>
        private List<string> PDM0MuxSplit3()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            InputEnum.AddRange(Inputs);

            return InputEnum;
        }
        #endregion


        #region PDM Output Mux 47 and PDM 0 - 3

        /// <summary>
        /// Returns the eight AGC level labels: one long first entry followed by seven short ones.
        /// </summary>
        private List<string> AGCLevel0_7()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        #endregion

        #region PDM 1 - 3

        /// <summary>
        /// The four SDATA input labels, built fresh on each call.
        /// </summary>
        private List<string> PDM1MuxSplit0()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            InputEnum.AddRange(Inputs);
            // The returned list is new on every call, so a caller can change it without affecting
            // other callers.
            return InputEnum;

        }
        /// <summary>
        /// The two PDM input labels.
        /// </summary>
        private List<string> PDM1MuxSplit1()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Input 0", "PDM Input 1" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> PDM1MuxSplit2()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 2 and 3.
        /// </summary>
        private List<string> PDM1MuxSplit3()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// Eight AGC labels; Count is 8, so the highest index is 7.
        /// </summary>
        private List<string> PDM1MuxSplit47()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        #endregion

        #region PDM Output Mux 47 AND 2 - 3


        /// <summary>
        /// The four SDATA input labels; index 3 reads "SDATA3 (input 3)".
        /// </summary>
        private List<string> PDM2MuxSplit0()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            InputEnum.AddRange(Inputs);
            return InputEnum;

        }
        /// <summary>
        /// The two PDM input labels.
        /// </summary>
        private List<string> PDM2MuxSplit1()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Input 0", "PDM Input 1" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> PDM2MuxSplit2()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1"};
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 2 and 3.
        /// </summary>
        private List<string> PDM2MuxSplit3()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// Eight AGC level labels, the same set returned by AGCLevel0_7.
        /// </summary>
        private List<string> PDM2MuxSplit47()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        #endregion


        #region PDM Output Mux 47 and 2 - 3
        /// <summary>
        /// The four SDATA input labels in their own list.
        /// </summary>
        private List<string> PDM3MuxSplit0()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            InputEnum.AddRange(Inputs);
            return InputEnum;

        }
        /// <summary>
        /// The two PDM input labels.
        /// </summary>
        private List<string> PDM3MuxSplit1()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Input 0", "PDM Input 1" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> PDM3MuxSplit2()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// PDM serial data output channels 2 and 3.
        /// </summary>
        private List<string> PDM3MuxSplit3()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        /// <summary>
        /// Eight AGC labels, indexes 0 to 7.
        /// </summary>
        private List<string> PDM3MuxSplit47()
        {
            List<string> InputEnum = new List<string>();
            var Inputs = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            InputEnum.AddRange(Inputs);
            return InputEnum;
        }
        #endregion

        #region Data Capture MixMode Control 0 - 7

        /// <summary>
        /// The four SDATA input labels, built the same way as DataCaptureMux0.
        /// </summary>
        private List<string> MixMode0()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// The two PDM input labels.
        /// </summary>
        private List<string> MixMode1()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Input 0", "PDM Input 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> MixMode2()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// PDM serial data output channels 2 and 3.
        /// </summary>
        private List<string> MixMode3()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }

        /// <summary>
        /// The eight AGC level labels, the same set returned by DataCaptureMux27.
        /// </summary>
        private List<string> MixMode27()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "Automatic Gain Control (AGC) Level 0", "AGC 1", "AGC 2", "AGC 3", "AGC 4", "AGC 5", "AGC 6", "AGC 7" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        #endregion

        #region MixMode Mux Split 0 - 3

        /// <summary>
        /// The four SDATA input labels; Count is 4.
        /// </summary>
        private List<string> MixModeMuxSplit0()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "SDATA0 (input 0)", "SDATA1 (input 1)", "SDATA2 (input 2)", "SDATA3 (input 3)" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// The two PDM input labels.
        /// </summary>
        private List<string> MixModeMuxSplit1()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Input 0", "PDM Input 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// PDM serial data output channels 0 and 1.
        /// </summary>
        private List<string> MixModeMuxSplit2()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 0", "PDM Serial Data Output Chan 1" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        /// <summary>
        /// PDM serial data output channels 2 and 3, the last of the four split lists in this group.
        /// </summary>
        private List<string> MixModeMuxSplit3()
        {
            List<string> SourceEnum = new List<string>();
            var sources = new[] { "PDM Serial Data Output Chan 2", "PDM Serial Data Output Chan 3" };
            SourceEnum.AddRange(sources);

            return SourceEnum;
        }
        #endregion
    }
}
