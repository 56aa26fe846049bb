/*
 * Exposes the fields of several register blocks as bindable properties of a partial view model
 * that implements INotifyPropertyChanged. Each choice-type field is a pair: a string holding the
 * selected value and a List<string> holding the values offered for it. The flag fields of
 * SERIAL_BYTE_0_0 are bools, and each bool also fills a string twin with a fixed text label. Every
 * setter compares against its backing field, writes only on a difference, and then calls
 * OnPropertyChanged with the property's own name, so writing an equal value again raises nothing.
 * No setter checks a selection against its list or against any other property.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Selected value for the ASRC_SELECT field of SOUT_SOURCE10, held as text rather than as a
        /// number. The setter accepts any string, including null or one absent from the companion
        /// list.
        /// </summary>
        public string SOUT_SOURCE10_reg_SOUT_ASRC_SELECT
        {
            // Returns the backing field as it is, so the value is whatever was last assigned, or
            // the field's initial value if nothing has been assigned yet.
            get { return this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT; }
            set
            {
                // For strings, != compares contents, not references. A runtime-built "abc"
                // assigned over a stored literal "abc" skips the branch and raises nothing, while
                // "ABC" differs and notifies.
                if (this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT != value)
                {
                    // The field is written before the notification, so a handler that reads the
                    // property back already sees the new value.
                    this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT = value;
                    // The literal must spell the property name exactly. Renaming the property
                    // without this string would report a name that no binding watches.
                    this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// The choices offered for SOUT_SOURCE10_reg_SOUT_ASRC_SELECT. The list and the selection
        /// are separate properties, so replacing the list neither resets nor rechecks the current
        /// selection.
        /// </summary>
        public List<string> SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                // For List<string>, != compares references. A new list with the same items still
                // counts as a change and notifies. Adding items to, or removing them from, the
                // list already held never passes through here, so no notification is raised.
                if (this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List != value)
                {
                    // The caller's list instance is stored as it is, so later edits the caller
                    // makes to that instance show through the getter without any notification.
                    this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// Selected SOURCE field of SOUT_SOURCE10, with its own backing field and notification
        /// name. Changing it leaves the ASRC_SELECT selection of the same index untouched.
        /// </summary>
        public string SOUT_SOURCE10_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE10_reg_SOUT_SOURCE; }
            set
            {
                // Assigning null while a value is held counts as a change and notifies. Assigning
                // null again afterwards does not, because null != null is false.
                if (this._SOUT_SOURCE10_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE10_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOURCE field of SOUT_SOURCE10. Assigning null while a list is held
        /// clears it and notifies once.
        /// </summary>
        public List<string> SOUT_SOURCE10_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE10_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE10_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE10_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE11 repeats the four-property layout of index 10: a selection and choice list
        /// for ASRC_SELECT, then a selection and choice list for SOURCE.
        /// </summary>
        public string SOUT_SOURCE11_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT; }
            set
            {
                // Each index has its own backing fields, so a write here never alters any
                // SOUT_SOURCE10 property.
                if (this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for the ASRC_SELECT field of SOUT_SOURCE11. Nothing here requires it to
        /// equal the index 10 list, so indexes may offer different options.
        /// </summary>
        public List<string> SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE11. The notification name, backing field and property
        /// name all carry index 11, and they must stay in step whenever this block is copied or
        /// edited.
        /// </summary>
        public string SOUT_SOURCE11_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE11_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE11_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE11_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE11 SOURCE field. A list given here can also be given to
        /// another index, and then both properties share one instance and see the same edits.
        /// </summary>
        public List<string> SOUT_SOURCE11_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE11_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE11_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE11_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE12 ASRC_SELECT selection. The comparison does no trimming or case folding, so
        /// "a" and "a " are different values and the write notifies.
        /// </summary>
        public string SOUT_SOURCE12_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT; }
            set
            {
                // Any difference, including from null to an empty string, passes this guard and
                // leads to one notification for this property alone.
                if (this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE12 ASRC_SELECT. Only a different list reference counts as a
        /// change.
        /// </summary>
        public List<string> SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE12. Two indexes may hold the same selection, because
        /// nothing enforces uniqueness across indexes.
        /// </summary>
        public string SOUT_SOURCE12_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE12_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE12_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE12_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE12 SOURCE field. This setter is the only path shown here that
        /// replaces the list reference.
        /// </summary>
        public List<string> SOUT_SOURCE12_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE12_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE12_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE12_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE13 ASRC_SELECT selection. A new index added to this series needs matching
        /// backing fields and a literal named for that index in each of its four setters.
        /// </summary>
        public string SOUT_SOURCE13_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT; }
            set
            {
                // Because the guard comes first, a handler that writes back the same value during
                // the notification meets an equal field and stops, so a re-entrant write does not
                // loop.
                if (this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// ASRC_SELECT choice list of SOUT_SOURCE13. It only notifies on a reference change.
        /// </summary>
        public List<string> SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE13. It is held independently of the choice list that
        /// follows.
        /// </summary>
        public string SOUT_SOURCE13_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE13_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE13_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE13_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE13 SOURCE field. If a caller clears the list in place, the
        /// selection above keeps its old text.
        /// </summary>
        public List<string> SOUT_SOURCE13_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE13_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE13_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE13_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE14 ASRC_SELECT selection. It follows the same compare, assign, notify order
        /// as every string setter in this file.
        /// </summary>
        public string SOUT_SOURCE14_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE14 ASRC_SELECT. Assigning the same list object twice notifies
        /// only the first time.
        /// </summary>
        public List<string> SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE14. An empty string is a distinct value and is stored
        /// like any other.
        /// </summary>
        public string SOUT_SOURCE14_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE14_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE14_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE14_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE14 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE14_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE14_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE14_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE14_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE15 ASRC_SELECT selection. Its notification literal must name index 15, not a
        /// neighbouring index.
        /// </summary>
        public string SOUT_SOURCE15_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE15 ASRC_SELECT.
        /// </summary>
        public List<string> SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE15. It is independent of the ASRC_SELECT pair of the same
        /// index.
        /// </summary>
        public string SOUT_SOURCE15_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE15_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE15_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE15_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE15 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE15_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE15_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE15_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE15_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE16 ASRC_SELECT selection. Writes to it affect only this one property and its
        /// notification.
        /// </summary>
        public string SOUT_SOURCE16_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE16 ASRC_SELECT. Replacing it while a selection is held leaves
        /// that selection in place, even if the new list lacks it.
        /// </summary>
        public List<string> SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE16.
        /// </summary>
        public string SOUT_SOURCE16_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE16_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE16_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE16_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE16 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE16_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE16_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE16_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE16_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE17 ASRC_SELECT selection. It follows the layout shared by every index from 10
        /// through 23.
        /// </summary>
        public string SOUT_SOURCE17_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE17 ASRC_SELECT.
        /// </summary>
        public List<string> SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE17. Setting it to the text it already holds raises
        /// nothing.
        /// </summary>
        public string SOUT_SOURCE17_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE17_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE17_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE17_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE17 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE17_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE17_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE17_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE17_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE18 ASRC_SELECT selection.
        /// </summary>
        public string SOUT_SOURCE18_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE18 ASRC_SELECT. The stored reference is the caller's own
        /// instance.
        /// </summary>
        public List<string> SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE18.
        /// </summary>
        public string SOUT_SOURCE18_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE18_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE18_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE18_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE18 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE18_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE18_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE18_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE18_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE19 ASRC_SELECT selection. A value of null is allowed and is compared like any
        /// other.
        /// </summary>
        public string SOUT_SOURCE19_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE19 ASRC_SELECT.
        /// </summary>
        public List<string> SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE19.
        /// </summary>
        public string SOUT_SOURCE19_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE19_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE19_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE19_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE19 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE19_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE19_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE19_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE19_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE20 ASRC_SELECT selection. Its backing field, property and literal all carry
        /// index 20.
        /// </summary>
        public string SOUT_SOURCE20_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE20 ASRC_SELECT.
        /// </summary>
        public List<string> SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE20.
        /// </summary>
        public string SOUT_SOURCE20_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE20_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE20_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE20_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE20 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE20_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE20_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE20_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE20_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE21 ASRC_SELECT selection.
        /// </summary>
        public string SOUT_SOURCE21_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE21 ASRC_SELECT. An item added in place is not announced; only
        /// a new list reference is.
        /// </summary>
        public List<string> SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE21.
        /// </summary>
        public string SOUT_SOURCE21_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE21_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE21_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE21_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE21 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE21_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE21_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE21_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE21_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE22 ASRC_SELECT selection.
        /// </summary>
        public string SOUT_SOURCE22_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE22_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE22_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE22_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE22 ASRC_SELECT.
        /// </summary>
        public List<string> SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE22.
        /// </summary>
        public string SOUT_SOURCE22_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE22_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE22_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE22_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE22 SOURCE field.
        /// </summary>
        public List<string> SOUT_SOURCE22_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE22_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE22_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE22_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE23 ASRC_SELECT selection. Index 23 is the highest SOUT_SOURCE index handled
        /// here.
        /// </summary>
        public string SOUT_SOURCE23_reg_SOUT_ASRC_SELECT
        {
            get { return this._SOUT_SOURCE23_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (this._SOUT_SOURCE23_reg_SOUT_ASRC_SELECT != value)
                {
                    this._SOUT_SOURCE23_reg_SOUT_ASRC_SELECT = value;
                    this.OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for SOUT_SOURCE23 ASRC_SELECT.
        /// </summary>
        public List<string> SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List
        {
            get { return this._SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (this._SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List != value)
                {
                    this._SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOURCE selection of SOUT_SOURCE23.
        /// </summary>
        public string SOUT_SOURCE23_reg_SOUT_SOURCE
        {
            get { return this._SOUT_SOURCE23_reg_SOUT_SOURCE; }
            set
            {
                if (this._SOUT_SOURCE23_reg_SOUT_SOURCE != value)
                {
                    this._SOUT_SOURCE23_reg_SOUT_SOURCE = value;
                    this.OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for the SOUT_SOURCE23 SOURCE field. It is the last SOUT_SOURCE property before
        /// the SPDIFTX_INPUT block.
        /// </summary>
        public List<string> SOUT_SOURCE23_reg_SOUT_SOURCE_List
        {
            get { return this._SOUT_SOURCE23_reg_SOUT_SOURCE_List; }
            set
            {
                if (this._SOUT_SOURCE23_reg_SOUT_SOURCE_List != value)
                {
                    this._SOUT_SOURCE23_reg_SOUT_SOURCE_List = value;
                    this.OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SPDIFTX_INPUT carries a single field, SPDIFTX_SOURCE, so it has one selection and one
        /// list, whereas each SOUT_SOURCE index pairs two fields.
        /// </summary>
        public string SPDIFTX_INPUT_reg_SPDIFTX_SOURCE
        {
            get { return this._SPDIFTX_INPUT_reg_SPDIFTX_SOURCE; }
            set
            {
                // The guard works as in the SOUT_SOURCE setters: value comparison for the string,
                // then assign, then notify.
                if (this._SPDIFTX_INPUT_reg_SPDIFTX_SOURCE != value)
                {
                    this._SPDIFTX_INPUT_reg_SPDIFTX_SOURCE = value;
                    this.OnPropertyChanged("SPDIFTX_INPUT_reg_SPDIFTX_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for SPDIFTX_SOURCE. A null list is accepted and is reported as a change when a
        /// list was held before.
        /// </summary>
        public List<string> SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List
        {
            get { return this._SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List; }
            set
            {
                if (this._SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List != value)
                {
                    this._SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List = value;
                    this.OnPropertyChanged("SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_BYTE_0_0 begins with two choice-type fields, LRCLK_SRC and BCLK_SRC, each as a
        /// string selection plus its choice list.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_SRC
        {
            get { return this._SERIAL_BYTE_0_0_reg_LRCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_LRCLK_SRC != value)
                {
                    this._SERIAL_BYTE_0_0_reg_LRCLK_SRC = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choice list for LRCLK_SRC. It is independent of the BCLK_SRC list below, even if both
        /// hold the same items.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_LRCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_0_0_reg_LRCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_LRCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_0_0_reg_LRCLK_SRC_List = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// Selected BCLK_SRC value. Changing it does not touch LRCLK_SRC or any of the flags that
        /// follow.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_BCLK_SRC
        {
            get { return this._SERIAL_BYTE_0_0_reg_BCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_BCLK_SRC != value)
                {
                    this._SERIAL_BYTE_0_0_reg_BCLK_SRC = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choice list for BCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_BCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_0_0_reg_BCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_BCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_0_0_reg_BCLK_SRC_List = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// Flag field LRCLK_MODE, stored as a bool. Unlike the choice-type fields, it has no list
        /// and derives a text label instead.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_MODE
        {
            get { return this._SERIAL_BYTE_0_0_reg_LRCLK_MODE; }
            set
            {
                // bool != is a plain value comparison, so only a real flip from true to false or
                // back enters the branch.
                if (this._SERIAL_BYTE_0_0_reg_LRCLK_MODE != value)
                {
                    this._SERIAL_BYTE_0_0_reg_LRCLK_MODE = value;
                    // The bool is announced before its label is updated, so a handler for this
                    // name that reads the label still sees the old text.
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE");
                    // Worked case: the flag goes from false to true, the bool's name is reported,
                    // then the label setter receives "High". If the label already held "High", its
                    // own guard suppresses the second notification. The label is only refreshed
                    // here, so it reflects the bool only after the bool has changed through this
                    // setter at least once.
                    this.SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = this._SERIAL_BYTE_0_0_reg_LRCLK_MODE ? "High" : "Low";
                }
            }
        }

        /// <summary>
        /// Text label for LRCLK_MODE, "High" for true and "Low" for false when written by the bool
        /// setter. Writing it directly does not change the bool, so the two can disagree if
        /// anything else assigns it.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_MODE_String
        {
            get { return this._SERIAL_BYTE_0_0_reg_LRCLK_MODE_String; }
            set
            {
                // Uses the same string guard as the choice fields, which keeps a flip that lands
                // on an unchanged label quiet.
                if (this._SERIAL_BYTE_0_0_reg_LRCLK_MODE_String != value)
                {
                    this._SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE_String");
                }
            }
        }

        /// <summary>
        /// Flag field LRCLK_POL. It follows the bool-and-label pattern of LRCLK_MODE with its own
        /// backing fields.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_POL
        {
            get { return this._SERIAL_BYTE_0_0_reg_LRCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_LRCLK_POL != value)
                {
                    this._SERIAL_BYTE_0_0_reg_LRCLK_POL = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL");
                    // true maps to "Left" and false to "Right". The assignment goes through the
                    // label property rather than its field, so the label raises its own
                    // notification.
                    this.SERIAL_BYTE_0_0_reg_LRCLK_POL_String = this._SERIAL_BYTE_0_0_reg_LRCLK_POL ? "Left" : "Right";
                }
            }
        }

        /// <summary>
        /// Text label for LRCLK_POL. The link runs one way only, from the bool to this string.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_POL_String
        {
            get { return this._SERIAL_BYTE_0_0_reg_LRCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_LRCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_0_0_reg_LRCLK_POL_String = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// Flag field BCLK_POL. It is compared and stored like the other two flags.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_BCLK_POL
        {
            get { return this._SERIAL_BYTE_0_0_reg_BCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_BCLK_POL != value)
                {
                    this._SERIAL_BYTE_0_0_reg_BCLK_POL = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL");
                    // true yields "Falling Edge" and false yields "Rising Edge". The two labels
                    // differ in their first word, so every flip changes the label text and
                    // notifies for it too.
                    this.SERIAL_BYTE_0_0_reg_BCLK_POL_String = this._SERIAL_BYTE_0_0_reg_BCLK_POL ? "Falling Edge" : "Rising Edge";
                }
            }
        }

        /// <summary>
        /// Text label for BCLK_POL, filled by the bool setter above.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_BCLK_POL_String
        {
            get { return this._SERIAL_BYTE_0_0_reg_BCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_BCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_0_0_reg_BCLK_POL_String = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// Selected WORD_LEN value, held as text. Nothing here parses it as a number or checks it
        /// against the list below.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_WORD_LEN
        {
            get { return this._SERIAL_BYTE_0_0_reg_WORD_LEN; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_WORD_LEN != value)
                {
                    this._SERIAL_BYTE_0_0_reg_WORD_LEN = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN");
                }
            }
        }

        /// <summary>
        /// Choice list for WORD_LEN. Replacing it does not clear or recheck the WORD_LEN selection.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_WORD_LEN_List
        {
            get { return this._SERIAL_BYTE_0_0_reg_WORD_LEN_List; }
            set
            {
                if (this._SERIAL_BYTE_0_0_reg_WORD_LEN_List != value)
                {
                    this._SERIAL_BYTE_0_0_reg_WORD_LEN_List = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// Selected DATA_FMT value. It is the last property of this part and follows the same
        /// compare, assign, notify order as every string setting before it.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_DATA_FMT
        {
            get { return this._SERIAL_BYTE_0_0_reg_DATA_FMT; }
            set
            {
                // Only a change in contents passes, so writing the same format text twice reports
                // "SERIAL_BYTE_0_0_reg_DATA_FMT" once.
                if (this._SERIAL_BYTE_0_0_reg_DATA_FMT != value)
                {
                    this._SERIAL_BYTE_0_0_reg_DATA_FMT = value;
                    this.OnPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT");
                }
            }
        }
    }
}
