/*
 * Keeps a boolean value and a display text for each panic-related register bit shown in the view:
 * the parity mask bits, the software, watchdog, stack and loop masks, the panic flag and the panic
 * code bits. Each change is reported through NotifyStateChange. Writing a boolean property stores
 * it, reports the property name with "_CheckBox" appended, and then writes the paired text
 * property with a "1: ..." or "0: ..." label. That text setter in turn reports the bare property
 * name. Text properties can also be assigned directly without touching the boolean. Every setter
 * ignores a value equal to the current one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SigmaStudioCSConnClient.Extensions;
using System.Windows;
using DevExpress.Xpf.Editors.Validation;
using SigmaTCPLib.Messages;
using SigmaTCPLib.Messages.Concrete;
using static SigmaTCPLib.Messages.Concrete.RegisterBlockRequest;
using SigmaStudioCSConnClient;
using Microsoft.Win32;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
		#region fields

		#region common fields

		#region PANIC_PARITY_MASK fields

		/// <summary>
		/// Display texts for the parity-mask bits. Each starts null and changes only when its text
		/// property is assigned or its boolean partner writes "1: Enabled" or "0: Disabled" into
		/// it.
		/// </summary>
		private string _panicParityMaskDm1Bank2Text;

		private string _panicParityMaskDm1Bank1Text;

		private string _panicParityMaskDm1Bank0Text;

		private string _panicParityMaskDm0Bank3Text;

		private string _panicParityMaskDm0Bank2Text;

		private string _panicParityMaskDm0Bank1Text;

		private string _panicParityMaskDm0Bank0Text;

		private string _panicParityMaskPm1Text;

		private string _panicParityMaskPm0Text;

		private string _panicParityMaskAsrc1Text;

		private string _panicParityMaskAsrc0Text;

		/// <summary>
		/// Backing values for the parity-mask bits. They start false, so assigning false before any
		/// true never enters the setter body, and the paired text stays null until some other write
		/// happens.
		/// </summary>
		private bool _panicParityMaskDm1Bank1;

		private bool _panicParityMaskDm1Bank0;

		private bool _panicParityMaskDm0Bank3;

		private bool _panicParityMaskDm0Bank2;

		private bool _panicParityMaskDm0Bank1;

		private bool _panicParityMaskDm0Bank0;

		private bool _panicParityMaskPm1;

		private bool _panicParityMaskPm0;

		private bool _panicParityMaskAsrc1;

		private bool _panicParityMaskAsrc0;

		#endregion

		#region PANIC_SOFTWARE_MASK fields

		/// <summary>
		/// When the boolean setter writes it, this holds the same "1: Enabled" or "0: Disabled"
		/// label as the parity texts, whatever its name suggests. A direct assignment through the
		/// text property can store any string.
		/// </summary>
		private string _panicSoftwareMaskHex;

		/// <summary>
		/// Backing value for the software mask bit. Its setter keeps the text field above in step
		/// on every real change.
		/// </summary>
		private bool _panicSoftwareMask;

		#endregion

		#region PANIC_WD_MASK fields

		/// <summary>
		/// Watchdog mask text. The boolean setter fills it with an Enabled/Disabled label, or the
		/// text property assigns it directly.
		/// </summary>
		private string _panicWdMaskHex;

		/// <summary>
		/// Watchdog mask bit. It defaults to false, like every boolean here.
		/// </summary>
		private bool _panicWdMask;

		#endregion

		#region PANIC_STACK_MASK fields

		/// <summary>
		/// Stack mask text, filled the same way as the watchdog text.
		/// </summary>
		private string _panicStackMaskHex;

		private bool _panicStackMask;

		#endregion

		#region PANIC_LOOP_MASK fields

		/// <summary>
		/// Loop mask text. It stays null until the loop mask boolean first changes or the text is
		/// assigned.
		/// </summary>
		private string _panicLoopMaskHex;

		private bool _panicLoopMask;

		#endregion

		#region PANIC_FLAG fields

		/// <summary>
		/// Panic flag text. The boolean setter uses the Enabled/Disabled labels here too, not a
		/// set/clear wording.
		/// </summary>
		private string _panicFlagHex;

		private bool _panicFlag;

		#endregion

		#region PANIC_CODE fields

		/// <summary>
		/// Panic code texts. The boolean setters fill each one with either "1: " plus the panic
		/// source name or "0: None".
		/// </summary>
		private string _panicCodeErrSoftText;

		private string _panicCodeErrLoopText;

		private string _panicCodeErrStackText;

		private string _panicCodeErrWatchdogText;

		private string _panicCodeErrDm1b3Text;

		private string _panicCodeErrDm1b2Text;

		private string _panicCodeErrDm1b1Text;

		private string _panicCodeErrDm1b0Text;

		private string _panicCodeErrDm0b3Text;

		private string _panicCodeErrDm0b2Text;

		private string _panicCodeErrDm0b1Text;

		private string _panicCodeErrDm0b0Text;

		/// <summary>
		/// Twelve panic code bits, one per text field above: software, loop, stack, watchdog, and
		/// banks 3 to 0 of DM1 and DM0.
		/// </summary>
		private bool _panicCodeErrSoft;

		private bool _panicCodeErrLoop;

		private bool _panicCodeErrStack;

		private bool _panicCodeErrWatchdog;

		private bool _panicCodeErrDm1b3;

		private bool _panicCodeErrDm1b2;

		private bool _panicCodeErrDm1b1;

		private bool _panicCodeErrDm1b0;

		private bool _panicCodeErrDm0b3;

		private bool _panicCodeErrDm0b2;

		private bool _panicCodeErrDm0b1;

		private bool _panicCodeErrDm0b0;

		#endregion

		#endregion [Common] fields

		#endregion [private] fields

		#region common properties

		#region - PANIC_PARITY_MASK properties

        /// <summary>
        /// Text for DM1 bank 2 of the parity mask. Like every text property here, it returns the
        /// field as is (possibly null), and on a real change it stores the value and notifies.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String
        {
            get
            {
                return _panicParityMaskDm1Bank2Text;
            }
            set
            {
                // C# string inequality compares contents, not references. An equal string built
                // elsewhere is therefore treated as no change and raises nothing.
                if(_panicParityMaskDm1Bank2Text != value)
                {
                    _panicParityMaskDm1Bank2Text = value;
                    // The name passed drops the "_String" suffix. It is a literal rather than
                    // nameof, so renaming a property will not update it and the literal must be
                    // edited by hand.
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM1_BANK2_MASK");
                }
            }
        }

        /// <summary>
        /// Text for DM1 bank 1. Its boolean partner below writes it, and it can also be assigned on
        /// its own.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String
        {
            get
            {
                return _panicParityMaskDm1Bank1Text;
            }
            set
            {
                if (_panicParityMaskDm1Bank1Text != value)
                {
                    _panicParityMaskDm1Bank1Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM1_BANK1_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for DM1 bank 1. Example: going from false to true stores true, notifies
        /// "PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_CheckBox", and sets the text to "1: Enabled". The
        /// text setter then notifies "PANIC_PARITY_MASK_reg_DM1_BANK1_MASK". Assigning true again
        /// does nothing.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK1_MASK
        {
            get
            {
                return _panicParityMaskDm1Bank1;
            }
            set
            {
                // This guard is what keeps a round trip from a bound checkbox from re-notifying
                // and rewriting the text when nothing changed.
                if (_panicParityMaskDm1Bank1 != value)
                {
                    // The field is stored before notifying, so a listener that reads the property
                    // during the notification sees the new value.
                    _panicParityMaskDm1Bank1 = value;
                    // This notification comes before the text is rewritten, so a listener reacting
                    // to it still reads the previous label.
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_CheckBox");

                    // Assigning through the property, not the field, applies the text setter's
                    // guard and notification. If the text already equals the new label, for
                    // example from a direct assignment, no second notification is raised.
                    PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String = _panicParityMaskDm1Bank1 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for DM1 bank 0. It mirrors its boolean only after that boolean has changed at least
        /// once.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String
        {
            get
            {
                return _panicParityMaskDm1Bank0Text;
            }
            set
            {
                if (_panicParityMaskDm1Bank0Text != value)
                {
                    _panicParityMaskDm1Bank0Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM1_BANK0_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for DM1 bank 0, with the same store, notify and relabel sequence as bank 1.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK0_MASK
        {
            get
            {
                return _panicParityMaskDm1Bank0;
            }
            set
            {
                if (_panicParityMaskDm1Bank0 != value)
                {
                    _panicParityMaskDm1Bank0 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_CheckBox");

                    // A later direct write to the text property can make it disagree with this
                    // boolean. The next real change of the boolean overwrites it again.
                    PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String = _panicParityMaskDm1Bank0 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for DM0 bank 3 of the parity mask.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String
        {
            get
            {
                return _panicParityMaskDm0Bank3Text;
            }
            set
            {
                if (_panicParityMaskDm0Bank3Text != value)
                {
                    _panicParityMaskDm0Bank3Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK3_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for DM0 bank 3. True is labelled "1: Enabled" and false "0: Disabled".
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK3_MASK
        {
            get
            {
                return _panicParityMaskDm0Bank3;
            }
            set
            {
                if (_panicParityMaskDm0Bank3 != value)
                {
                    _panicParityMaskDm0Bank3 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String = _panicParityMaskDm0Bank3 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for DM0 bank 2. Null until first written.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String
        {
            get
            {
                return _panicParityMaskDm0Bank2Text;
            }
            set
            {
                if (_panicParityMaskDm0Bank2Text != value)
                {
                    _panicParityMaskDm0Bank2Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK2_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for DM0 bank 2. Only a change of value reaches the notifications.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK2_MASK
        {
            get
            {
                return _panicParityMaskDm0Bank2;
            }
            set
            {
                if (_panicParityMaskDm0Bank2 != value)
                {
                    _panicParityMaskDm0Bank2 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String = _panicParityMaskDm0Bank2 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for DM0 bank 1.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String
        {
            get
            {
                return _panicParityMaskDm0Bank1Text;
            }
            set
            {
                if (_panicParityMaskDm0Bank1Text != value)
                {
                    _panicParityMaskDm0Bank1Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK1_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for DM0 bank 1. Setting it from true to false produces "0: Disabled" and two
        /// notifications, the "_CheckBox" one first.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK1_MASK
        {
            get
            {
                return _panicParityMaskDm0Bank1;
            }
            set
            {
                if (_panicParityMaskDm0Bank1 != value)
                {
                    _panicParityMaskDm0Bank1 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String = _panicParityMaskDm0Bank1 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for DM0 bank 0.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String
        {
            get
            {
                return _panicParityMaskDm0Bank0Text;
            }
            set
            {
                if (_panicParityMaskDm0Bank0Text != value)
                {
                    _panicParityMaskDm0Bank0Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK0_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for DM0 bank 0, handled like the other DM0 banks.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK0_MASK
        {
            get
            {
                return _panicParityMaskDm0Bank0;
            }
            set
            {
                if (_panicParityMaskDm0Bank0 != value)
                {
                    _panicParityMaskDm0Bank0 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String = _panicParityMaskDm0Bank0 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for the PM1 parity mask bit.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_PM1_MASK_String
        {
            get
            {
                return _panicParityMaskPm1Text;
            }
            set
            {
                if (_panicParityMaskPm1Text != value)
                {
                    _panicParityMaskPm1Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_PM1_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for the PM1 parity mask bit. It writes its label through the text property
        /// above.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM1_MASK
        {
            get
            {
                return _panicParityMaskPm1;
            }
            set
            {
                if (_panicParityMaskPm1 != value)
                {
                    _panicParityMaskPm1 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_PM1_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_PM1_MASK_String = _panicParityMaskPm1 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for the PM0 parity mask bit.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_PM0_MASK_String
        {
            get
            {
                return _panicParityMaskPm0Text;
            }
            set
            {
                if (_panicParityMaskPm0Text != value)
                {
                    _panicParityMaskPm0Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_PM0_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for the PM0 parity mask bit. A change produces a "_CheckBox" notification
        /// followed by one for the bare name.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM0_MASK
        {
            get
            {
                return _panicParityMaskPm0;
            }
            set
            {
                if (_panicParityMaskPm0 != value)
                {
                    _panicParityMaskPm0 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_PM0_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_PM0_MASK_String = _panicParityMaskPm0 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for the ASRC1 parity mask bit.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_ASRC1_MASK_String
        {
            get
            {
                return _panicParityMaskAsrc1Text;
            }
            set
            {
                if (_panicParityMaskAsrc1Text != value)
                {
                    _panicParityMaskAsrc1Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_ASRC1_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for the ASRC1 parity mask bit.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC1_MASK
        {
            get
            {
                return _panicParityMaskAsrc1;
            }
            set
            {
                if (_panicParityMaskAsrc1 != value)
                {
                    _panicParityMaskAsrc1 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_ASRC1_MASK_CheckBox");

                    PANIC_PARITY_MASK_reg_ASRC1_MASK_String = _panicParityMaskAsrc1 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        /// <summary>
        /// Text for the ASRC0 parity mask bit.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_ASRC0_MASK_String
        {
            get
            {
                return _panicParityMaskAsrc0Text;
            }
            set
            {
                if (_panicParityMaskAsrc0Text != value)
                {
                    _panicParityMaskAsrc0Text = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_ASRC0_MASK");
                }
            }
        }

        /// <summary>
        /// Boolean for the ASRC0 parity mask bit, the last of the parity-mask pairs. Its labels
        /// match all the others in this group.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC0_MASK
        {
            get
            {
                return _panicParityMaskAsrc0;
            }
            set
            {
                if (_panicParityMaskAsrc0 != value)
                {
                    _panicParityMaskAsrc0 = value;
                    NotifyStateChange("PANIC_PARITY_MASK_reg_ASRC0_MASK_CheckBox");

                    // The label depends only on the new boolean: "1: Enabled" for true, "0:
                    // Disabled" for false.
                    PANIC_PARITY_MASK_reg_ASRC0_MASK_String = _panicParityMaskAsrc0 ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        #endregion - [PANIC_PARITY_MASK] properties

        #region - PANIC_SOFTWARE_MASK properties

        /// <summary>
        /// Text for the software mask. The name passed on change is
        /// "PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE", the same as the boolean's own name.
        /// </summary>
        public string PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String
        {
            get
            {
                return _panicSoftwareMaskHex;
            }
            set
            {
                if (_panicSoftwareMaskHex != value)
                {
                    _panicSoftwareMaskHex = value;
                    NotifyStateChange("PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE");
                }
            }
        }

        /// <summary>
        /// Boolean for the software mask. A real change notifies with "_CheckBox" appended and then
        /// relabels the text above.
        /// </summary>
        public bool PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE
        {
            get
            {
                return _panicSoftwareMask;
            }
            set
            {
                if (_panicSoftwareMask != value)
                {
                    _panicSoftwareMask = value;
                    NotifyStateChange("PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_CheckBox");

                    // Assigning the label through the property also triggers the text
                    // notification, so one boolean change raises two notifications in all.
                    PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String = _panicSoftwareMask ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        #endregion - [PANIC_SOFTWARE_MASK] properties

        #region - PANIC_WD_MASK properties

        /// <summary>
        /// Text for the watchdog mask. Its guard compares contents, so writing the same label twice
        /// notifies once.
        /// </summary>
        public string PANIC_WD_MASK_reg_PANIC_WD_String
        {
            get
            {
                return _panicWdMaskHex;
            }
            set
            {
                if (_panicWdMaskHex != value)
                {
                    _panicWdMaskHex = value;
                    NotifyStateChange("PANIC_WD_MASK_reg_PANIC_WD");
                }
            }
        }

        /// <summary>
        /// Boolean for the watchdog mask. It follows the same sequence as the software mask.
        /// </summary>
        public bool PANIC_WD_MASK_reg_PANIC_WD
        {
            get
            {
                return _panicWdMask;
            }
            set
            {
                if (_panicWdMask != value)
                {
                    _panicWdMask = value;
                    NotifyStateChange("PANIC_WD_MASK_reg_PANIC_WD_CheckBox");

                    // Example: false to true yields "1: Enabled". Returning to false yields "0:
                    // Disabled", and each step notifies twice.
                    PANIC_WD_MASK_reg_PANIC_WD_String = _panicWdMask ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        #endregion - [PANIC_WD_MASK] properties

        #region - PANIC_STACK_MASK properties

        /// <summary>
        /// Text for the stack mask.
        /// </summary>
        public string PANIC_STACK_MASK_reg_PANIC_STACK_String
        {
            get
            {
                return _panicStackMaskHex;
            }
            set
            {
                if (_panicStackMaskHex != value)
                {
                    _panicStackMaskHex = value;
                    NotifyStateChange("PANIC_STACK_MASK_reg_PANIC_STACK");
                }
            }
        }

        /// <summary>
        /// Boolean for the stack mask. Its label wording is the same as the other mask registers.
        /// </summary>
        public bool PANIC_STACK_MASK_reg_PANIC_STACK
        {
            get
            {
                return _panicStackMask;
            }
            set
            {
                if (_panicStackMask != value)
                {
                    _panicStackMask = value;
                    NotifyStateChange("PANIC_STACK_MASK_reg_PANIC_STACK_CheckBox");

                    PANIC_STACK_MASK_reg_PANIC_STACK_String = _panicStackMask ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        #endregion - [PANIC_STACK_MASK] properties

        #region - PANIC_LOOP_MASK properties

        /// <summary>
        /// Text for the loop mask.
        /// </summary>
        public string PANIC_LOOP_MASK_reg_PANIC_LOOP_String
        {
            get
            {
                return _panicLoopMaskHex;
            }
            set
            {
                if (_panicLoopMaskHex != value)
                {
                    _panicLoopMaskHex = value;
                    NotifyStateChange("PANIC_LOOP_MASK_reg_PANIC_LOOP");
                }
            }
        }

        /// <summary>
        /// Boolean for the loop mask. An unchanged value leaves both the field and the text alone.
        /// </summary>
        public bool PANIC_LOOP_MASK_reg_PANIC_LOOP
        {
            get
            {
                return _panicLoopMask;
            }
            set
            {
                if (_panicLoopMask != value)
                {
                    _panicLoopMask = value;
                    NotifyStateChange("PANIC_LOOP_MASK_reg_PANIC_LOOP_CheckBox");

                    PANIC_LOOP_MASK_reg_PANIC_LOOP_String = _panicLoopMask ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        #endregion - [PANIC_LOOP_MASK] properties

        #region - PANIC_FLAG properties

        /// <summary>
        /// Text for the panic flag. It can be assigned directly or written by the boolean below.
        /// </summary>
        public string PANIC_FLAG_reg_PANIC_FLAG_String
        {
            get
            {
                return _panicFlagHex;
            }
            set
            {
                if (_panicFlagHex != value)
                {
                    _panicFlagHex = value;
                    NotifyStateChange("PANIC_FLAG_reg_PANIC_FLAG");
                }
            }
        }

        /// <summary>
        /// Boolean for the panic flag. It reuses the Enabled/Disabled wording rather than a
        /// set/clear label.
        /// </summary>
        public bool PANIC_FLAG_reg_PANIC_FLAG
        {
            get
            {
                return _panicFlag;
            }
            set
            {
                if (_panicFlag != value)
                {
                    _panicFlag = value;
                    NotifyStateChange("PANIC_FLAG_reg_PANIC_FLAG_CheckBox");

                    // The label is computed from the field just stored, so it always matches the
                    // value the boolean now holds.
                    PANIC_FLAG_reg_PANIC_FLAG_String = _panicFlag ? "1: Enabled" : "0: Disabled";
                }
            }
        }

        #endregion - [PANIC_FLAG] properties

        #region - PANIC_CODE properties

        /// <summary>
        /// Text for the software bit of the panic code. The boolean setter fills it with "1:
        /// PANIC_SOFTWARE" or "0: None".
        /// </summary>
        public string PANIC_CODE_reg_ERR_SOFT_String
        {
            get
            {
                return _panicCodeErrSoftText;
            }
            set
            {
                if (_panicCodeErrSoftText != value)
                {
                    _panicCodeErrSoftText = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_SOFT");
                }
            }
        }

        /// <summary>
        /// Boolean for the software bit of the panic code. Unlike the mask registers, its label
        /// names the panic source instead of saying Enabled/Disabled.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_SOFT
        {
            get
            {
                return _panicCodeErrSoft;
            }
            set
            {
                if (_panicCodeErrSoft != value)
                {
                    _panicCodeErrSoft = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_SOFT_CheckBox");

                    // Example: true gives "1: PANIC_SOFTWARE" and false gives "0: None". The text
                    // setter then notifies "PANIC_CODE_reg_ERR_SOFT".
                    PANIC_CODE_reg_ERR_SOFT_String = _panicCodeErrSoft ? "1: PANIC_SOFTWARE" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the loop bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_LOOP_String
        {
            get
            {
                return _panicCodeErrLoopText;
            }
            set
            {
                if (_panicCodeErrLoopText != value)
                {
                    _panicCodeErrLoopText = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_LOOP");
                }
            }
        }

        /// <summary>
        /// Boolean for the loop bit. It labels itself "1: PANIC_LOOP" when set.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_LOOP
        {
            get
            {
                return _panicCodeErrLoop;
            }
            set
            {
                if (_panicCodeErrLoop != value)
                {
                    _panicCodeErrLoop = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_LOOP_CheckBox");

                    PANIC_CODE_reg_ERR_LOOP_String = _panicCodeErrLoop ? "1: PANIC_LOOP" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the stack bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_STACK_String
        {
            get
            {
                return _panicCodeErrStackText;
            }
            set
            {
                if (_panicCodeErrStackText != value)
                {
                    _panicCodeErrStackText = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_STACK");
                }
            }
        }

        /// <summary>
        /// Boolean for the stack bit. When cleared, it falls back to "0: None" like every panic
        /// code bit.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_STACK
        {
            get
            {
                return _panicCodeErrStack;
            }
            set
            {
                if (_panicCodeErrStack != value)
                {
                    _panicCodeErrStack = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_STACK_CheckBox");

                    PANIC_CODE_reg_ERR_STACK_String = _panicCodeErrStack ? "1: PANIC_STACK" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the watchdog bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_WATCHDOG_String
        {
            get
            {
                return _panicCodeErrWatchdogText;
            }
            set
            {
                if (_panicCodeErrWatchdogText != value)
                {
                    _panicCodeErrWatchdogText = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_WATCHDOG");
                }
            }
        }

        /// <summary>
        /// Boolean for the watchdog bit. Its label reads "1: PANIC_WATCHDOG" when set.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_WATCHDOG
        {
            get
            {
                return _panicCodeErrWatchdog;
            }
            set
            {
                if (_panicCodeErrWatchdog != value)
                {
                    _panicCodeErrWatchdog = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_WATCHDOG_CheckBox");

                    PANIC_CODE_reg_ERR_WATCHDOG_String = _panicCodeErrWatchdog ? "1: PANIC_WATCHDOG" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM1 bank 3 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B3_String
        {
            get
            {
                return _panicCodeErrDm1b3Text;
            }
            set
            {
                if (_panicCodeErrDm1b3Text != value)
                {
                    _panicCodeErrDm1b3Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B3");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM1 bank 3 bit. This group has a DM1 bank 3 entry, while the parity-mask
        /// group has none for that bank.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B3
        {
            get
            {
                return _panicCodeErrDm1b3;
            }
            set
            {
                if (_panicCodeErrDm1b3 != value)
                {
                    _panicCodeErrDm1b3 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B3_CheckBox");

                    PANIC_CODE_reg_ERR_DM1B3_String = _panicCodeErrDm1b3 ? "1: PANIC_DM1_BANK3" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM1 bank 2 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B2_String
        {
            get
            {
                return _panicCodeErrDm1b2Text;
            }
            set
            {
                if (_panicCodeErrDm1b2Text != value)
                {
                    _panicCodeErrDm1b2Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B2");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM1 bank 2 bit. It writes "1: PANIC_DM1_BANK2" or "0: None".
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B2
        {
            get
            {
                return _panicCodeErrDm1b2;
            }
            set
            {
                if (_panicCodeErrDm1b2 != value)
                {
                    _panicCodeErrDm1b2 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B2_CheckBox");

                    PANIC_CODE_reg_ERR_DM1B2_String = _panicCodeErrDm1b2 ? "1: PANIC_DM1_BANK2" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM1 bank 1 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B1_String
        {
            get
            {
                return _panicCodeErrDm1b1Text;
            }
            set
            {
                if (_panicCodeErrDm1b1Text != value)
                {
                    _panicCodeErrDm1b1Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B1");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM1 bank 1 bit.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B1
        {
            get
            {
                return _panicCodeErrDm1b1;
            }
            set
            {
                if (_panicCodeErrDm1b1 != value)
                {
                    _panicCodeErrDm1b1 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B1_CheckBox");

                    PANIC_CODE_reg_ERR_DM1B1_String = _panicCodeErrDm1b1 ? "1: PANIC_DM1_BANK1" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM1 bank 0 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B0_String
        {
            get
            {
                return _panicCodeErrDm1b0Text;
            }
            set
            {
                if (_panicCodeErrDm1b0Text != value)
                {
                    _panicCodeErrDm1b0Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B0");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM1 bank 0 bit. Its label names the bank in full, as "PANIC_DM1_BANK0".
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B0
        {
            get
            {
                return _panicCodeErrDm1b0;
            }
            set
            {
                if (_panicCodeErrDm1b0 != value)
                {
                    _panicCodeErrDm1b0 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM1B0_CheckBox");

                    PANIC_CODE_reg_ERR_DM1B0_String = _panicCodeErrDm1b0 ? "1: PANIC_DM1_BANK0" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM0 bank 3 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B3_String
        {
            get
            {
                return _panicCodeErrDm0b3Text;
            }
            set
            {
                if (_panicCodeErrDm0b3Text != value)
                {
                    _panicCodeErrDm0b3Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B3");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM0 bank 3 bit.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B3
        {
            get
            {
                return _panicCodeErrDm0b3;
            }
            set
            {
                if (_panicCodeErrDm0b3 != value)
                {
                    _panicCodeErrDm0b3 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B3_CheckBox");

                    PANIC_CODE_reg_ERR_DM0B3_String = _panicCodeErrDm0b3 ? "1: PANIC_DM0_BANK3" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM0 bank 2 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B2_String
        {
            get
            {
                return _panicCodeErrDm0b2Text;
            }
            set
            {
                if (_panicCodeErrDm0b2Text != value)
                {
                    _panicCodeErrDm0b2Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B2");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM0 bank 2 bit. Its notifications use the short "ERR_DM0B2" form of the
        /// name, not the bank wording used in the label.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B2
        {
            get
            {
                return _panicCodeErrDm0b2;
            }
            set
            {
                if (_panicCodeErrDm0b2 != value)
                {
                    _panicCodeErrDm0b2 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B2_CheckBox");

                    PANIC_CODE_reg_ERR_DM0B2_String = _panicCodeErrDm0b2 ? "1: PANIC_DM0_BANK2" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM0 bank 1 bit of the panic code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B1_String
        {
            get
            {
                return _panicCodeErrDm0b1Text;
            }
            set
            {
                if (_panicCodeErrDm0b1Text != value)
                {
                    _panicCodeErrDm0b1Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B1");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM0 bank 1 bit.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B1
        {
            get
            {
                return _panicCodeErrDm0b1;
            }
            set
            {
                if (_panicCodeErrDm0b1 != value)
                {
                    _panicCodeErrDm0b1 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B1_CheckBox");

                    PANIC_CODE_reg_ERR_DM0B1_String = _panicCodeErrDm0b1 ? "1: PANIC_DM0_BANK1" : "0: None";
                }
            }
        }

        /// <summary>
        /// Text for the DM0 bank 0 bit of the panic code. It is null until its boolean first
        /// changes or it is assigned directly.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B0_String
        {
            get
            {
                return _panicCodeErrDm0b0Text;
            }
            set
            {
                if (_panicCodeErrDm0b0Text != value)
                {
                    _panicCodeErrDm0b0Text = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B0");
                }
            }
        }

        /// <summary>
        /// Boolean for the DM0 bank 0 bit, the last pair. Several panic code booleans can be true
        /// at once, because each keeps its own field and label.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B0
        {
            get
            {
                return _panicCodeErrDm0b0;
            }
            set
            {
                if (_panicCodeErrDm0b0 != value)
                {
                    _panicCodeErrDm0b0 = value;
                    NotifyStateChange("PANIC_CODE_reg_ERR_DM0B0_CheckBox");

                    // Example: setting this to true yields "1: PANIC_DM0_BANK0", then a
                    // notification for "PANIC_CODE_reg_ERR_DM0B0". Clearing it yields "0: None".
                    PANIC_CODE_reg_ERR_DM0B0_String = _panicCodeErrDm0b0 ? "1: PANIC_DM0_BANK0" : "0: None";
                }
            }
        }


        #endregion - [PANIC_CODE] properties

        #endregion [common] properties
    }

}
