/*
 * Implements a Sigma 300 multiplexer plugin that routes one of N input pins to a single output,
 * building on a slew-capable switch base class. UpdatePins keeps the pin list in shape; when pins
 * are first created, the output pin is added before N0. CalculateTF relies on that order: it reads
 * inputs from index 1 onward and writes its result to index 0. The ISigma300Algorithm Code getter
 * builds a text listing from the same pin list. It uses a plain switch listing when no slew is
 * selected and an accumulator-based listing otherwise, and both listings declare one PARAM per
 * pin, named by appending the pin name to Uid.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Parameter = DortaTor.TypeDefinitions.Parameters;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    /* Newer 1xN Mux that supports slewing
     */
    public sealed class Sigma300MonoSwitchNx1 : MonoSwitch1xNSWSlew, TypeDefinitions.Plugins.ISigma300Algorithm
    {
        /// <summary>
        /// Lists the slew modes this plugin offers; any SelectedSlewType other than "None" sends
        /// Code to the accumulator-based generator.
        /// </summary>
        public Sigma300MonoSwitchNx1() : base()
        {
            SupportedSlewTypes = new Collection<string>() { "None", "Linear", "Logarithmic", "Automute", "Burst" };
            IsSingleModIndexSupported = true;
        }

        /// <summary>
        /// Recomputes the output transfer function from the inputs' transfer functions and the
        /// selected channel, stores it on pin 0, and raises a transfer-function event that carries
        /// only that pin.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs e = new TransferFunctionEventArgs(Uid);
            ComplexArray tf = null;
            // The channel index stays 0 when there is neither an ActiveChannel parameter nor a
            // non-zero SWITCH_ parameter.
            double activeChannel = 0;
            if(_moduleParameters.Any(t => t.Name == "ActiveChannel"))
            {
                // The parameter must be a NumericParameter; for any other type the as-cast yields
                // null and reading Value throws.
                activeChannel = (_moduleParameters.FirstOrDefault(t => t.Name == "ActiveChannel") as TypeDefinitions.Parameters.NumericParameter).Value;
            }
            else
            {
                // Without ActiveChannel, the first SWITCH_i with a non-zero value wins; for
                // example SWITCH_0 = 0, SWITCH_1 = 1, SWITCH_2 = 1 selects channel 1.
                for (int i = 0; i < RepCount; i++)
                {
                    if (_moduleParameters.Any(t => t.Name == "SWITCH_" + i.ToString()) && (_moduleParameters.FirstOrDefault(t => t.Name == "SWITCH_" + i.ToString()) as TypeDefinitions.Parameters.NumericParameter).Value != 0)
                    {
                        activeChannel = i;
                        break;
                    }
                }
            }
            double on = 0;
            for (int i = 0; i < RepCount; i++)
            {
                // This is an exact double comparison, so only a whole-number activeChannel equal
                // to i turns that input on; a value such as 1.5 leaves every input off.
                if (Convert.ToDouble(i) == activeChannel)
                {
                    on = 1;
                }
                else
                {
                    on = 0;
                }  
                // Input i lives at pin index i + 1 because index 0 is the output; inputs without a
                // transfer function are skipped.
                if (_pinDefinitions[i+1].TransferFunction != null)
                {
                    ComplexArray c = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    // c now holds twice the pin's transfer function.
                    c += _pinDefinitions[i + 1].TransferFunction;
                    // The first input that has a transfer function seeds tf with a copy of c,
                    // whether or not it is selected; later inputs only add their on-weighted term.
                    if (tf == null)
                    {
                        tf = new ComplexArray(c);
                    }
                    ComplexArray onArray = new ComplexArray(c, 0.0);
                    // on is either 0 or 1, so only the selected input contributes this product.
                    tf += on * onArray * c;
                }
            }
            // If no input has a transfer function, tf stays null and the output's transfer
            // function is set to null.
            _pinDefinitions[0].TransferFunction = tf;
            e.Pins.Add(_pinDefinitions[0]);
            this.NotifyTransferFunctionEvent(e);
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override string Caption => "1xN Chained Mono Mux v1.0";
        public override string TreeHierarchy => "Sigma 300 Library/Muxes and Demuxes/Chained Mono Muxes";
        public override string Name => "Sigma300MxNew1xNSwitchSlew";

        /// <summary>
        /// This is an explicit interface member, so Code is reachable only through an
        /// ISigma300Algorithm reference; it regenerates the listing on every read.
        /// </summary>
        string TypeDefinitions.Plugins.ISigma300Algorithm.Code
        {
            get => SelectedSlewType == "None" ? UpdateCode() : UpdateDSPCode();
        }
        public bool DebugVisible => true;
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Updates the pins associated to the plugin
        /// </summary>
        protected override PinChangedEventArgs UpdatePins()
        {
            // Collects repositioned, added and deleted pins into one change set, passes it to
            // Configure and returns it; pins are classified only by IsTarget, so every non-target
            // pin counts as a source.
            PinChangedEventArgs pinChangeArgs = new PinChangedEventArgs();
            int targetCount = 0, sourceCount = 0;

            // Count the number of input pins and target pins
            foreach (PinDefinition pinDefinition in _pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                {
                    ++targetCount;
                }
                else
                {
                    ++sourceCount;
                }
            }

            // Update existing pins 
            double sourceOffset = 1.0 / (NumChannels + 1.0);
            // Inputs are spread evenly down the left edge at (k + 1)/(NumChannels + 1); with
            // NumChannels = 3 they sit at 0.25, 0.5 and 0.75.
            double targetOffset = 1.0 / (NumChannels + 1.0);
            // i remembers the last pin matched, so each pass resumes the scan after it and visits
            // target pins in list order.
            int i = -1;
            // Only the first min(NumChannels, targetCount) inputs are repositioned; surplus inputs
            // are handled by the removal loop below.
            for (int target = 0; target < Math.Min(NumChannels, targetCount); ++target)
            {
                for (int j = i + 1; j < _pinDefinitions.Count; ++j)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        i = j;
                        break;
                    }  
                }
                _pinDefinitions[i].RelativePosition = new Position(0, (target + 1) * targetOffset);
                pinChangeArgs.UpdatedPins.Add(_pinDefinitions[i]);
            }

            i = -1;
            // Source pins are scanned the same way and all placed at the middle of the right edge.
            for (int source = 0; source < Math.Min(NumChannels, sourceCount); ++source)
            {
                for (int j = i + 1; j < _pinDefinitions.Count; ++j)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        i = j;
                        break;
                    }
                }
                _pinDefinitions[i].RelativePosition = new Position(1, .5);
                pinChangeArgs.UpdatedPins.Add(_pinDefinitions[i]);
            }

            // Add new input/output pins
            for (int target = targetCount; target < NumChannels; ++target)
            {
                // target is 0 only when no target pins existed, and in that case the Mixed Output
                // pin is added ahead of N0.
                if (target == 0)
                {
                    pinChangeArgs.NewPins.Add( new PinDefinition
                    {
                        Name = "Mixed Output",
                        PinType = EPinType.Digital,
                        DataType = EDataType.Complex,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, .5),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel),
                    });
                        
                    // New inputs are named N plus their zero-based index, and each one registers
                    // its own AudioChannel name.
                    pinChangeArgs.NewPins.Add(new PinDefinition
                        {
                            Name = "N" + target.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Digital,
                            DataType = EDataType.Complex,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, (target + 1)*targetOffset),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof (IChannel),
                        });
                }
                else
                {
                    pinChangeArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "N" + target.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Digital,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (target + 1)*targetOffset),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel),
                    });
                }
            }

            // Remove old input pins
            i = _pinDefinitions.Count;
            // Surplus inputs are taken from the end: each pass scans backward from the previously
            // found pin. With 5 inputs and NumChannels = 3, the last two target pins are listed
            // for deletion.
            for (; targetCount > NumChannels; --targetCount)
            {
                for (int j = i - 1; j >= 0; --j)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        i = j;
                        break;
                    }
                }
                // This loop does not remove anything from _pinDefinitions itself; it only records
                // the pin in DeletedPins.
                pinChangeArgs.DeletedPins.Add(_pinDefinitions[i]);
            }

            // The change set is handed to Configure before it is returned to the caller.
            this.Configure(this, pinChangeArgs);

            return pinChangeArgs;
        }

        /// <summary>
        /// Builds the no-slew listing: a module header, one zero-initialised PARAM per pin, a FILE
        /// line, and a Mux cell whose INIT section assigns the switched value to the first source
        /// pin.
        /// </summary>
        private string UpdateCode()
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine("MODULE " + Uid);
            List<string> target = new List<string>();
            List<string> source = new List<string>();
            string parms = "";
            //cycle through pins and figure out which are source and which are target.
            foreach (PinDefinition pin in PinDefinitions)
            {
                code.AppendLine("PARAM " + Uid + pin.Name.ToString() + " = (0,0)");
                if (pin.IsTarget)
                {
                    target.Add(Uid + pin.Name.ToString());
                    // Each target name is added with a leading comma, trimmed below; for example
                    // ",xN0,xN1" becomes "xN0,xN1".
                    parms = parms + "," + Uid + pin.Name.ToString();
                }
                else
                {
                    source.Add(Uid + pin.Name.ToString());
                }
            }
            parms = parms.TrimStart(new char[] { ',' });
            code.AppendLine($"FILE {Uid} (({Uid}/_COMPLEX)INT)");
            parms = parms.TrimStart(new char[] { ',' });
            code.AppendLine("CELL Mux");

            // Exactly two inputs get a CASE on ACTIVE_CHANNEL that picks target[1] or target[0];
            // any other count declares an init stage sized to the input count, followed by the
            // joined input names.
            if (target.Count == 2)
            {
                code.AppendLine("INIT_STAGE ( 0 )");
                code.AppendLine("INIT");
                code.AppendLine("\tCASE param(ACTIVE_CHANNEL)");
                code.AppendLine($"\t\t\tswitched = {target[1]};");
                code.AppendLine("\t\tELSE:");
                code.AppendLine($"\t\t\tswitched = {target[0]};");
                // source[0] needs at least one non-target pin, otherwise indexing throws.
                code.AppendLine($"\t{source[0]} = switched;");
            }
            else
            {
                code.AppendLine($"INIT_STAGE ( {target.Count} ) {parms}");
                code.AppendLine("PARAM_BEGIN");
                code.AppendLine("\tPARAM parAddr   = 0;");
                code.AppendLine("\tPARAM parValue  = 0;");
                code.AppendLine("PARAM_END");
                code.AppendLine("INIT");
                code.AppendLine("\tswitched = param(ACTIVE_CHANNEL);");
                code.AppendLine($"\t{source[0]} = switched;");
            }
            code.AppendLine("MODEND");
            return code.ToString();
        }

        /// <summary>
        /// Builds the slew listing around an ACC_MX_SWITCH cell: A and INC parameter blocks, an
        /// ALG_CORE_LOAD header sized by accumulateSize, then one line per input, grouped by four.
        /// </summary>
        private string UpdateDSPCode()
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine("MODULE " + Uid);
            List<string> target = new List<string>();
            List<string> source = new List<string>();
            // Every pin gets a PARAM line in list order and goes into either the input or the
            // output name list.
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string pinName = Uid + _pinDefinitions[i].Name;
                    code.AppendLine("PARAM " + pinName + " = (0,0)");
                    target.Add(pinName);
                }
                else
                {
                    string pinName = Uid + _pinDefinitions[i].Name;
                    code.AppendLine("PARAM " + pinName + " = (0,0)");
                    source.Add(pinName);
                }
            }

            /* We need to update the accumulation size to ensure that it does not exceed 4
             * Additionally, the accumulation must not leave 3 leftover as that is a result of how
             * ADAU1452 loads the parameters. 
             */
            int accumulateSize = Math.Min(target.Count, 4);
            // For example, 2 inputs give 2, 3 inputs give 4, and 7 inputs give 4.
            if (3 == accumulateSize)
            {
                accumulateSize = 4;
            }
            /* We also need to update how many ALG_0_1_2_3 to instantiate because of the ADAU1452 writing
             * blocks of 4 issue
             */
            int genIter = target.Count;
            // A count leaving a remainder of 3 gains one INC parameter: 3 becomes 4 and 7 becomes
            // 8, while 6 stays 6.
            if (3 == genIter % 4)
            {
                genIter++;
            }

            code.AppendLine($"FILE {Uid} (({Uid}/_COMPLEX)INT)");
            code.AppendLine("CELL ACC_MX_SWITCH");
            code.AppendLine("PARAM_BEGIN");

            // One A parameter is declared per input, A0 through A(n-1).
            for (int i = 0; i < target.Count; ++i)
            {
                code.AppendLine("\tPARAM A" + i.ToString() + " = (0,0)");
            }
            code.AppendLine("PARAM_END");

            code.AppendLine("PARAM_BEGIN");
            for(int i = 0; i < genIter; ++i)
            {
                code.AppendLine("\tPARAM INC_" + i.ToString() + " = (0,0);");
            }
            code.AppendLine("PARAM_END");

            code.AppendLine("ALG_CORE_LOAD ACCUM_INS ACCUM_OUTS");
            code.AppendLine($"\tALGOP_UPMX0 = {accumulateSize};");
            code.AppendLine($"\tALGOP_UPMX1 = {accumulateSize};");

            // Two or three inputs fit in the first group; the third field of each line is the
            // input's slot, 0 to 3, within its group of four.
            if (target.Count == 2)
            {
                code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[0]},");
                code.AppendLine($"\t4 1 1 6\n\t\t0, 0, {target[1]},");
                code.AppendLine("\tEND");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine($"\tA0 = {source[0]};");
            }
            else if (target.Count == 3)
            {
                code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[0]},");
                code.AppendLine($"\t4 1 1 6\n\t\t0, 0, {target[1]},");
                code.AppendLine($"\t4 1 2 6\n\t\t0, 0, {target[2]},");
                code.AppendLine("\tEND");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine($"\tA0 = {source[0]};");
            }
            else
            {
                // This branch indexes target[0] to target[3] directly, so it needs at least four
                // inputs.
                code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[0]},");
                code.AppendLine($"\t4 1 1 6\n\t\t0, 0, {target[1]},");
                code.AppendLine($"\t4 1 2 6\n\t\t0, 0, {target[2]},");
                code.AppendLine($"\t4 1 3 6\n\t\t0, 0, {target[3]},");
                code.AppendLine("\tEND");
                code.AppendLine("");
                code.AppendLine("");

                int i = 4;
                // Emits full groups of four after the first; the bound i < Count - 3 keeps i + 3
                // in range. With 10 inputs, one group (4 to 7) is emitted and i ends at 8.
                for (i = 4; i < target.Count - 3; i += 4)
                {
                    code.AppendLine($"\tIF LT jmp( " + i.ToString() + " SKIP);");
                    code.AppendLine($"\t\tA{i} =\t0;");
                    code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[i]},");
                    code.AppendLine($"\t4 1 1 6\n\t\t0, 0, {target[i + 1]},");
                    code.AppendLine($"\t4 1 2 6\n\t\t0, 0, {target[i + 2]},");
                    code.AppendLine($"\t4 1 3 6\n\t\t0, 0, {target[i + 3]},");
                    code.AppendLine("\t\tEND\n");
                    // The first extra group jumps on EQ, and later groups jump on NE.
                    if (i > 4)
                    {
                        code.AppendLine($"\t\tIF NE jmp( LST);");
                    }
                    else
                    {
                        code.AppendLine($"\t\tIF EQ jmp( LST);");
                    }
                    code.AppendLine("\tSKIP" + i.ToString() + ": \n\tLST: ");
                }

                // leftover counts the 0 to 3 inputs not covered by a full group; with 10 inputs it
                // is 2, and with 4 or 8 inputs it is 0.
                int leftover = target.Count - i;
                if (leftover == 1)
                {
                    code.AppendLine($"\tIF LT jmp( " + i.ToString() + " SKIP);");
                    code.AppendLine($"\t\tA{i} =\t0;");
                    code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[i]},");
                    code.AppendLine("\t\tEND\n");
                    if (i > 4)
                    {
                        code.AppendLine($"\t\tIF NE jmp( LST);");
                    }
                    else
                    {
                        code.AppendLine($"\t\tIF EQ jmp( LST);");
                    }
                    code.AppendLine("\tSKIP" + i.ToString() + ": \n\tLST: ");
                }
                else if (leftover == 2)
                {
                    code.AppendLine($"\tIF LT jmp( " + i.ToString() + " SKIP);");
                    code.AppendLine($"\t\tA{i} =\t0;");
                    code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[i]},");
                    code.AppendLine($"\t4 1 1 6\n\t\t0, 0, {target[i + 1]},");
                    code.AppendLine("\tEND");
                    if (i > 4)
                    {
                        code.AppendLine($"\t\tIF NE jmp( LST);");
                    }
                    else
                    {
                        code.AppendLine($"\t\tIF EQ jmp( LST);");
                    }
                    code.AppendLine("\tSKIP" + i.ToString() + ": \n\tLST: ");
                }
                else if (leftover == 3)
                {
                    code.AppendLine($"\tIF LT jmp( " + i.ToString() + " SKIP);");
                    code.AppendLine($"\t\tA{i} =\t0;");
                    code.AppendLine($"\t4 1 0 6\n\t\t0, 0, {target[i]},");
                    code.AppendLine($"\t4 1 1 6\n\t\t0, 0, {target[i + 1]},");
                    code.AppendLine($"\t4 1 2 6\n\t\t0, 0, {target[i + 2]},");
                    code.AppendLine("\t\tEND\n");
                    if (i > 4)
                    {
                        code.AppendLine($"\t\tIF NE jmp( LST);");
                    }
                    else
                    {
                        code.AppendLine($"\t\tIF EQ jmp( LST);");
                    }
                    code.AppendLine("\tSKIP" + i.ToString() + ": \n\tLST: ");
                }
                // An ENDIF is written whenever jump blocks were emitted, meaning an extra full
                // group or a leftover group; with exactly four inputs none is written.
                if (i > 4 || leftover > 0)
                {
                    //Merge ENDIF
                    code.AppendLine("\tENDIF;");
                }
                // A0 is assigned from the first source pin at the end of each branch.
                code.AppendLine($"\tA0 = {source[0]};");
            }
            code.AppendLine("MODEND");
            return code.ToString();
        }
    }
}
