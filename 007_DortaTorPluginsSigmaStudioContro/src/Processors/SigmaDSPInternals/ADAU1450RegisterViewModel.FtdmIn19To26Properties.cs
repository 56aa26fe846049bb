/*
 * Exposes bindable properties for the numbered input groups 19 through 26, where each field's
 * current value as a string is paired with a List<string> of values offered for that field. Each
 * setter compares the incoming value with the stored one and stores it only when they differ. It
 * then calls OnPropertyChanged with the property's own name, so INotifyPropertyChanged listeners,
 * such as WPF bindings, re-read the property. Nothing links a value to its list, and no setter
 * checks that the value appears in the list. String properties are compared by content and list
 * properties by reference, and that difference decides when a change is announced.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Charts;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Choices offered for the IN19 REVERSE_IN_BYTE field. A change is announced only when the
        /// whole list is replaced, because this property never looks at the list's contents.
        /// </summary>
        public List<string> FTDM_IN19_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                // Hands back the stored list instance itself, since List<string> is a reference
                // type. A caller that adds or removes items through this reference changes what
                // the property holds, and no change notification is raised.
                return _FTDM_IN19_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // List<string> does not overload !=, so this is a reference test. Assigning a new
                // list that holds the same three items as the old one still stores it and raises
                // the event. Assigning the very same instance again stops here and does nothing.
                if(_FTDM_IN19_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN19_reg_REVERSE_IN_BYTE_List = value;
                    // The string has to match the property name exactly, letter for letter,
                    // because listeners match on it. A misspelling would leave a bound view
                    // showing the old list.
                    OnPropertyChanged("FTDM_IN19_reg_REVERSE_IN_BYTE_List");
                }
            }
        }        
        /// <summary>
        /// Current value of the IN19 SERIAL_IN_SEL field, held as text. The setter accepts any
        /// string, including null or a value that is not in FTDM_IN19_reg_SERIAL_IN_SEL_List.
        /// </summary>
        public string FTDM_IN19_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN19_reg_SERIAL_IN_SEL;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "1" to "1"
                // raises nothing, while "a" to "A" raises an event. Going from null to "1" also
                // counts as a change, and so does going back to null.
                if(_FTDM_IN19_reg_SERIAL_IN_SEL != value)
                {
                    // The value is stored before notifying, so a listener that reads the property
                    // inside its handler gets the new value. If the two steps were swapped, that
                    // listener would read the old value and the view would lag one change behind.
                    _FTDM_IN19_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN19_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Options for SERIAL_IN_SEL in group 19. Replacing this list leaves
        /// FTDM_IN19_reg_SERIAL_IN_SEL untouched and raises no event for it, so the selected value
        /// may no longer appear among the new options.
        /// </summary>
        public List<string> FTDM_IN19_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN19_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN19_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN19_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN19_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// Text of the IN19 CHANNEL_IN_POS field. Nothing here parses it, so a value such as "3"
        /// stays a string until some other code converts it.
        /// </summary>
        public string FTDM_IN19_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN19_reg_CHANNEL_IN_POS;
            }
            set
            {
                // The equality check also stops feedback loops. If a handler writes back the value
                // it just received, the comparison finds the two equal and no second event fires.
                if(_FTDM_IN19_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN19_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN19_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Option list for CHANNEL_IN_POS in group 19. Null is accepted, and when the stored list
        /// is already null, a second null assignment raises nothing.
        /// </summary>
        public List<string> FTDM_IN19_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN19_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN19_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN19_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN19_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Holds the IN19 BYTE_IN_POS value as text. The getter only returns the stored string, so
        /// reading the property has no side effects.
        /// </summary>
        public string FTDM_IN19_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN19_reg_BYTE_IN_POS;
            }
            set
            {
                // No trimming or normalising happens before the comparison. " 2" and "2" count as
                // different, so the padded string is stored as given and announced.
                if(_FTDM_IN19_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN19_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN19_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Choice list for IN19 BYTE_IN_POS. Items added to the current instance stay invisible to
        /// listeners until a different list instance is assigned here.
        /// </summary>
        public List<string> FTDM_IN19_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN19_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN19_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN19_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN19_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 20 has five fields, each paired with an option list: SLOT_ENABLE_IN,
        /// REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS. Binding paths for
        /// matching fields in different groups differ only in the number.
        /// </summary>
        public string FTDM_IN20_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN20_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Worked case: the stored value is "0" and the incoming value is "1". The contents
                // differ, so the field becomes "1" and one event names
                // FTDM_IN20_reg_SLOT_ENABLE_IN. A second assignment of "1" then stops at this
                // test.
                if(_FTDM_IN20_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN20_reg_SLOT_ENABLE_IN = value;
                    // Each group's names carry their own number. A block copied for another group
                    // needs the number changed in both the backing field and this literal, or the
                    // event would announce the wrong property.
                    OnPropertyChanged("FTDM_IN20_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN20 SLOT_ENABLE_IN. If this same list instance is also assigned to another
        /// group's property, both properties share it, and editing it through either one affects
        /// both.
        /// </summary>
        public List<string> FTDM_IN20_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN20_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN20_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN20_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN20_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// Text value of the IN20 REVERSE_IN_BYTE field. Strings cannot be changed in place, so the
        /// reference the getter returns cannot alter the stored value, unlike the list properties.
        /// </summary>
        public string FTDM_IN20_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN20_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Setting several properties one after another raises one event per property that
                // actually changed, in the order the assignments run.
                if(_FTDM_IN20_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN20_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN20_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN20 REVERSE_IN_BYTE. When a list and its value are both updated, two separate
        /// events fire, and listeners can observe the state in between.
        /// </summary>
        public List<string> FTDM_IN20_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN20_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Same-instance assignments pass this test as equal. For example, reading the
                // list, adding an item to it and assigning it back raises nothing, because the
                // reference has not changed.
                if(_FTDM_IN20_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN20_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN20_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// Value of the IN20 SERIAL_IN_SEL field. Its setter has no range or membership check, so
        /// anything a binding pushes in is stored.
        /// </summary>
        public string FTDM_IN20_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN20_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN20_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN20_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN20_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Option list for IN20 SERIAL_IN_SEL. The getter returns whatever was last stored, null
        /// included, so consumers that enumerate it must allow for null.
        /// </summary>
        public List<string> FTDM_IN20_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN20_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN20_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN20_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN20_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// IN20 CHANNEL_IN_POS value. Like every string setter here, it raises at most one event
        /// per assignment, and none when the new text equals the old.
        /// </summary>
        public string FTDM_IN20_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN20_reg_CHANNEL_IN_POS;
            }
            set
            {
                if(_FTDM_IN20_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN20_reg_CHANNEL_IN_POS = value;
                    // The literal is the only link between this event and the property. Renaming
                    // the property without changing this string would leave listeners waiting for
                    // a name that is never raised.
                    OnPropertyChanged("FTDM_IN20_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Options for IN20 CHANNEL_IN_POS. Only a different list reference triggers
        /// FTDM_IN20_reg_CHANNEL_IN_POS_List notifications.
        /// </summary>
        public List<string> FTDM_IN20_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN20_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN20_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN20_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN20_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Current IN20 BYTE_IN_POS text, read and written by the same backing field that the
        /// getter returns without alteration.
        /// </summary>
        public string FTDM_IN20_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN20_reg_BYTE_IN_POS;
            }
            set
            {
                if(_FTDM_IN20_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN20_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN20_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Choice list for IN20 BYTE_IN_POS. This closes group 20, and group 21 below repeats the
        /// same five value-and-list pairs.
        /// </summary>
        public List<string> FTDM_IN20_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN20_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN20_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN20_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN20_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 21 begins with its SLOT_ENABLE_IN value. It follows the same compare, store and
        /// notify pattern as groups 19 and 20.
        /// </summary>
        public string FTDM_IN21_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN21_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Example trace: the stored value is null and "1" arrives. null != "1" is true, so
                // the value is stored and announced. A later assignment of null is also a change
                // and is announced as well.
                if(_FTDM_IN21_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN21_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN21_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Options offered for IN21 SLOT_ENABLE_IN. Swapping in a list with different items
        /// announces only this list property, not the value beside it.
        /// </summary>
        public List<string> FTDM_IN21_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN21_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN21_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN21_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN21_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// IN21 REVERSE_IN_BYTE as text. The value is kept exactly as supplied, with no conversion
        /// to a number or flag.
        /// </summary>
        public string FTDM_IN21_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN21_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Because the check uses content equality, two separately built strings with the
                // same characters count as equal and raise no event.
                if(_FTDM_IN21_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN21_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN21_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN21 REVERSE_IN_BYTE. Assigning a list whose order differs from the old one is
        /// a change only because the reference differs; the items themselves are never compared.
        /// </summary>
        public List<string> FTDM_IN21_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN21_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if(_FTDM_IN21_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN21_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN21_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// IN21 SERIAL_IN_SEL value. A listener reacting to this event sees the new text already
        /// stored, since the assignment comes first.
        /// </summary>
        public string FTDM_IN21_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN21_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN21_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN21_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN21_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Option list for IN21 SERIAL_IN_SEL. The getter returns the live instance, so clearing it
        /// through that reference empties what the property holds and raises no event.
        /// </summary>
        public List<string> FTDM_IN21_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN21_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN21_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN21_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN21_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// Value of the IN21 CHANNEL_IN_POS field, kept as a plain string.
        /// </summary>
        public string FTDM_IN21_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN21_reg_CHANNEL_IN_POS;
            }
            set
            {
                // Writing the same value twice in a row costs only this comparison. The second
                // write neither stores anything nor calls OnPropertyChanged.
                if(_FTDM_IN21_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN21_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN21_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Choices for IN21 CHANNEL_IN_POS. Null and non-null lists both pass through unchanged.
        /// </summary>
        public List<string> FTDM_IN21_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN21_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN21_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN21_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN21_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN21 BYTE_IN_POS text value.
        /// </summary>
        public string FTDM_IN21_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN21_reg_BYTE_IN_POS;
            }
            set
            {
                if(_FTDM_IN21_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN21_reg_BYTE_IN_POS = value;
                    // Only this property's name is announced. A listener bound to
                    // FTDM_IN21_reg_BYTE_IN_POS_List is not told about a change here.
                    OnPropertyChanged("FTDM_IN21_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Options for IN21 BYTE_IN_POS. This ends group 21.
        /// </summary>
        public List<string> FTDM_IN21_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN21_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN21_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN21_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN21_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 22 begins with its SLOT_ENABLE_IN value. The layout and behaviour match the
        /// earlier groups.
        /// </summary>
        public string FTDM_IN22_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN22_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // "Enabled" and "enabled" differ under this ordinal comparison, so a case-only
                // change is stored and announced.
                if(_FTDM_IN22_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN22_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN22_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Option list for IN22 SLOT_ENABLE_IN. Replacing it does not re-check the current
        /// FTDM_IN22_reg_SLOT_ENABLE_IN against the new items.
        /// </summary>
        public List<string> FTDM_IN22_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN22_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN22_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN22_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN22_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// IN22 REVERSE_IN_BYTE value, held as text.
        /// </summary>
        public string FTDM_IN22_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN22_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if(_FTDM_IN22_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN22_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN22_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN22 REVERSE_IN_BYTE. Two properties that share one list instance both show any
        /// edit made through either, and neither raises an event.
        /// </summary>
        public List<string> FTDM_IN22_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN22_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if(_FTDM_IN22_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN22_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN22_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// IN22 SERIAL_IN_SEL value. The setter stores strings that do not appear in
        /// FTDM_IN22_reg_SERIAL_IN_SEL_List just as readily as those that do.
        /// </summary>
        public string FTDM_IN22_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN22_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN22_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN22_reg_SERIAL_IN_SEL = value;
                    // The event fires after the new value has been stored. Reversing the two steps
                    // would let handlers read the previous selection.
                    OnPropertyChanged("FTDM_IN22_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN22 SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN22_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN22_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN22_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN22_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN22_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// IN22 CHANNEL_IN_POS value as text.
        /// </summary>
        public string FTDM_IN22_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN22_reg_CHANNEL_IN_POS;
            }
            set
            {
                if(_FTDM_IN22_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN22_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN22_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Choices for IN22 CHANNEL_IN_POS. A change is announced only on reference change.
        /// </summary>
        public List<string> FTDM_IN22_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN22_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN22_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN22_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN22_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN22 BYTE_IN_POS value.
        /// </summary>
        public string FTDM_IN22_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN22_reg_BYTE_IN_POS;
            }
            set
            {
                // A string with trailing spaces, such as "4 ", is not equal to "4", so it is
                // stored exactly as given and announced.
                if(_FTDM_IN22_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN22_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN22_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Options for IN22 BYTE_IN_POS. Group 22 ends here.
        /// </summary>
        public List<string> FTDM_IN22_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN22_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN22_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN22_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN22_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 23 begins with its SLOT_ENABLE_IN value, repeating the same five value-and-list
        /// pairs under the number 23.
        /// </summary>
        public string FTDM_IN23_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN23_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Worked case: "1" replaces "0", which stores the new value and raises one event.
                // Setting "1" again returns here without storing or raising anything.
                if(_FTDM_IN23_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN23_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN23_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN23 SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN23_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN23_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN23_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN23_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN23_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// IN23 REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN23_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN23_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if(_FTDM_IN23_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN23_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN23_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN23 REVERSE_IN_BYTE. Editing the returned instance changes it silently,
        /// because only a new reference is announced.
        /// </summary>
        public List<string> FTDM_IN23_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN23_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if(_FTDM_IN23_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN23_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN23_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// IN23 SERIAL_IN_SEL value, accepted without any check against its option list.
        /// </summary>
        public string FTDM_IN23_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN23_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN23_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN23_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN23_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN23 SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN23_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN23_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN23_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN23_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN23_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// IN23 CHANNEL_IN_POS text value.
        /// </summary>
        public string FTDM_IN23_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN23_reg_CHANNEL_IN_POS;
            }
            set
            {
                if(_FTDM_IN23_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN23_reg_CHANNEL_IN_POS = value;
                    // The literal names this property exactly. A handler that filters on the
                    // property name must use this same spelling.
                    OnPropertyChanged("FTDM_IN23_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Choices for IN23 CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN23_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN23_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN23_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN23_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN23_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN23 BYTE_IN_POS value.
        /// </summary>
        public string FTDM_IN23_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN23_reg_BYTE_IN_POS;
            }
            set
            {
                if(_FTDM_IN23_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN23_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN23_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Options for IN23 BYTE_IN_POS. This closes group 23.
        /// </summary>
        public List<string> FTDM_IN23_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN23_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN23_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN23_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN23_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 24 begins with its SLOT_ENABLE_IN value.
        /// </summary>
        public string FTDM_IN24_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN24_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // If a handler responds to this event by assigning the same value again, this
                // comparison returns equal, so the assignment does not raise the event a second
                // time.
                if(_FTDM_IN24_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN24_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN24_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN24 SLOT_ENABLE_IN. The value property beside it is not told when this list
        /// is replaced.
        /// </summary>
        public List<string> FTDM_IN24_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN24_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN24_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN24_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN24_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// IN24 REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN24_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN24_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if(_FTDM_IN24_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN24_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN24_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN24 REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN24_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN24_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if(_FTDM_IN24_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN24_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN24_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// IN24 SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN24_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN24_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN24_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN24_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN24_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN24 SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN24_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN24_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN24_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN24_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN24_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// IN24 CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN24_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN24_reg_CHANNEL_IN_POS;
            }
            set
            {
                if(_FTDM_IN24_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN24_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN24_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Choices for IN24 CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN24_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN24_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN24_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN24_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN24_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN24 BYTE_IN_POS value.
        /// </summary>
        public string FTDM_IN24_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN24_reg_BYTE_IN_POS;
            }
            set
            {
                if(_FTDM_IN24_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN24_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN24_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Options for IN24 BYTE_IN_POS. Group 24 ends here.
        /// </summary>
        public List<string> FTDM_IN24_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN24_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN24_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN24_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN24_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 25 begins with its SLOT_ENABLE_IN value.
        /// </summary>
        public string FTDM_IN25_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN25_reg_SLOT_ENABLE_IN;
            }
            set
            {
                if(_FTDM_IN25_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN25_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN25_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN25 SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN25_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN25_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN25_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN25_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN25_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// IN25 REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN25_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN25_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if(_FTDM_IN25_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN25_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN25_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN25 REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN25_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN25_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if(_FTDM_IN25_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN25_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN25_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// IN25 SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN25_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN25_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN25_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN25_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN25_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN25 SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN25_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN25_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN25_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN25_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN25_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// IN25 CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN25_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN25_reg_CHANNEL_IN_POS;
            }
            set
            {
                if(_FTDM_IN25_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN25_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN25_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Choices for IN25 CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN25_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN25_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN25_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN25_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN25_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN25 BYTE_IN_POS value.
        /// </summary>
        public string FTDM_IN25_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN25_reg_BYTE_IN_POS;
            }
            set
            {
                if(_FTDM_IN25_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN25_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN25_reg_BYTE_IN_POS");
                    
                }
            }
        }       
        /// <summary>
        /// Options for IN25 BYTE_IN_POS.
        /// </summary>
        public List<string> FTDM_IN25_reg_BYTE_IN_POS_List
        {

            get
            {

                return _FTDM_IN25_reg_BYTE_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN25_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN25_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN25_reg_BYTE_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 26 begins with its SLOT_ENABLE_IN value.
        /// </summary>
        public string FTDM_IN26_reg_SLOT_ENABLE_IN
        {

            get
            {
                
                return _FTDM_IN26_reg_SLOT_ENABLE_IN;
            }
            set
            {
                if(_FTDM_IN26_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN26_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN26_reg_SLOT_ENABLE_IN");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN26 SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN26_reg_SLOT_ENABLE_IN_List
        {

            get
            {

                return _FTDM_IN26_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if(_FTDM_IN26_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN26_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN26_reg_SLOT_ENABLE_IN_List");
                }
            }
        }      
        /// <summary>
        /// IN26 REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN26_reg_REVERSE_IN_BYTE
        {

            get
            {

                return _FTDM_IN26_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if(_FTDM_IN26_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN26_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN26_reg_REVERSE_IN_BYTE");

                }
            }
        }
        /// <summary>
        /// List for IN26 REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN26_reg_REVERSE_IN_BYTE_List
        {

            get
            {

                return _FTDM_IN26_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if(_FTDM_IN26_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN26_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN26_reg_REVERSE_IN_BYTE_List");
                }
            }
        }       
        /// <summary>
        /// IN26 SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN26_reg_SERIAL_IN_SEL
        {

            get
            {
                
                return _FTDM_IN26_reg_SERIAL_IN_SEL;
            }
            set
            {
                if(_FTDM_IN26_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN26_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN26_reg_SERIAL_IN_SEL");
                  
                }
            }
        }
        /// <summary>
        /// Options for IN26 SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN26_reg_SERIAL_IN_SEL_List
        {

            get
            {

                return _FTDM_IN26_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if(_FTDM_IN26_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN26_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN26_reg_SERIAL_IN_SEL_List");
                }
            }
        }       
        /// <summary>
        /// IN26 CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN26_reg_CHANNEL_IN_POS
        {

            get
            {

                return _FTDM_IN26_reg_CHANNEL_IN_POS;
            }
            set
            {
                if(_FTDM_IN26_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN26_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN26_reg_CHANNEL_IN_POS");
                    
                }
            }
        }
        /// <summary>
        /// Choices for IN26 CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN26_reg_CHANNEL_IN_POS_List
        {

            get
            {

                return _FTDM_IN26_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if(_FTDM_IN26_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN26_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN26_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// IN26 BYTE_IN_POS value, the last property in this file.
        /// </summary>
        public string FTDM_IN26_reg_BYTE_IN_POS
        {

            get
            {

                return _FTDM_IN26_reg_BYTE_IN_POS;
            }
            set
            {
                // The string comparison keeps repeated writes of the same text from raising
                // events. For example, setting "2" twice raises one event in total.
                if(_FTDM_IN26_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN26_reg_BYTE_IN_POS = value;
                    // Announced by exact name, after the new value has been stored.
                    OnPropertyChanged("FTDM_IN26_reg_BYTE_IN_POS");
                    
                }
            }
        }
    }
}
