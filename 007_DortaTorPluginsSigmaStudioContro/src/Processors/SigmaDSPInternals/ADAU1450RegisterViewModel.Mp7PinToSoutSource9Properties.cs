/*
 * Holds register settings as bindable properties, each backed by a private field, and raises a
 * change notification only when a write actually changes the stored value. The property name
 * passed to OnPropertyChanged comes from a numeric lookup in ResourceStrings.StringTable, not from
 * a literal. There are three shapes: boolean flags, each paired with a display-text property;
 * plain string values; and string lists. A flag's setter stores the flag and notifies, then writes
 * the matching text through the text property's setter, which notifies a second time only if the
 * text differs. Nothing here checks a string value against any of the lists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// MP7 Pin Register
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_DRIVE_List 
        {
			// The getter hands out the stored list reference itself. Adding or removing items
			// through it changes this view model's list without raising any notification.
			get 
			{
				return this._mp7PinRegMp7DriveList;
			}
			set 
			{
				// List<string> does not overload !=, so this compares references. A new list with
				// identical items still notifies, and assigning the same instance again does
				// nothing. Null replaced by null also does nothing.
				if (this._mp7PinRegMp7DriveList != value) 
				{
					this._mp7PinRegMp7DriveList = value;
					// The event name is whatever the string table returns for key 140638. Renaming
					// the property does not change it, so the key and the listeners' expectations
					// have to be changed together.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(140638));
				}
			}
		}

        /// <summary>
        /// CLKOUT Pin Register
        /// </summary>
        public bool CLKOUT_PIN_reg_CLKOUT_PULL 
        {
			// This flag drives CLKOUT_PIN_reg_CLKOUT_PULL_String. The text is refreshed only from
			// this setter, so the two stay in step only while writes go through here.
			get 
			{
				return this._clkoutPinRegClkoutPull;
			}
			set 
			{
				// Writing the value the flag already holds is a no-op: no event fires and the
				// companion text is not re-selected.
				if (this._clkoutPinRegClkoutPull != value) 
				{
					this._clkoutPinRegClkoutPull = value;
					// This event fires before the companion text is updated. A handler that reads
					// CLKOUT_PIN_reg_CLKOUT_PULL_String while handling it still sees the previous
					// text.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(14888));
					// For example, on a change from false to true the flag's event goes out under
					// key 14888. The text setter then receives Get(128092), and if that differs
					// from the current text it is stored and announced under key 140694. A change
					// from true to false selects Get(29034) instead.
					this.CLKOUT_PIN_reg_CLKOUT_PULL_String = ((this._clkoutPinRegClkoutPull == true) ? ResourceStrings.StringTable.Get(128092) : ResourceStrings.StringTable.Get(29034));
				}
			}
		}

        /// <summary>
        /// The setter is public, and writing the text directly does not touch
        /// CLKOUT_PIN_reg_CLKOUT_PULL. The text and the flag can then disagree until the flag next
        /// changes.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_PULL_String 
        {
			get 
			{
				return this._clkoutPinRegClkoutPullString;
			}
			set 
			{
				// For strings, != compares contents in an ordinal, case-sensitive way. An equal
				// text arriving as a different instance therefore raises nothing, and a difference
				// only in letter case does notify.
				if (this._clkoutPinRegClkoutPullString != value) 
				{
					this._clkoutPinRegClkoutPullString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(140694));
				}
			}
		}

        /// <summary>
        /// Any string is accepted, including null or one that is not in
        /// CLKOUT_PIN_reg_CLKOUT_SLEW_List. No check connects the two properties.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_SLEW 
        {
			get 
			{
				return this._clkoutPinRegClkoutSlew;
			}
			set 
			{
				if (this._clkoutPinRegClkoutSlew != value) 
				{
					this._clkoutPinRegClkoutSlew = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(140764));
				}
			}
		}

        /// <summary>
        /// A new list instance always notifies, even when its items match the old list. In-place
        /// edits to the returned list never notify.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_SLEW_List 
        {
			get 
			{
				return this._clkoutPinRegClkoutSlewList;
			}
			set 
			{
				if (this._clkoutPinRegClkoutSlewList != value) 
				{
					this._clkoutPinRegClkoutSlewList = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(140820));
				}
			}
		}

        /// <summary>
        /// This property has the same unchecked shape as the slew value: it stores any string and
        /// announces it under key 140886 when the text differs.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_DRIVE 
        {
			get 
			{
				return this._clkoutPinRegClkoutDrive;
			}
			set 
			{
				if (this._clkoutPinRegClkoutDrive != value) 
				{
					this._clkoutPinRegClkoutDrive = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(140886));
				}
			}
		}

        /// <summary>
        /// This list is independent of CLKOUT_PIN_reg_CLKOUT_DRIVE. Replacing the list leaves the
        /// stored drive string unchanged even if the new list lacks it.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_DRIVE_List 
        {
			get 
			{
				return this._clkoutPinRegClkoutDriveList;
			}
			set 
			{
				if (this._clkoutPinRegClkoutDriveList != value) 
				{
					this._clkoutPinRegClkoutDriveList = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(140944));
				}
			}
		}

        /// <summary>
        /// POWER_ENABLE0 Register
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN3_PWR 
        {
			// A flag whose text is chosen from its own key pair, 141012 for true and 29110 for
			// false. No other flag in this file uses that pair.
			get 
			{
				return this._powerEnable0RegClkGen3Pwr;
			}
			set 
			{
				if (this._powerEnable0RegClkGen3Pwr != value) 
				{
					this._powerEnable0RegClkGen3Pwr = value;
					// The flag's event is raised first, then the text assignment below may raise a
					// second event. A single change can produce one or two notifications.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15032));
					// Because the text goes through its property setter rather than its field, the
					// text's equality guard and its event both apply here.
					this.POWER_ENABLE0_reg_CLK_GEN3_PWR_String = ((this._powerEnable0RegClkGen3Pwr == true) ? ResourceStrings.StringTable.Get(141012) : ResourceStrings.StringTable.Get(29110));
				}
			}
		}

        /// <summary>
        /// This file assigns this text only when POWER_ENABLE0_reg_CLK_GEN3_PWR changes. A flag
        /// that is never toggled leaves the text at whatever its field already held.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN3_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegClkGen3PwrString;
			}
			set 
			{
				if (this._powerEnable0RegClkGen3PwrString != value) 
				{
					this._powerEnable0RegClkGen3PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141066));
				}
			}
		}

        /// <summary>
        /// A flag for the second clock generator that follows the same two-step pattern, with its
        /// own key pair.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN2_PWR 
        {
			get 
			{
				return this._powerEnable0RegClkGen2Pwr;
			}
			set 
			{
				if (this._powerEnable0RegClkGen2Pwr != value) 
				{
					this._powerEnable0RegClkGen2Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15096));
					// True selects Get(141144) and false selects Get(29166). The text event is
					// raised under key 141198 only if that text differs from the current one.
					this.POWER_ENABLE0_reg_CLK_GEN2_PWR_String = ((this._powerEnable0RegClkGen2Pwr == true) ? ResourceStrings.StringTable.Get(141144) : ResourceStrings.StringTable.Get(29166));
				}
			}
		}

        /// <summary>
        /// A direct write here changes only the displayed text and leaves
        /// POWER_ENABLE0_reg_CLK_GEN2_PWR unchanged.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN2_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegClkGen2PwrString;
			}
			set 
			{
				if (this._powerEnable0RegClkGen2PwrString != value) 
				{
					this._powerEnable0RegClkGen2PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141198));
				}
			}
		}

        /// <summary>
        /// This flag and its text work the same way as the other clock-generator flags, with keys
        /// 15160, 141276 and 29222.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN1_PWR 
        {
			get 
			{
				return this._powerEnable0RegClkGen1Pwr;
			}
			set 
			{
				if (this._powerEnable0RegClkGen1Pwr != value) 
				{
					this._powerEnable0RegClkGen1Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15160));
					// This chooses between two table entries by the flag's new value. Setting the
					// same value twice in a row reaches this line only once.
					this.POWER_ENABLE0_reg_CLK_GEN1_PWR_String = ((this._powerEnable0RegClkGen1Pwr == true) ? ResourceStrings.StringTable.Get(141276) : ResourceStrings.StringTable.Get(29222));
				}
			}
		}

        /// <summary>
        /// The text is announced under key 141330 and is refreshed only by the flag setter above or
        /// by a direct write.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN1_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegClkGen1PwrString;
			}
			set 
			{
				if (this._powerEnable0RegClkGen1PwrString != value) 
				{
					this._powerEnable0RegClkGen1PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141330));
				}
			}
		}

        /// <summary>
        /// This flag shares its text key pair, 141408 and 29278, with
        /// POWER_ENABLE0_reg_ASRCBANK0_PWR.
        /// </summary>
        public bool POWER_ENABLE0_reg_ASRCBANK1_PWR 
        {
			get 
			{
				return this._powerEnable0RegAsrcbank1Pwr;
			}
			set 
			{
				if (this._powerEnable0RegAsrcbank1Pwr != value) 
				{
					this._powerEnable0RegAsrcbank1Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15224));
					// For example, if both bank flags become true, both texts are set from
					// Get(141408). Each text property still raises its own event under its own
					// key, 141446 here.
					this.POWER_ENABLE0_reg_ASRCBANK1_PWR_String = ((this._powerEnable0RegAsrcbank1Pwr == true) ? ResourceStrings.StringTable.Get(141408) : ResourceStrings.StringTable.Get(29278));
				}
			}
		}

        /// <summary>
        /// This text notifies under key 141446, which differs from its sibling bank's 141526.
        /// Listeners can therefore tell the two apart even though their text values come from the
        /// same entries.
        /// </summary>
        public string POWER_ENABLE0_reg_ASRCBANK1_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegAsrcbank1PwrString;
			}
			set 
			{
				if (this._powerEnable0RegAsrcbank1PwrString != value) 
				{
					this._powerEnable0RegAsrcbank1PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141446));
				}
			}
		}

        /// <summary>
        /// This flag's change event key, 15290, is separate from bank 1's, while its text entries
        /// are shared with bank 1.
        /// </summary>
        public bool POWER_ENABLE0_reg_ASRCBANK0_PWR 
        {
			get 
			{
				return this._powerEnable0RegAsrcbank0Pwr;
			}
			set 
			{
				if (this._powerEnable0RegAsrcbank0Pwr != value) 
				{
					this._powerEnable0RegAsrcbank0Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15290));
					// Editing either key here or on the bank 1 line changes only this bank's text,
					// because each line makes its own lookup.
					this.POWER_ENABLE0_reg_ASRCBANK0_PWR_String = ((this._powerEnable0RegAsrcbank0Pwr == true) ? ResourceStrings.StringTable.Get(141408) : ResourceStrings.StringTable.Get(29278));
				}
			}
		}

        /// <summary>
        /// If the text is written directly, it keeps that value until
        /// POWER_ENABLE0_reg_ASRCBANK0_PWR next flips.
        /// </summary>
        public string POWER_ENABLE0_reg_ASRCBANK0_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegAsrcbank0PwrString;
			}
			set 
			{
				if (this._powerEnable0RegAsrcbank0PwrString != value) 
				{
					this._powerEnable0RegAsrcbank0PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141526));
				}
			}
		}

        /// <summary>
        /// This is the first of four output flags (SOUT3 down to SOUT0) whose texts all come from
        /// keys 141606 and 29318.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT3_PWR 
        {
			get 
			{
				return this._powerEnable0RegSout3Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSout3Pwr != value) 
				{
					this._powerEnable0RegSout3Pwr = value;
					// As with every flag here, the flag's event is raised before its text changes.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15356));
					// For example, a change from false to true on SOUT3 stores Get(141606) in the
					// text and raises key 141662. If the text was already equal, only the flag's
					// event under 15356 fires.
					this.POWER_ENABLE0_reg_SOUT3_PWR_String = ((this._powerEnable0RegSout3Pwr == true) ? ResourceStrings.StringTable.Get(141606) : ResourceStrings.StringTable.Get(29318));
				}
			}
		}

        /// <summary>
        /// This is the text for SOUT3. Its change key, 141662, is distinct from those of the other
        /// three output texts.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT3_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSout3PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSout3PwrString != value) 
				{
					this._powerEnable0RegSout3PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141662));
				}
			}
		}

        public bool POWER_ENABLE0_reg_SOUT2_PWR 
        {
			get 
			{
				return this._powerEnable0RegSout2Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSout2Pwr != value) 
				{
					this._powerEnable0RegSout2Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15414));
					// This uses the same pair as SOUT3 and SOUT1, so equal flag values give equal
					// texts across these properties.
					this.POWER_ENABLE0_reg_SOUT2_PWR_String = ((this._powerEnable0RegSout2Pwr == true) ? ResourceStrings.StringTable.Get(141606) : ResourceStrings.StringTable.Get(29318));
				}
			}
		}

        /// <summary>
        /// The text for SOUT2 is raised under key 141734 when it changes.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT2_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSout2PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSout2PwrString != value) 
				{
					this._powerEnable0RegSout2PwrString = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141734));
				}
			}
		}

        public bool POWER_ENABLE0_reg_SOUT1_PWR 
        {
			get 
			{
				return this._powerEnable0RegSout1Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSout1Pwr != value) 
				{
					this._powerEnable0RegSout1Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15472));
					// This uses the shared output pair again. Only the flag being set is
					// re-evaluated; sibling texts are left as they are.
					this.POWER_ENABLE0_reg_SOUT1_PWR_String = ((this._powerEnable0RegSout1Pwr == true) ? ResourceStrings.StringTable.Get(141606) : ResourceStrings.StringTable.Get(29318));
				}
			}
		}

        public string POWER_ENABLE0_reg_SOUT1_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSout1PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSout1PwrString != value) 
				{
					this._powerEnable0RegSout1PwrString = value;
					// This event fires only when the text for SOUT1 actually changes.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141806));
				}
			}
		}

        public bool POWER_ENABLE0_reg_SOUT0_PWR 
        {
			get 
			{
				return this._powerEnable0RegSout0Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSout0Pwr != value) 
				{
					this._powerEnable0RegSout0Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15530));
					// This is the last of the four output flags using keys 141606 and 29318.
					this.POWER_ENABLE0_reg_SOUT0_PWR_String = ((this._powerEnable0RegSout0Pwr == true) ? ResourceStrings.StringTable.Get(141606) : ResourceStrings.StringTable.Get(29318));
				}
			}
		}

        public string POWER_ENABLE0_reg_SOUT0_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSout0PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSout0PwrString != value) 
				{
					this._powerEnable0RegSout0PwrString = value;
					// The SOUT0 text is announced under key 141878.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(141878));
				}
			}
		}

        /// <summary>
        /// This is the first of four input flags (SIN3 down to SIN0) whose texts share keys 141950
        /// and 29376.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN3_PWR 
        {
			get 
			{
				return this._powerEnable0RegSin3Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSin3Pwr != value) 
				{
					this._powerEnable0RegSin3Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15588));
					// True selects Get(141950) and false selects Get(29376). The text then
					// notifies under key 142004 if it changed.
					this.POWER_ENABLE0_reg_SIN3_PWR_String = ((this._powerEnable0RegSin3Pwr == true) ? ResourceStrings.StringTable.Get(141950) : ResourceStrings.StringTable.Get(29376));
				}
			}
		}

        public string POWER_ENABLE0_reg_SIN3_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSin3PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSin3PwrString != value) 
				{
					this._powerEnable0RegSin3PwrString = value;
					// This event fires only on a change, so repeated writes of the same text
					// produce no event.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142004));
				}
			}
		}

        public bool POWER_ENABLE0_reg_SIN2_PWR 
        {
			get 
			{
				return this._powerEnable0RegSin2Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSin2Pwr != value) 
				{
					this._powerEnable0RegSin2Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15644));
					// This uses the input pair shared by all four SIN flags. Setting SIN2 does not
					// refresh the other input texts.
					this.POWER_ENABLE0_reg_SIN2_PWR_String = ((this._powerEnable0RegSin2Pwr == true) ? ResourceStrings.StringTable.Get(141950) : ResourceStrings.StringTable.Get(29376));
				}
			}
		}

        public string POWER_ENABLE0_reg_SIN2_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSin2PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSin2PwrString != value) 
				{
					this._powerEnable0RegSin2PwrString = value;
					// The SIN2 text's event key is 142074.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142074));
				}
			}
		}

        public bool POWER_ENABLE0_reg_SIN1_PWR 
        {
			get 
			{
				return this._powerEnable0RegSin1Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSin1Pwr != value) 
				{
					this._powerEnable0RegSin1Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15700));
					// This uses the same two table entries as the neighbouring input flags.
					this.POWER_ENABLE0_reg_SIN1_PWR_String = ((this._powerEnable0RegSin1Pwr == true) ? ResourceStrings.StringTable.Get(141950) : ResourceStrings.StringTable.Get(29376));
				}
			}
		}

        public string POWER_ENABLE0_reg_SIN1_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSin1PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSin1PwrString != value) 
				{
					this._powerEnable0RegSin1PwrString = value;
					// The SIN1 text's event key is 142144.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142144));
				}
			}
		}

        public bool POWER_ENABLE0_reg_SIN0_PWR 
        {
			get 
			{
				return this._powerEnable0RegSin0Pwr;
			}
			set 
			{
				if (this._powerEnable0RegSin0Pwr != value) 
				{
					this._powerEnable0RegSin0Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15756));
					// This is the last input flag to use keys 141950 and 29376.
					this.POWER_ENABLE0_reg_SIN0_PWR_String = ((this._powerEnable0RegSin0Pwr == true) ? ResourceStrings.StringTable.Get(141950) : ResourceStrings.StringTable.Get(29376));
				}
			}
		}

        public string POWER_ENABLE0_reg_SIN0_PWR_String 
        {
			get 
			{
				return this._powerEnable0RegSin0PwrString;
			}
			set 
			{
				if (this._powerEnable0RegSin0PwrString != value) 
				{
					this._powerEnable0RegSin0PwrString = value;
					// The SIN0 text's event key is 142214.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142214));
				}
			}
		}

        /// <summary>
        /// POWER_ENABLE1 Register
        /// </summary>
        public bool POWER_ENABLE1_reg_PDM1_PWR 
        {
			// The two PDM flags share the text pair 142284 and 29432. Their flag event keys
			// differ: 15812 here and 15868 for PDM0.
			get 
			{
				return this._powerEnable1RegPdm1Pwr;
			}
			set 
			{
				if (this._powerEnable1RegPdm1Pwr != value) 
				{
					this._powerEnable1RegPdm1Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15812));
					// Only this flag's text is updated, even though PDM0 would choose from the
					// same two entries.
					this.POWER_ENABLE1_reg_PDM1_PWR_String = ((this._powerEnable1RegPdm1Pwr == true) ? ResourceStrings.StringTable.Get(142284) : ResourceStrings.StringTable.Get(29432));
				}
			}
		}

        public string POWER_ENABLE1_reg_PDM1_PWR_String 
        {
			get 
			{
				return this._powerEnable1RegPdm1PwrString;
			}
			set 
			{
				if (this._powerEnable1RegPdm1PwrString != value) 
				{
					this._powerEnable1RegPdm1PwrString = value;
					// A direct write to this text leaves POWER_ENABLE1_reg_PDM1_PWR as it is.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142320));
				}
			}
		}

        public bool POWER_ENABLE1_reg_PDM0_PWR 
        {
			get 
			{
				return this._powerEnable1RegPdm0Pwr;
			}
			set 
			{
				if (this._powerEnable1RegPdm0Pwr != value) 
				{
					this._powerEnable1RegPdm0Pwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15868));
					// This uses the shared PDM pair, so PDM0 and PDM1 show the same text whenever
					// their flags are equal.
					this.POWER_ENABLE1_reg_PDM0_PWR_String = ((this._powerEnable1RegPdm0Pwr == true) ? ResourceStrings.StringTable.Get(142284) : ResourceStrings.StringTable.Get(29432));
				}
			}
		}

        public string POWER_ENABLE1_reg_PDM0_PWR_String 
        {
			get 
			{
				return this._powerEnable1RegPdm0PwrString;
			}
			set 
			{
				if (this._powerEnable1RegPdm0PwrString != value) 
				{
					this._powerEnable1RegPdm0PwrString = value;
					// The PDM0 text is announced under key 142390.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142390));
				}
			}
		}

        /// <summary>
        /// This flag has its own text pair, 142460 and 29470, not shared with any other flag here.
        /// </summary>
        public bool POWER_ENABLE1_reg_TX_PWR 
        {
			get 
			{
				return this._powerEnable1RegTxPwr;
			}
			set 
			{
				if (this._powerEnable1RegTxPwr != value) 
				{
					this._powerEnable1RegTxPwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15924));
					// If the chosen entry already matches the current text, the text setter's
					// guard stops a second event.
					this.POWER_ENABLE1_reg_TX_PWR_String = ((this._powerEnable1RegTxPwr == true) ? ResourceStrings.StringTable.Get(142460) : ResourceStrings.StringTable.Get(29470));
				}
			}
		}

        public string POWER_ENABLE1_reg_TX_PWR_String 
        {
			get 
			{
				return this._powerEnable1RegTxPwrString;
			}
			set 
			{
				if (this._powerEnable1RegTxPwrString != value) 
				{
					this._powerEnable1RegTxPwrString = value;
					// This event fires under key 142526 when the TX text changes.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142526));
				}
			}
		}

        public bool POWER_ENABLE1_reg_RX_PWR 
        {
			get 
			{
				return this._powerEnable1RegRxPwr;
			}
			set 
			{
				if (this._powerEnable1RegRxPwr != value) 
				{
					this._powerEnable1RegRxPwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(15976));
					// The RX flag chooses between Get(142592) and Get(29538) and follows the same
					// flag-then-text order.
					this.POWER_ENABLE1_reg_RX_PWR_String = ((this._powerEnable1RegRxPwr == true) ? ResourceStrings.StringTable.Get(142592) : ResourceStrings.StringTable.Get(29538));
				}
			}
		}

        public string POWER_ENABLE1_reg_RX_PWR_String 
        {
			get 
			{
				return this._powerEnable1RegRxPwrString;
			}
			set 
			{
				if (this._powerEnable1RegRxPwrString != value) 
				{
					this._powerEnable1RegRxPwrString = value;
					// This event fires under key 142652 when the RX text changes.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142652));
				}
			}
		}

        public bool POWER_ENABLE1_reg_ADC_PWR 
        {
			get 
			{
				return this._powerEnable1RegAdcPwr;
			}
			set 
			{
				if (this._powerEnable1RegAdcPwr != value) 
				{
					this._powerEnable1RegAdcPwr = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(16028));
					// The ADC flag chooses between Get(142718) and Get(29600). This is the last
					// flag in the file with a text companion.
					this.POWER_ENABLE1_reg_ADC_PWR_String = ((this._powerEnable1RegAdcPwr == true) ? ResourceStrings.StringTable.Get(142718) : ResourceStrings.StringTable.Get(29600));
				}
			}
		}

        public string POWER_ENABLE1_reg_ADC_PWR_String 
        {
			get 
			{
				return this._powerEnable1RegAdcPwrString;
			}
			set 
			{
				if (this._powerEnable1RegAdcPwrString != value) 
				{
					this._powerEnable1RegAdcPwrString = value;
					// This event fires under key 142754 when the ADC text changes.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142754));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE0 Register
        /// </summary>
        public string SOUT_SOURCE0_reg_SOUT_SOURCE 
        {
			// The string value is stored as given. SOUT_SOURCE0_reg_SOUT_SOURCE_List is not
			// consulted.
			get 
			{
				return this._soutSource0RegSoutSource;
			}
			set 
			{
				if (this._soutSource0RegSoutSource != value) 
				{
					this._soutSource0RegSoutSource = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142822));
				}
			}
		}

        /// <summary>
        /// Reference comparison applies here too: only assigning a different list instance, or
        /// null, raises key 142882.
        /// </summary>
        public List<string> SOUT_SOURCE0_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource0RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource0RegSoutSourceList != value) 
				{
					this._soutSource0RegSoutSourceList = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142882));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE1 Register
        /// </summary>
        public string SOUT_SOURCE1_reg_SOUT_SOURCE 
        {
			// Each SOUT_SOURCE slot from 0 onward follows the same pattern: a string value and a
			// separately set list, each with its own event key.
			get 
			{
				return this._soutSource1RegSoutSource;
			}
			set 
			{
				if (this._soutSource1RegSoutSource != value) 
				{
					this._soutSource1RegSoutSource = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(142952));
				}
			}
		}

        /// <summary>
        /// Replacing this list does not clear or validate SOUT_SOURCE1_reg_SOUT_SOURCE.
        /// </summary>
        public List<string> SOUT_SOURCE1_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource1RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource1RegSoutSourceList != value) 
				{
					this._soutSource1RegSoutSourceList = value;
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143012));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE2 Register
        /// </summary>
        public string SOUT_SOURCE2_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource2RegSoutSource;
			}
			set 
			{
				if (this._soutSource2RegSoutSource != value) 
				{
					this._soutSource2RegSoutSource = value;
					// The key for each slot increases by 130 from slot to slot (142822, 142952,
					// 143082, ...). The list keys sit 60 above their value keys.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143082));
				}
			}
		}

        public List<string> SOUT_SOURCE2_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource2RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource2RegSoutSourceList != value) 
				{
					this._soutSource2RegSoutSourceList = value;
					// Example: the list keys run 142882, 143012 and 143142 for slots 0, 1 and 2.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143142));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE3 Register
        /// </summary>
        public string SOUT_SOURCE3_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource3RegSoutSource;
			}
			set 
			{
				if (this._soutSource3RegSoutSource != value) 
				{
					this._soutSource3RegSoutSource = value;
					// The slot 3 value is announced under key 143212 when it changes.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143212));
				}
			}
		}

        public List<string> SOUT_SOURCE3_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource3RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource3RegSoutSourceList != value) 
				{
					this._soutSource3RegSoutSourceList = value;
					// The list for slot 3 has the same reference-based change check as the other
					// lists.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143272));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE4 Register
        /// </summary>
        public string SOUT_SOURCE4_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource4RegSoutSource;
			}
			set 
			{
				if (this._soutSource4RegSoutSource != value) 
				{
					this._soutSource4RegSoutSource = value;
					// The slot 4 value is announced under key 143342.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143342));
				}
			}
		}

        public List<string> SOUT_SOURCE4_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource4RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource4RegSoutSourceList != value) 
				{
					this._soutSource4RegSoutSourceList = value;
					// The slot 4 list is announced under key 143402.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143402));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE5 Register
        /// </summary>
        public string SOUT_SOURCE5_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource5RegSoutSource;
			}
			set 
			{
				if (this._soutSource5RegSoutSource != value) 
				{
					this._soutSource5RegSoutSource = value;
					// The slot 5 value is announced under key 143472.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143472));
				}
			}
		}

        public List<string> SOUT_SOURCE5_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource5RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource5RegSoutSourceList != value) 
				{
					this._soutSource5RegSoutSourceList = value;
					// The slot 5 list is announced under key 143532.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143532));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE6 Register
        /// </summary>
        public string SOUT_SOURCE6_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource6RegSoutSource;
			}
			set 
			{
				if (this._soutSource6RegSoutSource != value) 
				{
					this._soutSource6RegSoutSource = value;
					// The slot 6 value is announced under key 143602.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143602));
				}
			}
		}

        public List<string> SOUT_SOURCE6_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource6RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource6RegSoutSourceList != value) 
				{
					this._soutSource6RegSoutSourceList = value;
					// The slot 6 list is announced under key 143662.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143662));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE7 Register
        /// </summary>
        public string SOUT_SOURCE7_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource7RegSoutSource;
			}
			set 
			{
				if (this._soutSource7RegSoutSource != value) 
				{
					this._soutSource7RegSoutSource = value;
					// The slot 7 value is announced under key 143732.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143732));
				}
			}
		}

        public List<string> SOUT_SOURCE7_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource7RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource7RegSoutSourceList != value) 
				{
					this._soutSource7RegSoutSourceList = value;
					// The slot 7 list is announced under key 143792.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143792));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE8 Register
        /// </summary>
        public string SOUT_SOURCE8_reg_SOUT_SOURCE 
        {
			get 
			{
				return this._soutSource8RegSoutSource;
			}
			set 
			{
				if (this._soutSource8RegSoutSource != value) 
				{
					this._soutSource8RegSoutSource = value;
					// The slot 8 value is announced under key 143862.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143862));
				}
			}
		}

        public List<string> SOUT_SOURCE8_reg_SOUT_SOURCE_List 
        {
			get 
			{
				return this._soutSource8RegSoutSourceList;
			}
			set 
			{
				if (this._soutSource8RegSoutSourceList != value) 
				{
					this._soutSource8RegSoutSourceList = value;
					// The slot 8 list is announced under key 143922.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143922));
				}
			}
		}

        /// <summary>
        /// SOUT_SOURCE9 Register
        /// </summary>
        public string SOUT_SOURCE9_reg_SOUT_SOURCE 
        {
			// The slot 9 value accepts any string, like the other slots, and raises a notification
			// only when the text differs.
			get 
			{
				return this._soutSource9RegSoutSource;
			}
			set 
			{
				if (this._soutSource9RegSoutSource != value) 
				{
					this._soutSource9RegSoutSource = value;
					// Following the 130 step, slot 9's key is 142822 + 9 × 130 = 143992.
					this.OnPropertyChanged(ResourceStrings.StringTable.Get(143992));
				}
			}
		}
    }
}
