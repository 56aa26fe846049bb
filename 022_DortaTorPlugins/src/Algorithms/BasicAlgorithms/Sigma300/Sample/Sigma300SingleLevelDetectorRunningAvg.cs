/*
 * Declares a block-processing level detector whose own code supplies only metadata and the module
 * text for the target; detection and parameters come from the SingleBandRunningAvg base. Code
 * builds the text from Uid and the first two pin names. It adds wires for three param_field_group2
 * entries and selects the RUNNING code block.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
#region Plugin
    public sealed class Sigma300SingleLevelDetectorRunningAvg : SingleBandRunningAvg, ISigma300Algorithm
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
                return "Level Detector RunningAvg";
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
                const string caption = @"
Level detector Flexible. 
The attack and release times are ajustable by tuning the paramters 1/n_1 and 1/n0. 
By tuning parameter alpha the level detector can be made into an running average detector. 
By setting n_1 and n_0 to zero the level detector will output the INLEVEL. 
Default paramter settings gives a attack time constant of 1 ms and a release time constant of 200 ms
";
                return caption;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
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

        /// <summary>
        /// Returns an empty string, whereas UiReference returns a path.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get 
            {
                return string.Empty;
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
                // Each AppendLine adds Environment.NewLine, so the AppendLine("") calls put blank
                // lines into the text, and removing them changes the output.
                var tmp = new StringBuilder();
                tmp.AppendLine("MODULE_BEGIN " + Uid);
                tmp.AppendLine("MODULE_INPUT " + Uid + _pinDefinitions[0].Name + "_var;");
                tmp.AppendLine("MODULE_INPUT " + Uid + _pinDefinitions[1].Name + "_var;");
                // This MODULE_PLUGIN line matches the one in the two other sample plugins, with
                // Uid substituted for every {0}.
                tmp.AppendLine(string.Format("MODULE_PLUGIN {0}.Single_Bandwidth_num_disp {0}.DELTA_FREQ {0}.LEVEL {0}.X_low {0}.X {0}.LIN {0}.LIN_low {0}.LEVEL_var {0}.DELTA_FREQ_var {0}.lin_x {0}.alpha {0}.one_over_state_var_init {0}.filt_dc {0}.out_of_date", Uid));
                tmp.AppendLine("MODULE_OPCODE_END");
                tmp.AppendLine("");
                // Only pin 0 gets an output line, and it uses the same _var name as its input.
                tmp.AppendLine("MODULE_OUTPUT " + Uid + _pinDefinitions[0].Name + "_var;");
                // These wires name param_field_group2 directly rather than through Uid, so every
                // instance of this plugin emits the same three names.
                tmp.AppendLine("MODULE_WIRE param_field_group2.toggle");
                tmp.AppendLine("");
                tmp.AppendLine("");
                tmp.AppendLine("");
                tmp.AppendLine("MODULE_WIRE param_field_group2.fixed_n_1");
                tmp.AppendLine("MODULE_WIRE param_field_group2.fixed_n_0");
                tmp.AppendLine("");
                // Pin 1 is wired by its bare name, without the _var suffix used on its input line.
                tmp.AppendLine("MODULE_WIRE " + Uid + _pinDefinitions[1].Name + "");
                // The direct-read detector emits PRELOAD here; this one emits RUNNING, passed
                // through as plain text.
                tmp.AppendLine("MODULE_CODEBLOCK RUNNING");
                tmp.AppendLine("MODULE_END");

                return tmp.ToString();
            }
        }

        /// <summary>
        /// This is an explicit interface implementation that returns true on every call.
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
