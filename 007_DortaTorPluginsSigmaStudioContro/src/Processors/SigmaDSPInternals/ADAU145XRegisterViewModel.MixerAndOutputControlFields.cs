/*
 * Builds the fixed label lists for the mixer and output-control fields of the register view model.
 * There are 45 private builders: nine suffix groups (6_1, 1_1, 9_1, 6_3, 1_3, 9_3, 6_8, 1_8, 9_8),
 * each with the same five kinds: mixer1_config, mixer1_gain, output_control_config, mixer2_config
 * and mixer2_gain. Every group returns the same strings in the same order as every other group.
 * Each builder copies a literal array into a new List<string>, so no state is shared between calls
 * and the methods can be called in any order.
 */
using DortaTor.IC.SigmaStudio.SigmaStudioBackend;
using System.Windows;
using System.Windows.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using PackIconFontAwesome;
using System.Runtime.CompilerServices;
using DortaTor.Core.UI.ViewModels;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// Provides View Model implementation for a ADAU Register
    /// </summary>
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {



        /// <summary>
        /// Returns two entries: index 0 is "Left In" and index 1 is "Right In". A new list is built
        /// on every call, so a caller that adds or removes entries does not change what later calls
        /// return.
        /// </summary>
        private List<string> mixer1_config6_1()
        {
            // A new list is made on each call instead of returning a shared one, which keeps
            // callers from seeing one another's changes.
            List<string> bitDescriptorList = new List<string>();
            // The array order is the list order. A caller that looks labels up by position gets
            // them from here, so reordering this array changes which label belongs to which index.
            string[] descriptors = { "Left In", "Right In" };
            // AddRange copies the array elements in order, so the list's Count equals the array
            // length, two here.
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries, from index 0 "L0" to index 7 "R3". Index 5 is "R1" and index 6 is
        /// "L3". Any index from 8 up is out of range for this list.
        /// </summary>
        private List<string> mixer1_gain6_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries. Index 0 is "Output Route Mux" and index 3 is "Left Side Mute", so
        /// a caller walking the list sees exactly four labels.
        /// </summary>
        private List<string> output_control_config6_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries: "Left Soft Mute" at index 0 and "Right Soft Mute" at index 1.
        /// </summary>
        private List<string> mixer2_config6_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns only two entries, "0dF Mixer 2-0" at index 0 and "0dF Mixer 2-7" at index 1, so
        /// index 2 or higher is out of range.
        /// </summary>
        private List<string> mixer2_gain6_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Has the same content as mixer1_config6_1 but is built from its own array. An edit here
        /// changes only the 1_1 group, so any change meant for every group has to be repeated in
        /// each builder.
        /// </summary>
        private List<string> mixer1_config1_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns the same eight labels in the same order as mixer1_gain6_1, with "L0" at index 0
        /// and "R3" at index 7.
        /// </summary>
        private List<string> mixer1_gain1_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns the same four labels in the same order as output_control_config6_1.
        /// </summary>
        private List<string> output_control_config1_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns the same two soft-mute labels as mixer2_config6_1, with left at index 0 and
        /// right at index 1.
        /// </summary>
        private List<string> mixer2_config1_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns the same two labels as mixer2_gain6_1, ending at index 1.
        /// </summary>
        private List<string> mixer2_gain1_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 9_1 group. Its two labels match the 6_1 and 1_1 groups, and each call returns
        /// a fresh list.
        /// </summary>
        private List<string> mixer1_config9_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries. For example, index 3 is "L1" and index 4 is "M1", the same as in
        /// the other gain builders.
        /// </summary>
        private List<string> mixer1_gain9_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries, identical to the other output_control_config builders.
        /// </summary>
        private List<string> output_control_config9_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, identical to the other mixer2_config builders.
        /// </summary>
        private List<string> mixer2_config9_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, identical to the other mixer2_gain builders.
        /// </summary>
        private List<string> mixer2_gain9_1()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 6_3 group. Its two labels and their order match mixer1_config6_1.
        /// </summary>
        private List<string> mixer1_config6_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries: index 0 "L0", index 1 "M0" and index 2 "R0", through index 7
        /// "R3".
        /// </summary>
        private List<string> mixer1_gain6_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries. Index 1 is "Input to Output Mixer Mux" and index 2 is "Input
        /// Select Mux".
        /// </summary>
        private List<string> output_control_config6_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two soft-mute labels, left before right.
        /// </summary>
        private List<string> mixer2_config6_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, the same as every other mixer2_gain builder.
        /// </summary>
        private List<string> mixer2_gain6_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 1_3 group. It returns "Left In" and "Right In" in a new list on each call.
        /// </summary>
        private List<string> mixer1_config1_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries, identical in order to the other mixer1_gain builders.
        /// </summary>
        private List<string> mixer1_gain1_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries, identical to the other output_control_config builders.
        /// </summary>
        private List<string> output_control_config1_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, identical to the other mixer2_config builders.
        /// </summary>
        private List<string> mixer2_config1_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, identical to the other mixer2_gain builders.
        /// </summary>
        private List<string> mixer2_gain1_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 9_3 group. Its two labels match the 9_1 group.
        /// </summary>
        private List<string> mixer1_config9_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries. Its Count of 8 matches every other mixer1_gain builder.
        /// </summary>
        private List<string> mixer1_gain9_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries. Its Count of 4 matches every other output_control_config builder.
        /// </summary>
        private List<string> output_control_config9_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries. Its Count of 2 matches every other mixer2_config builder.
        /// </summary>
        private List<string> mixer2_config9_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries. Its Count of 2 matches every other mixer2_gain builder.
        /// </summary>
        private List<string> mixer2_gain9_3()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 6_8 group. Its two labels match the 6_1 and 6_3 groups.
        /// </summary>
        private List<string> mixer1_config6_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries in the same order as mixer1_gain6_1 and mixer1_gain6_3.
        /// </summary>
        private List<string> mixer1_gain6_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries in the same order as the other output_control_config builders.
        /// </summary>
        private List<string> output_control_config6_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, left soft mute then right.
        /// </summary>
        private List<string> mixer2_config6_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, "0dF Mixer 2-0" then "0dF Mixer 2-7".
        /// </summary>
        private List<string> mixer2_gain6_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 1_8 group. It returns the same two labels as the other mixer1_config
        /// builders.
        /// </summary>
        private List<string> mixer1_config1_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries, "L0" through "R3", in a new list.
        /// </summary>
        private List<string> mixer1_gain1_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries, the same as the other output_control_config builders.
        /// </summary>
        private List<string> output_control_config1_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, the same as the other mixer2_config builders.
        /// </summary>
        private List<string> mixer2_config1_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries, the same as the other mixer2_gain builders.
        /// </summary>
        private List<string> mixer2_gain1_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }



        /// <summary>
        /// Starts the 9_8 group, the last of the nine. It returns "Left In" and "Right In" like
        /// every mixer1_config builder.
        /// </summary>
        private List<string> mixer1_config9_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left In", "Right In" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns eight entries with Count 8. Index 7, "R3", is the last valid index.
        /// </summary>
        private List<string> mixer1_gain9_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "L0", "M0", "R0", "L1", "M1", "R1", "L3", "R3" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns four entries with Count 4. Index 3, "Left Side Mute", is the last valid index.
        /// </summary>
        private List<string> output_control_config9_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Output Route Mux", "Input to Output Mixer Mux", "Input Select Mux", "Left Side Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries with Count 2, "Left Soft Mute" then "Right Soft Mute".
        /// </summary>
        private List<string> mixer2_config9_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "Left Soft Mute", "Right Soft Mute" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }

        /// <summary>
        /// Returns two entries with Count 2. This builder ends the 9_8 group and the file's
        /// builders.
        /// </summary>
        private List<string> mixer2_gain9_8()
        {
            List<string> bitDescriptorList = new List<string>();
            string[] descriptors = { "0dF Mixer 2-0", "0dF Mixer 2-7" };
            bitDescriptorList.AddRange(descriptors);
            return bitDescriptorList;
        }


    }
}
