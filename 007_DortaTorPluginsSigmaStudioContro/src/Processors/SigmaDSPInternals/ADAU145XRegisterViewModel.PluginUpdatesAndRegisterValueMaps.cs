/*
 * Pushes plugin-supplied values into this view model's public properties through reflection and
 * raises change notifications for data binding. Both ConfigureUIFromPlugin overloads find a
 * property by its exact name and hand it to SetValueToProperty. That method converts the incoming
 * object by the property's declared type, scales a few named doubles, and turns bool inputs into
 * flags through the string-to-int maps read from n0gq68bCXm9. Property setters store a value only
 * when it differs and then call ChangeProperty, which invokes the handlers gathered in acw by the
 * PropertyChanged accessors. GetPossibleValues exposes those same maps, and the private methods at
 * the end each build a fresh map or option list for one named control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Setters compare with != before storing, so assigning an equal value raises no
        /// notification. NaN never equals itself, so assigning NaN raises one every time.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res;
            }
            set
            {
                if ((_SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res != value))
                {
                    _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res = value;
                    ChangeProperty("SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Same pattern as the property above. The string passed to ChangeProperty must match the
        /// property name exactly, or bound views will not refresh.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT;
            }
            set
            {
                if ((_SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT != value))
                {
                    _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT = value;
                    ChangeProperty("SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Matches each plugin property to a public property by exact, case-sensitive name and
        /// applies them in collection order. Unknown names are skipped silently, and a repeated
        /// name leaves the last value in place. An exception from a conversion stops the loop with
        /// the earlier properties already set.
        /// </summary>
        public void ConfigureUIFromPlugin(ICollection<PluginProperty> pluginProperties)
        {
            // The property list is fetched once per call, not once per plugin property.
            PropertyInfo[] properties = GetType().GetProperties();

            foreach (PluginProperty pluginProperty in pluginProperties)
            {
                PropertyInfo propToUpdate = properties.FirstOrDefault(p => p.Name == pluginProperty.Name);
                if (propToUpdate != null)
                {
                    SetValueToProperty(propToUpdate, pluginProperty.Name, pluginProperty.Value);
                }
            }
        }

        /// <summary>
        /// Single-value variant. GetProperty returns null for an unknown name, which is ignored
        /// here, but a null name throws before that check.
        /// </summary>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            PropertyInfo prop = GetType().GetProperty(objectNameToUpdate);
            if (prop != null)
            {
                SetValueToProperty(prop, objectNameToUpdate, pluginPropertyObj);
            }
            
        }

        /// <summary>
        /// Dispatches on the declared property type. Types other than string, List&lt;string&gt;,
        /// bool, int and double fall through every branch and leave the property untouched.
        /// </summary>
        private void SetValueToProperty(PropertyInfo prop, string nameToUpdate, object val)
        {
            
            if (prop.PropertyType == typeof(string))
            {
                prop.SetValue(this, Convert.ToString(val, CultureInfo.CurrentCulture));                
            }
            else if (prop.PropertyType == typeof(List<string>))
            {
                // A List<string> property itself is never written. The value goes to a sibling
                // property whose name adds an "_str" suffix, so "X" updates "X_str"; nothing
                // happens when no such sibling exists.
                PropertyInfo propstr = GetType().GetProperties().SingleOrDefault(p => p.Name == nameToUpdate + "_str");
                if (propstr != null)
                {
                    propstr.SetValue(this, Convert.ToString(val, CultureInfo.CurrentCulture));
                }
            }
            else if (prop.PropertyType == typeof(bool))
            {
                    // Bool values arrive as option labels. The label is looked up in the map for
                    // this name, where 0 means false and any other number means true. With { "On",
                    // 0 }, { "Off", 1 }, input "On" sets false and "Off" sets true. Keys match
                    // case-sensitively, so "on" misses.
                    try
                    {
                        // A missing map, a label absent from it or a null val all throw here. The
                        // catch below swallows them and leaves the property at its previous value;
                        // exceptions from the setter itself are swallowed too.
                        int result = n0gq68bCXm9.FirstOrDefault(x => x.Key == nameToUpdate).Value[val.ToString()];
                        if (result == 0)
                        {
                            prop.SetValue(this, false);
                        }
                        else
                        {
                            prop.SetValue(this, true);
                        }
                    }
                    catch
                    {
                        //if value is not in possible value
                    }
            }
            else if (prop.PropertyType == typeof(int))
            {
                // Parsing uses the current culture and is not guarded, so a non-integer string
                // throws to the caller.
                prop.SetValue(this, Convert.ToInt32(val, CultureInfo.CurrentCulture));
            }
            else if (prop.PropertyType == typeof(double))
            {
                // Decimal separators follow the current culture, so a string such as "1.5" can
                // parse differently between locales.
                double doubleVal = Convert.ToDouble(val, CultureInfo.CurrentCulture);
                if (nameToUpdate == "ALG0_dcInBypass_MAIN85_Cell0")
                {
                    // Linear rescale for this one property. Raw 1000 becomes -66.22 +
                    // 32.34978016609673 = -33.87021983390327, and raw 0 gives -66.22.
                    doubleVal = -66.22 + 0.03234978016609673 * doubleVal;
                }
                else if (nameToUpdate.StartsWith("SPDIF_TX_VOLBEEP") && nameToUpdate.EndsWith("_VB"))
                {
                    // Names that start with SPDIF_TX_VOLBEEP and end with _VB are scaled by a
                    // constant factor, so raw 1000 becomes 3.22265625. The SPDIF_TX_VB_RIGHT
                    // properties above do not match the prefix and are stored unscaled.
                    doubleVal = 0.00322265625 * doubleVal;
                }
                prop.SetValue(this, doubleVal);
            }
            
        }

        /// <summary>
        /// Reads the same collection the bool conversion uses, so for a bool property any label in
        /// the returned map is accepted by SetValueToProperty.
        /// </summary>
        public Dictionary<string, int> GetPossibleValues(string propertyName)
        {
            return n0gq68bCXm9.FirstOrDefault(p => p.Key == propertyName).Value;
        }

        /// <summary>
        /// Explicit accessors keep subscribers in acw, which ChangeProperty invokes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                acw += value;
            }
            remove
            {
                acw -= value;
            }
        }

        private void ChangeProperty(string nameProperty)
        {
            // Skipping the call when nobody has subscribed avoids invoking a null delegate.
            if ((acw != null))
            {
                acw(this, new PropertyChangedEventArgs(nameProperty));
            }
        }
        /// <summary>
        /// Each map builder returns a new dictionary on every call, so changing a returned map does
        /// not affect later calls. Label spellings differ between maps ("ON" here, "On" below), and
        /// matching is case-sensitive.
        /// </summary>
        private Dictionary<string, int> GenCpu1Xfade_Polarity12_enable()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> GenCpu1Xfade_Polarity12_reset()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> GenCpu1Xfade_Polarity34_enable()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> GenCpu1Xfade_Polarity34_reset()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> XfadeCpu1_Xfade_Polarity12_enable()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> XfadeCpu1_Xfade_Polarity12_reset()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> XfadeCpu1_Xfade_Polarity34_enable()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> XfadeCpu1_Xfade_Polarity34_reset()
		{
		    return new Dictionary<string, int> { { "OFF", 0 }, { "ON", 1 } };
		}
		private Dictionary<string, int> GenCpu2Delay_delay_unit()
		{
		    return new Dictionary<string, int> { { "ms", 0 }, { "samples", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_LR()
		{
		    return new Dictionary<string, int> { { "LEFT", 0 }, { "RIGHT", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_L_LR()
		{
		    return new Dictionary<string, int> { { "LEFT", 0 }, { "RIGHT", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R1EN()
		{
		    // The numbering is inverted here: "On" maps to 0, so through the bool path an "On"
		    // label yields false.
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R2EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R3EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R4EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R5EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R6EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R7EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R8EN()
		{
		    return new Dictionary<string, int> { { "On", 0 }, { "Off", 1 } };
		}
		/// <summary>
		/// Option lists carry labels only, without numbers; this one has four entries.
		/// </summary>
		private List<string> ADAU1452_SAR_ADC_KR_R1SOURCE_str()
		{
		    List<string> temp = new List<string> { "Sigma_DSP_IN_Transition_1A", "Sigma_DSP_IN_Transition_1B", "Both", "No_Source" };
		    return temp;
		}
		private List<string> ADAU1452_SAR_ADC_KR_R1AMP_str()
		{
		    List<string> temp = new List<string> { "Unity_0dB", "Attenuation_1_dB_Steps" };
		    return temp;
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_RL()
		{
		    // Reverse of the LR maps above: "RIGHT" is 0 and "LEFT" is 1.
		    return new Dictionary<string, int> { { "RIGHT", 0 }, { "LEFT", 1 } };
		}
		private Dictionary<string, int> SigmaDSP_preSigmaDSP()
		{
		    return new Dictionary<string, int> { { "Not_Used", 0 }, { "Used", 1 } };
		}
		private List<string> ADAU1452_ADC_KR_R1SRC_str()
		{
		    List<string> temp = new List<string> { "Sigma_DSP_IN_Transition_1A_FRAME_0", "Sigma_DSP_IN_Transition_1A_FRAME_1", "Sigma_DSP_IN_Transition_1B_FRAME_0", "Sigma_DSP_IN_Transition_1B_FRAME_1" };
		    return temp;
		}
		private Dictionary<string, int> Gen1ch_link_AH_1stOrder4thOrder()
		{
		    return new Dictionary<string, int> { { "1st_Order_AH", 0 }, { "4th_Order_AH", 1 } };
		}
		private Dictionary<string, int> SigmaDSP_PreDACvoluPreDACvolume()
		{
		    return new Dictionary<string, int> { { "SWAP", 0 }, { "NUMBER", 1 } };
		}
		private List<string> ADAU1452_ADC_KR_L_R1SRCLEFT_str()
		{
		    List<string> temp = new List<string> { "RIGHT_FRAME_0", "LEFT_FRAME_0" };
		    return temp;
		}
		private List<string> Gen1ch_link_AH_12dBPerStage_str()
		{
		    // Fifteen labels from 0 to 84 in steps of 6.
		    List<string> temp = new List<string> { "0", "6", "12", "18", "24", "30", "36", "42", "48", "54", "60", "66", "72", "78", "84" };
		    return temp;
		}
		private Dictionary<string, int> Gen1ch_link_downsample_bypass()
		{
		    return new Dictionary<string, int> { { "BYPASS", 0 }, { "OFF", 1 } };
		}
		private Dictionary<string, int> ADAU1452_SAR_ADC_KR_R1INVERT()
		{
		    return new Dictionary<string, int> { { "No_Invert", 0 }, { "Inverted", 1 } };
		}
		private List<string> Gen1ch_master_AH_12dBPerStage_str()
		{
		    // Same sequence as the link list, with two more entries for 17 in all, ending at 96.
		    List<string> temp = new List<string> { "0", "6", "12", "18", "24", "30", "36", "42", "48", "54", "60", "66", "72", "78", "84", "90", "96" };
		    return temp;
		}
		private Dictionary<string, int> Gen1ch_link_downsample_Enable()
		{
		    return new Dictionary<string, int> { { "BYPASSED", 0 }, { "DOWNSAMPLING_BY_2", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R7ENABLE()
		{
		    // As with the On/Off maps, the first-listed label is 0, so through the bool path
		    // "ENABLE" gives false and "BYPASS" gives true.
		    return new Dictionary<string, int> { { "ENABLE", 0 }, { "BYPASS", 1 } };
		}
		/// <summary>
		/// A separate method from ADAU1452_SAR_ADC_KR_R1SOURCE_str above, with five labels instead
		/// of four.
		/// </summary>
		private List<string> ADAU1452_ADC_KR_R1SOURCE_str()
		{
		    List<string> temp = new List<string> { "No_Source_Selected", "BYPASSED", "Source_1", "Source_2", "Source_3" };
		    return temp;
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R1A_IN3SOURCE()
		{
		    return new Dictionary<string, int> { { "IN1", 0 }, { "IN3", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R1B_IN3SOURCE()
		{
		    return new Dictionary<string, int> { { "IN1", 0 }, { "IN3", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R2A_IN2SOURCE()
		{
		    return new Dictionary<string, int> { { "IN2", 0 }, { "IN4", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R2B_SRC1NONINV()
		{
		    // Maps IN2 to 0 and IN4 to 1, the same pair as ADAU1452_ADC_KR_R2A_IN2SOURCE.
		    return new Dictionary<string, int> { { "IN2", 0 }, { "IN4", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R3A_SRC1NONINV()
		{
		    return new Dictionary<string, int> { { "IN1", 0 }, { "IN3", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R3B_SRC1NONINV()
		{
		    return new Dictionary<string, int> { { "IN1", 0 }, { "IN3", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R5A_SRC1NONINV()
		{
		    return new Dictionary<string, int> { { "IN2", 0 }, { "IN4", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R5B_SRC1NONINV()
		{
		    return new Dictionary<string, int> { { "IN2", 0 }, { "IN4", 1 } };
		}
		private Dictionary<string, int> ADAU1452_ADC_KR_R6A_SRC1NONINV()
		{
		    return new Dictionary<string, int> { { "IN1", 0 }, { "IN3", 1 } };
		}
	}
}
