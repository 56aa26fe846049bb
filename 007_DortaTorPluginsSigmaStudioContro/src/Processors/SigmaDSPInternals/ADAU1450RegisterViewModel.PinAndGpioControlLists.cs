/*
 * Supplies fixed lists of display strings for the ADAU1450 register view model, with one builder
 * method for each selectable setting. Each method creates a new List<string>, fills it from a
 * literal array with AddRange and returns it, so no field or other state is read or written and
 * the methods can be called in any order or repeatedly. Five label sets recur: an eight-entry pin
 * mode set, a four-entry timeout period set, and three two-entry sets, copied under separate
 * method names for GPIO numbers 0 to 7. Every method here has default private access, so only code
 * in other parts of this partial class can call them.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
 
        /// <summary>
        /// Builds the eight pin mode labels for the ADC-named setting. Its contents match each
        /// adau1450_Customer_defined_GPIO_ControlN mode list, but each list is built from its own
        /// literal array, so editing a label here changes none of the GPIO lists.
        /// </summary>
        List<string> adc_pin_control()
        {
            // A new list is made on every call. A caller that adds, removes or reorders items,
            // such as a bound combo box source, therefore does not change what later calls return.
            List<string> adc_press = new List<string>();
            // Each label ends in an underscore and a number equal to its zero-based position:
            // "Output_0" is at index 0 and "Pull-up/Pull-down/Redistribution_7" is at index 7. The
            // suffix is the only thing that tells index 3 from index 5 and index 4 from index 6,
            // whose text is otherwise identical, so dropping it would give duplicate display
            // strings. An entry such as "Drive1, Pull-up/Drive Have Priority_3" holds a comma
            // inside one element, so the array has eight items, not more.
            string[] Adc_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            // AddRange appends the array items in their order, which keeps each label at the index
            // its suffix names; the list ends with a Count of 8.
            adc_press.AddRange(Adc_Items);
            return adc_press;
        }

        /// <summary>
        /// Builds the four timeout period labels. The number after '=' equals the entry's index,
        /// from 0 to 3.
        /// </summary>
        List<string> ADAU1450_Digital_pin_control()
        {
            List<string> adau1450_digital_autoMute_Whold_LP_Mode = new List<string>();
            // Index 2, for example, holds "Timeout_Period=2". Inserting a label anywhere but at
            // the end would shift every later entry away from the number it shows.
            string[] adau1450_Digital_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_digital_autoMute_Whold_LP_Mode.AddRange(adau1450_Digital_Items);
            return adau1450_digital_autoMute_Whold_LP_Mode;
        }

        /// <summary>
        /// Builds a two-entry disable/enable pair, with "Timeout disable" at index 0 and "Timeout
        /// enable" at index 1, so an entry's index is 0 for disable and 1 for enable.
        /// </summary>
        List<string> adau1450_Digital_datatype_Control()
        {
            List<string> adau1450_digital_autoMute_Whold_datatype_LP_Mode = new List<string>();
            // Swapping these two literals would swap which index means enable, with no other
            // change in this method to show it.
            string[] adau1450_Digital_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_digital_autoMute_Whold_datatype_LP_Mode.AddRange(adau1450_Digital_datatype_Items);
            return adau1450_digital_autoMute_Whold_datatype_LP_Mode;
        }

        /// <summary>
        /// Builds the pair "LP_mode-Q1.31" at index 0 and "LP_odd_mode" at index 1. The label text
        /// is returned as written and is not parsed by any method here.
        /// </summary>
        List<string> adau1450_adc_Asrc_control()
        {
            List<string> adau1450_adc_Asrc_Mode = new List<string>();
            // Both labels are single strings; the '-' and '.' inside the first one are part of its
            // text and do not split it.
            string[] adau1450_adc_Asrc_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_adc_Asrc_Mode.AddRange(adau1450_adc_Asrc_Items);
            return adau1450_adc_Asrc_Mode;
        }

        /// <summary>
        /// Builds the pair "Read/Write" at index 0 and "Read-Only" at index 1. The trailing 1 in
        /// the method name only separates it from adau1450_Digital_datatype_Control, whose list
        /// holds different labels.
        /// </summary>
        List<string> adau1450_Digital_datatype_Control1()
        {
            List<string> adau1450_digital_autoMute_Whold_datatype_LP_Mode = new List<string>();
            // The local variable name is the same as in adau1450_Digital_datatype_Control, but
            // each local belongs to its own method, so the two lists share nothing.
            string[] adau1450_Digital_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_digital_autoMute_Whold_datatype_LP_Mode.AddRange(adau1450_Digital_datatype_Items);
            return adau1450_digital_autoMute_Whold_datatype_LP_Mode;
        }

        /// <summary>
        /// Mode list for GPIO 0. It has the same eight labels in the same order as adc_pin_control,
        /// and index 0 to 7 matches each label's trailing number.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control0()
        {
            List<string> adau1450_GPIO_0_Mode = new List<string>();
            string[] adau1450_GPIO_0_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_0_Mode.AddRange(adau1450_GPIO_0_Items);
            return adau1450_GPIO_0_Mode;
        }

        /// <summary>
        /// Timeout period list for GPIO 0, with "Timeout_Period=0" at index 0 through
        /// "Timeout_Period=3" at index 3, the same labels as ADAU1450_Digital_pin_control.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control0_pin_control()
        {
            List<string> adau1450_GPIO_0_pin_Mode = new List<string>();
            string[] adau1450_GPIO_0_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_0_pin_Mode.AddRange(adau1450_GPIO_0_pin_Items);
            return adau1450_GPIO_0_pin_Mode;
        }

        /// <summary>
        /// Disable/enable pair for GPIO 0, with disable at index 0 and enable at index 1.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control0datatype_Control()
        {
            List<string> adau1450_GPIO_0_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_0_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_0_datatype_Mode.AddRange(adau1450_GPIO_0_datatype_Items);
            return adau1450_GPIO_0_datatype_Mode;
        }
        /// <summary>
        /// Pair for GPIO 0 with "LP_mode-Q1.31" at index 0 and "LP_odd_mode" at index 1, the same
        /// labels as adau1450_adc_Asrc_control. The trailing 2 in the name only separates it from
        /// the disable/enable builder above.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control0datatype2()
        {
            List<string> adau1450_GPIO_0_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_0_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_0_datatype_Mode.AddRange(adau1450_GPIO_0_datatype_Items);
            return adau1450_GPIO_0_datatype_Mode;
        }

        /// <summary>
        /// "Read/Write" at index 0 and "Read-Only" at index 1 for GPIO 0. The local list is named
        /// without a _Mode suffix, which changes nothing in how the method behaves.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control0datatype()
        {
            List<string> adau1450_GPIO_0_datatype = new List<string>();
            string[] adau1450_GPIO_0_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_0_datatype.AddRange(adau1450_GPIO_0_datatype_Items);
            return adau1450_GPIO_0_datatype;
        }

        /// <summary>
        /// GPIO 1 begins the next group. GPIOs 1 to 6 each repeat the five GPIO 0 builders, with
        /// only the number in the method and local names changed, so a label change meant for every
        /// GPIO must be made in each copy.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control1()
        {
            List<string> adau1450_GPIO_1_Mode = new List<string>();
            string[] adau1450_GPIO_1_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_1_Mode.AddRange(adau1450_GPIO_1_Items);
            return adau1450_GPIO_1_Mode;
        }

        /// <summary>
        /// Timeout period list for GPIO 1, four entries whose '=' number equals their index.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control1_pin_control()
        {
            List<string> adau1450_GPIO_1_pin_Mode = new List<string>();
            string[] adau1450_GPIO_1_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_1_pin_Mode.AddRange(adau1450_GPIO_1_pin_Items);
            return adau1450_GPIO_1_pin_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control1datatype_Control()
        {
            List<string> adau1450_GPIO_1_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_1_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_1_datatype_Mode.AddRange(adau1450_GPIO_1_datatype_Items);
            return adau1450_GPIO_1_datatype_Mode;
        }
        /// <summary>
        /// "LP_mode-Q1.31" at index 0 and "LP_odd_mode" at index 1 for GPIO 1.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control1datatype2()
        {
            List<string> adau1450_GPIO_1_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_1_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_1_datatype_Mode.AddRange(adau1450_GPIO_1_datatype_Items);
            return adau1450_GPIO_1_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control1datatype()
        {
            List<string> adau1450_GPIO_1_datatype = new List<string>();
            string[] adau1450_GPIO_1_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_1_datatype.AddRange(adau1450_GPIO_1_datatype_Items);
            return adau1450_GPIO_1_datatype;
        }

        /// <summary>
        /// GPIO 2 mode list. It has eight entries, and the trailing numbers 0 to 7 equal their
        /// indexes.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control2()
        {
            List<string> adau1450_GPIO_2_Mode = new List<string>();
            string[] adau1450_GPIO_2_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_2_Mode.AddRange(adau1450_GPIO_2_Items);
            return adau1450_GPIO_2_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control2_pin_control()
        {
            List<string> adau1450_GPIO_2_pin_Mode = new List<string>();
            string[] adau1450_GPIO_2_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_2_pin_Mode.AddRange(adau1450_GPIO_2_pin_Items);
            return adau1450_GPIO_2_pin_Mode;
        }
        List<string> adau1450_Customer_defined_GPIO_Control2datatype_Control()
        {
            List<string> adau1450_GPIO_2_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_2_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_2_datatype_Mode.AddRange(adau1450_GPIO_2_datatype_Items);
            return adau1450_GPIO_2_datatype_Mode;
        }
        /// <summary>
        /// LP mode pair for GPIO 2, in the same order as the other GPIO copies, so index 0 means
        /// the same label for every GPIO.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control2datatype2()
        {
            List<string> adau1450_GPIO_2_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_2_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_2_datatype_Mode.AddRange(adau1450_GPIO_2_datatype_Items);
            return adau1450_GPIO_2_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control2datatype()
        {
            List<string> adau1450_GPIO_2_datatype = new List<string>();
            string[] adau1450_GPIO_2_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_2_datatype.AddRange(adau1450_GPIO_2_datatype_Items);
            return adau1450_GPIO_2_datatype;
        }

        /// <summary>
        /// GPIO 3 mode list. Like the other copies it returns a fresh list with a Count of 8, so
        /// two controls fed by separate calls never share items.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control3()
        {
            List<string> adau1450_GPIO_3_Mode = new List<string>();
            string[] adau1450_GPIO_3_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_3_Mode.AddRange(adau1450_GPIO_3_Items);
            return adau1450_GPIO_3_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control3_pin_control()
        {
            List<string> adau1450_GPIO_3_pin_Mode = new List<string>();
            string[] adau1450_GPIO_3_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_3_pin_Mode.AddRange(adau1450_GPIO_3_pin_Items);
            return adau1450_GPIO_3_pin_Mode;
        }

        /// <summary>
        /// Disable/enable pair for GPIO 3, with "Timeout disable" at index 0.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control3datatype_Control()
        {
            List<string> adau1450_GPIO_3_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_3_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_3_datatype_Mode.AddRange(adau1450_GPIO_3_datatype_Items);
            return adau1450_GPIO_3_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control3datatype2()
        {
            List<string> adau1450_GPIO_3_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_3_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_3_datatype_Mode.AddRange(adau1450_GPIO_3_datatype_Items);
            return adau1450_GPIO_3_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control3datatype()
        {
            List<string> adau1450_GPIO_3_datatype = new List<string>();
            string[] adau1450_GPIO_3_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_3_datatype.AddRange(adau1450_GPIO_3_datatype_Items);
            return adau1450_GPIO_3_datatype;
        }

        /// <summary>
        /// GPIO 4 mode list. Index 3 ("..._3") and index 5 ("..._5") differ only in their suffix,
        /// the same as in every copy.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control4()
        {
            List<string> adau1450_GPIO_4_Mode = new List<string>();
            string[] adau1450_GPIO_4_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_4_Mode.AddRange(adau1450_GPIO_4_Items);
            return adau1450_GPIO_4_Mode;
        }
        List<string> adau1450_Customer_defined_GPIO_Control4_pin_control()
        {
            List<string> adau1450_GPIO_4_pin_Mode = new List<string>();
            string[] adau1450_GPIO_4_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_4_pin_Mode.AddRange(adau1450_GPIO_4_pin_Items);
            return adau1450_GPIO_4_pin_Mode;
        }

        /// <summary>
        /// Disable/enable pair for GPIO 4. Its order matches the GPIO 0 copy, so index 1 is enable
        /// here as well.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control4datatype_Control()
        {
            List<string> adau1450_GPIO_4_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_4_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_4_datatype_Mode.AddRange(adau1450_GPIO_4_datatype_Items);
            return adau1450_GPIO_4_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control4datatype2()
        {
            List<string> adau1450_GPIO_4_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_4_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_4_datatype_Mode.AddRange(adau1450_GPIO_4_datatype_Items);
            return adau1450_GPIO_4_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control4datatype()
        {
            List<string> adau1450_GPIO_4_datatype = new List<string>();
            string[] adau1450_GPIO_4_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_4_datatype.AddRange(adau1450_GPIO_4_datatype_Items);
            return adau1450_GPIO_4_datatype;
        }

        /// <summary>
        /// GPIO 5 mode list, eight entries built the same way as for GPIO 0.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control5()
        {
            List<string> adau1450_GPIO_5_Mode = new List<string>();
            string[] adau1450_GPIO_5_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_5_Mode.AddRange(adau1450_GPIO_5_Items);
            return adau1450_GPIO_5_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control5_pin_control()
        {
            List<string> adau1450_GPIO_5_pin_Mode = new List<string>();
            string[] adau1450_GPIO_5_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_5_pin_Mode.AddRange(adau1450_GPIO_5_pin_Items);
            return adau1450_GPIO_5_pin_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control5datatype_Control()
        {
            List<string> adau1450_GPIO_5_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_5_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_5_datatype_Mode.AddRange(adau1450_GPIO_5_datatype_Items);
            return adau1450_GPIO_5_datatype_Mode;
        }
        List<string> adau1450_Customer_defined_GPIO_Control5datatype2()
        {
            List<string> adau1450_GPIO_5_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_5_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_5_datatype_Mode.AddRange(adau1450_GPIO_5_datatype_Items);
            return adau1450_GPIO_5_datatype_Mode;
        }

        /// <summary>
        /// Read/Write and Read-Only pair for GPIO 5, with Read/Write at index 0.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control5datatype()
        {
            List<string> adau1450_GPIO_5_datatype = new List<string>();
            string[] adau1450_GPIO_5_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_5_datatype.AddRange(adau1450_GPIO_5_datatype_Items);
            return adau1450_GPIO_5_datatype;
        }

        /// <summary>
        /// GPIO 6 mode list. Its text and order are identical to adc_pin_control.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control6()
        {
            List<string> adau1450_GPIO_6_Mode = new List<string>();
            string[] adau1450_GPIO_6_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_6_Mode.AddRange(adau1450_GPIO_6_Items);
            return adau1450_GPIO_6_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control6_pin_control()
        {
            List<string> adau1450_GPIO_6_pin_Mode = new List<string>();
            string[] adau1450_GPIO_6_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_6_pin_Mode.AddRange(adau1450_GPIO_6_pin_Items);
            return adau1450_GPIO_6_pin_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control6datatype_Control()
        {
            List<string> adau1450_GPIO_6_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_6_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_6_datatype_Mode.AddRange(adau1450_GPIO_6_datatype_Items);
            return adau1450_GPIO_6_datatype_Mode;
        }
        /// <summary>
        /// LP mode pair for GPIO 6, with "LP_mode-Q1.31" at index 0 and "LP_odd_mode" at index 1.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control6datatype2()
        {
            List<string> adau1450_GPIO_6_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_6_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_6_datatype_Mode.AddRange(adau1450_GPIO_6_datatype_Items);
            return adau1450_GPIO_6_datatype_Mode;
        }

        List<string> adau1450_Customer_defined_GPIO_Control6datatype()
        {
            List<string> adau1450_GPIO_6_datatype = new List<string>();
            string[] adau1450_GPIO_6_datatype_Items = { "Read/Write", "Read-Only" };
            adau1450_GPIO_6_datatype.AddRange(adau1450_GPIO_6_datatype_Items);
            return adau1450_GPIO_6_datatype;
        }

        /// <summary>
        /// Mode list for GPIO 7, the highest GPIO number these builders cover. It has eight
        /// entries, with "Output_0" at index 0 through "Pull-up/Pull-down/Redistribution_7" at
        /// index 7.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control7()
        {
            List<string> adau1450_GPIO_7_Mode = new List<string>();
            string[] adau1450_GPIO_7_Items = { "Output_0", "Input_1", "3-State_2", "Drive1, Pull-up/Drive Have Priority_3", "Drive0, Pull-up/Drive Have Priority_4", "Drive1, Pull-up/Drive Have Priority_5", "Drive0, Pull-up/Drive Have Priority_6", "Pull-up/Pull-down/Redistribution_7" };
            adau1450_GPIO_7_Mode.AddRange(adau1450_GPIO_7_Items);
            return adau1450_GPIO_7_Mode;
        }

        /// <summary>
        /// Timeout period list for GPIO 7, with "Timeout_Period=0" to "Timeout_Period=3" at indexes
        /// 0 to 3.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control7_pin_control()
        {
            List<string> adau1450_GPIO_7_pin_Mode = new List<string>();
            string[] adau1450_GPIO_7_pin_Items = { "Timeout_Period=0", "Timeout_Period=1", "Timeout_Period=2", "Timeout_Period=3" };
            adau1450_GPIO_7_pin_Mode.AddRange(adau1450_GPIO_7_pin_Items);
            return adau1450_GPIO_7_pin_Mode;
        }

        /// <summary>
        /// Disable/enable pair for GPIO 7, with disable at index 0 and enable at index 1.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control7datatype_Control()
        {
            List<string> adau1450_GPIO_7_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_7_datatype_Items = { "Timeout disable", "Timeout enable" };
            adau1450_GPIO_7_datatype_Mode.AddRange(adau1450_GPIO_7_datatype_Items);
            return adau1450_GPIO_7_datatype_Mode;
        }

        /// <summary>
        /// LP mode pair for GPIO 7, built from its own literal array like every other copy.
        /// </summary>
        List<string> adau1450_Customer_defined_GPIO_Control7datatype2()
        {
            List<string> adau1450_GPIO_7_datatype_Mode = new List<string>();
            string[] adau1450_GPIO_7_datatype_Items = { "LP_mode-Q1.31", "LP_odd_mode" };
            adau1450_GPIO_7_datatype_Mode.AddRange(adau1450_GPIO_7_datatype_Items);
            // The caller receives a list of Count 2 that it owns outright; changing it does not
            // affect the next call to this or any other builder.
            return adau1450_GPIO_7_datatype_Mode;
        }

    }
}
