/*
 * Builds fixed choice lists for the register view model. Each method creates a new Dictionary or
 * List of display labels on every call and returns it, reading and writing no fields and raising
 * no change notifications. Dictionaries pair each label with its integer value, while lists hold
 * only labels, so a list item's only number is its zero-based position. The same decimation,
 * sample-rate ratio, ASRC, subaddress and port lists repeat for sets suffixed 0 to 3, and sets 0
 * to 2 also carry two address lists. A final group covers LRCLK, clock, readback and ASRC status
 * choices.
 */
using DortaTor.Plugins.SigmaStudio.Util;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel:INotifyPropertyChanged
    {
        /// <summary>
        /// Maps the two decimation labels for set 0 to the values 0 and 1. The int stored with a
        /// label is the value to use, not the label text. Dictionary.Add throws ArgumentException
        /// on a repeated key, so a new label must differ from those already added; adding a second
        /// "24 ~ 64" would fail on that call.
        /// </summary>
        Dictionary<string, int> Dec_Ratio0_options()
        {
            // Allocated on each call, so a caller may add or remove entries in its copy without
            // changing what later calls return.
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("8 ~ 32", 1);
            return decratio;
        }

        /// <summary>
        /// Same shape as Dec_Ratio0_options, but the label for value 1 reads "16 ~ 32" instead of
        /// "8 ~ 32". The stored values match, so choosing either second label yields 1.
        /// </summary>
        Dictionary<string, int> MP_Dec_ratio0_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("16 ~ 32", 1);
            return decratio;
        }

        /// <summary>
        /// Same labels and values as Dec_Ratio0_options: "24 ~ 64" gives 0 and "8 ~ 32" gives 1.
        /// </summary>
        Dictionary<string, int> fs_ratio0_options()
        {
            Dictionary<string, int> ratio_options = new Dictionary<string, int>();

            ratio_options.Add("24 ~ 64", 0);
            ratio_options.Add("8 ~ 32", 1);
            return ratio_options;
        }

        /// <summary>
        /// Ratio labels held as plain text, so nothing here parses them as fractions. A caller that
        /// needs a number can only use the position: "1/1" is index 0, "5/4" index 1, "3/2" index 2
        /// and "2/1" index 3. Inserting a label ahead of another shifts every later index by one.
        /// </summary>
        List<string> fractional_FS0_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("5/4");
            Fracfs_ratioOption.Add("3/2");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        /// <summary>
        /// Differs from fractional_FS0_options only at indexes 1 and 2, which hold "9/8" and "6/4".
        /// "6/4" is kept exactly as written, unreduced, because the list holds labels rather than
        /// values.
        /// </summary>
        List<string> MP_fractional_FS0_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("9/8");
            Fracfs_ratioOption.Add("6/4");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        /// <summary>
        /// Six labels whose only numbers are their positions, 0 for "Stop ASRC" through 5 for "ASRC
        /// Block3". Keeping this order keeps each label at the same index.
        /// </summary>
        List<string> ASRC_modules_to_run0_options()
        {
            List<string> asrcOption = new List<string>();

            asrcOption.Add("Stop ASRC");
            asrcOption.Add("JCTL");
            asrcOption.Add("Phase reset");
            asrcOption.Add("ASRC Block1");
            asrcOption.Add("ASRC Block2");
            asrcOption.Add("ASRC Block3");
            return asrcOption;
        }

        /// <summary>
        /// "Enabled" is added first but maps to 1, and "Disabled" maps to 0. The stored value
        /// therefore does not equal the insertion position, so the value must come from the
        /// dictionary entry and not from a position count.
        /// </summary>
        Dictionary<string, int> subaddress0_options()
        {
            Dictionary<string, int> subaddrOption = new Dictionary<string, int>();

            subaddrOption.Add("Enabled", 1);
            subaddrOption.Add("Disabled", 0);
            return subaddrOption;
        }

        /// <summary>
        /// Four port labels, index 0 for "Port 1" through index 3 for "Port 4", so each index is
        /// one less than the port number in its label.
        /// </summary>
        List<string> rb_source0_options()
        {
            List<string> rbSourceOptions = new List<string>();
            rbSourceOptions.Add("Port 1");
            rbSourceOptions.Add("Port 2");
            rbSourceOptions.Add("Port 3");
            rbSourceOptions.Add("Port 4");

            return rbSourceOptions;
        }

        /// <summary>
        /// Like rb_source0_options plus "Port 5" at index 4, giving five choices against the
        /// readback list's four.
        /// </summary>
        List<string> inventory_source0_options()
        {
            List<string> invSourceOptions = new List<string>();
            invSourceOptions.Add("Port 1");
            invSourceOptions.Add("Port 2");
            invSourceOptions.Add("Port 3");
            invSourceOptions.Add("Port 4");
            invSourceOptions.Add("Port 5");

            return invSourceOptions;
        }

        /// <summary>
        /// Five address labels returned as strings, not as parsed numbers; the first four match
        /// rb_address0_options entry for entry.
        /// </summary>
        List<string> inventory_address0_options()
        {
            List<string> invAddressOptions = new List<string>();

            invAddressOptions.Add("0x6e");
            invAddressOptions.Add("0x7e");
            invAddressOptions.Add("0x6c");
            invAddressOptions.Add("0x7c");
            // The fifth entry is where this list and rb_address0_options differ.
            invAddressOptions.Add("0x00");
            return invAddressOptions;
        }

        /// <summary>
        /// Shares its first four labels with inventory_address0_options in the same order, so
        /// indexes 0 to 3 give the same text in both lists.
        /// </summary>
        List<string> rb_address0_options()
        {
            List<string> rbAddressOptions = new List<string>();

            rbAddressOptions.Add("0x6e");
            rbAddressOptions.Add("0x7e");
            rbAddressOptions.Add("0x6c");
            rbAddressOptions.Add("0x7c");
            // The last entry, index 4, is the one label not shared with the inventory address
            // list.
            rbAddressOptions.Add("0x11");
            return rbAddressOptions;
        }

        /// <summary>
        /// Set 1 copy of the decimation map: "24 ~ 64" gives 0 and "8 ~ 32" gives 1.
        /// </summary>
        Dictionary<string, int> Dec_Ratio1_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("8 ~ 32", 1);
            return decratio;
        }

        /// <summary>
        /// Set 1 copy with "16 ~ 32" as the label for value 1.
        /// </summary>
        Dictionary<string, int> MP_Dec_ratio1_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("16 ~ 32", 1);
            return decratio;
        }

        Dictionary<string, int> fs_ratio1_options()
        {
            Dictionary<string, int> ratio_options = new Dictionary<string, int>();

            ratio_options.Add("24 ~ 64", 0);
            ratio_options.Add("8 ~ 32", 1);
            return ratio_options;
        }

        /// <summary>
        /// Set 1 ratio labels in the same order as set 0, so an index selects the same text in
        /// either set.
        /// </summary>
        List<string> fractional_FS1_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("5/4");
            Fracfs_ratioOption.Add("3/2");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        List<string> MP_fractional_FS1_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("9/8");
            Fracfs_ratioOption.Add("6/4");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        /// <summary>
        /// Same six labels and order as set 0, so index 3 is "ASRC Block1" here as well.
        /// </summary>
        List<string> ASRC_modules_to_run1_options()
        {
            List<string> asrcOption = new List<string>();

            asrcOption.Add("Stop ASRC");
            asrcOption.Add("JCTL");
            asrcOption.Add("Phase reset");
            asrcOption.Add("ASRC Block1");
            asrcOption.Add("ASRC Block2");
            asrcOption.Add("ASRC Block3");
            return asrcOption;
        }

        /// <summary>
        /// As in set 0, "Enabled" carries 1 even though it is added first.
        /// </summary>
        Dictionary<string, int> subaddress1_options()
        {
            Dictionary<string, int> subaddrOption = new Dictionary<string, int>();

            subaddrOption.Add("Enabled", 1);
            subaddrOption.Add("Disabled", 0);
            return subaddrOption;
        }

        List<string> rb_source1_options()
        {
            List<string> rbSourceOptions = new List<string>();
            rbSourceOptions.Add("Port 1");
            rbSourceOptions.Add("Port 2");
            rbSourceOptions.Add("Port 3");
            rbSourceOptions.Add("Port 4");

            return rbSourceOptions;
        }

        /// <summary>
        /// Five port labels, "Port 5" at index 4.
        /// </summary>
        List<string> inventory_source1_options()
        {
            List<string> invSourceOptions = new List<string>();
            invSourceOptions.Add("Port 1");
            invSourceOptions.Add("Port 2");
            invSourceOptions.Add("Port 3");
            invSourceOptions.Add("Port 4");
            invSourceOptions.Add("Port 5");

            return invSourceOptions;
        }

        /// <summary>
        /// Same five labels and order as inventory_address0_options.
        /// </summary>
        List<string> inventory_address1_options()
        {
            List<string> invAddressOptions = new List<string>();

            invAddressOptions.Add("0x6e");
            invAddressOptions.Add("0x7e");
            invAddressOptions.Add("0x6c");
            invAddressOptions.Add("0x7c");
            invAddressOptions.Add("0x00");
            return invAddressOptions;
        }

        /// <summary>
        /// Same five labels and order as rb_address0_options.
        /// </summary>
        List<string> rb_address1_options()
        {
            List<string> rbAddressOptions = new List<string>();

            rbAddressOptions.Add("0x6e");
            rbAddressOptions.Add("0x7e");
            rbAddressOptions.Add("0x6c");
            rbAddressOptions.Add("0x7c");
            rbAddressOptions.Add("0x11");
            return rbAddressOptions;
        }

        /// <summary>
        /// Set 2 copy of the decimation map; values 0 and 1 as in sets 0 and 1.
        /// </summary>
        Dictionary<string, int> Dec_Ratio2_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("8 ~ 32", 1);
            return decratio;
        }

        Dictionary<string, int> MP_Dec_ratio2_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("16 ~ 32", 1);
            return decratio;
        }

        Dictionary<string, int> fs_ratio2_options()
        {
            Dictionary<string, int> ratio_options = new Dictionary<string, int>();

            ratio_options.Add("24 ~ 64", 0);
            ratio_options.Add("8 ~ 32", 1);
            return ratio_options;
        }

        List<string> fractional_FS2_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("5/4");
            Fracfs_ratioOption.Add("3/2");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        /// <summary>
        /// Set 2 copy with "9/8" at index 1 and "6/4" at index 2.
        /// </summary>
        List<string> MP_fractional_FS2_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("9/8");
            Fracfs_ratioOption.Add("6/4");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        List<string> ASRC_modules_to_run2_options()
        {
            List<string> asrcOption = new List<string>();

            asrcOption.Add("Stop ASRC");
            asrcOption.Add("JCTL");
            asrcOption.Add("Phase reset");
            asrcOption.Add("ASRC Block1");
            asrcOption.Add("ASRC Block2");
            asrcOption.Add("ASRC Block3");
            return asrcOption;
        }

        /// <summary>
        /// Value 1 for "Enabled" and 0 for "Disabled", matching the other sets.
        /// </summary>
        Dictionary<string, int> subaddress2_options()
        {
            Dictionary<string, int> subaddrOption = new Dictionary<string, int>();

            subaddrOption.Add("Enabled", 1);
            subaddrOption.Add("Disabled", 0);
            return subaddrOption;
        }

        List<string> rb_source2_options()
        {
            List<string> rbSourceOptions = new List<string>();
            rbSourceOptions.Add("Port 1");
            rbSourceOptions.Add("Port 2");
            rbSourceOptions.Add("Port 3");
            rbSourceOptions.Add("Port 4");

            return rbSourceOptions;
        }

        List<string> inventory_source2_options()
        {
            List<string> invSourceOptions = new List<string>();
            invSourceOptions.Add("Port 1");
            invSourceOptions.Add("Port 2");
            invSourceOptions.Add("Port 3");
            invSourceOptions.Add("Port 4");
            invSourceOptions.Add("Port 5");

            return invSourceOptions;
        }

        /// <summary>
        /// Set 2 address labels in the same order as sets 0 and 1.
        /// </summary>
        List<string> inventory_address2_options()
        {
            List<string> invAddressOptions = new List<string>();

            invAddressOptions.Add("0x6e");
            invAddressOptions.Add("0x7e");
            invAddressOptions.Add("0x6c");
            invAddressOptions.Add("0x7c");
            invAddressOptions.Add("0x00");
            return invAddressOptions;
        }

        List<string> rb_address2_options()
        {
            List<string> rbAddressOptions = new List<string>();

            rbAddressOptions.Add("0x6e");
            rbAddressOptions.Add("0x7e");
            rbAddressOptions.Add("0x6c");
            rbAddressOptions.Add("0x7c");
            rbAddressOptions.Add("0x11");
            return rbAddressOptions;
        }

        /// <summary>
        /// Set 3 copy of the decimation map: "24 ~ 64" gives 0 and "8 ~ 32" gives 1.
        /// </summary>
        Dictionary<string, int> Dec_Ratio3_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("8 ~ 32", 1);
            return decratio;
        }

        Dictionary<string, int> MP_Dec_ratio3_options()
        {
            Dictionary<string, int> decratio = new Dictionary<string, int>();

            decratio.Add("24 ~ 64", 0);
            decratio.Add("16 ~ 32", 1);
            return decratio;
        }

        Dictionary<string, int> fs_ratio3_options()
        {
            Dictionary<string, int> ratio_options = new Dictionary<string, int>();

            ratio_options.Add("24 ~ 64", 0);
            ratio_options.Add("8 ~ 32", 1);
            return ratio_options;
        }

        List<string> fractional_FS3_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("5/4");
            Fracfs_ratioOption.Add("3/2");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        List<string> MP_fractional_FS3_options()
        {
            List<string> Fracfs_ratioOption = new List<string>();

            Fracfs_ratioOption.Add("1/1");
            Fracfs_ratioOption.Add("9/8");
            Fracfs_ratioOption.Add("6/4");
            Fracfs_ratioOption.Add("2/1");
            return Fracfs_ratioOption;
        }

        /// <summary>
        /// Set 3 copy of the six-entry list; positions 0 to 5 as in the other sets.
        /// </summary>
        List<string> ASRC_modules_to_run3_options()
        {
            List<string> asrcOption = new List<string>();

            asrcOption.Add("Stop ASRC");
            asrcOption.Add("JCTL");
            asrcOption.Add("Phase reset");
            asrcOption.Add("ASRC Block1");
            asrcOption.Add("ASRC Block2");
            asrcOption.Add("ASRC Block3");
            return asrcOption;
        }

        Dictionary<string, int> subaddress3_options()
        {
            Dictionary<string, int> subaddrOption = new Dictionary<string, int>();

            subaddrOption.Add("Enabled", 1);
            subaddrOption.Add("Disabled", 0);
            return subaddrOption;
        }

        List<string> rb_source3_options()
        {
            List<string> rbSourceOptions = new List<string>();
            rbSourceOptions.Add("Port 1");
            rbSourceOptions.Add("Port 2");
            rbSourceOptions.Add("Port 3");
            rbSourceOptions.Add("Port 4");

            return rbSourceOptions;
        }

        /// <summary>
        /// Five port labels for set 3, the same as in sets 0 to 2.
        /// </summary>
        List<string> inventory_source3_options()
        {
            List<string> invSourceOptions = new List<string>();
            invSourceOptions.Add("Port 1");
            invSourceOptions.Add("Port 2");
            invSourceOptions.Add("Port 3");
            invSourceOptions.Add("Port 4");
            invSourceOptions.Add("Port 5");

            return invSourceOptions;
        }

        /// <summary>
        /// Two choices, not numbered by set: the automatic selection maps to 0 and "LRCLK = 1 x fs"
        /// maps to 1. Labels are matched as exact keys, so any text change must also be made
        /// wherever the label is looked up.
        /// </summary>
        Dictionary<string, int> LRCLK_fsel_options()
        {
            Dictionary<string, int> autoloadOption = new Dictionary<string, int>();

            autoloadOption.Add("Automatic LRCLK selection", 0);
            autoloadOption.Add("LRCLK = 1 x fs", 1);

            return autoloadOption;
        }

        /// <summary>
        /// "256fs" maps to 0 and "128fs" to 1, so the larger multiple takes the smaller value;
        /// going by position instead of the stored value would still agree here, since the
        /// insertion order matches.
        /// </summary>
        Dictionary<string, int> generateLPClock_options()
        {
            Dictionary<string, int> clockOption = new Dictionary<string, int>();

            clockOption.Add("256fs", 0);
            clockOption.Add("128fs", 1);
            return clockOption;
        }

        /// <summary>
        /// Four readback modes whose only numbers are positions: 0 for "Automatic mode" through 3
        /// for "Inventory". Reordering these lines changes the number each mode stands for.
        /// </summary>
        List<string> readback_options()
        {
            List<string> readbackOption = new List<string>();

            readbackOption.Add("Automatic mode");
            readbackOption.Add("Read back all memory mode");
            readbackOption.Add("Read back quick layout mode");
            readbackOption.Add("Inventory");
            return readbackOption;
        }

        /// <summary>
        /// Four status labels by position, 0 through 3, with each label's final parenthesised text
        /// as written. The strings are returned verbatim, trailing spaces in the first one
        /// included, so any exact comparison against them must use the same text.
        /// </summary>
        List<string> ASRC_options()
        {
            List<string> asrcOption = new List<string>();

            asrcOption.Add("Not ready.,not running(RW)  ");
            asrcOption.Add("First run after configuration(RW)");
            asrcOption.Add("First run after premature termination(RW)");
            asrcOption.Add("Running or ASRC is running(R)");
            return asrcOption;
        }
    }
}
