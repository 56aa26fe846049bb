/*
 * Declares a block-processing single-band plugin whose own code supplies only metadata and the
 * module text for the target; everything else comes from the SingleBandDirectRead base. Code
 * assembles that text line by line from Uid and the names of the first two pins.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
#region Plugin
    public sealed class Sigma300SingleLevelDetector : SingleBandDirectRead, ISigma300Algorithm
    {
        #region IPlugin Members

        public override EProcessingType ProcessingType
        {
            get
            {

                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "SingleBand";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        public override string Caption
        {
            get
            {
                const string caption = @"Computes power at any single band and displays in dB as well as 2.5.d format. It is recommended to use Galaxy designer's OTP module instead of this module. This module takes Time/frequency domain input and provides Time/frequency domain output after running selectable ballistics and then converting to dB(if needed).";
                return caption;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                // The verbatim literal keeps the backslash as one literal character instead of an
                // escape.
                return @"PSound\Utilities";
            }
        }

        public override string UiReference
        {
            get
            {
                return "Utilities/UISlewSingleDynamic.xaml";
            }
        }

        public override string Description
        {
            get
            {
                // Returns an empty string, not null.
                return "";
            }
        }
         
        #endregion

        #region ISigma300Algorithm Members

        string ISigma300Algorithm.Code
        {
            get
            {
                // AppendLine ends each entry with Environment.NewLine, so the text ends with a
                // line break after MODULE_END. Pins 0 and 1 must both be defined.
                var tmp = new StringBuilder();
                tmp.AppendLine("MODULE_BEGIN " + Uid);
                tmp.AppendLine("MODULE_INPUT " + Uid + _pinDefinitions[0].Name + "_var;");
                tmp.AppendLine("MODULE_INPUT " + Uid + _pinDefinitions[1].Name + "_var;");
                tmp.AppendLine(string.Format("MODULE_PLUGIN {0}.Single_Bandwidth_num_disp {0}.DELTA_FREQ {0}.LEVEL {0}.X_low {0}.X {0}.LIN {0}.LIN_low {0}.LEVEL_var {0}.DELTA_FREQ_var {0}.lin_x {0}.alpha {0}.one_over_state_var_init {0}.filt_dc {0}.out_of_date", Uid));
                tmp.AppendLine("MODULE_OPCODE_END");
                // The output reuses pin 0's name with the same _var suffix as its input line, so
                // both lines name the same identifier.
                tmp.AppendLine("MODULE_OUTPUT " + Uid + _pinDefinitions[0].Name + "_var;");
                tmp.AppendLine("MODULE_CODEBLOCK PRELOAD");
                // Pin 1 is appended without the _var suffix used on its input line.
                tmp.AppendLine("MODULE_WIRE " + Uid + _pinDefinitions[1].Name + "");//Now that we have output array pin, we need to pass it as module wire
                tmp.AppendLine("MODULE_END");

                return tmp.ToString();
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// ISigma300Algorithm reference, unlike the public DebugVisible in the numerical-display
        /// plugin.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
#endregion

}
