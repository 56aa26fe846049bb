/*
 * Holds one block of bindable ADAU1467 register fields, each as a public property over a private
 * backing field. Every setter compares the incoming value with the stored one. Only when they
 * differ does it store the value and pass the property's own name to NotifyPropertyChanged, so
 * assigning an equal value raises nothing. Selection strings sit beside List<string> properties
 * that hold the choices a view can offer. Numeric fields come as a value with Min, Max and Res
 * companions, and bool fields push a display word into a paired _String property. No setter
 * validates, clamps or checks list membership, so that is left to whoever assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Newtonsoft.Json;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// The view-model class for a SigmaStudio popup view.
    /// </summary>
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the choices for the RX_LENGTHCTRL field; no string property for that field appears
        /// in this part of the class. Lists are compared by reference, not by contents. Assigning a
        /// new list with the same items still notifies, while adding to or clearing the stored list
        /// in place raises no notification through this property.
        /// </summary>
        public List<string> SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List
        {
            get { return _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List; }
            set
            {
                // Reference comparison on List<string>: an identical instance is skipped, but any
                // other instance counts as a change, even an equal one.
                if (_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List != value)
                {
                    _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List = value;
                    // nameof keeps the notified name in step with the property name if it is ever
                    // renamed, so a binding keyed on the name keeps updating.
                    NotifyPropertyChanged(nameof(SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List));
                }
            }
        }

        /// <summary>
        /// Selected text for the right-channel word length. String != compares by value, so
        /// assigning a distinct string with the same characters is skipped. Null and an empty
        /// string count as different, so moving between them does notify.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R != value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R));
                }
            }
        }

        /// <summary>
        /// Choices offered for SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R. Replacing it does not touch the
        /// selected string, so the stored selection can end up naming an entry the new list lacks.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List != value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List));
                }
            }
        }

        /// <summary>
        /// Left-channel counterpart of the word-length selection. It is stored and notified
        /// independently of the right channel, so setting one never changes the other.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L != value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L));
                }
            }
        }

        /// <summary>
        /// Choices for the left word length, held as a separate list from the right channel's. The
        /// two may be the same instance or different ones, and each setter only looks at its own
        /// field.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List != value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List));
                }
            }
        }

        /// <summary>
        /// Selected compression type as free text. Nothing ties it to the entries of
        /// SPDIF_RX_DECODE_reg_COMPR_TYPE_List, so any string, including null, is accepted and
        /// notified if it differs.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_COMPR_TYPE
        {
            get { return _SPDIF_RX_DECODE_reg_COMPR_TYPE; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_COMPR_TYPE != value)
                {
                    _SPDIF_RX_DECODE_reg_COMPR_TYPE = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_COMPR_TYPE));
                }
            }
        }

        /// <summary>
        /// Option list for the compression type. Because the check is by reference, swapping in a
        /// rebuilt list is the only way this property reports that the choices changed.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_COMPR_TYPE_List
        {
            get { return _SPDIF_RX_DECODE_reg_COMPR_TYPE_List; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_COMPR_TYPE_List != value)
                {
                    _SPDIF_RX_DECODE_reg_COMPR_TYPE_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_COMPR_TYPE_List));
                }
            }
        }

        /// <summary>
        /// Selected audio type text. Like the other selection strings, it changes and notifies on
        /// its own, with no effect on its option list.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_AUDIO_TYPE
        {
            get { return _SPDIF_RX_DECODE_reg_AUDIO_TYPE; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_AUDIO_TYPE != value)
                {
                    _SPDIF_RX_DECODE_reg_AUDIO_TYPE = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_AUDIO_TYPE));
                }
            }
        }

        /// <summary>
        /// Choices for the audio type. Replacing the list raises exactly one notification, for this
        /// property's name only.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_AUDIO_TYPE_List
        {
            get { return _SPDIF_RX_DECODE_reg_AUDIO_TYPE_List; }
            set
            {
                if (_SPDIF_RX_DECODE_reg_AUDIO_TYPE_List != value)
                {
                    _SPDIF_RX_DECODE_reg_AUDIO_TYPE_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_DECODE_reg_AUDIO_TYPE_List));
                }
            }
        }

        /// <summary>
        /// Upper bound stored for COMPR_MODE. Neither this setter nor the value's setter compares
        /// the value against it, so a value above Max is kept as given. Doubles compare with !=, so
        /// 0.0 and -0.0 count as equal and switching between them notifies nothing.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound stored for COMPR_MODE, independent of Max. Nothing here keeps Min at or
        /// below Max; assigning Min = 5 while Max is 3 stores both unchanged.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min));
                }
            }
        }

        /// <summary>
        /// Step size stored for COMPR_MODE. The value setter does not snap to it, so with Res 1 a
        /// value of 2.5 is still stored and notified as 2.5.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res));
                }
            }
        }

        /// <summary>
        /// Numeric value of COMPR_MODE. NaN never equals itself under !=, so assigning double.NaN
        /// while NaN is already stored passes the check and notifies again on every assignment.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE));
                }
            }
        }

        /// <summary>
        /// Flag for RESTART_AUDIO that also drives a display word. Setting it from false to true
        /// stores true and notifies this name. It then assigns "Enable" to the _String property,
        /// which notifies its own name if the word changed, so there are two notifications in that
        /// order.
        /// </summary>
        public bool SPDIF_RESTART_reg_RESTART_AUDIO
        {
            get { return _SPDIF_RESTART_reg_RESTART_AUDIO; }
            set
            {
                if (_SPDIF_RESTART_reg_RESTART_AUDIO != value)
                {
                    _SPDIF_RESTART_reg_RESTART_AUDIO = value;
                    NotifyPropertyChanged(nameof(SPDIF_RESTART_reg_RESTART_AUDIO));
                    // Runs after the bool's notification, so a handler reacting to that first
                    // notification still reads the old word. It goes through the string property's
                    // setter rather than its field, so the string's own change check and
                    // notification apply.
                    SPDIF_RESTART_reg_RESTART_AUDIO_String = _SPDIF_RESTART_reg_RESTART_AUDIO ? "Enable" : "Disable";
                }
            }
        }

        /// <summary>
        /// Display word for RESTART_AUDIO, normally "Enable" or "Disable" from the bool's setter.
        /// The link is one way: assigning text here leaves the bool as it is. If the bool is
        /// assigned its current value, this word is not refreshed.
        /// </summary>
        public string SPDIF_RESTART_reg_RESTART_AUDIO_String
        {
            get { return _SPDIF_RESTART_reg_RESTART_AUDIO_String; }
            set
            {
                if (_SPDIF_RESTART_reg_RESTART_AUDIO_String != value)
                {
                    _SPDIF_RESTART_reg_RESTART_AUDIO_String = value;
                    NotifyPropertyChanged(nameof(SPDIF_RESTART_reg_RESTART_AUDIO_String));
                }
            }
        }

        /// <summary>
        /// Selected text for the loss-of-lock field. It is stored and notified like any other
        /// selection string, with no check against SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List.
        /// </summary>
        public string SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK
        {
            get { return _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK; }
            set
            {
                if (_SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK != value)
                {
                    _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK = value;
                    NotifyPropertyChanged(nameof(SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK));
                }
            }
        }

        /// <summary>
        /// Choices for the loss-of-lock field. Because lists compare by reference, keeping the same
        /// instance and editing it in place leaves bound views without a notification from this
        /// property.
        /// </summary>
        public List<string> SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List
        {
            get { return _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List; }
            set
            {
                if (_SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List != value)
                {
                    _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List));
                }
            }
        }

        /// <summary>
        /// Bool for RX_MCLKSPEED whose setter writes "Full" for true and "Half" for false into the
        /// companion string. For example, true to false stores false, notifies this name, then sets
        /// the string to "Half".
        /// </summary>
        public bool SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED
        {
            get { return _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED; }
            set
            {
                if (_SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED != value)
                {
                    _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED));
                    // Maps only the two bool states, so the companion string always receives one
                    // of these two words when the flag actually changes.
                    SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String = _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED ? "Full" : "Half";
                }
            }
        }

        /// <summary>
        /// Display word for the receive-side MCLK speed. Setting it directly to some other text is
        /// accepted and notified, but the bool keeps its value.
        /// </summary>
        public string SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String
        {
            get { return _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String; }
            set
            {
                if (_SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String != value)
                {
                    _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String));
                }
            }
        }

        /// <summary>
        /// Transmit-side MCLK speed flag, using the same "Full"/"Half" mapping as the receive side.
        /// The two flags are separate fields, so changing one never touches the other's string.
        /// </summary>
        public bool SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED
        {
            get { return _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED; }
            set
            {
                if (_SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED != value)
                {
                    _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED));
                    // Updates the transmit string through its setter, after this property's
                    // notification, so listeners see the bool change first and the word change
                    // second.
                    SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String = _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED ? "Full" : "Half";
                }
            }
        }

        /// <summary>
        /// Display word for TX_MCLKSPEED. The bool's setter only reaches it when the bool differs
        /// from its stored value.
        /// </summary>
        public string SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String
        {
            get { return _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String; }
            set
            {
                if (_SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String != value)
                {
                    _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String));
                }
            }
        }

        /// <summary>
        /// Selected text for the TDMOUT_CLK field of the AUX_EN register. It is independent of
        /// SPDIF_AUX_EN_reg_TDMOUT even though both sit under the same register name.
        /// </summary>
        public string SPDIF_AUX_EN_reg_TDMOUT_CLK
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT_CLK; }
            set
            {
                if (_SPDIF_AUX_EN_reg_TDMOUT_CLK != value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT_CLK = value;
                    NotifyPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT_CLK));
                }
            }
        }

        /// <summary>
        /// Choices for TDMOUT_CLK. Replacing this list raises one notification and leaves the
        /// selected string as it was.
        /// </summary>
        public List<string> SPDIF_AUX_EN_reg_TDMOUT_CLK_List
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT_CLK_List; }
            set
            {
                if (_SPDIF_AUX_EN_reg_TDMOUT_CLK_List != value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT_CLK_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT_CLK_List));
                }
            }
        }

        /// <summary>
        /// Selected text for TDMOUT. Its setter touches only its own field, so setting it never
        /// changes the clock selection next to it.
        /// </summary>
        public string SPDIF_AUX_EN_reg_TDMOUT
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT; }
            set
            {
                if (_SPDIF_AUX_EN_reg_TDMOUT != value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT = value;
                    NotifyPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT));
                }
            }
        }

        /// <summary>
        /// Choices for TDMOUT, compared by reference like every list property in this class.
        /// </summary>
        public List<string> SPDIF_AUX_EN_reg_TDMOUT_List
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT_List; }
            set
            {
                if (_SPDIF_AUX_EN_reg_TDMOUT_List != value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT_List));
                }
            }
        }

        /// <summary>
        /// Selected text for AUXBITS_READY. Like the other selection strings, assigning the same
        /// text again is a no-op and raises no notification.
        /// </summary>
        public string SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY
        {
            get { return _SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY; }
            set
            {
                if (_SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY != value)
                {
                    _SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY));
                }
            }
        }

        /// <summary>
        /// Choices for AUXBITS_READY. An assigned null is accepted, and it notifies when the stored
        /// list was not already null.
        /// </summary>
        public List<string> SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List
        {
            get { return _SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List; }
            set
            {
                if (_SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List != value)
                {
                    _SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List));
                }
            }
        }

        /// <summary>
        /// Transmit enable flag that writes "On" or "Off" into SPDIF_TX_EN_reg_TXEN_String. Setting
        /// true twice in a row notifies only on the first assignment; the second fails the check
        /// and leaves the string untouched.
        /// </summary>
        public bool SPDIF_TX_EN_reg_TXEN
        {
            get { return _SPDIF_TX_EN_reg_TXEN; }
            set
            {
                if (_SPDIF_TX_EN_reg_TXEN != value)
                {
                    _SPDIF_TX_EN_reg_TXEN = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_EN_reg_TXEN));
                    // Uses "On"/"Off", unlike the "Enable"/"Disable" and "Full"/"Half" pairs
                    // elsewhere in this class. Code that reads these display strings must match
                    // the word set of each property separately.
                    SPDIF_TX_EN_reg_TXEN_String = _SPDIF_TX_EN_reg_TXEN ? "On" : "Off";
                }
            }
        }

        /// <summary>
        /// Display word for TXEN. Its change check means that if it already holds "On" when the
        /// bool becomes true, only the bool notification is raised.
        /// </summary>
        public string SPDIF_TX_EN_reg_TXEN_String
        {
            get { return _SPDIF_TX_EN_reg_TXEN_String; }
            set
            {
                if (_SPDIF_TX_EN_reg_TXEN_String != value)
                {
                    _SPDIF_TX_EN_reg_TXEN_String = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_EN_reg_TXEN_String));
                }
            }
        }

        /// <summary>
        /// Selected text for the transmit length control, stored apart from the receive-side
        /// SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List choices.
        /// </summary>
        public string SPDIF_TX_CTRL_reg_TX_LENGTHCTRL
        {
            get { return _SPDIF_TX_CTRL_reg_TX_LENGTHCTRL; }
            set
            {
                if (_SPDIF_TX_CTRL_reg_TX_LENGTHCTRL != value)
                {
                    _SPDIF_TX_CTRL_reg_TX_LENGTHCTRL = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_CTRL_reg_TX_LENGTHCTRL));
                }
            }
        }

        /// <summary>
        /// Choices for TX_LENGTHCTRL. Swapping the list does not re-check or reset
        /// SPDIF_TX_CTRL_reg_TX_LENGTHCTRL.
        /// </summary>
        public List<string> SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List
        {
            get { return _SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List; }
            set
            {
                if (_SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List != value)
                {
                    _SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List));
                }
            }
        }

        /// <summary>
        /// Selected text for the transmit aux-bit source. It is compared by value, so only a
        /// textually different string reaches NotifyPropertyChanged.
        /// </summary>
        public string SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE
        {
            get { return _SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE; }
            set
            {
                if (_SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE != value)
                {
                    _SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE));
                }
            }
        }

        /// <summary>
        /// Choices for TX_AUXBITS_SOURCE, replaced as a whole instance to report a change.
        /// </summary>
        public List<string> SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List
        {
            get { return _SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List; }
            set
            {
                if (_SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List != value)
                {
                    _SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List = value;
                    NotifyPropertyChanged(nameof(SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// Upper bound for channel-status byte 0 of the left receive channel. Bytes 0 to 8 each
        /// have their own Max, Min, Res and value, none linked to another byte's.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 0. It is stored without checking it against Max or the current
        /// value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution stored for left byte 0. The value setter ignores it, so no rounding takes
        /// place on assignment.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left channel-status byte 0. A value outside Min to Max is stored and notified
        /// as given, for example 300 with Max 255.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 1. It follows the same compare, store and notify pattern as
        /// byte 0, with a separate backing field.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 1. Assigning the value it already holds raises no
        /// notification.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 1. It is kept only for views to read; no setter here uses it.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 1. Setting byte 1 never notifies for any other byte's property.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 2. Changing it does not re-notify or adjust the byte 2 value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 2. Since -0.0 equals 0.0 under !=, switching between them here
        /// raises nothing.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 2. It is stored and notified only when it differs from the
        /// current one.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 2. Assigning NaN notifies every time, because NaN != NaN is true.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 3, held apart from the other bytes' bounds.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 3. Nothing enforces Min &lt;= Max between this and the
        /// property above.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 3. The value setter stores fractional inputs unchanged.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 3. It is not limited by the byte 3 Min or Max.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 4. Replacing it with the same number is skipped by the
        /// inequality check.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 4. It notifies only under its own name.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 4. It is informational here, with no effect on the value's
        /// setter.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 4. It is stored as a double, so an input such as 12.7 is kept without
        /// conversion to an integer.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 5. Its setter does not touch the byte 5 value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 5. It is accepted even when larger than Max.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 5. A zero or negative value is stored like any other.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 5. Changing it raises one notification, for this name only.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 6. It follows the same independent pattern as the other bytes.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 6. It is not checked against the current value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 6. The value setter does not read it.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 6. An equal assignment is skipped, so no notification is raised.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 7, stored without any check.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 7. Its notification does not cascade to the byte 7 value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 7. Its change check treats all NaN assignments as changes.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 7. It is stored exactly as assigned, without clamping to Min and Max.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }

        /// <summary>
        /// Upper bound for left byte 8, the last of the nine left channel-status bytes in this
        /// block.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound for left byte 8. Like the others, it is independent of Max.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Resolution for left byte 8. It has no effect on how
        /// SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT is stored.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Value of left byte 8. It notifies only when the new double differs under !=, so -0.0
        /// after 0.0 is ignored and NaN after NaN is not.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT
        {
            get { return _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT; }
            set
            {
                if (_SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT != value)
                {
                    _SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT = value;
                    NotifyPropertyChanged(nameof(SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT));
                }
            }
        }
    }
}
