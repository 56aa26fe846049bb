/*
 * Exposes register fields as properties of a view model that tells listeners about changes: an
 * enable flag, its text form and a switch string for DMIC_CTRL1, and per-input settings for FTDM
 * inputs 0 to 6 plus the slot enable of input 7. Each setter compares the new value with its
 * backing field, stores it, then calls OnPropertyChanged with the property's own name, so
 * assigning the current value is silent. The FTDM settings come in pairs of a selected string and
 * a List<string>, which are stored and notified separately; nothing here keeps the two consistent.
 * The only derived value is the DMIC enable text, which the boolean setter writes through the
 * string property so both raise their own notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain text property for the DMSW field; nothing in this file derives it from, or writes
        /// it into, any other property.
        /// </summary>
        public string DMIC_CTRL1_reg_DMSW_String
        {
            get { return DMIC_CTRL1_reg_DMSW_String_; }
            set
            {
                // String != compares text, not references, so assigning an equal string built
                // elsewhere stores nothing and notifies nobody; null to null is also silent, while
                // a non-null value to null does notify.
                if (DMIC_CTRL1_reg_DMSW_String_ != value)
                {
                    DMIC_CTRL1_reg_DMSW_String_ = value;
                    // nameof yields the literal "DMIC_CTRL1_reg_DMSW_String", so renaming the
                    // property keeps the notified name matching the binding path without editing a
                    // string.
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMSW_String));
                }
            }
        }

        /// <summary>
        /// Boolean for the DMIC enable field. Its setter is the only place in this file that writes
        /// DMIC_CTRL1_reg_DMIC_EN_String, keeping the text in step with the flag.
        /// </summary>
        public bool DMIC_CTRL1_reg_DMIC_EN
        {
            get { return DMIC_CTRL1_reg_DMIC_EN_; }
            set
            {
                // The text refresh lives inside this check, so setting the flag to its current
                // value leaves the text untouched. If the text was set by hand to something else,
                // re-assigning the same flag will not correct it.
                if (DMIC_CTRL1_reg_DMIC_EN_ != value)
                {
                    DMIC_CTRL1_reg_DMIC_EN_ = value;
                    // The flag is stored and announced before the text is updated, so a handler
                    // reacting to this notification still reads the old text until the next few
                    // lines run.
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMIC_EN));
                    // Reads the field just written rather than the value parameter. Both hold the
                    // same value here, so either choice gives the same result.
                    if (DMIC_CTRL1_reg_DMIC_EN_)
                    {
                        // Example: the flag goes from false to true, so "Enabled" is assigned
                        // through the string property's setter, which raises a second notification
                        // only if the text was not already "Enabled".
                        DMIC_CTRL1_reg_DMIC_EN_String = "Enabled";
                    }
                    else
                    {
                        // Example: the flag goes from true to false, so the text becomes
                        // "Disabled". Assigning through the property rather than the backing field
                        // is what makes listeners on the text update too.
                        DMIC_CTRL1_reg_DMIC_EN_String = "Disabled";
                    }
                }
            }
        }

        /// <summary>
        /// Text form of the DMIC enable flag. It is publicly settable, and setting it directly does
        /// not change DMIC_CTRL1_reg_DMIC_EN, so the two can disagree until the flag next changes.
        /// </summary>
        public string DMIC_CTRL1_reg_DMIC_EN_String
        {
            get { return DMIC_CTRL1_reg_DMIC_EN_String_; }
            set
            {
                // Reached both from the boolean setter and from outside callers; the guard stops a
                // repeated "Enabled" or "Disabled" from raising a duplicate notification.
                if (DMIC_CTRL1_reg_DMIC_EN_String_ != value)
                {
                    DMIC_CTRL1_reg_DMIC_EN_String_ = value;
                    OnPropertyChanged(nameof(DMIC_CTRL1_reg_DMIC_EN_String));
                }
            }
        }

        /// <summary>
        /// Selected value for input 0's slot enable, kept as text. The setter does not check it
        /// against FTDM_IN0_reg_SLOT_ENABLE_IN_List, so any string, including null, is accepted.
        /// </summary>
        public string FTDM_IN0_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN0_reg_SLOT_ENABLE_IN_; }
            set
            {
                // Only a value that differs by string content is stored, so a binding writing back
                // the same selection causes no notification loop.
                if (FTDM_IN0_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN0_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// List paired with the slot enable string above. The property hands out the stored list
        /// itself, so callers share one instance with the view model.
        /// </summary>
        public List<string> FTDM_IN0_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN0_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                // For List<string>, != compares references: a new list with the same items still
                // notifies, while adding to or removing from the current list in place stores
                // nothing and raises no notification here.
                if (FTDM_IN0_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    // The reference is stored as given; later changes made by the caller through
                    // that same reference show up in this property without any notification.
                    FTDM_IN0_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Text value of input 0's reverse byte setting; like the other FTDM strings it is accepted
        /// without validation and notified only when its text changes.
        /// </summary>
        public string FTDM_IN0_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN0_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN0_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN0_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 0's reverse byte setting. To have listeners see a changed set of
        /// items, assign a different list instance, since in-place edits are not detected.
        /// </summary>
        public List<string> FTDM_IN0_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN0_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                // Reference comparison: re-assigning the same list object after editing it is
                // silent, even though its contents differ from what listeners last saw.
                if (FTDM_IN0_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN0_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 0's serial input selection as text. Changing it does not touch
        /// FTDM_IN0_reg_SERIAL_IN_SEL_List, and changing the list does not reset this value.
        /// </summary>
        public string FTDM_IN0_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN0_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN0_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN0_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// The setter accepts null like any other reference; going from a list to null counts as a
        /// change and notifies.
        /// </summary>
        public List<string> FTDM_IN0_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN0_reg_SERIAL_IN_SEL_List_; }
            set
            {
                // Example: assigning list B while list A is stored notifies once; assigning B
                // again is silent.
                if (FTDM_IN0_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN0_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 0's channel position as text; stored only when the new string differs in content
        /// from the current one.
        /// </summary>
        public string FTDM_IN0_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN0_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN0_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN0_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 0's channel position. The getter returns the stored reference, so
        /// a caller that edits it changes what every binding sees.
        /// </summary>
        public List<string> FTDM_IN0_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN0_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN0_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN0_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 0's byte position as text. Equal strings are treated as unchanged, whichever
        /// instance they come from.
        /// </summary>
        public string FTDM_IN0_reg_BYTE_IN_POS
        {
            get { return FTDM_IN0_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN0_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN0_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 0's byte position; a change is noticed only when a different list
        /// object is assigned.
        /// </summary>
        public List<string> FTDM_IN0_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN0_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN0_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN0_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN0_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 1's settings repeat input 0's eight properties with their own backing fields, so a
        /// change on one input never raises a notification for another.
        /// </summary>
        public string FTDM_IN1_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN1_reg_SLOT_ENABLE_IN_; }
            set
            {
                if (FTDM_IN1_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN1_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Slot enable list for input 1, compared by reference. Giving several inputs the same list
        /// instance makes an in-place edit visible on all of them with no notification.
        /// </summary>
        public List<string> FTDM_IN1_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN1_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                if (FTDM_IN1_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    FTDM_IN1_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Input 1's reverse byte text; a change from null to an empty string counts as a change,
        /// because the two differ under string comparison.
        /// </summary>
        public string FTDM_IN1_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN1_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN1_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN1_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 1's reverse byte setting; assigning the current list again does
        /// nothing.
        /// </summary>
        public List<string> FTDM_IN1_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN1_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                if (FTDM_IN1_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN1_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 1's serial input selection. The order of assigning this value and its list is up
        /// to the caller, since neither setter reads the other.
        /// </summary>
        public string FTDM_IN1_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN1_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN1_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN1_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Options list for input 1's serial input selection; stored as given, with no copy taken.
        /// </summary>
        public List<string> FTDM_IN1_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN1_reg_SERIAL_IN_SEL_List_; }
            set
            {
                if (FTDM_IN1_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN1_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 1's channel position text, notified under its own name only.
        /// </summary>
        public string FTDM_IN1_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN1_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN1_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN1_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 1's channel position; a new instance with the same items still
        /// raises a notification.
        /// </summary>
        public List<string> FTDM_IN1_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN1_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN1_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN1_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 1's byte position text, with the same content-based change check as the other
        /// strings.
        /// </summary>
        public string FTDM_IN1_reg_BYTE_IN_POS
        {
            get { return FTDM_IN1_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN1_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN1_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 1's byte position; reference check as for every
        /// List&lt;string&gt; property in this file.
        /// </summary>
        public List<string> FTDM_IN1_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN1_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN1_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN1_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN1_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 2 begins here, with the same eight-property layout as inputs 0 and 1.
        /// </summary>
        public string FTDM_IN2_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN2_reg_SLOT_ENABLE_IN_; }
            set
            {
                if (FTDM_IN2_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN2_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Slot enable list for input 2. Clearing it in place leaves listeners showing the old
        /// items until a new list is assigned.
        /// </summary>
        public List<string> FTDM_IN2_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN2_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                if (FTDM_IN2_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    FTDM_IN2_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Input 2's reverse byte text. Example: current "x", assigning "x" is silent; assigning
        /// "y" stores it and notifies once.
        /// </summary>
        public string FTDM_IN2_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN2_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN2_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN2_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 2's reverse byte setting, stored by reference.
        /// </summary>
        public List<string> FTDM_IN2_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN2_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                if (FTDM_IN2_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN2_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 2's serial input selection, not tied to its list or to any other input's
        /// selection.
        /// </summary>
        public string FTDM_IN2_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN2_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN2_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN2_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Options list for input 2's serial input selection; a change from null to a list
        /// notifies.
        /// </summary>
        public List<string> FTDM_IN2_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN2_reg_SERIAL_IN_SEL_List_; }
            set
            {
                if (FTDM_IN2_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN2_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 2's channel position text; the string is stored as passed, with no trimming or
        /// case change.
        /// </summary>
        public string FTDM_IN2_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN2_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN2_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN2_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 2's channel position, compared by reference.
        /// </summary>
        public List<string> FTDM_IN2_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN2_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN2_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN2_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 2's byte position text; notified only when its content changes.
        /// </summary>
        public string FTDM_IN2_reg_BYTE_IN_POS
        {
            get { return FTDM_IN2_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN2_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN2_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 2's byte position; the caller keeps its reference after
        /// assigning.
        /// </summary>
        public List<string> FTDM_IN2_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN2_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN2_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN2_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN2_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 3 begins here and follows the same pattern, each property backed by its own field.
        /// </summary>
        public string FTDM_IN3_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN3_reg_SLOT_ENABLE_IN_; }
            set
            {
                if (FTDM_IN3_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN3_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Slot enable list for input 3; swapping in a fresh list is how a refreshed set of items
        /// reaches listeners.
        /// </summary>
        public List<string> FTDM_IN3_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN3_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                if (FTDM_IN3_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    FTDM_IN3_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Input 3's reverse byte text, accepted without checking against its list.
        /// </summary>
        public string FTDM_IN3_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN3_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN3_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN3_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 3's reverse byte setting; re-assigning the same instance is
        /// silent.
        /// </summary>
        public List<string> FTDM_IN3_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN3_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                if (FTDM_IN3_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN3_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 3's serial input selection as text; equal content means no notification.
        /// </summary>
        public string FTDM_IN3_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN3_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN3_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN3_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Options list for input 3's serial input selection, held by reference.
        /// </summary>
        public List<string> FTDM_IN3_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN3_reg_SERIAL_IN_SEL_List_; }
            set
            {
                if (FTDM_IN3_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN3_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 3's channel position text, independent of the channel position of every other
        /// input.
        /// </summary>
        public string FTDM_IN3_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN3_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN3_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN3_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 3's channel position; null is accepted and notified like any
        /// other new reference.
        /// </summary>
        public List<string> FTDM_IN3_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN3_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN3_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN3_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 3's byte position text.
        /// </summary>
        public string FTDM_IN3_reg_BYTE_IN_POS
        {
            get { return FTDM_IN3_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN3_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN3_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 3's byte position, compared by reference rather than by items.
        /// </summary>
        public List<string> FTDM_IN3_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN3_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN3_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN3_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN3_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 4 begins here, again with eight properties matching input 0's layout.
        /// </summary>
        public string FTDM_IN4_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN4_reg_SLOT_ENABLE_IN_; }
            set
            {
                if (FTDM_IN4_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN4_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Slot enable list for input 4; in-place edits are not announced.
        /// </summary>
        public List<string> FTDM_IN4_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN4_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                if (FTDM_IN4_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    FTDM_IN4_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Input 4's reverse byte text; a value differing only in letter case counts as a change,
        /// since string comparison here is ordinal.
        /// </summary>
        public string FTDM_IN4_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN4_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN4_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN4_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 4's reverse byte setting.
        /// </summary>
        public List<string> FTDM_IN4_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN4_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                if (FTDM_IN4_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN4_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 4's serial input selection; notified under this property's own name only.
        /// </summary>
        public string FTDM_IN4_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN4_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN4_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN4_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Options list for input 4's serial input selection; a new instance always notifies, even
        /// with identical items.
        /// </summary>
        public List<string> FTDM_IN4_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN4_reg_SERIAL_IN_SEL_List_; }
            set
            {
                if (FTDM_IN4_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN4_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 4's channel position text.
        /// </summary>
        public string FTDM_IN4_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN4_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN4_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN4_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 4's channel position, stored by reference without a copy.
        /// </summary>
        public List<string> FTDM_IN4_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN4_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN4_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN4_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 4's byte position text; null to null is silent.
        /// </summary>
        public string FTDM_IN4_reg_BYTE_IN_POS
        {
            get { return FTDM_IN4_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN4_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN4_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 4's byte position.
        /// </summary>
        public List<string> FTDM_IN4_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN4_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN4_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN4_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN4_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 5 begins here with the same layout as the inputs before it.
        /// </summary>
        public string FTDM_IN5_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN5_reg_SLOT_ENABLE_IN_; }
            set
            {
                if (FTDM_IN5_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN5_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Slot enable list for input 5, compared by reference.
        /// </summary>
        public List<string> FTDM_IN5_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN5_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                if (FTDM_IN5_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    FTDM_IN5_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Input 5's reverse byte text, stored without validation.
        /// </summary>
        public string FTDM_IN5_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN5_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN5_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN5_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 5's reverse byte setting; assign a new list to refresh listeners.
        /// </summary>
        public List<string> FTDM_IN5_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN5_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                if (FTDM_IN5_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN5_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 5's serial input selection as text.
        /// </summary>
        public string FTDM_IN5_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN5_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN5_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN5_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Options list for input 5's serial input selection.
        /// </summary>
        public List<string> FTDM_IN5_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN5_reg_SERIAL_IN_SEL_List_; }
            set
            {
                if (FTDM_IN5_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN5_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 5's channel position text; an unchanged value leaves the field and listeners
        /// untouched.
        /// </summary>
        public string FTDM_IN5_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN5_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN5_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN5_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 5's channel position.
        /// </summary>
        public List<string> FTDM_IN5_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN5_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN5_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN5_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 5's byte position text.
        /// </summary>
        public string FTDM_IN5_reg_BYTE_IN_POS
        {
            get { return FTDM_IN5_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN5_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN5_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 5's byte position, held by reference.
        /// </summary>
        public List<string> FTDM_IN5_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN5_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN5_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN5_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN5_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 6 begins here, the last input with the full set of eight properties.
        /// </summary>
        public string FTDM_IN6_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN6_reg_SLOT_ENABLE_IN_; }
            set
            {
                if (FTDM_IN6_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN6_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Slot enable list for input 6; shared references carry in-place edits without
        /// notifications.
        /// </summary>
        public List<string> FTDM_IN6_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN6_reg_SLOT_ENABLE_IN_List_; }
            set
            {
                if (FTDM_IN6_reg_SLOT_ENABLE_IN_List_ != value)
                {
                    FTDM_IN6_reg_SLOT_ENABLE_IN_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// Input 6's reverse byte text.
        /// </summary>
        public string FTDM_IN6_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN6_reg_REVERSE_IN_BYTE_; }
            set
            {
                if (FTDM_IN6_reg_REVERSE_IN_BYTE_ != value)
                {
                    FTDM_IN6_reg_REVERSE_IN_BYTE_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Options list for input 6's reverse byte setting.
        /// </summary>
        public List<string> FTDM_IN6_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN6_reg_REVERSE_IN_BYTE_List_; }
            set
            {
                if (FTDM_IN6_reg_REVERSE_IN_BYTE_List_ != value)
                {
                    FTDM_IN6_reg_REVERSE_IN_BYTE_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// Input 6's serial input selection, independent of its list.
        /// </summary>
        public string FTDM_IN6_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN6_reg_SERIAL_IN_SEL_; }
            set
            {
                if (FTDM_IN6_reg_SERIAL_IN_SEL_ != value)
                {
                    FTDM_IN6_reg_SERIAL_IN_SEL_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Options list for input 6's serial input selection.
        /// </summary>
        public List<string> FTDM_IN6_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN6_reg_SERIAL_IN_SEL_List_; }
            set
            {
                if (FTDM_IN6_reg_SERIAL_IN_SEL_List_ != value)
                {
                    FTDM_IN6_reg_SERIAL_IN_SEL_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_SERIAL_IN_SEL_List));
                }
            }
        }


        /// <summary>
        /// Input 6's channel position text.
        /// </summary>
        public string FTDM_IN6_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN6_reg_CHANNEL_IN_POS_; }
            set
            {
                if (FTDM_IN6_reg_CHANNEL_IN_POS_ != value)
                {
                    FTDM_IN6_reg_CHANNEL_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 6's channel position.
        /// </summary>
        public List<string> FTDM_IN6_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN6_reg_CHANNEL_IN_POS_List_; }
            set
            {
                if (FTDM_IN6_reg_CHANNEL_IN_POS_List_ != value)
                {
                    FTDM_IN6_reg_CHANNEL_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Input 6's byte position text.
        /// </summary>
        public string FTDM_IN6_reg_BYTE_IN_POS
        {
            get { return FTDM_IN6_reg_BYTE_IN_POS_; }
            set
            {
                if (FTDM_IN6_reg_BYTE_IN_POS_ != value)
                {
                    FTDM_IN6_reg_BYTE_IN_POS_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Options list for input 6's byte position.
        /// </summary>
        public List<string> FTDM_IN6_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN6_reg_BYTE_IN_POS_List_; }
            set
            {
                if (FTDM_IN6_reg_BYTE_IN_POS_List_ != value)
                {
                    FTDM_IN6_reg_BYTE_IN_POS_List_ = value;
                    OnPropertyChanged(nameof(FTDM_IN6_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Slot enable text for input 7; of input 7's settings, only this one is declared in this
        /// file.
        /// </summary>
        public string FTDM_IN7_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN7_reg_SLOT_ENABLE_IN_; }
            set
            {
                // Same content-based guard as the other strings: assigning the current text is
                // silent, so bindings writing back unchanged values cause no loop.
                if (FTDM_IN7_reg_SLOT_ENABLE_IN_ != value)
                {
                    FTDM_IN7_reg_SLOT_ENABLE_IN_ = value;
                    OnPropertyChanged(nameof(FTDM_IN7_reg_SLOT_ENABLE_IN));
                }
            }
        }
    }
}
