/*
 * Holds, for MP1 through MP11 of the ADAU145X register view model, the selected text of each
 * mode-register field (SS_SELECT, DEBOUNCE_VALUE, MP_MODE, MP_ENABLE) next to a List<string> of
 * the choices offered for that field. Each public property reads and writes a private backing
 * field of the class, and the view binds to the selected value and its choice list as a pair.
 * Every setter follows one pattern: compare the incoming value with the stored one, store it only
 * when it differs, then call Notify with the backing field's name as a string. Strings compare by
 * content and lists by reference, so the two kinds of property react differently to input that
 * looks equal.
 */
using SigmaStudioFW.Processors.SigmaDSPInternals.ControlRegisters;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.ComponentModel;
    using System.Dynamic;

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// These are the enable choices for MP1. Notice name "mpmp1_List".
        /// </summary>
        public List<string> MP1_MODE_reg_MP_ENABLE_List
        {
            // The stored List instance itself is returned, not a copy, so a caller that adds or
            // removes items through it changes what this property reports without going through
            // the setter and without any Notify call.
            get { return mpmp1_List; }
            set
            {
                // For List<string> the != operator compares references: assigning a new list with
                // identical items counts as a change and notifies, while assigning the same
                // instance again does nothing.
                if (mpmp1_List != value)
                {
                    mpmp1_List = value;
                    // The key given to Notify is the string "mpmp1_List", the backing field's
                    // name; whatever listens through Notify sees that text, so a rename of the
                    // property alone leaves the key unchanged.
                    Notify("mpmp1_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP2; its offered choices live in
        /// MP2_MODE_reg_SS_SELECT_List, and nothing here checks that the selection is one of them.
        /// </summary>
        public string MP2_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp2; }
            set
            {
                // String != compares content ordinally, so assigning "A" when "A" is already
                // stored is a no-op even if it is a different string instance; null versus
                // non-null counts as a change, two nulls do not.
                if (ssi_source_selmp2 != value)
                {
                    ssi_source_selmp2 = value;
                    // The field is written before Notify runs, so anything Notify triggers that
                    // reads MP2_MODE_reg_SS_SELECT already gets the new value.
                    Notify("ssi_source_selmp2");
                }
            }
        }

        /// <summary>
        /// Choice list for MP2's SS_SELECT; to make a change visible through Notify, assign a new
        /// list rather than editing the returned one.
        /// </summary>
        public List<string> MP2_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp2_List; }
            set
            {
                // Example: list L is stored; setting L again skips the block, setting new
                // List<string>(L) enters it and notifies with the same items.
                if (ssi_source_selmp2_List != value)
                {
                    ssi_source_selmp2_List = value;
                    Notify("ssi_source_selmp2_List");
                }
            }
        }

        /// <summary>
        /// The debounce value is kept as plain text; this setter does no parsing or range check, so
        /// any string, including an empty one, is stored as given.
        /// </summary>
        public string MP2_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp2; }
            set
            {
                // Same content-based string check as the other selections, so only a different
                // debounce text reaches Notify.
                if (debounce_valuemp2 != value)
                {
                    debounce_valuemp2 = value;
                    Notify("debounce_valuemp2");
                }
            }
        }

        /// <summary>
        /// Offered debounce choices for MP2, compared by reference on assignment like every list
        /// property here.
        /// </summary>
        public List<string> MP2_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp2_List; }
            set
            {
                // A null assignment over a non-null list passes the check and stores null; the
                // getter then returns null to any binding.
                if (debounce_valuemp2_List != value)
                {
                    debounce_valuemp2_List = value;
                    Notify("debounce_valuemp2_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP2; paired with MP2_MODE_reg_MP_MODE_List for the choices.
        /// </summary>
        public string MP2_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp2; }
            set
            {
                // Writing the value already held produces no notification, so repeated identical
                // assignments from a binding cost nothing beyond the comparison.
                if (mp_mode_selectmp2 != value)
                {
                    mp_mode_selectmp2 = value;
                    Notify("mp_mode_selectmp2");
                }
            }
        }

        /// <summary>
        /// Mode choices for MP2; the getter hands out the live list instance.
        /// </summary>
        public List<string> MP2_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp2_List; }
            set
            {
                // Reference inequality decides here, so in-place edits to the current list never
                // pass this check.
                if (mp_mode_selectmp2_List != value)
                {
                    mp_mode_selectmp2_List = value;
                    Notify("mp_mode_selectmp2_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_ENABLE text for MP2, stored as a string rather than a bool.
        /// </summary>
        public string MP2_MODE_reg_MP_ENABLE
        {
            get { return mpmp2; }
            set
            {
                // Only a content change of the enable text proceeds to the assignment and Notify.
                if (mpmp2 != value)
                {
                    mpmp2 = value;
                    // Notify receives "mpmp2", the backing field's name, not the property name.
                    Notify("mpmp2");
                }
            }
        }

        /// <summary>
        /// Enable choices for MP2; the MP1 counterpart above uses the same mpmpN_List field naming.
        /// </summary>
        public List<string> MP2_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp2_List; }
            set
            {
                // Compared by reference; a freshly built list with the same entries still
                // notifies.
                if (mpmp2_List != value)
                {
                    mpmp2_List = value;
                    Notify("mpmp2_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP3, backed by ssi_source_selmp3.
        /// </summary>
        public string MP3_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp3; }
            set
            {
                // Content comparison; an unchanged selection leaves both the field and Notify
                // untouched.
                if (ssi_source_selmp3 != value)
                {
                    ssi_source_selmp3 = value;
                    Notify("ssi_source_selmp3");
                }
            }
        }

        /// <summary>
        /// Choice list for MP3's SS_SELECT, stored and returned as the same instance.
        /// </summary>
        public List<string> MP3_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp3_List; }
            set
            {
                // The assignment keeps a reference to the caller's list, so the caller and this
                // view model share it afterwards.
                if (ssi_source_selmp3_List != value)
                {
                    ssi_source_selmp3_List = value;
                    Notify("ssi_source_selmp3_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP3, accepted as any string without validation.
        /// </summary>
        public string MP3_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp3; }
            set
            {
                if (debounce_valuemp3 != value)
                {
                    debounce_valuemp3 = value;
                    Notify("debounce_valuemp3");
                }
            }
        }

        /// <summary>
        /// Debounce choices for MP3; replace the list, rather than mutating it, for the change to
        /// go through Notify.
        /// </summary>
        public List<string> MP3_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp3_List; }
            set
            {
                if (debounce_valuemp3_List != value)
                {
                    debounce_valuemp3_List = value;
                    Notify("debounce_valuemp3_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP3.
        /// </summary>
        public string MP3_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp3; }
            set
            {
                // Equal text skips the update; differing text, or a switch to or from null, stores
                // and notifies.
                if (mp_mode_selectmp3 != value)
                {
                    mp_mode_selectmp3 = value;
                    Notify("mp_mode_selectmp3");
                }
            }
        }

        /// <summary>
        /// Mode choices for MP3, compared by reference on assignment.
        /// </summary>
        public List<string> MP3_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp3_List; }
            set
            {
                if (mp_mode_selectmp3_List != value)
                {
                    mp_mode_selectmp3_List = value;
                    Notify("mp_mode_selectmp3_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP3, kept as text.
        /// </summary>
        public string MP3_MODE_reg_MP_ENABLE
        {
            get { return mpmp3; }
            set
            {
                // Notify is called only on the path where the stored value actually changed.
                if (mpmp3 != value)
                {
                    mpmp3 = value;
                    Notify("mpmp3");
                }
            }
        }

        /// <summary>
        /// Enable choices for MP3; the returned instance is the stored one.
        /// </summary>
        public List<string> MP3_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp3_List; }
            set
            {
                if (mpmp3_List != value)
                {
                    mpmp3_List = value;
                    Notify("mpmp3_List");
                }
            }
        }


        /// <summary>
        /// Selected SS_SELECT text for MP4, backed by ssi_source_selmp4.
        /// </summary>
        public string MP4_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp4; }
            set
            {
                // Same ordinal content check as the other string properties, so case differences
                // such as "a" versus "A" count as a change.
                if (ssi_source_selmp4 != value)
                {
                    ssi_source_selmp4 = value;
                    Notify("ssi_source_selmp4");
                }
            }
        }

        /// <summary>
        /// SS_SELECT choices for MP4; reference comparison decides whether Notify runs.
        /// </summary>
        public List<string> MP4_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp4_List; }
            set
            {
                if (ssi_source_selmp4_List != value)
                {
                    ssi_source_selmp4_List = value;
                    Notify("ssi_source_selmp4_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP4, stored as given.
        /// </summary>
        public string MP4_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp4; }
            set
            {
                if (debounce_valuemp4 != value)
                {
                    debounce_valuemp4 = value;
                    Notify("debounce_valuemp4");
                }
            }
        }

        /// <summary>
        /// Debounce choices for MP4, shared by reference with whoever assigned them.
        /// </summary>
        public List<string> MP4_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp4_List; }
            set
            {
                if (debounce_valuemp4_List != value)
                {
                    debounce_valuemp4_List = value;
                    Notify("debounce_valuemp4_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP4.
        /// </summary>
        public string MP4_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp4; }
            set
            {
                if (mp_mode_selectmp4 != value)
                {
                    mp_mode_selectmp4 = value;
                    Notify("mp_mode_selectmp4");
                }
            }
        }

        /// <summary>
        /// Mode choices for MP4; an in-place edit of the list bypasses this setter entirely.
        /// </summary>
        public List<string> MP4_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp4_List; }
            set
            {
                if (mp_mode_selectmp4_List != value)
                {
                    mp_mode_selectmp4_List = value;
                    Notify("mp_mode_selectmp4_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP4.
        /// </summary>
        public string MP4_MODE_reg_MP_ENABLE
        {
            get { return mpmp4; }
            set
            {
                // An unchanged enable string returns from the setter without side effects.
                if (mpmp4 != value)
                {
                    mpmp4 = value;
                    Notify("mpmp4");
                }
            }
        }

        /// <summary>
        /// Enable choices for MP4.
        /// </summary>
        public List<string> MP4_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp4_List; }
            set
            {
                if (mpmp4_List != value)
                {
                    mpmp4_List = value;
                    Notify("mpmp4_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP5, backed by ssi_source_selmp5.
        /// </summary>
        public string MP5_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp5; }
            set
            {
                if (ssi_source_selmp5 != value)
                {
                    ssi_source_selmp5 = value;
                    Notify("ssi_source_selmp5");
                }
            }
        }

        /// <summary>
        /// SS_SELECT choices for MP5.
        /// </summary>
        public List<string> MP5_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp5_List; }
            set
            {
                if (ssi_source_selmp5_List != value)
                {
                    ssi_source_selmp5_List = value;
                    Notify("ssi_source_selmp5_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP5; no check ties it to the entries of its list.
        /// </summary>
        public string MP5_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp5; }
            set
            {
                if (debounce_valuemp5 != value)
                {
                    debounce_valuemp5 = value;
                    Notify("debounce_valuemp5");
                }
            }
        }

        /// <summary>
        /// Debounce choices for MP5, compared by reference.
        /// </summary>
        public List<string> MP5_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp5_List; }
            set
            {
                if (debounce_valuemp5_List != value)
                {
                    debounce_valuemp5_List = value;
                    Notify("debounce_valuemp5_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP5.
        /// </summary>
        public string MP5_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp5; }
            set
            {
                if (mp_mode_selectmp5 != value)
                {
                    mp_mode_selectmp5 = value;
                    Notify("mp_mode_selectmp5");
                }
            }
        }

        public List<string> MP5_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp5_List; }
            set
            {
                if (mp_mode_selectmp5_List != value)
                {
                    mp_mode_selectmp5_List = value;
                    Notify("mp_mode_selectmp5_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP5; Notify receives "mpmp5".
        /// </summary>
        public string MP5_MODE_reg_MP_ENABLE
        {
            get { return mpmp5; }
            set
            {
                if (mpmp5 != value)
                {
                    mpmp5 = value;
                    Notify("mpmp5");
                }
            }
        }

        public List<string> MP5_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp5_List; }
            set
            {
                if (mpmp5_List != value)
                {
                    mpmp5_List = value;
                    Notify("mpmp5_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP6, backed by ssi_source_selmp6.
        /// </summary>
        public string MP6_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp6; }
            set
            {
                if (ssi_source_selmp6 != value)
                {
                    ssi_source_selmp6 = value;
                    Notify("ssi_source_selmp6");
                }
            }
        }

        /// <summary>
        /// SS_SELECT choices for MP6.
        /// </summary>
        public List<string> MP6_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp6_List; }
            set
            {
                if (ssi_source_selmp6_List != value)
                {
                    ssi_source_selmp6_List = value;
                    Notify("ssi_source_selmp6_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP6.
        /// </summary>
        public string MP6_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp6; }
            set
            {
                if (debounce_valuemp6 != value)
                {
                    debounce_valuemp6 = value;
                    Notify("debounce_valuemp6");
                }
            }
        }

        public List<string> MP6_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp6_List; }
            set
            {
                if (debounce_valuemp6_List != value)
                {
                    debounce_valuemp6_List = value;
                    Notify("debounce_valuemp6_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP6.
        /// </summary>
        public string MP6_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp6; }
            set
            {
                if (mp_mode_selectmp6 != value)
                {
                    mp_mode_selectmp6 = value;
                    Notify("mp_mode_selectmp6");
                }
            }
        }

        public List<string> MP6_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp6_List; }
            set
            {
                if (mp_mode_selectmp6_List != value)
                {
                    mp_mode_selectmp6_List = value;
                    Notify("mp_mode_selectmp6_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP6.
        /// </summary>
        public string MP6_MODE_reg_MP_ENABLE
        {
            get { return mpmp6; }
            set
            {
                if (mpmp6 != value)
                {
                    mpmp6 = value;
                    Notify("mpmp6");
                }
            }
        }

        public List<string> MP6_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp6_List; }
            set
            {
                if (mpmp6_List != value)
                {
                    mpmp6_List = value;
                    Notify("mpmp6_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP7; the MP7 group repeats the four-field pattern of MP2
        /// through MP6.
        /// </summary>
        public string MP7_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp7; }
            set
            {
                if (ssi_source_selmp7 != value)
                {
                    ssi_source_selmp7 = value;
                    Notify("ssi_source_selmp7");
                }
            }
        }

        public List<string> MP7_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp7_List; }
            set
            {
                if (ssi_source_selmp7_List != value)
                {
                    ssi_source_selmp7_List = value;
                    Notify("ssi_source_selmp7_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP7, stored without parsing.
        /// </summary>
        public string MP7_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp7; }
            set
            {
                if (debounce_valuemp7 != value)
                {
                    debounce_valuemp7 = value;
                    Notify("debounce_valuemp7");
                }
            }
        }

        public List<string> MP7_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp7_List; }
            set
            {
                if (debounce_valuemp7_List != value)
                {
                    debounce_valuemp7_List = value;
                    Notify("debounce_valuemp7_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP7.
        /// </summary>
        public string MP7_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp7; }
            set
            {
                if (mp_mode_selectmp7 != value)
                {
                    mp_mode_selectmp7 = value;
                    Notify("mp_mode_selectmp7");
                }
            }
        }

        public List<string> MP7_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp7_List; }
            set
            {
                if (mp_mode_selectmp7_List != value)
                {
                    mp_mode_selectmp7_List = value;
                    Notify("mp_mode_selectmp7_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP7.
        /// </summary>
        public string MP7_MODE_reg_MP_ENABLE
        {
            get { return mpmp7; }
            set
            {
                if (mpmp7 != value)
                {
                    mpmp7 = value;
                    Notify("mpmp7");
                }
            }
        }

        public List<string> MP7_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp7_List; }
            set
            {
                if (mpmp7_List != value)
                {
                    mpmp7_List = value;
                    Notify("mpmp7_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP8, backed by ssi_source_selmp8.
        /// </summary>
        public string MP8_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp8; }
            set
            {
                if (ssi_source_selmp8 != value)
                {
                    ssi_source_selmp8 = value;
                    Notify("ssi_source_selmp8");
                }
            }
        }

        public List<string> MP8_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp8_List; }
            set
            {
                if (ssi_source_selmp8_List != value)
                {
                    ssi_source_selmp8_List = value;
                    Notify("ssi_source_selmp8_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP8.
        /// </summary>
        public string MP8_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp8; }
            set
            {
                if (debounce_valuemp8 != value)
                {
                    debounce_valuemp8 = value;
                    Notify("debounce_valuemp8");
                }
            }
        }

        public List<string> MP8_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp8_List; }
            set
            {
                if (debounce_valuemp8_List != value)
                {
                    debounce_valuemp8_List = value;
                    Notify("debounce_valuemp8_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP8.
        /// </summary>
        public string MP8_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp8; }
            set
            {
                if (mp_mode_selectmp8 != value)
                {
                    mp_mode_selectmp8 = value;
                    Notify("mp_mode_selectmp8");
                }
            }
        }

        public List<string> MP8_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp8_List; }
            set
            {
                if (mp_mode_selectmp8_List != value)
                {
                    mp_mode_selectmp8_List = value;
                    Notify("mp_mode_selectmp8_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP8.
        /// </summary>
        public string MP8_MODE_reg_MP_ENABLE
        {
            get { return mpmp8; }
            set
            {
                if (mpmp8 != value)
                {
                    mpmp8 = value;
                    Notify("mpmp8");
                }
            }
        }

        public List<string> MP8_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp8_List; }
            set
            {
                if (mpmp8_List != value)
                {
                    mpmp8_List = value;
                    Notify("mpmp8_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP9, backed by ssi_source_selmp9.
        /// </summary>
        public string MP9_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp9; }
            set
            {
                if (ssi_source_selmp9 != value)
                {
                    ssi_source_selmp9 = value;
                    Notify("ssi_source_selmp9");
                }
            }
        }

        public List<string> MP9_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp9_List; }
            set
            {
                if (ssi_source_selmp9_List != value)
                {
                    ssi_source_selmp9_List = value;
                    Notify("ssi_source_selmp9_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP9.
        /// </summary>
        public string MP9_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp9; }
            set
            {
                if (debounce_valuemp9 != value)
                {
                    debounce_valuemp9 = value;
                    Notify("debounce_valuemp9");
                }
            }
        }

        public List<string> MP9_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp9_List; }
            set
            {
                if (debounce_valuemp9_List != value)
                {
                    debounce_valuemp9_List = value;
                    Notify("debounce_valuemp9_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP9.
        /// </summary>
        public string MP9_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp9; }
            set
            {
                if (mp_mode_selectmp9 != value)
                {
                    mp_mode_selectmp9 = value;
                    Notify("mp_mode_selectmp9");
                }
            }
        }

        public List<string> MP9_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp9_List; }
            set
            {
                if (mp_mode_selectmp9_List != value)
                {
                    mp_mode_selectmp9_List = value;
                    Notify("mp_mode_selectmp9_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP9.
        /// </summary>
        public string MP9_MODE_reg_MP_ENABLE
        {
            get { return mpmp9; }
            set
            {
                if (mpmp9 != value)
                {
                    mpmp9 = value;
                    Notify("mpmp9");
                }
            }
        }

        public List<string> MP9_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp9_List; }
            set
            {
                if (mpmp9_List != value)
                {
                    mpmp9_List = value;
                    Notify("mpmp9_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP10, backed by ssi_source_selmp10.
        /// </summary>
        public string MP10_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp10; }
            set
            {
                if (ssi_source_selmp10 != value)
                {
                    ssi_source_selmp10 = value;
                    Notify("ssi_source_selmp10");
                }
            }
        }

        public List<string> MP10_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp10_List; }
            set
            {
                if (ssi_source_selmp10_List != value)
                {
                    ssi_source_selmp10_List = value;
                    Notify("ssi_source_selmp10_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP10.
        /// </summary>
        public string MP10_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp10; }
            set
            {
                if (debounce_valuemp10 != value)
                {
                    debounce_valuemp10 = value;
                    Notify("debounce_valuemp10");
                }
            }
        }

        public List<string> MP10_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp10_List; }
            set
            {
                if (debounce_valuemp10_List != value)
                {
                    debounce_valuemp10_List = value;
                    Notify("debounce_valuemp10_List");
                }
            }
        }

        /// <summary>
        /// Selected MP_MODE text for MP10.
        /// </summary>
        public string MP10_MODE_reg_MP_MODE
        {
            get { return mp_mode_selectmp10; }
            set
            {
                if (mp_mode_selectmp10 != value)
                {
                    mp_mode_selectmp10 = value;
                    Notify("mp_mode_selectmp10");
                }
            }
        }

        public List<string> MP10_MODE_reg_MP_MODE_List
        {
            get { return mp_mode_selectmp10_List; }
            set
            {
                if (mp_mode_selectmp10_List != value)
                {
                    mp_mode_selectmp10_List = value;
                    Notify("mp_mode_selectmp10_List");
                }
            }
        }

        /// <summary>
        /// Enable selection for MP10; Notify receives "mpmp10".
        /// </summary>
        public string MP10_MODE_reg_MP_ENABLE
        {
            get { return mpmp10; }
            set
            {
                if (mpmp10 != value)
                {
                    mpmp10 = value;
                    Notify("mpmp10");
                }
            }
        }

        public List<string> MP10_MODE_reg_MP_ENABLE_List
        {
            get { return mpmp10_List; }
            set
            {
                if (mpmp10_List != value)
                {
                    mpmp10_List = value;
                    Notify("mpmp10_List");
                }
            }
        }

        /// <summary>
        /// Selected SS_SELECT text for MP11, backed by ssi_source_selmp11.
        /// </summary>
        public string MP11_MODE_reg_SS_SELECT
        {
            get { return ssi_source_selmp11; }
            set
            {
                if (ssi_source_selmp11 != value)
                {
                    ssi_source_selmp11 = value;
                    Notify("ssi_source_selmp11");
                }
            }
        }

        /// <summary>
        /// SS_SELECT choices for MP11, compared by reference.
        /// </summary>
        public List<string> MP11_MODE_reg_SS_SELECT_List
        {
            get { return ssi_source_selmp11_List; }
            set
            {
                if (ssi_source_selmp11_List != value)
                {
                    ssi_source_selmp11_List = value;
                    Notify("ssi_source_selmp11_List");
                }
            }
        }

        /// <summary>
        /// Debounce text for MP11, kept as a string.
        /// </summary>
        public string MP11_MODE_reg_DEBOUNCE_VALUE
        {
            get { return debounce_valuemp11; }
            set
            {
                if (debounce_valuemp11 != value)
                {
                    debounce_valuemp11 = value;
                    Notify("debounce_valuemp11");
                }
            }
        }

        /// <summary>
        /// Debounce choices for MP11; as with every list here, a new instance is needed for Notify
        /// to run.
        /// </summary>
        public List<string> MP11_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return debounce_valuemp11_List; }
            set
            {
                if (debounce_valuemp11_List != value)
                {
                    debounce_valuemp11_List = value;
                    // Notify receives "debounce_valuemp11_List", the backing field's name.
                    Notify("debounce_valuemp11_List");
                }
            }
        }
    }
}
