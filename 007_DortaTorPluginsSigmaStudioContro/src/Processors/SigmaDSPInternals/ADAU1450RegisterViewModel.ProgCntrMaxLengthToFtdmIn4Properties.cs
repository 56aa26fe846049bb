/*
 * Exposes DSP register fields as bindable properties on a partial view model that implements
 * INotifyPropertyChanged. Each setter compares the incoming value with its backing field. Only
 * when they differ does it store the value and call NotifyPropertyChanged with the property's own
 * name, so assigning the same value again raises nothing. Numeric fields are doubles. Multi-choice
 * fields are a string selection paired with a List<string> of options. On/off fields are bools
 * whose setters also write a companion _String property with a readable label, and that label
 * setter sends its own notification after the bool's.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The double comparison uses != directly, so values that differ only by rounding count as
        /// a change and notify. NaN never equals itself, so assigning NaN notifies on every set,
        /// even when the field already holds NaN.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res
        {
            get => _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res;
            set
            {
                // This guard keeps unchanged assignments silent, for example a binding writing
                // back the value it just read. Without it, every write would raise a notification.
                if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res != value)
                {
                    _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res = value;
                    // The literal must match the property name exactly, since listeners match
                    // change events by that string. Renaming the property without editing the
                    // literal leaves bindings to the new name unrefreshed.
                    NotifyPropertyChanged("PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as the _Res property above but has its own backing field.
        /// Neither setter touches the other, so keeping the two values consistent is left to
        /// whoever assigns them.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB
        {
            get => _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB;
            set
            {
                if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB != value)
                {
                    _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB = value;
                    NotifyPropertyChanged("PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB");
                }
            }
        }

        /// <summary>
        /// The chosen entry is stored as text. String != is an ordinal value comparison, so an
        /// equal string from another instance does not notify, while a change in letter case alone
        /// does. Nothing here checks that the value appears in DMIC_CTRL0_reg_CUTOFF_List. Null is
        /// accepted, and null replacing null counts as no change.
        /// </summary>
        public string DMIC_CTRL0_reg_CUTOFF
        {
            get => _DMIC_CTRL0_reg_CUTOFF;
            set
            {
                if (_DMIC_CTRL0_reg_CUTOFF != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF = value;
                    NotifyPropertyChanged("DMIC_CTRL0_reg_CUTOFF");
                }
            }
        }
        /// <summary>
        /// List&lt;string&gt; has no overloaded equality, so != compares references. A new list
        /// with identical contents still notifies. Adding to or removing from the current list in
        /// place raises nothing, because List&lt;T&gt; sends no change events. To refresh listeners
        /// after editing the options, assign a new list instance.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_CUTOFF_List
        {
            get => _DMIC_CTRL0_reg_CUTOFF_List;
            set
            {
                if (_DMIC_CTRL0_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF_List = value;
                    NotifyPropertyChanged("DMIC_CTRL0_reg_CUTOFF_List");
                }
            }
        }
        /// <summary>
        /// Stored independently of its option list. Replacing DMIC_CTRL0_reg_MIC_DATA_SRC_List
        /// neither resets nor checks this selection, so a selection no longer in the new list stays
        /// as it was.
        /// </summary>
        public string DMIC_CTRL0_reg_MIC_DATA_SRC
        {
            get => _DMIC_CTRL0_reg_MIC_DATA_SRC;
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC = value;
                    NotifyPropertyChanged("DMIC_CTRL0_reg_MIC_DATA_SRC");
                }
            }
        }
        /// <summary>
        /// Compared by reference like the CUTOFF list. Passing the same list object back after
        /// editing it counts as unchanged and sends no notification.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_MIC_DATA_SRC_List
        {
            get => _DMIC_CTRL0_reg_MIC_DATA_SRC_List;
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC_List = value;
                    NotifyPropertyChanged("DMIC_CTRL0_reg_MIC_DATA_SRC_List");
                }
            }
        }
        /// <summary>
        /// Same string-selection rule as CUTOFF and MIC_DATA_SRC: ordinal comparison, notification
        /// only on a real change, and no link to the entries of DMIC_CTRL0_reg_DMIC_CLK_List.
        /// </summary>
        public string DMIC_CTRL0_reg_DMIC_CLK
        {
            get => _DMIC_CTRL0_reg_DMIC_CLK;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK = value;
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMIC_CLK");
                }
            }
        }
        /// <summary>
        /// Replacing this list raises only its own notification. DMIC_CTRL0_reg_DMIC_CLK keeps its
        /// current text even if that text is missing from the new list.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_DMIC_CLK_List
        {
            get => _DMIC_CTRL0_reg_DMIC_CLK_List;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK_List = value;
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMIC_CLK_List");
                }
            }
        }
        /// <summary>
        /// Unlike the string fields, this bool drives a second property. After storing the value
        /// and notifying, it assigns DMIC_CTRL0_reg_HPF_String through that property's public
        /// setter, which raises its own notification. Listeners therefore see the bool change first
        /// and the label change second. Example: going from false to true stores true, notifies
        /// "DMIC_CTRL0_reg_HPF", then sets the label to "Enable High Pass Filter" and notifies
        /// "DMIC_CTRL0_reg_HPF_String".
        /// </summary>
        public bool DMIC_CTRL0_reg_HPF
        {
            get => _DMIC_CTRL0_reg_HPF;
            set
            {
                if (_DMIC_CTRL0_reg_HPF != value)
                {
                    _DMIC_CTRL0_reg_HPF = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_HPF");
                    // The label is derived only inside this changed-value branch. Assigning the
                    // value the bool already holds leaves whatever label is stored untouched.
                    DMIC_CTRL0_reg_HPF_String = _DMIC_CTRL0_reg_HPF?"Enable High Pass Filter":"Disable High Pass Filter";
                }
            }
        }
        /// <summary>
        /// This setter is public and never reads or writes the bool. Writing a label directly can
        /// leave it out of step with DMIC_CTRL0_reg_HPF until that bool next changes.
        /// </summary>
        public string DMIC_CTRL0_reg_HPF_String
        {
            get => _DMIC_CTRL0_reg_HPF_String;
            set
            {
                if (_DMIC_CTRL0_reg_HPF_String != value)
                {
                    _DMIC_CTRL0_reg_HPF_String = value;  
                    NotifyPropertyChanged("DMIC_CTRL0_reg_HPF_String");
                }
            }
        }
        /// <summary>
        /// Same chained pattern as HPF: a change notifies this name and then rewrites
        /// DMIC_CTRL0_reg_DMPOL_String. Example: true to false yields "DMIC data is not inverted".
        /// </summary>
        public bool DMIC_CTRL0_reg_DMPOL
        {
            get => _DMIC_CTRL0_reg_DMPOL;
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL != value)
                {
                    _DMIC_CTRL0_reg_DMPOL = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMPOL");
                    // Runs after the bool's own notification. A listener reacting to
                    // "DMIC_CTRL0_reg_DMPOL" will still read the previous label at that moment.
                    DMIC_CTRL0_reg_DMPOL_String = _DMIC_CTRL0_reg_DMPOL ? "DMIC data is inverted" : "DMIC data is not inverted";
                }
            }
        }
        /// <summary>
        /// Reached both from the DMPOL setter and from outside. Because it has its own equality
        /// guard, the DMPOL setter's write notifies only when the computed text differs from the
        /// stored label.
        /// </summary>
        public string DMIC_CTRL0_reg_DMPOL_String
        {
            get => _DMIC_CTRL0_reg_DMPOL_String;
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL0_reg_DMPOL_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMPOL_String");
                }
            }
        }
        /// <summary>
        /// A change notifies this name, then sets DMIC_CTRL0_reg_DMSW_String to "Swap channels" for
        /// true or "Don't swap channels" for false.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMSW
        {
            get => _DMIC_CTRL0_reg_DMSW;
            set
            {
                if (_DMIC_CTRL0_reg_DMSW != value)
                {
                    _DMIC_CTRL0_reg_DMSW = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMSW");
                    // Placed inside the guard, so the label is recomputed only on an actual
                    // false/true transition, never on a repeated assignment.
                    DMIC_CTRL0_reg_DMSW_String = _DMIC_CTRL0_reg_DMSW ? "Swap channels" : "Don't swap channels";
                }
            }
        }
        /// <summary>
        /// Written by the DMSW setter and open to direct assignment. Direct writes do not feed back
        /// into the bool.
        /// </summary>
        public string DMIC_CTRL0_reg_DMSW_String
        {
            get => _DMIC_CTRL0_reg_DMSW_String;
            set
            {
                if (_DMIC_CTRL0_reg_DMSW_String != value)
                {
                    _DMIC_CTRL0_reg_DMSW_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMSW_String");
                }
            }
        }
        /// <summary>
        /// Same two-step change as the other bools in this block: this notification first, then the
        /// label update through DMIC_CTRL0_reg_DMIC_EN_String.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMIC_EN
        {
            get => _DMIC_CTRL0_reg_DMIC_EN;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMIC_EN");
                    // Maps true to "Enable" and false to "Disable". The label only follows the
                    // bool after a real change.
                    DMIC_CTRL0_reg_DMIC_EN_String = _DMIC_CTRL0_reg_DMIC_EN ? "Enable" : "Disable";
                }
            }
        }
        /// <summary>
        /// Holds the display text for DMIC_CTRL0_reg_DMIC_EN. Its guard suppresses a second
        /// notification when the DMIC_EN setter computes the text already stored.
        /// </summary>
        public string DMIC_CTRL0_reg_DMIC_EN_String
        {
            get => _DMIC_CTRL0_reg_DMIC_EN_String;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN_String != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL0_reg_DMIC_EN_String");
                }
            }
        }

        /// <summary>
        /// The CTRL1 group repeats the CTRL0 layout field for field with separate backing fields.
        /// Nothing links the two groups, so setting a CTRL0 property never changes its CTRL1
        /// counterpart, and the reverse holds as well.
        /// </summary>
        public string DMIC_CTRL1_reg_CUTOFF
        {
            get => _DMIC_CTRL1_reg_CUTOFF;
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF = value;
                    NotifyPropertyChanged("DMIC_CTRL1_reg_CUTOFF");
                }
            }
        }
        /// <summary>
        /// Reference comparison, as with every List&lt;string&gt; property here. Editing this list
        /// in place sends no notification, so replace it to refresh listeners.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_CUTOFF_List
        {
            get => _DMIC_CTRL1_reg_CUTOFF_List;
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF_List = value;
                    NotifyPropertyChanged("DMIC_CTRL1_reg_CUTOFF_List");
                }
            }
        }
        /// <summary>
        /// Free-text selection with an ordinal equality guard. It is not validated against
        /// DMIC_CTRL1_reg_MIC_DATA_SRC_List.
        /// </summary>
        public string DMIC_CTRL1_reg_MIC_DATA_SRC
        {
            get => _DMIC_CTRL1_reg_MIC_DATA_SRC;
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC = value;
                    NotifyPropertyChanged("DMIC_CTRL1_reg_MIC_DATA_SRC");
                }
            }
        }
        /// <summary>
        /// Independent of the CTRL0 source list even if both are given the same contents. Sharing
        /// one List instance between them would make in-place edits visible through both properties
        /// without either notifying.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_MIC_DATA_SRC_List
        {
            get => _DMIC_CTRL1_reg_MIC_DATA_SRC_List;
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC_List = value;
                    NotifyPropertyChanged("DMIC_CTRL1_reg_MIC_DATA_SRC_List");
                }
            }
        }
        /// <summary>
        /// String selection for CTRL1's clock field. It notifies only when the text actually
        /// changes.
        /// </summary>
        public string DMIC_CTRL1_reg_DMIC_CLK
        {
            get => _DMIC_CTRL1_reg_DMIC_CLK;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK = value;
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMIC_CLK");
                }
            }
        }
        /// <summary>
        /// Replacing the list leaves DMIC_CTRL1_reg_DMIC_CLK as it was, so a stale selection can
        /// remain after the options change.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_DMIC_CLK_List
        {
            get => _DMIC_CTRL1_reg_DMIC_CLK_List;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK_List = value;
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMIC_CLK_List");
                }
            }
        }
        /// <summary>
        /// Chained bool for CTRL1. After its own notification it sets DMIC_CTRL1_reg_HPF_String to
        /// the same two labels the CTRL0 filter flag uses.
        /// </summary>
        public bool DMIC_CTRL1_reg_HPF
        {
            get => _DMIC_CTRL1_reg_HPF;
            set
            {
                if (_DMIC_CTRL1_reg_HPF != value)
                {
                    _DMIC_CTRL1_reg_HPF = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_HPF");
                    // Text is computed from the backing field just assigned, so it always matches
                    // the new bool value at this point.
                    DMIC_CTRL1_reg_HPF_String = _DMIC_CTRL1_reg_HPF ? "Enable High Pass Filter" : "Disable High Pass Filter";
                }
            }
        }
        /// <summary>
        /// Public and writable on its own. Only a change of DMIC_CTRL1_reg_HPF brings it back in
        /// line with the bool.
        /// </summary>
        public string DMIC_CTRL1_reg_HPF_String
        {
            get => _DMIC_CTRL1_reg_HPF_String;
            set
            {
                if (_DMIC_CTRL1_reg_HPF_String != value)
                {
                    _DMIC_CTRL1_reg_HPF_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_HPF_String");
                }
            }
        }
        /// <summary>
        /// A change raises "DMIC_CTRL1_reg_DMPOL" and then refreshes DMIC_CTRL1_reg_DMPOL_String,
        /// in that order.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMPOL
        {
            get => _DMIC_CTRL1_reg_DMPOL;
            set
            {
                if (_DMIC_CTRL1_reg_DMPOL != value)
                {
                    _DMIC_CTRL1_reg_DMPOL = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMPOL");
                    // Example: false to true stores true, notifies, then writes "DMIC data is
                    // inverted", which notifies its own name only if the stored label differed.
                    DMIC_CTRL1_reg_DMPOL_String = _DMIC_CTRL1_reg_DMPOL ? "DMIC data is inverted" : "DMIC data is not inverted";
                }
            }
        }
        public string DMIC_CTRL1_reg_DMPOL_String
        {
            get => _DMIC_CTRL1_reg_DMPOL_String;
            set
            {
                if (_DMIC_CTRL1_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL1_reg_DMPOL_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMPOL_String");
                }
            }
        }
        /// <summary>
        /// Bool with a derived label, in the same way as CTRL0's DMSW. Repeated assignments of the
        /// current value change neither field nor label.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMSW
        {
            get => _DMIC_CTRL1_reg_DMSW;
            set
            {
                if (_DMIC_CTRL1_reg_DMSW != value)
                {
                    _DMIC_CTRL1_reg_DMSW = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMSW");
                    // Recomputed only here, inside the change branch.
                    DMIC_CTRL1_reg_DMSW_String = _DMIC_CTRL1_reg_DMSW ? "Swap channels" : "Don't swap channels";
                }
            }
        }
        public string DMIC_CTRL1_reg_DMSW_String
        {
            get => _DMIC_CTRL1_reg_DMSW_String;
            set
            {
                if (_DMIC_CTRL1_reg_DMSW_String != value)
                {
                    _DMIC_CTRL1_reg_DMSW_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMSW_String");
                }
            }
        }
        /// <summary>
        /// Changing this bool always produces two notifications when the label text also changes:
        /// first this name, then DMIC_CTRL1_reg_DMIC_EN_String.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMIC_EN
        {
            get => _DMIC_CTRL1_reg_DMIC_EN;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_EN != value)
                {
                    _DMIC_CTRL1_reg_DMIC_EN = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMIC_EN");
                    // Maps true to "Enable" and false to "Disable", matching the CTRL0 group's
                    // wording.
                    DMIC_CTRL1_reg_DMIC_EN_String = _DMIC_CTRL1_reg_DMIC_EN ? "Enable" : "Disable";
                }
            }
        }
        /// <summary>
        /// Label storage for the CTRL1 enable flag. Direct writes are accepted and do not alter
        /// DMIC_CTRL1_reg_DMIC_EN.
        /// </summary>
        public string DMIC_CTRL1_reg_DMIC_EN_String
        {
            get => _DMIC_CTRL1_reg_DMIC_EN_String;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_EN_String != value)
                {
                    _DMIC_CTRL1_reg_DMIC_EN_String = value; 
                    NotifyPropertyChanged("DMIC_CTRL1_reg_DMIC_EN_String");
                }
            }
        }
        /// <summary>
        /// FTDM_IN0 through FTDM_IN3 each declare the same five string selections, each followed by
        /// its option list: SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and
        /// BYTE_IN_POS. All use the ordinal equality guard and are not checked against their lists.
        /// </summary>
        public string FTDM_IN0_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN0_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN0_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN0_reg_SLOT_ENABLE_IN = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// Options for the slot selection of IN0. Replacing the list notifies by reference, and
        /// in-place edits do not notify.
        /// </summary>
        public List<string> FTDM_IN0_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN0_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN0_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN0_reg_SLOT_ENABLE_IN_List = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// Byte-order choice for IN0, stored as text. A null assignment over a non-null value
        /// counts as a change and notifies.
        /// </summary>
        public string FTDM_IN0_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN0_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN0_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN0_reg_REVERSE_IN_BYTE = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_REVERSE_IN_BYTE");
                }
            }
        }
        /// <summary>
        /// Reference-compared option list. The same instance passed back after mutation is ignored.
        /// </summary>
        public List<string> FTDM_IN0_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN0_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN0_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN0_reg_REVERSE_IN_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Input-select choice for IN0. It notifies only when the text differs ordinally from the
        /// stored one.
        /// </summary>
        public string FTDM_IN0_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN0_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN0_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN0_reg_SERIAL_IN_SEL = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN0_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN0_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN0_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN0_reg_SERIAL_IN_SEL_List = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// Channel-position selection. Setting it does not touch the byte-position or any other IN0
        /// field.
        /// </summary>
        public string FTDM_IN0_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN0_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN0_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN0_reg_CHANNEL_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN0_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN0_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN0_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN0_reg_CHANNEL_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Last of IN0's five selections. Its option list follows, and the next group starts with
        /// the same order of fields.
        /// </summary>
        public string FTDM_IN0_reg_BYTE_IN_POS
        {
            get => _FTDM_IN0_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN0_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN0_reg_BYTE_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN0_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN0_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN0_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN0_reg_BYTE_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN0_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN1 repeats IN0's five selections with separate backing fields. Changes in one group
        /// never propagate to another.
        /// </summary>
        public string FTDM_IN1_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN1_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN1_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN1_reg_SLOT_ENABLE_IN = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN1_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN1_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN1_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN1_reg_SLOT_ENABLE_IN_List = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// Byte-order selection for IN1. Identical text assigned again stays silent.
        /// </summary>
        public string FTDM_IN1_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN1_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN1_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN1_reg_REVERSE_IN_BYTE = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN1_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN1_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN1_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN1_reg_REVERSE_IN_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Input-select choice for IN1, independent of FTDM_IN1_reg_SERIAL_IN_SEL_List's contents.
        /// </summary>
        public string FTDM_IN1_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN1_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN1_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN1_reg_SERIAL_IN_SEL = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN1_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN1_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN1_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN1_reg_SERIAL_IN_SEL_List = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        public string FTDM_IN1_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN1_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN1_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN1_reg_CHANNEL_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// A new list notifies even with identical entries, because the comparison is by reference.
        /// </summary>
        public List<string> FTDM_IN1_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN1_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN1_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN1_reg_CHANNEL_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        public string FTDM_IN1_reg_BYTE_IN_POS
        {
            get => _FTDM_IN1_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN1_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN1_reg_BYTE_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN1_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN1_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN1_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN1_reg_BYTE_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN1_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN2 group, laid out like IN0 and IN1. Each selection and its list notify separately.
        /// </summary>
        public string FTDM_IN2_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN2_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN2_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN2_reg_SLOT_ENABLE_IN = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN2_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN2_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN2_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN2_reg_SLOT_ENABLE_IN_List = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        public string FTDM_IN2_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN2_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN2_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN2_reg_REVERSE_IN_BYTE = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN2_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN2_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN2_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN2_reg_REVERSE_IN_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// IN2 input-select text. A change in letter case alone is treated as a new value.
        /// </summary>
        public string FTDM_IN2_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN2_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN2_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN2_reg_SERIAL_IN_SEL = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN2_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN2_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN2_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN2_reg_SERIAL_IN_SEL_List = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel-position choice for IN2. Like the others, it is not reset when its option list
        /// is replaced.
        /// </summary>
        public string FTDM_IN2_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN2_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN2_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN2_reg_CHANNEL_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN2_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN2_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN2_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN2_reg_CHANNEL_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        public string FTDM_IN2_reg_BYTE_IN_POS
        {
            get => _FTDM_IN2_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN2_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN2_reg_BYTE_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN2_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN2_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN2_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN2_reg_BYTE_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN2_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN3 group, again with five selection/list pairs in the same order as the earlier groups.
        /// </summary>
        public string FTDM_IN3_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN3_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN3_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN3_reg_SLOT_ENABLE_IN = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN3_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN3_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN3_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN3_reg_SLOT_ENABLE_IN_List = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        public string FTDM_IN3_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN3_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN3_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN3_reg_REVERSE_IN_BYTE = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN3_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN3_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN3_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN3_reg_REVERSE_IN_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Input-select choice for IN3, with the same ordinal guard and no validation.
        /// </summary>
        public string FTDM_IN3_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN3_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN3_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN3_reg_SERIAL_IN_SEL = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN3_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN3_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN3_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN3_reg_SERIAL_IN_SEL_List = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        public string FTDM_IN3_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN3_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN3_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN3_reg_CHANNEL_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN3_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN3_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN3_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN3_reg_CHANNEL_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Byte-position choice for IN3. It notifies only on a real change of text.
        /// </summary>
        public string FTDM_IN3_reg_BYTE_IN_POS
        {
            get => _FTDM_IN3_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN3_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN3_reg_BYTE_IN_POS = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN3_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN3_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN3_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN3_reg_BYTE_IN_POS_List = value;
                    NotifyPropertyChanged("FTDM_IN3_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Slot selection for IN4. It uses the same guard as the earlier slot fields: null over
        /// null or an identical string sends no notification.
        /// </summary>
        public string FTDM_IN4_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN4_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN4_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN4_reg_SLOT_ENABLE_IN = value;
                    NotifyPropertyChanged("FTDM_IN4_reg_SLOT_ENABLE_IN");
                }
            }
        }
    }
}
