/*
 * Builds a Sigma300 plugin that manages a pool of FIR filters: it keeps its coefficient parameters
 * in step with plugin properties and emits the filter's assembly-style source text. Configure is
 * the entry point for property changes. It turns new coefficient-buffer properties into numeric
 * array parameters, adds the load-selector property once, sets each parameter's data format from
 * that selector, and then drops coefficient parameters that have no matching output.
 * GetCode_S300FIR reads the word length, repeat count, signal counts and two selector strings anew
 * on every call. It picks one of four text variants from them and shares four Append helpers,
 * which all write into one StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Text.RegularExpressions;
using System.Text;
using System.Globalization;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Data;
using static DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample.Sigma300FIRFilterPoolText;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed class Sigma300FIRFilterPool : FIRFilterPool, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The two load choices, in a fixed order: index 0 keeps coefficient load buffers in
        /// external memory and index 1 loads everything from external memory. The selector
        /// property's value is compared to these strings exactly, so changing the text or the order
        /// changes which branch is taken.
        /// </summary>
        Collection<string> coeffSelection;
        /// <summary>
        /// Get the number of words per delay cell.
        /// </summary>
        /// <returns></returns>
        int GetWordsPerMultiplyAccumulateCell()
        {
            // Single throws if the word-length property is missing or appears twice. This value
            // sizes every per-cell array and chooses the register aliases in the code generators.
            return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == PropertySampleWordLength).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gives the number of per-repeat parameter groups declared in the generated text and the
        /// count pushed with the source pool address; the same Single lookup rules apply.
        /// </summary>
        int GetRepeatCount()
        {
            return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == RepCountProperty).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gives the count pushed with the target pool address; in the dynamic-loop variant it also
        /// sets both the number of stack temps and the mc value.
        /// </summary>
        int GetNumberOfInputSignals()
        {
            return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == Nsignal).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gives the number of FilterCoeff and Constant arrays declared, and the limit that
        /// Configure uses to prune Coefficients_ parameters.
        /// </summary>
        int GetNumberOfOutputSignals()
        {
            return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == NsignalOut).Value, CultureInfo.CurrentCulture);
        }

        public Sigma300FIRFilterPool()
        {
            // The default selector value is the first entry, so a newly added selector starts on
            // the inline-buffer choice.
            coeffSelection = new Collection<string> { "Store load buffer(s) in external memory (coeffs_Inline)", "Load everything from external memory (no_coeffs_Inline)" };
        }

        #region Overrides of Plugin

        public override string ComputeReference
        {
            get
            {
                return "ADAU1452";
            }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get
            {
                return "Pool of Sigma300 FIR Filters";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// The order matters: AddCoeffProperty runs before AddCoeffParameters because the second
        /// one looks up the load selector with Single, and the first one creates that selector when
        /// it is absent.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The check only asks whether any new property is owned by this plugin; once it
            // passes, AddCoeffProperty scans every new property in the arguments.
            if (args.NewProperties.Any(f => f.OwnerUid == Uid))
            {
                AddCoeffProperty(args);
                AddCoeffParameters();
            }

            // An update to any owned property reapplies the data formats, so a changed load
            // selector switches the coefficient parameters between hexadecimal and 32-bit integer.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                AddCoeffParameters();
            }

            // Iterating over a ToList copy lets Remove change _moduleParameters without breaking
            // the loop's enumeration.
            foreach (var param in _moduleParameters.ToList())
            {
                if(param.Name.Contains("Coefficients_"))
                {
                    var outputs = GetNumberOfOutputSignals();
                    // The first run of digits in the name is taken as the channel index. For
                    // example, with 2 outputs, Coefficients_0 and Coefficients_1 stay, while
                    // Coefficients_2 gives 2+1=3 > 2 and is removed.
                    var paramSizeWOSignal = Convert.ToInt32(Regex.Match(param.Name, @"\d+").Value, CultureInfo.CurrentCulture); ;
                    if (paramSizeWOSignal+1 > outputs)
                    {
                        _moduleParameters.Remove(param);
                    }
                }           
            }

            // Runs at the end of every Configure call, including the nested call that
            // AddCoeffProperty makes when it adds the selector.
            ComputeAndTuneNotify();
        }

        #endregion Overrides of Plugin

        #region Implementation of ISigma300Algorithm

        /// <summary>
        /// Regenerates the full text each time it is read, so the output always matches the current
        /// property values.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                return GetCode_S300FIR();
            }
        }


        public bool DebugVisible
        {
            get { return true; }
        }

        public List<Subroutine> Subroutines
        {
            get { return null; }
        }

        /// <summary>
        /// Return the amount of calls here for the loop.
        /// </summary>
        /// <param name="ixSubroutine"></param>
        /// <returns></returns>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // Integer division by four, the SIMD width noted in the helpers. For example, 2048
            // words gives 512, which is above 255 and is returned; 64 words gives 16, so RepCount
            // is returned instead. The subroutine index is ignored.
            var nsamples = GetWordsPerMultiplyAccumulateCell() / 4;
            if (nsamples > 255)
            {
                return nsamples;
            }
            else
            {
                return RepCount;
            }    
        }

        /// <summary>
        /// These three counts are constants (0, 0 and 1) and ignore the subroutine index.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;
        }

        #endregion Implementation of ISigma300Algorithm

        #region Private helpers

        /// <summary>
        /// Each matching property yields at most one Coefficients_&lt;n&gt; parameter. An existing
        /// parameter of that name is kept, and a repeated channel is not replaced.
        /// </summary>
        private void AddCoeffProperty(PluginPropertyChangedEventArgs i)
        {
            foreach (var prop in i.NewProperties)
            {
                if (prop.Name.Contains("Load coefficient buffer __"))
                {
                    NumericArrayParameter coefParam;

                    // A property name with no digits gives an empty match, and Convert.ToInt32
                    // then throws a FormatException.
                    var chn = Convert.ToInt32(Regex.Match(prop.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                    // A value that is not a List<double> becomes null, and that property is
                    // skipped, as is an empty list.
                    var typedProop = prop.Value as List<double>;
                    String coefName = "Coefficients_" + chn.ToString();
                    if (typedProop != null && typedProop.Count > 0 && !_moduleParameters.Any(t => t.Name == coefName))
                    {
                        coefParam = new NumericArrayParameter
                        {
                            Name = coefName,
                            Values = typedProop,
                            ModuleId = Uid
                        };
                        _moduleParameters.Add(coefParam);
                    }
                }
            }


            // The selector is added only once. It goes through Configure as a new owned property,
            // so the base handling and this class's handling both see it. The nesting stops
            // because this guard fails once PluginProperties contains the selector.
            if (!PluginProperties.Any(t => t.Name == PropertyLoadSelector))
            {
                var args = new PluginPropertyChangedEventArgs();
                args.NewProperties.Add(
                        new PluginProperty
                        {
                            Name = PropertyLoadSelector,
                            Value = coeffSelection.ElementAt(0),
                            PropertyUsage = EPropertyUsage.Tune,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            OwnerUid = Uid,
                            ItemSource = coeffSelection.ToList<object>(),
                            Description = "Store coefficients load buffers in external memory (enabled) or use inline data copying macro (disabled)."
                        });

                Configure(this, args);
            }
        }

        /// <summary>
        /// Sets the data format of the coefficient parameters from the selected loading option.
        /// </summary>
        private void AddCoeffParameters()
        {
            // Needs the selector property to exist exactly once; Single throws otherwise.
            var SWLT = Convert.ToString(PluginProperties.Single(x => x.Name.Equals(PropertyLoadSelector, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

            foreach (var param in _moduleParameters)
            {
                // Only coefficient arrays, the NumberOfChannelsToProcess parameter and the
                // parameter named like the output-count property are reformatted; the others keep
                // their format.
                if ((param.Name.Contains("Coefficients_")) || (param.Name.Contains("NumberOfChannelsToProcess")) || (param.Name == NsignalOut))
                {
                    // Choice index 1 (load everything from external memory) sets hexadecimal; any
                    // other selector value, including index 0, sets Integer32.
                    if (SWLT == coeffSelection[1])
                    {
                        (_moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).DataFormat = EDataFormat.Hexadecimal;
                    }
                    else
                    {
                        (_moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).DataFormat = EDataFormat.Integer32;
                    }
                }
            }
        }

        #endregion Private helpers
        #region Private Code Generation Methods
        string GetDataLoadingType()
        {
            // Only an exact match of the dynamic-loop text selects that variant in
            // GetCode_S300FIR; any other value takes the other branch.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(DropDownMenueDataLoadingType, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        string GetWordLoadingType()
        {
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(PropertyLoadSelector, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Complete code for module.
        /// </summary>
        /// <returns></returns>
        string GetCode_S300FIR()
        {
            StringBuilder sb = new StringBuilder();
            // Every emitted label and alias is prefixed with the plugin Uid, so several pool
            // instances can sit in one program without clashing.
            sb.AppendLine(".const " + Uid);

            List<string> targetNames = new List<string>();
            List<string> sourceNames = new List<string>();
            string FilterSourceString = "";
            string FilterTargetString = "";
            // Each pin is aliased as Uid+Name, and its name is appended as ", @name" to the source
            // or target list. For example, with Uid "U", source pins A and B give ", @UA, @UB".
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    String name = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine(".alias " + name + ";");

                    targetNames.Add(name);
                    FilterTargetString = FilterTargetString + ", @" + name;
                }
                else
                {
                    String name = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine(".alias " + name + ";");

                    sourceNames.Add(name);
                    FilterSourceString = FilterSourceString + ", @" + name;
                }
            }
            // remove leading comma from target and source strings
            FilterTargetString = FilterTargetString.TrimStart(',');
            // TrimStart removes only the leading comma, so a leading space stays: " @UA, @UB".
            // These lists are written into the push lines by AppendStackPreamble.
            FilterSourceString = FilterSourceString.TrimStart(',');

            // create subroutine definition
            sb.AppendLine(string.Format(".subroutine proc_{0}", Uid));

            // declare parameter variables
            sb.AppendLine();
            // The first parameter block holds only the two pool-wide base addresses that the stack
            // pushes use.
            sb.AppendLine(".param @sourcePoolSampleAddress;");
            sb.AppendLine(".param @targetPoolSampleAddress;");
            sb.AppendLine(@".endparam;");
            sb.AppendLine();

            // Declares four parameters per repeat, numbered from 0. For example, a repeat count of
            // 2 gives InputSampleAddress0, OutputSampleAddress0, Coeff0, ConstantAddress0, and
            // then the same four ending in 1.
            for (int i = 0; i < GetRepeatCount(); i++)
            {
                sb.AppendLine(".param @InputSampleAddress" + i.ToString() + ";");
                sb.AppendLine(".param @OutputSampleAddress" + i.ToString() + ";");
                sb.AppendLine(".param @Coeff" + i.ToString() + ";");
                sb.AppendLine(".param @ConstantAddress" + i.ToString() + ";");
            }
            sb.AppendLine(@".endparam;");
            sb.AppendLine();

            //Coefficient input channels.
            for (int i = 0; i < GetNumberOfOutputSignals(); i++)
            {
                // Declares one coefficient array per output, each as long as a cell. For example,
                // 2 outputs of 64 words give "@FilterCoeff0[64]" and "@FilterCoeff1[64]".
                sb.AppendLine(string.Format(".param @FilterCoeff{0}[{1}];", i, GetWordsPerMultiplyAccumulateCell()));
            }

            // The Constant arrays exist only for choice index 0; under choice index 1 this block
            // closes with the coefficient arrays alone.
            if (GetWordLoadingType() == coeffSelection[0])
            {
                for (int i = 0; i < GetNumberOfOutputSignals(); i++)
                {
                    sb.AppendLine(string.Format(".param @Constant{0}[{1}];", i, GetWordsPerMultiplyAccumulateCell()));
                }
            }
            sb.AppendLine(@".endparam;");

            // Four variants come from this test and the selector test inside it. The dynamic-loop
            // variant sizes the stack temps by the input signal count, and the other variant sizes
            // them by the repeat count.
            if (GetDataLoadingType() == "Dynamically Loop from External Memory (no_inline)")
            {
                AppendStackPreamble(sb, GetNumberOfInputSignals(), FilterSourceString, FilterTargetString);
                // Both modifier values come from the cell length. For example, 64 words gives m4 =
                // 63 and m5 = 64.
                sb.AppendLine("m4 = " + (GetWordsPerMultiplyAccumulateCell() - 1).ToString() + ";");
                sb.AppendLine("m5 = " + GetWordsPerMultiplyAccumulateCell().ToString() + ";");
                sb.AppendLine("dm(@temp0, i4) = @delayDataTReg0;");
                sb.AppendLine("mc = " + GetNumberOfInputSignals().ToString() + ";");
                sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                sb.AppendLine(@"nop; nop; nop;");
                sb.AppendLine("dm(@temp3, i4) = @delayDataTReg1;");
                sb.AppendLine("sp = dm(S300FIRPoolModuleFlagSPInit);");
                sb.AppendLine(@"nop; nop; nop");
                sb.AppendLine("popSampleAddressStack @temp0, @targetPoolSampleAddress, @temp1, @temp2;");

                if (GetWordLoadingType() == coeffSelection[1])
                {
                    // Float division formatted with the invariant culture. For example, 512/1024
                    // gives "0.5" whatever decimal separator the machine's culture uses.
                    sb.AppendLine(".const gainScale = " + (GetWordsPerMultiplyAccumulateCell() / 1024f).ToString(CultureInfo.InvariantCulture) + ";");
                    // In both branches of the dynamic-loop variant, mc is loaded with the repeat
                    // count before the core wait.
                    sb.AppendLine("mc = " + GetRepeatCount().ToString() + ";");
                    sb.AppendLine(@".wait core;");
                    sb.AppendLine("dm(@temp5,i4) = @ConstantAddresss0;");
                    sb.AppendLine("mx0 = dm(@temp5, m6);");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine("dm(@temp4, i4) = @InputSampleAddress0;");//GAIN
                    sb.AppendLine("dm(@temp3, i4) = @ConstantAddress0;");//Coeffs
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                    sb.AppendLine(@"nop; ");
                    sb.AppendLine("yl0 = dm(@temp5, m6);");
                    sb.AppendLine("my0 = dm(@temp5, i4);");
                    sb.AppendLine("yl1 = dm(@temp6, i4);");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine("yh1 = dm(@temp6, i4);");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                    sb.AppendLine("dm(@temp6,i4) = @ConstantAddresss0;");
                    sb.AppendLine("mx0 = dm(@temp6, i4);");
                    sb.AppendLine(@"nop; ");
                    // The hexadecimal-format branch points i4 at the SIMD label and, through
                    // AppendDelayRegisterAliases, also loads i2 from the pool SP symbol, which is
                    // given the value words−1 just below.
                    sb.AppendLine("i4 = @" + Uid + "_FilterPool_SIMD;");
                    sb.AppendLine(@"nop; nop; nop; nop;");
                    AppendDelayRegisterAliases(sb, true);
                    sb.AppendLine(Uid + "_FilterPool_SP = " + (GetWordsPerMultiplyAccumulateCell() - 1).ToString() + ";");
                    AppendDelayDataLoads(sb);
                    sb.AppendLine(Uid + "_Channel = i0;");
                    // The jump goes to the "skip:" label that AppendPoolCreateTail writes, so
                    // pool_create is bypassed when the condition tested here does not hold.
                    sb.AppendLine("if not sv jump skip;");
                    sb.AppendLine("dm(@temp4, i4) = @delayDataTReg1;");
                    AppendPoolCreateTail(sb);
                }
                else
                {
                    // The Integer32 branch declares temp4 and temp5 itself, emits the aliases
                    // without the i2 pointer load, and calls proc before the shared tail.
                    sb.AppendLine(@".temp @temp4;");
                    sb.AppendLine(@".temp @temp5;");
                    sb.AppendLine(".const gainScale = " + (GetWordsPerMultiplyAccumulateCell() / 1024f).ToString(CultureInfo.InvariantCulture) + ";");
                    sb.AppendLine("mc = " + GetRepeatCount().ToString() + ";");
                    sb.AppendLine(@".wait core;");
                    sb.AppendLine("dm(@temp5,i4) = @ConstantAddresss0;");
                    sb.AppendLine("mx0 = dm(@temp5, m6);");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine("dm(@temp4, i4) = @InputSampleAddress0;");//GAIN
                    sb.AppendLine("dm(@temp3, i4) = @ConstantAddress0;");//Coeffs
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                    sb.AppendLine(@"nop; ");
                    sb.AppendLine("yl0 = dm(@temp6, i4);");
                    sb.AppendLine("yl1 = dm(@temp6, i4);");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine("yh0 = dm(@temp6, i4);");
                    sb.AppendLine("yh1 = dm(@temp6, i4);");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                    sb.AppendLine("dm(@temp6,i4) = @ConstantAddresss0;");
                    sb.AppendLine(@"nop; nop; nop; nop;");
                    AppendDelayRegisterAliases(sb, false);
                    sb.AppendLine("call proc;");
                    AppendPoolCreateTail(sb);
                }
            }
            else
            {
                // This non-dynamic variant emits no m4/m5 setup; its temps are counted by the
                // repeat count.
                AppendStackPreamble(sb, GetRepeatCount(), FilterSourceString, FilterTargetString);

                if (GetWordLoadingType() == coeffSelection[1])
                {
                    sb.AppendLine("mc = " + GetRepeatCount().ToString() + ";");
                    sb.AppendLine("dm(@temp4, i4) = @InputSampleAddress0;");//GAIN
                    sb.AppendLine("dm(@temp0, i4) = @delayDataTReg0;");
                    sb.AppendLine("dm(@temp3, i4) = @Coeff0;");//Coeffs
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("dm(@temp3, i4) = @delayDataTReg1;");
                    sb.AppendLine(@"nop; ");
                    sb.AppendLine("yl0 = dm(@temp5, m6);");
                    sb.AppendLine("my0 = dm(@temp5, i4);");
                    sb.AppendLine("yl1 = dm(@temp6, i4);");
                    // The decimal value words−1 is appended right after the literal "0x" text. For
                    // example, 64 words gives "mcField0x63".
                    sb.AppendLine("sp = dm(mcField0x" + (GetWordsPerMultiplyAccumulateCell() - 1).ToString() + ");");
                    sb.AppendLine("yh1 = dm(@temp6, i4);");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                    sb.AppendLine("dm(@temp6,i4) = @ConstantAddresss0;");
                    sb.AppendLine("mx0 = dm(@temp6, i4);");
                    sb.AppendLine(@"nop; ");
                    sb.AppendLine("i4 = @" + Uid + "_FilterPool_SIMD;");
                    sb.AppendLine(@"nop; nop; nop; nop;");
                    AppendDelayRegisterAliases(sb, true);
                    sb.AppendLine(Uid + "_FilterPool_SP = " + (GetWordsPerMultiplyAccumulateCell() - 1).ToString() + ";");
                    AppendDelayDataLoads(sb);
                    sb.AppendLine(Uid + "_Channel = i0;");
                    sb.AppendLine("if not sv jump skip;");
                    sb.AppendLine("dm(@temp4, i4) = @delayDataTReg1;");
                    AppendPoolCreateTail(sb);
                }
                else
                {
                    // Mirrors the Integer32 branch of the dynamic-loop variant but loads mx0 and
                    // my0 from temp6 and sets sp from the mcField symbol.
                    sb.AppendLine(@".temp @temp4;");
                    sb.AppendLine(@".temp @temp5;");
                    sb.AppendLine("mc = " + GetRepeatCount().ToString() + ";");
                    sb.AppendLine("dm(@temp4, i4) = @InputSampleAddress0;");//GAIN
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("mx0 = dm(@temp6, i4);");
                    sb.AppendLine(@"nop; ");
                    sb.AppendLine("my0 = dm(@temp6, i4);");
                    sb.AppendLine("yl0 = dm(@temp6, i4);");
                    sb.AppendLine("yl1 = dm(@temp6, i4);");
                    sb.AppendLine("sp = dm(mcField0x" + (GetWordsPerMultiplyAccumulateCell() - 1).ToString() + ");");
                    sb.AppendLine("yh0 = dm(@temp6, i4);");
                    sb.AppendLine("yh1 = dm(@temp6, i4);");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                    sb.AppendLine("dm(@temp6,i4) = @ConstantAddresss0;");
                    sb.AppendLine(@"nop; nop; nop; nop;");
                    AppendDelayRegisterAliases(sb, false);
                    sb.AppendLine("call proc;");
                    AppendPoolCreateTail(sb);
                }
            }
            return sb.ToString();
        }

        void AppendStackPreamble(StringBuilder sb, int tempCount, string sourceString, string targetString)
        {
            sb.AppendLine(@".temp @temp0 @temp1;");
            for (int i = 0; i < tempCount; i++)
            {
                sb.AppendLine(string.Format(".temp @temp{0}[{1}];", i + 1, GetWordsPerMultiplyAccumulateCell()));
            }
            sb.AppendLine(@".endparam;");
            sb.AppendLine(@".wait core;");
            sb.AppendLine(string.Format("pushSampleAddressSendToStack @sourcePoolSampleAddress, {0}, {1};", GetRepeatCount(), sourceString));
            sb.AppendLine(string.Format("pushSampleAddressSendToStack @targetPoolSampleAddress, {0}, {1};", GetNumberOfInputSignals(), targetString));
            sb.AppendLine(@".end_wait;");
            // After the wait block the stack is popped into the temps and the pool target address,
            // and then the first input and coefficient addresses are stored.
            sb.AppendLine("popSampleAddressStack @temp0, @targetPoolSampleAddress, @temp1, @temp2;");
            sb.AppendLine("dm(@temp2, i4) = @InputSampleAddress0;");//GAIN
            sb.AppendLine("dm(@temp1, i4) = @Coeff0;");//Coeffs
        }

        /// <summary>
        /// Chooses register aliases by cell word count: fixed sets for 2, 3 and 4, individual sets
        /// for 5 to 7, and from 8 up a split into four-word groups plus a remainder. A word count
        /// below 2 emits nothing.
        /// </summary>
        void AppendDelayRegisterAliases(StringBuilder sb, bool loadDelayPointer)
        {
            var wordCount = GetWordsPerMultiplyAccumulateCell();

            //Check the SampleWordLength
            if (wordCount == 2)
            {
                sb.AppendLine(@".alias @delayDataTReg0 mx0;");
                sb.AppendLine(@".temp @mxtemp0;");
                sb.AppendLine("mx0 = dm(@mxtemp0);");
                if (loadDelayPointer)
                {
                    // When loadDelayPointer is set (only in the hexadecimal-format branches), i2
                    // is loaded from the pool SP symbol after the aliases.
                    sb.AppendLine("i2 = @" + Uid + "_FilterPool_SP;");
                    sb.AppendLine(@"nop;");
                }
            }
            else if (wordCount == 3)
            {
                sb.AppendLine(@".alias @delayDataTReg0 yl0;");
                sb.AppendLine(@".temp @mxtemp0;");
                sb.AppendLine("yl0 = dm(@mxtemp0);");
                if (loadDelayPointer)
                {
                    sb.AppendLine("i2 = @" + Uid + "_FilterPool_SP;");
                    sb.AppendLine(@"nop;");
                }
            }
            else if (wordCount == 4)
            {
                sb.AppendLine(@".alias @delayDataTReg0 my0;");
                sb.AppendLine(@".alias @delayDataTReg1 yl1;");
                sb.AppendLine("my0 = dm(@temp5, i4);");
                if (loadDelayPointer)
                {
                    sb.AppendLine("i2 = @" + Uid + "_FilterPool_SP;");
                    sb.AppendLine(@"nop;");
                }
            }
            else if (wordCount > 4)
            {
                sb.AppendLine(@".temp @dataInOutTemp;");
                sb.AppendLine(@".temp @MSPInputCntr;");
                if (wordCount == 5)
                {
                    sb.AppendLine(@".alias @delayDataTReg0 mx0;");
                    sb.AppendLine(@".alias @delayDataTReg1 yl1;");
                }
                else if (wordCount == 6)
                {
                    sb.AppendLine(@".alias @delayDataTReg0 my0;");
                    sb.AppendLine(@".alias @delayDataTReg0A mx1;");
                }
                else if (wordCount == 7)
                {
                    sb.AppendLine(@".alias @delayDataTReg0 my0;");
                    sb.AppendLine(@".alias @delayDataTReg1A yh1;");
                }
                else
                {
                    // From 8 words up, the first eight are set aside, and the rest is split into
                    // groups of four plus a remainder. For example, 21 words give 13, which is 3
                    // groups (mc = 3, temps 5 and 6) with remainder 1 (SPCounter mr1,
                    // delayDataTReg1 yl1).
                    var attachedReg = wordCount - 8;
                    var quotientRem = attachedReg / 4;//4 is SIMD
                    // Above 255 groups, no mc line is written; instead an mbField parameter named
                    // with the group count is declared together with temp4. For example, 1032
                    // words give 256 groups, so "@mbField0x256" is declared.
                    if (quotientRem > 255)
                    {
                        sb.AppendLine(".param @mbField0x" + quotientRem.ToString() + ";");
                    }
                    sb.AppendLine(@".temp @SPMask;");
                    //Special case to load quotient/4 loading 4 at a time.
                    if (quotientRem > 0)
                    {
                        if (quotientRem > 255)
                        {
                            sb.AppendLine(@".temp @temp4;");
                        }
                        else if (quotientRem > 1)
                        {
                            sb.AppendLine("mc = " + quotientRem.ToString() + ";");
                        }
                        sb.AppendLine(@".temp @temp5;");
                        if (quotientRem > 1)
                        {
                            sb.AppendLine(@".temp @temp6;");
                        }
                        // Subtracting the grouped words leaves the remainder, from 0 to 3, which
                        // picks the SPCounter register below. For example, 8 words have no groups
                        // and remainder 0, so sr1 is used.
                        attachedReg = attachedReg - (quotientRem * 4);
                    }
                    //Load remainder of the loads.
                    if (attachedReg == 0)
                    {
                        sb.AppendLine(@".alias @SPCounter sr1;");
                    }
                    if (attachedReg == 1)
                    {
                        sb.AppendLine(@".alias @SPCounter mr1;");
                        sb.AppendLine(@".alias @delayDataTReg1 yl1;");
                    }
                    else if (attachedReg == 2)
                    {
                        sb.AppendLine(@".alias @SPCounter mr1;");
                        sb.AppendLine(@".alias @delayDataTReg0A mx1;");
                    }
                    else if (attachedReg == 3)
                    {
                        sb.AppendLine(@".alias @SPCounter sr1;");
                        sb.AppendLine(@".alias @delayDataTReg1A yh1;");
                    }
                }
                // In this branch the pointer load is followed by a two-nop line in every case,
                // even when loadDelayPointer is false.
                if (loadDelayPointer)
                {
                    sb.AppendLine("i2 = @" + Uid + "_FilterPool_SP;");
                }
                sb.AppendLine(@"nop; nop;");
            }
        }

        void AppendDelayDataLoads(StringBuilder sb)
        {
            var wordCount = GetWordsPerMultiplyAccumulateCell();

            // For 2, 3 and 4 words, one store line per word is written and then a stack pop, with
            // no loop count.
            if (wordCount == 2)
            {
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0A;");
                sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                sb.AppendLine(@"nop;");
            }
            else if (wordCount == 3)
            {
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0A;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                sb.AppendLine(@"nop;");
            }
            else if (wordCount == 4)
            {
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0A;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1A;");
                sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                sb.AppendLine(@"nop;");
            }
            else if (wordCount > 4)//SIMD4 loads plus remainder.
            {
                // The group count here is taken from the full word count, without first removing
                // eight. For example, 21 words give mc = 5 and remainder 1 here.
                var quotientRem = wordCount / 4;//4 is SIMD
                var attachedReg = wordCount - (quotientRem * 4);

                //if quotient is more than 255. Need to load MC first
                if (quotientRem > 255)
                {
                    sb.AppendLine("mb = " + quotientRem.ToString() + ";");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine(@".temp @temp4;");
                }
                else //normal value less than 255 which can directly be loaded.
                {
                    sb.AppendLine("mc = " + quotientRem.ToString() + ";");
                }
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0A;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1A;");
                sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                sb.AppendLine("dm(@temp4, i4) = @SPCounter;");
                sb.AppendLine(@"nop; nop; nop");
                //Load remainder of the loads.
                if (attachedReg == 0)
                {
                    sb.AppendLine("dm(@temp5, i4) = @delayDataTReg0;");
                }
                else if (attachedReg == 1)
                {
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("dm(@temp4, i4) = @delayDataTReg1;");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine(@"nop; nop;");
                }
                else if (attachedReg == 2)
                {
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0A;");
                    sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine(@"nop; nop;");
                }
                else if (attachedReg == 3)
                {
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0;");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg0A;");
                    sb.AppendLine("dm(@temp2, i4) = @delayDataTReg1;");
                    sb.AppendLine("popSampleAddressStack i0, i2, i1;");
                    sb.AppendLine(@"nop;");
                    sb.AppendLine(@"nop; nop;");
                }
            }
        }

        /// <summary>
        /// Closes every variant with the pool_create call and the "skip:" label targeted by the
        /// conditional jump in the hexadecimal branches; the final .endparam ends the emitted text.
        /// </summary>
        void AppendPoolCreateTail(StringBuilder sb)
        {
            sb.AppendLine("call pool_create;");
            sb.AppendLine(@"nop;");
            sb.AppendLine("skip: ");
            sb.AppendLine(@"nop; nop; nop");
            sb.AppendLine(@".endparam;");
        }

        #endregion Private Code Generation Methods
    }
}
