/*
 * Exposes the DMIC_CTRL1 and FTDM_IN0 to FTDM_IN6 register fields of the ADAU1467 view model as
 * properties, each one wrapping a backing field. Every setter compares the new value with its
 * field. It stores the value only when it differs and then calls OnPropertyChanged with the
 * property's own name, so assigning an unchanged value does nothing. The four DMIC_CTRL1 bool
 * properties also feed a companion text property through its public setter, which gives a second
 * OnPropertyChanged call for the text after the one for the bool. The FTDM_IN groups pair a string
 * holding the chosen value with a List<string> of options, and no setter ties the two together.
 * List properties compare by reference, so only replacing the list object, not editing it, leads
 * to a notification.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the option list for the DMIC clock field. The != test compares references because
        /// List&lt;string&gt; does not overload equality. So assigning a new list with identical
        /// items still stores it and calls OnPropertyChanged, while Add or Remove on the current
        /// list never passes through this setter.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_DMIC_CLK_List
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_CLK_List;
            set
            {
                // Assigning the same list instance again, or null when the field is already null,
                // leaves the field untouched and calls nothing.
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_CLK_List != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_CLK_List = value;
                    // Called only after the field is written, so a handler that reads
                    // DMIC_CTRL1_reg_DMIC_CLK_List in response already sees the new list.
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMIC_CLK_List));
                }
            }
        }
        /// <summary>
        /// Flag for the high pass filter field. True maps to the text High Pass Filter Bypassed and
        /// false maps to High Pass Filter Enabled, so a true value means the filter is off, not on.
        /// </summary>
        public bool DMIC_CTRL1_reg_HPF
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF;
            set
            {
                // The companion text is recomputed only inside this branch. Setting HPF to its
                // current value therefore never refreshes DMIC_CTRL1_reg_HPF_String, even if that
                // text was changed directly.
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF = value;
                    // The bool notification is raised before the text is updated, so a handler
                    // reacting to DMIC_CTRL1_reg_HPF still reads the previous HPF_String value at
                    // that moment.
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_HPF));
                    // Goes through the public setter rather than the field, so the text gets its
                    // own OnPropertyChanged call. For example, a change from false to true with
                    // the text at High Pass Filter Enabled stores High Pass Filter Bypassed and
                    // raises a second notification. If the text already read Bypassed, the string
                    // setter finds no difference and stays silent.
                    DMIC_CTRL1_reg_HPF_String = digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF ? "High Pass Filter Bypassed" : "High Pass Filter Enabled";
                }
            }
        }
        /// <summary>
        /// Display text for HPF. Its public setter accepts any string, so a direct assignment can
        /// make it disagree with DMIC_CTRL1_reg_HPF until the next change of the bool overwrites
        /// it.
        /// </summary>
        public string DMIC_CTRL1_reg_HPF_String
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF_String;
            set
            {
                // String != compares contents, not references, so assigning an equal text built
                // elsewhere is treated as no change.
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF_String != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_HPF_String = value;
                    // Raised under the text property's own name, separate from the notification
                    // for the HPF flag.
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_HPF_String));
                }
            }
        }
        /// <summary>
        /// Edge polarity flag: true gives the text Falling Edge and false gives Rising Edge.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMPOL
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL;
            set
            {
                // Writes of the same value stop here, which also means the DMPOL text is not
                // recomputed.
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMPOL));
                    // Worked case: DMPOL going from true to false stores false and calls
                    // OnPropertyChanged for DMPOL. It then hands Rising Edge to
                    // DMIC_CTRL1_reg_DMPOL_String, which notifies only if its field held something
                    // else.
                    DMIC_CTRL1_reg_DMPOL_String = digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL ? "Falling Edge" : "Rising Edge";
                }
            }
        }
        /// <summary>
        /// Text for DMPOL, written by the DMPOL setter on every change of the flag. Its value
        /// before the first flag change is whatever the backing field starts with, because nothing
        /// here sets it earlier.
        /// </summary>
        public string DMIC_CTRL1_reg_DMPOL_String
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL_String;
            set
            {
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL_String != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_DMPOL_String = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMPOL_String));
                }
            }
        }
        /// <summary>
        /// The mapping runs the other way round here: true yields Disabled and false yields
        /// Enabled, the reverse of DMIC_CTRL1_reg_DMIC_EN below. Code setting this flag must pass
        /// false to get the Enabled text.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMSW
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW;
            set
            {
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMSW));
                    // Trace: DMSW going from false to true stores true, notifies
                    // DMIC_CTRL1_reg_DMSW, then assigns Disabled to the text property. Setting
                    // true a second time fails the guard above and does nothing.
                    DMIC_CTRL1_reg_DMSW_String = digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW ? "Disabled" : "Enabled";
                }
            }
        }
        /// <summary>
        /// Text companion for DMSW. Like the other text properties it is separate state, and only
        /// the DMSW setter keeps it aligned with the flag.
        /// </summary>
        public string DMIC_CTRL1_reg_DMSW_String
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW_String;
            set
            {
                // The same guard applies to every text property: a DMSW change whose mapped text
                // already matches the field ends here without a second notification.
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW_String != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMSW_String = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMSW_String));
                }
            }
        }
        /// <summary>
        /// Enable flag for the digital microphone block. Here true maps directly to Enabled and
        /// false to Disabled.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMIC_EN
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN;
            set
            {
                // Setting false on a field that is already false notifies nothing and leaves
                // DMIC_EN_String unchanged.
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMIC_EN));
                    // Same two-step sequence as the other flags: the flag notification first, then
                    // the text through its own guarded setter. One assignment therefore results in
                    // at most two OnPropertyChanged calls.
                    DMIC_CTRL1_reg_DMIC_EN_String = digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for DMIC_EN, overwritten each time DMIC_EN changes and otherwise left as last
        /// assigned.
        /// </summary>
        public string DMIC_CTRL1_reg_DMIC_EN_String
        {
            get => digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN_String;
            set
            {
                if (digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN_String != value)
                {
                    digital_MIC_DMIC_CTRL1_ADAU1467_DMIC_DMIC_EN_String = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMIC_EN_String));
                }
            }
        }


        /// <summary>
        /// Chosen slot enable value for FTDM input 0, kept as a string. The setter does not check
        /// it against FTDM_IN0_reg_SLOT_ENABLE_IN_List, so any text, including one missing from the
        /// list or null, is stored and notified.
        /// </summary>
        public string FTDM_IN0_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SLOT_ENABLE_IN;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SLOT_ENABLE_IN != value)
                {
                    // Written before OnPropertyChanged, so listeners see the new IN0 value.
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// Options for the IN0 slot enable value. Replacing this list does not touch or recheck
        /// FTDM_IN0_reg_SLOT_ENABLE_IN, so the current value may no longer appear in the new list.
        /// </summary>
        public List<string> FTDM_IN0_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// Byte reversal setting for input 0 as text. Equality is by string content, so setting the
        /// same wording twice notifies once.
        /// </summary>
        public string FTDM_IN0_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// Options for IN0 byte reversal, compared by reference: two separately built lists with
        /// the same entries count as different, and both assignments notify.
        /// </summary>
        public List<string> FTDM_IN0_reg_REVERSE_IN_BYTE_List
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_REVERSE_IN_BYTE_List;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_REVERSE_IN_BYTE_List != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// Serial input selection for IN0, stored as plain text; no parsing or conversion happens
        /// in this setter.
        /// </summary>
        public string FTDM_IN0_reg_SERIAL_IN_SEL
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SERIAL_IN_SEL;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SERIAL_IN_SEL != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// Option list for the IN0 serial input selection. Edits made to this list in place raise
        /// nothing through this property.
        /// </summary>
        public List<string> FTDM_IN0_reg_SERIAL_IN_SEL_List
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SERIAL_IN_SEL_List;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SERIAL_IN_SEL_List != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// Channel position for IN0 as text, guarded like the others, so reassigning the current
        /// value produces no OnPropertyChanged call.
        /// </summary>
        public string FTDM_IN0_reg_CHANNEL_IN_POS
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_CHANNEL_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_CHANNEL_IN_POS != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// Options for the IN0 channel position. Setting null when a list is present counts as a
        /// change and notifies, while null over null does not.
        /// </summary>
        public List<string> FTDM_IN0_reg_CHANNEL_IN_POS_List
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_CHANNEL_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_CHANNEL_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Byte position for IN0. Each setter in the FTDM section touches only its own field and
        /// name, so changing one FTDM value never updates another property, unlike the DMIC_CTRL1
        /// flags.
        /// </summary>
        public string FTDM_IN0_reg_BYTE_IN_POS
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_BYTE_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_BYTE_IN_POS != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// Options for the IN0 byte position, the last of the value and list pairs that repeat for
        /// each FTDM input group below.
        /// </summary>
        public List<string> FTDM_IN0_reg_BYTE_IN_POS_List
        {
            get => digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_BYTE_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_BYTE_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN0_ADAU1467_FTDM_IN0_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_BYTE_IN_POS_List));
                }
            }
        }



        /// <summary>
        /// FTDM input 1 repeats the IN0 layout field for field, and each property reads and writes
        /// only the IN1 backing field with the matching suffix. Editing or duplicating a block
        /// therefore means changing both the field name and the nameof argument together.
        /// </summary>
        public string FTDM_IN1_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SLOT_ENABLE_IN;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SLOT_ENABLE_IN != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// IN1 slot enable options. Because of the reference test, a caller must assign a new list
        /// object for a change to be notified.
        /// </summary>
        public List<string> FTDM_IN1_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN1 byte reversal text, compared by content and stored without checking it against any
        /// list.
        /// </summary>
        public string FTDM_IN1_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// IN1 byte reversal options, compared by reference.
        /// </summary>
        public List<string> FTDM_IN1_reg_REVERSE_IN_BYTE_List
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_REVERSE_IN_BYTE_List;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_REVERSE_IN_BYTE_List != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// IN1 serial input selection. The value and its option list are set by separate calls in
        /// any order, and nothing here checks that one belongs to the other.
        /// </summary>
        public string FTDM_IN1_reg_SERIAL_IN_SEL
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SERIAL_IN_SEL;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SERIAL_IN_SEL != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SERIAL_IN_SEL));
                }
            }
        }
        public List<string> FTDM_IN1_reg_SERIAL_IN_SEL_List
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SERIAL_IN_SEL_List;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SERIAL_IN_SEL_List != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// IN1 channel position text. An empty string differs from null under string !=, so
        /// switching between the two notifies.
        /// </summary>
        public string FTDM_IN1_reg_CHANNEL_IN_POS
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_CHANNEL_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_CHANNEL_IN_POS != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_CHANNEL_IN_POS));
                }
            }
        }
        public List<string> FTDM_IN1_reg_CHANNEL_IN_POS_List
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_CHANNEL_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_CHANNEL_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN1 byte position. The notified name comes from nameof applied to this same property, so
        /// it stays correct if the property is renamed.
        /// </summary>
        public string FTDM_IN1_reg_BYTE_IN_POS
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_BYTE_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_BYTE_IN_POS != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_BYTE_IN_POS));
                }
            }
        }
        public List<string> FTDM_IN1_reg_BYTE_IN_POS_List
        {
            get => digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_BYTE_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_BYTE_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN1_ADAU1467_FTDM_IN1_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_BYTE_IN_POS_List));
                }
            }
        }



        /// <summary>
        /// FTDM input 2 has the same value and list pairs as IN0 and IN1 but is bound to the IN2
        /// fields.
        /// </summary>
        public string FTDM_IN2_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SLOT_ENABLE_IN;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SLOT_ENABLE_IN != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SLOT_ENABLE_IN));
                }
            }
        }
        public List<string> FTDM_IN2_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN2 byte reversal setting, stored as text exactly as given.
        /// </summary>
        public string FTDM_IN2_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// IN2 byte reversal options. Assigning the same list instance it already holds does
        /// nothing.
        /// </summary>
        public List<string> FTDM_IN2_reg_REVERSE_IN_BYTE_List
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_REVERSE_IN_BYTE_List;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_REVERSE_IN_BYTE_List != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        public string FTDM_IN2_reg_SERIAL_IN_SEL
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SERIAL_IN_SEL;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SERIAL_IN_SEL != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// IN2 serial input options. A new list with the same items still counts as a change.
        /// </summary>
        public List<string> FTDM_IN2_reg_SERIAL_IN_SEL_List
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SERIAL_IN_SEL_List;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SERIAL_IN_SEL_List != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// IN2 channel position, compared by content: setting a freshly built string equal to the
        /// stored one is ignored.
        /// </summary>
        public string FTDM_IN2_reg_CHANNEL_IN_POS
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_CHANNEL_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_CHANNEL_IN_POS != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_CHANNEL_IN_POS));
                }
            }
        }
        public List<string> FTDM_IN2_reg_CHANNEL_IN_POS_List
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_CHANNEL_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_CHANNEL_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        public string FTDM_IN2_reg_BYTE_IN_POS
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_BYTE_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_BYTE_IN_POS != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// IN2 byte position options, compared by reference like every List property in this file.
        /// </summary>
        public List<string> FTDM_IN2_reg_BYTE_IN_POS_List
        {
            get => digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_BYTE_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_BYTE_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN2_ADAU1467_FTDM_IN2_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_BYTE_IN_POS_List));
                }
            }
        }



        /// <summary>
        /// FTDM input 3. Its setters behave like those of the earlier groups and share no state
        /// with them.
        /// </summary>
        public string FTDM_IN3_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SLOT_ENABLE_IN;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SLOT_ENABLE_IN != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SLOT_ENABLE_IN));
                }
            }
        }
        public List<string> FTDM_IN3_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN3 byte reversal value. A string with the same content as the current one is ignored.
        /// </summary>
        public string FTDM_IN3_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_REVERSE_IN_BYTE));
                }
            }
        }
        public List<string> FTDM_IN3_reg_REVERSE_IN_BYTE_List
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_REVERSE_IN_BYTE_List;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_REVERSE_IN_BYTE_List != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// IN3 serial input selection. A null value is accepted and, if the field held text, is
        /// notified like any other change.
        /// </summary>
        public string FTDM_IN3_reg_SERIAL_IN_SEL
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SERIAL_IN_SEL;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SERIAL_IN_SEL != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SERIAL_IN_SEL));
                }
            }
        }
        public List<string> FTDM_IN3_reg_SERIAL_IN_SEL_List
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SERIAL_IN_SEL_List;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SERIAL_IN_SEL_List != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// IN3 channel position; writes go only to the IN3 field named in this block.
        /// </summary>
        public string FTDM_IN3_reg_CHANNEL_IN_POS
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_CHANNEL_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_CHANNEL_IN_POS != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_CHANNEL_IN_POS));
                }
            }
        }
        public List<string> FTDM_IN3_reg_CHANNEL_IN_POS_List
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_CHANNEL_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_CHANNEL_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        public string FTDM_IN3_reg_BYTE_IN_POS
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_BYTE_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_BYTE_IN_POS != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// IN3 byte position options. The list passed in is stored as a reference, so later changes
        /// the caller makes to that same list show through this getter without any notification.
        /// </summary>
        public List<string> FTDM_IN3_reg_BYTE_IN_POS_List
        {
            get => digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_BYTE_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_BYTE_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN3_ADAU1467_FTDM_IN3_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_BYTE_IN_POS_List));
                }
            }
        }



        /// <summary>
        /// FTDM input 4, with the same value and list pairs.
        /// </summary>
        public string FTDM_IN4_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SLOT_ENABLE_IN;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SLOT_ENABLE_IN != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SLOT_ENABLE_IN));
                }
            }
        }
        public List<string> FTDM_IN4_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN4 byte reversal text. The comparison does no trimming or case folding, so values that
        /// differ only in case or spacing count as changes.
        /// </summary>
        public string FTDM_IN4_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_REVERSE_IN_BYTE));
                }
            }
        }
        public List<string> FTDM_IN4_reg_REVERSE_IN_BYTE_List
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_REVERSE_IN_BYTE_List;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_REVERSE_IN_BYTE_List != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// IN4 serial input selection. Setting it does not alter FTDM_IN4_reg_SERIAL_IN_SEL_List or
        /// any other IN4 property.
        /// </summary>
        public string FTDM_IN4_reg_SERIAL_IN_SEL
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SERIAL_IN_SEL;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SERIAL_IN_SEL != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SERIAL_IN_SEL));
                }
            }
        }
        public List<string> FTDM_IN4_reg_SERIAL_IN_SEL_List
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SERIAL_IN_SEL_List;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SERIAL_IN_SEL_List != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN4_reg_CHANNEL_IN_POS
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_CHANNEL_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_CHANNEL_IN_POS != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// IN4 channel position options. Going from null to a list, or from a list to null, both
        /// count as changes.
        /// </summary>
        public List<string> FTDM_IN4_reg_CHANNEL_IN_POS_List
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_CHANNEL_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_CHANNEL_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN4 byte position text, stored and notified only when it differs from the current field
        /// under ordinal string comparison.
        /// </summary>
        public string FTDM_IN4_reg_BYTE_IN_POS
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_BYTE_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_BYTE_IN_POS != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_BYTE_IN_POS));
                }
            }
        }
        public List<string> FTDM_IN4_reg_BYTE_IN_POS_List
        {
            get => digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_BYTE_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_BYTE_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN4_ADAU1467_FTDM_IN4_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_BYTE_IN_POS_List));
                }
            }
        }



        /// <summary>
        /// FTDM input 5, again bound only to IN5 fields.
        /// </summary>
        public string FTDM_IN5_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SLOT_ENABLE_IN;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SLOT_ENABLE_IN != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SLOT_ENABLE_IN));
                }
            }
        }
        public List<string> FTDM_IN5_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN5 byte reversal text, compared by content.
        /// </summary>
        public string FTDM_IN5_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_REVERSE_IN_BYTE));
                }
            }
        }
        public List<string> FTDM_IN5_reg_REVERSE_IN_BYTE_List
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_REVERSE_IN_BYTE_List;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_REVERSE_IN_BYTE_List != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// IN5 serial input selection value, set separately from its option list below.
        /// </summary>
        public string FTDM_IN5_reg_SERIAL_IN_SEL
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SERIAL_IN_SEL;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SERIAL_IN_SEL != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SERIAL_IN_SEL));
                }
            }
        }
        public List<string> FTDM_IN5_reg_SERIAL_IN_SEL_List
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SERIAL_IN_SEL_List;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SERIAL_IN_SEL_List != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN5_reg_CHANNEL_IN_POS
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_CHANNEL_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_CHANNEL_IN_POS != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// IN5 channel position options, compared by reference.
        /// </summary>
        public List<string> FTDM_IN5_reg_CHANNEL_IN_POS_List
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_CHANNEL_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_CHANNEL_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        public string FTDM_IN5_reg_BYTE_IN_POS
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_BYTE_IN_POS;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_BYTE_IN_POS != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// IN5 byte position options, the last pair of the IN5 group.
        /// </summary>
        public List<string> FTDM_IN5_reg_BYTE_IN_POS_List
        {
            get => digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_BYTE_IN_POS_List;
            set
            {
                if (digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_BYTE_IN_POS_List != value)
                {
                    digital_MIC_FTDM_IN5_ADAU1467_FTDM_IN5_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_BYTE_IN_POS_List));
                }
            }
        }



        /// <summary>
        /// FTDM input 6. Here it carries the slot enable value, its options and the byte reversal
        /// value.
        /// </summary>
        public string FTDM_IN6_reg_SLOT_ENABLE_IN
        {
            get => digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_SLOT_ENABLE_IN;
            set
            {
                // Compared by content, so only a real change of the IN6 slot enable text reaches
                // OnPropertyChanged.
                if (digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_SLOT_ENABLE_IN != value)
                {
                    digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// IN6 slot enable options, compared by reference, so only a new list object notifies.
        /// </summary>
        public List<string> FTDM_IN6_reg_SLOT_ENABLE_IN_List
        {
            get => digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_SLOT_ENABLE_IN_List;
            set
            {
                if (digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_SLOT_ENABLE_IN_List != value)
                {
                    digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN6 byte reversal value as text. Like the other FTDM values, it accepts any string and
        /// notifies once per actual change.
        /// </summary>
        public string FTDM_IN6_reg_REVERSE_IN_BYTE
        {
            get => digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_REVERSE_IN_BYTE;
            set
            {
                if (digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_REVERSE_IN_BYTE != value)
                {
                    digital_MIC_FTDM_IN6_ADAU1467_FTDM_IN6_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_REVERSE_IN_BYTE));
                }
            }
        }
    }
}
