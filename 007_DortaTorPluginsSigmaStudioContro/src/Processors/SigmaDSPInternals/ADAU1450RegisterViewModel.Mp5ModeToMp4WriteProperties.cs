/*
 * Holds editable settings for a set of numbered register fields as bindable properties on a class
 * that implements INotifyPropertyChanged. Each property wraps a backing field: the setter stores a
 * new value and then passes the property's own name to NotifyPropertyChanged. The fields for MP6
 * to MP13, plus the MP5 enable list, come in pairs: a String holding the current setting and a
 * List<string> holding a set of choices. Nothing in the code links a value to its list. The
 * Boolean write flags for MP0 to MP4 each rewrite a companion text property from inside their own
 * setter. Every setter does nothing when the incoming value equals the stored one, so repeated
 * identical assignments raise no notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Choice list for the MP5 enable field. The guard compares list references, not contents.
        /// Assigning a new List instance with the same entries still stores it and notifies. Adding
        /// to or clearing the stored list in place raises nothing, because this setter never runs.
        /// </summary>
        public List<string> MP5_MODE_reg_MP_ENABLE_List
        {
            get
            {
                // Returns the stored list itself rather than a copy, so a caller that edits it
                // changes what every other reader of this property sees, with no notification.
                return MP5_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP5_MODE_reg_MP_ENABLEListValue != value)
                {
                    // The reference is stored before the notification, so a listener that reads
                    // the property in response already sees the new list.
                    MP5_MODE_reg_MP_ENABLEListValue = value;
                    // This literal must match the property name exactly. If the two drift apart, a
                    // listener that matches on the name misses this change, and nothing checks the
                    // string against the property.
                    NotifyPropertyChanged("MP5_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// Current MP6 SS_SELECT setting, held as text. The setter does no validation, so any
        /// string is stored and announced, including null or a string absent from
        /// MP6_MODE_reg_SS_SELECT_List.
        /// </summary>
        public String MP6_MODE_reg_SS_SELECT
        {
            get
            {
                return MP6_MODE_reg_SS_SELECTValue;
            }
            set
            {
                // String inequality compares characters ordinally, not references, so assigning an
                // equal string built elsewhere is a no-op. Strings differing only in case, such as
                // "on" and "On", count as a change and notify. Null and the empty string also
                // count as different from each other.
                if (MP6_MODE_reg_SS_SELECTValue != value)
                {
                    MP6_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_SS_SELECT");
                }
            }
        }
        /// <summary>
        /// Choice list paired by name with MP6_MODE_reg_SS_SELECT. Replacing it does not touch or
        /// recheck the current setting, so a setting missing from the new list stays as it was.
        /// </summary>
        public List<string> MP6_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP6_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                // Assigning null while a list is stored counts as a change: null is stored and the
                // name announced. The getter then returns null, so readers of this property must
                // allow for it.
                if (MP6_MODE_reg_SS_SELECTListValue != value)
                {
                    MP6_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_SS_SELECT_List");
                }
            }
        }
        /// <summary>
        /// MP6 debounce setting, kept as text rather than a number. No parsing or range check
        /// happens here, so whatever string a caller assigns is stored and announced unchanged.
        /// </summary>
        public String MP6_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP6_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP6_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP6_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        /// <summary>
        /// Choice list for the MP6 debounce setting, using the same reference comparison as the
        /// other list properties. A different list object always notifies; the same object assigned
        /// again never does.
        /// </summary>
        public List<string> MP6_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP6_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP6_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP6_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        /// <summary>
        /// MP6 mode setting. Like its sibling fields it changes only its own backing value, so
        /// setting it leaves the MP6 SS_SELECT, debounce and enable values exactly as they were and
        /// raises no notification for them.
        /// </summary>
        public String MP6_MODE_reg_MP_MODE
        {
            get
            {
                return MP6_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP6_MODE_reg_MP_MODEValue != value)
                {
                    MP6_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_MP_MODE");
                }
            }
        }
        /// <summary>
        /// Mode choices for MP6. This property and MP6_MODE_reg_MP_MODE notify independently, each
        /// under its own name.
        /// </summary>
        public List<string> MP6_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP6_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP6_MODE_reg_MP_MODEListValue != value)
                {
                    MP6_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_MP_MODE_List");
                }
            }
        }
        /// <summary>
        /// MP6 enable setting, held as free text. Unlike the Boolean write flags further down, it
        /// has no companion property to keep in step, so one assignment yields at most one
        /// notification.
        /// </summary>
        public String MP6_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP6_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP6_MODE_reg_MP_ENABLEValue != value)
                {
                    MP6_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_MP_ENABLE");
                }
            }
        }
        /// <summary>
        /// Enable choices for MP6. Example: with list A stored, assigning A again does nothing.
        /// Assigning list B, even with identical contents, stores B and announces this name once.
        /// </summary>
        public List<string> MP6_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP6_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP6_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP6_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP6_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// Each of MP7 through MP13 repeats the MP6 layout: four fields, each with a value and a
        /// choice list, each on its own backing field. A change to one pin's field therefore never
        /// raises a notification for another pin.
        /// </summary>
        public String MP7_MODE_reg_SS_SELECT
        {
            get
            {
                return MP7_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP7_MODE_reg_SS_SELECTValue != value)
                {
                    MP7_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_SS_SELECT");
                }
            }
        }
        /// <summary>
        /// MP7 SS_SELECT choices. Like every list property here, the stored reference is handed out
        /// as is by the getter.
        /// </summary>
        public List<string> MP7_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP7_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP7_MODE_reg_SS_SELECTListValue != value)
                {
                    MP7_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_SS_SELECT_List");
                }
            }
        }
        /// <summary>
        /// MP7 debounce text. An unchanged string is ignored, so a binding that writes back the
        /// value it just read causes no notification.
        /// </summary>
        public String MP7_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP7_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP7_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP7_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP7_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP7_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP7_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP7_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        /// <summary>
        /// MP7 mode text. The string stored is not checked against MP7_MODE_reg_MP_MODE_List.
        /// </summary>
        public String MP7_MODE_reg_MP_MODE
        {
            get
            {
                return MP7_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP7_MODE_reg_MP_MODEValue != value)
                {
                    MP7_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP7_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP7_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP7_MODE_reg_MP_MODEListValue != value)
                {
                    MP7_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_MP_MODE_List");
                }
            }
        }
        /// <summary>
        /// MP7 enable text. Setting it to null when it held text counts as a change and notifies.
        /// </summary>
        public String MP7_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP7_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP7_MODE_reg_MP_ENABLEValue != value)
                {
                    MP7_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP7_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP7_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP7_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP7_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP7_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// MP8 fields. The notification names are hand-written literals. When a block is copied for
        /// another pin, both the backing field and the literal must be updated, or the new property
        /// announces under the old pin's name.
        /// </summary>
        public String MP8_MODE_reg_SS_SELECT
        {
            get
            {
                return MP8_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP8_MODE_reg_SS_SELECTValue != value)
                {
                    MP8_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_SS_SELECT");
                }
            }
        }
        public List<string> MP8_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP8_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP8_MODE_reg_SS_SELECTListValue != value)
                {
                    MP8_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_SS_SELECT_List");
                }
            }
        }
        public String MP8_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP8_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP8_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP8_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP8_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP8_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP8_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP8_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        public String MP8_MODE_reg_MP_MODE
        {
            get
            {
                return MP8_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP8_MODE_reg_MP_MODEValue != value)
                {
                    MP8_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP8_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP8_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP8_MODE_reg_MP_MODEListValue != value)
                {
                    MP8_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_MP_MODE_List");
                }
            }
        }
        public String MP8_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP8_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP8_MODE_reg_MP_ENABLEValue != value)
                {
                    MP8_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP8_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP8_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP8_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP8_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP8_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// MP9 fields. Because of the guard, a listener hears only of real changes. Assigning "x"
        /// then "x" yields one notification; assigning "x", "y", "x" yields three.
        /// </summary>
        public String MP9_MODE_reg_SS_SELECT
        {
            get
            {
                return MP9_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP9_MODE_reg_SS_SELECTValue != value)
                {
                    MP9_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_SS_SELECT");
                }
            }
        }
        public List<string> MP9_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP9_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP9_MODE_reg_SS_SELECTListValue != value)
                {
                    MP9_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_SS_SELECT_List");
                }
            }
        }
        public String MP9_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP9_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP9_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP9_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP9_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP9_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP9_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP9_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        public String MP9_MODE_reg_MP_MODE
        {
            get
            {
                return MP9_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP9_MODE_reg_MP_MODEValue != value)
                {
                    MP9_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP9_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP9_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP9_MODE_reg_MP_MODEListValue != value)
                {
                    MP9_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_MP_MODE_List");
                }
            }
        }
        public String MP9_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP9_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP9_MODE_reg_MP_ENABLEValue != value)
                {
                    MP9_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP9_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP9_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP9_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP9_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP9_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// MP10 fields. Setting the value and then the list, or the reverse, gives two separate
        /// notifications in the order of the assignments. Nothing batches them, so a listener may
        /// briefly see a new value alongside the old list.
        /// </summary>
        public String MP10_MODE_reg_SS_SELECT
        {
            get
            {
                return MP10_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP10_MODE_reg_SS_SELECTValue != value)
                {
                    MP10_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_SS_SELECT");
                }
            }
        }
        public List<string> MP10_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP10_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP10_MODE_reg_SS_SELECTListValue != value)
                {
                    MP10_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_SS_SELECT_List");
                }
            }
        }
        public String MP10_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP10_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP10_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP10_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP10_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP10_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP10_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP10_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        public String MP10_MODE_reg_MP_MODE
        {
            get
            {
                return MP10_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP10_MODE_reg_MP_MODEValue != value)
                {
                    MP10_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP10_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP10_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP10_MODE_reg_MP_MODEListValue != value)
                {
                    MP10_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_MP_MODE_List");
                }
            }
        }
        public String MP10_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP10_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP10_MODE_reg_MP_ENABLEValue != value)
                {
                    MP10_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP10_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP10_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP10_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP10_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP10_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// MP11 fields. String comparison here is ordinal, so culture settings have no effect on
        /// whether an assignment counts as a change.
        /// </summary>
        public String MP11_MODE_reg_SS_SELECT
        {
            get
            {
                return MP11_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP11_MODE_reg_SS_SELECTValue != value)
                {
                    MP11_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_SS_SELECT");
                }
            }
        }
        public List<string> MP11_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP11_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP11_MODE_reg_SS_SELECTListValue != value)
                {
                    MP11_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_SS_SELECT_List");
                }
            }
        }
        public String MP11_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP11_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP11_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP11_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP11_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP11_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP11_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP11_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        public String MP11_MODE_reg_MP_MODE
        {
            get
            {
                return MP11_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP11_MODE_reg_MP_MODEValue != value)
                {
                    MP11_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP11_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP11_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP11_MODE_reg_MP_MODEListValue != value)
                {
                    MP11_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_MP_MODE_List");
                }
            }
        }
        public String MP11_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP11_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP11_MODE_reg_MP_ENABLEValue != value)
                {
                    MP11_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP11_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP11_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP11_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP11_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP11_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// MP12 fields. Each getter reads its backing field directly and never triggers a
        /// notification, so reading a property has no side effects.
        /// </summary>
        public String MP12_MODE_reg_SS_SELECT
        {
            get
            {
                return MP12_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP12_MODE_reg_SS_SELECTValue != value)
                {
                    MP12_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_SS_SELECT");
                }
            }
        }
        public List<string> MP12_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP12_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP12_MODE_reg_SS_SELECTListValue != value)
                {
                    MP12_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_SS_SELECT_List");
                }
            }
        }
        public String MP12_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP12_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP12_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP12_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP12_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP12_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP12_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP12_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        public String MP12_MODE_reg_MP_MODE
        {
            get
            {
                return MP12_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP12_MODE_reg_MP_MODEValue != value)
                {
                    MP12_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP12_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP12_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP12_MODE_reg_MP_MODEListValue != value)
                {
                    MP12_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_MP_MODE_List");
                }
            }
        }
        public String MP12_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP12_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP12_MODE_reg_MP_ENABLEValue != value)
                {
                    MP12_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP12_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP12_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP12_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP12_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP12_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// MP13 fields, the last of the paired value and choice-list groups; the Boolean write
        /// flags follow.
        /// </summary>
        public String MP13_MODE_reg_SS_SELECT
        {
            get
            {
                return MP13_MODE_reg_SS_SELECTValue;
            }
            set
            {
                if (MP13_MODE_reg_SS_SELECTValue != value)
                {
                    MP13_MODE_reg_SS_SELECTValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_SS_SELECT");
                }
            }
        }
        public List<string> MP13_MODE_reg_SS_SELECT_List
        {
            get
            {
                return MP13_MODE_reg_SS_SELECTListValue;
            }
            set
            {
                if (MP13_MODE_reg_SS_SELECTListValue != value)
                {
                    MP13_MODE_reg_SS_SELECTListValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_SS_SELECT_List");
                }
            }
        }
        public String MP13_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return MP13_MODE_reg_DEBOUNCE_VALUEValue;
            }
            set
            {
                if (MP13_MODE_reg_DEBOUNCE_VALUEValue != value)
                {
                    MP13_MODE_reg_DEBOUNCE_VALUEValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }
        public List<string> MP13_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return MP13_MODE_reg_DEBOUNCE_VALUEListValue;
            }
            set
            {
                if (MP13_MODE_reg_DEBOUNCE_VALUEListValue != value)
                {
                    MP13_MODE_reg_DEBOUNCE_VALUEListValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
        public String MP13_MODE_reg_MP_MODE
        {
            get
            {
                return MP13_MODE_reg_MP_MODEValue;
            }
            set
            {
                if (MP13_MODE_reg_MP_MODEValue != value)
                {
                    MP13_MODE_reg_MP_MODEValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_MP_MODE");
                }
            }
        }
        public List<string> MP13_MODE_reg_MP_MODE_List
        {
            get
            {
                return MP13_MODE_reg_MP_MODEListValue;
            }
            set
            {
                if (MP13_MODE_reg_MP_MODEListValue != value)
                {
                    MP13_MODE_reg_MP_MODEListValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_MP_MODE_List");
                }
            }
        }
        public String MP13_MODE_reg_MP_ENABLE
        {
            get
            {
                return MP13_MODE_reg_MP_ENABLEValue;
            }
            set
            {
                if (MP13_MODE_reg_MP_ENABLEValue != value)
                {
                    MP13_MODE_reg_MP_ENABLEValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_MP_ENABLE");
                }
            }
        }
        public List<string> MP13_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return MP13_MODE_reg_MP_ENABLEListValue;
            }
            set
            {
                if (MP13_MODE_reg_MP_ENABLEListValue != value)
                {
                    MP13_MODE_reg_MP_ENABLEListValue = value;
                    NotifyPropertyChanged("MP13_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// Write flag for MP0. Setting it stores the Boolean, announces it, then derives the
        /// display text: true gives "Write" and false gives "Don't Write". Example: with false
        /// stored, assigning true stores true and notifies this name. The text setter then receives
        /// "Write" and, if the text differed, stores it and notifies under its own name. A listener
        /// sees two notifications, in that order.
        /// </summary>
        public Boolean MP0_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return MP0_WRITE_reg_MP_REG_WRITEValue;
            }
            set
            {
                // Booleans compare by value, so assigning the current state skips both the flag
                // notification and the text refresh. The text is rewritten only when the flag
                // actually flips.
                if (MP0_WRITE_reg_MP_REG_WRITEValue != value)
                {
                    MP0_WRITE_reg_MP_REG_WRITEValue = value;
                    // The flag is announced before the text is updated, so a listener reacting to
                    // this name still reads the previous text from
                    // MP0_WRITE_reg_MP_REG_WRITE_String.
                    NotifyPropertyChanged("MP0_WRITE_reg_MP_REG_WRITE");
                    // Assigns through the text property's setter rather than its field, so the
                    // text change raises its own notification. Reading the field just assigned
                    // gives the same result as reading value.
                    MP0_WRITE_reg_MP_REG_WRITE_String = MP0_WRITE_reg_MP_REG_WRITEValue ? "Write" : "Don't Write";
                }
            }
        }
        /// <summary>
        /// Display text for the MP0 write flag. Its setter is public and independent, so assigning
        /// text directly changes only the text. The Boolean is not updated, and the two can
        /// disagree until the flag next flips.
        /// </summary>
        public String MP0_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return MP0_WRITE_reg_MP_REG_WRITEStringValue;
            }
            set
            {
                // If the flag flips but the text already holds the derived string, this guard
                // stops a second notification. Example: the text was set by hand to "Write" while
                // the flag was false; setting the flag to true then yields only the flag
                // notification.
                if (MP0_WRITE_reg_MP_REG_WRITEStringValue != value)
                {
                    MP0_WRITE_reg_MP_REG_WRITEStringValue = value;
                    NotifyPropertyChanged("MP0_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Write flag for MP1, with the same two-step update as MP0: the flag first, then its text
        /// through the text property's setter.
        /// </summary>
        public Boolean MP1_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return MP1_WRITE_reg_MP_REG_WRITEValue;
            }
            set
            {
                if (MP1_WRITE_reg_MP_REG_WRITEValue != value)
                {
                    MP1_WRITE_reg_MP_REG_WRITEValue = value;
                    NotifyPropertyChanged("MP1_WRITE_reg_MP_REG_WRITE");
                    // Only the two strings "Write" and "Don't Write" are produced here. Any other
                    // text in the companion property can come only from a direct assignment to it.
                    MP1_WRITE_reg_MP_REG_WRITE_String = MP1_WRITE_reg_MP_REG_WRITEValue ? "Write" : "Don't Write";
                }
            }
        }
        /// <summary>
        /// Display text for the MP1 flag. It notifies only when the string actually changes,
        /// whether the change comes from the flag's setter or from a direct assignment.
        /// </summary>
        public String MP1_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return MP1_WRITE_reg_MP_REG_WRITEStringValue;
            }
            set
            {
                if (MP1_WRITE_reg_MP_REG_WRITEStringValue != value)
                {
                    MP1_WRITE_reg_MP_REG_WRITEStringValue = value;
                    NotifyPropertyChanged("MP1_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Write flag for MP2. The flag's own notification always comes first, so a listener that
        /// needs both values should react to the text property's name instead.
        /// </summary>
        public Boolean MP2_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return MP2_WRITE_reg_MP_REG_WRITEValue;
            }
            set
            {
                if (MP2_WRITE_reg_MP_REG_WRITEValue != value)
                {
                    MP2_WRITE_reg_MP_REG_WRITEValue = value;
                    NotifyPropertyChanged("MP2_WRITE_reg_MP_REG_WRITE");
                    // Example: with true stored, assigning false stores false, announces
                    // MP2_WRITE_reg_MP_REG_WRITE, then passes "Don't Write" to the text property.
                    // The text property notifies only if it held something else.
                    MP2_WRITE_reg_MP_REG_WRITE_String = MP2_WRITE_reg_MP_REG_WRITEValue ? "Write" : "Don't Write";
                }
            }
        }
        /// <summary>
        /// Text for the MP2 flag. Nothing stops it being set to null, which then stays until the
        /// flag flips or the text is assigned again.
        /// </summary>
        public String MP2_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return MP2_WRITE_reg_MP_REG_WRITEStringValue;
            }
            set
            {
                if (MP2_WRITE_reg_MP_REG_WRITEStringValue != value)
                {
                    MP2_WRITE_reg_MP_REG_WRITEStringValue = value;
                    NotifyPropertyChanged("MP2_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Write flag for MP3. Like the others it touches only its own Boolean and its own text,
        /// never another pin's flag.
        /// </summary>
        public Boolean MP3_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return MP3_WRITE_reg_MP_REG_WRITEValue;
            }
            set
            {
                if (MP3_WRITE_reg_MP_REG_WRITEValue != value)
                {
                    MP3_WRITE_reg_MP_REG_WRITEValue = value;
                    NotifyPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE");
                    MP3_WRITE_reg_MP_REG_WRITE_String = MP3_WRITE_reg_MP_REG_WRITEValue ? "Write" : "Don't Write";
                }
            }
        }
        /// <summary>
        /// Text companion for the MP3 flag. It holds whatever the flag's setter or a direct caller
        /// last assigned.
        /// </summary>
        public String MP3_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return MP3_WRITE_reg_MP_REG_WRITEStringValue;
            }
            set
            {
                if (MP3_WRITE_reg_MP_REG_WRITEStringValue != value)
                {
                    MP3_WRITE_reg_MP_REG_WRITEStringValue = value;
                    NotifyPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Write flag for MP4. It updates MP4_WRITE_reg_MP_REG_WRITE_String the same way the MP0 to
        /// MP3 flags update their text properties.
        /// </summary>
        public Boolean MP4_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return MP4_WRITE_reg_MP_REG_WRITEValue;
            }
            set
            {
                if (MP4_WRITE_reg_MP_REG_WRITEValue != value)
                {
                    MP4_WRITE_reg_MP_REG_WRITEValue = value;
                    NotifyPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE");
                    // Example: with false stored, assigning true stores true, announces
                    // MP4_WRITE_reg_MP_REG_WRITE, then hands "Write" to the text property. That
                    // property notifies only if its stored text differs.
                    MP4_WRITE_reg_MP_REG_WRITE_String = MP4_WRITE_reg_MP_REG_WRITEValue ? "Write" : "Don't Write";
                }
            }
        }
    }
}
