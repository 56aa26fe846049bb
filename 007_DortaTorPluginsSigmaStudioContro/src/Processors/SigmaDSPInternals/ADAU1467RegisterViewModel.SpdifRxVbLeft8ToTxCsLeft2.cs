/*
 * Exposes register values to data binding as public double properties. Each getter returns a
 * backing field. Each setter stores a new value and calls NotifyPropertyChanged with the
 * property's own name, but only when the new value differs from the stored one. Properties mostly
 * come in groups of four sharing a prefix: _Max, _Min and _Res siblings next to a plain value
 * property. No property reads, checks or constrains another, so each one is updated and reported
 * on its own. No call order is required; the only shared state is the backing fields and the
 * class's change notification path.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The plain value property has no computation in either accessor. The getter hands back
        /// the backing field as is, and in this file the setter is the only path that changes it. A
        /// bound listener therefore sees each real change through a single NotifyPropertyChanged
        /// call.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT { 
			get { return _SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT;}
			// The inequality test makes repeated writes cost nothing. If the field holds 3.0 and
			// 3.0 is set again, nothing is stored and no notification goes out. Setting 4.0 stores
			// it and passes "SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT" as the changed name.
			set { if(_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT != value){ _SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT");} }
        }
        /// <summary>
        /// _Max is an ordinary stored value with the same change-only notification. Nothing in this
        /// setter compares it with the matching _Min or with the value property, so a _Max below
        /// _Min is accepted as given.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max { 
			get { return _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max;}
			// The string passed to NotifyPropertyChanged must match the property name exactly,
			// because INotifyPropertyChanged listeners match changes by name. Renaming the
			// property without editing this literal would leave bindings to the new name without
			// refresh notifications.
			set { if(_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max != value){ _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max");} }
        }
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min { 
			get { return _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min;}
			// Setting _Min to 5 while _Max holds 2 stores 5 and notifies. No clamping or swapping
			// takes place, so any range check has to happen in the caller or in the view.
			set { if(_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min != value){ _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min");} }
        }
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res { 
			get { return _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res;}
			// _Res is stored exactly as entered. A zero or negative value is kept and reported
			// like any other, since the setter tests only inequality with the current field.
			set { if(_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res != value){ _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res");} }
        }
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT { 
			get { return _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT;}
			// The field is assigned before NotifyPropertyChanged is called, so code that reads
			// this getter from inside that call already gets the new value. Swapping the two steps
			// would let listeners read the old value while being told it changed.
			set { if(_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT != value){ _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT");} }
        }
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max { 
			get { return _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max;}
			// Double comparison follows IEEE 754, so a field already holding NaN compares unequal
			// to a NaN being set. Writing NaN again therefore stores it and notifies on every
			// write instead of being skipped.
			set { if(_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max != value){ _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max");} }
        }
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min { 
			get { return _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min;}
			// In the other direction, 0.0 and -0.0 compare equal. Setting -0.0 over a stored 0.0
			// neither stores the sign change nor notifies, and the getter keeps returning 0.0.
			set { if(_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min != value){ _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min");} }
        }
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res { 
			get { return _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res;}
			// Equality is exact, with no tolerance. A value computed as 0.1 + 0.2 gives
			// 0.30000000000000004, which differs from a stored 0.3, so it is stored and notified
			// even though both print the same at low precision.
			set { if(_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res != value){ _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res");} }
        }
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT { 
			get { return _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT;}
			// Each property raises notification only for its own name. Changing this value raises
			// nothing for the _Max, _Min or _Res properties of index 10, so a listener that
			// depends on several of them must handle each name separately.
			set { if(_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT != value){ _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT");} }
        }
        /// <summary>
        /// Index 11 ends the LEFT run in this file. Its four properties have the same accessor
        /// shape as indices 9 and 10 and differ only in the backing field and the name literal.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max { 
			get { return _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max;}
			set { if(_SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max != value){ _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max");} }
        }
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min { 
			get { return _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min;}
			set { if(_SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min != value){ _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min");} }
        }
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res { 
			get { return _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res;}
			set { if(_SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res != value){ _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res");} }
        }
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT { 
			get { return _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT;}
			// When copying this block to add another index, the field in the getter, the
			// comparison, the assignment and the name literal must all change together. A
			// mismatched literal would notify under another property's name while this one stays
			// stale for its listeners.
			set { if(_SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT != value){ _SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT");} }
        }
        /// <summary>
        /// The RIGHT run starts at index 0 and mirrors the LEFT properties above one for one, each
        /// with its own backing field. Writing a LEFT value never changes or notifies the RIGHT
        /// value with the same index.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT;}
			// No setter here throws for any double input. Infinities are compared and stored like
			// finite values, and setting PositiveInfinity twice notifies only once, because an
			// infinity compares equal to itself.
			set { if(_SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT;}
			// The value property is not rounded to its _Res step. With _Res holding 0.5, setting
			// 2.37 stores 2.37 unchanged and notifies under this property's name.
			set { if(_SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT;}
			// The getter has no side effects and raises nothing. Reading these properties
			// repeatedly, as a binding engine does on each refresh, never triggers further
			// notifications.
			set { if(_SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT;}
			// A setter that receives an unchanged value returns without calling
			// NotifyPropertyChanged. A two-way binding that writes back the value it just read
			// therefore does not fall into an endless round of updates.
			set { if(_SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT;}
			// Notification carries only the name, not the old or new value. A listener that needs
			// the new value reads it back through this getter, which by then returns the stored
			// value.
			set { if(_SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT;}
			// Updating _Max, _Min and the value of index 5 one after another raises up to three
			// separate notifications, one after each assignment. There is no single combined
			// notice for the group.
			set { if(_SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT;}
			// Indices 6 to 11 of RIGHT repeat the same four-property layout, changing only the
			// digit in the field and the literal. Those digits must stay in step so that the
			// notification refreshes the binding for this exact property.
			set { if(_SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT;}
			set { if(_SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT;}
			set { if(_SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT;}
			// If a handler sets this property again while NotifyPropertyChanged is running for it,
			// the setter is re-entered. The field is already updated by then, so an equal value is
			// ignored and a different one starts a second, nested notification.
			set { if(_SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT;}
			set { if(_SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT");} }
        }
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max { 
			get { return _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max;}
			set { if(_SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max != value){ _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max");} }
        }
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min { 
			get { return _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min;}
			set { if(_SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min != value){ _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min");} }
        }
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res { 
			get { return _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res;}
			set { if(_SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res != value){ _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res");} }
        }
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT { 
			get { return _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT;}
			// This is the last member of the RIGHT run. After it the class moves on to the
			// TX_CS_LEFT properties, which keep the same accessor shape.
			set { if(_SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT != value){ _SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT");} }
        }
        /// <summary>
        /// The TX_CS_LEFT group starts at index 0 with the same Max, Min, Res and value properties.
        /// Its setter logic is identical, so the NaN, -0.0 and exact-comparison cases noted above
        /// apply unchanged.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max { 
			get { return _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max;}
			set { if(_SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max != value){ _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max");} }
        }
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min { 
			get { return _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min;}
			set { if(_SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min != value){ _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min");} }
        }
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res { 
			get { return _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res;}
			set { if(_SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res != value){ _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res");} }
        }
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT { 
			get { return _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT;}
			// If the field holds 0.0, setting 1.0 stores it and calls
			// NotifyPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT") once. Setting 1.0
			// again right after does nothing, because the comparison is then false.
			set { if(_SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT != value){ _SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT");} }
        }
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max { 
			get { return _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max;}
			set { if(_SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max != value){ _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max");} }
        }
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min { 
			get { return _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min;}
			set { if(_SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min != value){ _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min");} }
        }
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res { 
			get { return _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res;}
			set { if(_SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res != value){ _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res");} }
        }
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT { 
			get { return _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT;}
			set { if(_SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT != value){ _SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT");} }
        }
        /// <summary>
        /// _Max for index 2 behaves like every other _Max here. It stores and reports independently
        /// of the _Min below, and the setter never checks it against _Min.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max { 
			get { return _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max;}
			set { if(_SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max != value){ _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max");} }
        }
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min { 
			get { return _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min;}
			// Like the rest, this last setter does nothing when the stored value equals the
			// incoming one. Otherwise it assigns first and then notifies under its own exact name.
			set { if(_SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min != value){ _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min = value; NotifyPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min");} }
        }
    }
}
