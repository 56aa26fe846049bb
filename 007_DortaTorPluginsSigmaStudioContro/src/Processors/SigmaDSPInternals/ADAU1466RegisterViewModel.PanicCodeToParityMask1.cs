/*
 * Holds part of the register state of ADAU1466RegisterViewModel as properties that data binding
 * can observe through INotifyPropertyChanged, each backed by an m-prefixed field. Each setter here
 * compares the incoming value with its field and, only when they differ, stores it and calls
 * OnPropertyChanged with the property's name as a literal string. Flag registers are bools that,
 * on a change, also push a fixed display text into a paired _String property, so one assignment
 * raises two notifications in a row. Numeric registers are doubles that sit beside _Max, _Min and
 * _Res companions, and the prescale setting is a string paired with a list of strings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// This is ADAU1466RegisterViewModel class.
    /// </summary>
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Flag for the ASRC0 bit of the panic code register, kept as a bool with a readable twin
        /// in PANIC_CODE_reg_ERR_ASRC0_String; writing this property is what keeps the twin up to
        /// date.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_ASRC0 
        { 
            // Returns the stored field as is; reading never recomputes or touches the display
            // text.
            get { return mPANIC_CODE_reg_ERR_ASRC0; } 
            set
            { 
                // The equality guard makes repeated writes of the same value silent: if the flag
                // is already true and true is written again, neither the field, the event nor the
                // text changes. This also stops a two-way binding from echoing a value back and
                // forth.
                if(mPANIC_CODE_reg_ERR_ASRC0 != value)
                {
                    mPANIC_CODE_reg_ERR_ASRC0 = value;
                    // The name is passed as a literal string, so it has to match the property name
                    // character for character; renaming the property without editing this string
                    // leaves listeners waiting on a name that is never raised.
                    OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC0");
                    // The text is set after the bool's own notification, so a handler reacting to
                    // "PANIC_CODE_reg_ERR_ASRC0" that reads the _String property still sees the
                    // old text. Example: false to true raises "PANIC_CODE_reg_ERR_ASRC0" first,
                    // then the _String setter stores "1(ERROR)" and raises its own event.
                    PANIC_CODE_reg_ERR_ASRC0_String = mPANIC_CODE_reg_ERR_ASRC0 == true ? "1(ERROR)" : "0(NORMAL)";                   
                }
            }
        }
        /// <summary>
        /// Display text for the ASRC0 flag. It is normally fed by the bool setter above, but it is
        /// also publicly settable; a direct write changes only the text and is never parsed back
        /// into the bool.
        /// </summary>
        public string PANIC_CODE_reg_ERR_ASRC0_String 
        { 
            get { return mPANIC_CODE_reg_ERR_ASRC0_String; } 
            set
            { 
                // String != compares contents, not references, so writing an equal string built
                // elsewhere raises nothing; null and an empty string count as different values
                // here.
                if(mPANIC_CODE_reg_ERR_ASRC0_String != value)
                {
                    mPANIC_CODE_reg_ERR_ASRC0_String = value;
                    OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC0_String");                   
                }
            }
        }
        /// <summary>
        /// Upper bound stored for the execute count register. The setter only stores and notifies;
        /// nothing in this part compares EXECUTE_COUNT_reg_EXECUTE_COUNT against it.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Max
        {
            get { return mEXECUTE_COUNT_reg_EXECUTE_COUNT_Max; }
            set
            {
                // Double != is used as the change test, so any difference at all, even in the last
                // bit, counts as a change; a NaN never equals itself, so writing NaN raises the
                // event again on every write.
                if (mEXECUTE_COUNT_reg_EXECUTE_COUNT_Max != value)
                {
                    mEXECUTE_COUNT_reg_EXECUTE_COUNT_Max = value;
                    OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the execute count register, stored and announced the same way as the
        /// _Max value, with no check that it stays below _Max.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Min
        {
            get { return mEXECUTE_COUNT_reg_EXECUTE_COUNT_Min; }
            set
            {
                if (mEXECUTE_COUNT_reg_EXECUTE_COUNT_Min != value)
                {
                    mEXECUTE_COUNT_reg_EXECUTE_COUNT_Min = value;
                    OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT_Min");                        
                }
            }
        }
        /// <summary>
        /// Step size (_Res) for the execute count register; it is only held and announced here, and
        /// no rounding to this step happens in the setter.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Res
        {
            get { return mEXECUTE_COUNT_reg_EXECUTE_COUNT_Res; }
            set
            {
                if (mEXECUTE_COUNT_reg_EXECUTE_COUNT_Res != value)
                {
                    mEXECUTE_COUNT_reg_EXECUTE_COUNT_Res = value;
                    OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT_Res");                        
                }
            }
        }
        /// <summary>
        /// Current execute count value. The setter accepts any double, including values outside
        /// _Min to _Max, because it does no clamping; any range rule has to be applied by whoever
        /// writes it.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT
        {
            get { return mEXECUTE_COUNT_reg_EXECUTE_COUNT; }
            set
            {
                // Only a real change of the value leads to the notification, so a reading loop
                // that stores the same count each time causes no churn in the bound view.
                if (mEXECUTE_COUNT_reg_EXECUTE_COUNT != value)
                {
                    mEXECUTE_COUNT_reg_EXECUTE_COUNT = value;
                    OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT");                     
                }
            }
        }              
        /// <summary>
        /// Upper bound for the watchdog max count register, the first of the four doubles that
        /// describe this register in the same Max, Min, Res and value layout used above.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max
        {
            get { return mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max; }
            set
            {
                if (mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max != value)
                {
                    mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max = value;
                    OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the watchdog max count register; stored and announced without any check
        /// against the _Max value or the current value.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min
        {
            get { return mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min; }
            set
            {
                if (mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min != value)
                {
                    mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min = value;
                    OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the watchdog max count register, held as a double and announced
        /// under its own literal name.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res
        {
            get { return mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res; }
            set
            {
                if (mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res != value)
                {
                    mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res = value;
                    OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res");                        
                }
            }
        }
        /// <summary>
        /// Current watchdog max count. As with the other numeric registers, the value is taken
        /// unchecked, so a value outside the stored bounds is kept and shown as given.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT
        {
            get { return mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT; }
            set
            {
                if (mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT != value)
                {
                    mWATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT = value;
                    OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT");                     
                }
            }
        }
        /// <summary>
        /// Prescale setting held as text rather than as a number; the setter does not test that the
        /// text is one of the entries in WATCHDOG_PRESCALE_reg_WD_PRESCALE_List.
        /// </summary>
        public string WATCHDOG_PRESCALE_reg_WD_PRESCALE
        {
            get { return mWATCHDOG_PRESCALE_reg_WD_PRESCALE; }
            set
            {
                // Text comparison by content, so selecting the same entry again leaves the field
                // and listeners untouched.
                if (mWATCHDOG_PRESCALE_reg_WD_PRESCALE != value)
                {
                    mWATCHDOG_PRESCALE_reg_WD_PRESCALE = value;
                    OnPropertyChanged("WATCHDOG_PRESCALE_reg_WD_PRESCALE");                                            
                }
            }
        }
        /// <summary>
        /// Collection of prescale choices exposed alongside the selected text. List&lt;string&gt;
        /// has no change events of its own, so binding targets only learn about a new list through
        /// this setter.
        /// </summary>
        public List<string> WATCHDOG_PRESCALE_reg_WD_PRESCALE_List
        {
            get { return mWATCHDOG_PRESCALE_reg_WD_PRESCALE_List; }
            set
            {
                // The test compares references: assigning a new list with the same entries still
                // raises the event, while adding or removing items in the current list in place
                // raises nothing and a bound view keeps showing the old items.
                if (mWATCHDOG_PRESCALE_reg_WD_PRESCALE_List != value)
                {
                    mWATCHDOG_PRESCALE_reg_WD_PRESCALE_List = value;
                    OnPropertyChanged("WATCHDOG_PRESCALE_reg_WD_PRESCALE_List");                             
                }
            }
        }       
        /// <summary>
        /// Enable flag for the block interrupt, mirrored into BLOCKINT_EN_reg_BLOCKINT_EN_String
        /// whenever the bool actually changes.
        /// </summary>
        public bool BLOCKINT_EN_reg_BLOCKINT_EN 
        {
            get { return mBLOCKINT_EN_reg_BLOCKINT_EN; }
            set
            {
                // Because the text is refreshed only inside this branch, the text reflects the
                // bool only after at least one real change has been written through this setter.
                if (mBLOCKINT_EN_reg_BLOCKINT_EN != value)
                {
                    mBLOCKINT_EN_reg_BLOCKINT_EN = value;
                    OnPropertyChanged("BLOCKINT_EN_reg_BLOCKINT_EN");
                    // Example: writing true when the field is false stores true, raises
                    // "BLOCKINT_EN_reg_BLOCKINT_EN", then sets the text to "1(INTERRUPT ENABLED)";
                    // writing false afterwards gives "0(INTERRUPT DISABLED)".
                    BLOCKINT_EN_reg_BLOCKINT_EN_String = mBLOCKINT_EN_reg_BLOCKINT_EN == true ? "1(INTERRUPT ENABLED)" : "0(INTERRUPT DISABLED)";
                }
            }
        }
        /// <summary>
        /// Display text for the block interrupt enable flag; writing it directly changes only the
        /// text and leaves the bool as it was.
        /// </summary>
        public string BLOCKINT_EN_reg_BLOCKINT_EN_String
        {
            get { return mBLOCKINT_EN_reg_BLOCKINT_EN_String; }
            set
            {
                if (mBLOCKINT_EN_reg_BLOCKINT_EN_String != value)
                {
                    mBLOCKINT_EN_reg_BLOCKINT_EN_String = value;
                    OnPropertyChanged("BLOCKINT_EN_reg_BLOCKINT_EN_String");                    
                }
            }
        }
        /// <summary>
        /// Upper bound for the block interrupt value register; the block interrupt value and its
        /// bounds follow the same unchecked store-and-notify pattern as the other numeric
        /// registers.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max
        {
            get { return mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max; }
            set
            {
                if (mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max != value)
                {
                    mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max = value;
                    OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the block interrupt value register, announced under its own literal
        /// name.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min
        {
            get { return mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min; }
            set
            {
                if (mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min != value)
                {
                    mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min = value;
                    OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the block interrupt value register, stored as given.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res
        {
            get { return mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res; }
            set
            {
                if (mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res != value)
                {
                    mBLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res = value;
                    OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res");                        
                }
            }
        }
        /// <summary>
        /// Current block interrupt value; this setter is independent of
        /// BLOCKINT_EN_reg_BLOCKINT_EN, so changing the value does not enable or disable anything
        /// here.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE
        {
            get { return mBLOCKINT_VALUE_reg_BLOCKINT_VALUE; }
            set
            {
                if (mBLOCKINT_VALUE_reg_BLOCKINT_VALUE != value)
                {
                    mBLOCKINT_VALUE_reg_BLOCKINT_VALUE = value;
                    OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE");                     
                }
            }
        }
        /// <summary>
        /// Upper bound for the MSB part of the program counter, which is kept in two separate
        /// properties (PROG_CNTR0 MSB and PROG_CNTR1 LSB).
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Max
        {
            get { return mPROG_CNTR0_reg_PROG_CNTR_MSB_Max; }
            set
            {
                if (mPROG_CNTR0_reg_PROG_CNTR_MSB_Max != value)
                {
                    mPROG_CNTR0_reg_PROG_CNTR_MSB_Max = value;
                    OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the program counter MSB part.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Min
        {
            get { return mPROG_CNTR0_reg_PROG_CNTR_MSB_Min; }
            set
            {
                if (mPROG_CNTR0_reg_PROG_CNTR_MSB_Min != value)
                {
                    mPROG_CNTR0_reg_PROG_CNTR_MSB_Min = value;
                    OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the program counter MSB part.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Res
        {
            get { return mPROG_CNTR0_reg_PROG_CNTR_MSB_Res; }
            set
            {
                if (mPROG_CNTR0_reg_PROG_CNTR_MSB_Res != value)
                {
                    mPROG_CNTR0_reg_PROG_CNTR_MSB_Res = value;
                    OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB_Res");                        
                }
            }
        }
        /// <summary>
        /// Program counter MSB value. The MSB and LSB halves are stored and announced
        /// independently, and nothing here combines them into one number, so a listener that wants
        /// the full count must read both.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB
        {
            get { return mPROG_CNTR0_reg_PROG_CNTR_MSB; }
            set
            {
                if (mPROG_CNTR0_reg_PROG_CNTR_MSB != value)
                {
                    mPROG_CNTR0_reg_PROG_CNTR_MSB = value;
                    OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB");                     
                }
            }
        }
        /// <summary>
        /// Upper bound for the program counter LSB part, the second half of the split counter.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Max
        {
            get { return mPROG_CNTR1_reg_PROG_CNTR_LSB_Max; }
            set
            {
                if (mPROG_CNTR1_reg_PROG_CNTR_LSB_Max != value)
                {
                    mPROG_CNTR1_reg_PROG_CNTR_LSB_Max = value;
                    OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the program counter LSB part.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Min
        {
            get { return mPROG_CNTR1_reg_PROG_CNTR_LSB_Min; }
            set
            {
                if (mPROG_CNTR1_reg_PROG_CNTR_LSB_Min != value)
                {
                    mPROG_CNTR1_reg_PROG_CNTR_LSB_Min = value;
                    OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the program counter LSB part.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Res
        {
            get { return mPROG_CNTR1_reg_PROG_CNTR_LSB_Res; }
            set
            {
                if (mPROG_CNTR1_reg_PROG_CNTR_LSB_Res != value)
                {
                    mPROG_CNTR1_reg_PROG_CNTR_LSB_Res = value;
                    OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB_Res");                        
                }
            }
        }
        /// <summary>
        /// Program counter LSB value. Writing the two halves one after the other raises two
        /// separate notifications, so a listener can briefly see a new LSB next to an old MSB, or
        /// the reverse.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB
        {
            get { return mPROG_CNTR1_reg_PROG_CNTR_LSB; }
            set
            {
                if (mPROG_CNTR1_reg_PROG_CNTR_LSB != value)
                {
                    mPROG_CNTR1_reg_PROG_CNTR_LSB = value;
                    OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB");                     
                }
            }
        }
        /// <summary>
        /// Clear flag for the program counter, paired with
        /// PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String. Setting it here does not touch the counter
        /// properties above; it only stores the bool and updates the text.
        /// </summary>
        public bool PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR 
        {
            get { return mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR; }
            set
            {
                if (mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR != value)
                {
                    mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR = value;
                    OnPropertyChanged("PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR");
                    // True maps to "1(CLEAR PROGRAM COUNT)" and false to "0(NORMAL)"; the text
                    // follows the bool only through this line.
                    PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR == true ? "1(CLEAR PROGRAM COUNT)" : "0(NORMAL)";
                }
            }
        }
        /// <summary>
        /// Display text for the clear flag, with the same direct-write behaviour as the other
        /// _String properties: the text changes and the bool does not.
        /// </summary>
        public string PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String
        {
            get { return mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String; }
            set
            {
                if (mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String != value)
                {
                    mPROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = value;
                    OnPropertyChanged("PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String");                    
                }
            }
        }
        /// <summary>
        /// Upper bound for the MSB part of the program length, which is split into MSB and LSB
        /// halves in the same way as the program counter.
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max
        {
            get { return mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max; }
            set
            {
                if (mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max != value)
                {
                    mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the program length MSB part.
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min
        {
            get { return mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min; }
            set
            {
                if (mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min != value)
                {
                    mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the program length MSB part.
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res
        {
            get { return mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res; }
            set
            {
                if (mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res != value)
                {
                    mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res");                        
                }
            }
        }
        /// <summary>
        /// Program length MSB value, stored and announced without any link to the LSB half or to
        /// the counter properties.
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB
        {
            get { return mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB; }
            set
            {
                if (mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB != value)
                {
                    mPROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB");                     
                }
            } 
        }
        /// <summary>
        /// Upper bound for the program length LSB part.
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max
        {
            get { return mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max; }
            set
            {
                if (mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max != value)
                {
                    mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the program length LSB part.
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min
        {
            get { return mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min; }
            set
            {
                if (mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min != value)
                {
                    mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the program length LSB part.
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res
        {
            get { return mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res; }
            set
            {
                if (mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res != value)
                {
                    mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res");                        
                }
            }
        }
        /// <summary>
        /// Program length LSB value; like the other split registers it only changes the one field
        /// and raises the one event.
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB
        {
            get { return mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB; }
            set
            {
                if (mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB != value)
                {
                    mPROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB = value;
                    OnPropertyChanged("PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB");                     
                }
            }
        }
        /// <summary>
        /// Upper bound for the MSB part of the program max length, again split into MSB and LSB
        /// properties.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max
        {
            get { return mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max != value)
                {
                    mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the program max length MSB part.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min
        {
            get { return mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min != value)
                {
                    mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the program max length MSB part.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res
        {
            get { return mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res != value)
                {
                    mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res");                        
                }
            }
        }
        /// <summary>
        /// Program max length MSB value; no comparison with the program length registers happens in
        /// this setter.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB
        {
            get { return mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB != value)
                {
                    mPROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB");                     
                }
            }
        }
        /// <summary>
        /// Upper bound for the program max length LSB part.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max
        {
            get { return mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max != value)
                {
                    mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max");                        
                }
            }
        }
        /// <summary>
        /// Lower bound for the program max length LSB part.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min
        {
            get { return mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min != value)
                {
                    mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min");                        
                }
            }
        }
        /// <summary>
        /// Resolution entry for the program max length LSB part.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res
        {
            get { return mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res != value)
                {
                    mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res");                        
                }
            }
        }
        /// <summary>
        /// Program max length LSB value, the last numeric register in this part.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB
        {
            get { return mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB; }
            set
            {
                if (mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB != value)
                {
                    mPROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB = value;
                    OnPropertyChanged("PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB");                     
                }
            }
        }
        /// <summary>
        /// First of the parity mask flags of PANIC_PARITY_MASK1, one bool per DM0 bank and subbank
        /// (BANK1 and BANK0, SUBBANK4 down to SUBBANK0), each with its own _String twin.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK; }
            set
            {
                // As with the other flags, only a real change stores the value, raises the bool's
                // event and refreshes the text.
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK");
                    // For every mask flag true maps to "1(MASK - NO PANIC)" and false to
                    // "0(ACTIVE)". Example: clearing a set mask raises this property's name first,
                    // then the _String setter stores "0(ACTIVE)" and raises its name.
                    PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK1 SUBBANK4 mask flag; a direct write replaces the text only.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK1 SUBBANK3; it has its own field and events, so changing it leaves
        /// the neighbouring subbank flags as they are.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK");
                    // Same mapping as the other mask flags, written into this subbank's own text
                    // property.
                    PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK1 SUBBANK3 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK1 SUBBANK2, handled exactly like the other subbank flags.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK1 SUBBANK2 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK1 SUBBANK1.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK1 SUBBANK1 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK1 SUBBANK0, the last BANK1 entry.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK1 SUBBANK0 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flags for DM0 BANK0 start here and repeat the BANK1 pattern from SUBBANK4 down to
        /// SUBBANK0.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK0 SUBBANK4 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK0 SUBBANK3.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK0 SUBBANK3 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK0 SUBBANK2.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK0 SUBBANK2 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK0 SUBBANK1.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK");
                    PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
        /// <summary>
        /// Display text for the BANK0 SUBBANK1 mask flag.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String");                    
                }
            }
        }
        /// <summary>
        /// Mask flag for DM0 BANK0 SUBBANK0, the last flag in this part; like the others it updates
        /// its _String twin after raising its own event.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK 
        {
            get { return mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK; }
            set
            {
                if (mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK != value)
                {
                    mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK = value;
                    OnPropertyChanged("PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK");
                    // The text assignment runs through the _String property's setter rather than
                    // its field, so the text property raises its own notification too.
                    PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String = mPANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK == true ? "1(MASK - NO PANIC)" : "0(ACTIVE)";
                }
            }
        }
    }
}
