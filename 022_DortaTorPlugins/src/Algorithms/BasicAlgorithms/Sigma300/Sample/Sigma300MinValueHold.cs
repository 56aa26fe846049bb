using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.Plugins.Algorithms.BasicAlgorithms;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 MinValue module. This module holds on to the minimum value that it sees at its input and ONLY updates its value 
    /// when it sees a signal that is less than it's needed.
    /// </summary>
    public sealed class Sigma300MinValueHold : MinValueHoldAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Registers a compile-time "Number of Targets" property offered as unsigned values from
        /// the 1-to-20 range, starting at 1, and passes it through Configure so the base class owns
        /// the property from construction on.
        /// </summary>
        public Sigma300MinValueHold() 
            :base()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty { 
                Name = "Number of Targets", Value = 1, PropertyUsage = EPropertyUsage.ModuleSettings, 
                Description = "Number of input pins to the module",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20)
            });

            this.Configure(this, args);
        }

        #region BasePlugin members
        /// <summary>
        /// Get the processing type this plugin supports.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Get the name of this Plugin.
        /// </summary>
        public override string Name 
        {
            get { return "Sigma300MinValueHold"; }
        }


        /// <summary>
        /// Get the version number of this Plugin.
        /// </summary>

        public override Version VersionNumber
        {
            get { return new System.Version( 1, 0, 0, 0 ); }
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

                // Targets and sources are gathered in pin order, so the first target pin in
                // _pinDefinitions becomes TargetList[0] and the first source becomes
                // SourceList[0].
                List<string> TargetList = new List<string>();
                List<string> SourceList = new List<string>();

                sb.AppendLine("routing {" + Uid);

                string name = "";
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    name = Uid + _pinDefinitions[i].Name;

                    // Target pins are written with an "inputs" statement and source pins with an
                    // "outputs" statement; each also lands in its own list.
                    if (_pinDefinitions[i].IsTarget == true)
                    {
                        TargetList.Add(name);
                        sb.AppendLine("  inputs {" + name + "(0,1);}");
                    }
                    else
                    {
                        SourceList.Add(name);
                        sb.AppendLine("  outputs {" + name + "(0,1);}");
                    }
                }

                // The doubled braces in the format string emit literal "{" characters around the
                // Uid argument.
                sb.AppendLine(String.Format("  module {0}_minvalHolder {{", Uid));
                sb.AppendLine("    model \"minvalHolder\";");

                //-- Connect the first target to minval plugin
                sb.AppendLine("      " + TargetList[0] + " -> input;"); 
                sb.AppendLine("    }");

                //-- Connect all remaining targets to minval plugin
                sb.AppendLine("    connect {");
                // Starts at 1 because the first target was already connected above; with a single
                // target this block stays empty.
                for (int i = 1; i < TargetList.Count; i++)
                {
                    sb.AppendLine("      " + TargetList[i] + " -> input;");
                    sb.AppendLine("      test -> output;"); 
                    sb.AppendLine("      test -> test2;");
                }
                sb.AppendLine("    }");

                //Connect minval plugin to sources
                sb.AppendLine("      out -> " + SourceList[0] + ";");

                //Close everything
                sb.AppendLine("}");

                return sb.ToString();
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Update the pins according to the new property value. Implements the abstract method in the base algorithm.
        /// </summary>
        /// <returns>The Pin Update Event Arguments</returns>
        protected override PinChangedEventArgs UpdatePins()
        {
            // Works out pin changes by comparing the current target count with RepCount + 1, then
            // applies them through Configure before returning the same arguments.
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Find out how many inputs and outputs
            int nIn = 0;    // initial number of input pins
            int nOut = 0;   // initial number of output pins
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget) nIn++; else nOut++;
            }

            // Calculate the positions for our new pin
            int newN = RepCount + 1;
            // Spaces target pins evenly down the left edge; with newN = 3 the step is 0.25, giving
            // positions 0.25, 0.5 and 0.75.
            double numPins = 1.0 / (newN + 1);

            // Update the position of our old pins
            int s = -1;
            // Repositions only targets that remain, walking _pinDefinitions forward and resuming
            // after the last match each time, so the i-th target gets slot i + 1.
            for (int i = 0; i < Math.Min(newN, nIn); i++)
            {
                for (int j = s + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget == true)
                    {
                        s = j;
                        break;
                    }
                }

                _pinDefinitions[s].RelativePosition = new Position(0, (i + 1) * numPins);
                args.UpdatedPins.Add(_pinDefinitions[s]);
            }

            // Add the new pins
            s = -1;

            ///////////////////////////////////////////////
            ///// Change the name for output pin here /////
            ///////////////////////////////////////////////

            for (int i = nIn; i < newN; i++)
            {
                // The first target added also brings the single "out" source pin, fixed at the
                // middle of the right edge; later targets are named from "test0" upward.
                if (i == 0)
                {
                    args.NewPins.Add(new PinDefinition { Name = "in", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, (i + 1) * numPins), ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()), type = typeof(IChannel) });
                    args.NewPins.Add(new PinDefinition { Name = "out", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.5), ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()), type = typeof(IChannel) });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition { Name = "test" + (i - 1).ToString(System.Globalization.CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, (i + 1) * numPins), ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()), type = typeof(IChannel) });
                }
            }

            // Remove the old pins
            s = _pinDefinitions.Count;
            // Deletes surplus targets from the end of the list backwards, so the earliest targets
            // always survive a shrink.
            for (; nIn > newN; nIn--)
            {
                for (int j = s - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget == true)
                    {
                        s = j;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[s]);
            }

            s = _pinDefinitions.Count;

            this.Configure(this, args);

            return args;
        }

        #endregion
    }
}
