/*
 * Exposes a selected string and a List<string> of options, as bindable properties of the partial
 * ADAU145XRegisterViewModel, for each SOUT_SOURCE field from group 2 through group 20. Group 2
 * contributes only its SOUT_SOURCE pair; groups 3 to 20 each add an ASRC_SELECT pair before their
 * SOUT_SOURCE pair, giving 74 properties in all. Every getter returns its backing field as it is.
 * Every setter compares the incoming value with the stored one, stores it only if they differ, and
 * then calls NotifyPropertyChanged with the property's own name as a literal. No property reads or
 * writes another property's field, so the groups can be set in any order.
 */
using VelveRel.Properties;
using System.Collections.Generic;
using RALDAREN_DACController_Support;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged    {
        /// <summary>
        /// Holds the current SOUT_SOURCE choice for group 2 as text. The setter does not check that
        /// the text appears in SOUT_SOURCE2_reg_SOUT_SOURCE_List, so any string is stored and
        /// announced, including null or one that is not in the list.
        /// </summary>
        public string SOUT_SOURCE2_reg_SOUT_SOURCE
        {
            // The getter does no conversion or lookup, and reading it has no side effects; in
            // particular, reading never triggers a notification.
            get { return _SOUT_SOURCE2_reg_SOUT_SOURCE; }
            set
            {
                // For string, != is the overloaded operator that compares contents ordinally and
                // case-sensitively. Assigning "a" over "A" therefore counts as a change, while
                // assigning an equal string held in a different instance does not.
                if (_SOUT_SOURCE2_reg_SOUT_SOURCE != value)
                {
                    // The field is written before the notification call, so any handler that reads
                    // SOUT_SOURCE2_reg_SOUT_SOURCE in response already sees the new value. If the
                    // two lines were swapped, listeners would read the old one.
                    _SOUT_SOURCE2_reg_SOUT_SOURCE = value;
                    // The name is a hand-typed literal that must equal the property name exactly.
                    // If the property is renamed and this string is not, the call still compiles
                    // but announces a name that no longer matches any property.
                    NotifyPropertyChanged("SOUT_SOURCE2_reg_SOUT_SOURCE");
                }
            }
        }
        /// <summary>
        /// Holds the list of choices offered for group 2's SOUT_SOURCE. The getter hands out the
        /// stored instance itself, so a caller that adds or removes items changes the view model's
        /// list directly, bypassing this setter and raising no notification.
        /// </summary>
        public List<string> SOUT_SOURCE2_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE2_reg_SOUT_SOURCE_List; }
            set
            {
                // List<string> does not overload !=, so this is a reference comparison. Passing
                // the same instance back is ignored even if its items were edited in between, and
                // passing a new list with identical items is treated as a change and notified.
                if (_SOUT_SOURCE2_reg_SOUT_SOURCE_List != value)
                {
                    // Only the reference is stored, so the caller and the view model share one
                    // list afterwards. Assigning null is accepted and notified whenever the
                    // current list is non-null.
                    _SOUT_SOURCE2_reg_SOUT_SOURCE_List = value;
                    // Listeners learn only that the whole list was replaced; nothing in this file
                    // reports item-level additions or removals.
                    NotifyPropertyChanged("SOUT_SOURCE2_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// From group 3 on, each group has two pairs, ASRC_SELECT first and SOUT_SOURCE second, and
        /// each pair is a selected string plus its option list. This string is compared and stored
        /// exactly like the SOUT_SOURCE strings and is independent of them: changing it touches
        /// neither SOUT_SOURCE3_reg_SOUT_SOURCE nor either list.
        /// </summary>
        public string SOUT_SOURCE3_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT; }
            set
            {
                // Null cases traced: with null stored and "X" incoming, the values differ, so "X"
                // is stored and announced. With null stored and null incoming, they are equal, so
                // nothing happens. With "X" stored and null incoming, they differ, so the value is
                // cleared and announced.
                if (_SOUT_SOURCE3_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT = value;
                    // The literal carries the group number. When a block is copied to add or edit
                    // a group, the field name and this string must be changed together; otherwise
                    // a change to group 3 would be reported under another property's name.
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// Option list for group 3's ASRC_SELECT, kept apart from the SOUT_SOURCE list of the same
        /// group. Replacing one list never replaces or notifies the other.
        /// </summary>
        public List<string> SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                // Replacing the list does not reset or re-check SOUT_SOURCE3_reg_SOUT_ASRC_SELECT.
                // After a new list arrives, the selected text may name an entry that the new list
                // does not contain.
                if (_SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 3's SOUT_SOURCE selection follows the same compare, store and notify sequence as
        /// the group 2 string, and nothing links it to the ASRC_SELECT value above it.
        /// </summary>
        public string SOUT_SOURCE3_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE3_reg_SOUT_SOURCE; }
            set
            {
                // Worked trace: with the field holding "P", setting "Q" passes the check, stores
                // "Q" and notifies once. Setting "Q" again fails the check and returns with no
                // store and no notification, so repeated writes of one value are silent.
                if (_SOUT_SOURCE3_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_SOURCE");
                }
            }
        }
        /// <summary>
        /// Each set with a different list reference produces exactly one notification carrying this
        /// property's name, however many items the old or new list holds, and an empty list is
        /// treated like any other.
        /// </summary>
        public List<string> SOUT_SOURCE3_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE3_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE3_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 4 begins. Its four properties follow the group 3 layout, and every field name and
        /// literal in them carries the number 4.
        /// </summary>
        public string SOUT_SOURCE4_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_ASRC_SELECT != value)
                {
                    // If NotifyPropertyChanged throws, the new value has already been stored,
                    // because the assignment comes first; the property then reports the new value
                    // even though listeners may not have been told.
                    _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// Because the setter stores the reference and notifies at assignment time, a list that is
        /// assigned while empty and filled afterwards reaches listeners only in its empty state.
        /// Filling the list before assigning it avoids that ordering problem.
        /// </summary>
        public List<string> SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 4's SOUT_SOURCE selection. Its comparison and notification are separate from the
        /// ASRC_SELECT string of the same group, so each field change is announced under its own
        /// name.
        /// </summary>
        public string SOUT_SOURCE4_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE4_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_SOURCE");
                }
            }
        }
        /// <summary>
        /// Like every list property here, it may hold null. Code that reads the getter must handle
        /// null unless a list has been assigned.
        /// </summary>
        public List<string> SOUT_SOURCE4_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE4_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// The setter has no return value and no error path, and an unchanged value is silently
        /// ignored. A caller therefore cannot tell from the call itself whether a notification was
        /// sent.
        /// </summary>
        public string SOUT_SOURCE5_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// Group 5's ASRC_SELECT options. The same list instance may be assigned to several list
        /// properties; they would then share item edits, while their setters and notifications stay
        /// independent.
        /// </summary>
        public List<string> SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Trace for group 5: with the field holding "Y", assigning "X" gives "X" != "Y" as true,
        /// so the field becomes "X" and NotifyPropertyChanged receives
        /// "SOUT_SOURCE5_reg_SOUT_SOURCE"; assigning "X" again gives false and does nothing.
        /// </summary>
        public string SOUT_SOURCE5_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE5_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE5_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE5_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 6 begins. Each property reads and writes only its own backing field, so setting
        /// properties of different groups in any sequence yields the same final state.
        /// </summary>
        public string SOUT_SOURCE6_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// Equality here is identity, not contents. A freshly built list for group 6's ASRC_SELECT
        /// always counts as new, even when its items match the current list.
        /// </summary>
        public List<string> SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        public string SOUT_SOURCE6_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE6_reg_SOUT_SOURCE; }
            set
            {
                // NotifyPropertyChanged is called synchronously inside the setter, so the set
                // returns only after that call has returned.
                if (_SOUT_SOURCE6_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE6_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE6_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 7 begins and repeats the four-property layout. The ASRC_SELECT and SOUT_SOURCE
        /// literals of one group differ only in their suffix, so a wrong suffix would announce the
        /// sibling field instead.
        /// </summary>
        public string SOUT_SOURCE7_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// The setter performs no trimming or conversion, so the exact text assigned, including
        /// surrounding spaces, is what the getter returns next.
        /// </summary>
        public string SOUT_SOURCE7_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE7_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE7_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE7_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 8 begins. Its ASRC_SELECT text and its option list are stored separately, so
        /// updating the list and then the selection takes two assignments and produces two
        /// notifications.
        /// </summary>
        public string SOUT_SOURCE8_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 8's SOUT_SOURCE selection. An empty string is a distinct value from null, so
        /// moving between the two counts as a change and is announced.
        /// </summary>
        public string SOUT_SOURCE8_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE8_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE8_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE8_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 9 begins. Nothing ties this selection to an index in its list; the selection is
        /// kept as text, so reordering the list does not alter it.
        /// </summary>
        public string SOUT_SOURCE9_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 9's SOUT_SOURCE selection; assigning its current value, for example when a refresh
        /// writes back unchanged text, produces no notification.
        /// </summary>
        public string SOUT_SOURCE9_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE9_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE9_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE9_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 10 begins. It has the same four-property layout, and its field names and literals
        /// carry the number 10.
        /// </summary>
        public string SOUT_SOURCE10_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE10_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE10_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE10_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE10_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// The comparison runs before any work is done, so a high rate of writes carrying identical
        /// text costs one string comparison each and nothing more.
        /// </summary>
        public string SOUT_SOURCE10_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE10_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE10_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE10_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE10_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE10_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE10_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE10_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 11 begins; its selection and list properties behave like those of groups 3 to 10.
        /// </summary>
        public string SOUT_SOURCE11_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE11_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE11_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE11_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE11_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 11's SOUT_SOURCE selection is independent of the ASRC_SELECT string at the start
        /// of this group.
        /// </summary>
        public string SOUT_SOURCE11_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE11_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE11_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE11_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE11_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE11_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE11_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE11_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 12 begins. Two group numbers can share leading digits, as 1 and 12 do, so the
        /// literal must be checked as a whole when it is edited.
        /// </summary>
        public string SOUT_SOURCE12_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE12_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE12_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE12_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE12_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 12's SOUT_SOURCE selection; the stored text is whatever was last assigned with a
        /// different value.
        /// </summary>
        public string SOUT_SOURCE12_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE12_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE12_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE12_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE12_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE12_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE12_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE12_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 13 begins; each of its four setters announces only its own property name.
        /// </summary>
        public string SOUT_SOURCE13_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE13_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE13_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE13_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE13_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 13's SOUT_SOURCE selection. Setting it does not change group 13's option list.
        /// </summary>
        public string SOUT_SOURCE13_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE13_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE13_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE13_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE13_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE13_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE13_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE13_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 14 begins. The option list getter returns a reference, so a caller holding it sees
        /// any later in-place edits made through another holder of the same list.
        /// </summary>
        public string SOUT_SOURCE14_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE14_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE14_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE14_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE14_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 14's SOUT_SOURCE selection. Its getter has no side effects, so repeated reads
        /// return the same text until a different value is assigned.
        /// </summary>
        public string SOUT_SOURCE14_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE14_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE14_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE14_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE14_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE14_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE14_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE14_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 15 begins; its four properties follow the same layout as the earlier groups.
        /// </summary>
        public string SOUT_SOURCE15_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE15_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE15_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE15_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE15_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 15's SOUT_SOURCE selection. A change is announced once, after the new text is
        /// stored.
        /// </summary>
        public string SOUT_SOURCE15_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE15_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE15_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE15_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE15_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE15_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE15_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE15_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 16 begins. Its option lists may be empty, and an empty list is stored and notified
        /// like any other new instance.
        /// </summary>
        public string SOUT_SOURCE16_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE16_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE16_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE16_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE16_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 16's SOUT_SOURCE selection. This text is stored as it arrives and is not checked
        /// against group 16's list.
        /// </summary>
        public string SOUT_SOURCE16_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE16_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE16_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE16_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE16_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE16_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE16_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE16_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 17 begins; its field names and literals carry the number 17.
        /// </summary>
        public string SOUT_SOURCE17_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE17_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE17_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE17_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE17_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 17's SOUT_SOURCE selection. Writes to neighbouring groups never reach this field.
        /// </summary>
        public string SOUT_SOURCE17_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE17_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE17_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE17_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE17_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE17_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE17_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE17_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 18 begins and repeats the layout of selection and list for ASRC_SELECT, then for
        /// SOUT_SOURCE.
        /// </summary>
        public string SOUT_SOURCE18_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE18_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE18_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE18_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE18_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 18's SOUT_SOURCE selection. A case-only difference in the text still counts as a
        /// change and is announced.
        /// </summary>
        public string SOUT_SOURCE18_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE18_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE18_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE18_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE18_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE18_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE18_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE18_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 19 begins; as in the earlier groups, its ASRC_SELECT properties come before its
        /// SOUT_SOURCE properties.
        /// </summary>
        public string SOUT_SOURCE19_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE19_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE19_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE19_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE19_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        public List<string> SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 19's SOUT_SOURCE selection. Assigning null when null is already stored does
        /// nothing.
        /// </summary>
        public string SOUT_SOURCE19_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE19_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE19_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE19_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE");
                }
            }
        }
        public List<string> SOUT_SOURCE19_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE19_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE19_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE19_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Group 20 is the last group in the sequence, and its four properties follow the same
        /// layout with the number 20 in every name and literal.
        /// </summary>
        public string SOUT_SOURCE20_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE20_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE20_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE20_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE20_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// Group 20's ASRC_SELECT options. Passing the current instance back after editing it
        /// produces no notification, because the reference is unchanged.
        /// </summary>
        public List<string> SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Group 20's SOUT_SOURCE selection follows the same compare, store and notify sequence as
        /// every other string property in the file.
        /// </summary>
        public string SOUT_SOURCE20_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE20_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE20_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE20_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE");
                }
            }
        }
        /// <summary>
        /// Last option list in the file. Like the others it shares its instance with the caller,
        /// may be null, and is announced only when a different reference is assigned.
        /// </summary>
        public List<string> SOUT_SOURCE20_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE20_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE20_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE20_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE_List");
                }
            }
        }
    }
}
