/*
 * Exposes the fields of the FTDM_OUT53 to FTDM_OUT60 register groups as bindable view-model
 * properties. Each field appears twice under the same name: once as a string value and once as a
 * List<string> with a _List suffix. Each property reads its backing field. Each setter compares
 * the incoming value with the stored one, writes it, and only then calls OnPropertyChanged with
 * the property's own name written as a literal string. That lets INotifyPropertyChanged listeners
 * refresh. String properties compare by content and list properties by reference, so the two kinds
 * react differently to assignments that look equal. No setter validates, converts or cross-checks
 * what it stores.
 */
using DortaTor.CSharpUtils;
using DortaTor.CSharpUtils.CharacterizatinUtils;
using DortaTor.Plugins.IControlFW;
using DortaTor.SigmaStudioCS;
using DevExpress.Xpf.Prism;
using System.Collections.Generic;
using System.ComponentModel;
using DortaTor.CSharpUtils.SigmaStudioFWPlugins;
using System.Windows.Forms;
using DortaTor.CSharpUtils.Stores.SigmaDSPInternals;
using DortaTor.Plugins.SigmaStudioControls.Messaging;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
           /// <summary>
           /// Serial-output select list for register 53. The getter returns the stored list
           /// instance itself. A caller that adds, removes or clears items changes this view
           /// model's list in place, and no PropertyChanged event is raised for it.
           /// </summary>
           public List<string> FTDM_OUT53_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT53_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    // On List<string>, != compares references, not items. Assigning a new list
                    // with the same items as the current one still counts as a change and
                    // notifies. Assigning the very same instance again does nothing.
                    if (_FTDM_OUT53_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT53_reg_SERIAL_OUT_SEL_List = value;
                        // Raised after the field is written, so a handler that reads the property
                        // back sees the new list. The literal must match the property name
                        // exactly, or listeners bound to this property are never told of the
                        // change.
                        OnPropertyChanged("FTDM_OUT53_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 53. It is kept as the exact text
            /// assigned, with no parsing, trimming or range check in this setter.
            /// </summary>
            public string FTDM_OUT53_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT53_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    // On strings, != compares contents. If the field holds "3" and another string
                    // "3" is assigned, the test is false and nothing fires. Assigning "4" passes,
                    // stores it and raises exactly one event.
                    if (_FTDM_OUT53_reg_CHANNEL_OUT_POS != value)
                    {
                        // Null is accepted. Going from a value to null, or from null to a value,
                        // passes the comparison and notifies. Null to null does not.
                        _FTDM_OUT53_reg_CHANNEL_OUT_POS = value;
                        // Raised only when the text really changed, so a binding that pushes back
                        // an unchanged value produces no redundant notification.
                        OnPropertyChanged("FTDM_OUT53_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Named to pair with FTDM_OUT53_reg_CHANNEL_OUT_POS. Nothing here checks that the
            /// string value is one of this list's items, so the two can disagree after either is
            /// assigned.
            /// </summary>
            public List<string> FTDM_OUT53_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT53_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    // Replacing this list leaves FTDM_OUT53_reg_CHANNEL_OUT_POS untouched. A value
                    // taken from the old list stays as it was even if the new list lacks it.
                    if (_FTDM_OUT53_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT53_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT53_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 53. It follows the same compare, store, then
            /// notify order as the other string properties.
            /// </summary>
            public string FTDM_OUT53_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT53_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT53_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT53_reg_BYTE_OUT_POS = value;
                        // Only this property's name is announced. Listeners of the paired _List
                        // property, or of any other register, receive no event from this setter.
                        OnPropertyChanged("FTDM_OUT53_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 53. Assigning null over a non-null list
            /// passes the reference test and notifies, after which the getter returns null to any
            /// binding.
            /// </summary>
            public List<string> FTDM_OUT53_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT53_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT53_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT53_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT53_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 54 group. It repeats the same five fields as value and _List
            /// pairs: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS and
            /// BYTE_OUT_POS.
            /// </summary>
            public string FTDM_OUT54_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    // Returns whatever the backing field holds at the moment. A read before any
                    // assignment gives the field's initial value, which can be null.
                    return _FTDM_OUT54_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    // The guard also prevents feedback loops. If a handler writes the same text
                    // back while handling this property's event, the comparison is false and no
                    // second event is raised.
                    if (_FTDM_OUT54_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT54_reg_SLOT_ENABLE_OUT = value;
                        // The event goes out synchronously inside the setter, so handlers run
                        // before the assignment statement that triggered them returns.
                        OnPropertyChanged("FTDM_OUT54_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 54. Because change detection is by reference, code
            /// that needs listeners to see new items must assign a different list instance rather
            /// than edit this one.
            /// </summary>
            public List<string> FTDM_OUT54_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    if (_FTDM_OUT54_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List = value;
                        OnPropertyChanged("FTDM_OUT54_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 54. It is a plain string, so any text, including an
            /// empty string, is stored and announced if it differs from the current one.
            /// </summary>
            public string FTDM_OUT54_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT54_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    // Example: current "0", assigned "0" means no change and no event. Assigned
                    // "1" means the field becomes "1" and one event is raised for this name.
                    if (_FTDM_OUT54_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT54_reg_REVERSE_OUT_BYTE = value;
                        OnPropertyChanged("FTDM_OUT54_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 54. It is independent of
            /// FTDM_OUT54_reg_REVERSE_OUT_BYTE; setting one never updates or checks the other.
            /// </summary>
            public List<string> FTDM_OUT54_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT54_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT54_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 54.
            /// </summary>
            public string FTDM_OUT54_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT54_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    // Comparison is ordinal and case-sensitive, as string equality is. Changing
                    // "a" to "A" counts as a change and notifies.
                    if (_FTDM_OUT54_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT54_reg_SERIAL_OUT_SEL = value;
                        // Written after the store, so an exception thrown by a listener here
                        // leaves the new value already in the field.
                        OnPropertyChanged("FTDM_OUT54_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 54. Two different list objects with identical
            /// contents still count as different, so reassigning a freshly built copy always raises
            /// the event.
            /// </summary>
            public List<string> FTDM_OUT54_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT54_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT54_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT54_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT54_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 54. Any conversion to a numeric register
            /// field is not done in this setter.
            /// </summary>
            public string FTDM_OUT54_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT54_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT54_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT54_reg_CHANNEL_OUT_POS = value;
                        // This name string must be kept in step with the property name if either
                        // is renamed. There is no compile-time check linking the two.
                        OnPropertyChanged("FTDM_OUT54_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 54.
            /// </summary>
            public List<string> FTDM_OUT54_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT54_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    // Only a reference change passes. Example: list L holds {"0","1"}; after
                    // L.Add("2") a reassignment of L itself is skipped, but assigning new
                    // List<string>(L) notifies.
                    if (_FTDM_OUT54_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT54_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT54_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 54, closing the string half of that group.
            /// </summary>
            public string FTDM_OUT54_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT54_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT54_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT54_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT54_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 54, the last member of the group. The
            /// register 55 group follows with the same layout.
            /// </summary>
            public List<string> FTDM_OUT54_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT54_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT54_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT54_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT54_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 55 group. Slot-enable value, stored as the given string and
            /// announced only when its content differs from the stored one.
            /// </summary>
            public string FTDM_OUT55_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    return _FTDM_OUT55_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    // A null field compared with a non-null value is unequal, so the first real
                    // assignment after a null state always notifies.
                    if (_FTDM_OUT55_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT55_reg_SLOT_ENABLE_OUT = value;
                        OnPropertyChanged("FTDM_OUT55_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 55. The setter keeps whatever instance it is given, so
            /// later edits made through the caller's reference show up here too.
            /// </summary>
            public List<string> FTDM_OUT55_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    if (_FTDM_OUT55_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List = value;
                        OnPropertyChanged("FTDM_OUT55_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 55.
            /// </summary>
            public string FTDM_OUT55_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT55_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    if (_FTDM_OUT55_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT55_reg_REVERSE_OUT_BYTE = value;
                        // Listeners receive only the name; they must read the property to learn
                        // the new value, which is already stored by this point.
                        OnPropertyChanged("FTDM_OUT55_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 55. Like every list here, no copy is made and the
            /// getter exposes the live instance.
            /// </summary>
            public List<string> FTDM_OUT55_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT55_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT55_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 55.
            /// </summary>
            public string FTDM_OUT55_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT55_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    // Whitespace matters in the comparison: "1" and "1 " differ, so the second
                    // would be stored and announced as a change.
                    if (_FTDM_OUT55_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT55_reg_SERIAL_OUT_SEL = value;
                        OnPropertyChanged("FTDM_OUT55_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 55. Its items are not compared against the
            /// paired value when either changes.
            /// </summary>
            public List<string> FTDM_OUT55_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT55_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT55_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT55_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT55_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 55.
            /// </summary>
            public string FTDM_OUT55_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT55_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    // Assigning the string already held is a no-op, so repeated writes of an
                    // unchanged value from a loop or binding cost one comparison each and raise
                    // nothing.
                    if (_FTDM_OUT55_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT55_reg_CHANNEL_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT55_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 55.
            /// </summary>
            public List<string> FTDM_OUT55_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT55_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT55_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT55_reg_CHANNEL_OUT_POS_List = value;
                        // The event carries this list property's name only. The paired value
                        // property is not re-announced even though its list of alternatives
                        // changed.
                        OnPropertyChanged("FTDM_OUT55_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 55.
            /// </summary>
            public string FTDM_OUT55_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT55_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT55_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT55_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT55_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 55, closing that group before register 56.
            /// </summary>
            public List<string> FTDM_OUT55_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT55_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT55_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT55_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT55_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 56 group. Slot-enable value, with the same string-content change
            /// test as every value property in this class.
            /// </summary>
            public string FTDM_OUT56_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    return _FTDM_OUT56_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    if (_FTDM_OUT56_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT56_reg_SLOT_ENABLE_OUT = value;
                        // Because the notification follows the store, a handler that sets this
                        // property to a different value re-enters the setter and raises a nested
                        // event before this call returns.
                        OnPropertyChanged("FTDM_OUT56_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 56.
            /// </summary>
            public List<string> FTDM_OUT56_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    // Example: the field holds list A; assigning A again is skipped. Assigning
                    // list B, even an empty one, stores B and raises one event.
                    if (_FTDM_OUT56_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List = value;
                        OnPropertyChanged("FTDM_OUT56_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 56.
            /// </summary>
            public string FTDM_OUT56_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT56_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    if (_FTDM_OUT56_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT56_reg_REVERSE_OUT_BYTE = value;
                        OnPropertyChanged("FTDM_OUT56_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 56. Clearing it in place leaves bindings unaware;
            /// replacing it with a new empty list notifies them.
            /// </summary>
            public List<string> FTDM_OUT56_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT56_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT56_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 56.
            /// </summary>
            public string FTDM_OUT56_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT56_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    if (_FTDM_OUT56_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT56_reg_SERIAL_OUT_SEL = value;
                        // The literal here differs from its neighbours only by register number and
                        // field name. Copying a block for another register requires changing both
                        // the field and this string together.
                        OnPropertyChanged("FTDM_OUT56_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 56.
            /// </summary>
            public List<string> FTDM_OUT56_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT56_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT56_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT56_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT56_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 56.
            /// </summary>
            public string FTDM_OUT56_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT56_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    // The empty string and null are different: going from "" to null, or back,
                    // passes the test and notifies.
                    if (_FTDM_OUT56_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT56_reg_CHANNEL_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT56_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 56.
            /// </summary>
            public List<string> FTDM_OUT56_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT56_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT56_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT56_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT56_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 56.
            /// </summary>
            public string FTDM_OUT56_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT56_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT56_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT56_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT56_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 56, the last in that group.
            /// </summary>
            public List<string> FTDM_OUT56_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT56_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT56_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT56_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT56_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 57 group. The five value and _List pairs keep the same field
            /// names and the same order as in the earlier groups.
            /// </summary>
            public string FTDM_OUT57_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    return _FTDM_OUT57_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    // Content comparison means two separately built strings with equal text, such
                    // as one read back from a list and one typed, are treated as the same value.
                    if (_FTDM_OUT57_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT57_reg_SLOT_ENABLE_OUT = value;
                        OnPropertyChanged("FTDM_OUT57_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 57.
            /// </summary>
            public List<string> FTDM_OUT57_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    if (_FTDM_OUT57_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List = value;
                        // Reference test passed, so the new list is in place before listeners run
                        // and can re-read this property.
                        OnPropertyChanged("FTDM_OUT57_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 57.
            /// </summary>
            public string FTDM_OUT57_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT57_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    if (_FTDM_OUT57_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT57_reg_REVERSE_OUT_BYTE = value;
                        OnPropertyChanged("FTDM_OUT57_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 57.
            /// </summary>
            public List<string> FTDM_OUT57_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT57_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT57_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 57. Nothing here restricts it to entries of
            /// FTDM_OUT57_reg_SERIAL_OUT_SEL_List.
            /// </summary>
            public string FTDM_OUT57_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT57_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    if (_FTDM_OUT57_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT57_reg_SERIAL_OUT_SEL = value;
                        OnPropertyChanged("FTDM_OUT57_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 57.
            /// </summary>
            public List<string> FTDM_OUT57_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT57_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT57_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT57_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT57_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 57.
            /// </summary>
            public string FTDM_OUT57_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT57_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT57_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT57_reg_CHANNEL_OUT_POS = value;
                        // One event per effective change: assigning "2" then "2" again raises it
                        // once, while "2", "3", "2" raises it three times.
                        OnPropertyChanged("FTDM_OUT57_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 57.
            /// </summary>
            public List<string> FTDM_OUT57_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT57_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT57_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT57_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT57_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 57.
            /// </summary>
            public string FTDM_OUT57_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT57_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT57_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT57_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT57_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 57, ending that group.
            /// </summary>
            public List<string> FTDM_OUT57_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT57_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT57_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT57_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT57_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 58 group. Slot-enable value.
            /// </summary>
            public string FTDM_OUT58_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    return _FTDM_OUT58_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    // The check runs before any write, so an unchanged assignment leaves both the
                    // field and the listeners untouched.
                    if (_FTDM_OUT58_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT58_reg_SLOT_ENABLE_OUT = value;
                        OnPropertyChanged("FTDM_OUT58_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 58.
            /// </summary>
            public List<string> FTDM_OUT58_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT58_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    if (_FTDM_OUT58_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT58_reg_SLOT_ENABLE_OUT_List = value;
                        OnPropertyChanged("FTDM_OUT58_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 58.
            /// </summary>
            public string FTDM_OUT58_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT58_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    if (_FTDM_OUT58_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT58_reg_REVERSE_OUT_BYTE = value;
                        OnPropertyChanged("FTDM_OUT58_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 58. Two properties sharing one list instance would
            /// both see edits made through either, since no copy is taken on set.
            /// </summary>
            public List<string> FTDM_OUT58_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT58_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT58_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT58_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT58_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 58.
            /// </summary>
            public string FTDM_OUT58_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT58_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    if (_FTDM_OUT58_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT58_reg_SERIAL_OUT_SEL = value;
                        OnPropertyChanged("FTDM_OUT58_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 58.
            /// </summary>
            public List<string> FTDM_OUT58_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT58_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT58_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT58_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT58_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 58.
            /// </summary>
            public string FTDM_OUT58_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT58_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT58_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT58_reg_CHANNEL_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT58_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 58.
            /// </summary>
            public List<string> FTDM_OUT58_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT58_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT58_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT58_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT58_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 58.
            /// </summary>
            public string FTDM_OUT58_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT58_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT58_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT58_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT58_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 58, ending that group.
            /// </summary>
            public List<string> FTDM_OUT58_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT58_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT58_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT58_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT58_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 59 group, again with the five value and _List pairs.
            /// </summary>
            public string FTDM_OUT59_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    return _FTDM_OUT59_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    if (_FTDM_OUT59_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT59_reg_SLOT_ENABLE_OUT = value;
                        OnPropertyChanged("FTDM_OUT59_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 59.
            /// </summary>
            public List<string> FTDM_OUT59_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT59_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    if (_FTDM_OUT59_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT59_reg_SLOT_ENABLE_OUT_List = value;
                        OnPropertyChanged("FTDM_OUT59_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 59.
            /// </summary>
            public string FTDM_OUT59_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT59_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    if (_FTDM_OUT59_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT59_reg_REVERSE_OUT_BYTE = value;
                        OnPropertyChanged("FTDM_OUT59_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 59.
            /// </summary>
            public List<string> FTDM_OUT59_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT59_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT59_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT59_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT59_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 59.
            /// </summary>
            public string FTDM_OUT59_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT59_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    if (_FTDM_OUT59_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT59_reg_SERIAL_OUT_SEL = value;
                        OnPropertyChanged("FTDM_OUT59_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 59.
            /// </summary>
            public List<string> FTDM_OUT59_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT59_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT59_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT59_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT59_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 59.
            /// </summary>
            public string FTDM_OUT59_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT59_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT59_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT59_reg_CHANNEL_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT59_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 59.
            /// </summary>
            public List<string> FTDM_OUT59_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT59_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT59_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT59_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT59_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 59.
            /// </summary>
            public string FTDM_OUT59_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT59_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT59_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT59_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT59_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 59, ending that group.
            /// </summary>
            public List<string> FTDM_OUT59_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT59_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT59_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT59_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT59_reg_BYTE_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Starts the register 60 group, the last in this set. It uses the same compare, store
            /// and notify pattern as every earlier register.
            /// </summary>
            public string FTDM_OUT60_reg_SLOT_ENABLE_OUT
            {
                get
                {
                    return _FTDM_OUT60_reg_SLOT_ENABLE_OUT;
                }
                set
                {
                    if (_FTDM_OUT60_reg_SLOT_ENABLE_OUT != value)
                    {
                        _FTDM_OUT60_reg_SLOT_ENABLE_OUT = value;
                        OnPropertyChanged("FTDM_OUT60_reg_SLOT_ENABLE_OUT");
                    }
                }
            }
            /// <summary>
            /// Slot-enable list for register 60.
            /// </summary>
            public List<string> FTDM_OUT60_reg_SLOT_ENABLE_OUT_List
            {
                get
                {
                    return _FTDM_OUT60_reg_SLOT_ENABLE_OUT_List;
                }
                set
                {
                    if (_FTDM_OUT60_reg_SLOT_ENABLE_OUT_List != value)
                    {
                        _FTDM_OUT60_reg_SLOT_ENABLE_OUT_List = value;
                        OnPropertyChanged("FTDM_OUT60_reg_SLOT_ENABLE_OUT_List");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte value for register 60.
            /// </summary>
            public string FTDM_OUT60_reg_REVERSE_OUT_BYTE
            {
                get
                {
                    return _FTDM_OUT60_reg_REVERSE_OUT_BYTE;
                }
                set
                {
                    if (_FTDM_OUT60_reg_REVERSE_OUT_BYTE != value)
                    {
                        _FTDM_OUT60_reg_REVERSE_OUT_BYTE = value;
                        OnPropertyChanged("FTDM_OUT60_reg_REVERSE_OUT_BYTE");
                    }
                }
            }
            /// <summary>
            /// Reverse-byte list for register 60.
            /// </summary>
            public List<string> FTDM_OUT60_reg_REVERSE_OUT_BYTE_List
            {
                get
                {
                    return _FTDM_OUT60_reg_REVERSE_OUT_BYTE_List;
                }
                set
                {
                    if (_FTDM_OUT60_reg_REVERSE_OUT_BYTE_List != value)
                    {
                        _FTDM_OUT60_reg_REVERSE_OUT_BYTE_List = value;
                        OnPropertyChanged("FTDM_OUT60_reg_REVERSE_OUT_BYTE_List");
                    }
                }
            }
            /// <summary>
            /// Serial-output select value for register 60.
            /// </summary>
            public string FTDM_OUT60_reg_SERIAL_OUT_SEL
            {
                get
                {
                    return _FTDM_OUT60_reg_SERIAL_OUT_SEL;
                }
                set
                {
                    if (_FTDM_OUT60_reg_SERIAL_OUT_SEL != value)
                    {
                        _FTDM_OUT60_reg_SERIAL_OUT_SEL = value;
                        OnPropertyChanged("FTDM_OUT60_reg_SERIAL_OUT_SEL");
                    }
                }
            }
            /// <summary>
            /// Serial-output select list for register 60.
            /// </summary>
            public List<string> FTDM_OUT60_reg_SERIAL_OUT_SEL_List
            {
                get
                {
                    return _FTDM_OUT60_reg_SERIAL_OUT_SEL_List;
                }
                set
                {
                    if (_FTDM_OUT60_reg_SERIAL_OUT_SEL_List != value)
                    {
                        _FTDM_OUT60_reg_SERIAL_OUT_SEL_List = value;
                        OnPropertyChanged("FTDM_OUT60_reg_SERIAL_OUT_SEL_List");
                    }
                }
            }
            /// <summary>
            /// Channel-output position value for register 60.
            /// </summary>
            public string FTDM_OUT60_reg_CHANNEL_OUT_POS
            {
                get
                {
                    return _FTDM_OUT60_reg_CHANNEL_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT60_reg_CHANNEL_OUT_POS != value)
                    {
                        _FTDM_OUT60_reg_CHANNEL_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT60_reg_CHANNEL_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Channel-output position list for register 60.
            /// </summary>
            public List<string> FTDM_OUT60_reg_CHANNEL_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT60_reg_CHANNEL_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT60_reg_CHANNEL_OUT_POS_List != value)
                    {
                        _FTDM_OUT60_reg_CHANNEL_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT60_reg_CHANNEL_OUT_POS_List");
                    }
                }
            }
            /// <summary>
            /// Byte-output position value for register 60.
            /// </summary>
            public string FTDM_OUT60_reg_BYTE_OUT_POS
            {
                get
                {
                    return _FTDM_OUT60_reg_BYTE_OUT_POS;
                }
                set
                {
                    if (_FTDM_OUT60_reg_BYTE_OUT_POS != value)
                    {
                        _FTDM_OUT60_reg_BYTE_OUT_POS = value;
                        OnPropertyChanged("FTDM_OUT60_reg_BYTE_OUT_POS");
                    }
                }
            }
            /// <summary>
            /// Byte-output position list for register 60, the final property. As with every list
            /// here, only assigning a different instance, including null, raises PropertyChanged.
            /// </summary>
            public List<string> FTDM_OUT60_reg_BYTE_OUT_POS_List
            {
                get
                {
                    return _FTDM_OUT60_reg_BYTE_OUT_POS_List;
                }
                set
                {
                    if (_FTDM_OUT60_reg_BYTE_OUT_POS_List != value)
                    {
                        _FTDM_OUT60_reg_BYTE_OUT_POS_List = value;
                        OnPropertyChanged("FTDM_OUT60_reg_BYTE_OUT_POS_List");
                    }
                }
            }
    }
}
