/*
 * Holds bindable selections for the numbered SOUT_SOURCE register fields, SOUT_SOURCE3 through
 * SOUT_SOURCE21, in the partial register view model. String properties carry a current choice, and
 * the List<string> properties with the same name plus _List carry option sets. The two are paired
 * only by name: nothing here links them or checks a choice against its list. Every setter compares
 * the incoming value with its backing field and, only when they differ, stores it and then raises
 * OnPropertyChanged with its own name, so bound controls refresh once per real change.
 */
using System.Collections.Generic;

using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// String != compares contents, not instances. Assigning "x" when the field already holds
        /// an equal "x" built elsewhere raises nothing, so a two-way binding that writes back the
        /// value it just read does not produce an extra change event.
        /// </summary>
        public string SOUT_SOURCE3_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE3_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE3_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE3_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE3_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// For List&lt;string&gt;, != compares references only. A new list holding the same strings
        /// as the old one still counts as a change and raises the event. Calling Add on the list
        /// returned by the getter changes its contents but never runs this setter, so nothing is
        /// announced.
        /// </summary>
        public List<string> SOUT_SOURCE3_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE3_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE3_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE3_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE3_reg_SOUT_SOURCE_List"); } } }
        /// <summary>
        /// The field is written before OnPropertyChanged is called, so a handler that reads
        /// SOUT_SOURCE4_reg_SOUT_ASRC_SELECT during the event sees the new value. Swapping the two
        /// statements would hand listeners the old value.
        /// </summary>
        public string SOUT_SOURCE4_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE4_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE4_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE4_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE4_reg_SOUT_ASRC_SELECT"); } } }
        /// <summary>
        /// The string literal passed to OnPropertyChanged must match the property name exactly,
        /// because INotifyPropertyChanged listeners identify the property by that text. If the
        /// property is renamed but the literal is not, the setter still stores values, yet
        /// listeners stop refreshing.
        /// </summary>
        public List<string> SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// Null is handled by the same != test. Null over null is equal and raises nothing, while
        /// null to "a" or "a" to null raises one event.
        /// </summary>
        public string SOUT_SOURCE4_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE4_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE4_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE4_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE4_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// The list setter performs no null check. Assigning null while a list is held stores null
        /// and announces it, so anything enumerating SOUT_SOURCE4_reg_SOUT_SOURCE_List after the
        /// event has to allow for null.
        /// </summary>
        public List<string> SOUT_SOURCE4_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE4_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE4_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE4_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE4_reg_SOUT_SOURCE_List"); } } }
        /// <summary>
        /// The setter never consults SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List. A string that is not
        /// among the options is stored and announced exactly as given.
        /// </summary>
        public string SOUT_SOURCE5_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE5_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE5_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE5_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE5_reg_SOUT_ASRC_SELECT"); } } }
        /// <summary>
        /// Replacing this option list raises only "SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List". The
        /// paired selection string is not touched or re-announced, so it keeps its old text even if
        /// the new list no longer contains it.
        /// </summary>
        public List<string> SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The comparison is ordinal and case-sensitive. Changing "Abc" to "ABC" is treated as a
        /// change and raises the event.
        /// </summary>
        public string SOUT_SOURCE5_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE5_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE5_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE5_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE5_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// The getter returns the stored reference itself, so every caller shares one list object.
        /// Edits made through any of those references are visible to all holders without a
        /// notification.
        /// </summary>
        public List<string> SOUT_SOURCE5_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE5_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE5_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE5_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE5_reg_SOUT_SOURCE_List"); } } }
        /// <summary>
        /// Worked sequence: the field starts as null and the setter receives "a", "a", then "b".
        /// The first and third assignments raise events and the second returns silently, giving two
        /// notifications in total.
        /// </summary>
        public string SOUT_SOURCE6_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE6_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE6_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE6_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE6_reg_SOUT_ASRC_SELECT"); } } }
        /// <summary>
        /// Assigning the same list object twice in a row raises only on the first assignment,
        /// because the reference is then unchanged.
        /// </summary>
        public List<string> SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// OnPropertyChanged runs synchronously inside the setter. If a handler sets this property
        /// again, the setter is re-entered, and the != guard ends that recursion once the value it
        /// receives equals the stored one.
        /// </summary>
        public string SOUT_SOURCE6_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE6_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE6_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE6_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE6_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// The SOUT_SOURCE6 option list and its selection are separate notifications. A caller that
        /// replaces both in one step raises two events, in the order the assignments are written.
        /// </summary>
        public List<string> SOUT_SOURCE6_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE6_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE6_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE6_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE6_reg_SOUT_SOURCE_List"); } } }
        /// <summary>
        /// Only this exact name is announced. A listener that refreshes on an empty or null
        /// PropertyName is not triggered by this setter, because the name is always given.
        /// </summary>
        public string SOUT_SOURCE7_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE7_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE7_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE7_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE7_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// "SOUT_SOURCE7_reg_SOUT_SOURCE" and "SOUT_SOURCE7_reg_SOUT_SOURCE_List" differ only by a
        /// suffix. A listener filtering PropertyName with a prefix test would react to both, so
        /// exact comparison keeps selection and option updates apart.
        /// </summary>
        public string SOUT_SOURCE7_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE7_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE7_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE7_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE7_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// Because the guard is reference-based, one list object may back several _List properties.
        /// Assigning it here announces only this property, and later in-place edits show up
        /// wherever it is held.
        /// </summary>
        public List<string> SOUT_SOURCE7_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE7_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE7_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE7_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE7_reg_SOUT_SOURCE_List"); } } }
        /// <summary>
        /// A further register field follows the same shape: a backing field, a getter returning it,
        /// a != guard, the assignment, and then OnPropertyChanged with a literal equal to the new
        /// property's name.
        /// </summary>
        public string SOUT_SOURCE8_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE8_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE8_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE8_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE8_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// No trimming or normalising takes place. "a " with a trailing space differs from "a" and
        /// is stored and announced as a change.
        /// </summary>
        public string SOUT_SOURCE8_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE8_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE8_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE8_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE8_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// Worked case: the field holds ["a","b"] and the setter receives a new ["a","b"]. The
        /// references differ, so the list is replaced and one event fires, and a bound control
        /// reloads its items even though they look the same.
        /// </summary>
        public List<string> SOUT_SOURCE8_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE8_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE8_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE8_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE8_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE9_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE9_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE9_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE9_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE9_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// As with the other string setters, the value stays unchanged when equal, so repeated
        /// writes from a control's lost-focus or selection-changed path cost one comparison and no
        /// event.
        /// </summary>
        public string SOUT_SOURCE9_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE9_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE9_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE9_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// Assigning the very list object obtained from another _List property, for example from
        /// SOUT_SOURCE8, raises only "SOUT_SOURCE9_reg_SOUT_SOURCE_List". The two properties then
        /// share contents until one of them is given a different object.
        /// </summary>
        public List<string> SOUT_SOURCE9_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE9_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE9_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE9_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE10_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The property name is hard-coded rather than taken from the caller, so renaming
        /// SOUT_SOURCE10_reg_SOUT_SOURCE means editing the declaration, the backing field reference
        /// and this literal together.
        /// </summary>
        public string SOUT_SOURCE10_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE10_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE10_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE10_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// Swapping in a list and then swapping back the original object raises two events, one for
        /// each change of reference, even though the contents end up as they began.
        /// </summary>
        public List<string> SOUT_SOURCE10_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE10_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE10_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE10_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE11_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The event fires after the store and with no rollback. If a handler throws, the new value
        /// stays in the field and the exception passes up to whoever called the setter.
        /// </summary>
        public string SOUT_SOURCE11_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE11_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE11_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE11_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// Clearing with null and then assigning a list again raises one event per step, because
        /// each step changes the reference.
        /// </summary>
        public List<string> SOUT_SOURCE11_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE11_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE11_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE11_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE12_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The setter stores whatever instance it receives. Since strings are immutable, later code
        /// cannot change the stored text except by assigning through this property.
        /// </summary>
        public string SOUT_SOURCE12_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE12_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE12_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE12_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE"); } } }
        /// <summary>
        /// A List&lt;string&gt; can be edited after assignment. Code that fills a list, assigns it,
        /// then keeps adding entries leaves listeners with the partly filled view they read when
        /// the event fired.
        /// </summary>
        public List<string> SOUT_SOURCE12_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE12_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE12_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE12_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE13_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// Selection and options are independent. The SOUT_SOURCE13 selection can be set before its
        /// list exists, and no ordering between the two assignments is enforced here.
        /// </summary>
        public string SOUT_SOURCE13_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE13_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE13_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE13_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE13_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE13_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE13_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE13_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE14_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The event argument carries only the name, not the old or new value. A listener that
        /// needs the new value reads SOUT_SOURCE14_reg_SOUT_SOURCE back, which works because the
        /// field is already updated.
        /// </summary>
        public string SOUT_SOURCE14_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE14_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE14_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE14_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE14_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE14_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE14_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE14_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE15_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// Assigning the value the property already holds is a no-op even when it is null.
        /// Resetting a null selection to null announces nothing.
        /// </summary>
        public string SOUT_SOURCE15_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE15_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE15_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE15_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE15_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE15_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE15_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE15_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE16_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The comparison depends on the current field, not on an earlier notification. After an
        /// unannounced equal write, the next differing value still raises as usual.
        /// </summary>
        public string SOUT_SOURCE16_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE16_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE16_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE16_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE16_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE16_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE16_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE16_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE17_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// Values are stored as text. Any mapping between these strings and register bits happens
        /// outside this setter, which neither parses nor converts them.
        /// </summary>
        public string SOUT_SOURCE17_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE17_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE17_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE17_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE17_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE17_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE17_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE17_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE18_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// Changing the selection twice with nothing in between, for example "a" to "b" to "a",
        /// raises two events. Listeners see each step, not just the net result.
        /// </summary>
        public string SOUT_SOURCE18_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE18_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE18_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE18_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE18_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE18_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE18_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE18_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE19_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// All the string setters share one pattern, so the notes on null, case sensitivity and
        /// equal writes above apply unchanged to SOUT_SOURCE19_reg_SOUT_SOURCE.
        /// </summary>
        public string SOUT_SOURCE19_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE19_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE19_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE19_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE19_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE19_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE19_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE19_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE_List"); } } }
        public string SOUT_SOURCE20_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// The guard only avoids raising an event; it does not avoid work in the caller. The caller
        /// still builds the string before the comparison runs.
        /// </summary>
        public string SOUT_SOURCE20_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE20_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE20_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE20_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE"); } } }
        public List<string> SOUT_SOURCE20_reg_SOUT_SOURCE_List { get { return this._SOUT_SOURCE20_reg_SOUT_SOURCE_List; } set { if (this._SOUT_SOURCE20_reg_SOUT_SOURCE_List != value) { this._SOUT_SOURCE20_reg_SOUT_SOURCE_List = value; this.OnPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE_List"); } } }
        /// <summary>
        /// SOUT_SOURCE21_reg_SOUT_ASRC_SELECT notifies under its own name. It is announced
        /// separately from SOUT_SOURCE21_reg_SOUT_SOURCE, and setting one never raises the other.
        /// </summary>
        public string SOUT_SOURCE21_reg_SOUT_ASRC_SELECT { get { return this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT; } set { if (this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT != value) { this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT = value; this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_ASRC_SELECT"); } } }
        public List<string> SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List { get { return this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List; } set { if (this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List != value) { this._SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List = value; this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List"); } } }
        /// <summary>
        /// This setter raises "SOUT_SOURCE21_reg_SOUT_SOURCE" only when the stored text actually
        /// changes, so an equal value never produces an event for this register field.
        /// </summary>
        public string SOUT_SOURCE21_reg_SOUT_SOURCE { get { return this._SOUT_SOURCE21_reg_SOUT_SOURCE; } set { if (this._SOUT_SOURCE21_reg_SOUT_SOURCE != value) { this._SOUT_SOURCE21_reg_SOUT_SOURCE = value; this.OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE"); } } }

    }
}
