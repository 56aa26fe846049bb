/*
 * Produces the Sigma300 text for a push-and-hold GPIO block. The explicit ISigma300Algorithm.Code
 * getter reads the HoldType plugin property on every access and passes control to one of three
 * builders. Each builder appends fixed, tab-indented lines to a StringBuilder and splices in Uid
 * and the names of entries from _pinDefinitions. Timed uses pin entries 0 through 4, Forever uses
 * 0 through 3, and every other value uses 0 and 1. The text depends only on _pluginProperties,
 * _pinDefinitions and Uid, none of which is declared in this class, so they must be set before
 * Code is read; nothing is cached between reads.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using System.Text;
using System;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
    /// <summary>
    /// Sealed Sigma300 variant of PushAndHold that adds no fields of its own, so its output depends
    /// only on the inherited state at the moment Code is read.
    /// </summary>
    public sealed class Sigma300PushAndHold : PushAndHold, ISigma300Algorithm
    {
        /// <summary>
        /// Reports block processing to the host; the value is fixed and does not change with
        /// HoldType.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => @"Push & Hold (Sigma300)";
        /// <summary>
        /// A new Version object is built on each read, so compare it by value rather than by
        /// reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Explicit interface implementation, so Code is reachable only through an
        /// ISigma300Algorithm reference. The match is an exact, case-sensitive string comparison:
        /// "timed" or " Timed" falls to the default branch and yields the incremental text.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                switch (HoldType)
                {
                    case "Timed":
                        return TimedCode();
                    case "Forever":
                        return ForeverCode();
                    // Any other HoldType selects the incremental builder, which needs only pin
                    // entries 0 and 1. This includes the empty string that HoldType returns when
                    // the property value is null.
                    default:
                        return IncrementalCode();
                }
            }
        }

        /// <summary>
        /// Fixed false for this algorithm regardless of HoldType.
        /// </summary>
        public bool DebugVisible => false;

        #region Private Methods

        /// <summary>
        /// Single throws InvalidOperationException when no property, or more than one property, is
        /// named HoldType, so a missing property surfaces as an exception from Code rather than as
        /// a default. Convert.ToString turns a null Value into an empty string and a non-string
        /// value into its text form.
        /// </summary>
        private string HoldType => Convert.ToString(_pluginProperties.Single(t => t.Name == @"HoldType").Value);

        /// <summary>
        /// Builds the two-pin layout in this order: pin numbers, the control states OFF through
        /// DEBOUNCE (0x00 to 0x04), pin 0's register block, properties, delays and output sections,
        /// and finally pin 1's register block. It reads _pinDefinitions[0] and [1], so a collection
        /// with fewer than two entries throws on indexing.
        /// </summary>
        private string IncrementalCode()
        {
            var t = new StringBuilder();
            // Header comment naming the block by Uid; later register names are built by the same
            // concatenation, so they stay consistent with it.
            t.AppendLine(@"# PST_gpio_" + Uid);
            t.AppendLine(@"# P Datasheet Register.h");
            t.AppendLine(@"# S Datasheet Register.h");
            t.AppendLine(@"# T & H Datasheet SAR_ADC_GPIO_" + Uid + @"_CONTROL_1_GPIO Register.h");
            // Pin identifiers are written as 0x followed by Uid and the pin name. For example, Uid
            // "3" and pin name "A" give 0x3A, followed by the tab-aligned comment.
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[0].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[1].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");

            // string.Format fills {0} with Uid; with Uid "3" the line reads
            // #@X_KTP_Triggered_Actions_0.3_PST_Control;
            t.AppendLine(string.Format(@"#@X_KTP_Triggered_Actions_0.{0}_PST_Control;", Uid));
            t.AppendLine(@"	0x00,			# Control OFF");
            t.AppendLine(@"	0x01,			# Control BYPASS");
            t.AppendLine(@"	0x02,			# Control IDLE");
            t.AppendLine(@"	0x03,			# Control ACTIVE");
            // In this builder the state list stops at DEBOUNCE and its last entry ends with a
            // semicolon instead of a comma.
            t.AppendLine(@"	0x04;			# Control DEBOUNCE");
            t.AppendLine(@"	;");

            // Pin 0's register name uses the same 0x, Uid and name prefix as its number line,
            // followed by the _CONTROL_1_GPIO_REGISTER suffix.
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[0].Name + @"_CONTROL_1_GPIO_REGISTER,			# READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"	0x01,		# GPIO Read Direction");
            // Cell mode symbol for pin 0; unlike the register lines it has no 0x prefix.
            t.AppendLine(@"	X_CellMode_Sigma_" + Uid + _pinDefinitions[0].Name + @"Mode_0;");
            t.AppendLine(@"	0x02,		# Input debounce enabled");
            t.AppendLine(@"	0x00,		# Pull-up / Pull-down Disabled");
            t.AppendLine(@"@PST_Properties;");
            t.AppendLine(@"	1000,			# Debounce Delay");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x01,			# SPORT Enable Idle State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x01,			# SPORT Disable Idle State");
            t.AppendLine(@"	;");
            t.AppendLine(@"# D PST_delays.dspd");
            t.AppendLine(@"	@ALGO_OUTPUT = 0x0000,		# Default Press State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x0000			# 16 bit DC filter leakage factor");
            t.AppendLine(@"	;");
            t.AppendLine(@"# S sigmastudio_comm.h");
            t.AppendLine(@"	0x02,			# Output");
            t.AppendLine(@"	;");
            t.AppendLine(@"@PST_Registers;");
            t.AppendLine(@"	# READ-ONLY PIN Register - bit[0] Open or Closed");

            // Pin 1 gets its own register block at the end, with read direction, debounce and pull
            // settings but no cell mode line.
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[1].Name + @"_CONTROL_1_GPIO_REGISTER,  # READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"   0x01,                          # GPIO Read Direction");
            t.AppendLine(@"   0x02,                          # Input debounce enabled");
            t.AppendLine(@"   0x00,                          # Pull-up / Pull-down Disabled");
            t.AppendLine(@"	0x0000			# 16 bit DC filter leakage factor");
            t.AppendLine(@"	;");

            // AppendLine ends each line with Environment.NewLine, so the returned text uses the
            // host platform's line endings.
            return t.ToString();
        }

        /// <summary>
        /// Builds the four-pin layout. It writes pins 0 and 1 as inputs and lists pins 2 and 3
        /// together. The control list adds COUNTING (0x05) plus a second group ACTIVE,
        /// TIMEDOUTEVAL, HOLDING (0x03, 0x06, 0x07). A shared register block covers both inputs,
        /// and a closing block writes pins 2 and 3. At least four pin entries are needed.
        /// </summary>
        private string ForeverCode()
        {
            var t = new StringBuilder();
            t.AppendLine(@"# PST_gpio_" + Uid);
            t.AppendLine(@"# P Datasheet Register.h");
            t.AppendLine(@"# S Datasheet Register.h");
            t.AppendLine(@"# T & H Datasheet SAR_ADC_GPIO_" + Uid + @"_CONTROL_1_GPIO Register.h");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[0].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");
            t.AppendLine(@"# S Datasheet Register.h");
            t.AppendLine(@"# T & H Datasheet SAR_ADC_GPIO_" + Uid + @"_CONTROL_1_GPIO Register.h");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[1].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");
            // Pins 2 and 3 share one group, closed by a single semicolon line.
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[2].Name + @",			# GPIO Number");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[3].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");

            t.AppendLine(string.Format(@"#@X_KTP_Triggered_Actions_0.{0}_PST_Control;", Uid));
            t.AppendLine(@"	0x00,			# Control OFF");
            t.AppendLine(@"	0x01,			# Control BYPASS");
            t.AppendLine(@"	0x02,			# Control IDLE");
            t.AppendLine(@"	0x03,			# Control ACTIVE");
            t.AppendLine(@"	0x04,			# Control DEBOUNCE");
            t.AppendLine(@"	0x05,			# Control COUNTING");
            t.AppendLine(@"	;");
            // The second group repeats ACTIVE (0x03) ahead of the hold states.
            t.AppendLine(@"	0x03,			# Control ACTIVE");
            t.AppendLine(@"	0x06,			# Control TIMEDOUTEVAL");
            t.AppendLine(@"	0x07,			# Control HOLDING");
            t.AppendLine(@"	;");
            t.AppendLine(@"	;");

            // Register block for pins 0 and 1 together: both register names, then read direction,
            // both cell mode symbols, and the direction, debounce and pull settings.
            t.AppendLine(@"@PST_Registers;");
            t.AppendLine(@"	1000,			# Debounce Delay");
            t.AppendLine(@"	0x01,			# SPORT Enable Idle State");
            t.AppendLine(@"	0x01,			# SPORT Disable Idle State");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[0].Name + @"_CONTROL_1_GPIO_REGISTER,			# READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"  0x" + Uid + _pinDefinitions[1].Name + @"_CONTROL_1_GPIO_REGISTER,			# READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"	0x01,		# GPIO Read Direction");
            t.AppendLine(@"	X_CellMode_Sigma_" + Uid + _pinDefinitions[0].Name + @"Mode_0;");
            t.AppendLine(@"  X_CellMode_Sigma_" + Uid + _pinDefinitions[1].Name + @"Mode_0;");
            t.AppendLine(@"	0x02,		# Input debounce enabled");
            // 0x0302 here, against 0x00 in the incremental layout, where the pull line says
            // disabled.
            t.AppendLine(@"	0x0302,		# Pull-up / Pull-down Enabled");
            t.AppendLine(@"  0x01,                          # GPIO Read Direction");
            t.AppendLine(@"  0x02,                          # Input debounce enabled");
            t.AppendLine(@"  0x0302,                          # Pull-up / Pull-down Enabled");
            t.AppendLine(@"	1000,			# Debounce Delay");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x01,			# SPORT Enable Idle State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x01,			# SPORT Disable Idle State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x02,			# Output");
            t.AppendLine(@"	;");
            t.AppendLine(@"	@ALGO_OUTPUT = 0x0000,		# Default Press State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x0000			# 16 bit DC filter leakage factor");
            t.AppendLine(@"	;");
            t.AppendLine(@"# D PST_delays.dspd");
            t.AppendLine(@"@PST_Registers;");
            t.AppendLine(@"  0x02,			# Output");
            // Literal cell mode symbol with no Uid or pin name spliced in, so it is identical
            // across instances.
            t.AppendLine(@"	X_CellMode_Sigma_Mode_0;			# Digital Input Buffer Disabled");

            // Pins 2 and 3 are named with the _CONTROL_0_ suffix on one line, whereas inputs 0 and
            // 1 use _CONTROL_1_.
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[2].Name + @"_CONTROL_0_GPIO_REGISTER, 0x" + Uid + _pinDefinitions[3].Name + @"_CONTROL_0_GPIO_REGISTER,			# GPIO Write Direction");
            t.AppendLine(@"	# Timed Counter no Hold GPIO Number");
            t.AppendLine(@"	# Timed Counter hit Hold GPIO Number");
            t.AppendLine(@"	0x0000			# 16 bit DC filter leakage factor");
            t.AppendLine(@"	;");
            // Ends with two semicolon lines; the Timed layout replaces this ending with its pin 4
            // properties block.
            t.AppendLine(@"	;");

            return t.ToString();
        }

        private string TimedCode()
        {
            var t = new StringBuilder();
            t.AppendLine(@"# PST_gpio_" + Uid);
            t.AppendLine(@"# P Datasheet Register.h");
            t.AppendLine(@"# S Datasheet Register.h");
            t.AppendLine(@"# T & H Datasheet SAR_ADC_GPIO_" + Uid + @"_CONTROL_1_GPIO Register.h");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[0].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");
            t.AppendLine(@"# S Datasheet Register.h");
            t.AppendLine(@"# T & H Datasheet SAR_ADC_GPIO_" + Uid + @"_CONTROL_1_GPIO Register.h");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[1].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[2].Name + @",			# GPIO Number");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[3].Name + @",			# GPIO Number");
            // Unlike ForeverCode, no semicolon separates pins 2 and 3 from pin 4, which is
            // introduced under its own comm and CONTROL_0 header lines.
            t.AppendLine(@"# S sigmastudio_comm.h");
            t.AppendLine(@"# T & H Datasheet SAR_ADC_GPIO_" + Uid + @"_CONTROL_0_GPIO Register.h");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[4].Name + @",			# GPIO Number");
            t.AppendLine(@"	;");
            t.AppendLine(@"	;");

            t.AppendLine(string.Format(@"#@X_KTP_Triggered_Actions_0.{0}_PST_Control;", Uid));
            t.AppendLine(@"	0x00,			# Control OFF");
            t.AppendLine(@"	0x01,			# Control BYPASS");
            t.AppendLine(@"	0x02,			# Control IDLE");
            t.AppendLine(@"	0x03,			# Control ACTIVE");
            t.AppendLine(@"	0x04,			# Control DEBOUNCE");
            t.AppendLine(@"	0x05,			# Control COUNTING");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x03,			# Control ACTIVE");
            t.AppendLine(@"	0x06,			# Control TIMEDOUTEVAL");
            t.AppendLine(@"	0x07,			# Control HOLDING");
            t.AppendLine(@"	;");
            t.AppendLine(@"	;");

            t.AppendLine(@"@PST_Registers;");
            t.AppendLine(@"	1000,			# Debounce Delay");
            t.AppendLine(@"	0x01,			# SPORT Enable Idle State");
            t.AppendLine(@"	0x01,			# SPORT Disable Idle State");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[0].Name + @"_CONTROL_1_GPIO_REGISTER,			# READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"  0x" + Uid + _pinDefinitions[1].Name + @"_CONTROL_1_GPIO_REGISTER,			# READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"	0x01,		# GPIO Read Direction");
            t.AppendLine(@"	X_CellMode_Sigma_" + Uid + _pinDefinitions[0].Name + @"Mode_0;");
            t.AppendLine(@"  X_CellMode_Sigma_" + Uid + _pinDefinitions[1].Name + @"Mode_0;");
            t.AppendLine(@"	0x02,		# Input debounce enabled");
            t.AppendLine(@"	0x0302,		# Pull-up / Pull-down Enabled");
            t.AppendLine(@"  0x01,                          # GPIO Read Direction");
            t.AppendLine(@"  0x02,                          # Input debounce enabled");
            t.AppendLine(@"  0x0302,                          # Pull-up / Pull-down Enabled");
            t.AppendLine(@"	1000,			# Debounce Delay");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x01,			# SPORT Enable Idle State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x01,			# SPORT Disable Idle State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x02,			# Output");
            t.AppendLine(@"	;");
            t.AppendLine(@"	@ALGO_OUTPUT = 0x0000,		# Default Press State");
            t.AppendLine(@"	;");
            t.AppendLine(@"	0x0000			# 16 bit DC filter leakage factor");
            t.AppendLine(@"	;");
            t.AppendLine(@"# D PST_delays.dspd");
            t.AppendLine(@"@PST_Registers;");
            t.AppendLine(@"  0x02,			# Output");
            t.AppendLine(@"	X_CellMode_Sigma_Mode_0;			# Digital Input Buffer Disabled");

            t.AppendLine(@"	0x" + Uid + _pinDefinitions[2].Name + @"_CONTROL_0_GPIO_REGISTER, 0x" + Uid + _pinDefinitions[3].Name + @"_CONTROL_0_GPIO_REGISTER,			# GPIO Write Direction");
            t.AppendLine(@"	# Timed Counter no Hold GPIO Number");
            t.AppendLine(@"	# Timed Counter hit Hold GPIO Number");
            t.AppendLine(@"	0x0000			# 16 bit DC filter leakage factor");
            t.AppendLine(@"	;");
            // Pin 4 block: its CONTROL_1 register, paired with read direction, and its CONTROL_0
            // register, marked as write direction, are both derived from the same Uid and pin
            // name.
            t.AppendLine(@"@PST_Properties;");
            t.AppendLine(@"# S sigmastudio_comm.h");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[4].Name + @"_CONTROL_1_GPIO_REGISTER,			# READ-ONLY PIN Register - bit[0] Open or Closed");
            t.AppendLine(@"	0x01,		# GPIO Read Direction");
            t.AppendLine(@"	0x02,			# Output");
            t.AppendLine(@"	0x" + Uid + _pinDefinitions[4].Name + @"_CONTROL_0_GPIO_REGISTER,			# GPIO Write Direction");
            t.AppendLine(@"	;");
            return t.ToString();
        }

        #endregion Private Methods
    }
}
