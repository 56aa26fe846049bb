/*
 * Holds the bindable state of ADAU1467RegisterViewModel for output numbers 31 through 38. Each
 * setting is a pair: a string property for the current value and a List<string> property with the
 * same name plus _List. Numbers 32 to 38 each carry five pairs (SLOT_ENABLE_OUT, REVERSE_OUT_BYTE,
 * SERIAL_OUT_SEL, CHANNEL_OUT_POS, BYTE_OUT_POS), while 31 starts here with its CHANNEL_OUT_POS
 * list and its BYTE_OUT_POS pair. Every setter compares the incoming value with its backing field,
 * stores it, then calls OnPropertyChanged with the property's own name, so INotifyPropertyChanged
 * listeners hear only of real changes. No property here reads or writes another, so they can be
 * set in any order.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// List property for output 31; unlike the string properties, a change here is judged by
        /// which List instance is held, not by what it contains.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT31_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                // Hands back the stored instance itself, so a caller that adds to or removes from
                // it edits the view model's list in place and no notification is raised.
                return this._FTDM_OUT31_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // List<string> has no != overload, so this is a reference test: with list A =
                // {"0","1"} stored, assigning a new list B holding the same two items counts as a
                // change and notifies once; assigning B again does nothing.
                if ((this._FTDM_OUT31_reg_CHANNEL_OUT_POS_List != value))
                {
                    // The field is written before the notification so that a handler reading the
                    // property from inside OnPropertyChanged already sees the new list rather than
                    // the old one.
                    this._FTDM_OUT31_reg_CHANNEL_OUT_POS_List = value;
                    // nameof turns into the literal "FTDM_OUT31_reg_CHANNEL_OUT_POS_List" at
                    // compile time, so renaming the property keeps the announced name equal to the
                    // binding path.
                    this.OnPropertyChanged(nameof(FTDM_OUT31_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// String value for output 31; string's != compares the text ordinally and
        /// case-sensitively, which decides when a notification fires.
        /// </summary>
        public string FTDM_OUT31_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT31_reg_BYTE_OUT_POS;
            }
            set
            {
                // Worked case: with "2" stored, assigning "2" again is skipped, while "02" or " 2"
                // is different text, so it is stored and announced.
                if ((this._FTDM_OUT31_reg_BYTE_OUT_POS != value))
                {
                    // Null is an ordinary value here: going from text to null, or from null to
                    // text, counts as a change; null to null is skipped by the test above.
                    this._FTDM_OUT31_reg_BYTE_OUT_POS = value;
                    // Nothing checks that the new value appears in
                    // FTDM_OUT31_reg_BYTE_OUT_POS_List; any string is stored and announced.
                    this.OnPropertyChanged(nameof(FTDM_OUT31_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// Companion list for the output 31 value above; the two properties have separate fields
        /// and neither setter touches the other.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT31_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT31_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // Editing the stored list and then assigning that same instance back is filtered
                // out here, so listeners learn of new contents only when a different List instance
                // is assigned.
                if ((this._FTDM_OUT31_reg_BYTE_OUT_POS_List != value))
                {
                    // Replacing the reference drops the view model's hold on the old list; any
                    // caller still holding it keeps a list the view model no longer exposes.
                    this._FTDM_OUT31_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT31_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// First of the five pairs for output 32; outputs 33 to 38 repeat the same five with their
        /// own fields, so setting one output's value never changes another's.
        /// </summary>
        public string FTDM_OUT32_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT32_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Because the field already holds the new value when handlers run, a handler that
                // assigns the same value back fails this test and cannot start a second
                // notification.
                if ((this._FTDM_OUT32_reg_SLOT_ENABLE_OUT != value))
                {
                    // If OnPropertyChanged throws, this assignment has already happened, so the
                    // property keeps the new value even though the notification did not complete.
                    this._FTDM_OUT32_reg_SLOT_ENABLE_OUT = value;
                    // Raised only after a real change; a listener can therefore treat every call
                    // for this name as meaning the stored text is now different from before.
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 32's SLOT_ENABLE_OUT, a separate property from the value, so refreshing
        /// choices and changing the current value raise two distinct notifications.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT32_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT32_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Assigning null clears the stored reference and notifies when a list was held; a
                // second null assignment finds null == null and stays silent.
                if ((this._FTDM_OUT32_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT32_reg_SLOT_ENABLE_OUT_List = value;
                    // The name passed matches this property exactly, so a binding on
                    // FTDM_OUT32_reg_SLOT_ENABLE_OUT that is not also on the list is not told
                    // about this change.
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 32's REVERSE_OUT_BYTE; comparison is case-sensitive, so "True"
        /// replacing "true" counts as a change.
        /// </summary>
        public string FTDM_OUT32_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT32_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Worked case: stored "0", assign "0" gives no event; assign "1" stores it and
                // notifies once; assign "1" again gives no event, so two sets of "1" yield one
                // notification.
                if ((this._FTDM_OUT32_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT32_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// Same reference rule as the other lists: filling a fresh List and assigning it is what
        /// makes listeners re-read the choices.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT32_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT32_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Only the reference is compared; two distinct empty lists differ, so swapping one
                // empty list for another still notifies.
                if ((this._FTDM_OUT32_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT32_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 32's SERIAL_OUT_SEL; the getter returns the stored string as is, with
        /// no trimming or conversion.
        /// </summary>
        public string FTDM_OUT32_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT32_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Trailing spaces matter: "A" and "A " are different strings here, so a value that
                // differs only in whitespace is stored and announced.
                if ((this._FTDM_OUT32_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT32_reg_SERIAL_OUT_SEL = value;
                    // Called synchronously inside the setter, so the assignment does not return
                    // until OnPropertyChanged has returned.
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List paired with output 32's SERIAL_OUT_SEL; setting it does not reset or validate the
        /// current value above, even if that value is not in the new list.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT32_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT32_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                // Example: stored list L, caller does L.Clear() then assigns L → same reference,
                // nothing raised, while the list bindings read is now empty.
                if ((this._FTDM_OUT32_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT32_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 32's CHANNEL_OUT_POS; stored and compared as text, so any number it
        /// stands for is never parsed here.
        /// </summary>
        public string FTDM_OUT32_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT32_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Text comparison means "10" and "010" count as different values even where they
                // name the same position, so each such switch notifies.
                if ((this._FTDM_OUT32_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT32_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// Getter returns the stored reference; reading it twice yields the same instance unless
        /// the setter replaced it in between.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT32_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT32_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // Assigning the instance already held is the common no-op case, for example when a
                // binding writes back the list it just read.
                if ((this._FTDM_OUT32_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT32_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 32's BYTE_OUT_POS; like every string property here, empty string and
        /// null are different values, so moving between them notifies.
        /// </summary>
        public string FTDM_OUT32_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT32_reg_BYTE_OUT_POS;
            }
            set
            {
                // Worked case: stored null, assign "" → null != "" is true, so "" is stored and
                // announced; assigning "" again is then skipped.
                if ((this._FTDM_OUT32_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT32_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 32's BYTE_OUT_POS; its notification name ends in _List, so bindings on
        /// the plain value property are not told of list swaps.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT32_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT32_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // Unequal reference means a real replacement: the old instance is dropped and the
                // one passed in becomes the one every later get returns.
                if ((this._FTDM_OUT32_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT32_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT32_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Output 33 begins here with the same five pairs in the same order as output 32, each
        /// backed by its own field.
        /// </summary>
        public string FTDM_OUT33_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT33_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Skipping equal values keeps a two-way binding from looping: the write-back of
                // the value it just showed compares equal and raises nothing.
                if ((this._FTDM_OUT33_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT33_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 33's SLOT_ENABLE_OUT; held by reference, so whoever supplied it can
        /// still change its items without this property noticing.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT33_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT33_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Example: assign X, then Y, then X again → three different references in turn, so
                // three notifications, even if X and Y hold the same strings.
                if ((this._FTDM_OUT33_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT33_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 33's REVERSE_OUT_BYTE; the backing field is private to this property,
        /// and only this setter raises this name.
        /// </summary>
        public string FTDM_OUT33_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT33_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // With "1" stored, assigning "1 " (trailing space) notifies; assigning "1"
                // afterwards notifies again, because each step changes the text.
                if ((this._FTDM_OUT33_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT33_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// Companion list; assigning it never touches FTDM_OUT33_reg_REVERSE_OUT_BYTE, so a current
        /// value can remain that the new list lacks.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT33_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT33_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((this._FTDM_OUT33_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT33_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 33's SERIAL_OUT_SEL; the get simply reads the field, so it is cheap to
        /// call repeatedly from bindings.
        /// </summary>
        public string FTDM_OUT33_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT33_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // The test is on the whole string; changing from "ab" to "aB" notifies because the
                // comparison is ordinal and case-sensitive.
                if ((this._FTDM_OUT33_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT33_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List for output 33's SERIAL_OUT_SEL, compared by identity just as each other _List
        /// property in this set is.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT33_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT33_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((this._FTDM_OUT33_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT33_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 33's CHANNEL_OUT_POS; a caller can set it before or after its list,
        /// since neither setter reads the other.
        /// </summary>
        public string FTDM_OUT33_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT33_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Setting this to the value it already holds, for example "3" over "3", leaves the
                // field alone and raises no notification.
                if ((this._FTDM_OUT33_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT33_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 33's CHANNEL_OUT_POS; an item added to the stored list becomes visible
        /// to the next get at once, with no event.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT33_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT33_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT33_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT33_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 33's BYTE_OUT_POS; assignment replaces the stored reference, and
        /// strings cannot be changed in place, so only this setter alters what the getter returns.
        /// </summary>
        public string FTDM_OUT33_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT33_reg_BYTE_OUT_POS;
            }
            set
            {
                // Example sequence "0" → "1" → "1" → "0" produces three notifications: the
                // repeated "1" is the only step skipped.
                if ((this._FTDM_OUT33_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT33_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 33's BYTE_OUT_POS; null to a new list notifies, and any later list
        /// instance notifies again.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT33_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT33_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT33_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT33_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT33_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Output 34 follows with its own five pairs, structured exactly like outputs 32 and 33.
        /// </summary>
        public string FTDM_OUT34_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT34_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Compares text, not references; two separately built strings with equal
                // characters count as equal, so no event fires.
                if ((this._FTDM_OUT34_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT34_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 34's SLOT_ENABLE_OUT; to show new choices, build a new List and assign
        /// it rather than editing the one returned.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT34_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT34_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((this._FTDM_OUT34_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT34_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 34's REVERSE_OUT_BYTE; what the string means is not interpreted here,
        /// only stored and announced.
        /// </summary>
        public string FTDM_OUT34_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT34_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // With "no" stored, assigning "No" notifies because case differs; "no" again would
                // be skipped.
                if ((this._FTDM_OUT34_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT34_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// List for output 34's REVERSE_OUT_BYTE; the view model keeps whatever instance was last
        /// assigned, including null.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT34_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT34_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((this._FTDM_OUT34_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT34_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 34's SERIAL_OUT_SEL; one assignment triggers at most one
        /// OnPropertyChanged call for this name.
        /// </summary>
        public string FTDM_OUT34_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT34_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Skipped when equal, so assigning this value inside a loop with an unchanged
                // string costs only the comparison.
                if ((this._FTDM_OUT34_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT34_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List for output 34's SERIAL_OUT_SEL; notifying by name lets bound controls replace their
        /// choice source when a new instance arrives.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT34_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT34_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((this._FTDM_OUT34_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT34_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 34's CHANNEL_OUT_POS; it is independent of the output 33 and 35
        /// properties of the same kind despite the shared suffix.
        /// </summary>
        public string FTDM_OUT34_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT34_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Example: "4" stored, assign null → differs, stored and announced; assign null
                // again → equal, skipped.
                if ((this._FTDM_OUT34_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT34_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 34's CHANNEL_OUT_POS; same-instance reassignment is ignored even if
        /// items were changed in between.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT34_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT34_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT34_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT34_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 34's BYTE_OUT_POS, the last of output 34's five pairs.
        /// </summary>
        public string FTDM_OUT34_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT34_reg_BYTE_OUT_POS;
            }
            set
            {
                // Only a textual change gets past this test; setting "5" over "5" keeps the field
                // and listeners undisturbed.
                if ((this._FTDM_OUT34_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT34_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 34's BYTE_OUT_POS; swapping to a new instance always notifies,
        /// regardless of its contents.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT34_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT34_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT34_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT34_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT34_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Output 35's five pairs start here in the same fixed order.
        /// </summary>
        public string FTDM_OUT35_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT35_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // The inequality runs before any state changes, so a skipped set leaves the field
                // and listeners untouched.
                if ((this._FTDM_OUT35_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT35_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 35's SLOT_ENABLE_OUT; returned by reference, not copied, on each get.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT35_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT35_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((this._FTDM_OUT35_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT35_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 35's REVERSE_OUT_BYTE; empty text is a legal value and is stored like
        /// any other.
        /// </summary>
        public string FTDM_OUT35_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT35_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // From "" to "x" notifies; from "x" to "x" does not; from "x" to "" notifies
                // again.
                if ((this._FTDM_OUT35_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT35_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// List for output 35's REVERSE_OUT_BYTE; a new instance with no items still counts as a
        /// change from a populated one.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT35_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT35_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((this._FTDM_OUT35_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT35_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 35's SERIAL_OUT_SEL; the property name string sent to listeners is
        /// fixed at compile time by nameof.
        /// </summary>
        public string FTDM_OUT35_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT35_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Equal strings short-circuit here, so repeated identical writes from a UI produce
                // no flood of notifications.
                if ((this._FTDM_OUT35_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT35_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List for output 35's SERIAL_OUT_SEL; assigning it replaces, rather than merges with, the
        /// previous list.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT35_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT35_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((this._FTDM_OUT35_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT35_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 35's CHANNEL_OUT_POS; text is kept exactly as given, including leading
        /// zeros or spaces.
        /// </summary>
        public string FTDM_OUT35_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT35_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Worked case: "07" stored, assign "7" → strings differ, so the field becomes "7"
                // and one notification goes out.
                if ((this._FTDM_OUT35_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT35_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 35's CHANNEL_OUT_POS; identity comparison means list order or items are
        /// never inspected by this setter.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT35_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT35_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT35_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT35_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 35's BYTE_OUT_POS; its setter and its list's setter raise different
        /// names, so each binding refreshes only its own target.
        /// </summary>
        public string FTDM_OUT35_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT35_reg_BYTE_OUT_POS;
            }
            set
            {
                // Assigning the current value is a no-op, so callers need not check for equality
                // before setting.
                if ((this._FTDM_OUT35_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT35_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 35's BYTE_OUT_POS; a caller keeping the old list after a swap can still
        /// edit it, with no effect on this property.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT35_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT35_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT35_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT35_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT35_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Output 36 starts here; its fields are separate from every other output's, so its state
        /// survives changes elsewhere.
        /// </summary>
        public string FTDM_OUT36_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT36_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // If a handler for this name sets a different value, that nested set notifies
                // again; only an equal value stops the chain.
                if ((this._FTDM_OUT36_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT36_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 36's SLOT_ENABLE_OUT; null and an empty list are different references,
        /// so switching between them notifies.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT36_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT36_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((this._FTDM_OUT36_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT36_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 36's REVERSE_OUT_BYTE; the notification happens after storing, so
        /// handlers never see a stale value here.
        /// </summary>
        public string FTDM_OUT36_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT36_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Case matters: "Yes" over "YES" counts as a change and is announced.
                if ((this._FTDM_OUT36_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT36_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// List for output 36's REVERSE_OUT_BYTE; identity-based like the others, so in-place edits
        /// stay silent.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT36_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT36_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((this._FTDM_OUT36_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT36_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 36's SERIAL_OUT_SEL; any string is accepted, whether or not it appears
        /// in the matching list.
        /// </summary>
        public string FTDM_OUT36_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT36_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Example: stored "A", set "B" then "A" → two notifications, since each step
                // changes the text.
                if ((this._FTDM_OUT36_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT36_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List for output 36's SERIAL_OUT_SEL; the setter holds the reference given, so later
        /// edits through it show up on get.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT36_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT36_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((this._FTDM_OUT36_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT36_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 36's CHANNEL_OUT_POS; read and written only through this property's own
        /// field.
        /// </summary>
        public string FTDM_OUT36_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT36_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Assigning the same literal twice, for example "6" then "6", raises exactly one
                // notification in total.
                if ((this._FTDM_OUT36_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT36_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 36's CHANNEL_OUT_POS; replacing it does not alter
        /// FTDM_OUT36_reg_CHANNEL_OUT_POS.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT36_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT36_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT36_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT36_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 36's BYTE_OUT_POS; compared by content, unlike its list below, which is
        /// compared by reference.
        /// </summary>
        public string FTDM_OUT36_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT36_reg_BYTE_OUT_POS;
            }
            set
            {
                // With null stored, any non-null string, even "", is a change and notifies.
                if ((this._FTDM_OUT36_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT36_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 36's BYTE_OUT_POS; assign a new instance to tell listeners its contents
        /// are new.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT36_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT36_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT36_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT36_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT36_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Output 37's five pairs begin here, laid out as for outputs 32 to 36.
        /// </summary>
        public string FTDM_OUT37_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT37_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Stops a write of the unchanged text before it reaches the field or any listener.
                if ((this._FTDM_OUT37_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT37_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 37's SLOT_ENABLE_OUT; the same instance may be assigned to several
        /// properties, and edits through one then show in all of them.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT37_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT37_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((this._FTDM_OUT37_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT37_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 37's REVERSE_OUT_BYTE; the stored string is returned as given, never
        /// normalised.
        /// </summary>
        public string FTDM_OUT37_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT37_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Example: "on" then "ON" then "ON" → two notifications; the final equal write is
                // skipped.
                if ((this._FTDM_OUT37_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT37_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// List for output 37's REVERSE_OUT_BYTE; identity comparison only, so contents never
        /// decide whether listeners are told.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT37_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT37_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((this._FTDM_OUT37_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT37_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 37's SERIAL_OUT_SEL; every successful set leads to exactly one
        /// OnPropertyChanged call with this name.
        /// </summary>
        public string FTDM_OUT37_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT37_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Ordinal comparison means culture settings have no effect on whether two values
                // count as equal here.
                if ((this._FTDM_OUT37_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT37_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List for output 37's SERIAL_OUT_SEL; to clear the choices, assign null or a new empty
        /// list, each of which notifies when it differs from the held reference.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT37_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT37_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((this._FTDM_OUT37_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT37_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 37's CHANNEL_OUT_POS; setting it never changes output 37's other four
        /// values.
        /// </summary>
        public string FTDM_OUT37_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT37_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // With "1" stored, setting "1" is skipped and setting "2" is stored and announced.
                if ((this._FTDM_OUT37_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT37_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 37's CHANNEL_OUT_POS; get returns the last assigned instance unchanged.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT37_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT37_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT37_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT37_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 37's BYTE_OUT_POS; its notification name is the property name itself,
        /// matching any binding path that uses it.
        /// </summary>
        public string FTDM_OUT37_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT37_reg_BYTE_OUT_POS;
            }
            set
            {
                // Example: assign "3" to a field holding "3" → no change and no event, so bindings
                // keep their current display.
                if ((this._FTDM_OUT37_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT37_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 37's BYTE_OUT_POS; two assignments of the same instance notify only on
        /// the first.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT37_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT37_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT37_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT37_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT37_reg_BYTE_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Output 38, the last number covered here, opens with the same five pairs.
        /// </summary>
        public string FTDM_OUT38_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this._FTDM_OUT38_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Equal text ends the set here with the field unchanged, which is also what keeps
                // a write-back from a handler from looping.
                if ((this._FTDM_OUT38_reg_SLOT_ENABLE_OUT != value))
                {
                    this._FTDM_OUT38_reg_SLOT_ENABLE_OUT = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_SLOT_ENABLE_OUT));
                }
            }
        }
        
        /// <summary>
        /// List for output 38's SLOT_ENABLE_OUT; like each list here, it is stored without copying.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT38_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this._FTDM_OUT38_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((this._FTDM_OUT38_reg_SLOT_ENABLE_OUT_List != value))
                {
                    this._FTDM_OUT38_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 38's REVERSE_OUT_BYTE; any string, null included, is accepted.
        /// </summary>
        public string FTDM_OUT38_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this._FTDM_OUT38_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Example: "x" → null → null → "x" gives two notifications; the second null is
                // skipped.
                if ((this._FTDM_OUT38_reg_REVERSE_OUT_BYTE != value))
                {
                    this._FTDM_OUT38_reg_REVERSE_OUT_BYTE = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_REVERSE_OUT_BYTE));
                }
            }
        }
        
        /// <summary>
        /// List for output 38's REVERSE_OUT_BYTE; listeners hear of it only when a different
        /// instance is assigned.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT38_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this._FTDM_OUT38_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((this._FTDM_OUT38_reg_REVERSE_OUT_BYTE_List != value))
                {
                    this._FTDM_OUT38_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 38's SERIAL_OUT_SEL; stored and returned with no conversion.
        /// </summary>
        public string FTDM_OUT38_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this._FTDM_OUT38_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Only different text passes, so rewriting the current selection is silent.
                if ((this._FTDM_OUT38_reg_SERIAL_OUT_SEL != value))
                {
                    this._FTDM_OUT38_reg_SERIAL_OUT_SEL = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_SERIAL_OUT_SEL));
                }
            }
        }
        
        /// <summary>
        /// List for output 38's SERIAL_OUT_SEL; replacing it leaves FTDM_OUT38_reg_SERIAL_OUT_SEL
        /// as it was.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT38_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this._FTDM_OUT38_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((this._FTDM_OUT38_reg_SERIAL_OUT_SEL_List != value))
                {
                    this._FTDM_OUT38_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_SERIAL_OUT_SEL_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 38's CHANNEL_OUT_POS; independent of its list and of the same property
        /// on other outputs.
        /// </summary>
        public string FTDM_OUT38_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this._FTDM_OUT38_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Example: "8" stored; "8 " differs by a trailing space, so it is stored and
                // announced.
                if ((this._FTDM_OUT38_reg_CHANNEL_OUT_POS != value))
                {
                    this._FTDM_OUT38_reg_CHANNEL_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_CHANNEL_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 38's CHANNEL_OUT_POS; in-place edits through the returned reference
        /// raise nothing.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT38_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT38_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((this._FTDM_OUT38_reg_CHANNEL_OUT_POS_List != value))
                {
                    this._FTDM_OUT38_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_CHANNEL_OUT_POS_List));
                }
            }
        }
        
        /// <summary>
        /// Value for output 38's BYTE_OUT_POS, the final value property of this set.
        /// </summary>
        public string FTDM_OUT38_reg_BYTE_OUT_POS
        {
            get
            {
                return this._FTDM_OUT38_reg_BYTE_OUT_POS;
            }
            set
            {
                // Assigning the held text again is skipped; any other text, null or empty
                // included, is stored and then announced.
                if ((this._FTDM_OUT38_reg_BYTE_OUT_POS != value))
                {
                    this._FTDM_OUT38_reg_BYTE_OUT_POS = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_BYTE_OUT_POS));
                }
            }
        }
        
        /// <summary>
        /// List for output 38's BYTE_OUT_POS, the last property here; it follows the same reference
        /// rule as every other _List.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT38_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this._FTDM_OUT38_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // A new instance, even one with the same items, replaces the old one and notifies
                // once; the same instance again does nothing.
                if ((this._FTDM_OUT38_reg_BYTE_OUT_POS_List != value))
                {
                    this._FTDM_OUT38_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged(nameof(FTDM_OUT38_reg_BYTE_OUT_POS_List));
                }
            }
        }
    }
}
