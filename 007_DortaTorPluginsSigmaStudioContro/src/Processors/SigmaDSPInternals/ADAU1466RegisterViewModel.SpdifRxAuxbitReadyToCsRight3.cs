/*
 * Holds a block of bindable properties, each a thin wrapper over a private backing field kept
 * elsewhere in the partial class, that call OnPropertyChanged only when an assigned value differs
 * from the stored one. Most are doubles grouped in fours per register: a value plus Max, Min and
 * Res companions. The rest are strings, string lists and one bool. The bool setter is the only one
 * here with a side effect: after its own notification it writes a derived label into its _String
 * companion, whose setter then raises a second notification. Each notification passes a string
 * fetched from EncryptedStrings.Decryptor.GetString by a fixed integer key.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The getter returns the stored list instance itself, not a copy, so a caller that adds or
        /// removes items changes what every binder sees without any notification being raised.
        /// </summary>
        public System.Collections.Generic.List<string> SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List {
            get {
                return _spdifRxAuxbitReadyRegAuxbitsReadyList;
            }
            set {
                // The casts to object force a reference comparison. Reassigning the same list
                // instance, even after its contents were edited, raises nothing; only a different
                // instance, or null in place of a list, notifies.
                if((object)_spdifRxAuxbitReadyRegAuxbitsReadyList != (object)value) {
                    _spdifRxAuxbitReadyRegAuxbitsReadyList = value;
                    // The field is updated before the notification, so a handler that reads the
                    // property back gets the new list.
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(200902));
                }
            }
        }
        /// <summary>
        /// This is the only setter in this part of the class that drives another property. The
        /// label is always derived from the bool, never the other way round.
        /// </summary>
        public bool SPDIF_TX_EN_reg_TXEN {
            get {
                return _spdifTxEnRegTxen;
            }
            set {
                // Order of events: the bool's own notification goes out first, then the label
                // assignment runs through the string setter. Setting false to true therefore
                // yields two notifications; setting true to true yields none, and the label is
                // left as it was.
                if(_spdifTxEnRegTxen != value) {
                    _spdifTxEnRegTxen = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(168612));
                    // The ternary picks key 1372 when the flag is true and 1352 when it is false.
                    // If the label already holds that string, the string setter's equality check
                    // suppresses the second notification.
                    SPDIF_TX_EN_reg_TXEN_String = (_spdifTxEnRegTxen ? EncryptedStrings.Decryptor.GetString(1372) : EncryptedStrings.Decryptor.GetString(1352));
                }
            }
        }
        /// <summary>
        /// This property can be written both by the TXEN setter and by outside callers. It has no
        /// link back, so assigning a label here leaves SPDIF_TX_EN_reg_TXEN unchanged.
        /// </summary>
        public string SPDIF_TX_EN_reg_TXEN_String {
            get {
                return _spdifTxEnRegTxenString;
            }
            set {
                // C# string != compares characters, not references, so a different string instance
                // with the same text raises nothing. A change from null to an empty string does
                // count as a change and notifies.
                if(_spdifTxEnRegTxenString != value) {
                    _spdifTxEnRegTxenString = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(200994));
                }
            }
        }
        /// <summary>
        /// Nothing in this setter checks that the new value appears in
        /// SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List. Any string, including null, is stored and
        /// announced.
        /// </summary>
        public string SPDIF_TX_CTRL_reg_TX_LENGTHCTRL {
            get {
                return _spdifTxCtrlRegTxLengthctrl;
            }
            set {
                if(_spdifTxCtrlRegTxLengthctrl != value) {
                    _spdifTxCtrlRegTxLengthctrl = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(175546));
                }
            }
        }
        /// <summary>
        /// The same reference rule as the other list properties applies: editing the list in place
        /// is invisible to listeners, and only assigning a different instance notifies.
        /// </summary>
        public System.Collections.Generic.List<string> SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List {
            get {
                return _spdifTxCtrlRegTxLengthctrlList;
            }
            set {
                if((object)_spdifTxCtrlRegTxLengthctrlList != (object)value) {
                    _spdifTxCtrlRegTxLengthctrlList = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201052));
                }
            }
        }
        /// <summary>
        /// The selected string and its _List companion notify separately. Assigning a new list does
        /// not clear or re-check this value, and changing this value does not touch the list.
        /// </summary>
        public string SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE {
            get {
                return _spdifTxAuxbitSourceRegTxAuxbitsSource;
            }
            set {
                if(_spdifTxAuxbitSourceRegTxAuxbitsSource != value) {
                    _spdifTxAuxbitSourceRegTxAuxbitsSource = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(175612));
                }
            }
        }
        /// <summary>
        /// When a new list and a new selection are both assigned, the order decides which event
        /// listeners see first; neither setter waits for or triggers the other.
        /// </summary>
        public System.Collections.Generic.List<string> SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List {
            get {
                return _spdifTxAuxbitSourceRegTxAuxbitsSourceList;
            }
            set {
                if((object)_spdifTxAuxbitSourceRegTxAuxbitsSourceList != (object)value) {
                    _spdifTxAuxbitSourceRegTxAuxbitsSourceList = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201128));
                }
            }
        }
        /// <summary>
        /// Each receive register gets four independent doubles: the field value plus Max, Min and
        /// Res. No setter reads the others, so a Min above Max, or a zero or negative Res, is
        /// stored exactly as given.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft0Max;
            }
            set {
                // The check uses double !=, which treats NaN as unequal to itself. Every NaN
                // assignment therefore stores and notifies again. 0.0 and -0.0 compare equal, so
                // switching between them stores nothing and raises nothing.
                if(_spdifRxCsLeft0Max != value) {
                    _spdifRxCsLeft0Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201230));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft0Min;
            }
            set {
                if(_spdifRxCsLeft0Min != value) {
                    _spdifRxCsLeft0Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201320));
                }
            }
        }
        /// <summary>
        /// Res is only stored and announced here. Nothing in this file rounds the register value to
        /// a multiple of it.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft0Res;
            }
            set {
                if(_spdifRxCsLeft0Res != value) {
                    _spdifRxCsLeft0Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201410));
                }
            }
        }
        /// <summary>
        /// The value is not clamped against the Min and Max companions. With Min 0 and Max 255,
        /// assigning 300 stores 300 and raises the notification like any other change.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft0;
            }
            set {
                // Writing the value already held, for example 0 when the field holds 0, does
                // nothing. This keeps a two-way binding from echoing the same value back into a
                // loop of notifications.
                if(_spdifRxCsLeft0 != value) {
                    _spdifRxCsLeft0 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(175704));
                }
            }
        }
        /// <summary>
        /// The same four-property layout repeats for register 1, each property backed by its own
        /// field. Changing a bound on one register never raises events for another register.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft1Max;
            }
            set {
                if(_spdifRxCsLeft1Max != value) {
                    _spdifRxCsLeft1Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201500));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft1Min;
            }
            set {
                if(_spdifRxCsLeft1Min != value) {
                    _spdifRxCsLeft1Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201590));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft1Res;
            }
            set {
                if(_spdifRxCsLeft1Res != value) {
                    _spdifRxCsLeft1Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201680));
                }
            }
        }
        /// <summary>
        /// Loading a register's four properties can happen in any order, because no setter reads
        /// another field. Each assignment produces at most one notification.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft1;
            }
            set {
                if(_spdifRxCsLeft1 != value) {
                    _spdifRxCsLeft1 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(175872));
                }
            }
        }
        /// <summary>
        /// Register 2 follows the same pattern. Max, Min and Res notify under their own keys,
        /// separate from the value's key.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft2Max;
            }
            set {
                if(_spdifRxCsLeft2Max != value) {
                    _spdifRxCsLeft2Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201770));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft2Min;
            }
            set {
                if(_spdifRxCsLeft2Min != value) {
                    _spdifRxCsLeft2Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201860));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft2Res;
            }
            set {
                if(_spdifRxCsLeft2Res != value) {
                    _spdifRxCsLeft2Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(201950));
                }
            }
        }
        /// <summary>
        /// Listeners on the value get no event when only Max, Min or Res move. A display that
        /// depends on both the value and its bounds has to watch all four notifications.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft2;
            }
            set {
                if(_spdifRxCsLeft2 != value) {
                    _spdifRxCsLeft2 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176040));
                }
            }
        }
        /// <summary>
        /// Register 3 bounds are held as doubles like the value, so fractional bounds such as 0.5
        /// are accepted as they are.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft3Max;
            }
            set {
                if(_spdifRxCsLeft3Max != value) {
                    _spdifRxCsLeft3Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202040));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft3Min;
            }
            set {
                if(_spdifRxCsLeft3Min != value) {
                    _spdifRxCsLeft3Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202130));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft3Res;
            }
            set {
                if(_spdifRxCsLeft3Res != value) {
                    _spdifRxCsLeft3Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202220));
                }
            }
        }
        /// <summary>
        /// The comparison is exact, with no tolerance. An assigned 1.0000000001 against a stored
        /// 1.0 counts as a change and notifies.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft3;
            }
            set {
                if(_spdifRxCsLeft3 != value) {
                    _spdifRxCsLeft3 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176208));
                }
            }
        }
        /// <summary>
        /// Register 4 has its own Max backing field. Copying this block to add a register needs new
        /// fields and new GetString keys.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft4Max;
            }
            set {
                if(_spdifRxCsLeft4Max != value) {
                    _spdifRxCsLeft4Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202310));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft4Min;
            }
            set {
                if(_spdifRxCsLeft4Min != value) {
                    _spdifRxCsLeft4Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202400));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft4Res;
            }
            set {
                if(_spdifRxCsLeft4Res != value) {
                    _spdifRxCsLeft4Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202490));
                }
            }
        }
        /// <summary>
        /// If a copied block kept the source key, its notification would carry the same string as
        /// the source property, so listeners would react to the wrong property.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft4;
            }
            set {
                if(_spdifRxCsLeft4 != value) {
                    _spdifRxCsLeft4 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176376));
                }
            }
        }
        /// <summary>
        /// The companions for register 5 are plain storage. Any code that fills them must also keep
        /// the value inside that range, because the value setter accepts anything.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft5Max;
            }
            set {
                if(_spdifRxCsLeft5Max != value) {
                    _spdifRxCsLeft5Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202580));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft5Min;
            }
            set {
                if(_spdifRxCsLeft5Min != value) {
                    _spdifRxCsLeft5Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202670));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft5Res;
            }
            set {
                if(_spdifRxCsLeft5Res != value) {
                    _spdifRxCsLeft5Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202760));
                }
            }
        }
        /// <summary>
        /// Register 5's value notifies only for itself. Its Max, Min and Res stay as they were when
        /// it changes.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft5;
            }
            set {
                if(_spdifRxCsLeft5 != value) {
                    _spdifRxCsLeft5 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176544));
                }
            }
        }
        /// <summary>
        /// Register 6 begins another identical group; the only differences are the backing field
        /// and the lookup key.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft6Max;
            }
            set {
                if(_spdifRxCsLeft6Max != value) {
                    _spdifRxCsLeft6Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202850));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft6Min;
            }
            set {
                if(_spdifRxCsLeft6Min != value) {
                    _spdifRxCsLeft6Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(202940));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft6Res;
            }
            set {
                if(_spdifRxCsLeft6Res != value) {
                    _spdifRxCsLeft6Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203030));
                }
            }
        }
        /// <summary>
        /// Double.PositiveInfinity and Double.NegativeInfinity pass through unchanged, and
        /// assigning infinity a second time is treated as no change because it compares equal to
        /// itself.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft6;
            }
            set {
                if(_spdifRxCsLeft6 != value) {
                    _spdifRxCsLeft6 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176712));
                }
            }
        }
        /// <summary>
        /// Register 7 Max, like every bound here, has no default set in this file; its initial
        /// value depends on how the backing field is initialised elsewhere in the class.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft7Max;
            }
            set {
                if(_spdifRxCsLeft7Max != value) {
                    _spdifRxCsLeft7Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203120));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft7Min;
            }
            set {
                if(_spdifRxCsLeft7Min != value) {
                    _spdifRxCsLeft7Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203210));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft7Res;
            }
            set {
                if(_spdifRxCsLeft7Res != value) {
                    _spdifRxCsLeft7Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203300));
                }
            }
        }
        /// <summary>
        /// Because the getter returns the field directly, reading the value right after an
        /// unchanged assignment gives the old value, which is by definition equal.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft7;
            }
            set {
                if(_spdifRxCsLeft7 != value) {
                    _spdifRxCsLeft7 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176880));
                }
            }
        }
        /// <summary>
        /// Register 8 follows the same Max, Min, Res and value order as the groups before it.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft8Max;
            }
            set {
                if(_spdifRxCsLeft8Max != value) {
                    _spdifRxCsLeft8Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203390));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft8Min;
            }
            set {
                if(_spdifRxCsLeft8Min != value) {
                    _spdifRxCsLeft8Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203480));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft8Res;
            }
            set {
                if(_spdifRxCsLeft8Res != value) {
                    _spdifRxCsLeft8Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203570));
                }
            }
        }
        /// <summary>
        /// Setting Max, Min and Res first and the value last lets a listener on the value see the
        /// bounds already in place when its notification arrives.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft8;
            }
            set {
                if(_spdifRxCsLeft8 != value) {
                    _spdifRxCsLeft8 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(177048));
                }
            }
        }
        /// <summary>
        /// Register 9 bounds are independent of register 8 and register 10; no property here
        /// aggregates across registers.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft9Max;
            }
            set {
                if(_spdifRxCsLeft9Max != value) {
                    _spdifRxCsLeft9Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203660));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft9Min;
            }
            set {
                if(_spdifRxCsLeft9Min != value) {
                    _spdifRxCsLeft9Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203750));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft9Res;
            }
            set {
                if(_spdifRxCsLeft9Res != value) {
                    _spdifRxCsLeft9Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203840));
                }
            }
        }
        /// <summary>
        /// A value set through this property raises one notification per real change, so bulk
        /// updates of many registers produce one event per changed property, with no batching.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft9;
            }
            set {
                if(_spdifRxCsLeft9 != value) {
                    _spdifRxCsLeft9 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(177216));
                }
            }
        }
        /// <summary>
        /// Register 10's Max uses its own field, so comparisons and notifications never mix with
        /// register 1's despite the similar names.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft10Max;
            }
            set {
                if(_spdifRxCsLeft10Max != value) {
                    _spdifRxCsLeft10Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(203930));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft10Min;
            }
            set {
                if(_spdifRxCsLeft10Min != value) {
                    _spdifRxCsLeft10Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204022));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft10Res;
            }
            set {
                if(_spdifRxCsLeft10Res != value) {
                    _spdifRxCsLeft10Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204114));
                }
            }
        }
        /// <summary>
        /// The inequality check makes repeated writes of identical register readbacks cheap: only
        /// values that actually changed reach listeners.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft10;
            }
            set {
                if(_spdifRxCsLeft10 != value) {
                    _spdifRxCsLeft10 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(177384));
                }
            }
        }
        /// <summary>
        /// Register 11 is the last left-side group in this part of the class.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max {
            get {
                return _spdifRxCsLeft11Max;
            }
            set {
                if(_spdifRxCsLeft11Max != value) {
                    _spdifRxCsLeft11Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204206));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min {
            get {
                return _spdifRxCsLeft11Min;
            }
            set {
                if(_spdifRxCsLeft11Min != value) {
                    _spdifRxCsLeft11Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204298));
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res {
            get {
                return _spdifRxCsLeft11Res;
            }
            set {
                if(_spdifRxCsLeft11Res != value) {
                    _spdifRxCsLeft11Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204390));
                }
            }
        }
        /// <summary>
        /// The right-side groups that follow repeat this four-property shape with separate fields
        /// and separate lookup keys, so left and right values never share storage.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT {
            get {
                return _spdifRxCsLeft11;
            }
            set {
                if(_spdifRxCsLeft11 != value) {
                    _spdifRxCsLeft11 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(177556));
                }
            }
        }
        /// <summary>
        /// Right register 0 starts the right-side set. Its Max is independent of left register 0's
        /// Max, even though both groups use the same pattern.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max {
            get {
                return _spdifRxCsRight0Max;
            }
            set {
                if(_spdifRxCsRight0Max != value) {
                    _spdifRxCsRight0Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204482));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min {
            get {
                return _spdifRxCsRight0Min;
            }
            set {
                if(_spdifRxCsRight0Min != value) {
                    _spdifRxCsRight0Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204576));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res {
            get {
                return _spdifRxCsRight0Res;
            }
            set {
                if(_spdifRxCsRight0Res != value) {
                    _spdifRxCsRight0Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204670));
                }
            }
        }
        /// <summary>
        /// Left and right channels notify under different keys, so a listener on left register 0 is
        /// not triggered by a change here.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT {
            get {
                return _spdifRxCsRight0;
            }
            set {
                if(_spdifRxCsRight0 != value) {
                    _spdifRxCsRight0 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(175786));
                }
            }
        }
        /// <summary>
        /// Right register 1 repeats the same rules: exact double comparison, no range check, and
        /// one notification per change.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max {
            get {
                return _spdifRxCsRight1Max;
            }
            set {
                if(_spdifRxCsRight1Max != value) {
                    _spdifRxCsRight1Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204764));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min {
            get {
                return _spdifRxCsRight1Min;
            }
            set {
                if(_spdifRxCsRight1Min != value) {
                    _spdifRxCsRight1Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204858));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res {
            get {
                return _spdifRxCsRight1Res;
            }
            set {
                if(_spdifRxCsRight1Res != value) {
                    _spdifRxCsRight1Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(204952));
                }
            }
        }
        /// <summary>
        /// Assigning the same number to the left and right value properties stores it twice and
        /// raises two separate notifications, one for each property.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT {
            get {
                return _spdifRxCsRight1;
            }
            set {
                if(_spdifRxCsRight1 != value) {
                    _spdifRxCsRight1 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(175954));
                }
            }
        }
        /// <summary>
        /// Right register 2 Max, Min and Res can be set in any order; none of them is validated
        /// against the others.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max {
            get {
                return _spdifRxCsRight2Max;
            }
            set {
                if(_spdifRxCsRight2Max != value) {
                    _spdifRxCsRight2Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(205046));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min {
            get {
                return _spdifRxCsRight2Min;
            }
            set {
                if(_spdifRxCsRight2Min != value) {
                    _spdifRxCsRight2Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(205140));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res {
            get {
                return _spdifRxCsRight2Res;
            }
            set {
                if(_spdifRxCsRight2Res != value) {
                    _spdifRxCsRight2Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(205234));
                }
            }
        }
        /// <summary>
        /// As with every value property, a NaN written here is stored and notifies on every
        /// assignment, because NaN never compares equal to the stored NaN.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT {
            get {
                return _spdifRxCsRight2;
            }
            set {
                if(_spdifRxCsRight2 != value) {
                    _spdifRxCsRight2 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176122));
                }
            }
        }
        /// <summary>
        /// Right register 3 is the final group in this part of the class and follows the same
        /// layout as the ones before it.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max {
            get {
                return _spdifRxCsRight3Max;
            }
            set {
                if(_spdifRxCsRight3Max != value) {
                    _spdifRxCsRight3Max = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(205328));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min {
            get {
                return _spdifRxCsRight3Min;
            }
            set {
                if(_spdifRxCsRight3Min != value) {
                    _spdifRxCsRight3Min = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(205422));
                }
            }
        }
        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res {
            get {
                return _spdifRxCsRight3Res;
            }
            set {
                if(_spdifRxCsRight3Res != value) {
                    _spdifRxCsRight3Res = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(205516));
                }
            }
        }
        /// <summary>
        /// The last value property: the getter returns the field directly, and the setter stores
        /// the value and notifies only when it differs, exactly like the rest of the file.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT {
            get {
                return _spdifRxCsRight3;
            }
            set {
                if(_spdifRxCsRight3 != value) {
                    _spdifRxCsRight3 = value;
                    OnPropertyChanged(EncryptedStrings.Decryptor.GetString(176290));
                }
            }
        }
    }
}
