/*
 * Supplies fixed lists of register field names, as plain strings, to this view model, grouped by
 * the prefixes GPIOC_SPMIX_INPSEL, MAIN_SERIAL_, MAIN_MAP_CTRL_ and MAIN_CLK_. Each getter builds
 * and returns a new List<string> on every call, so no state is shared between calls or between
 * getters, and a caller may add to, remove from or reorder its result without changing what later
 * calls return. The getters come in copies numbered by suffix, and every numbered copy returns
 * exactly the same names, in the same order, as the copy with suffix 1. None of them takes input
 * or can return an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two names, GPIOC_SPMIX_INPSEL0 then GPIOC_SPMIX_INPSEL1, in that order; the list
        /// index matches the trailing digit of each name.
        /// </summary>
        private List<string> GetSpMixInputSelectFields1()
        {
            // A new list is created per call rather than held in a field, which is what lets each
            // caller own and change its result.
            List<string> ret = new List<string>();

            // AddRange copies the elements of this temporary array into the list in array order;
            // the trailing comma after the last string is legal C# and adds no element.
            ret.AddRange(new []
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            // The list is returned with exactly the elements just added, here a Count of 2.
            return ret;
        }

        /// <summary>
        /// Returns eight MAIN_SERIAL_ names in a fixed order, starting with
        /// MAIN_SERIAL_CTRL_PASSTHRU and ending with MAIN_SERIAL_PULSE_MODE; any code that reads
        /// entries by index depends on this order, so inserting a name shifts every later index.
        /// </summary>
        private List<string> GetSerialPortFields1()
        {
            List<string> ret = new List<string>();

            // Reordering these strings changes the order of the result, since AddRange keeps array
            // order.
            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Returns four MAIN_MAP_CTRL_ names: MUTE, SRC, RATIO0, RATIO1, so RATIO0 sits at index 2
        /// and RATIO1 at index 3.
        /// </summary>
        private List<string> GetMapControlFields1()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Returns the two MAIN_CLK_ crystal names, MAIN_CLK_XTAL_STAT at index 0 and
        /// MAIN_CLK_XTALMULT at index 1.
        /// </summary>
        private List<string> GetCrystalClockFields1()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Returns MAIN_CLK_SYSCLK_SEL then MAIN_CLK_DSPSRC; it shares the MAIN_CLK_ prefix with
        /// the crystal getter but none of its names.
        /// </summary>
        private List<string> GetClockSourceFields1()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Same two GPIOC_SPMIX_INPSEL names as the suffix-1 getter, in a separate new list, so
        /// changing one result leaves the other unchanged.
        /// </summary>
        private List<string> GetSpMixInputSelectFields2()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Same eight MAIN_SERIAL_ names and order as the suffix-1 serial port getter.
        /// </summary>
        private List<string> GetSerialPortFields2()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Same four MAIN_MAP_CTRL_ names and order as the suffix-1 map control getter.
        /// </summary>
        private List<string> GetMapControlFields2()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Same crystal names as suffix 1: XTAL_STAT then XTALMULT.
        /// </summary>
        private List<string> GetCrystalClockFields2()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Same clock source names as suffix 1: SYSCLK_SEL then DSPSRC.
        /// </summary>
        private List<string> GetClockSourceFields2()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-3 copy of the two-name GPIOC_SPMIX_INPSEL list; a fresh list each call.
        /// </summary>
        private List<string> GetSpMixInputSelectFields3()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-3 copy of the eight-name serial port list; edits to these strings do not reach
        /// the other numbered copies, since each holds its own array.
        /// </summary>
        private List<string> GetSerialPortFields3()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-3 copy of the four-name map control list.
        /// </summary>
        private List<string> GetMapControlFields3()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-3 copy of the two-name crystal clock list.
        /// </summary>
        private List<string> GetCrystalClockFields3()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-3 copy of the two-name clock source list.
        /// </summary>
        private List<string> GetClockSourceFields3()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-4 copy of the GPIOC_SPMIX_INPSEL0 and INPSEL1 list.
        /// </summary>
        private List<string> GetSpMixInputSelectFields4()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-4 copy of the serial port list; Count is always 8.
        /// </summary>
        private List<string> GetSerialPortFields4()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-4 copy of the map control list; Count is always 4.
        /// </summary>
        private List<string> GetMapControlFields4()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-4 copy of the crystal clock list; Count is always 2.
        /// </summary>
        private List<string> GetCrystalClockFields4()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-4 copy of the clock source list; Count is always 2.
        /// </summary>
        private List<string> GetClockSourceFields4()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-5 copy of the two GPIOC_SPMIX_INPSEL names in ascending digit order.
        /// </summary>
        private List<string> GetSpMixInputSelectFields5()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-5 copy of the serial port names, MAIN_SERIAL_CTRL_PASSTHRU first and
        /// MAIN_SERIAL_PULSE_MODE last.
        /// </summary>
        private List<string> GetSerialPortFields5()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-5 copy of the map control names, MUTE first and RATIO1 last.
        /// </summary>
        private List<string> GetMapControlFields5()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-5 copy of the crystal clock names.
        /// </summary>
        private List<string> GetCrystalClockFields5()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-5 copy of the clock source names.
        /// </summary>
        private List<string> GetClockSourceFields5()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-6 copy of the GPIOC_SPMIX_INPSEL list; each call allocates a new list and array.
        /// </summary>
        private List<string> GetSpMixInputSelectFields6()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-6 copy of the eight serial port names in the shared order.
        /// </summary>
        private List<string> GetSerialPortFields6()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-6 copy of the four map control names in the shared order.
        /// </summary>
        private List<string> GetMapControlFields6()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-6 copy of the crystal clock names.
        /// </summary>
        private List<string> GetCrystalClockFields6()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-6 copy of the clock source names.
        /// </summary>
        private List<string> GetClockSourceFields6()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-7 copy of the GPIOC_SPMIX_INPSEL list.
        /// </summary>
        private List<string> GetSpMixInputSelectFields7()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-7 copy of the serial port list; keeping all copies in the same order keeps
        /// index-based reads consistent between them.
        /// </summary>
        private List<string> GetSerialPortFields7()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-7 copy of the map control list.
        /// </summary>
        private List<string> GetMapControlFields7()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-7 copy of the crystal clock list.
        /// </summary>
        private List<string> GetCrystalClockFields7()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-7 copy of the clock source list.
        /// </summary>
        private List<string> GetClockSourceFields7()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-8 copy of the GPIOC_SPMIX_INPSEL list.
        /// </summary>
        private List<string> GetSpMixInputSelectFields8()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-8 copy of the serial port list.
        /// </summary>
        private List<string> GetSerialPortFields8()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-8 copy of the map control list.
        /// </summary>
        private List<string> GetMapControlFields8()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-8 copy of the crystal clock list.
        /// </summary>
        private List<string> GetCrystalClockFields8()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-8 copy of the clock source list.
        /// </summary>
        private List<string> GetClockSourceFields8()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_SYSCLK_SEL",
                "MAIN_CLK_DSPSRC",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-9 copy of the GPIOC_SPMIX_INPSEL list, with the same two names and order as
        /// suffix 1.
        /// </summary>
        private List<string> GetSpMixInputSelectFields9()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "GPIOC_SPMIX_INPSEL0",
                "GPIOC_SPMIX_INPSEL1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-9 copy of the eight-name serial port list.
        /// </summary>
        private List<string> GetSerialPortFields9()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_SERIAL_CTRL_PASSTHRU",
                "MAIN_SERIAL_CHIP_MODE",
                "MAIN_SERIAL_DA_BUFF_POS",
                "MAIN_SERIAL_DA_LEN",
                "MAIN_SERIAL_DA_DEL",
                "MAIN_SERIAL_BCLK_RATE",
                "MAIN_SERIAL_BCLK_POL",
                "MAIN_SERIAL_PULSE_MODE",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-9 copy of the four-name map control list.
        /// </summary>
        private List<string> GetMapControlFields9()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_MAP_CTRL_MUTE",
                "MAIN_MAP_CTRL_SRC",
                "MAIN_MAP_CTRL_RATIO0",
                "MAIN_MAP_CTRL_RATIO1",
            });

            return ret;
        }

        /// <summary>
        /// Suffix-9 copy of the crystal clock list, MAIN_CLK_XTAL_STAT then MAIN_CLK_XTALMULT, in a
        /// new list on each call.
        /// </summary>
        private List<string> GetCrystalClockFields9()
        {
            List<string> ret = new List<string>();

            ret.AddRange(new[]
            {
                "MAIN_CLK_XTAL_STAT",
                "MAIN_CLK_XTALMULT",
            });

            return ret;
        }
    }
}
