/*
 * Keeps eighteen register indexes as bindable Double properties, four per index: Max, Min, Res and
 * an unsuffixed value. The indexes are CS_LEFT index 11, CS_RIGHT indexes 0 to 11 and PB_LEFT
 * indexes 0 to 4. Every getter returns its own backing field. Every setter compares the new value
 * with the stored one, assigns only when they differ, and then calls NotifyPropertyChanged with
 * the property's name as a string literal. No property reads another, so the 72 properties share
 * no state and can be set in any order.
 */
using DortaTor.Plugins.SigmaStudioCS;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Starts the four-property set for CS_LEFT index 11: this Max, then Min, Res and the
		/// unsuffixed value, each in its own backing field. None of the four reads another, so
		/// nothing here keeps the value between Min and Max or snaps it to a step of Res; a caller
		/// that needs those limits must apply them before setting.
		/// </summary>
		public Double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max
		{
			get { return _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max; }
			// The != guard makes the setter do nothing for an equal value. With 1.0 stored,
			// setting 1.0 stores nothing and raises nothing. Setting 2.0 stores 2.0 and then calls
			// NotifyPropertyChanged once with this property's name.
			set { if (_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max != value) { _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max"); } }
		}
		public Double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min
		{
			get { return _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min; }
			// The field is written before NotifyPropertyChanged runs, so a handler that reads this
			// property from inside the notification already gets the new value, not the old one.
			set { if (_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min != value) { _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min"); } }
		}
		public Double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res
		{
			get { return _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res; }
			// Double comparison makes NaN unequal to everything, itself included. With NaN stored,
			// setting NaN again passes the guard, rewrites the field and raises a notification
			// every time.
			set { if (_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res != value) { _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res"); } }
		}
		public Double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT
		{
			get { return _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT; }
			// Positive and negative zero compare equal. With 0.0 stored, setting -0.0 counts as no
			// change: the field keeps the positive zero and no notification is raised.
			set { if (_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT != value) { _SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT = value; NotifyPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT"); } }
		}
		/// <summary>
		/// Opens the CS_RIGHT block: twelve indexes, 0 through 11, each with the same Max, Min, Res
		/// and value layout as CS_LEFT index 11 and the same compare, store, notify setter.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max; }
			// The notification carries a literal copy of the property name. If the property is
			// renamed and this string is not, listeners watching the new name hear nothing while
			// the field still changes.
			set { if (_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min; }
			// Equality is exact, with no tolerance. With 0.3 stored, setting 0.1 + 0.2
			// (0.30000000000000004 as a Double) counts as a change, stores the new bits and
			// notifies.
			set { if (_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res; }
			// Any Double is accepted for Res, including zero or a negative number. The setter
			// stores it unchecked and leaves the value property beside it untouched.
			set { if (_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// This getter, like every getter here, only returns the backing field. It has no side
		/// effects and raises no notification, so a binding can read it as often as it likes.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// Index 1 repeats the layout of index 0 with its own four fields. Changing a property of
		/// one index never stores or notifies anything for another index.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max; }
			// Infinities compare equal to themselves. With PositiveInfinity stored, setting
			// PositiveInfinity again does nothing, unlike the NaN case.
			set { if (_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min; }
			// Min and Max are stored independently, so an inverted pair is kept as given. Setting
			// Min to 10 and Max to 5 leaves both stored and raises two notifications.
			set { if (_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// Changing Max, Min or Res raises no notification for this value property. A listener that
		/// shows the value against its limits has to watch all four names.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// For index 2, setting Max, Min, Res and the value in that order raises up to four
		/// notifications in the same order: one for each property whose stored value actually
		/// changed.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// NotifyPropertyChanged is called directly inside the setter, on the caller's thread. The
		/// setter returns only after that call has returned.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// The names for index 3 differ from index 2 only in the digit after CS_RIGHT, both in the
		/// property and in the string passed to NotifyPropertyChanged. The two must agree.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// A setter call whose value equals the stored one leaves the field untouched. Repeated
		/// writes of the same value, such as a refresh that sets every property again, cause no
		/// notification traffic.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// With 2.0 stored, setting 3.0 and then 4.0 gives two stores and two notifications.
		/// Setting 4.0 a third time gives neither.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// The stored Double is returned exactly as written, not scaled by Res or offset by Min. A
		/// consumer that needs a converted number has to compute it from these properties.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// Indexes 5 to 11 continue the CS_RIGHT block unchanged, each with exactly the same four
		/// properties. Any change to the setter pattern must be repeated in every one of them to
		/// keep behaviour uniform.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// Only a differing value passes the guard, so each notification for this name comes with a
		/// stored value that compared unequal to the one before it. Two NaNs also compare unequal,
		/// so that case notifies too.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// The setter puts no bound on Max itself. Values such as Double.MaxValue or
		/// NegativeInfinity are stored and announced like any other.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// If NotifyPropertyChanged throws, the assignment has already happened, so the new value
		/// stays stored even though the setter did not complete normally.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// Index 8's Max is a plain stored number with no link to its Min or value. Lowering Max
		/// below the value already stored neither moves the value nor notifies for it.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// With Min 0, Max 10 and Res 1 stored for index 8, setting this to 12.5 still stores 12.5
		/// and raises one notification under this name.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// Names carry the index without padding, so sorted as text, indexes 10 and 11 fall between
		/// 1 and 2. Walking these properties in name order does not follow numeric order.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// Index 11 closes the CS_RIGHT block, which holds 48 properties in all: 12 indexes times
		/// Max, Min, Res and value.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max
		{
			get { return _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max; }
			set { if (_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max != value) { _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min
		{
			get { return _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min; }
			set { if (_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min != value) { _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min"); } }
		}
		public Double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res
		{
			get { return _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res; }
			set { if (_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res != value) { _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res"); } }
		}
		/// <summary>
		/// Setting this value never touches CS_LEFT index 11, even though the index matches. Left
		/// and right keep separate fields and separate notification names.
		/// </summary>
		public Double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT
		{
			get { return _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT; }
			set { if (_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT != value) { _SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT = value; NotifyPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT"); } }
		}
		/// <summary>
		/// Starts the PB_LEFT block: five indexes, 0 through 4. These bring the total to 18 indexes
		/// and 72 properties, all with the same getter and guarded setter.
		/// </summary>
		public Double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max
		{
			get { return _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max; }
			set { if (_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max != value) { _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max"); } }
		}
		public Double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min
		{
			get { return _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min; }
			set { if (_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min != value) { _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min"); } }
		}
		public Double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res
		{
			get { return _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res; }
			// Res is stored as a Double like the others. A step such as 0.5 sets nothing else and
			// causes no rounding of the value below it.
			set { if (_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res != value) { _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res"); } }
		}
		public Double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT
		{
			get { return _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT; }
			// With 2.0 stored, setting -1.5 passes the guard and is stored as given. The setter
			// neither checks against Min nor rejects negative numbers.
			set { if (_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT != value) { _SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT"); } }
		}
		public Double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max
		{
			get { return _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max; }
			set { if (_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max != value) { _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max"); } }
		}
		public Double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min
		{
			get { return _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min; }
			set { if (_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min != value) { _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min"); } }
		}
		public Double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res
		{
			get { return _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res; }
			set { if (_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res != value) { _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res"); } }
		}
		public Double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT
		{
			get { return _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT; }
			set { if (_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT != value) { _SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT"); } }
		}
		/// <summary>
		/// Indexes 1 to 3 of PB_LEFT repeat index 0 exactly, differing only in the digit within
		/// each name and notification string.
		/// </summary>
		public Double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max
		{
			get { return _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max; }
			set { if (_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max != value) { _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max"); } }
		}
		public Double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min
		{
			get { return _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min; }
			set { if (_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min != value) { _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min"); } }
		}
		public Double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res
		{
			get { return _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res; }
			set { if (_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res != value) { _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res"); } }
		}
		public Double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT
		{
			get { return _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT; }
			set { if (_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT != value) { _SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT"); } }
		}
		public Double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max
		{
			get { return _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max; }
			set { if (_SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max != value) { _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max"); } }
		}
		public Double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min
		{
			get { return _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min; }
			set { if (_SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min != value) { _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min"); } }
		}
		public Double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res
		{
			get { return _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res; }
			set { if (_SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res != value) { _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res"); } }
		}
		public Double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT
		{
			get { return _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT; }
			set { if (_SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT != value) { _SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT"); } }
		}
		/// <summary>
		/// Index 4's Max, like every Max here, is only stored and announced. It bounds nothing in
		/// this class, including the value property later in this set.
		/// </summary>
		public Double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max
		{
			get { return _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max; }
			set { if (_SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max != value) { _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max"); } }
		}
		public Double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min
		{
			get { return _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min; }
			set { if (_SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min != value) { _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min"); } }
		}
		public Double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res
		{
			get { return _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res; }
			set { if (_SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res != value) { _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res"); } }
		}
		public Double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT
		{
			get { return _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT; }
			// A value that compares equal, including -0.0 against a stored 0.0, ends here with no
			// store and no notification. Any other value is written first and then announced under
			// the literal name.
			set { if (_SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT != value) { _SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT = value; NotifyPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT"); } }
		}
	}
}
