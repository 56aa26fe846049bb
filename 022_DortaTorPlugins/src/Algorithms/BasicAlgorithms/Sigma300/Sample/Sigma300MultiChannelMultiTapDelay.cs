using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Algorithms.BasicAlgorithms;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>
    /// Class to manage and provide function behaviors to the multi-channel multi-tap delay block in Sigma300 
    /// </summary>
    public sealed class Sigma300MultiChannelMultiTapDelay : MultiChannelMultiTapDelay, ISigma300Algorithm
    {
        /// <summary>
        /// The default constructor
        /// </summary>
        public Sigma300MultiChannelMultiTapDelay()
            : base()
        {
            // This plugin allows for configuration and creation of a set number of delay lines during compile time
            // User has the option to configure if this value can be changed in hardware control panel during run-time.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // Properties for this block
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Allow External Delay Updates",
                PropertyUsage = EPropertyUsage.ModuleSettings,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                OwnerUid = Uid,
                Value = "No"
            });

            // Registers the compile-time "Allow External Delay Updates" property with a starting
            // value of "No"; get_nLines reads it back by name.
            this.Configure(this, args);
        }

        #region IPlugin members
        /// <summary>
        /// Get the processing type this plugin supports.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        #endregion

        #region BaseDiagramPlugin members

        /// <summary>
        /// Get the SigmaStudio grouping of this block.
        /// </summary>
        public override string UiReference
        {
            get { return "Delays/Delay"; }
        }
        #endregion

        #region BasePlugin members

        /// <summary>
        /// Get the name of this Plugin.
        /// </summary>
        public override string Name
        {
            get { return "Multi-Channel MultiTap Delay"; }
        }


        /// <summary>
        /// Get the version number of this Plugin.
        /// </summary>

        public override Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }
        #endregion

        #region PluginDiagram members


        /// <summary>
        /// Returns the template that matches this Pin Count.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("routing {" + Uid);

                //num lines = get number of delay lines
                int nDelayLines = get_nLines();
                
                //need bufferSizes to know mapper ram targets for each delay line
                int[] nSize = get_delaySizes();

                //these will be used to create parameter list
                List<string> TargetList = new List<string>();
                List<string> SourceList = new List<string>();

                string InputPinList = "";
                string OutputPinList = "";

                // Set the variable delays
                // This plugin allows for configuration and creation of a set number of delay lines during compile time
                // User has the option to configure if this value can be changed in hardware control panel during run-time.
                // If this value is un-editable in run-time, then it will need to be set to 1 compile time
                string InputPinFlag = "NO_PARAM";
                // When no external updates are allowed (nDelayLines is 0), the flag is switched to
                // "PARAM".
                if (nDelayLines == 0)
                {
                    InputPinFlag = "PARAM";
                }

                //-- Create I/O pin statements
                int iTgt = 0;

                // iTgt counts target pins only, so the n-th target pin is matched with nSize[n]
                // and delay line n; there must be at least as many size entries as target pins, or
                // indexing runs past the array.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget == true)
                    {
                        string name = Uid + _pinDefinitions[i].Name;

                        if (nDelayLines == 0)
                        {
                            // With a fixed delay the input range is written as size + 1; for
                            // example, a size of 100 produces "_in(0,101)". The updatable layout
                            // below writes the size unchanged.
                            sb.AppendLine("  inputs { " + Uid + "_delay" + iTgt.ToString() + "_in(0," + (nSize[iTgt] + 1).ToString() + ");}");
                            sb.AppendLine("  outputs { " + name + "(1,1);}");
                            TargetList.Add(name);
                            InputPinList = InputPinList + ", " + name;
                        }
                        else
                        {
                            sb.AppendLine();
                            sb.AppendLine("  connect {");
                            sb.AppendLine(Uid + "_delay" + iTgt.ToString() + "_in(0," + nSize[iTgt].ToString() + ");}");
                            sb.AppendLine(name + "(1,1);}");
                            sb.AppendLine("}");
                            TargetList.Add(name);
                        }

                        iTgt = iTgt + 1;
                    }
                }

                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsSource == true)
                    {
                        string name = Uid + _pinDefinitions[i].Name;

                        sb.AppendLine("  outputs { " + name + "(1,1);}");
                        SourceList.Add(name);
                        OutputPinList = OutputPinList + ", " + name;
                    }
                }

                // Each name was added with a leading ", ", so trimming the comma leaves one
                // leading space, e.g. " a, b".
                InputPinList = InputPinList.TrimStart(',');
                OutputPinList = OutputPinList.TrimStart(',');

                //-- Create mixer and delay
                sb.AppendLine(String.Format("  module {0}_router {{", Uid));
                sb.AppendLine();
                sb.AppendLine(" 	   nInputs=" + this.NCount + ";");

                if (nDelayLines == 0)
                {
                    // The nOutputs line is only written in the fixed-delay layout; the nChannels
                    // line follows in both layouts.
                    sb.AppendLine(String.Format("      nOutputs={0}; // {1}", NCount, InputPinList));  //Destination Audio paths
                }

                sb.AppendLine(String.Format("      nChannels={0}; // {1}", MCount, OutputPinList));  //Source Audio paths

                sb.AppendLine(Uid + NCount.ToString() + ";");

                sb.AppendLine("    }");
                sb.AppendLine("  connect {");

                for (int i = 0; i < MCount; i++)
                {
                    sb.AppendLine("      " + "in" + i.ToString() + ";");
                    sb.AppendLine("      " + "outs" + i.ToString() + ";");
                }

                sb.AppendLine("    }");

                sb.AppendLine("  module " + Uid + "_delay {");

                if (nDelayLines == 0)
                {
                    for (int jj = 0; jj < NCount; jj++)
                    {
                        sb.AppendLine(String.Format("      " + Uid + "_delay{0}_slowDelay=0;", jj));
                        sb.AppendLine();
                    }
                }
                else
                {
                    // Indexes TargetList and nSize by NCount, so both need at least NCount
                    // entries; this relies on the target pin count matching NCount.
                    for (int jj = 0; jj < NCount; jj++)
                    {
                        sb.AppendLine("      " + TargetList[jj] + "_slowDelay=" + nSize[jj].ToString() + ";");
                        sb.AppendLine();
                    }
                }

                // In the fixed-delay layout the "_delayline" module is opened here and continues
                // below, so the module name appears once in the output.
                if (nDelayLines == 0)
                {
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine("module " + Uid + "_delayline {");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine(NCount.ToString());
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine("    maxBufferSize = 48024;");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                }

                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine(InputPinFlag);
                sb.AppendLine();
                sb.AppendLine();

                if (nDelayLines != 0)
                {
                    sb.AppendLine("module " + Uid + "_delayline {");
                }
                sb.AppendLine();
                sb.AppendLine(MCount.ToString());
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine("  model \"DmDelayM_delayline\";");
                sb.AppendLine("  parameters {");
                sb.AppendLine("    minBufferSize = 1;");
                sb.AppendLine("    maxBufferSize = 48024;");
                sb.AppendLine("    fastEntries = " + nDelayLines.ToString() + ";");
                sb.AppendLine("    bufferSize = 0;");
                sb.AppendLine();
                sb.AppendLine("  }");
                sb.AppendLine("}");

                return sb.ToString();
            }
        }

        private int get_nLines()
        {
            // Only an exact "No", compared case-sensitively after string conversion, turns updates
            // off; any other value, such as "no", counts as allowed. Single throws unless exactly
            // one property has this name, matched ignoring case.
            if (Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals(("Allow External Delay Updates"), StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == "No")
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        private int[] get_delaySizes()
        {
            // Get the number of delay lines
            int nDelayLines = this.NCount;

            // Initialize array
            int[] delaySizes = new int[this.NCount];

            //-- Get the delay value of each target
            for (int i = 0; i < nDelayLines; i++)
            {
                // Each "Target" property value must convert to Int32 under the current culture, or
                // Convert throws; as with the check above, Single needs exactly one property per
                // name.
                delaySizes[i] = Convert.ToInt32(this.PluginProperties.Single(x => x.Name.Equals("Target" + i.ToString(), StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }

            return delaySizes;
        }

        public bool DebugVisible
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
