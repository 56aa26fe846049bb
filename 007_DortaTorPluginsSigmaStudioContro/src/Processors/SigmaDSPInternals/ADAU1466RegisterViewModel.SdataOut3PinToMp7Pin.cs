/*
 * A partial view model holds pad settings for a group of chip pins as bindable properties. For
 * each pin there is a pull setting, a slew setting with an option list, and a drive setting with
 * an option list. Each setter compares the new value with its backing field. Only when they differ
 * does it store the value and call _onPropertyChanged with a name constant from
 * ADAU1451_NameHelper. For pins that have a bool pull property, the bool's setter also writes its
 * companion _String property, which sends a second notification. The SDATA_OUT3 pin in this file
 * has only the string form.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This pull text is not derived from any bool in this file, so it holds exactly what the
        /// last caller assigned. The text is compared by value.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String
        {
            get { return _sDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String; }
            set
            {
                // String != compares contents, not references. Writing the same text again is a
                // no-op and notifies nothing. Changing to or from null counts as a change and does
                // notify.
                if (_sDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    _sDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = value;
                    // The notification is keyed by the helper's name constant, not by nameof.
                    // Renaming the property without updating that constant would make it notify
                    // under the old name.
                    _onPropertyChanged(ADAU1451_NameHelper.SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String);
                }
            }
        }
        /// <summary>
        /// The slew setting is kept as text, not as a numeric register value. Any string is
        /// accepted here, because the setter does no check against the option list.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW
        {
            get { return _sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW; }
            set
            {
                // The equality guard stops repeated identical writes, such as a binding echoing
                // the current value back, from raising redundant notifications.
                if (_sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    _sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW);
                }
            }
        }
        /// <summary>
        /// On List&lt;string&gt;, != is reference inequality. Only assigning a different list
        /// instance notifies. Calling Add, Remove or Clear on the current list changes nothing in
        /// this setter and raises nothing.
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List
        {
            get { return _sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List; }
            set
            {
                // Suppose the field holds list A and a caller assigns a new list B with the same
                // items. The instances differ, so the field becomes B and a notification is sent.
                // Assigning A again is skipped.
                if (_sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    _sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive setting follows the same store-and-notify pattern as slew, with value
        /// comparison on the text and no validation against its option list.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE
        {
            get { return _sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE; }
            set
            {
                if (_sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    _sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE);
                }
            }
        }
        /// <summary>
        /// Callers that want listeners to see new drive options must hand over a new list object.
        /// Editing the existing one in place leaves bound views without a change notice.
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get { return _sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List; }
            set
            {
                if (_sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    _sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// The pull flag for the SPDIF TX pin drives its text companion. For example, changing
        /// false to true stores true, notifies for the bool, then assigns "Pull_Down_Enable" to
        /// SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String.
        /// </summary>
        public bool SPDIF_TX_PIN_reg_SPDIF_TX_PULL
        {
            get { return _sPDIF_TX_PIN_reg_SPDIF_TX_PULL; }
            set
            {
                // Because of this guard, the companion string is rewritten only on a real flip of
                // the bool. Setting true twice updates and notifies once.
                if (_sPDIF_TX_PIN_reg_SPDIF_TX_PULL != value)
                { 
                    _sPDIF_TX_PIN_reg_SPDIF_TX_PULL = value;
                    // The bool is notified before the companion string is updated. A handler
                    // reacting to this notification can still read the previous text from the
                    // _String property.
                    _onPropertyChanged(ADAU1451_NameHelper.SPDIF_TX_PIN_reg_SPDIF_TX_PULL);
                    // The assignment goes through the property, not the field, so the string
                    // setter's own guard and notification run. If the text already equals the
                    // mapped value, no second notification is raised.
                    SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = _sPDIF_TX_PIN_reg_SPDIF_TX_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// The mirroring is one-way. Writing this string directly leaves the bool untouched, so the
        /// two can disagree until the bool next changes and overwrites the text.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String
        {
            get { return _sPDIF_TX_PIN_reg_SPDIF_TX_PULL_String; }
            set
            {
                if (_sPDIF_TX_PIN_reg_SPDIF_TX_PULL_String != value)
                {
                    _sPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String);
                }
            }
        }
        /// <summary>
        /// This slew text is stored as given and compared by value. Its option list below is a
        /// separate property, not consulted here.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_SLEW
        {
            get { return _sPDIF_TX_PIN_reg_SPDIF_TX_SLEW; }
            set
            {
                if (_sPDIF_TX_PIN_reg_SPDIF_TX_SLEW != value)
                {
                    _sPDIF_TX_PIN_reg_SPDIF_TX_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SPDIF_TX_PIN_reg_SPDIF_TX_SLEW);
                }
            }
        }
        /// <summary>
        /// The replacement rule is the same as for other lists here. Only a new instance triggers a
        /// notice, and null versus a list counts as a change.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List
        {
            get { return _sPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List; }
            set
            {
                if (_sPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List != value)
                {
                    _sPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive text for SPDIF TX uses no mapping or validation. It only goes through the
        /// equality-gated store and notify.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE
        {
            get { return _sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE; }
            set
            {
                if (_sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE != value)
                {
                    _sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE);
                }
            }
        }
        /// <summary>
        /// Identity comparison means an in-place edit to this drive option list is invisible to
        /// listeners relying on this property's notification.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List
        {
            get { return _sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List; }
            set
            {
                if (_sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List != value)
                {
                    _sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// Clearing this flag from true to false stores false, notifies for the bool, then sets the
        /// companion to "Pull_Down_Disable". That gives two notifications if the text was
        /// previously "Pull_Down_Enable".
        /// </summary>
        public bool SCLK_SCL_PIN_reg_SCLK_SCL_PULL
        {
            get { return _sCLK_SCL_PIN_reg_SCLK_SCL_PULL; }
            set
            {
                if (_sCLK_SCL_PIN_reg_SCLK_SCL_PULL != value)
                {
                    _sCLK_SCL_PIN_reg_SCLK_SCL_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_PIN_reg_SCLK_SCL_PULL);
                    // true maps to "Pull_Down_Enable" and false to "Pull_Down_Disable". No third
                    // text is ever produced by this mapping.
                    SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = _sCLK_SCL_PIN_reg_SCLK_SCL_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// Since the bool setter writes this property, an observer of the text sees it change on
        /// every real bool flip. It also sees direct writes that bypass the bool.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String
        {
            get { return _sCLK_SCL_PIN_reg_SCLK_SCL_PULL_String; }
            set
            {
                if (_sCLK_SCL_PIN_reg_SCLK_SCL_PULL_String != value)
                {
                    _sCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String);
                }
            }
        }
        /// <summary>
        /// The slew value is held as text and compared by content, so differently cased strings
        /// count as different values and do notify.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_SLEW
        {
            get { return _sCLK_SCL_PIN_reg_SCLK_SCL_SLEW; }
            set
            {
                if (_sCLK_SCL_PIN_reg_SCLK_SCL_SLEW != value)
                {
                    _sCLK_SCL_PIN_reg_SCLK_SCL_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_PIN_reg_SCLK_SCL_SLEW);
                }
            }
        }
        /// <summary>
        /// To refresh listeners of the slew options, assign a new List&lt;string&gt;. Re-assigning
        /// the current instance is silently ignored.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List
        {
            get { return _sCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List; }
            set
            {
                if (_sCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List != value)
                {
                    _sCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List);
                }
            }
        }

        /// <summary>
        /// This drive text changes and notifies only when the new string differs by content from
        /// the stored one.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE
        {
            get { return _sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE; }
            set
            {
                if (_sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE != value)
                {
                    _sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE);
                }
            }
        }
        /// <summary>
        /// The option list for drive is swapped by reference. A null assignment over a non-null
        /// list notifies, and null over null does not.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List
        {
            get { return _sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List; }
            set
            {
                if (_sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List != value)
                {
                    _sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// The MISO/SDA pull bool follows the same two-step update. The field is written and the
        /// bool notified, then the mapped text is pushed through the string setter.
        /// </summary>
        public bool MISO_SDA_PIN_reg_MISO_SDA_PULL
        {
            get { return _mISO_SDA_PIN_reg_MISO_SDA_PULL; }
            set
            {
                // Without this guard, every write would reassign the text and could fire
                // notifications even when nothing changed.
                if (_mISO_SDA_PIN_reg_MISO_SDA_PULL != value)
                {
                    _mISO_SDA_PIN_reg_MISO_SDA_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_PIN_reg_MISO_SDA_PULL);
                    // If the text had been set directly to "Pull_Down_Enable" while the bool
                    // stayed false, setting the bool to true notifies the bool alone. The string
                    // guard sees equal text and skips.
                    MISO_SDA_PIN_reg_MISO_SDA_PULL_String = _mISO_SDA_PIN_reg_MISO_SDA_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// Holds either the mapped pull text or whatever a caller assigned directly. Nothing here
        /// restricts it to the two mapped values.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_PULL_String
        {
            get { return _mISO_SDA_PIN_reg_MISO_SDA_PULL_String; }
            set
            {
                if (_mISO_SDA_PIN_reg_MISO_SDA_PULL_String != value)
                {
                    _mISO_SDA_PIN_reg_MISO_SDA_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_PIN_reg_MISO_SDA_PULL_String);
                }
            }
        }
        /// <summary>
        /// This slew text is free-form, with no coupling to the bool or to the option list in this
        /// setter.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_SLEW
        {
            get { return _mISO_SDA_PIN_reg_MISO_SDA_SLEW; }
            set
            {
                if (_mISO_SDA_PIN_reg_MISO_SDA_SLEW != value)
                {
                    _mISO_SDA_PIN_reg_MISO_SDA_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_PIN_reg_MISO_SDA_SLEW);
                }
            }
        }
        /// <summary>
        /// A new list object is required for a notification. Two separate lists with identical
        /// contents still count as different.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_SLEW_List
        {
            get { return _mISO_SDA_PIN_reg_MISO_SDA_SLEW_List; }
            set
            {
                if (_mISO_SDA_PIN_reg_MISO_SDA_SLEW_List != value)
                {
                    _mISO_SDA_PIN_reg_MISO_SDA_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_PIN_reg_MISO_SDA_SLEW_List);
                }
            }
        }

        /// <summary>
        /// Drive text for MISO/SDA is gated by string equality, then stored and announced under its
        /// helper name.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_DRIVE
        {
            get { return _mISO_SDA_PIN_reg_MISO_SDA_DRIVE; }
            set
            {
                if (_mISO_SDA_PIN_reg_MISO_SDA_DRIVE != value)
                {
                    _mISO_SDA_PIN_reg_MISO_SDA_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_PIN_reg_MISO_SDA_DRIVE);
                }
            }
        }
        /// <summary>
        /// Mutating the returned list in place affects whoever shares the instance, but raises no
        /// notification from this property.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List
        {
            get { return _mISO_SDA_PIN_reg_MISO_SDA_DRIVE_List; }
            set
            {
                if (_mISO_SDA_PIN_reg_MISO_SDA_DRIVE_List != value)
                {
                    _mISO_SDA_PIN_reg_MISO_SDA_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// Toggling SS pull false to true gives one bool notification. It then gives one string
        /// notification, provided the text was not already "Pull_Down_Enable".
        /// </summary>
        public bool SS_PIN_reg_SS_PULL
        {
            get { return _sS_PIN_reg_SS_PULL; }
            set
            {
                if (_sS_PIN_reg_SS_PULL != value)
                {
                    _sS_PIN_reg_SS_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_PIN_reg_SS_PULL);
                    // This assignment runs after the bool notification. Anything bound only to the
                    // text updates second.
                    SS_PIN_reg_SS_PULL_String = _sS_PIN_reg_SS_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// Direct writes here do not feed back into SS_PIN_reg_SS_PULL. Only the opposite direction
        /// is wired.
        /// </summary>
        public string SS_PIN_reg_SS_PULL_String
        {
            get { return _sS_PIN_reg_SS_PULL_String; }
            set
            {
                if (_sS_PIN_reg_SS_PULL_String != value)
                {
                    _sS_PIN_reg_SS_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_PIN_reg_SS_PULL_String);
                }
            }
        }
        /// <summary>
        /// The SS slew value is stored verbatim, compared by content and announced on change.
        /// </summary>
        public string SS_PIN_reg_SS_SLEW
        {
            get { return _sS_PIN_reg_SS_SLEW; }
            set
            {
                if (_sS_PIN_reg_SS_SLEW != value)
                {
                    _sS_PIN_reg_SS_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_PIN_reg_SS_SLEW);
                }
            }
        }
        /// <summary>
        /// The identity check applies. Replacing the list with itself does nothing, while any other
        /// instance, even an empty one, notifies.
        /// </summary>
        public List<string> SS_PIN_reg_SS_SLEW_List
        {
            get { return _sS_PIN_reg_SS_SLEW_List; }
            set
            {
                if (_sS_PIN_reg_SS_SLEW_List != value)
                {
                    _sS_PIN_reg_SS_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_PIN_reg_SS_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The SS drive text is stored with no check against SS_PIN_reg_SS_DRIVE_List. Selection
        /// and options are independent here.
        /// </summary>
        public string SS_PIN_reg_SS_DRIVE
        {
            get { return _sS_PIN_reg_SS_DRIVE; }
            set
            {
                if (_sS_PIN_reg_SS_DRIVE != value)
                {
                    _sS_PIN_reg_SS_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_PIN_reg_SS_DRIVE);
                }
            }
        }
        /// <summary>
        /// Use a new instance when the drive options change, because in-place edits bypass this
        /// setter entirely.
        /// </summary>
        public List<string> SS_PIN_reg_SS_DRIVE_List
        {
            get { return _sS_PIN_reg_SS_DRIVE_List; }
            set
            {
                if (_sS_PIN_reg_SS_DRIVE_List != value)
                {
                    _sS_PIN_reg_SS_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_PIN_reg_SS_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// The MOSI/ADDR1 pull bool mirrors into its text. Setting true yields "Pull_Down_Enable",
        /// and setting false yields "Pull_Down_Disable", each only on an actual flip.
        /// </summary>
        public bool MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL
        {
            get { return _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL; }
            set
            {
                if (_mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL != value)
                {
                    _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL);
                    // The companion is written via its property so that it is notified under its
                    // own helper name as well.
                    MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// This text can drift from the bool if written directly. The next real bool change
        /// restores the mapped text.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String
        {
            get { return _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String; }
            set
            {
                if (_mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String != value)
                {
                    _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String);
                }
            }
        }
        /// <summary>
        /// Slew text for MOSI/ADDR1 passes through the usual equality gate before being stored and
        /// announced.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW
        {
            get { return _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW; }
            set
            {
                if (_mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW != value)
                {
                    _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW);
                }
            }
        }
        /// <summary>
        /// List equality is by reference, so notification depends on assigning a distinct instance,
        /// not on content.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List
        {
            get { return _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List; }
            set
            {
                if (_mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List != value)
                {
                    _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List);
                }
            }
        }

        /// <summary>
        /// Any string is accepted as drive text. Null is allowed and notifies when it replaces a
        /// non-null value.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE
        {
            get { return _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE; }
            set
            {
                if (_mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE != value)
                {
                    _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE);
                }
            }
        }
        /// <summary>
        /// Reassigning the same list object is ignored, and editing it in place is not reported.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List
        {
            get { return _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List; }
            set
            {
                if (_mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List != value)
                {
                    _mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// This bool covers the SCLK/SCL_M pin's pull setting. A change is stored, announced, then
        /// mirrored to text in that order.
        /// </summary>
        public bool SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL
        {
            get { return _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL; }
            set
            {
                if (_sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL != value)
                {
                    _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL);
                    // The mirrored text depends only on the new bool value, never on the previous
                    // text.
                    SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// Direct assignment here changes the text and notifies, but leaves
        /// SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL as it was.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String
        {
            get { return _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String; }
            set
            {
                if (_sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String != value)
                {
                    _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String);
                }
            }
        }
        /// <summary>
        /// The slew setting is stored as text with content comparison and no validation.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW
        {
            get { return _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW; }
            set
            {
                if (_sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW != value)
                {
                    _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW);
                }
            }
        }
        /// <summary>
        /// The slew option list notifies only when a different instance is assigned.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List
        {
            get { return _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List; }
            set
            {
                if (_sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List != value)
                {
                    _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive text is gated by content equality, then stored and announced.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE
        {
            get { return _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE; }
            set
            {
                if (_sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE != value)
                {
                    _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE);
                }
            }
        }
        /// <summary>
        /// To have the drive options re-read by listeners, swap in a new list. Mutations to the
        /// current one are not seen here.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List
        {
            get { return _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List; }
            set
            {
                if (_sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List != value)
                {
                    _sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// With MISO/SDA_M pull at true, setting true again is skipped entirely. Setting false
        /// stores it, notifies, then writes "Pull_Down_Disable".
        /// </summary>
        public bool MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL
        {
            get { return _mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL; }
            set
            {
                if (_mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL != value)
                {
                    _mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL);
                    // The companion setter's guard decides whether this produces a second
                    // notification.
                    MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = _mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// This text is not parsed back into the bool, so the bool remains the source only in the
        /// bool-to-text direction.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String
        {
            get { return _mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String; }
            set
            {
                if (_mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String != value)
                {
                    _mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String);
                }
            }
        }
        /// <summary>
        /// The slew text is kept as given, and an identical write raises nothing.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW
        {
            get { return _mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW; }
            set
            {
                if (_mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW != value)
                {
                    _mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW);
                }
            }
        }
        /// <summary>
        /// Reference comparison governs this list, as for every list property in this file.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List
        {
            get { return _mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List; }
            set
            {
                if (_mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List != value)
                {
                    _mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive text has no coupling to the drive option list in this setter.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE
        {
            get { return _mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE; }
            set
            {
                if (_mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE != value)
                {
                    _mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE);
                }
            }
        }
        /// <summary>
        /// A distinct instance is required for a notification.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List
        {
            get { return _mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List; }
            set
            {
                if (_mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List != value)
                {
                    _mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// The SS_M pull flag uses the same flip-then-mirror sequence. The bool notification comes
        /// first, then the text update through SS_M_PIN_reg_SS_M_PULL_String.
        /// </summary>
        public bool SS_M_PIN_reg_SS_M_PULL
        {
            get { return _sS_M_PIN_reg_SS_M_PULL; }
            set
            {
                if (_sS_M_PIN_reg_SS_M_PULL != value)
                {
                    _sS_M_PIN_reg_SS_M_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_M_PIN_reg_SS_M_PULL);
                    // true becomes "Pull_Down_Enable" and false becomes "Pull_Down_Disable".
                    SS_M_PIN_reg_SS_M_PULL_String = _sS_M_PIN_reg_SS_M_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// A direct write to this text stands until the bool next flips and overwrites it.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_PULL_String
        {
            get { return _sS_M_PIN_reg_SS_M_PULL_String; }
            set
            {
                if (_sS_M_PIN_reg_SS_M_PULL_String != value)
                {
                    _sS_M_PIN_reg_SS_M_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_M_PIN_reg_SS_M_PULL_String);
                }
            }
        }
        /// <summary>
        /// The slew value is compared by content, so only a different string updates the field.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_SLEW
        {
            get { return _sS_M_PIN_reg_SS_M_SLEW; }
            set
            {
                if (_sS_M_PIN_reg_SS_M_SLEW != value)
                {
                    _sS_M_PIN_reg_SS_M_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_M_PIN_reg_SS_M_SLEW);
                }
            }
        }
        /// <summary>
        /// An in-place list change is not reported, so assign a new list instead.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_SLEW_List
        {
            get { return _sS_M_PIN_reg_SS_M_SLEW_List; }
            set
            {
                if (_sS_M_PIN_reg_SS_M_SLEW_List != value)
                {
                    _sS_M_PIN_reg_SS_M_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_M_PIN_reg_SS_M_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive text is stored verbatim once it differs from the current value.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_DRIVE
        {
            get { return _sS_M_PIN_reg_SS_M_DRIVE; }
            set
            {
                if (_sS_M_PIN_reg_SS_M_DRIVE != value)
                {
                    _sS_M_PIN_reg_SS_M_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_M_PIN_reg_SS_M_DRIVE);
                }
            }
        }
        /// <summary>
        /// Notification follows instance identity, not list contents.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_DRIVE_List
        {
            get { return _sS_M_PIN_reg_SS_M_DRIVE_List; }
            set
            {
                if (_sS_M_PIN_reg_SS_M_DRIVE_List != value)
                {
                    _sS_M_PIN_reg_SS_M_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.SS_M_PIN_reg_SS_M_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// Flipping MOSI_M pull from false to true stores it, notifies the bool, then pushes
        /// "Pull_Down_Enable" into the companion text.
        /// </summary>
        public bool MOSI_M_PIN_reg_MOSI_M_PULL
        {
            get { return _mOSI_M_PIN_reg_MOSI_M_PULL; }
            set
            {
                if (_mOSI_M_PIN_reg_MOSI_M_PULL != value)
                {
                    _mOSI_M_PIN_reg_MOSI_M_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_M_PIN_reg_MOSI_M_PULL);
                    // The text is updated after the bool notification, so listeners may see the
                    // bool change before the text catches up.
                    MOSI_M_PIN_reg_MOSI_M_PULL_String = _mOSI_M_PIN_reg_MOSI_M_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// Assigning this directly does not change MOSI_M_PIN_reg_MOSI_M_PULL. The coupling runs
        /// from the bool only.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_PULL_String
        {
            get { return _mOSI_M_PIN_reg_MOSI_M_PULL_String; }
            set
            {
                if (_mOSI_M_PIN_reg_MOSI_M_PULL_String != value)
                {
                    _mOSI_M_PIN_reg_MOSI_M_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_M_PIN_reg_MOSI_M_PULL_String);
                }
            }
        }
        /// <summary>
        /// The slew text for MOSI_M goes through the usual content comparison before storing.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_SLEW
        {
            get { return _mOSI_M_PIN_reg_MOSI_M_SLEW; }
            set
            {
                if (_mOSI_M_PIN_reg_MOSI_M_SLEW != value)
                {
                    _mOSI_M_PIN_reg_MOSI_M_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_M_PIN_reg_MOSI_M_SLEW);
                }
            }
        }
        /// <summary>
        /// Replacing this list with the same instance is a no-op.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_SLEW_List
        {
            get { return _mOSI_M_PIN_reg_MOSI_M_SLEW_List; }
            set
            {
                if (_mOSI_M_PIN_reg_MOSI_M_SLEW_List != value)
                {
                    _mOSI_M_PIN_reg_MOSI_M_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_M_PIN_reg_MOSI_M_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive text is announced only on a real content change.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_DRIVE
        {
            get { return _mOSI_M_PIN_reg_MOSI_M_DRIVE; }
            set
            {
                if (_mOSI_M_PIN_reg_MOSI_M_DRIVE != value)
                {
                    _mOSI_M_PIN_reg_MOSI_M_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_M_PIN_reg_MOSI_M_DRIVE);
                }
            }
        }
        /// <summary>
        /// Identity comparison means an edited list must be reassigned as a new object to be seen.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_DRIVE_List
        {
            get { return _mOSI_M_PIN_reg_MOSI_M_DRIVE_List; }
            set
            {
                if (_mOSI_M_PIN_reg_MOSI_M_DRIVE_List != value)
                {
                    _mOSI_M_PIN_reg_MOSI_M_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MOSI_M_PIN_reg_MOSI_M_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// Changing MP6 pull from true to false stores false, notifies, then sets the text to
        /// "Pull_Down_Disable".
        /// </summary>
        public bool MP6_PIN_reg_MP6_PULL
        {
            get { return _mP6_PIN_reg_MP6_PULL; }
            set
            {
                if (_mP6_PIN_reg_MP6_PULL != value)
                {
                    _mP6_PIN_reg_MP6_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP6_PIN_reg_MP6_PULL);
                    // This goes through the text property so that property's guard and
                    // notification apply.
                    MP6_PIN_reg_MP6_PULL_String = _mP6_PIN_reg_MP6_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
        /// <summary>
        /// The text may differ from the bool after a direct write, until the bool changes again.
        /// </summary>
        public string MP6_PIN_reg_MP6_PULL_String
        {
            get { return _mP6_PIN_reg_MP6_PULL_String; }
            set
            {
                if (_mP6_PIN_reg_MP6_PULL_String != value)
                {
                    _mP6_PIN_reg_MP6_PULL_String = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP6_PIN_reg_MP6_PULL_String);
                }
            }
        }
        /// <summary>
        /// The MP6 slew text is stored as given once it differs by content.
        /// </summary>
        public string MP6_PIN_reg_MP6_SLEW
        {
            get { return _mP6_PIN_reg_MP6_SLEW; }
            set
            {
                if (_mP6_PIN_reg_MP6_SLEW != value)
                {
                    _mP6_PIN_reg_MP6_SLEW = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP6_PIN_reg_MP6_SLEW);
                }
            }
        }
        /// <summary>
        /// A new list instance is needed to trigger this notification.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_SLEW_List
        {
            get { return _mP6_PIN_reg_MP6_SLEW_List; }
            set
            {
                if (_mP6_PIN_reg_MP6_SLEW_List != value)
                {
                    _mP6_PIN_reg_MP6_SLEW_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP6_PIN_reg_MP6_SLEW_List);
                }
            }
        }

        /// <summary>
        /// The drive text is compared by value, so an equal string is ignored.
        /// </summary>
        public string MP6_PIN_reg_MP6_DRIVE
        {
            get { return _mP6_PIN_reg_MP6_DRIVE; }
            set
            {
                if (_mP6_PIN_reg_MP6_DRIVE != value)
                {
                    _mP6_PIN_reg_MP6_DRIVE = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP6_PIN_reg_MP6_DRIVE);
                }
            }
        }
        /// <summary>
        /// The drive option list is compared by reference, so in-place changes are not reported.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_DRIVE_List
        {
            get { return _mP6_PIN_reg_MP6_DRIVE_List; }
            set
            {
                if (_mP6_PIN_reg_MP6_DRIVE_List != value)
                {
                    _mP6_PIN_reg_MP6_DRIVE_List = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP6_PIN_reg_MP6_DRIVE_List);
                }
            }
        }
        /// <summary>
        /// The MP7 pull bool mirrors into MP7_PIN_reg_MP7_PULL_String by the same rule:
        /// "Pull_Down_Enable" for true and "Pull_Down_Disable" for false, written only when the
        /// bool actually flips.
        /// </summary>
        public bool MP7_PIN_reg_MP7_PULL
        {
            get { return _mP7_PIN_reg_MP7_PULL; }
            set
            {
                if (_mP7_PIN_reg_MP7_PULL != value)
                {
                    _mP7_PIN_reg_MP7_PULL = value;
                    _onPropertyChanged(ADAU1451_NameHelper.MP7_PIN_reg_MP7_PULL);
                    // This is the last step of the setter. The text property's own guard decides
                    // whether a second notification follows the bool's.
                    MP7_PIN_reg_MP7_PULL_String = _mP7_PIN_reg_MP7_PULL ? "Pull_Down_Enable" : "Pull_Down_Disable";
                }
            }
        }
    }
}
