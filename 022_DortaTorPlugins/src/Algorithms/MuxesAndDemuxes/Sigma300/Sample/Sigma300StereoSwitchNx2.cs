/*
 * Turns one of RepCount stereo input pairs into a stereo output pair for a Sigma300 block, on top
 * of StereoSwitch2xNSWSlew. Configure adds or removes a slew-type parameter whenever the rep count
 * property arrives, then hands off to the base. UpdatePins lays out the input and output pins and
 * grows or shrinks the input count. CalculateTF builds each output's transfer function from the
 * inputs and the selected index. The Code property emits assembly text through one of two
 * generators, chosen by SelectedSlewType. Both CalculateTF and the generators rely on the pin list
 * holding the two outputs first and then the inputs in left/right pairs.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using static DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample.StereoSwitchNames;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    /// <summary>
    /// Implements a set of N two input stereo switches
    /// </summary>
    public sealed class Sigma300StereoSwitchNx2 : Algorithms.MuxesAndDemuxes.StereoSwitch2xNSWSlew, TypeDefinitions.Plugins.ISigma300Algorithm
    {
        #region CTOR
        public Sigma300StereoSwitchNx2()
        {
            // Code and Configure compare SelectedSlewType against Resources.NoneSlew, so picking
            // that entry is what switches to the no-slew generator and adds the slew-type
            // parameter; any of the other four selects the slew generator.
            SupportedSlewTypes = new Collection<string> { Resources.NoneSlew, Resources.CosineSlew, Resources.SineSlew, Resources.AccSlew, Resources.DecSlew };
            IsSingleModIndexSupported = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Processing type is SigmaStudio
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        #endregion

        /// <summary>
        /// Calculate the transfer functions of the sources. 
        /// This is done for each TF that we have in the input and is specific for each DSP algorithm.
        /// </summary>
        protected override void CalculateTF()
        {
            // Carries Uid and collects the two output pins updated below; it is sent to
            // subscribers only after both channels are done.
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

            //Get the selected input
            ComplexArray selectedSource = null;
            ComplexArray delay = null;

            // Defaults to input pair 0, so when there is neither a "Modulo Index" parameter nor
            // any nonzero SwitchN parameter, pair 0 counts as selected.
            double source = 0;
            if (_moduleParameters.Any(x => x.Name == @"Modulo Index"))
            {                
                // The value is used directly as the index compared with each pair below, so a
                // value matching no pair index gives every input a factor of 0.
                source = (double)((NumericParameter)_moduleParameters.FirstOrDefault(x => x.Name == @"Modulo Index")).Value;
            }
            else
            {
                // Without a modulo index, the first SwitchN parameter with a nonzero value gives
                // the index, scanning from 0; e.g. Switch0=0, Switch1=1, Switch2=1 selects pair 1,
                // and later switches are never looked at.
                for (int j = 0; j < RepCount; j++)
                {
                    if (_moduleParameters.Any(x => x.Name == @"Switch" + j) && ((NumericParameter)_moduleParameters.FirstOrDefault(x => x.Name == @"Switch" + j)).Value != 0)
                    {
                        source = j;
                        break;
                    }
                }

            }

            double numTF = 0;
            // Channel 0 is left and 1 is right; each pass of the outer loop produces the transfer
            // function for one output pin.
            int audioChannels = 2;

            for (int j = 0; j < audioChannels; j++)
            {
                // Reset per channel so the right channel's sum does not start from the left
                // channel's result.
                selectedSource = null;

                for (int i = 0; i < RepCount; i++)
                {
                    // The factor is 1 only for the pair whose index equals source; e.g. source 2
                    // with RepCount 4 gives factors 0, 0, 1, 0.
                    if (Convert.ToDouble(i) == source)
                    {
                        numTF = 1;
                    }
                    else
                        numTF = 0;

                    // The input for pair i and channel j sits at index (i+1)*2+j because outputs
                    // take 0 and 1: pair 0 left is 2, pair 0 right 3, pair 1 left 4. Inputs whose
                    // transfer function is null are skipped entirely.
                    if (_pinDefinitions[(i + 1) * audioChannels + j].TransferFunction != null)
                    {
                        // The working array is a copy of the input transfer function.
                        delay = new ComplexArray(_pinDefinitions[(i + 1) * audioChannels + j].TransferFunction);
                        delay += _pinDefinitions[(i + 1) * audioChannels + j].TransferFunction;


                        // The first connected input seeds the sum with zeros. Every input, the selected
                        // one included, is added only when its factor is 1, so unselected inputs
                        // contribute zero.
                        if (null == selectedSource)
                            selectedSource = new ComplexArray(delay);

                        ComplexArray u = new ComplexArray(delay, 0);
                        selectedSource += numTF * u * delay;
                    }
                }
                // If no input of this channel had a transfer function, selectedSource is still
                // null and the output pin's transfer function is set to null.
                _pinDefinitions[j].TransferFunction = selectedSource;
                // Output pins are added in channel order, left then right.
                args.Pins.Add(_pinDefinitions[j]);
            }

            //Notify the subscribers.
            NotifyTransferFunctionEvent(args);
        }
        /// <summary>
        /// Gets a unique title to use with the UX control
        /// </summary>
        public override string Caption
        {
            get
            {
                return Resources.MuxxDemux_NX2SW_Caption;
            }
        }
        /// <summary>
        /// Gets a unique path to the specific icon for the UX control
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return Resources.MuxDemux_TreeHierarchy_1978;
            }
        }
        /// <summary>
        /// Gets a unique name for the plugin
        /// </summary>
        public override string Name
        {
            get
            {
                return Resources.MuxDemux_NX2SW_12734;
            }
        }
        /// <summary>
        /// Get the version number of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Configures the algorithm based on the new properties
        /// </summary>
        /// <param name="sender">The owner of the event</param>
        /// <param name="args">The new properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Change number of SW pins
            if (args.NewProperties.Any(x => x.Name == PROP_Rep_Count) || args.UpdatedProperties.Any(x => x.Name == PROP_Rep_Count))
            {
                // Both branches read the same SelectedSlewType, so the value compared below does
                // not depend on whether the rep count property is new or only updated.
                string val = string.Empty;
                // The current slew type is compared whether Rep_Count is new or only updated.
                if (args.NewProperties.Any(x => x.Name == PROP_Rep_Count))
                {
                    val = SelectedSlewType;
                }
                else
                {
                    val = SelectedSlewType;
                }

                // With no slew-type entry and the None slew selected, an entry with value 2 is
                // added; with an entry present and any other slew selected, it is removed. The
                // remaining combinations leave the list unchanged, so repeated calls never add a
                // second entry.
                if (!_abstractedParameters.Any(x => x.Name == Resources.Parameter_SlewType) && val == Resources.NoneSlew)
                {

                    //Add slew type parameter 
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = Resources.Parameter_SlewType,
                        Value = 2
                    });
                }
                else if (_abstractedParameters.Any(x => x.Name == Resources.Parameter_SlewType) && val != Resources.NoneSlew)
                {
                    //Remove slew type parameter
                    _abstractedParameters.Remove(_abstractedParameters.First(x => x.Name == Resources.Parameter_SlewType));
                }
            }

            // Runs after the slew-type adjustment, so the base sees _abstractedParameters already
            // updated; property changes without the rep count go straight here.
            base.Configure(sender, args);
        }


        /// <summary>
        /// Gets the code of the module
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                //Assemble the code based on the selected slew type.
                return SelectedSlewType == Resources.NoneSlew ? GenerateAssemblyEntry_NoSlew() : GenerateAssemblyEntry_SW();
            }
        }
        /// <summary>
        /// Gets whether the internals of the block are visible.
        /// </summary>
        public bool DebugVisible { get { return true; } }

        /// <summary>
        /// Updates the pins of the block.
        /// </summary>
        protected override PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int inputs = 0;
            int outputs = 0;
            // The number of input pins the block should have, two per stereo pair; e.g.
            // NumChannels 3 asks for 6 inputs.
            uint channels = NumChannels * 2;

            //Calculate the number of inputs and outputs
            foreach (PinDefinition p in _pinDefinitions)
            {
                // Pins marked IsTarget count as inputs and every other pin as an output.
                if (p.IsTarget)
                    inputs++;
                else
                    outputs++;
            }

            //Calculate the relative positions of the inputs and outputs.
            double step1 = 1.0 / (channels + 1.0);
            // step1 spaces the inputs evenly down the left edge, e.g. channels 4 gives 0.2 and
            // positions 0.2 to 0.8; step2 is a fixed third, putting the outputs at 1/3 and 2/3.
            double step2 = 1.0 / (3.0); //3 towers. (2x source and 1x sink)

            // j keeps the index of the last pin found, so each search resumes after it and pins
            // are visited in list order.
            int j = -1;

            //Get the positions of each pin. Simple "tower" layout.
            for (int i = 0; i < Math.Min(channels, inputs); i++)
            {
                // find next input pin
                for (int k = j + 1; k < _pinDefinitions.Count; ++k)
                {
                    if (_pinDefinitions[k].IsTarget )
                    {
                        j = k;
                        break;
                    }
                }
                // x = 0 is the left edge; only as many inputs as the target count are
                // repositioned.
                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * step1);
                args.UpdatedPins.Add(_pinDefinitions[j]);

            }
            j = -1;
            for (int i = 0; i < Math.Min(channels, outputs); i++)
            {
                // find next output pin
                for (int k = j + 1; k < _pinDefinitions.Count; ++k)
                {
                    if (!_pinDefinitions[k].IsTarget )
                    {
                        j = k;
                        break;
                    }
                }
                // x = 1 is the right edge; the i-th output goes to (i+1)/3.
                _pinDefinitions[j].RelativePosition = new Position(1, (i + 1) * step2);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            //Create the pins
            for (int i = inputs; i < channels; i++)
            {
                // When the block has no inputs yet, the first pass creates both outputs and then
                // input 0, in the order CalculateTF indexes by; the outputs take positions 1/3 and
                // 2/3.
                if (i == 0)
                {
                    //Add output channels
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.Source_Channel_Name + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * step2),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.Source_Channel_Name + (i + 1).ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 2) * step2),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                    //Add input channel
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.Sink_Channel_Name + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * step1),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Later inputs are numbered by their index; e.g. growing from 4 to 6 inputs
                    // adds sink names ending in 4 and 5, positioned at 5 and 6 times step1.
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.Sink_Channel_Name + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * step1),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                }
            }

            //Remove create pins
            j = _pinDefinitions.Count;
            // Each surplus input is found by walking backward from the last one chosen, so
            // shrinking from 6 to 4 lists the last two inputs. They are only recorded in
            // DeletedPins; _pinDefinitions is not changed here.
            for (; inputs > channels; inputs--)
            {
                for (int i = j - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        j = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            // The pin changes are passed to a Configure overload before being returned to the
            // caller.
            Configure(this, args);

            return args;
        }

        #region CODE
        /// <summary>
        /// Generates the block code when no slew rate is used
        /// </summary>
        /// <returns>The assembly code of the block</returns>
        private string GenerateAssemblyEntry_NoSlew()
        {
            StringBuilder code = new StringBuilder();
            // The header carries Uid; each pin is then #define'd under its Uid-prefixed name,
            // inputs as i and outputs as xo.
            code.AppendLine("// Sigma300 Stereo Switch Code " + Uid);

            //Create list of input channels and output channels (they rotate between them for interlacing effect)
            List<string> input1 = new List<string>();
            List<string> output = new List<string>();
            string inputsInChannel1 = "";
            string inputInChannel2 = "";

            #region Find Pins

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    code.AppendLine(" #define " + name + "		i");
                    input1.Add(name);

                    // Inputs alternate between the two lists by position: the 1st, 3rd, … go to
                    // channel 1 and the 2nd, 4th, … to channel 2. With pins L0, R0, L1, R1,
                    // channel 1 gets L0 and L1. Each name is comma-prefixed, and the leading comma
                    // is trimmed below.
                    if ((input1.Count % 2) == 0)
                        inputInChannel2 += $@",{name}";
                    else
                        inputsInChannel1 += $@",{name}";
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    code.AppendLine(" #define " + name + "		xo");
                    output.Add(name);
                }
            }

            #endregion

            #region Code

            inputsInChannel1 = inputsInChannel1.TrimStart(',');
            inputInChannel2 = inputInChannel2.TrimStart(',');
            code.AppendLine($@"DECLARE_MODULE({Uid});");

            code.AppendLine("begin_code");
            // The two-pair template reads input1[0] to input1[3] and writes output[0] and
            // output[1], so it needs four inputs and two outputs in the pin list.
            if (RepCount == 2)
            {
                code.AppendLine(" DECLARE_MODULE_LABEL(1); "); //Only two inputs module 1
                code.AppendLine("  yield_if_new_parameters");
                code.AppendLine(" copy r1, pr0   ");
                code.AppendLine("	 read_float	" + input1[0] + ", r1      ");
                code.AppendLine(" read_float " + input1[1] + ", pr3     ");
                code.AppendLine(" DECLARE_MODULE_LABEL(2); "); //2nd input
                code.AppendLine("	 read_float	" + input1[2] + ", r1      ");
                code.AppendLine(" read_float " + input1[3] + ", pr3     ");
                code.AppendLine("	 write_float		pr1, " + output[0] + " 	");
                code.AppendLine("	 write_float		pr1, " + output[1] + " 	");
            }
            else
            {
                // For other counts, both labels use half the input count, e.g. 6 inputs gives 3,
                // and a trailing comment lists that channel's inputs.
                code.AppendLine($@"DECLARE_MODULE_LABEL({input1.Count / 2}); //{inputsInChannel1}"); //2 input modules
                code.AppendLine($@" DECLARE_MODULE_LABEL({input1.Count / 2}); //{inputInChannel2}");//2nd input module
                code.AppendLine(" yield_if_new_parameters");
                code.AppendLine(" copy r1, pr0   ");
                code.AppendLine(" move    pr5, r2");
                code.AppendLine("	 write_float		pr3 	");
                code.AppendLine(" copy r1, pr0   ");
                code.AppendLine(" move    pr5, r2");
                code.AppendLine("	 write_float		pr3 	");
                code.AppendLine("	 write_float		pr1, " + output[0] + " 	");
                code.AppendLine("	 write_float		pr4 	");
                code.AppendLine("	 write_float		pr1, " + output[1] + " 	");
            }


            code.AppendLine("end");
            #endregion
            
            return code.ToString();
        }

        /// <summary>
        /// Generates the block code when slew rate is used
        /// </summary>
        /// <returns>The assembly code of the block</returns>
        private string GenerateAssemblyEntry_SW()
        {
            #region Generate code
            StringBuilder code = new StringBuilder();
            code.AppendLine("// Sigma300 Stereo Switch Code " + Uid);

            //Create list of input channels and output channels (they rotate between them for interlacing effect)
            List<string> input1 = new List<string>();
            List<string> output = new List<string>();

            #region Find Pins
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    code.AppendLine(" #define " + name + "		i");
                    input1.Add(name);
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    code.AppendLine(" #define " + name + "		xo");
                    output.Add(name);
                }
            }
            #endregion

            // Capped at 4, with 3 raised to 4; e.g. RepCount 2 gives 2, 3 gives 4, and 7 gives 4.
            // The result goes into the periodic switch declaration below.
            int switchCount = Math.Min(RepCount, 4);
            if (3 == switchCount) // a deadlock happens if 3 switches are used. Do not know why. Change to 4 works fine.
                switchCount = 4;

            // Adds one when RepCount mod 4 is 3, so 3 becomes 4 and 7 becomes 8, while 5 stays 5.
            // This count sets how many gain nodes are declared.
            int doubleRepCount = RepCount;
            if (3 == doubleRepCount % 4) // a deadlock happens if 3 switches are used. Do not know why. Change to 4 works fine.
                doubleRepCount++;
            code.AppendLine($@"DECLARE_MODULE({Uid});");
            code.AppendLine("COMPILER_WARN_ON_FLOAT_TO_INT_PORT_COPIES(0);");
            code.AppendLine("COMPILER_WARN_ON_INT_TO_FLOAT_PORT_COPIES(0);");
            // One INTERVAL line per switch index from 0 to RepCount-1.
            for (int j = 0; j < RepCount; j++ )
            {
                code.AppendLine("INTERVAL DECLARED_OUT_OF_SIG_RANGE(" + j.ToString() + ");");
            }
            code.AppendLine("begin_code");
            code.AppendLine("COMPILER_WARN_ON_INT_TO_FLOAT_PORT_COPIES(OFF);");
            for (int j = 0; j < doubleRepCount; j++)
            {
                code.AppendLine("NODE_INT gain" + j.ToString() + ";");
            }
            code.AppendLine("end");
            code.AppendLine("COMPILER_WARN_ON_FLOAT_TO_INT_PORT_COPIES(ON);");
            code.AppendLine(string.Format("COMPILER_WARN_ON_INT_TO_FLOAT_PORT_COPIES(ON);", switchCount));
            code.AppendLine(string.Format("DECLARE_GENERIC_SWITCH_SIGNALS_PERIODIC( {0} );", switchCount));
            // Two pairs read all four inputs in list order.
            if (this.RepCount == 2)
            {
                code.AppendLine(" read_int " + input1[0] + ", r1      ");
                code.AppendLine(" read_int " + input1[1] + ", r1      ");
                code.AppendLine(" read_int " + input1[2] + ", r1      ");
                code.AppendLine(" read_int " + input1[3] + ", r1      ");
                code.AppendLine("INTERVAL_END");
                code.AppendLine("wait_and_read_signal ALARMSIG; ");
                code.AppendLine("		setif	eq, gain0, 1	");
                code.AppendLine("	 write_float		" + output[0] + " 	");
                code.AppendLine("	 write_float		" + output[1] + " 	");
            }
            else if (this.RepCount == 3)
            {
                // Three pairs read the left inputs first (even indices 0, 2, 4), then the right
                // inputs (odd indices 1, 3, 5).
                code.AppendLine(" read_int " + input1[0] + ", r1      ");
                code.AppendLine(" read_int " + input1[2] + ", r1      ");
                code.AppendLine(" read_int " + input1[4] + ", r1      ");
                code.AppendLine("	 write_int		f0.0, gain6 	");
                code.AppendLine("	 write_int		f0.0, gain7 	");
                code.AppendLine(" read_int " + input1[1] + ", r1      ");
                code.AppendLine(" read_int " + input1[3] + ", r1      ");
                code.AppendLine(" read_int " + input1[5] + ", r1      ");
                code.AppendLine("	 write_float		f0.0, gain8");
                code.AppendLine("	 write_float		f0.0, gain9");
                code.AppendLine("	 write_float		" + output[0] + " 	");
                code.AppendLine("	 write_float		" + output[1] + " 	");
            }
            else
            {
                // Four or more pairs start with pairs 0 to 3, again lefts at even indices before
                // rights at odd ones, so at least eight inputs must be listed.
                code.AppendLine(" read_int " + input1[0] + ", r1      ");
                code.AppendLine(" read_int " + input1[2] + ", r1      ");
                code.AppendLine(" read_int " + input1[4] + ", r1      ");
                code.AppendLine(" read_int " + input1[6] + ", r1      ");
                code.AppendLine("	 write_int		f0.0, gain6 	");
                code.AppendLine("	 write_int		f0.0, gain7 	");
                code.AppendLine(" read_int " + input1[1] + ", r1      ");
                code.AppendLine(" read_int " + input1[3] + ", r1      ");
                code.AppendLine(" read_int " + input1[5] + ", r1      ");
                code.AppendLine(" read_int " + input1[7] + ", r1      ");
                code.AppendLine("	 write_float		f0.0, gain8");
                code.AppendLine("	 write_float		f0.0, gain9");
                int i = 4;
                // Each pass emits four more pairs starting at pair i, and runs only while pairs i
                // to i+3 all exist (i+3 < RepCount). offset = 2i is the left input of pair i. E.g.
                // RepCount 10 runs i=4 and stops at i=8.
                for (; i < RepCount - 3; i += 4)
                {
                    int offset = i * 2;
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + ";");
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + ";");
                    code.AppendLine(" read_int " + input1[offset] + ", r1      ");
                    code.AppendLine(" read_int " + input1[offset + 2] + ", r1      ");
                    code.AppendLine(" read_int " + input1[offset + 4] + ", r1      ");
                    code.AppendLine(" read_int " + input1[offset + 6] + ", r1      ");
                    code.AppendLine("	 write_int		f0.0, gain6 	");
                    // The first pass (i == 4) places labels 2 and 3 around the right inputs; later
                    // passes use 1 and 2.
                    if (i > 4)
                        code.AppendLine(" DECLARE_MODULE_LABEL(1); ");
                    else
                        code.AppendLine(" DECLARE_MODULE_LABEL(2); ");
                    code.AppendLine(" read_int " + input1[offset + 1] + ", r1      ");
                    code.AppendLine(" read_int " + input1[offset + 3] + ", r1      ");
                    code.AppendLine(" read_int " + input1[offset + 5] + ", r1      ");
                    code.AppendLine(" read_int " + input1[offset + 7] + ", r1      ");
                    if (i > 4)
                        code.AppendLine(" DECLARE_MODULE_LABEL(2); ");
                    else
                        code.AppendLine(" DECLARE_MODULE_LABEL(3); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(" + i + "); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(8); ");
                }
                // The number of pairs left after the loop, 0 to 3; sig is the left input of the
                // first of them. E.g. RepCount 10 leaves i=8, restRep 2, sig 16; RepCount 7 never
                // loops, leaving i=4 and restRep 3. With 0 left, no tail is emitted.
                int restRep = RepCount - i;
                int sig = 2 * i;
                // One remaining pair reads its left and right inputs back to back.
                if (restRep == 1)
                {
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + "; //b");
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + "; //b");
                    code.AppendLine(" read_int " + input1[sig] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 1] + ", r1      ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(6); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(7); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(" + i + "); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(8); ");
                }
                // Two remaining pairs read their four inputs in list order, left and right
                // alternating.
                if (restRep == 2)
                {
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + "; //b");
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + "; //b");
                    code.AppendLine(" read_int " + input1[sig] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 1] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 2] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 3] + ", r1      ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(6); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(7); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(" + i + "); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(8); ");
                }
                // Three remaining pairs read the lefts at sig, sig+2 and sig+4 before the rights,
                // the same split as the first group.
                if (restRep == 3)
                {
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + ";");
                    code.AppendLine("	 write_float		f0.0, gain" + i.ToString() + ";");
                    code.AppendLine(" read_int " + input1[sig] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 2] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 4] + ", r1      ");
                    code.AppendLine("	 write_int		f0.0, gain6 	");
                    code.AppendLine(" DECLARE_MODULE_LABEL(6); ");
                    code.AppendLine(" read_int " + input1[sig + 1] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 3] + ", r1      ");
                    code.AppendLine(" read_int " + input1[sig + 5] + ", r1      ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(7); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(" + i + "); ");
                    code.AppendLine(" DECLARE_MODULE_LABEL(8); ");
                }
                // Every count of four or more ends by writing the two outputs in channel order.
                code.AppendLine("	 write_float		" + output[0] + " 	");
                code.AppendLine("	 write_float		" + output[1] + " 	");
            }
            code.AppendLine("end");
            #endregion

            return code.ToString();
        }
        #endregion
    }
}
