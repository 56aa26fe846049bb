/*
 * Provides bindable double properties on the partial ADAU145XRegisterViewModel class, four per
 * register index: a value plus _Max, _Min and _Res companions. The indices are SPDIF_TX_CS_LEFT 5
 * through 11 and SPDIF_TX_CS_RIGHT 0 through 10. Every property reads and writes its own
 * underscore-prefixed backing field, and all setters follow one pattern. Each compares the
 * incoming value with the stored one using !=, and only on a difference stores it and then calls
 * OnPropertyChanged with the property's own name as a string. The properties share no state, so
 * writing a _Max, _Min or _Res value never changes the matching value property or any other.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// With the field at 10, assigning 10 does nothing and raises no notification. Assigning 12
        /// stores 12 and then raises a change for this exact property name, so listeners fire only
        /// on real changes.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        /// <summary>
        /// _Min is independent of _Max: nothing here keeps it at or below the matching _Max, so
        /// setting Min to 20 while Max is 10 is stored and notified like any other value.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        /// <summary>
        /// _Res is stored exactly as given; this setter neither rounds nor validates it, and no
        /// setter in this block snaps the value property to a multiple of it.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// The value property accepts any double, including numbers outside the _Min and _Max pair
        /// beside it, because the setter performs no range check before storing and notifying.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// The field is written before OnPropertyChanged runs, so a handler that reads this
        /// property back inside the notification already sees the new value. Swapping the two
        /// statements would hand listeners the stale one.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// Because != on doubles treats NaN as unequal to everything, including itself, assigning
        /// double.NaN when the field already holds NaN still passes the check. It stores NaN again
        /// and raises a notification on every such write.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// Positive and negative zero compare equal under !=, so assigning -0.0 over a stored 0.0
        /// keeps the old field content and raises no change notification.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// If a PropertyChanged handler writes the same value back into this property, the equality
        /// check turns that nested call into a no-op, which stops the setter from re-entering
        /// itself without end.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// The literal passed to OnPropertyChanged is written out by hand. Renaming this property
        /// without editing the string would leave bindings to the new name unnotified, because the
        /// string, not the property itself, identifies what changed.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// A binding that writes 3.5 here, then 3.5 again, produces exactly one notification: the
        /// first write changes the field, the second finds it equal and stops.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// Each register index repeats the same four members in the order _Max, _Min, _Res, value.
        /// A new index needs all four, each with its own backing field and matching name string.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// Reading this property only returns the backing field; no computation, conversion or side
        /// effect happens on get, so polling it from a view costs nothing extra.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// From index 10 on the names carry two digits, and the string literal still has to match
        /// the full property name character for character, including the reg infix and the repeated
        /// prefix.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// A large magnitude such as 1e308 is stored unchanged, since a double holds it without
        /// overflow, and the setter does not convert it to any integer width before storing.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// Index 11 is the last LEFT index here, and its four properties follow the same
        /// change-only notification rule as indices 5 through 10.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max { get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max; set { if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max != value) { _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max"); } } }
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min { get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min; set { if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min != value) { _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min"); } } }
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res { get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res; set { if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res != value) { _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res"); } } }
        /// <summary>
        /// After this value property the block switches from the LEFT series to the RIGHT series,
        /// which restarts its numbering at 0.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT { get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT; set { if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT != value) { _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT = value; OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT"); } } }
        /// <summary>
        /// The RIGHT members mirror the LEFT ones member for member but use separate backing
        /// fields. Writing a left index therefore never raises a notification for the right index
        /// with the same number, or the reverse.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// Storing double.PositiveInfinity over 0 raises one notification. Assigning infinity again
        /// compares equal and raises none, just as with any finite double.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// With _Max at 255, a write of 255.0 is equal as a double, so no notification fires even
        /// if the caller supplied it from a different source or type.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// The comparison is exact, so writes that differ only by floating-point rounding count as
        /// different values. For example, the result of 0.1 + 0.2 against a stored 0.3 stores the
        /// new bits and notifies.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// _Max, _Min and _Res for this index each notify under their own names only. A view bound
        /// just to the value property is not refreshed when one of them changes.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// A PropertyChanged listener receives this name as the changed property. A listener that
        /// filters by name must use the identical spelling.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// Updating all four members of one index with new values raises four separate
        /// notifications, one per property, in the order the caller assigns them. There is no
        /// batched event.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// Setting this value from 4 to 7 and then back to 4 raises two notifications, since each
        /// write is compared only with the current field and no history is kept.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// While a caller updates _Max and then _Min, a listener to the _Max notification can still
        /// read the old _Min, because each setter finishes its own write before the next assignment
        /// begins.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// Any caller holding the view model can assign this property directly, not only a binding,
        /// and every such write passes through the same comparison and notification.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// Because equal writes are no-ops, loading a value the field already holds into _Max stays
        /// silent and does not wake listeners.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// Even the smallest difference fails the equality test: with 1.0 stored, assigning
        /// 1.0000000001 counts as a change and notifies.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT"); } } }
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// The field is assigned before OnPropertyChanged is called, so if that call throws, the
        /// exception propagates with the new value already stored.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT"); } } }
        /// <summary>
        /// The _Max, _Min and _Res members of this RIGHT index notify only themselves and do not
        /// recompute or touch the value property.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// An integer argument such as 5 is converted implicitly to 5.0 before the check, so
        /// writing 5 over a stored 5.0 raises nothing.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT"); } } }
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max { get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max; set { if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max != value) { _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max"); } } }
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min { get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min; set { if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min != value) { _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min"); } } }
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res { get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res; set { if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res != value) { _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res"); } } }
        /// <summary>
        /// The final property behaves like every setter above: apart from NaN, it leaves the field
        /// alone and raises nothing when the incoming double equals the stored one.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT { get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT; set { if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT != value) { _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT = value; OnPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT"); } } }
    }
}
