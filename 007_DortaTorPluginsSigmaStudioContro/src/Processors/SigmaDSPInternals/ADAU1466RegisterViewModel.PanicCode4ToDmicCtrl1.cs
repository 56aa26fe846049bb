/*
 * Holds register bit flags and selected option strings as properties that notify listeners through
 * OnPropertyChanged whenever a value actually changes. Each bool flag has a companion string
 * label. When the flag changes, its setter raises its own notification and then writes a fixed
 * label into the companion through that property's setter, which can raise a second notification.
 * Option fields come in pairs: a selected string and a List<string> of choices, each stored
 * exactly as given. Property names are passed to OnPropertyChanged as string literals, so renaming
 * a property without changing its literal leaves bindings on the new name without updates.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The setter uses string value equality, so writing the same text again raises nothing.
        /// Null and an empty string count as different values, and switching between them raises a
        /// notification.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB4_String
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB4_String; }
            set
            {
                // Without this guard, every assignment, even one of the current text, would raise
                // PropertyChanged and refresh every listener.
                if (_PANIC_CODE4_reg_ERR_DM1B2SB4_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB4_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB4_String");
                }
            }
        }
        /// <summary>
        /// Example: the flag is false and is set to true. The field becomes true, a change for
        /// "PANIC_CODE4_reg_ERR_DM1B2SB3" is raised, and then the label receives "ON". Setting true
        /// a second time does nothing at all.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB3
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB3; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB3 != value)
                {
                    // The field is stored before the notification so that any handler reading the
                    // property during OnPropertyChanged sees the new value, not the old one.
                    _PANIC_CODE4_reg_ERR_DM1B2SB3 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB3");
                    // The label is written through its public property rather than its field so
                    // that its own equality check and notification run. Writing the field directly
                    // would leave listeners on the label showing stale text.
                    PANIC_CODE4_reg_ERR_DM1B2SB3_String = _PANIC_CODE4_reg_ERR_DM1B2SB3 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// This label is recomputed only when the flag actually changes. Text assigned here
        /// directly stays until the next real flip of PANIC_CODE4_reg_ERR_DM1B2SB3, and reassigning
        /// the flag its current value does not restore "ON" or "OFF".
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB3_String
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB3_String; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB3_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB3_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB3_String");
                }
            }
        }
        /// <summary>
        /// The flag's notification is raised before the label is updated, so a handler that runs
        /// during that call still reads the previous label text.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB2
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB2; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB2 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB2 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB2");
                    // If the label already holds the text this line computes, for example "OFF"
                    // written into it directly beforehand, the label setter's guard stops a second
                    // notification. Only the flag's change is then announced.
                    PANIC_CODE4_reg_ERR_DM1B2SB2_String = _PANIC_CODE4_reg_ERR_DM1B2SB2 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// The setter accepts any string, not just "ON" or "OFF", because it has no check tying it
        /// to PANIC_CODE4_reg_ERR_DM1B2SB2.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB2_String
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB2_String; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB2_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB2_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB2_String");
                }
            }
        }
        /// <summary>
        /// The mapping is fixed: true yields "ON" and false yields "OFF", and no other text can
        /// come from this setter.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB1
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB1; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB1 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB1 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB1");
                    PANIC_CODE4_reg_ERR_DM1B2SB1_String = _PANIC_CODE4_reg_ERR_DM1B2SB1 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// Each label belongs to exactly one flag. Changing PANIC_CODE4_reg_ERR_DM1B2SB1 updates
        /// only this label and raises no notification for any other bit's properties.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB1_String
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB1_String; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB1_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB1_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB1_String");
                }
            }
        }
        /// <summary>
        /// The getter returns the stored field with no conversion. Reading the flag therefore never
        /// triggers a label update; only assignment does.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB0
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB0; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB0 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB0 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB0");
                    // The ternary reads the field just stored rather than value, but both hold the
                    // same value here, so the label always reflects the flag as it now stands.
                    PANIC_CODE4_reg_ERR_DM1B2SB0_String = _PANIC_CODE4_reg_ERR_DM1B2SB0 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE4_reg_ERR_DM1B2SB0_String
        {
            get { return _PANIC_CODE4_reg_ERR_DM1B2SB0_String; }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB0_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB0_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB0_String");
                }
            }
        }
        /// <summary>
        /// The PANIC_CODE5 flags follow the same pattern as the PANIC_CODE4 ones above. Each flag
        /// and its label form an isolated pair with its own storage and notifications.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB5
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB5; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB5 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB5 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB5");
                    // Example order when this flag goes from true to false: first
                    // PropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB5"), then
                    // PropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB5_String") once the label
                    // changes from "ON" to "OFF".
                    PANIC_CODE5_reg_ERR_PM_B1SB5_String = _PANIC_CODE5_reg_ERR_PM_B1SB5 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// A listener that only needs display text can observe this property alone, because every
        /// effective change of the flag is followed by an assignment here.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB5_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB5_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB5_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB5_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB5_String");
                }
            }
        }
        /// <summary>
        /// Setting this flag to the value it already holds skips the whole block: no field write,
        /// no flag notification and no label assignment.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB4
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB4; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB4 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB4 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB4");
                    PANIC_CODE5_reg_ERR_PM_B1SB4_String = _PANIC_CODE5_reg_ERR_PM_B1SB4 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// The equality check compares text, so a label that was set to "ON" through this property
        /// and then again by the flag setter raises only one notification.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB4_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB4_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB4_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB4_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB4_String");
                }
            }
        }
        /// <summary>
        /// The flag and its label are updated one after the other within a single setter call, with
        /// no lock. Callers on several threads can therefore observe the flag changed while the
        /// label has not yet been rewritten.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB3
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB3; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB3 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB3 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB3");
                    PANIC_CODE5_reg_ERR_PM_B1SB3_String = _PANIC_CODE5_reg_ERR_PM_B1SB3 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B1SB3_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB3_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB3_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB3_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB3_String");
                }
            }
        }
        /// <summary>
        /// The notification name is the literal "PANIC_CODE5_reg_ERR_PM_B1SB2", which matches this
        /// property's name exactly. That exact match is what lets bindings on the property refresh.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB2
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB2; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB2 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB2 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB2");
                    PANIC_CODE5_reg_ERR_PM_B1SB2_String = _PANIC_CODE5_reg_ERR_PM_B1SB2 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// This label raises its notification under "PANIC_CODE5_reg_ERR_PM_B1SB2_String". That
        /// name is distinct from the flag's, so bindings on the flag and on the label refresh
        /// independently.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB2_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB2_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB2_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB2_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB2_String");
                }
            }
        }
        /// <summary>
        /// Example: true to false to true produces four notifications in total, two for the flag
        /// and two for the label, and the label ends as "ON".
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB1
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB1; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB1 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB1 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB1");
                    PANIC_CODE5_reg_ERR_PM_B1SB1_String = _PANIC_CODE5_reg_ERR_PM_B1SB1 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B1SB1_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB1_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB1_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB1_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB1_String");
                }
            }
        }
        /// <summary>
        /// The flag is stored and announced even if its label cannot take the new text, because the
        /// label write comes after the flag's notification and does not feed back into the flag.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB0
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB0; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB0 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB0 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB0");
                    PANIC_CODE5_reg_ERR_PM_B1SB0_String = _PANIC_CODE5_reg_ERR_PM_B1SB0 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B1SB0_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B1SB0_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB0_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB0_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB0_String");
                }
            }
        }
        /// <summary>
        /// Flags in this second group use the same "ON"/"OFF" labels as the first group. A display
        /// cannot tell the groups apart by label text; only the property name distinguishes them.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB5
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB5; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB5 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB5 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB5");
                    PANIC_CODE5_reg_ERR_PM_B0SB5_String = _PANIC_CODE5_reg_ERR_PM_B0SB5 ? "ON" : "OFF";
                }
            }
        }
        /// <summary>
        /// Only the flag setter keeps this label consistent. Code that assigns the label directly
        /// also takes responsibility for matching it to PANIC_CODE5_reg_ERR_PM_B0SB5.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B0SB5_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB5_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB5_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB5_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB5_String");
                }
            }
        }
        /// <summary>
        /// Every flag setter has the same structure: compare, store, notify, then assign the label.
        /// This is the last step in which the flag and label can diverge, and only when the label
        /// was written independently.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB4
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB4; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB4 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB4 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB4");
                    PANIC_CODE5_reg_ERR_PM_B0SB4_String = _PANIC_CODE5_reg_ERR_PM_B0SB4 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B0SB4_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB4_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB4_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB4_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB4_String");
                }
            }
        }
        /// <summary>
        /// Repeating the current value is silent, so a caller that refreshes every flag from the
        /// same data sees notifications only for bits that differ.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB3
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB3; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB3 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB3 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB3");
                    PANIC_CODE5_reg_ERR_PM_B0SB3_String = _PANIC_CODE5_reg_ERR_PM_B0SB3 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B0SB3_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB3_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB3_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB3_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB3_String");
                }
            }
        }
        /// <summary>
        /// The label update reuses the label property's guard, so a flag change whose label text is
        /// already correct produces one notification instead of two.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB2
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB2; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB2 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB2 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB2");
                    PANIC_CODE5_reg_ERR_PM_B0SB2_String = _PANIC_CODE5_reg_ERR_PM_B0SB2 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B0SB2_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB2_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB2_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB2_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB2_String");
                }
            }
        }
        /// <summary>
        /// Comparison on a bool is by value, so the guard skips a write only when the incoming bit
        /// equals the stored bit exactly.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB1
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB1; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB1 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB1 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB1");
                    PANIC_CODE5_reg_ERR_PM_B0SB1_String = _PANIC_CODE5_reg_ERR_PM_B0SB1 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B0SB1_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB1_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB1_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB1_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB1_String");
                }
            }
        }
        /// <summary>
        /// The last flag of the PANIC_CODE5 group behaves like the others. Its label is derived
        /// only here, from the field just written.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB0
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB0; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB0 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB0 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB0");
                    PANIC_CODE5_reg_ERR_PM_B0SB0_String = _PANIC_CODE5_reg_ERR_PM_B0SB0 ? "ON" : "OFF";
                }
            }
        }
        public string PANIC_CODE5_reg_ERR_PM_B0SB0_String
        {
            get { return _PANIC_CODE5_reg_ERR_PM_B0SB0_String; }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB0_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB0_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB0_String");
                }
            }
        }
        /// <summary>
        /// The selected value is stored as the raw string. The setter does not check it against
        /// DMIC_CTRL0_reg_CUTOFF_List, so any string is accepted and announced, including null or
        /// text absent from that list.
        /// </summary>
        public string DMIC_CTRL0_reg_CUTOFF
        {
            get { return _DMIC_CTRL0_reg_CUTOFF; }
            set
            {
                if (_DMIC_CTRL0_reg_CUTOFF != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_CUTOFF");
                }
            }
        }
        /// <summary>
        /// List comparison uses reference equality. Assigning a different List instance with the
        /// same items still raises a change, while adding or removing items in the current list
        /// raises nothing, because this setter is not involved.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_CUTOFF_List
        {
            get { return _DMIC_CTRL0_reg_CUTOFF_List; }
            set
            {
                if (_DMIC_CTRL0_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF_List = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_CUTOFF_List");
                }
            }
        }
        /// <summary>
        /// Changing the matching list does not touch this selection. If a new list no longer
        /// contains the selected text, the selection keeps its old value until it is assigned
        /// separately.
        /// </summary>
        public string DMIC_CTRL0_reg_MIC_DATA_SRC
        {
            get { return _DMIC_CTRL0_reg_MIC_DATA_SRC; }
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_MIC_DATA_SRC");
                }
            }
        }
        /// <summary>
        /// Assigning the very same List instance again is skipped by the reference check, so
        /// replacing its contents in place and then reassigning it raises no notification.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_MIC_DATA_SRC_List
        {
            get { return _DMIC_CTRL0_reg_MIC_DATA_SRC_List; }
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC_List = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_MIC_DATA_SRC_List");
                }
            }
        }
        /// <summary>
        /// The selected text and its choice list are announced under separate names, so a listener
        /// bound only to one of them is not refreshed by changes to the other.
        /// </summary>
        public string DMIC_CTRL0_reg_DMIC_CLK
        {
            get { return _DMIC_CTRL0_reg_DMIC_CLK; }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_CLK");
                }
            }
        }
        /// <summary>
        /// Null is stored and announced like any other list reference. Listeners reading the
        /// property afterwards receive null rather than an empty list.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_DMIC_CLK_List
        {
            get { return _DMIC_CTRL0_reg_DMIC_CLK_List; }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK_List = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_CLK_List");
                }
            }
        }
        /// <summary>
        /// Unlike the PANIC flags, this flag maps true to "HPF" and false to "BYPASS". Any text
        /// compared against these labels must use these exact spellings and letter case.
        /// </summary>
        public bool DMIC_CTRL0_reg_HPF
        {
            get { return _DMIC_CTRL0_reg_HPF; }
            set
            {
                if (_DMIC_CTRL0_reg_HPF != value)
                {
                    _DMIC_CTRL0_reg_HPF = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_HPF");
                    DMIC_CTRL0_reg_HPF_String = _DMIC_CTRL0_reg_HPF ? "HPF" : "BYPASS";
                }
            }
        }
        public string DMIC_CTRL0_reg_HPF_String
        {
            get { return _DMIC_CTRL0_reg_HPF_String; }
            set
            {
                if (_DMIC_CTRL0_reg_HPF_String != value)
                {
                    _DMIC_CTRL0_reg_HPF_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_HPF_String");
                }
            }
        }
        /// <summary>
        /// The labels here are "Inverted" for true and "Normal" for false. A label of "Normal"
        /// alone does not identify this flag, because DMIC_CTRL0_reg_DMSW also uses it.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMPOL
        {
            get { return _DMIC_CTRL0_reg_DMPOL; }
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL != value)
                {
                    _DMIC_CTRL0_reg_DMPOL = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMPOL");
                    DMIC_CTRL0_reg_DMPOL_String = _DMIC_CTRL0_reg_DMPOL ? "Inverted" : "Normal";
                }
            }
        }
        public string DMIC_CTRL0_reg_DMPOL_String
        {
            get { return _DMIC_CTRL0_reg_DMPOL_String; }
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL0_reg_DMPOL_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMPOL_String");
                }
            }
        }
        /// <summary>
        /// True yields "Swap" and false yields "Normal". The label changes only when this flag
        /// flips, not when the other DMIC_CTRL0 flags do.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMSW
        {
            get { return _DMIC_CTRL0_reg_DMSW; }
            set
            {
                if (_DMIC_CTRL0_reg_DMSW != value)
                {
                    _DMIC_CTRL0_reg_DMSW = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMSW");
                    DMIC_CTRL0_reg_DMSW_String = _DMIC_CTRL0_reg_DMSW ? "Swap" : "Normal";
                }
            }
        }
        public string DMIC_CTRL0_reg_DMSW_String
        {
            get { return _DMIC_CTRL0_reg_DMSW_String; }
            set
            {
                if (_DMIC_CTRL0_reg_DMSW_String != value)
                {
                    _DMIC_CTRL0_reg_DMSW_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMSW_String");
                }
            }
        }
        /// <summary>
        /// The labels are "Enabled" and "Disabled". As with the other flags, the label setter's own
        /// guard suppresses its notification if the text is already current.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMIC_EN
        {
            get { return _DMIC_CTRL0_reg_DMIC_EN; }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_EN");
                    DMIC_CTRL0_reg_DMIC_EN_String = _DMIC_CTRL0_reg_DMIC_EN ? "Enabled" : "Disabled";
                }
            }
        }
        public string DMIC_CTRL0_reg_DMIC_EN_String
        {
            get { return _DMIC_CTRL0_reg_DMIC_EN_String; }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN_String != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_EN_String");
                }
            }
        }
        /// <summary>
        /// The DMIC_CTRL1 properties repeat the DMIC_CTRL0 set with separate storage and
        /// notification names. Setting a CTRL0 property never changes or announces the CTRL1 one,
        /// and the reverse holds too.
        /// </summary>
        public string DMIC_CTRL1_reg_CUTOFF
        {
            get { return _DMIC_CTRL1_reg_CUTOFF; }
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_CUTOFF");
                }
            }
        }
        /// <summary>
        /// This list is independent of DMIC_CTRL0_reg_CUTOFF_List. Sharing one List instance
        /// between both properties is possible, and then an in-place edit affects both without any
        /// notification.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_CUTOFF_List
        {
            get { return _DMIC_CTRL1_reg_CUTOFF_List; }
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF_List = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_CUTOFF_List");
                }
            }
        }
        /// <summary>
        /// The setter accepts any string and does not check it against
        /// DMIC_CTRL1_reg_MIC_DATA_SRC_List.
        /// </summary>
        public string DMIC_CTRL1_reg_MIC_DATA_SRC
        {
            get { return _DMIC_CTRL1_reg_MIC_DATA_SRC; }
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_MIC_DATA_SRC");
                }
            }
        }
        public List<string> DMIC_CTRL1_reg_MIC_DATA_SRC_List
        {
            get { return _DMIC_CTRL1_reg_MIC_DATA_SRC_List; }
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC_List = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_MIC_DATA_SRC_List");
                }
            }
        }
        public string DMIC_CTRL1_reg_DMIC_CLK
        {
            get { return _DMIC_CTRL1_reg_DMIC_CLK; }
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_DMIC_CLK");
                }
            }
        }
        public List<string> DMIC_CTRL1_reg_DMIC_CLK_List
        {
            get { return _DMIC_CTRL1_reg_DMIC_CLK_List; }
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK_List = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_DMIC_CLK_List");
                }
            }
        }
        /// <summary>
        /// This flag uses the same "HPF"/"BYPASS" labels as its CTRL0 counterpart, so label text
        /// alone does not tell the two registers apart.
        /// </summary>
        public bool DMIC_CTRL1_reg_HPF
        {
            get { return _DMIC_CTRL1_reg_HPF; }
            set
            {
                if (_DMIC_CTRL1_reg_HPF != value)
                {
                    _DMIC_CTRL1_reg_HPF = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_HPF");
                    DMIC_CTRL1_reg_HPF_String = _DMIC_CTRL1_reg_HPF ? "HPF" : "BYPASS";
                }
            }
        }
        public string DMIC_CTRL1_reg_HPF_String
        {
            get { return _DMIC_CTRL1_reg_HPF_String; }
            set
            {
                if (_DMIC_CTRL1_reg_HPF_String != value)
                {
                    _DMIC_CTRL1_reg_HPF_String = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_HPF_String");
                }
            }
        }
        /// <summary>
        /// The "Inverted"/"Normal" mapping matches DMIC_CTRL0_reg_DMPOL, but storage and
        /// notifications are separate for each register.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMPOL
        {
            get { return _DMIC_CTRL1_reg_DMPOL; }
            set
            {
                if (_DMIC_CTRL1_reg_DMPOL != value)
                {
                    _DMIC_CTRL1_reg_DMPOL = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_DMPOL");
                    DMIC_CTRL1_reg_DMPOL_String = _DMIC_CTRL1_reg_DMPOL ? "Inverted" : "Normal";
                }
            }
        }
        public string DMIC_CTRL1_reg_DMPOL_String
        {
            get { return _DMIC_CTRL1_reg_DMPOL_String; }
            set
            {
                if (_DMIC_CTRL1_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL1_reg_DMPOL_String = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_DMPOL_String");
                }
            }
        }
        /// <summary>
        /// The flag raises its own notification and then assigns "Swap" or "Normal" to
        /// DMIC_CTRL1_reg_DMSW_String, whose setter decides whether a second notification follows.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMSW
        {
            get { return _DMIC_CTRL1_reg_DMSW; }
            set
            {
                if (_DMIC_CTRL1_reg_DMSW != value)
                {
                    _DMIC_CTRL1_reg_DMSW = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_DMSW");
                    DMIC_CTRL1_reg_DMSW_String = _DMIC_CTRL1_reg_DMSW ? "Swap" : "Normal";
                }
            }
        }
    }
}
