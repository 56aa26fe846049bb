/*
 * Holds the pull, slew and drive settings of eleven pins, from SDATA_IN3 through SCLK_SCL_M, as
 * properties that other code reads and writes. Each setter compares the new value with its backing
 * field, and only on a difference stores it and calls NotifyPropertyChanged with a value from
 * h9YsiKJFb2idrbVPPA.J8t8bNyjk4I. Every boolean pull property then assigns its companion _String
 * property, whose own setter stores and notifies, so the boolean drives the text but never the
 * reverse. Slew and drive are strings, most with a matching List<string> property, and no setter
 * checks one against the other.
 */
using ksrPhdWvwPcsUvpH96;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// A real change runs three steps: store, notify with J8t8bNyjk4I(13990), then assign the
        /// _String property. Example: going from false to true passes J8t8bNyjk4I(128092) to
        /// SDATA_IN3_PIN_reg_SDATA_IN_PULL_String, and going from true to false passes
        /// J8t8bNyjk4I(29034). Assigning the value already held skips all three steps, so no
        /// notification fires and the text is not recomputed.
        /// </summary>
        public bool SDATA_IN3_PIN_reg_SDATA_IN_PULL
        {
            get => sdataIn3PinPull;
            set
            {
                // Without this guard, every write, even of the same value, would notify and
                // rewrite the text.
                if (sdataIn3PinPull != value)
                {
                    sdataIn3PinPull = value;

                    // The boolean's notification fires before the text is updated. A handler that
                    // reads SDATA_IN3_PIN_reg_SDATA_IN_PULL_String while handling it still sees
                    // the old text. The text's own notification comes from the next statement.
                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13990));

                    // Assigned through the property, not the field, so the text change gets its
                    // own notification and the same equality guard. If the selected text already
                    // matches the stored one, nothing more happens.
                    SDATA_IN3_PIN_reg_SDATA_IN_PULL_String = sdataIn3PinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
                }
            }
        }
        /// <summary>
        /// Display text for the pull state. Writing it directly only stores and notifies; the
        /// boolean above is not touched. A direct write can therefore leave the text and the
        /// boolean describing different states until the boolean next changes.
        /// </summary>
        public string SDATA_IN3_PIN_reg_SDATA_IN_PULL_String
        {
            get => sdataIn3PinPullString;
            set
            {
                // String != compares contents, so a separate string instance with the same
                // characters counts as no change. Null and empty are different values, and a
                // change between them does notify.
                if (sdataIn3PinPullString != value)
                {
                    sdataIn3PinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135122));
                }
            }
        }
        /// <summary>
        /// Slew selection held as free text. The setter accepts any string, including null, without
        /// checking it against SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List.
        /// </summary>
        public string SDATA_IN3_PIN_reg_SDATA_IN_SLEW
        {
            get => sdataIn3PinSlew;
            set
            {
                if (sdataIn3PinSlew != value)
                {
                    sdataIn3PinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135202));
                }
            }
        }
        /// <summary>
        /// Companion list for the slew text. The guard compares references, so assigning a new list
        /// with identical items still stores it and notifies. Adding to or removing from the
        /// current list changes nothing here and raises no notification.
        /// </summary>
        public List<string> SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List
        {
            get => sdataIn3PinSlewList;
            set
            {
                // Example: setting the same List<string> object again is skipped, while setting a
                // copy made with new List<string>(oldList) passes this check and notifies with
                // J8t8bNyjk4I(135268).
                if (sdataIn3PinSlewList != value)
                {
                    sdataIn3PinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135268));
                }
            }
        }
        /// <summary>
        /// Drive selection, handled like the slew text: it is stored and notified with
        /// J8t8bNyjk4I(135344) only when the characters differ.
        /// </summary>
        public string SDATA_IN3_PIN_reg_SDATA_IN_DRIVE
        {
            get => sdataIn3PinDrive;
            set
            {
                if (sdataIn3PinDrive != value)
                {
                    sdataIn3PinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135344));
                }
            }
        }
        /// <summary>
        /// Same reference rule as the slew list. Replace the whole list to raise
        /// J8t8bNyjk4I(135412); edits made inside the existing list are not announced.
        /// </summary>
        public List<string> SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List
        {
            get => sdataIn3PinDriveList;
            set
            {
                if (sdataIn3PinDriveList != value)
                {
                    sdataIn3PinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135412));
                }
            }
        }

        /// <summary>
        /// SDATA_OUT0 repeats the SDATA_IN3 pattern with its own fields and notifies with
        /// J8t8bNyjk4I(14056). Its text comes from the same pair, J8t8bNyjk4I(128092) for true and
        /// J8t8bNyjk4I(29034) for false. Any change to what that pair returns therefore shows up on
        /// both pins.
        /// </summary>
        public bool SDATA_OUT0_PIN_reg_SDATA_OUT_PULL
        {
            get => sdataOut0PinPull;
            set
            {
                if (sdataOut0PinPull != value)
                {
                    sdataOut0PinPull = value;

                    // As with SDATA_IN3, this notification reaches handlers while
                    // SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String still holds the previous text.
                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14056));

                    SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String = sdataOut0PinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
                }
            }
        }
        /// <summary>
        /// Receives its text from the boolean setter. A direct assignment here is not reflected
        /// back into SDATA_OUT0_PIN_reg_SDATA_OUT_PULL.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String
        {
            get => sdataOut0PinPullString;
            set
            {
                if (sdataOut0PinPullString != value)
                {
                    sdataOut0PinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135490));
                }
            }
        }
        /// <summary>
        /// Slew text for SDATA_OUT0. Because strings are compared by content, assigning equal text
        /// again raises nothing.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW
        {
            get => sdataOut0PinSlew;
            set
            {
                if (sdataOut0PinSlew != value)
                {
                    sdataOut0PinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135574));
                }
            }
        }
        /// <summary>
        /// Reference-compared list. Swapping in a new instance notifies with J8t8bNyjk4I(135644);
        /// in-place edits do not.
        /// </summary>
        public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => sdataOut0PinSlewList;
            set
            {
                if (sdataOut0PinSlewList != value)
                {
                    sdataOut0PinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135644));
                }
            }
        }
        /// <summary>
        /// Drive text for SDATA_OUT0, stored without validation against
        /// SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE
        {
            get => sdataOut0PinDrive;
            set
            {
                if (sdataOut0PinDrive != value)
                {
                    sdataOut0PinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135724));
                }
            }
        }
        /// <summary>
        /// Like the other lists, only a different List object counts as a change here, and null is
        /// accepted like any other reference.
        /// </summary>
        public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => sdataOut0PinDriveList;
            set
            {
                if (sdataOut0PinDriveList != value)
                {
                    sdataOut0PinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135796));
                }
            }
        }

        /// <summary>
        /// SDATA_OUT1 uses the same three-step setter: store, notify with J8t8bNyjk4I(14126), then
        /// set the text. Example: true after false stores true, notifies, and sets
        /// SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String to J8t8bNyjk4I(128092). That assignment
        /// notifies again with J8t8bNyjk4I(135878) only if the text differs from what was stored.
        /// </summary>
        public bool SDATA_OUT1_PIN_reg_SDATA_OUT_PULL
        {
            get => sdataOut1PinPull;
            set
            {
                if (sdataOut1PinPull != value)
                {
                    sdataOut1PinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14126));

                    // This assignment is the only code in the SDATA_OUT1 group that keeps the text
                    // in step with the boolean.
                    SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = sdataOut1PinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
                }
            }
        }
        /// <summary>
        /// Stores and notifies on a content change only; it has no path back to the boolean.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String
        {
            get => sdataOut1PinPullString;
            set
            {
                if (sdataOut1PinPullString != value)
                {
                    sdataOut1PinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135878));
                }
            }
        }
        /// <summary>
        /// Slew text for SDATA_OUT1; null or any other string is accepted as given.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW
        {
            get => sdataOut1PinSlew;
            set
            {
                if (sdataOut1PinSlew != value)
                {
                    sdataOut1PinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135962));
                }
            }
        }
        /// <summary>
        /// Announces only replacement of the list object, with J8t8bNyjk4I(136032).
        /// </summary>
        public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => sdataOut1PinSlewList;
            set
            {
                if (sdataOut1PinSlewList != value)
                {
                    sdataOut1PinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136032));
                }
            }
        }
        /// <summary>
        /// Drive text for SDATA_OUT1, compared by characters before it is stored.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE
        {
            get => sdataOut1PinDrive;
            set
            {
                if (sdataOut1PinDrive != value)
                {
                    sdataOut1PinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136112));
                }
            }
        }
        /// <summary>
        /// Reference equality again: modifying items inside the current list raises no
        /// J8t8bNyjk4I(136184) notification.
        /// </summary>
        public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => sdataOut1PinDriveList;
            set
            {
                if (sdataOut1PinDriveList != value)
                {
                    sdataOut1PinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136184));
                }
            }
        }

        /// <summary>
        /// SDATA_OUT2 follows the same sequence, notifying with J8t8bNyjk4I(14196) before it
        /// rewrites its text from the shared 128092/29034 pair.
        /// </summary>
        public bool SDATA_OUT2_PIN_reg_SDATA_OUT_PULL
        {
            get => sdataOut2PinPull;
            set
            {
                if (sdataOut2PinPull != value)
                {
                    sdataOut2PinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14196));

                    // Going from true back to false selects J8t8bNyjk4I(29034). If the text
                    // already equals that value, the _String setter stops at its guard.
                    SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = sdataOut2PinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
                }
            }
        }
        /// <summary>
        /// Text mirror for the SDATA_OUT2 pull; a direct write does not change sdataOut2PinPull.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String
        {
            get => sdataOut2PinPullString;
            set
            {
                if (sdataOut2PinPullString != value)
                {
                    sdataOut2PinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136266));
                }
            }
        }
        /// <summary>
        /// Slew text for SDATA_OUT2, notified with J8t8bNyjk4I(136350) on a content change.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW
        {
            get => sdataOut2PinSlew;
            set
            {
                if (sdataOut2PinSlew != value)
                {
                    sdataOut2PinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136350));
                }
            }
        }
        /// <summary>
        /// The list is replaced, not copied, so the caller keeps a shared reference to the stored
        /// list.
        /// </summary>
        public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => sdataOut2PinSlewList;
            set
            {
                if (sdataOut2PinSlewList != value)
                {
                    sdataOut2PinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136420));
                }
            }
        }
        /// <summary>
        /// Drive text for SDATA_OUT2, accepted without a range or membership check.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE
        {
            get => sdataOut2PinDrive;
            set
            {
                if (sdataOut2PinDrive != value)
                {
                    sdataOut2PinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136500));
                }
            }
        }
        /// <summary>
        /// Notifies with J8t8bNyjk4I(136572) only when a different list object is assigned.
        /// </summary>
        public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => sdataOut2PinDriveList;
            set
            {
                if (sdataOut2PinDriveList != value)
                {
                    sdataOut2PinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136572));
                }
            }
        }

        /// <summary>
        /// SDATA_OUT3 pull: it notifies with J8t8bNyjk4I(14266) and then derives its text from the
        /// same pair as the other SDATA pins.
        /// </summary>
        public bool SDATA_OUT3_PIN_reg_SDATA_OUT_PULL
        {
            get => sdataOut3PinPull;
            set
            {
                if (sdataOut3PinPull != value)
                {
                    sdataOut3PinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14266));

                    // Example: setting true stores it and assigns J8t8bNyjk4I(128092) here;
                    // setting true a second time never reaches this line.
                    SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = sdataOut3PinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
                }
            }
        }
        /// <summary>
        /// Set by the boolean above; assigning it alone leaves sdataOut3PinPull as it was.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String
        {
            get => sdataOut3PinPullString;
            set
            {
                if (sdataOut3PinPullString != value)
                {
                    sdataOut3PinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136654));
                }
            }
        }
        /// <summary>
        /// Slew text for SDATA_OUT3, compared by content before storing.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW
        {
            get => sdataOut3PinSlew;
            set
            {
                if (sdataOut3PinSlew != value)
                {
                    sdataOut3PinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136738));
                }
            }
        }
        /// <summary>
        /// A new list with the same items still notifies with J8t8bNyjk4I(136808), because !=
        /// compares references here.
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => sdataOut3PinSlewList;
            set
            {
                if (sdataOut3PinSlewList != value)
                {
                    sdataOut3PinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136808));
                }
            }
        }
        /// <summary>
        /// Drive text for SDATA_OUT3, with no check against its list.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE
        {
            get => sdataOut3PinDrive;
            set
            {
                if (sdataOut3PinDrive != value)
                {
                    sdataOut3PinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136888));
                }
            }
        }
        /// <summary>
        /// Item edits inside the current list go unannounced; only a new list object triggers
        /// J8t8bNyjk4I(136960).
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => sdataOut3PinDriveList;
            set
            {
                if (sdataOut3PinDriveList != value)
                {
                    sdataOut3PinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136960));
                }
            }
        }


        /// <summary>
        /// SPDIF_TX pull: it notifies with J8t8bNyjk4I(14824) and, like the SDATA pins, picks its
        /// text from J8t8bNyjk4I(128092) or J8t8bNyjk4I(29034).
        /// </summary>
        public bool SPDIF_TX_PIN_reg_SPDIF_TX_PULL
        {
            get => spdifTxPinPull;
            set
            {
                if (spdifTxPinPull != value)
                {
                    spdifTxPinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14824));

                    // Routed through the _String setter so the text change is guarded and
                    // announced with J8t8bNyjk4I(137042).
                    SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = spdifTxPinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
                }
            }
        }
        /// <summary>
        /// Mirror of the SPDIF_TX pull flag, written by the boolean setter; a direct write does not
        /// update the flag.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String
        {
            get => spdifTxPinPullString;
            set
            {
                if (spdifTxPinPullString != value)
                {
                    spdifTxPinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137042));
                }
            }
        }
        /// <summary>
        /// Slew text for SPDIF_TX, stored as given when it differs.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_SLEW
        {
            get => spdifTxPinSlew;
            set
            {
                if (spdifTxPinSlew != value)
                {
                    spdifTxPinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137120));
                }
            }
        }
        /// <summary>
        /// Reference comparison: reassigning the same list object is a no-op.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List
        {
            get => spdifTxPinSlewList;
            set
            {
                if (spdifTxPinSlewList != value)
                {
                    spdifTxPinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137184));
                }
            }
        }
        /// <summary>
        /// Drive text for SPDIF_TX, notified with J8t8bNyjk4I(137258) on a content change.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE
        {
            get => spdifTxPinDrive;
            set
            {
                if (spdifTxPinDrive != value)
                {
                    spdifTxPinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137258));
                }
            }
        }
        /// <summary>
        /// Only a different list object passes the guard and raises J8t8bNyjk4I(137324).
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List
        {
            get => spdifTxPinDriveList;
            set
            {
                if (spdifTxPinDriveList != value)
                {
                    spdifTxPinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137324));
                }
            }
        }

        /// <summary>
        /// SCLK_SCL switches to a second text pair, J8t8bNyjk4I(137400) for true and
        /// J8t8bNyjk4I(29074) for false. The MISO_SDA, SS, MOSI_ADDR1 and SCLK_SCL_M pins below
        /// share that pair, while the SDATA and SPDIF_TX pins use the first pair.
        /// </summary>
        public bool SCLK_SCL_PIN_reg_SCLK_SCL_PULL
        {
            get => sclkSclPinPull;
            set
            {
                if (sclkSclPinPull != value)
                {
                    sclkSclPinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14336));

                    // Example: going from false to true notifies with J8t8bNyjk4I(14336) first,
                    // then stores J8t8bNyjk4I(137400) through the _String setter, which notifies
                    // with J8t8bNyjk4I(137434) if the text changed.
                    SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = sclkSclPinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
                }
            }
        }
        /// <summary>
        /// Text for the SCLK_SCL pull; writing it directly does not alter sclkSclPinPull.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String
        {
            get => sclkSclPinPullString;
            set
            {
                if (sclkSclPinPullString != value)
                {
                    sclkSclPinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137434));
                }
            }
        }
        /// <summary>
        /// Slew text for SCLK_SCL, compared by characters before it is stored.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_SLEW
        {
            get => sclkSclPinSlew;
            set
            {
                if (sclkSclPinSlew != value)
                {
                    sclkSclPinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137512));
                }
            }
        }
        /// <summary>
        /// Notifies with J8t8bNyjk4I(137576) only when a different list instance is assigned.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List
        {
            get => sclkSclPinSlewList;
            set
            {
                if (sclkSclPinSlewList != value)
                {
                    sclkSclPinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137576));
                }
            }
        }
        /// <summary>
        /// Drive text for SCLK_SCL, accepted without validation.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE
        {
            get => sclkSclPinDrive;
            set
            {
                if (sclkSclPinDrive != value)
                {
                    sclkSclPinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137650));
                }
            }
        }
        /// <summary>
        /// In-place changes to this list are not reported; replace the list to raise
        /// J8t8bNyjk4I(137716).
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List
        {
            get => sclkSclPinDriveList;
            set
            {
                if (sclkSclPinDriveList != value)
                {
                    sclkSclPinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137716));
                }
            }
        }

        /// <summary>
        /// MISO_SDA pull: it notifies with J8t8bNyjk4I(14400), then takes its text from the same
        /// 137400/29074 pair as SCLK_SCL.
        /// </summary>
        public bool MISO_SDA_PIN_reg_MISO_SDA_PULL
        {
            get => misoSdaPinPull;
            set
            {
                if (misoSdaPinPull != value)
                {
                    misoSdaPinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14400));

                    // Handlers of the preceding notification still see the old
                    // MISO_SDA_PIN_reg_MISO_SDA_PULL_String until this assignment runs.
                    MISO_SDA_PIN_reg_MISO_SDA_PULL_String = misoSdaPinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
                }
            }
        }
        /// <summary>
        /// Written by the boolean setter; it has no effect on misoSdaPinPull when assigned on its
        /// own.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_PULL_String
        {
            get => misoSdaPinPullString;
            set
            {
                if (misoSdaPinPullString != value)
                {
                    misoSdaPinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137792));
                }
            }
        }
        /// <summary>
        /// Slew text for MISO_SDA, stored and notified with J8t8bNyjk4I(137870) only on a content
        /// change.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_SLEW
        {
            get => misoSdaPinSlew;
            set
            {
                if (misoSdaPinSlew != value)
                {
                    misoSdaPinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137870));
                }
            }
        }
        /// <summary>
        /// Reference-compared like every list property in this file.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_SLEW_List
        {
            get => misoSdaPinSlewList;
            set
            {
                if (misoSdaPinSlewList != value)
                {
                    misoSdaPinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137934));
                }
            }
        }
        /// <summary>
        /// Drive text for MISO_SDA, with no membership check against
        /// MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_DRIVE
        {
            get => misoSdaPinDrive;
            set
            {
                if (misoSdaPinDrive != value)
                {
                    misoSdaPinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138008));
                }
            }
        }
        /// <summary>
        /// A new list object raises J8t8bNyjk4I(138074); mutating the stored one does not.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List
        {
            get => misoSdaPinDriveList;
            set
            {
                if (misoSdaPinDriveList != value)
                {
                    misoSdaPinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138074));
                }
            }
        }

        /// <summary>
        /// SS pull: it notifies with J8t8bNyjk4I(14464) and then sets its text from the
        /// 137400/29074 pair.
        /// </summary>
        public bool SS_PIN_reg_SS_PULL
        {
            get => ssPinPull;
            set
            {
                if (ssPinPull != value)
                {
                    ssPinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14464));

                    // Example: true after false assigns J8t8bNyjk4I(137400); false after true
                    // assigns J8t8bNyjk4I(29074).
                    SS_PIN_reg_SS_PULL_String = ssPinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
                }
            }
        }
        /// <summary>
        /// Mirror of the SS pull flag; a direct write is not carried back to ssPinPull.
        /// </summary>
        public string SS_PIN_reg_SS_PULL_String
        {
            get => ssPinPullString;
            set
            {
                if (ssPinPullString != value)
                {
                    ssPinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138150));
                }
            }
        }
        /// <summary>
        /// Slew text for SS, compared by content.
        /// </summary>
        public string SS_PIN_reg_SS_SLEW
        {
            get => ssPinSlew;
            set
            {
                if (ssPinSlew != value)
                {
                    ssPinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138204));
                }
            }
        }
        /// <summary>
        /// Only replacement of the list object is announced, with J8t8bNyjk4I(138244).
        /// </summary>
        public List<string> SS_PIN_reg_SS_SLEW_List
        {
            get => ssPinSlewList;
            set
            {
                if (ssPinSlewList != value)
                {
                    ssPinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138244));
                }
            }
        }
        /// <summary>
        /// Drive text for SS, stored as given when it differs.
        /// </summary>
        public string SS_PIN_reg_SS_DRIVE
        {
            get => ssPinDrive;
            set
            {
                if (ssPinDrive != value)
                {
                    ssPinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138294));
                }
            }
        }
        /// <summary>
        /// Notifies with J8t8bNyjk4I(138336) when a different list reference is assigned.
        /// </summary>
        public List<string> SS_PIN_reg_SS_DRIVE_List
        {
            get => ssPinDriveList;
            set
            {
                if (ssPinDriveList != value)
                {
                    ssPinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138336));
                }
            }
        }

        /// <summary>
        /// MOSI_ADDR1 pull: it notifies with J8t8bNyjk4I(14504) and then derives its text from the
        /// same pair as SCLK_SCL.
        /// </summary>
        public bool MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL
        {
            get => mosiAddr1PinPull;
            set
            {
                if (mosiAddr1PinPull != value)
                {
                    mosiAddr1PinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14504));

                    // Keeps MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String in step; this runs only
                    // after a real change of the flag.
                    MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = mosiAddr1PinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
                }
            }
        }
        /// <summary>
        /// Text for the MOSI_ADDR1 pull; assigning it alone leaves the flag unchanged.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String
        {
            get => mosiAddr1PinPullString;
            set
            {
                if (mosiAddr1PinPullString != value)
                {
                    mosiAddr1PinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138388));
                }
            }
        }
        /// <summary>
        /// Slew text for MOSI_ADDR1, notified with J8t8bNyjk4I(138474) on a content change.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW
        {
            get => mosiAddr1PinSlew;
            set
            {
                if (mosiAddr1PinSlew != value)
                {
                    mosiAddr1PinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138474));
                }
            }
        }
        /// <summary>
        /// Reference equality decides: a copy notifies, the same object does not.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List
        {
            get => mosiAddr1PinSlewList;
            set
            {
                if (mosiAddr1PinSlewList != value)
                {
                    mosiAddr1PinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138546));
                }
            }
        }
        /// <summary>
        /// Drive text for MOSI_ADDR1, not checked against its list.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE
        {
            get => mosiAddr1PinDrive;
            set
            {
                if (mosiAddr1PinDrive != value)
                {
                    mosiAddr1PinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138628));
                }
            }
        }
        /// <summary>
        /// Edits inside the stored list raise no J8t8bNyjk4I(138702) notification.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List
        {
            get => mosiAddr1PinDriveList;
            set
            {
                if (mosiAddr1PinDriveList != value)
                {
                    mosiAddr1PinDriveList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138702));
                }
            }
        }

        /// <summary>
        /// SCLK_SCL_M pull: it notifies with J8t8bNyjk4I(14576) and then picks J8t8bNyjk4I(137400)
        /// or J8t8bNyjk4I(29074) for its text.
        /// </summary>
        public bool SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL
        {
            get => sclkSclMPinPull;
            set
            {
                if (sclkSclMPinPull != value)
                {
                    sclkSclMPinPull = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14576));

                    // Example: setting false after true stores false, notifies, then assigns
                    // J8t8bNyjk4I(29074), announced with J8t8bNyjk4I(138786) if it differs.
                    SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = sclkSclMPinPull
                        ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400)
                        : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
                }
            }
        }
        /// <summary>
        /// Written by the boolean setter; a direct write does not update sclkSclMPinPull.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String
        {
            get => sclkSclMPinPullString;
            set
            {
                if (sclkSclMPinPullString != value)
                {
                    sclkSclMPinPullString = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138786));
                }
            }
        }
        /// <summary>
        /// Slew text for SCLK_SCL_M, compared by characters before it is stored.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW
        {
            get => sclkSclMPinSlew;
            set
            {
                if (sclkSclMPinSlew != value)
                {
                    sclkSclMPinSlew = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138872));
                }
            }
        }
        /// <summary>
        /// Notifies with J8t8bNyjk4I(138944) only when a different list object is assigned.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List
        {
            get => sclkSclMPinSlewList;
            set
            {
                if (sclkSclMPinSlewList != value)
                {
                    sclkSclMPinSlewList = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(138944));
                }
            }
        }
        /// <summary>
        /// Drive text for SCLK_SCL_M. Like the other drive strings, it is stored and notified with
        /// J8t8bNyjk4I(139026) only when its characters differ.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE
        {
            get => sclkSclMPinDrive;
            set
            {
                if (sclkSclMPinDrive != value)
                {
                    sclkSclMPinDrive = value;

                    NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139026));
                }
            }
        }
    }
}
