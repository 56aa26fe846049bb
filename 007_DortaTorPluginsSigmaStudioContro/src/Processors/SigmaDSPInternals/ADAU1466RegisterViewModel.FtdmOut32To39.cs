/*
 * Holds the values and option lists for the output fields of registers FTDM_OUT32 to FTDM_OUT39,
 * as string and string-list properties on the partial ADAU1466RegisterViewModel. The file first
 * gives FTDM_OUT32 two value/list pairs, CHANNEL_OUT_POS and BYTE_OUT_POS. Each of FTDM_OUT33 to
 * FTDM_OUT39 then gets five pairs: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL,
 * CHANNEL_OUT_POS and BYTE_OUT_POS. In every pair, a string property holds the chosen value and a
 * List<string> property holds a set of choices, each with its own backing field. Every setter
 * compares the incoming value with its field, stores it only when they differ, and then calls
 * OnPropertyChanged with the property's own name. Nothing here links a value to its list or to any
 * other field, so each property changes on its own.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the chosen text for FTDM_OUT32's CHANNEL_OUT_POS field. Nothing here parses it or
        /// checks it against FTDM_OUT32_reg_CHANNEL_OUT_POS_List, so any string is stored,
        /// including null or empty.
        /// </summary>
        public string FTDM_OUT32_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT32_reg_CHANNEL_OUT_POS;
            }

            set
            {
                // On strings, != compares contents, not references. Assigning "x" when the field
                // already holds a separately built "x" is skipped, with no store and no
                // notification. Changing null to "x", or "x" to null, passes the test.
                if ((this._FTDM_OUT32_reg_CHANNEL_OUT_POS != value))
                {
                    // The field is written before OnPropertyChanged runs, so anything that reacts
                    // by reading this property gets the new text. If these two lines were swapped,
                    // such a reader would still see the old value.
                    this._FTDM_OUT32_reg_CHANNEL_OUT_POS = value;
                    // This literal must match the property's name exactly, because
                    // INotifyPropertyChanged listeners identify the changed property by that
                    // string. If the property is renamed and the literal is left behind, listeners
                    // that match on the name stop seeing its changes.
                    this.OnPropertyChanged("FTDM_OUT32_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Option list paired with FTDM_OUT32_reg_CHANNEL_OUT_POS. The getter returns the stored
        /// list itself. A caller that adds or removes entries therefore changes what every other
        /// reader sees, and no notification follows, because the setter never runs.
        /// </summary>
        public List<string> FTDM_OUT32_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT32_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                // On List<string>, != compares references, not contents. Worked case: the field
                // holds list A with entries "x" and "y". Assigning a new list B with the same two
                // entries passes the test and notifies, while assigning A again is skipped. To
                // have a change announced, replace the list rather than editing its entries.
                if ((this._FTDM_OUT32_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT32_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Second FTDM_OUT32 value in this file. It is independent of
        /// FTDM_OUT32_reg_CHANNEL_OUT_POS, so setting one never changes or re-announces the other.
        /// </summary>
        public string FTDM_OUT32_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT32_reg_BYTE_OUT_POS;
            }

            set
            {
                // Null handling: while the field holds null, assigning null is skipped. The first
                // non-null assignment is stored and notified, and after that, assigning null again
                // counts as a change.
                if ((this._FTDM_OUT32_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT32_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_OUT32_reg_BYTE_OUT_POS. A null list is stored and announced like
        /// any other reference, and nothing here replaces it with an empty list, so readers must
        /// allow for a null result.
        /// </summary>
        public List<string> FTDM_OUT32_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT32_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT32_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT32_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_OUT33 group, the first register here with all five value/list pairs.
        /// FTDM_OUT33 to FTDM_OUT39 repeat the same five field names in the same order, so the
        /// register number in each name is the only thing that tells the groups apart.
        /// </summary>
        public string FTDM_OUT33_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT33_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                // Each assignment raises at most one notification, and it names only
                // FTDM_OUT33_reg_SLOT_ENABLE_OUT. The paired list property is not re-announced
                // when the chosen value changes.
                if ((this._FTDM_OUT33_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT33_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT33_reg_SLOT_ENABLE_OUT. Assigning a new list does not reset or
        /// recheck the chosen value, so after a swap the value may hold text that the new list does
        /// not contain.
        /// </summary>
        public List<string> FTDM_OUT33_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT33_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT33_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT33's REVERSE_OUT_BYTE field. The property is a plain string with no
        /// parsing or case folding, so "True" and "true" are stored as different values, and
        /// switching between them notifies.
        /// </summary>
        public string FTDM_OUT33_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT33_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                // The comparison is ordinal and ignores culture. Strings that differ only in case,
                // or only by a trailing space such as "x" versus "x ", count as different and lead
                // to a store and a notification.
                if ((this._FTDM_OUT33_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT33_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT33_reg_REVERSE_OUT_BYTE. Re-sorting the current list in place leaves
        /// the stored reference unchanged, so listeners hear nothing about the new order.
        /// </summary>
        public List<string> FTDM_OUT33_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT33_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT33_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT33's SERIAL_OUT_SEL field. Trace: starting from null, assigning
        /// "a", then "a", then "b" stores twice and calls OnPropertyChanged twice, once for "a" and
        /// once for "b". The middle assignment leaves everything untouched.
        /// </summary>
        public string FTDM_OUT33_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT33_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT33_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT33_reg_SERIAL_OUT_SEL. The list may hold duplicate or empty entries,
        /// because nothing here removes duplicates, sorts or filters it; it is kept exactly as the
        /// caller built it.
        /// </summary>
        public List<string> FTDM_OUT33_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT33_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT33_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Uses the same field name as FTDM_OUT32_reg_CHANNEL_OUT_POS but has its own backing field
        /// and notification name. Assigning one register's channel position never updates or
        /// announces another's.
        /// </summary>
        public string FTDM_OUT33_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT33_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT33_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The notification name carries the _List suffix, which keeps list changes separate from
        /// changes to FTDM_OUT33_reg_CHANNEL_OUT_POS. A listener that watches only the value's name
        /// misses list swaps.
        /// </summary>
        public List<string> FTDM_OUT33_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT33_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT33_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Closes the FTDM_OUT33 group. An empty string and null are different values here:
        /// switching between "" and null passes the != test in either direction and notifies each
        /// time.
        /// </summary>
        public string FTDM_OUT33_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT33_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT33_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_OUT33_reg_BYTE_OUT_POS. Readers get the live instance. If one
        /// caller enumerates it while another edits it in place, List&lt;T&gt; throws
        /// InvalidOperationException, as it does for any such edit.
        /// </summary>
        public List<string> FTDM_OUT33_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT33_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT33_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT33_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_OUT34 group, laid out the same way as FTDM_OUT33 with five value/list
        /// pairs and the same guard in every setter. To rename a field here, change both the
        /// property name and the quoted literal in its setter.
        /// </summary>
        public string FTDM_OUT34_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT34_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                // Trace: with the field holding "b", assigning "b" returns at once. Assigning "c"
                // stores "c" and then calls OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT")
                // exactly once.
                if ((this._FTDM_OUT34_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT34_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT34_reg_SLOT_ENABLE_OUT. The getter does no copying and no lazy
        /// creation, so it returns whatever reference the setter last stored, null included.
        /// </summary>
        public List<string> FTDM_OUT34_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT34_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT34_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT34's REVERSE_OUT_BYTE field. Writes here leave the same-named fields of
        /// FTDM_OUT33 and FTDM_OUT35 untouched.
        /// </summary>
        public string FTDM_OUT34_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT34_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT34_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Swapping in a list with the same entries as the current one still notifies, because only
        /// the reference is compared. Listeners can therefore be told of a change even when the
        /// visible options are identical.
        /// </summary>
        public List<string> FTDM_OUT34_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT34_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT34_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT34's SERIAL_OUT_SEL field. The setter does no range or format
        /// check of its own, so any check on what may be chosen has to happen in the caller or in
        /// whatever handles the notification.
        /// </summary>
        public string FTDM_OUT34_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT34_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT34_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT34_reg_SERIAL_OUT_SEL. Only code that reads both properties can
        /// compare the chosen value with these entries; neither setter here looks at the other
        /// property.
        /// </summary>
        public List<string> FTDM_OUT34_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT34_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT34_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Trace across registers: assigning "d" to both FTDM_OUT33_reg_CHANNEL_OUT_POS and this
        /// property produces two separate notifications, one for each name, because each setter
        /// guards only its own field.
        /// </summary>
        public string FTDM_OUT34_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT34_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT34_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_OUT34_reg_CHANNEL_OUT_POS. Assigning null is stored and announced
        /// if the field held a list, and is skipped if the field was already null.
        /// </summary>
        public List<string> FTDM_OUT34_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT34_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT34_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Closes the FTDM_OUT34 group. After a skipped assignment, the getter returns the earlier
        /// string instance rather than the argument, because equal text is never written over.
        /// </summary>
        public string FTDM_OUT34_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT34_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT34_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_OUT34_reg_BYTE_OUT_POS. The notification comes after the store, so
        /// a handler that reads this property during the callback gets the newly assigned list.
        /// </summary>
        public List<string> FTDM_OUT34_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT34_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT34_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT34_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_OUT35 group. Its five pairs follow the FTDM_OUT33 order, and every name
        /// is built as the register prefix plus a field suffix, as in FTDM_OUT35_reg_ plus
        /// SLOT_ENABLE_OUT.
        /// </summary>
        public string FTDM_OUT35_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT35_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                // Trace: with the field holding "e", assigning null passes the test ("e" != null
                // is true), so null is stored and the notification runs. A second null assignment
                // is then skipped.
                if ((this._FTDM_OUT35_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT35_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT35_reg_SLOT_ENABLE_OUT. The getter has no side effects, so reading
        /// it any number of times never triggers a notification.
        /// </summary>
        public List<string> FTDM_OUT35_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT35_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT35_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT35's REVERSE_OUT_BYTE field. Only assignment through this property
        /// reaches OnPropertyChanged. A direct write to the backing field would change the value
        /// with no announcement.
        /// </summary>
        public string FTDM_OUT35_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT35_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT35_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT35_reg_REVERSE_OUT_BYTE. Because the getter exposes the stored list
        /// itself, clearing it through the returned reference empties it for every reader, and
        /// nothing is announced.
        /// </summary>
        public List<string> FTDM_OUT35_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT35_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT35_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT35's SERIAL_OUT_SEL field. Each assignment that changes the text
        /// produces exactly one call, so a handler is called once per real change, not once per
        /// assignment.
        /// </summary>
        public string FTDM_OUT35_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT35_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT35_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT35_reg_SERIAL_OUT_SEL. Replacing the list leaves
        /// FTDM_OUT35_reg_SERIAL_OUT_SEL exactly as it was, and that property is not re-announced.
        /// </summary>
        public List<string> FTDM_OUT35_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT35_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT35_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position text for FTDM_OUT35. The guard compares with the current field, not
        /// with what listeners were last told. If the field changes without notice and is then set
        /// back through this property, the assignment still notifies whenever the two differ.
        /// </summary>
        public string FTDM_OUT35_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT35_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT35_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT35_reg_CHANNEL_OUT_POS. A list assigned here is stored without being
        /// copied, so the caller keeps a live reference, and any later edits it makes show up
        /// through this getter.
        /// </summary>
        public List<string> FTDM_OUT35_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT35_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT35_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Closes the FTDM_OUT35 group with its byte position text, which follows the same guard,
        /// store and notify order as every other value property here.
        /// </summary>
        public string FTDM_OUT35_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT35_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT35_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT35_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT35_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT35_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT35_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_OUT36 group. Trace for the paired list setter below: with the field
        /// holding list L, assigning L again is skipped; assigning M stores M and notifies; adding
        /// an entry to M through the getter afterwards notifies nobody.
        /// </summary>
        public string FTDM_OUT36_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT36_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                // If a PropertyChanged handler assigns this same text back during the callback,
                // the guard stops it at once, because the field already holds the new value. That
                // store-first order is what prevents a repeat notification.
                if ((this._FTDM_OUT36_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT36_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT36_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT36_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT36_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT36's REVERSE_OUT_BYTE field. If a handler instead assigns a different
        /// value during the callback, the nested setter stores it and notifies before the outer
        /// OnPropertyChanged call returns, so listeners see two changes in nested order.
        /// </summary>
        public string FTDM_OUT36_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT36_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT36_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT36_reg_REVERSE_OUT_BYTE. Nothing here requires the list to be
        /// non-empty; an empty list is a valid, distinct reference and is stored and announced like
        /// any other.
        /// </summary>
        public List<string> FTDM_OUT36_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT36_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT36_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT36's SERIAL_OUT_SEL field. Trace: assigning "g", then "h", then
        /// "g" gives three stores and three notifications, because each assignment differs from the
        /// value just before it.
        /// </summary>
        public string FTDM_OUT36_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT36_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT36_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT36_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT36_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT36_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position text for FTDM_OUT36. Like every value property in this group, it starts
        /// from whatever its backing field holds, and it notifies on the first assignment only if
        /// that value differs.
        /// </summary>
        public string FTDM_OUT36_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT36_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT36_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT36_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT36_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT36_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Closes the FTDM_OUT36 group. A handler that needs both this value and
        /// FTDM_OUT36_reg_BYTE_OUT_POS_List must read the list itself, because the notification
        /// carries only this property's name.
        /// </summary>
        public string FTDM_OUT36_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT36_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT36_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT36_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT36_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT36_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT36_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_OUT37 group, which has the same five pairs and the same setter rules as
        /// FTDM_OUT33 to FTDM_OUT36.
        /// </summary>
        public string FTDM_OUT37_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT37_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                // Trace: with the field holding "", assigning "" is skipped, even when the
                // argument is a different empty-string instance, because the comparison is by
                // content.
                if ((this._FTDM_OUT37_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT37_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT37_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT37_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT37_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT37's REVERSE_OUT_BYTE field. Setting it has no effect on any FTDM_OUT37
        /// position or selection field, since each setter touches exactly one backing field.
        /// </summary>
        public string FTDM_OUT37_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT37_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT37_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT37_reg_REVERSE_OUT_BYTE. Two lists built separately with identical
        /// entries still count as different, so swapping one for the other always notifies.
        /// </summary>
        public List<string> FTDM_OUT37_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT37_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT37_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT37's SERIAL_OUT_SEL field. The setter returns nothing and
        /// reports no outcome, so a caller cannot tell from the assignment whether a notification
        /// went out.
        /// </summary>
        public string FTDM_OUT37_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT37_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT37_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT37_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT37_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT37_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position text for FTDM_OUT37. The getter reads the field on every access, with
        /// no caching, so after an unannounced change to the field it returns that new value
        /// anyway.
        /// </summary>
        public string FTDM_OUT37_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT37_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT37_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT37_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT37_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT37_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Closes the FTDM_OUT37 group with the byte position text and its option list, both
        /// guarded the same way as the other pairs.
        /// </summary>
        public string FTDM_OUT37_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT37_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT37_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT37_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT37_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT37_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT37_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_OUT38 group. Trace: assigning "i" when the field holds null stores "i"
        /// and passes the literal "FTDM_OUT38_reg_SLOT_ENABLE_OUT" to OnPropertyChanged; assigning
        /// "i" again does nothing.
        /// </summary>
        public string FTDM_OUT38_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT38_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT38_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT38_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT38_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT38_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT38's REVERSE_OUT_BYTE field. Its notification name differs from the
        /// FTDM_OUT37 and FTDM_OUT39 versions only in the register number, so a mistyped digit in
        /// the literal would announce the wrong register.
        /// </summary>
        public string FTDM_OUT38_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT38_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT38_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT38_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT38_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT38_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT38's SERIAL_OUT_SEL field. Because comparison and store are
        /// separate steps with no lock around them, concurrent assignments from different threads
        /// are not ordered by this setter.
        /// </summary>
        public string FTDM_OUT38_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT38_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT38_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT38_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT38_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT38_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position text for FTDM_OUT38. Assigning the value held by a neighbouring
        /// register, such as FTDM_OUT37_reg_CHANNEL_OUT_POS, compares only against this register's
        /// own field, so whether it notifies depends on this register's current value alone.
        /// </summary>
        public string FTDM_OUT38_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT38_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT38_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Choices for FTDM_OUT38_reg_CHANNEL_OUT_POS. The same list instance may be assigned to
        /// several registers at once, and an in-place edit then shows up in all of them with no
        /// notification from any.
        /// </summary>
        public List<string> FTDM_OUT38_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT38_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT38_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Closes the FTDM_OUT38 group with the byte position text, whose notification name ends in
        /// BYTE_OUT_POS with no _List suffix.
        /// </summary>
        public string FTDM_OUT38_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT38_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT38_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT38_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT38_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT38_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT38_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Opens FTDM_OUT39, the last register group in this file, with the same five pairs as
        /// FTDM_OUT33 to FTDM_OUT38.
        /// </summary>
        public string FTDM_OUT39_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT39_reg_SLOT_ENABLE_OUT;
            }

            set
            {
                // Trace: with the field holding "j", assigning "J" passes the test because ordinal
                // comparison is case-sensitive, so "J" is stored and one notification follows.
                if ((this._FTDM_OUT39_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT39_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT39_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT39_reg_SLOT_ENABLE_OUT_List;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT39_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Text for FTDM_OUT39's REVERSE_OUT_BYTE field. It is independent of
        /// FTDM_OUT39_reg_REVERSE_OUT_BYTE_List, so choosing a value never replaces or changes the
        /// list.
        /// </summary>
        public string FTDM_OUT39_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT39_reg_REVERSE_OUT_BYTE;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT39_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT39_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT39_reg_REVERSE_OUT_BYTE_List;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT39_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Chosen text for FTDM_OUT39's SERIAL_OUT_SEL field. A failure inside OnPropertyChanged
        /// would surface to the caller only after the new value had already been stored, since the
        /// store comes first.
        /// </summary>
        public string FTDM_OUT39_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT39_reg_SERIAL_OUT_SEL;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT39_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT39_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT39_reg_SERIAL_OUT_SEL_List;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT39_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position text for FTDM_OUT39. A handler keyed to this exact name hears only
        /// changes to FTDM_OUT39's channel position, not to the same field in any other register.
        /// </summary>
        public string FTDM_OUT39_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT39_reg_CHANNEL_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT39_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT39_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT39_reg_CHANNEL_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT39_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Final value property in the file, holding FTDM_OUT39's byte position text under the same
        /// compare, store and notify rule as every value property above.
        /// </summary>
        public string FTDM_OUT39_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT39_reg_BYTE_OUT_POS;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT39_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Final option list in the file. Trace: assigning a list here, then the same reference
        /// again, gives one store and one notification; assigning null afterwards gives a second.
        /// </summary>
        public List<string> FTDM_OUT39_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT39_reg_BYTE_OUT_POS_List;
            }

            set
            {
                if ((this._FTDM_OUT39_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT39_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT39_reg_BYTE_OUT_POS_List");
                }
            }
        }
    }
}
