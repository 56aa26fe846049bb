/*
 * Exposes view-model properties that raise PropertyChanged, copies values supplied by a plugin
 * into those properties through reflection, and holds the label tables for register fields. Both
 * ConfigureUIFromPlugin overloads find a public property by its name and pass it to SetMyProperty,
 * which converts the incoming object according to the property's exact type. Boolean properties
 * are resolved through the bT3ChhYBbd lookup, which GetPossibleValues also reads.
 * FirePropertyChanged raises the event through the acv delegate that the PropertyChanged accessors
 * maintain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        public string SERIAL_BYTE_7_1_reg_FS
        {
            get { return NNiCjDxaU5; }
            set
            {
                // String inequality compares by value, so assigning an equal string leaves the
                // field alone and raises no notification.
                if (NNiCjDxaU5 != value)
                {
                    NNiCjDxaU5 = value;
                    FirePropertyChanged("SERIAL_BYTE_7_1_reg_FS");
                }
            }
        }

        public List<String> SERIAL_BYTE_7_1_reg_FS_List
        {
            get { return xoECdGiDnM; }
            set
            {
                // List comparison here is by reference: a new list with the same items still
                // notifies, while changing the existing list in place does not.
                if (xoECdGiDnM != value)
                {
                    xoECdGiDnM = value;
                    FirePropertyChanged("SERIAL_BYTE_7_1_reg_FS_List");
                }
            }
        }

        /// <summary>
        /// Plugin properties are applied in collection order, matched by exact, case-sensitive name
        /// against this object's public properties. Names with no matching property are skipped
        /// without error. If a name appears twice, the later value is the one left in place.
        /// </summary>
        public void ConfigureUIFromPlugin(ICollection<PluginProperty> pluginProperties)
        {
            // The reflection lookup runs once, outside the loop, and every plugin entry is checked
            // against that same array.
            PropertyInfo[] currentProps = this.GetType().GetProperties();
            foreach (PluginProperty prop in pluginProperties)
            {
                PropertyInfo propertyInfo = currentProps.FirstOrDefault(x => x.Name == prop.Name);

                if (propertyInfo != null)
                {
                    SetMyProperty(propertyInfo, prop.Name, prop.Value);
                }
            }
        }

        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // Returns null when no public property has this name, so an unknown name does nothing.
            PropertyInfo propertyInfo = this.GetType().GetProperty(objectNameToUpdate);
            if (propertyInfo != null)
            {
                SetMyProperty(propertyInfo, objectNameToUpdate, pluginPropertyObj);
            }
        }


        /// <summary>
        /// Only string, List&lt;string&gt;, bool, int and double properties are handled. A property
        /// of any other type is left unchanged, and no error is raised.
        /// </summary>
        private void SetMyProperty(PropertyInfo propertyInfo, string propName, object propValue)
        {
            if (propertyInfo.PropertyType == typeof(System.String))
            {
                // Convert.ToString turns a null value into an empty string rather than null.
                propertyInfo.SetValue(this, Convert.ToString(propValue, CultureInfo.CurrentCulture));
            }
            else if (propertyInfo.PropertyType == typeof(System.Collections.Generic.List<System.String>))
            {
                // The property is looked up again by name. SingleOrDefault throws if more than one
                // public property has that name.
                PropertyInfo SelectedPropertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == propName);
                if (SelectedPropertyInfo != null)
                {
                    // The value is assigned as it is, with no conversion, so it has to be a
                    // List<string> or null. Any other type makes SetValue throw.
                    SelectedPropertyInfo.SetValue(this, propValue);
                }
            }
            else if (propertyInfo.PropertyType == typeof(System.Boolean))
            {
                // Any failure inside this block is swallowed, and the bool property keeps its
                // previous value.
                try
                {
                    // Finds the label table for this property, converts the plugin value to its
                    // string form and uses it as the key. A result of 0 sets false and anything
                    // else sets true. For example, with {"Off",0},{"On",1}, "On" gives 1 and so
                    // true. A missing table, a missing label or a null value all throw, and the
                    // catch ignores them.
                    if (bT3ChhYBbd.FirstOrDefault(e => e.Key == propName).Value[propValue.ToString()] == 0)
                        propertyInfo.SetValue(this, false);
                    else
                        propertyInfo.SetValue(this, true);
                }
                catch { }
            }
            else if (propertyInfo.PropertyType == typeof(System.Int32))
            {
                // Convert.ToInt32 parses strings with the current culture and rounds doubles to
                // the nearest integer. A failure here is not caught.
                propertyInfo.SetValue(this, Convert.ToInt32(propValue, CultureInfo.CurrentCulture));
            }
            else if (propertyInfo.PropertyType == typeof(System.Double))
            {
                // Strings are parsed with the current culture, so the decimal separator follows
                // the machine's locale settings.
                double val = Convert.ToDouble(propValue, CultureInfo.CurrentCulture);

                if (propName == "DEBUG_CMPPEAK")
                {
                    // Applies a linear scaling to the raw value. Raw 0 gives -66.22, and raw 1000
                    // gives -66.22 + 32.34978 ≈ -33.870.
                    val = -66.22 + 0.03234978016609673 * val;
                }
                else if (propName.StartsWith("DEBUG_TW_") && propName.EndsWith("L_ILR"))
                {
                    // Applies to every name that starts with DEBUG_TW_ and ends with L_ILR. For
                    // example, raw 1024 × 0.00322265625 gives exactly 3.3.
                    val = 0.00322265625 * val;
                }

                propertyInfo.SetValue(this, val);
            }
        }

        public Dictionary<string, int> GetPossibleValues(string propertyName)
        {
            // If there is no entry for the name, FirstOrDefault returns a default pair and the
            // method returns null.
            return bT3ChhYBbd.FirstOrDefault(e => e.Key == propertyName).Value;
        }

        /// <summary>
        /// Explicit accessors keep the subscribers in acv, which FirePropertyChanged reads.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { acv += value; }
            remove { acv -= value; }
        }

        private void FirePropertyChanged(string propertyName)
        {
            // acv is null when nothing is subscribed, so this check prevents invoking a null
            // delegate.
            if (acv != null)
            {
                acv(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region "Register Mapping Info"
        /// <summary>
        /// Each dictionary method builds a new map from display label to register field value every
        /// time it is called. Several registers share identical two-entry maps.
        /// </summary>
        private Dictionary<string, int> Get_DAC_L_DSP_GEN()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_R_DSP_GEN()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_L_DSP_GEN_10785()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_R_DSP_GEN_10786()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_L_DSP_GEN_10785_SPORT6()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_R_DSP_GEN_10786_SPORT6()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_L_DAC_GEN()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_DAC_R_DAC_GEN()
        {
            return new Dictionary<string, int> { { "DIS", 0 }, { "VOUT", 1 } };
        }
        private Dictionary<string, int> Get_FS_HP_MODE()
        {
            // Map keys are case-sensitive, so a lookup with "low" or "High" fails.
            return new Dictionary<string, int> { { "LOW", 0 }, { "HIGH", 1 } };
        }
        private Dictionary<string, int> Get_DMIC_PORT1_DISABLE()
        {
            // Here 0 means Enabled and 1 means Disabled, which is the opposite of what the name
            // suggests at first sight.
            return new Dictionary<string, int> { { "Enabled", 0 }, { "Disabled", 1 } };
        }
        private Dictionary<string, int> Get_DMIC_PORT2_DISABLE()
        {
            return new Dictionary<string, int> { { "Enabled", 0 }, { "Disabled", 1 } };
        }
        private Dictionary<string, int> Get_ADC0_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC1_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC2_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC3_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC4_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC5_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC6_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }
        private Dictionary<string, int> Get_ADC7_CNVT_HP_FILT()
        {
            return new Dictionary<string, int> { { "Off", 0 }, { "On", 1 } };
        }

        /// <summary>
        /// Methods that return List&lt;string&gt; supply labels only, in a fixed order, with no
        /// numeric value attached. This one returns four cutoff labels, each listing a rate for 48
        /// kHz and one for 44.1 kHz.
        /// </summary>
        private List<string> Get_HP_MODE()
        {
            List<string> HP_MODE = new List<string>();
            string[] HP_MODE_Array = { "0.95Hz @ 48 kHz; 0.7Hz @ 44.1 kHz", "3.3Hz @ 48 kHz; 2.93Hz @ 44.1 kHz", "9.44Hz @ 48 kHz; 8.45Hz @ 44.1 kHz", "28.5Hz @ 48 kHz; 25.9Hz @ 44.1 kHz" };
            HP_MODE.AddRange(HP_MODE_Array);
            return HP_MODE;
        }

        private List<string> Get_BCLK_CYCLE()
        {
            List<string> BCLK_CYCLE = new List<string>();
            // The first label contains a single ellipsis character, so an exact text match has to
            // include that character.
            string[] BCLK_CYCLE_Array = { "All zeros 16-Bit Mode, 32for8, 64, 128,…", "LRCLK high 25% Duty Cycle" };
            BCLK_CYCLE.AddRange(BCLK_CYCLE_Array);
            return BCLK_CYCLE;
        }
        private Dictionary<string, int> Get_DMIC_PORT4_DISABLE()
        {
            // This table uses the opposite polarity to the PORT1 and PORT2 tables: 0 is Disabled
            // and 1 is Enabled.
            return new Dictionary<string, int> { { "Disabled", 0 }, { "Enabled", 1 } };
        }
        private Dictionary<string, int> Get_HP_MUTE()
        {
            // The key is the literal text "INORMAL", and any lookup has to use that exact
            // spelling.
            return new Dictionary<string, int> { { "INORMAL", 0 }, { "MUTE", 1 } };
        }
        private List<string> Get_SPDIF_VALIDITY()
        {
            List<string> SPDIF_VALIDITY = new List<string>();
            // Each label ends with its two-bit code written in text, listed in order from 0b00 to
            // 0b11.
            string[] SPDIF_VALIDITY_Array = { "Data valid, 0b00", "Data suitable for normal audio applications, 0b01", "Data has been damaged, 0b10", "Reserved, 0b11" };
            SPDIF_VALIDITY.AddRange(SPDIF_VALIDITY_Array);
            return SPDIF_VALIDITY;
        }
        private Dictionary<string, int> Get_SPDIF_BYPASS()
        {
            return new Dictionary<string, int> { { "DSP Path", 0 }, { "SPDIF Path", 1 } };
        }
        private Dictionary<string, int> Get_SPDIF_THREE_BIT_TYPE()
        {
            return new Dictionary<string, int> { { "LSB", 0 }, { "MSB", 1 } };
        }
        private List<string> Get_SERIAL_BYTE_4_BCLK_TDM_MODE()
        {
            List<string> SERIAL_BYTE_4_BCLK_TDM_MODE = new List<string>();
            string[] SERIAL_BYTE_4_BCLK_TDM_MODE_Array = { "Sports 64, 128, 256", "Sports 32, 48" };
            SERIAL_BYTE_4_BCLK_TDM_MODE.AddRange(SERIAL_BYTE_4_BCLK_TDM_MODE_Array);
            return SERIAL_BYTE_4_BCLK_TDM_MODE;
        }
        private List<string> Get_TASK_TIMER_PERIOD()
        {
            List<string> TASK_TIMER_PERIOD = new List<string>();
            // Fifteen labels, each a power of two, running from 512 (2^9) up to 8388608 (2^23) and
            // doubling each step.
            string[] TASK_TIMER_PERIOD_Array = { "512", "1024", "2048", "4096", "8192", "16384", "32768", "65536", "131072", "262144", "524288", "1048576", "2097152", "4194304", "8388608" };
            TASK_TIMER_PERIOD.AddRange(TASK_TIMER_PERIOD_Array);
            return TASK_TIMER_PERIOD;
        }
        private Dictionary<string, int> Get_SELFBOOT_EN()
        {
            return new Dictionary<string, int> { { "Auto Boot OFF", 0 }, { "Auto Boot ON", 1 } };
        }
        private Dictionary<string, int> Get_CORE_LOCKED()
        {
            return new Dictionary<string, int> { { "Unlocked", 0 }, { "Locked", 1 } };
        }
        private List<string> Get_SPDIF_CATEGORY_CODE()
        {
            List<string> SPDIF_CATEGORY_CODE = new List<string>();
            // Seventeen labels. "Laser Optical" appears twice, so a search by label such as
            // IndexOf finds only the first occurrence.
            string[] SPDIF_CATEGORY_CODE_Array = { "General", "Laser Optical", "D/A Converter", "Solid State Memory", "SOUND", "Experim/Radio Broadcast", "A/D Converter", "Computer/Misc", "Digital-Digital converter", "Magnetic Tape or Disk", "Consumer Derived Music", "Reserved", "Music Player Synthesizer", "Future use", "Broadcast reception of digitally encoded audio", "Laser Optical", "Magnetic Disk" };
            SPDIF_CATEGORY_CODE.AddRange(SPDIF_CATEGORY_CODE_Array);
            return SPDIF_CATEGORY_CODE;
        }
        private Dictionary<string, int> Get_SPDIF_WORD_LENGTH_MAX()
        {
            // The keys are the texts "20" and "24", and they map to 0 and 1, so a lookup has to
            // use the string and not the number.
            return new Dictionary<string, int> { { "20", 0 }, { "24", 1 } };
        }
        private Dictionary<string, int> Get_SDATA_FORMAT_8111()
        {
            return new Dictionary<string, int> { { "16 bit", 0 }, { "24 bit", 1 } };
        }
        private List<string> Get_SERIAL_BYTE_1_FS()
        {
            List<string> SERIAL_BYTE_1_FS = new List<string>();
            // Five sample-rate labels, in ascending order from 8kHz to 48kHz.
            string[] SERIAL_BYTE_1_FS_Array = { "8kHz", "16kHz", "32kHz", "44.1kHz", "48kHz" };
            SERIAL_BYTE_1_FS.AddRange(SERIAL_BYTE_1_FS_Array);
            return SERIAL_BYTE_1_FS;
        }
        private Dictionary<string, int> Get_SDATA_OUT6_SEL()
        {
            return new Dictionary<string, int> { { "Mute Output", 0 }, { "PDM DMIC2", 1 } };
        }
        private Dictionary<string, int> Get_SERIAL_BYTE_0_WL()
        {
            return new Dictionary<string, int> { { "16b", 0 }, { "24b", 1 } };
        }
        /// <summary>
        /// The same label, "48kHz", maps to 0 here and also appears in the SERIAL_BYTE_1_FS list.
        /// The two tables are independent.
        /// </summary>
        private Dictionary<string, int> Get_SERIAL_BYTE_0_FS()
        {
            return new Dictionary<string, int> { { "48kHz", 0 }, { "96kHz", 1 } };
        }
        private Dictionary<string, int> Get_SERIAL_BYTE_1_FORMAT()
        {
            return new Dictionary<string, int> { { "Left Justified", 0 }, { "I2S", 1 } };
        }
        private Dictionary<string, int> Get_SERIAL_BYTE_1_BCLK_LRCLK()
        {
            return new Dictionary<string, int> { { "Slave", 0 }, { "Master", 1 } };
        }
        private Dictionary<string, int> Get_DM0_INIT()
        {
            return new Dictionary<string, int> { { "Cleared", 0 }, { "Initialized", 1 } };
        }
        private Dictionary<string, int> Get_SPORT1_SLAVE_OPERATION()
        {
            return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
        }
        private Dictionary<string, int> Get_FS_48_44()
        {
            // The keys are the first two labels from Get_HP_MODE, mapped to 0 and 1. The text has
            // to match those labels character for character.
            return new Dictionary<string, int> { { "0.95Hz @ 48 kHz; 0.7Hz @ 44.1 kHz", 0 }, { "3.3Hz @ 48 kHz; 2.93Hz @ 44.1 kHz", 1 } };
        }
        private Dictionary<string, int> Get_SERIAL_BYTE_7_SAI_MASTER()
        {
            // The same Slave and Master mapping as SERIAL_BYTE_1_BCLK_LRCLK: 0 is Slave and 1 is
            // Master.
            return new Dictionary<string, int> { { "Slave", 0 }, { "Master", 1 } };
        }
        #endregion
    }
}
