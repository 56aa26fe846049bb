/*
 * Exposes the view model's register settings as bindable properties: MP7 and CLKOUT pin settings,
 * the POWER_ENABLE0 and POWER_ENABLE1 power flags, and the ASRC_INPUT0 to ASRC_INPUT3 selections.
 * Every property reads its backing field, and its setter writes and calls OnPropertyChanged with
 * its own name only when the new value differs from the stored one. A selection is a string value
 * paired with a List<string> of options. A power or pull flag is a bool whose setter also writes a
 * matching _String text through that text's public setter, so a single assignment can produce two
 * notifications. The text never flows back into the bool.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Dialogs;
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;
using DortaTor.Plugins.SigmaStudioControls;
using System.Windows.Controls;
using System.Windows.Markup;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Text value for the MP7 pull setting. No bool setter here writes to it, so it changes
        /// only when something assigns it directly.
        /// </summary>
        public string MP7_PIN_reg_MP7_PULL_String
        {
            get => ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_PULL_String;
            set
            {
                // String inequality compares contents, not references. Assigning an equal string
                // therefore writes nothing and sends no notification. Going from null to any
                // string, or from any string to null, counts as a change.
                if (ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_PULL_String != value)
                {
                    ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_PULL_String = value;
                    // The notification comes after the field is written, so a handler that reads
                    // the property already sees the new value.
                    OnPropertyChanged(nameof(MP7_PIN_reg_MP7_PULL_String));
                }
            }
        }
        /// <summary>
        /// Currently selected MP7 slew value, kept as text. The setter does not check it against
        /// MP7_PIN_reg_MP7_SLEW_List, so any string is accepted.
        /// </summary>
        public string MP7_PIN_reg_MP7_SLEW
        {
            get => ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_SLEW;
            set
            {
                if (ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_SLEW != value)
                {
                    ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_SLEW = value;
                    OnPropertyChanged(nameof(MP7_PIN_reg_MP7_SLEW));
                }
            }
        }
        /// <summary>
        /// Option list for the MP7 slew selection. Assigning a new list notifies under this
        /// property's own name and leaves the selected value unchanged.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_SLEW_List
        {
            get => ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_SLEW_List;
            set
            {
                // List<string> has no == overload, so this is a reference comparison. Adding to or
                // removing from the current list and assigning it back sends nothing; only a
                // different list instance notifies.
                if (ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_SLEW_List != value)
                {
                    ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_SLEW_List = value;
                    OnPropertyChanged(nameof(MP7_PIN_reg_MP7_SLEW_List));
                    
                }
            }
        }
        /// <summary>
        /// Currently selected MP7 drive value as text. Like the slew value, it is stored without
        /// any check against its option list.
        /// </summary>
        public string MP7_PIN_reg_MP7_DRIVE
        {
            get => ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_DRIVE;
            set
            {
                if (ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_DRIVE != value)
                {
                    ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_DRIVE = value;
                    OnPropertyChanged(nameof(MP7_PIN_reg_MP7_DRIVE));
                }
            }
        }
        /// <summary>
        /// Option list for the MP7 drive selection. Only replacing the list with another instance
        /// sends a notification; changing items inside the current list does not.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_DRIVE_List
        {
            get => ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_DRIVE_List;
            set
            {
                if (ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_DRIVE_List != value)
                {
                    ADAU1466RegisterViewModel_MP7_PIN_reg_MP7_DRIVE_List = value;
                    OnPropertyChanged(nameof(MP7_PIN_reg_MP7_DRIVE_List));
                }
            }
        }
        /// <summary>
        /// Pull flag for the CLKOUT pin. Its setter keeps CLKOUT_PIN_reg_CLKOUT_PULL_String in step
        /// with the flag, but only when the flag actually changes.
        /// </summary>
        public bool CLKOUT_PIN_reg_CLKOUT_PULL
        {
            get => ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL;
            set
            {
                // Bool inequality is a plain value test. Assigning true when the flag is already
                // true skips the whole block, and the text is not refreshed.
                if (ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL != value)
                {
                    ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL = value;
                    // The flag's own notification comes before the text is updated. A handler for
                    // the flag that reads the text may still see the old text at that moment.
                    OnPropertyChanged(nameof(CLKOUT_PIN_reg_CLKOUT_PULL));
                    // Goes through the text property's setter rather than its field, so the text's
                    // equality check and notification also run. Setting true yields "PULLDOWN" and
                    // false yields "Tristate". If the text already held that value, this
                    // assignment sends nothing.
                    CLKOUT_PIN_reg_CLKOUT_PULL_String =
                        ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL ? "PULLDOWN" : "Tristate";
                }
            }
        }
        /// <summary>
        /// Display text for the CLKOUT pull flag. It is written by the flag's setter, but assigning
        /// it directly does not change the flag, so the two can disagree.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_PULL_String
        {
            get => ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL_String;
            set
            {
                // Value comparison, so the flag's setter sends one text notification when the
                // mapped text changes and none when it is already equal.
                if (ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL_String != value)
                {
                    ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_PULL_String = value;
                    OnPropertyChanged(nameof(CLKOUT_PIN_reg_CLKOUT_PULL_String));
                }
            }
        }
        /// <summary>
        /// Currently selected CLKOUT slew value as text. No check against
        /// CLKOUT_PIN_reg_CLKOUT_SLEW_List is made on assignment.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_SLEW
        {
            get => ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_SLEW;
            set
            {
                if (ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_SLEW != value)
                {
                    ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_SLEW = value;
                    OnPropertyChanged(nameof(CLKOUT_PIN_reg_CLKOUT_SLEW));
                }
            }
        }
        /// <summary>
        /// Option list for the CLKOUT slew selection. The reference comparison in the setter means
        /// only a new list instance notifies.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_SLEW_List
        {
            get => ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_SLEW_List;
            set
            {
                if (ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_SLEW_List != value)
                {
                    ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_SLEW_List = value;
                    OnPropertyChanged(nameof(CLKOUT_PIN_reg_CLKOUT_SLEW_List));
                    
                }
            }
        }
        /// <summary>
        /// Currently selected CLKOUT drive value as text. It is stored exactly as given, and only a
        /// differing string notifies.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_DRIVE
        {
            get => ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_DRIVE;
            set
            {
                if (ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_DRIVE != value)
                {
                    ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_DRIVE = value;
                    OnPropertyChanged(nameof(CLKOUT_PIN_reg_CLKOUT_DRIVE));
                }
            }
        }
        /// <summary>
        /// Option list for the CLKOUT drive selection. Same reference comparison as the other
        /// option lists.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_DRIVE_List
        {
            get => ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_DRIVE_List;
            set
            {
                if (ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_DRIVE_List != value)
                {
                    ADAU1466RegisterViewModel_CLKOUT_PIN_reg_CLKOUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(CLKOUT_PIN_reg_CLKOUT_DRIVE_List));
                    
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for CLK_GEN3. Changing it sets its _String to "CLK_GEN3 Power ON" or
        /// "CLK_GEN3 Power OFF".
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN3_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_CLK_GEN3_PWR));
                    // Written through the setter so the text's change check and notification also
                    // run. The flag is notified first, then the text.
                    POWER_ENABLE0_reg_CLK_GEN3_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR ? "CLK_GEN3 Power ON" : "CLK_GEN3 Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the CLK_GEN3 power flag. The flag's setter writes it; a direct
        /// assignment leaves the flag as it is.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN3_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN3_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_CLK_GEN3_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for CLK_GEN2. It follows the same flag-then-text sequence as
        /// CLK_GEN3.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN2_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_CLK_GEN2_PWR));
                    // For example, going from false to true notifies
                    // POWER_ENABLE0_reg_CLK_GEN2_PWR, then sets the text to "CLK_GEN2 Power ON"
                    // and notifies it too, if the text was different.
                    POWER_ENABLE0_reg_CLK_GEN2_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR ? "CLK_GEN2 Power ON" : "CLK_GEN2 Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the CLK_GEN2 power flag. It only changes when its value differs, so
        /// repeating the same text sends nothing.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN2_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN2_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_CLK_GEN2_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for CLK_GEN1. Assigning its current value again leaves both the flag
        /// and its text untouched.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN1_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_CLK_GEN1_PWR));
                    // Maps true to "CLK_GEN1 Power ON" and false to "CLK_GEN1 Power OFF". The text
                    // is set through the public setter.
                    POWER_ENABLE0_reg_CLK_GEN1_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR ? "CLK_GEN1 Power ON" : "CLK_GEN1 Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the CLK_GEN1 power flag. It is written one way only, from the flag to
        /// the text.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN1_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_CLK_GEN1_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_CLK_GEN1_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for ASRCBANK1. Its setter keeps
        /// POWER_ENABLE0_reg_ASRCBANK1_PWR_String in step after each real change.
        /// </summary>
        public bool POWER_ENABLE0_reg_ASRCBANK1_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_ASRCBANK1_PWR));
                    // True gives "ASRCBANK1 Power ON" and false gives "ASRCBANK1 Power OFF", sent
                    // through the text setter so the text is notified too.
                    POWER_ENABLE0_reg_ASRCBANK1_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR ? "ASRCBANK1 Power ON" : "ASRCBANK1 Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the ASRCBANK1 power flag. An equal value is ignored by the check below.
        /// </summary>
        public string POWER_ENABLE0_reg_ASRCBANK1_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK1_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_ASRCBANK1_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for ASRCBANK0. Changing it also writes
        /// POWER_ENABLE0_reg_ASRCBANK0_PWR_String.
        /// </summary>
        public bool POWER_ENABLE0_reg_ASRCBANK0_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_ASRCBANK0_PWR));
                    // Picks one of two fixed labels, the ON text for true and the OFF text for
                    // false. These are exactly the two literals in the expression below.
                    POWER_ENABLE0_reg_ASRCBANK0_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR ? "ASRCBANK1 Power ON" : "ASRCBANK1 Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the ASRCBANK0 power flag. Only the ASRCBANK0 flag's setter writes it in
        /// this code.
        /// </summary>
        public string POWER_ENABLE0_reg_ASRCBANK0_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_ASRCBANK0_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_ASRCBANK0_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SOUT3. The true and false labels here are the same two strings
        /// used by the SOUT2, SOUT1 and SOUT0 flags.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT3_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT3_PWR));
                    // Because the four SOUT flags share their labels, the text alone cannot tell
                    // which SOUT flag produced it. Code that needs the flag should read the bool.
                    POWER_ENABLE0_reg_SOUT3_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR ? "SOUT (TDM0) Power ON" : "SOUT (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SOUT3 power flag. Assigning it leaves POWER_ENABLE0_reg_SOUT3_PWR
        /// unchanged.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT3_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT3_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT3_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SOUT2. It updates POWER_ENABLE0_reg_SOUT2_PWR_String after its
        /// own notification.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT2_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT2_PWR));
                    // True maps to "SOUT (TDM0) Power ON" and false to "SOUT (TDM0) Power OFF",
                    // the same as the other SOUT flags.
                    POWER_ENABLE0_reg_SOUT2_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR ? "SOUT (TDM0) Power ON" : "SOUT (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SOUT2 power flag. It is notified only when the mapped text differs
        /// from the stored text.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT2_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT2_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT2_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SOUT1. It follows the same flag-then-text update as the other
        /// power flags.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT1_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT1_PWR));
                    POWER_ENABLE0_reg_SOUT1_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR ? "SOUT (TDM0) Power ON" : "SOUT (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SOUT1 power flag, written by the flag's setter through this setter.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT1_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT1_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT1_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SOUT0. It has the same two-label mapping as SOUT1 to SOUT3.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT0_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT0_PWR));
                    POWER_ENABLE0_reg_SOUT0_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR ? "SOUT (TDM0) Power ON" : "SOUT (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SOUT0 power flag. A direct write does not reach the flag.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT0_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SOUT0_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SOUT0_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SIN3. The SIN3, SIN2, SIN1 and SIN0 flags all use the same pair
        /// of labels.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN3_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN3_PWR));
                    // True gives "SIN (TDM0) Power ON" and false gives "SIN (TDM0) Power OFF". The
                    // text is assigned through the property so it gets its own notification.
                    POWER_ENABLE0_reg_SIN3_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR ? "SIN (TDM0) Power ON" : "SIN (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SIN3 power flag. The same text can come from any SIN flag, so it
        /// does not identify which flag was set.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN3_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN3_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN3_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SIN2. Assigning the same bool again does nothing.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN2_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN2_PWR));
                    POWER_ENABLE0_reg_SIN2_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR ? "SIN (TDM0) Power ON" : "SIN (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SIN2 power flag, kept in step by the flag's setter only.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN2_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN2_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN2_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SIN1. It notifies the flag, then writes its text through the text
        /// setter.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN1_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN1_PWR));
                    POWER_ENABLE0_reg_SIN1_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR ? "SIN (TDM0) Power ON" : "SIN (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SIN1 power flag. A string value comparison stops repeat
        /// notifications.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN1_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN1_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN1_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE0 flag for SIN0. It is the last POWER_ENABLE0 flag in this code and uses the
        /// same flag-then-text update.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN0_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR= value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN0_PWR));
                    POWER_ENABLE0_reg_SIN0_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR ? "SIN (TDM0) Power ON" : "SIN (TDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the SIN0 power flag. Writing it leaves POWER_ENABLE0_reg_SIN0_PWR as it
        /// is.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN0_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE0_reg_SIN0_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE0_reg_SIN0_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE1 flag for PDM1. From here on the flags belong to POWER_ENABLE1 but use the
        /// same flag-then-text sequence.
        /// </summary>
        public bool POWER_ENABLE1_reg_PDM1_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_PDM1_PWR));
                    // True maps to "PDM1 (PDM0) Power ON" and false to "PDM1 (PDM0) Power OFF".
                    // The PDM0 flag uses these same two strings.
                    POWER_ENABLE1_reg_PDM1_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR ? "PDM1 (PDM0) Power ON" : "PDM1 (PDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the PDM1 power flag. It is notified only when the text actually
        /// changes.
        /// </summary>
        public string POWER_ENABLE1_reg_PDM1_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM1_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_PDM1_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE1 flag for PDM0. It writes POWER_ENABLE1_reg_PDM0_PWR_String after its own
        /// notification.
        /// </summary>
        public bool POWER_ENABLE1_reg_PDM0_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_PDM0_PWR));
                    POWER_ENABLE1_reg_PDM0_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR ? "PDM1 (PDM0) Power ON" : "PDM1 (PDM0) Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the PDM0 power flag. Since it matches the PDM1 labels, read the bool to
        /// know which flag is set.
        /// </summary>
        public string POWER_ENABLE1_reg_PDM0_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_PDM0_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_PDM0_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE1 flag for TX. Its labels name TX alone.
        /// </summary>
        public bool POWER_ENABLE1_reg_TX_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_TX_PWR));
                    // True gives "TX Power ON" and false gives "TX Power OFF", assigned through
                    // the text's setter.
                    POWER_ENABLE1_reg_TX_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR ? "TX Power ON" : "TX Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the TX power flag. An unchanged value is ignored.
        /// </summary>
        public string POWER_ENABLE1_reg_TX_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_TX_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_TX_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE1 flag for RX. It follows the same flag-then-text update as TX.
        /// </summary>
        public bool POWER_ENABLE1_reg_RX_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_RX_PWR));
                    POWER_ENABLE1_reg_RX_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR ? "RX Power ON" : "RX Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the RX power flag, either "RX Power ON" or "RX Power OFF" when written
        /// by the flag.
        /// </summary>
        public string POWER_ENABLE1_reg_RX_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_RX_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_RX_PWR_String));
                }
            }
        }
        /// <summary>
        /// POWER_ENABLE1 flag for ADC. It is the last bool flag in this code.
        /// </summary>
        public bool POWER_ENABLE1_reg_ADC_PWR
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_ADC_PWR));
                    // True maps to "ADC Power ON" and false to "ADC Power OFF". This text
                    // notification comes after the flag's.
                    POWER_ENABLE1_reg_ADC_PWR_String =
                        ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR ? "ADC Power ON" : "ADC Power OFF";
                }
            }
        }
        /// <summary>
        /// Display text for the ADC power flag. A direct write does not change
        /// POWER_ENABLE1_reg_ADC_PWR.
        /// </summary>
        public string POWER_ENABLE1_reg_ADC_PWR_String
        {
            get => ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR_String;
            set
            {
                if (ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR_String != value)
                {
                    ADAU1466RegisterViewModel_POWER_ENABLE1_reg_ADC_PWR_String = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_ADC_PWR_String));
                }
            }
        }
        /// <summary>
        /// Selected SIN channel for ASRC_INPUT0 as text. The ASRC_INPUT properties hold no bool and
        /// derive no text; each is just a value with its own option list.
        /// </summary>
        public string ASRC_INPUT0_reg_ASRC_SIN_CHANNEL
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SIN_CHANNEL));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT0 SIN channel. Replacing it does not reset or check the
        /// selected channel.
        /// </summary>
        public List<string> ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List;
            set
            {
                // Reference comparison: changing the items inside the current list and assigning
                // it back sends no notification, while a new list with equal items does.
                if (ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List));
                    
                }
            }
        }
        /// <summary>
        /// Selected source for ASRC_INPUT0 as text. It is independent of the SIN channel value;
        /// setting one never touches the other.
        /// </summary>
        public string ASRC_INPUT0_reg_ASRC_SOURCE
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SOURCE;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SOURCE != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SOURCE = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SOURCE));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT0 source. Only a different list instance notifies.
        /// </summary>
        public List<string> ASRC_INPUT0_reg_ASRC_SOURCE_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SOURCE_List;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SOURCE_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT0_reg_ASRC_SOURCE_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SOURCE_List));
                    
                }
            }
        }
        /// <summary>
        /// Selected SIN channel for ASRC_INPUT1. It uses the same string value comparison as
        /// ASRC_INPUT0.
        /// </summary>
        public string ASRC_INPUT1_reg_ASRC_SIN_CHANNEL
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SIN_CHANNEL));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT1 SIN channel. It is separate from ASRC_INPUT0's list
        /// unless the same instance is assigned to both.
        /// </summary>
        public List<string> ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List));
                    
                }
            }
        }
        /// <summary>
        /// Selected source for ASRC_INPUT1 as text. Only a differing string notifies.
        /// </summary>
        public string ASRC_INPUT1_reg_ASRC_SOURCE
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SOURCE;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SOURCE != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SOURCE = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SOURCE));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT1 source. Only a new list reference notifies.
        /// </summary>
        public List<string> ASRC_INPUT1_reg_ASRC_SOURCE_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SOURCE_List;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SOURCE_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT1_reg_ASRC_SOURCE_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SOURCE_List));
                    
                }
            }
        }
        /// <summary>
        /// Selected SIN channel for ASRC_INPUT2. It is stored without any check against its option
        /// list.
        /// </summary>
        public string ASRC_INPUT2_reg_ASRC_SIN_CHANNEL
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SIN_CHANNEL));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT2 SIN channel, compared by reference like the other lists.
        /// </summary>
        public List<string> ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }
        /// <summary>
        /// Selected source for ASRC_INPUT2 as text. Null and non-null values count as different and
        /// notify.
        /// </summary>
        public string ASRC_INPUT2_reg_ASRC_SOURCE
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SOURCE;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SOURCE != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SOURCE = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SOURCE));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT2 source. Replacing it leaves ASRC_INPUT2_reg_ASRC_SOURCE
        /// unchanged.
        /// </summary>
        public List<string> ASRC_INPUT2_reg_ASRC_SOURCE_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SOURCE_List;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SOURCE_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT2_reg_ASRC_SOURCE_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SOURCE_List));
                    
                }
            }
        }
        /// <summary>
        /// Selected SIN channel for ASRC_INPUT3. This code has no ASRC_INPUT3 source property, only
        /// the channel and its list.
        /// </summary>
        public string ASRC_INPUT3_reg_ASRC_SIN_CHANNEL
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL;
            set
            {
                if (ADAU1466RegisterViewModel_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL = value;
                    OnPropertyChanged(nameof(ASRC_INPUT3_reg_ASRC_SIN_CHANNEL));
                }
            }
        }
        /// <summary>
        /// Option list for the ASRC_INPUT3 SIN channel. It is the last property in this code.
        /// </summary>
        public List<string> ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List
        {
            get => ADAU1466RegisterViewModel_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List;
            set
            {
                // The same reference rule applies: a list mutated in place and assigned back does
                // not notify.
                if (ADAU1466RegisterViewModel_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    ADAU1466RegisterViewModel_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List = value;
                    OnPropertyChanged(nameof(ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List));
                    
                }
            }
        }
    }
}
