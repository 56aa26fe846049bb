/*
 * Holds a block of numeric properties on the register view model, grouped by a LEFT or RIGHT side
 * and an index. Most groups carry a Max, a Min, a Res and a plain value property. Every getter
 * returns its own backing field. Every setter stores a new number and then calls OnPropertyChanged
 * with a fixed string, but only when the number differs from the one stored. No property reads or
 * writes another property's field, so the only path the groups share is the notification call. The
 * LEFT side here begins partway through index 5, and the RIGHT side ends after the Min of index
 * 11.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;



namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Index 5 of the LEFT side contributes only its Res and value properties to this block,
		/// unlike the four-property groups that follow from index 6 onward.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res
		{
			// The getter only returns the stored number, so reading never triggers a notification
			// and can be repeated freely.
			get
			{
				// Whatever the setter last accepted comes back unchanged here; nothing is
				// converted or rounded between the write and the read.
				return this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res;
			}
			// The setter makes no range, sign or finiteness check, so infinities and numbers
			// outside the group's Min and Max are stored as given.
			set
			{
				// The guard uses exact floating-point inequality. Writing 0.25 over 0.25 fails the
				// test and does nothing. Writing 0.1 + 0.2 over 0.3 passes, because those two
				// doubles differ in the last bit. NaN never equals itself, so assigning NaN passes
				// every time and notifies on each write, even when NaN is already stored.
				if(this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res != value) {
					// The field is written before the notification call, so any code reached from
					// OnPropertyChanged that reads this property already sees the new value. If
					// that call throws, the new value stays stored.
					this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res = value;
					// The argument is a fixed literal, not something built from the property name.
					// Renaming the property leaves it unchanged, and each setter in this block
					// passes the literal written into that setter.
					OnPropertyChanged("ARobfYfbW8wnYFiTeA");
				}
			}
		}
		/// <summary>
		/// The plain value property is kept apart from its group's Min and Max. Writing it neither
		/// clamps it to them nor updates them, and writing them never rewrites it.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				// Positive and negative zero compare equal under this test. Writing -0.0 while 0.0
				// is stored therefore leaves the field, including its sign, untouched and raises
				// no notification.
				if(this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("jMY8Lg9ruV4KnPhSjI");
				}
			}
		}
		/// <summary>
		/// From index 6 onward, each LEFT index is a full group written in the fixed order Max,
		/// Min, Res, then the value property. That order repeats through index 11.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max;
			}
			set
			{
				// A Max lower than the stored value or the stored Min is accepted. Nothing here
				// rechecks the other members of the group after the change.
				if(this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max != value) {
					this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("zza8LjXF7m2tpbsEMY");
				}
			}
		}
		/// <summary>
		/// Min and Max are independent fields. A Min above Max, such as Min 10 with Max 5, is
		/// stored without complaint, and both stay as written.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min;
			}
			set
			{
				// Worked case: with 2 stored, writing 2 again skips the block entirely. Writing 3
				// stores 3 and makes exactly one OnPropertyChanged call.
				if(this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min != value) {
					this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("idhAyU4EXV1WDkYKmE");
				}
			}
		}
		/// <summary>
		/// Res follows the same store-and-notify pattern as its neighbours and does not affect how
		/// the value setter treats incoming numbers. A Res of 0.5 does not round a written value of
		/// 0.7.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res != value) {
					this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("ADGGqCUws1sC4FJTB1");
				}
			}
		}
		/// <summary>
		/// Writing here changes only the LEFT index 6 field. The LEFT values at indices 5 and 7,
		/// and the RIGHT values at every index, keep what they held.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				// The comparison runs before the assignment, so a run of identical writes notifies
				// at most once. For example, writing 1.5 five times in a row over 0 yields one
				// notification, on the first write.
				if(this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("miBgfbVePIMqLSIUMQ");
				}
			}
		}
		/// <summary>
		/// LEFT index 7 repeats the Max, Min, Res, value layout with its own four backing fields.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max != value) {
					this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("ALGSMAXvgXE2GJ5kMf");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min != value) {
					this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("kFZPWenFCPuspaPoQM");
				}
			}
		}
		/// <summary>
		/// Res at index 7 takes any double, including zero and negative numbers. The setter gives
		/// neither any special meaning.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res != value) {
					this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("VLLjZSKJ9Ye2txKCVv");
				}
			}
		}
		/// <summary>
		/// The parameter is a double, so an integer argument widens before the test. With 4.0
		/// stored, writing the int 4 compares equal and nothing happens.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("tTVH2sK8x4DQoniRI8");
				}
			}
		}
		/// <summary>
		/// LEFT index 8 mirrors index 7 with separate fields. Copying a group from one index to
		/// another therefore takes four separate writes, each notifying on its own.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max != value) {
					this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("LtQWH3BvqLODrjs9fY");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min != value) {
					this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("ziDobmSerKMYzy6Gko");
				}
			}
		}
		/// <summary>
		/// Writes to several properties in a row produce one call per property whose number
		/// actually changed, in the order written. With Max 1 and Min 1 stored, writing Max 1 and
		/// then Min 0 yields a single call, from the Min setter.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res != value) {
					this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("vVgYCynJMnZ16OyX1e");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("XpaXKfk4zO7YAo9sy6");
				}
			}
		}
		/// <summary>
		/// LEFT index 9 begins here. Very large magnitudes such as 1e300 are stored as ordinary
		/// doubles and compare normally, so they notify like any other change.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max != value) {
					this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("U8XHROymwUtXDt8ZSA");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min != value) {
					this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("kbmbIlxMF9GJS1YUzV");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res != value) {
					this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("tPCvmkح3Lo0WhBhlnJ");
				}
			}
		}
		/// <summary>
		/// Positive infinity, unlike NaN, equals itself. Writing infinity twice in a row therefore
		/// notifies only on the first write.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("kbmUYzeMCumGWA1bU8");
				}
			}
		}
		/// <summary>
		/// LEFT index 10 begins here, with the same four-member layout and no link to index 9 or
		/// index 11.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max != value) {
					this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("ctgEZQGZ82vcCIsiP3");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min != value) {
					this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("XFC2KCw3KQeWPdUyAB");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res != value) {
					this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("nY1d3lPihJLFQtIiaY");
				}
			}
		}
		/// <summary>
		/// The value property of index 10 is not tied to its Max or Min. Anything showing them
		/// together sees each one change only when that property itself is written.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("CLZKEB2DOoCrE2wvKo");
				}
			}
		}
		/// <summary>
		/// LEFT index 11 is the last LEFT group in this block and still carries all four members.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max != value) {
					this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max = value;
					OnPropertyChanged("OajFDNoctIRn1bcc1y");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min != value) {
					this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min = value;
					OnPropertyChanged("IYfVJMjDbO95ffIxXM");
				}
			}
		}
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res != value) {
					this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res = value;
					OnPropertyChanged("ndH6rK7n9BpFvvf085");
				}
			}
		}
		/// <summary>
		/// This is the last LEFT property here. The next group switches to the RIGHT side, starting
		/// again at index 0.
		/// </summary>
		public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT
		{
			get
			{
				return this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT;
			}
			set
			{
				if(this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT != value) {
					this._SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT = value;
					OnPropertyChanged("asksxiAEK6uDVwgFPY");
				}
			}
		}
		/// <summary>
		/// RIGHT index 0 starts the RIGHT side with the same Max, Min, Res, value layout. LEFT and
		/// RIGHT members with the same index use separate fields, so writing one side never changes
		/// the other.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("azWX9SrgqELYbNIRpo");
				}
			}
		}
		/// <summary>
		/// Setting this Min to the number already held in RIGHT index 0 Max is allowed. Equal
		/// bounds are stored like any other pair.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("lqmtcWmTY6IxElPotG");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("gomZ5TDwypuQfhn2AM");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("CZyfUNV769Ichi91I7");
				}
			}
		}
		/// <summary>
		/// RIGHT index 1 begins here. Its setters compare each incoming number only against their
		/// own field, never against index 0.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("R8CSRMCMW9mdyviuVZ");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("lfWm3QxJicqw8gn4J2");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("JOdg1ZX7HkPDpakmLY");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("sDM4H7siNM6fzpKrUl");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("MAINW4KpXpEnvnbvQE");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("G9lS7as0u5Ehr9sCtW");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("s0HrEmy8qQVvWqXTtr");
				}
			}
		}
		/// <summary>
		/// After a write that passes the guard, the getter returns exactly the assigned double. For
		/// example, storing 1.0/3.0 reads back as that same double, not a rounded decimal.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("jSZkHK8KgjOwj3k9vV");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("qmpGLb5w6FUiFhLH09");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("psTjDaBnyMFk4jMWJj");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("fkSnywsBtNOstW2QFy");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("rVZSZxU6G2ASPmZTDb");
				}
			}
		}
		/// <summary>
		/// RIGHT index 4 begins the middle of the RIGHT run. The layout and setter behaviour are
		/// identical to the LEFT groups above.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("oow4cLN0Pz7OxfRRJm");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("jCVpA4Fu2ItuxILmwN");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("LMfNrIDKLDT3kP4zP2");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("KAShlfzcW0OUdB7RX7");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("bt1OtPQx5jdawzPHVU");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("EWfepeWt41WIeuQUcj");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("OCK39palOO56iNGTHW");
				}
			}
		}
		/// <summary>
		/// Writing NaN here and then reading it back returns NaN. A later write of NaN again
		/// notifies, because the guard treats the stored NaN as different.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("DEa7ipwmrcw9Q1MZpv");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("t8x56xlDS5xKalJ4AL");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("y12NpD6iNH4t8XsFr3");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("aKDR4VfOOg1WKf5XHn");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("VCMCsNYUYrWnuNsybO");
				}
			}
		}
		/// <summary>
		/// RIGHT index 7 begins here, again with four independent fields and one notification per
		/// changed write.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("ExTyw4tKBceQJFQypT");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("QUjphkMgX2bww8DdcA");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("Pxo6ns6CZ4SCSDoqbo");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("vpyDJPOsdyjNB108NK");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("rdWVdHZ0NfbNHvpnFx");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("NxENPmzgJsyf5jOt9u");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("seUYLJWIAIxfjqMVBd");
				}
			}
		}
		/// <summary>
		/// Because the guard precedes the assignment, assigning the value this property already
		/// holds causes no field write and no call. A repeated write costs only the comparison.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("bmgnJQt3epanKxFnUA");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("ihkkaGAZOMgYA3Sib9");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("WWFos9fGkBI8LGT7vD");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("CHowtYrk60W45xcOdj");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("D0nfNuIumX5QlQBmaI");
				}
			}
		}
		/// <summary>
		/// RIGHT index 10 is the last RIGHT group in this block with all four members.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("ZJUwnqDDCgrRvg8sYZ");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("fnMipai1ooMQWWFTnM");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res != value) {
					this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res = value;
					OnPropertyChanged("HacxXaLrEJLJ13ErfF");
				}
			}
		}
		public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT != value) {
					this._SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT = value;
					OnPropertyChanged("a0XFbcppbtmvzybX2F");
				}
			}
		}
		/// <summary>
		/// RIGHT index 11 contributes only its Max and Min here, following the same guard, assign
		/// and notify steps.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max != value) {
					this._SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max = value;
					OnPropertyChanged("adfkKYQvUTSnaCcN1i");
				}
			}
		}
		/// <summary>
		/// This is the final property in the block. Like every setter before it, it leaves all
		/// other fields unchanged and raises a notification only when its own number changes.
		/// </summary>
		public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min
		{
			get
			{
				return this._SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min;
			}
			set
			{
				if(this._SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min != value) {
					this._SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min = value;
					OnPropertyChanged("wArRbmCoDPf7JgDiV6");
				}
			}
		}
	}
}
