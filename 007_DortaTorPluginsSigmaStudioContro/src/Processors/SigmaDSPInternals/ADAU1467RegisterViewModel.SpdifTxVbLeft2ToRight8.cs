/*
 * Holds a run of numeric settings for the SPDIF_TX_VB_LEFT and SPDIF_TX_VB_RIGHT groups as double
 * properties on the shared ADAU1467RegisterViewModel partial class. Each property is read and
 * written through its own backing field, which has the same name plus a leading underscore. Every
 * setter follows one pattern: it compares the incoming value with the stored one, and only when
 * they differ does it store the value and call OnPropertyChanged with the fixed name "OutData". No
 * setter reports its own property name, so an observer of the class gets a single "OutData"
 * notification when any of these members changes. Values are stored exactly as given; they are not
 * clamped to the matching _Min and _Max members and not rounded to _Res.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel: INotifyPropertyChanged
    {
		/// <summary>
		/// Within each numbered register the members come in the order _Max, _Min, _Res and then
		/// the plain value. For index 2 of the LEFT group the run here opens with _Min. The getter
		/// returns the stored double unchanged and never raises a notification.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				// The != test means that assigning the value already held does nothing. Writing
				// 2.0 over a stored 2.0 leaves the field alone and raises no notification.
				if (_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min = value;
					// The name passed here is "OutData", not this property's name. A listener that
					// filters on the event name must look for "OutData" to learn that this _Min
					// changed.
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This uses the same guarded store as _Min above. A _Res of 0 or a negative _Res is stored
		/// like any other value, because nothing here divides by it or checks its sign.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				// Doubles compare 0.0 and -0.0 as equal. Writing -0.0 over a stored 0.0 therefore
				// skips both the store and the notification, and the field keeps 0.0.
				if (_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This is the plain value of index 2, and it is not checked against _Min or _Max. With
		/// _Min 0 and _Max 1, setting 5 stores 5 and raises "OutData".
		/// </summary>
		public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT;
            } set {
				// NaN never equals anything, itself included. Each assignment of double.NaN passes
				// this test and raises "OutData" again, even when NaN is already stored.
				if (_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// LEFT index 3 is the first register here with all four members. Setting _Max below _Min
		/// is accepted, because no setter compares the two.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					// The field is assigned before OnPropertyChanged runs. A listener that reads
					// this property while handling "OutData" therefore sees the new value, not the
					// old one.
					_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This _Min is independent of the _Min of index 2. Each register index keeps its own
		/// backing fields, so changing one leaves the others as they were.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Floating-point sums need not compare equal: 0.1 + 0.2 gives 0.30000000000000004, which
		/// differs from 0.3. Storing the sum over 0.3 therefore counts as a change and notifies.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Changing _Max, _Min, _Res and this value of one register in turn raises up to four
		/// separate "OutData" notifications, one for each member that actually changes.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The index 4 register repeats the index 3 pattern. The property and its field differ only
		/// by the leading underscore, so renaming one means renaming the other in step.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// double.PositiveInfinity is equal to itself. The first assignment stores it and notifies,
		/// and a second identical assignment is skipped.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Reading _Res has no side effects. Code can poll it as often as needed without triggering
		/// "OutData".
		/// </summary>
		public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The plain value of index 4 accepts any double, including negative and fractional values
		/// such as -3.5, which is stored as-is.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The index 5 _Max changes the stored field only when the new value differs. Any observer
		/// then re-reads through the single "OutData" name.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The index 5 _Min raises the same "OutData" name as every other member, so a listener
		/// cannot tell from the event alone which register or member changed.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This _Res is stored with full double precision. Any rounding or quantising of the other
		/// members to it would have to happen outside this setter.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// For the plain value of index 5, setting 1e300 stores 1e300. No range check or conversion
		/// to an integer register width is done here.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 6 begins another quadruple. The setter of _Max does not touch _Min, _Res or the
		/// value, even when the new maximum lies below them.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Within the index 6 quadruple, a no-op write such as re-assigning the current _Min causes
		/// no event, so redundant writes are cheap here.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This _Res follows the same guarded store. Because the comparison is exact, very small
		/// differences such as 1e-17 still count as a change.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The plain value of index 6 goes to its own field only. The other indices keep their
		/// values when this one is written.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 7's _Max takes part in the shared "OutData" notification. Subscribers that
		/// recompute output data do so after any member here changes.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The order of writes to _Min and _Max of index 7 does not matter to these setters.
		/// Neither one validates against the other.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// For _Res of index 7, assigning the value currently held is ignored by the != check and
		/// raises no event.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 7's plain value: a NaN stored here keeps notifying on every repeat assignment,
		/// while a finite value notifies only on a real change.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 8 repeats the quadruple pattern. Each getter simply returns its field.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This _Min of index 8 may be set to any double. The -0.0 and 0.0 equality noted above
		/// applies here as well.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The _Res of index 8 has its own field. Writing it leaves the index 8 _Min, _Max and
		/// value untouched.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Store-then-notify order holds here too, so a handler of "OutData" observes the updated
		/// index 8 value.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 9 begins another quadruple. Its _Max setter raises "OutData" at most once for each
		/// distinct assignment.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 9 _Min: writing 0 over a stored 0 is skipped, while writing 0 over a stored 1
		/// stores it and notifies.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 9 _Res is stored without checks, so 0 and negative values are kept as given.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 9's plain value is stored and reported under "OutData" only when it differs from
		/// the current field.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 10 is the second-to-last LEFT register here. Its _Max uses the same comparison and
		/// single notification name.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 10 _Min has no coupling to index 10 _Max inside these setters.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This _Res of index 10 is kept apart from every other index's _Res.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 10's plain value accepts infinities. A repeat of the same infinity is filtered out
		/// by the != test.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// LEFT index 11 is the last LEFT register in this run. Its members are handled the same
		/// way as the earlier indices.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max {
            get {
				return _SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max;
            } set {
				if (_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max != value)
				{
					_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 11 _Min stores only on change, and then calls OnPropertyChanged("OutData").
		/// </summary>
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min {
            get {
				return _SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min;
            } set {
				if (_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min != value)
				{
					_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// Index 11 _Res is read back exactly as stored, with no transformation in the getter.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res {
            get {
				return _SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res;
            } set {
				if (_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res != value)
				{
					_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// This is the final LEFT value. After it, the members switch to the RIGHT group, which
		/// starts at index 0.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT {
            get {
				return _SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT;
            } set {
				if (_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT != value)
				{
					_SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT group starts at index 0 with the same _Max, _Min, _Res and value order used
		/// for LEFT.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT and LEFT members of the same index have separate fields. Setting RIGHT_0 _Min
		/// leaves any LEFT _Min unchanged.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_0 _Res is stored unchecked, just like the LEFT _Res members.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_0 value also reports through "OutData". A listener cannot tell a LEFT change
		/// from a RIGHT change by the name it receives.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 1 begins another quadruple, with the same guarded store in every setter.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_1 _Min: assigning NaN passes the inequality on every call, so each such write
		/// raises "OutData".
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_1 _Res: any value different from the stored one replaces it, however small the
		/// difference.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_1 value is written before the notification, so handlers read the new number.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 2 _Max is not checked against its _Min.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_2 _Min keeps the value it is given, including negative values.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_2 _Res: rewriting the same value is skipped without any event.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_2 value notifies only under "OutData", never under its own name.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 3 begins another quadruple with an identical setter pattern.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// With RIGHT_3 _Min, -0.0 written over 0.0 is treated as no change.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_3 _Res has its own field, and no other member reads it in these accessors.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_3 value is not limited to its _Min and _Max range.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 4 _Max: a differing write stores the new maximum and raises "OutData" once.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_4 _Min uses an exact double comparison, so 0.3 and 0.1 + 0.2 count as different.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_4 _Res getter returns the field with no side effects.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_4 value follows the same store-before-notify order as every setter here.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 5 begins another quadruple, with independent fields for _Max, _Min, _Res and
		/// the value.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_5 _Min: a repeated identical write is ignored.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_5 _Res accepts zero without any special handling.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_5 value raises "OutData" when it changes.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 6 _Max may be set below the RIGHT_6 _Min, because no cross-check exists.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_6 _Min: every NaN assignment notifies again.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_6 _Res is stored unchanged and reported through "OutData".
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// The RIGHT_6 value is stored exactly as given, with no scaling.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT index 7 is the last full quadruple in this run.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_7 _Min changes only when the new value differs from the stored one.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min {
            get {
				return _SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min;
            } set {
				if (_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min != value)
				{
					_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_7 _Res shares the single "OutData" notification name.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res {
            get {
				return _SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res;
            } set {
				if (_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res != value)
				{
					_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// A handler of the RIGHT_7 value's notification reads the updated field.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT {
            get {
				return _SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT;
            } set {
				if (_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT != value)
				{
					_SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("OutData");
				}
			}
		}

		/// <summary>
		/// RIGHT_8 _Max is the last member in this run. It uses the same guarded store and
		/// "OutData" notification as all the others.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max {
            get {
				return _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max;
            } set {
				if (_SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max != value)
				{
					_SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("OutData");
				}
			}
		}

	}
}
