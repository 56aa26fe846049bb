using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// Provides a ViewModel for complete ADAU145X System. Notifies of property changed.
    /// </summary>
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The default is false, which shows as "NoClear" once the text has been set, but the text
        /// field is not filled at construction.
        /// </summary>
        private bool _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR;
        /// <summary>
        ///  Register Field PROG_CNTR_CLEAR.reg_PROG_CNTR_CLEARAddress [Subtype Name / ALG] : PROG_CNTR_CLEAR.reg_PROG_CNTR_CLEAR / 89.mData Format [Enum Name] : bitfield.Address Hub Note: The program couter is cleared only upon access to the controller (not the Program MemoryAddress Hub Note: the program counter is cleared whenever some eeprom registers are read)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 1Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public bool PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR
        {
            get => _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR;
            set
            {
                // The guard keeps repeated writes of the same value from notifying again or
                // rewriting the text, so a two-way binding that writes back the value it just read
                // cannot loop.
                if (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR != value)
                {
                    _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR = value;
                    RaisePropertyChanged();
                    // The text is refreshed only after the flag has changed and its own
                    // notification has gone out, so a listener that reacts to the flag still sees
                    // the old text. Setting the flag to false while it is already false changes
                    // nothing, so the text stays null until the flag first becomes true.
                    PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR == true ? "Reset" : "NoClear";
                }
            }
        }
        /// <summary>
        /// Holds the display form of the program counter clear flag: "Reset" for true and "NoClear"
        /// for false. It is null until the flag is first set to true.
        /// </summary>
        private string _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String;
        /// <summary>
        ///  Register Field PROG_CNTR_CLEAR.reg_PROG_CNTR_CLEAR StringAddress [Subtype Name / ALG] : PROG_CNTR_CLEAR.reg_PROG_CNTR_CLEAR / 89.mData Format [Enum Name] : bitfield.Address Hub Note: The program couter is cleared only upon access to the controller (not the Program MemoryAddress Hub Note: the program counter is cleared whenever some eeprom registers are read)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 1Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public string PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String
        {
            get => _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String;
            set
            {
                // This text is fed only from the flag setter, never the reverse. Writing "Reset"
                // here leaves the flag unchanged, so the two can disagree if the text is set
                // directly.
                if (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String != value)
                {
                    _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The upper limit for the length MSB field. The setter does not enforce it; the field, its
        /// limit and its step are separate properties and none is clamped against the others.
        /// </summary>
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB_MaxAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB_Max / 90.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max
        {
            get => _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max;
            set
            {
                // Double equality is exact, so a value that differs only by rounding still counts
                // as a change. NaN never equals itself, so assigning NaN notifies every time.
                if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max != value)
                {
                    _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The lower limit for the length MSB field. Nothing here keeps it at or below the Max
        /// property.
        /// </summary>
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB_MinAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB_Min / 90.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min
        {
            get => _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min;
            set
            {
                if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min != value)
                {
                    _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The step for the length MSB field. A value of 0 is accepted without a check, so any code
        /// that divides by this value or steps by it has to guard against zero.
        /// </summary>
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB_ResAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB_Res / 90.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res
        {
            get => _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res;
            set
            {
                if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res != value)
                {
                    _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The length MSB value is stored as a double and never rounded or range-checked. The
        /// limits in the Min and Max properties apply only where the caller enforces them.
        /// </summary>
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSBAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH0.reg_PROG_LENGTH_MSB / 90.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB
        {
            get => _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB;
            set
            {
                if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB != value)
                {
                    _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The upper limit for the length LSB field. Its bounds are kept apart from the MSB field's
        /// bounds, and the two are not combined into one length anywhere in this class.
        /// </summary>
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB_MaxAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB_Max / 91.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max
        {
            get => _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max;
            set
            {
                if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max != value)
                {
                    _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB_MinAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB_Min / 91.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min
        {
            get => _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min;
            set
            {
                if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min != value)
                {
                    _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB_ResAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB_Res / 91.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res
        {
            get => _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res;
            set
            {
                if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res != value)
                {
                    _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The length LSB value, stored as a double with no clamping. The MSB and LSB halves are
        /// set separately, so between two writes a listener can see one half updated and the other
        /// still old.
        /// </summary>
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB;
        /// <summary>
        ///  Register Field PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSBAddress [Subtype Name / ALG] : PROG_CNTR_LENGTH1.reg_PROG_LENGTH_LSB / 91.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment lengths in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB
        {
            get => _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB;
            set
            {
                if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB != value)
                {
                    _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The upper limit for the maximum-length MSB field. Like the length fields, it is a plain
        /// bound that the setter does not apply.
        /// </summary>
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB_MaxAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB_Max / 92.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max
        {
            get => _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max;
            set
            {
                if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max != value)
                {
                    _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB_MinAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB_Min / 92.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min
        {
            get => _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min;
            set
            {
                if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min != value)
                {
                    _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB_ResAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB_Res / 92.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res
        {
            get => _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res;
            set
            {
                if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res != value)
                {
                    _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The maximum-length MSB value. Nothing here checks that the length stays within the
        /// maximum length.
        /// </summary>
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSBAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH0.reg_PROG_MAXLENGTH_MSB / 92.mData Format [Enum Name] : bitfield.Address Hub Note: The program MSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 63Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB
        {
            get => _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB;
            set
            {
                if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB != value)
                {
                    _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB_MaxAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB_Max / 93.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max
        {
            get => _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max;
            set
            {
                if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max != value)
                {
                    _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB_MinAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB_Min / 93.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min
        {
            get => _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min;
            set
            {
                if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min != value)
                {
                    _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min = value;
                    RaisePropertyChanged();
                }
            }
        }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB_ResAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB_Res / 93.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res
        {
            get => _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res;
            set
            {
                if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res != value)
                {
                    _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The maximum-length LSB value. Each half notifies on its own, so anything that joins the
        /// halves must react to both.
        /// </summary>
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB;
        /// <summary>
        ///  Register Field PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSBAddress [Subtype Name / ALG] : PROG_CNTR_MAXLENGTH1.reg_PROG_MAXLENGTH_LSB / 93.mData Format [Enum Name] : bitfield.Address Hub Note: The program LSBs indicate program segment MAXLENGTHs in 64 steps from 0 (0) to 4095 (64)Address Hub Note: Can be read with a register readMinimum : 0mMaximum : 255Def Value : 0mDef Value(String) : 0Step : 1
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB
        {
            get => _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB;
            set
            {
                if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB != value)
                {
                    _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The selected cutoff as text. It is not checked against the cutoff choice list, so any
        /// string is stored and notified as is.
        /// </summary>
        private string _DMIC_CTRL0_reg_CUTOFF;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_CUTOFFAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_CUTOFF / 8.mData Format [Enum Name] : bitfield.Address Hub Note: High-pass filter cut-off frequency. When HPF is enabled, valid for all input channels of all DMIC ctrl blocksAddress Hub Note: Minimum : 0mMaximum : 3Def Value : 0mDef Value(String) : 0Step : 1mValid String Values :0,1,2,3
        /// </summary>
        public string DMIC_CTRL0_reg_CUTOFF
        {
            get => _DMIC_CTRL0_reg_CUTOFF;
            set
            {
                // String inequality in C# is ordinal and case-sensitive, so "left" and "Left"
                // count as different values and both notify.
                if (_DMIC_CTRL0_reg_CUTOFF != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The choice list behind the cutoff selector. The setter compares references, so adding to
        /// or clearing the same list instance raises no notification; assign a new list to refresh
        /// bound views.
        /// </summary>
        private List<string> _DMIC_CTRL0_reg_CUTOFF_List;
        /// <summary>
        ///  Enum Array of DMIC_CTRL0.reg_CUTOFFAddress Hub Note: High-pass filter cut-off frequency. When HPF is enabled, valid for all input channels of all DMIC ctrl blocksAddress Hub Note: 0 = 2.65 Hz (5.51 Hz)mAddress Hub Note: 1 = 3.72 Hz (7.74 Hz)mAddress Hub Note: 2 = 21.2 Hz (43.9 Hz)mAddress Hub Note: 3 = 154 Hz (138 Hz)
        /// </summary>
        public List<string> DMIC_CTRL0_reg_CUTOFF_List
        {
            get => _DMIC_CTRL0_reg_CUTOFF_List;
            set
            {
                // A reference check: assigning a different list with identical contents still
                // notifies, while assigning the same instance again does not.
                if (_DMIC_CTRL0_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The data channel selection for DMIC block 0 as text. It is kept apart from its choice
        /// list, so it can hold a value the list does not contain.
        /// </summary>
        private string _DMIC_CTRL0_reg_MIC_DATA_SRC;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_MIC_DATA_SRCAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_MIC_DATA_SRC / 7.mData Format [Enum Name] : bitfield.Address Hub Note: Selects the data channels used by this DMIC ctrl block; Left = Left, Right = Right, LeftRight = Left + Right, RightLeft = Right + LeftAddress Hub Note: Minimum : 0mMaximum : 3Def Value : 0mDef Value(String) : Left+RightmStep : 1mValid String Values :Left,Right,Left+Right,Right+Left
        /// </summary>
        public string DMIC_CTRL0_reg_MIC_DATA_SRC
        {
            get => _DMIC_CTRL0_reg_MIC_DATA_SRC;
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The choice list for the block 0 data source. A null list is accepted and notified like
        /// any other value.
        /// </summary>
        private List<string> _DMIC_CTRL0_reg_MIC_DATA_SRC_List;
        /// <summary>
        ///  Enum Array of DMIC_CTRL0.reg_MIC_DATA_SRCAddress Hub Note: Selects the data channels used by this DMIC ctrl block; Left = Left, Right = Right, LeftRight = Left + Right, RightLeft = Right + LeftAddress Hub Note: 0 = Left
        /// </summary>
        public List<string> DMIC_CTRL0_reg_MIC_DATA_SRC_List
        {
            get => _DMIC_CTRL0_reg_MIC_DATA_SRC_List;
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The microphone clock selection as text. The block 1 clock property is separate storage,
        /// so keeping the two blocks' clocks equal is up to the caller.
        /// </summary>
        private string _DMIC_CTRL0_reg_DMIC_CLK;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMIC_CLKAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMIC_CLK / 6.mData Format [Enum Name] : bitfield.Address Hub Note: Clock selection for microphone clock outputs, which is shared by the two DMIC ctrl blocks. Choose the fastest clock frequency that your microphone supports.Address Hub Note: Minimum : 0mMaximum : 2Def Value : 0mDef Value(String) : 3.072MHzmStep : 1mValid String Values :3.072MHz,2.048MHz,1.536MHz
        /// </summary>
        public string DMIC_CTRL0_reg_DMIC_CLK
        {
            get => _DMIC_CTRL0_reg_DMIC_CLK;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The choice list for the block 0 clock. It follows the same reference rule as the other
        /// lists.
        /// </summary>
        private List<string> _DMIC_CTRL0_reg_DMIC_CLK_List;
        /// <summary>
        ///  Enum Array of DMIC_CTRL0.reg_DMIC_CLKAddress Hub Note: Clock selection for microphone clock outputs, which is shared by the two DMIC ctrl blocks. Choose the fastest clock frequency that your microphone supports.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_DMIC_CLK_List
        {
            get => _DMIC_CTRL0_reg_DMIC_CLK_List;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 0 high-pass enable. The block 1 flag is separate storage and is not synced from
        /// here.
        /// </summary>
        private bool _DMIC_CTRL0_reg_HPF;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_HPFAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_HPF / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the high-pass filter. This function is valid for all input channels of the DMIC control blocks.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public bool DMIC_CTRL0_reg_HPF
        {
            get => _DMIC_CTRL0_reg_HPF;
            set
            {
                if (_DMIC_CTRL0_reg_HPF != value)
                {
                    _DMIC_CTRL0_reg_HPF = value;
                    RaisePropertyChanged();
                    // Maps true to "Enable" and false to "Disable". It runs only on a real change,
                    // after the flag's own notification.
                    DMIC_CTRL0_reg_HPF_String = _DMIC_CTRL0_reg_HPF == true ? "Enable" : "Disable";
                }
            }
        }
        /// <summary>
        /// The display text for block 0 high-pass. Writing it directly does not change the flag.
        /// </summary>
        private string _DMIC_CTRL0_reg_HPF_String;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_HPF StringAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_HPF / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the high-pass filter. This function is valid for all input channels of the DMIC control blocks.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public string DMIC_CTRL0_reg_HPF_String
        {
            get => _DMIC_CTRL0_reg_HPF_String;
            set
            {
                if (_DMIC_CTRL0_reg_HPF_String != value)
                {
                    _DMIC_CTRL0_reg_HPF_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 0 polarity: true means falling edge and false means rising edge, going by the text
        /// set below.
        /// </summary>
        private bool _DMIC_CTRL0_reg_DMPOL;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMPOLAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMPOL / 4.mData Format [Enum Name] : bitfield.Address Hub Note: Select global DMIC polarity (0: Rising Edge, 1: Falling Edge)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : Rising EdgembStep : 1
        /// </summary>
        public bool DMIC_CTRL0_reg_DMPOL
        {
            get => _DMIC_CTRL0_reg_DMPOL;
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL != value)
                {
                    _DMIC_CTRL0_reg_DMPOL = value;
                    RaisePropertyChanged();
                    // The strings use underscores, "Falling_Edge" and "Rising_Edge", so any code
                    // that matches on this text must use these exact forms.
                    DMIC_CTRL0_reg_DMPOL_String = _DMIC_CTRL0_reg_DMPOL == true ? "Falling_Edge" : "Rising_Edge";
                }
            }
        }
        /// <summary>
        /// The polarity text. It is null until the flag first becomes true, and direct writes do
        /// not reach the flag.
        /// </summary>
        private string _DMIC_CTRL0_reg_DMPOL_String;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMPOL StringAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMPOL / 4.mData Format [Enum Name] : bitfield.Address Hub Note: Select global DMIC polarity (0: Rising Edge, 1: Falling Edge)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : Rising EdgembStep : 1
        /// </summary>
        public string DMIC_CTRL0_reg_DMPOL_String
        {
            get => _DMIC_CTRL0_reg_DMPOL_String;
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL0_reg_DMPOL_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 0 sample order: true means right first and false means left first, going by the
        /// text set below.
        /// </summary>
        private bool _DMIC_CTRL0_reg_DMSW;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMSWAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMSW / 4.mData Format [Enum Name] : bitfield.Address Hub Note: Selects the stereo microphone input sample timing (0 = L first followed by R, 1 = R first followed by L)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : L, RmStep : 1
        /// </summary>
        public bool DMIC_CTRL0_reg_DMSW
        {
            get => _DMIC_CTRL0_reg_DMSW;
            set
            {
                if (_DMIC_CTRL0_reg_DMSW != value)
                {
                    _DMIC_CTRL0_reg_DMSW = value;
                    RaisePropertyChanged();
                    // Produces "R_First" or "L_First". These are the only values this class writes
                    // here.
                    DMIC_CTRL0_reg_DMSW_String = _DMIC_CTRL0_reg_DMSW == true ? "R_First" : "L_First";
                }
            }
        }
        private string _DMIC_CTRL0_reg_DMSW_String;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMSW StringAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMSW / 4.mData Format [Enum Name] : bitfield.Address Hub Note: Selects the stereo microphone input sample timing (0 = L first followed by R, 1 = R first followed by L)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : L, RmStep : 1
        /// </summary>
        public string DMIC_CTRL0_reg_DMSW_String
        {
            get => _DMIC_CTRL0_reg_DMSW_String;
            set
            {
                if (_DMIC_CTRL0_reg_DMSW_String != value)
                {
                    _DMIC_CTRL0_reg_DMSW_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 0 enable. Turning it on or off changes only this model; nothing here writes to the
        /// device.
        /// </summary>
        private bool _DMIC_CTRL0_reg_DMIC_EN;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMIC_ENAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMIC_EN / 4.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the DMIC control blockAddress Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public bool DMIC_CTRL0_reg_DMIC_EN
        {
            get => _DMIC_CTRL0_reg_DMIC_EN;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN = value;
                    RaisePropertyChanged();
                    // Uses the same "Enable"/"Disable" pair as the high-pass text, so matching on
                    // the text alone cannot tell the two fields apart.
                    DMIC_CTRL0_reg_DMIC_EN_String = _DMIC_CTRL0_reg_DMIC_EN == true ? "Enable" : "Disable";
                }
            }
        }
        private string _DMIC_CTRL0_reg_DMIC_EN_String;
        /// <summary>
        ///  Register Field DMIC_CTRL0.reg_DMIC_EN StringAddress [Subtype Name / ALG] : DMIC_CTRL0.reg_DMIC_EN / 4.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the DMIC control blockAddress Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public string DMIC_CTRL0_reg_DMIC_EN_String
        {
            get => _DMIC_CTRL0_reg_DMIC_EN_String;
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN_String != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The cutoff text for DMIC block 1. It is independent of block 0's cutoff even though both
        /// describe the same filter setting.
        /// </summary>
        private string _DMIC_CTRL1_reg_CUTOFF;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_CUTOFFAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_CUTOFF / 9.mData Format [Enum Name] : bitfield.Address Hub Note: High-pass filter cut-off frequency. When HPF is enabled, valid for all input channels of all DMIC ctrl blocksAddress Hub Note: Minimum : 0mMaximum : 3Def Value : 0mDef Value(String) : 0Step : 1mValid String Values :0,1,2,3
        /// </summary>
        public string DMIC_CTRL1_reg_CUTOFF
        {
            get => _DMIC_CTRL1_reg_CUTOFF;
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The cutoff choices for block 1. It is a separate reference from block 0's list, although
        /// the same instance may be assigned to both.
        /// </summary>
        private List<string> _DMIC_CTRL1_reg_CUTOFF_List;
        /// <summary>
        ///  Enum Array of DMIC_CTRL1.reg_CUTOFFAddress Hub Note: High-pass filter cut-off frequency. When HPF is enabled, valid for all input channels of all DMIC ctrl blocksAddress Hub Note: 0 = 2.65 Hz (5.51 Hz)mAddress Hub Note: 1 = 3.72 Hz (7.74 Hz)mAddress Hub Note: 2 = 21.2 Hz (43.9 Hz)mAddress Hub Note: 3 = 154 Hz (138 Hz)
        /// </summary>
        public List<string> DMIC_CTRL1_reg_CUTOFF_List
        {
            get => _DMIC_CTRL1_reg_CUTOFF_List;
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The data channel selection for DMIC block 1. It is not validated against its list.
        /// </summary>
        private string _DMIC_CTRL1_reg_MIC_DATA_SRC;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_MIC_DATA_SRCAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_MIC_DATA_SRC / 8.mData Format [Enum Name] : bitfield.Address Hub Note: Selects the data channels used by this DMIC ctrl block; Left = Left, Right = Right, LeftRight = Left + Right, RightLeft = Right + LeftAddress Hub Note: Minimum : 0mMaximum : 3Def Value : 0mDef Value(String) : Left+RightmStep : 1mValid String Values :Left,Right,Left+Right,Right+Left
        /// </summary>
        public string DMIC_CTRL1_reg_MIC_DATA_SRC
        {
            get => _DMIC_CTRL1_reg_MIC_DATA_SRC;
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _DMIC_CTRL1_reg_MIC_DATA_SRC_List;
        /// <summary>
        ///  Enum Array of DMIC_CTRL1.reg_MIC_DATA_SRCAddress Hub Note: Selects the data channels used by this DMIC ctrl block; Left = Left, Right = Right, LeftRight = Left + Right, RightLeft = Right + LeftAddress Hub Note: 0 = Left
        /// </summary>
        public List<string> DMIC_CTRL1_reg_MIC_DATA_SRC_List
        {
            get => _DMIC_CTRL1_reg_MIC_DATA_SRC_List;
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The clock text for block 1. Block 0's value is not mirrored here.
        /// </summary>
        private string _DMIC_CTRL1_reg_DMIC_CLK;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMIC_CLKAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMIC_CLK / 7.mData Format [Enum Name] : bitfield.Address Hub Note: Clock selection for microphone clock outputs, which is shared by the two DMIC ctrl blocks. Choose the fastest clock frequency that your microphone supports.Address Hub Note: Minimum : 0mMaximum : 2Def Value : 0mDef Value(String) : 3.072MHzmStep : 1mValid String Values :3.072MHz,2.048MHz,1.536MHz
        /// </summary>
        public string DMIC_CTRL1_reg_DMIC_CLK
        {
            get => _DMIC_CTRL1_reg_DMIC_CLK;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _DMIC_CTRL1_reg_DMIC_CLK_List;
        /// <summary>
        ///  Enum Array of DMIC_CTRL1.reg_DMIC_CLKAddress Hub Note: Clock selection for microphone clock outputs, which is shared by the two DMIC ctrl blocks. Choose the fastest clock frequency that your microphone supports.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_DMIC_CLK_List
        {
            get => _DMIC_CTRL1_reg_DMIC_CLK_List;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 1 high-pass enable. It mirrors its text in the same order as block 0.
        /// </summary>
        private bool _DMIC_CTRL1_reg_HPF;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_HPFAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_HPF / 6.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the high-pass filter. This function is valid for all input channels of the DMIC control blocks.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public bool DMIC_CTRL1_reg_HPF
        {
            get => _DMIC_CTRL1_reg_HPF;
            set
            {
                if (_DMIC_CTRL1_reg_HPF != value)
                {
                    _DMIC_CTRL1_reg_HPF = value;
                    RaisePropertyChanged();
                    // The text follows the flag only on a change, so it starts null just like
                    // block 0's text.
                    DMIC_CTRL1_reg_HPF_String = _DMIC_CTRL1_reg_HPF == true ? "Enable" : "Disable";
                }
            }
        }
        private string _DMIC_CTRL1_reg_HPF_String;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_HPF StringAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_HPF / 6.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the high-pass filter. This function is valid for all input channels of the DMIC control blocks.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public string DMIC_CTRL1_reg_HPF_String
        {
            get => _DMIC_CTRL1_reg_HPF_String;
            set
            {
                if (_DMIC_CTRL1_reg_HPF_String != value)
                {
                    _DMIC_CTRL1_reg_HPF_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 1 polarity flag, using the same true-means-falling-edge mapping as block 0.
        /// </summary>
        private bool _DMIC_CTRL1_reg_DMPOL;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMPOLAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMPOL / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Select global DMIC polarity (0: Rising Edge, 1: Falling Edge)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : Rising EdgembStep : 1
        /// </summary>
        public bool DMIC_CTRL1_reg_DMPOL
        {
            get => _DMIC_CTRL1_reg_DMPOL;
            set
            {
                if (_DMIC_CTRL1_reg_DMPOL != value)
                {
                    _DMIC_CTRL1_reg_DMPOL = value;
                    RaisePropertyChanged();
                    // The same underscored strings as block 0, so both blocks' text compares equal
                    // for the same setting.
                    DMIC_CTRL1_reg_DMPOL_String = _DMIC_CTRL1_reg_DMPOL == true ? "Falling_Edge" : "Rising_Edge";
                }
            }
        }
        private string _DMIC_CTRL1_reg_DMPOL_String;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMPOL StringAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMPOL / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Select global DMIC polarity (0: Rising Edge, 1: Falling Edge)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : Rising EdgembStep : 1
        /// </summary>
        public string DMIC_CTRL1_reg_DMPOL_String
        {
            get => _DMIC_CTRL1_reg_DMPOL_String;
            set
            {
                if (_DMIC_CTRL1_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL1_reg_DMPOL_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 1 sample order flag, where true means right first.
        /// </summary>
        private bool _DMIC_CTRL1_reg_DMSW;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMSWAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMSW / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Selects the stereo microphone input sample timing (0 = L first followed by R, 1 = R first followed by L)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : L, RmStep : 1
        /// </summary>
        public bool DMIC_CTRL1_reg_DMSW
        {
            get => _DMIC_CTRL1_reg_DMSW;
            set
            {
                if (_DMIC_CTRL1_reg_DMSW != value)
                {
                    _DMIC_CTRL1_reg_DMSW = value;
                    RaisePropertyChanged();
                    DMIC_CTRL1_reg_DMSW_String = _DMIC_CTRL1_reg_DMSW == true ? "R_First" : "L_First";
                }
            }
        }
        private string _DMIC_CTRL1_reg_DMSW_String;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMSW StringAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMSW / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Selects the stereo microphone input sample timing (0 = L first followed by R, 1 = R first followed by L)Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : L, RmStep : 1
        /// </summary>
        public string DMIC_CTRL1_reg_DMSW_String
        {
            get => _DMIC_CTRL1_reg_DMSW_String;
            set
            {
                if (_DMIC_CTRL1_reg_DMSW_String != value)
                {
                    _DMIC_CTRL1_reg_DMSW_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// Block 1 enable flag. It is independent of block 0's enable.
        /// </summary>
        private bool _DMIC_CTRL1_reg_DMIC_EN;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMIC_ENAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMIC_EN / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the DMIC control blockAddress Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public bool DMIC_CTRL1_reg_DMIC_EN
        {
            get => _DMIC_CTRL1_reg_DMIC_EN;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_EN != value)
                {
                    _DMIC_CTRL1_reg_DMIC_EN = value;
                    RaisePropertyChanged();
                    // The same mapping as block 0's enable, applied after the flag notification.
                    DMIC_CTRL1_reg_DMIC_EN_String = _DMIC_CTRL1_reg_DMIC_EN == true ? "Enable" : "Disable";
                }
            }
        }
        private string _DMIC_CTRL1_reg_DMIC_EN_String;
        /// <summary>
        ///  Register Field DMIC_CTRL1.reg_DMIC_EN StringAddress [Subtype Name / ALG] : DMIC_CTRL1.reg_DMIC_EN / 5.mData Format [Enum Name] : bitfield.Address Hub Note: Enables the DMIC control blockAddress Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : DisablembStep : 1
        /// </summary>
        public string DMIC_CTRL1_reg_DMIC_EN_String
        {
            get => _DMIC_CTRL1_reg_DMIC_EN_String;
            set
            {
                if (_DMIC_CTRL1_reg_DMIC_EN_String != value)
                {
                    _DMIC_CTRL1_reg_DMIC_EN_String = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The channels-per-frame choice for serial input 0, stored as free text and not tied to an
        /// index.
        /// </summary>
        private string _FTDM_IN0_reg_SLOT_ENABLE_IN;
        /// <summary>
        ///  Register Field FTDM_IN0.reg_SLOT_ENABLE_INAddress [Subtype Name / ALG] : FTDM_IN0.reg_SLOT_ENABLE_IN / 0.mData Format [Enum Name] : bitfield.Address Hub Note: Selection for number of channels per frame. Enable the Input Frame Channel and Bit position register set so no overlap between different inputs.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : 2/8-Channel ModemmStep : 1mValid String Values :2/8-Channel Modem,16-Channel Modem
        /// </summary>
        public string FTDM_IN0_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN0_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN0_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN0_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The choices for the channels-per-frame setting. The selected text is not checked against
        /// this list.
        /// </summary>
        private List<string> _FTDM_IN0_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        ///  Enum Array of FTDM_IN0.reg_SLOT_ENABLE_INAddress Hub Note: Selection for number of channels per frame. Enable the Input Frame Channel and Bit position register set so no overlap between different inputs.Address Hub Note: 0 = 2/8-Channel ModemmAddress Hub Note: 1 = 16-Channel Modem
        /// </summary>
        public List<string> FTDM_IN0_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN0_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN0_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN0_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The byte reversal choice for serial input 0 as text. It is not checked against the
        /// choice list.
        /// </summary>
        private string _FTDM_IN0_reg_REVERSE_IN_BYTE;
        /// <summary>
        ///  Register Field FTDM_IN0.reg_REVERSE_IN_BYTEAddress [Subtype Name / ALG] : FTDM_IN0.reg_REVERSE_IN_BYTE / 1.mData Format [Enum Name] : bitfield.Address Hub Note: Reverses the selected byte.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : NonemStep : 1mValid String Values :None,2 Bytes,4 Bytes,8 Bytes
        /// </summary>
        public string FTDM_IN0_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN0_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN0_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN0_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The choices for byte reversal. Replacing the list does not reset or recheck the selected
        /// text.
        /// </summary>
        private List<string> _FTDM_IN0_reg_REVERSE_IN_BYTE_List;
        /// <summary>
        ///  Enum Array of FTDM_IN0.reg_REVERSE_IN_BYTEAddress Hub Note: Reverses the selected byte.Address Hub Note: 0 = NonemAddress Hub Note: 1 = 2 BytesmAddress Hub Note: 2 = 4 BytesmAddress Hub Note: 3 = 8 BytesmAddress Hub Note: 4 = 16 Bytes
        /// </summary>
        public List<string> FTDM_IN0_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN0_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN0_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN0_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The input pin selection for serial input 0. Nothing here stops two inputs from selecting
        /// the same pin.
        /// </summary>
        private string _FTDM_IN0_reg_SERIAL_IN_SEL;
        /// <summary>
        ///  Register Field FTDM_IN0.reg_SERIAL_IN_SELAddress [Subtype Name / ALG] : FTDM_IN0.reg_SERIAL_IN_SEL / 0.mData Format [Enum Name] : bitfield.Address Hub Note: Select the input data pin for processing.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : Input Pin 0mStep : 1mValid String Values :Input Pin 0,Input Pin 1,Input Pin 2,Input Pin 3,Input Pin 4,Input Pin 5,Input Pin 6,Input Pin 7
        /// </summary>
        public string FTDM_IN0_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN0_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN0_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN0_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN0_reg_SERIAL_IN_SEL_List;
        /// <summary>
        ///  Enum Array of FTDM_IN0.reg_SERIAL_IN_SELAddress Hub Note: Select the input data pin for processing.Address Hub Note: 0 = Input Pin 0mAddress Hub Note: 1 = Input Pin 1mAddress Hub Note: 2 = Input Pin 2mAddress Hub Note: 3 = Input Pin 3mAddress Hub Note: 4 = Input Pin 4mAddress Hub Note: 5 = Input Pin 5mAddress Hub Note: 6 = Input Pin 6mAddress Hub Note: 7 = Input Pin 7
        /// </summary>
        public List<string> FTDM_IN0_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN0_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN0_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN0_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The channel position for serial input 0. Nothing here checks it against the other
        /// inputs' positions.
        /// </summary>
        private string _FTDM_IN0_reg_CHANNEL_IN_POS;
        /// <summary>
        ///  Register Field FTDM_IN0.reg_CHANNEL_IN_POSAddress [Subtype Name / ALG] : FTDM_IN0.reg_CHANNEL_IN_POS / 0.mData Format [Enum Name] : bitfield.Address Hub Note: Select channel in number for output.Address Hub Note: Minimum : 0mMaximum : 7Def Value : 0mDef Value(String) : Channel 0mStep : 1mValid String Values :Channel 0,Channel 1,Channel 2,Channel 3,Channel 4,Channel 5,Channel 6,Channel 7
        /// </summary>
        public string FTDM_IN0_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN0_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN0_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN0_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN0_reg_CHANNEL_IN_POS_List;
        /// <summary>
        ///  Enum Array of FTDM_IN0.reg_CHANNEL_IN_POSAddress Hub Note: Select channel in number for output.Address Hub Note: 0 = Channel 0Address Hub Note: 1 = Channel 1Address Hub Note: 2 = Channel 2Address Hub Note: 3 = Channel 3Address Hub Note: 4 = Channel 4Address Hub Note: 5 = Channel 5Address Hub Note: 6 = Channel 6Address Hub Note: 7 = Channel 7
        /// </summary>
        public List<string> FTDM_IN0_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN0_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN0_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN0_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The byte position for serial input 0, stored as text such as "Byte 0".
        /// </summary>
        private string _FTDM_IN0_reg_BYTE_IN_POS;
        /// <summary>
        ///  Register Field FTDM_IN0.reg_BYTE_IN_POSAddress [Subtype Name / ALG] : FTDM_IN0.reg_BYTE_IN_POS / 0.mData Format [Enum Name] : bitfield.Address Hub Note: Select byte in number per bit slot for output.Address Hub Note: Minimum : 0mMaximum : 7Def Value : 0mDef Value(String) : Byte 0mStep : 1mValid String Values :Byte 0,Byte 1,Byte 2,Byte 3,Byte 4,Byte 5,Byte 6,Byte 7
        /// </summary>
        public string FTDM_IN0_reg_BYTE_IN_POS
        {
            get => _FTDM_IN0_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN0_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN0_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN0_reg_BYTE_IN_POS_List;
        /// <summary>
        ///  Enum Array of FTDM_IN0.reg_BYTE_IN_POSAddress Hub Note: Select byte in number per bit slot for output.Address Hub Note: 0 = Byte 0Address Hub Note: 1 = Byte 1Address Hub Note: 2 = Byte 2Address Hub Note: 3 = Byte 3Address Hub Note: 4 = Byte 4Address Hub Note: 5 = Byte 5Address Hub Note: 6 = Byte 6Address Hub Note: 7 = Byte 7
        /// </summary>
        public List<string> FTDM_IN0_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN0_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN0_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN0_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The channels-per-frame choice for serial input 1. It is independent of input 0.
        /// </summary>
        private string _FTDM_IN1_reg_SLOT_ENABLE_IN;
        /// <summary>
        ///  Register Field FTDM_IN1.reg_SLOT_ENABLE_INAddress [Subtype Name / ALG] : FTDM_IN1.reg_SLOT_ENABLE_IN / 2.mData Format [Enum Name] : bitfield.Address Hub Note: Selection for number of channels per frame. Enable the Input Frame Channel and Bit position register set so no overlap between different inputs.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : 2/8-Channel ModemmStep : 1mValid String Values :2/8-Channel Modem,16-Channel Modem
        /// </summary>
        public string FTDM_IN1_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN1_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN1_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN1_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN1_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        ///  Enum Array of FTDM_IN1.reg_SLOT_ENABLE_INAddress Hub Note: Selection for number of channels per frame. Enable the Input Frame Channel and Bit position register set so no overlap between different inputs.Address Hub Note: 0 = 2/8-Channel ModemmAddress Hub Note: 1 = 16-Channel Modem
        /// </summary>
        public List<string> FTDM_IN1_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN1_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN1_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN1_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The byte reversal choice for serial input 1. It has its own storage apart from input 0.
        /// </summary>
        private string _FTDM_IN1_reg_REVERSE_IN_BYTE;
        /// <summary>
        ///  Register Field FTDM_IN1.reg_REVERSE_IN_BYTEAddress [Subtype Name / ALG] : FTDM_IN1.reg_REVERSE_IN_BYTE / 1.mData Format [Enum Name] : bitfield.Address Hub Note: Reverses the selected byte.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : NonemStep : 1mValid String Values :None,2 Bytes,4 Bytes,8 Bytes
        /// </summary>
        public string FTDM_IN1_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN1_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN1_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN1_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN1_reg_REVERSE_IN_BYTE_List;
        /// <summary>
        ///  Enum Array of FTDM_IN1.reg_REVERSE_IN_BYTEAddress Hub Note: Reverses the selected byte.Address Hub Note: 0 = NonemAddress Hub Note: 1 = 2 BytesmAddress Hub Note: 2 = 4 BytesmAddress Hub Note: 3 = 8 BytesmAddress Hub Note: 4 = 16 Bytes
        /// </summary>
        public List<string> FTDM_IN1_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN1_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN1_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN1_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The input pin selection for serial input 1. Overlap with input 0 is not prevented here.
        /// </summary>
        private string _FTDM_IN1_reg_SERIAL_IN_SEL;
        /// <summary>
        ///  Register Field FTDM_IN1.reg_SERIAL_IN_SELAddress [Subtype Name / ALG] : FTDM_IN1.reg_SERIAL_IN_SEL / 2.mData Format [Enum Name] : bitfield.Address Hub Note: Select the input data pin for processing.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : Input Pin 0mStep : 1mValid String Values :Input Pin 0,Input Pin 1,Input Pin 2,Input Pin 3,Input Pin 4,Input Pin 5,Input Pin 6,Input Pin 7
        /// </summary>
        public string FTDM_IN1_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN1_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN1_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN1_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN1_reg_SERIAL_IN_SEL_List;
        /// <summary>
        ///  Enum Array of FTDM_IN1.reg_SERIAL_IN_SELAddress Hub Note: Select the input data pin for processing.Address Hub Note: 0 = Input Pin 0mAddress Hub Note: 1 = Input Pin 1mAddress Hub Note: 2 = Input Pin 2mAddress Hub Note: 3 = Input Pin 3mAddress Hub Note: 4 = Input Pin 4mAddress Hub Note: 5 = Input Pin 5mAddress Hub Note: 6 = Input Pin 6mAddress Hub Note: 7 = Input Pin 7
        /// </summary>
        public List<string> FTDM_IN1_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN1_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN1_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN1_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The channel position for serial input 1.
        /// </summary>
        private string _FTDM_IN1_reg_CHANNEL_IN_POS;
        /// <summary>
        ///  Register Field FTDM_IN1.reg_CHANNEL_IN_POSAddress [Subtype Name / ALG] : FTDM_IN1.reg_CHANNEL_IN_POS / 2.mData Format [Enum Name] : bitfield.Address Hub Note: Select channel in number for output.Address Hub Note: Minimum : 0mMaximum : 7Def Value : 0mDef Value(String) : Channel 0mStep : 1mValid String Values :Channel 0,Channel 1,Channel 2,Channel 3,Channel 4,Channel 5,Channel 6,Channel 7
        /// </summary>
        public string FTDM_IN1_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN1_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN1_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN1_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN1_reg_CHANNEL_IN_POS_List;
        /// <summary>
        ///  Enum Array of FTDM_IN1.reg_CHANNEL_IN_POSAddress Hub Note: Select channel in number for output.Address Hub Note: 0 = Channel 0Address Hub Note: 1 = Channel 1Address Hub Note: 2 = Channel 2Address Hub Note: 3 = Channel 3Address Hub Note: 4 = Channel 4Address Hub Note: 5 = Channel 5Address Hub Note: 6 = Channel 6Address Hub Note: 7 = Channel 7
        /// </summary>
        public List<string> FTDM_IN1_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN1_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN1_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN1_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The byte position for serial input 1.
        /// </summary>
        private string _FTDM_IN1_reg_BYTE_IN_POS;
        /// <summary>
        ///  Register Field FTDM_IN1.reg_BYTE_IN_POSAddress [Subtype Name / ALG] : FTDM_IN1.reg_BYTE_IN_POS / 2.mData Format [Enum Name] : bitfield.Address Hub Note: Select byte in number per bit slot for output.Address Hub Note: Minimum : 0mMaximum : 7Def Value : 0mDef Value(String) : Byte 0mStep : 1mValid String Values :Byte 0,Byte 1,Byte 2,Byte 3,Byte 4,Byte 5,Byte 6,Byte 7
        /// </summary>
        public string FTDM_IN1_reg_BYTE_IN_POS
        {
            get => _FTDM_IN1_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN1_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN1_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN1_reg_BYTE_IN_POS_List;
        /// <summary>
        ///  Enum Array of FTDM_IN1.reg_BYTE_IN_POSAddress Hub Note: Select byte in number per bit slot for output.Address Hub Note: 0 = Byte 0Address Hub Note: 1 = Byte 1Address Hub Note: 2 = Byte 2Address Hub Note: 3 = Byte 3Address Hub Note: 4 = Byte 4Address Hub Note: 5 = Byte 5Address Hub Note: 6 = Byte 6Address Hub Note: 7 = Byte 7
        /// </summary>
        public List<string> FTDM_IN1_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN1_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN1_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN1_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The channels-per-frame choice for serial input 2.
        /// </summary>
        private string _FTDM_IN2_reg_SLOT_ENABLE_IN;
        /// <summary>
        ///  Register Field FTDM_IN2.reg_SLOT_ENABLE_INAddress [Subtype Name / ALG] : FTDM_IN2.reg_SLOT_ENABLE_IN / 43.mData Format [Enum Name] : bitfield.Address Hub Note: Selection for number of channels per frame. Enable the Input Frame Channel and Bit position register set so no overlap between different inputs.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : 2/8-Channel ModemmStep : 1mValid String Values :2/8-Channel Modem,16-Channel Modem
        /// </summary>
        public string FTDM_IN2_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN2_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN2_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN2_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged();
                }
            }
        }
        private List<string> _FTDM_IN2_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        ///  Enum Array of FTDM_IN2.reg_SLOT_ENABLE_INAddress Hub Note: Selection for number of channels per frame. Enable the Input Frame Channel and Bit position register set so no overlap between different inputs.Address Hub Note: 0 = 2/8-Channel ModemmAddress Hub Note: 1 = 16-Channel Modem
        /// </summary>
        public List<string> FTDM_IN2_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN2_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN2_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN2_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The byte reversal choice for serial input 2.
        /// </summary>
        private string _FTDM_IN2_reg_REVERSE_IN_BYTE;
        /// <summary>
        ///  Register Field FTDM_IN2.reg_REVERSE_IN_BYTEAddress [Subtype Name / ALG] : FTDM_IN2.reg_REVERSE_IN_BYTE / 44.mData Format [Enum Name] : bitfield.Address Hub Note: Reverses the selected byte.Address Hub Note: Minimum : 0mMaximum : 1Def Value : 0mDef Value(String) : NonemStep : 1mValid String Values :None,2 Bytes,4 Bytes,8 Bytes
        /// </summary>
        public string FTDM_IN2_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN2_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN2_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN2_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged();
                }
            }
        }
        /// <summary>
        /// The choices for input 2's byte reversal. The reference rule means an in-place edit goes
        /// unseen by bindings.
        /// </summary>
        private List<string> _FTDM_IN2_reg_REVERSE_IN_BYTE_List;
        /// <summary>
        ///  Enum Array of FTDM_IN2.reg_REVERSE_IN_BYTEAddress Hub Note: Reverses the selected byte.Address Hub Note: 0 = NonemAddress Hub Note: 1 = 2 BytesmAddress Hub Note: 2 = 4 BytesmAddress Hub Note: 3 = 8 BytesmAddress Hub Note: 4 = 16 Bytes
        /// </summary>
        public List<string> FTDM_IN2_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN2_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN2_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN2_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged();
                }
            }
        }
    }
}
