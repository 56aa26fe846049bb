/*
 * Builds the SigmaStudio script text for one instance of this algorithm, and adds or removes the
 * three per-instance plugin properties tied to a uid. GetSigmaStudioScript first splits the pin
 * definitions into input and output names. It then appends declaration, parameter, method and
 * per-input read/write lines to one ArrayList, driven by Uid, the input count and RepCount, and
 * joins them with BaseAlgorithm.ArrayListToString. Repetition indices are split by parity
 * throughout: even indices fill one block, odd indices another, and the two group sizes become the
 * length values written later. CreateModuleProperties and RemoveModuleProperties build the same
 * three uid-prefixed properties and hand them to Configure before NotifyPropertyChanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the whole script as one string. Line order in totalScript is the script order,
        /// so each append must stay in sequence relative to its neighbours.
        /// </summary>
        private string GetSigmaStudioScript()
        {
            var totalScript = new ArrayList { string.Format(Strings.SigmaStudio_InstanceHeader + Uid) };
            var inScripts = new List<string>();
            var outScripts = new List<string>();
            // Target pins go to inScripts and all others to outScripts, each in pin order, so
            // inScripts[k] and outScripts[k] are the k-th target and k-th non-target pin. The
            // per-input blocks below pair them by that shared index, so outScripts must have an
            // entry for every input index they use. Both branches emit the same pin map line.
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var p = Uid + _pinDefinitions[i].Name;
                    inScripts.Add(p);
                    totalScript.Add(Strings.SigmaStudio_PinMapPrefix + p + Strings.SigmaStudio_SpaceSemiColon);
                }
                else
                {
                    var p = Uid + _pinDefinitions[i].Name;
                    outScripts.Add(p);
                    totalScript.Add(Strings.SigmaStudio_PinMapPrefix + p + Strings.SigmaStudio_SpaceSemiColon);
                }
            }

            totalScript.Add(string.Format(Strings.SigmaStudio_ModuleHeader, Uid));
            var readScripts = new List<string>();
            // Each input gets one read parameter, and its name is kept in readScripts for the IC
            // lines further down. The alignment line alternates by input index. Each parameter is
            // sized 2 + 2 * RepCount, so RepCount 3 gives 8.
            for (var i = 0; i < inScripts.Count; i++)
            {
                var a = string.Format(Strings.SigmaStudio_Module_Parameter_RC, i);
                readScripts.Add(a);
                if (i % 2 == 0)
                {
                    totalScript.Add(Strings.SigmaStudio_Module_Parameter_Align_Even);
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_Count, a, 2 + 2 * RepCount));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Read_Out_RC, i));
                }
                else
                {
                    totalScript.Add(Strings.SigmaStudio_Module_Parameter_Align_Odd);
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_Count, a, 2 + 2 * RepCount));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Read_Out_RC, i));
                }
            }

            totalScript.Add(Strings.SigmaStudio_Module_EOL);
            // Only even repetition indices are written here, each as a header plus five
            // coefficient lines. For RepCount 5 this block gets 0, 2 and 4, and the fast block
            // below gets 1 and 3.
            for (var i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    totalScript.Add(string.Format(Strings.SigmaStudio_ParameterHeader_RC, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A1, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A2, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B0, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B1, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B2, i));
                }
            }

            totalScript.Add(Strings.SigmaStudio_ModuleEnd);
            // The fast block exists only when there is at least one odd index, which needs
            // RepCount of 2 or more.
            if (RepCount > 1)
            {
                totalScript.Add(Strings.SigmaStudio_ParameterHeaderFast_RC);
                for (var i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        totalScript.Add(string.Format(Strings.SigmaStudio_ParameterHeader_RC, i));
                        totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A1, i));
                        totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A2, i));
                        totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B0, i));
                        totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B1, i));
                        totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B2, i));
                    }
                }

                totalScript.Add(Strings.SigmaStudio_ModuleEnd);
            }

            // The slew section repeats the even/odd split using the _Sallen coefficient lines.
            // Unlike the block above, its odd half and that half's ModuleEnd are written for every
            // RepCount, so with RepCount 1 that half holds no coefficient lines.
            totalScript.Add(Strings.SigmaStudio_ParameterSlew);
            totalScript.Add(Strings.SigmaStudio_ParameterHeaderFast_RC);
            for (var i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A1_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A2_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B0_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B1_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B2_Sallen, i));
                }
            }

            totalScript.Add(Strings.SigmaStudio_ModuleEnd);
            totalScript.Add(Strings.SigmaStudio_Module_EOL);
            for (var i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A1_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_A2_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B0_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B1_Sallen, i));
                    totalScript.Add(string.Format(Strings.SigmaStudio_Module_Parameter_B2_Sallen, i));
                }
            }

            totalScript.Add(Strings.SigmaStudio_ModuleEnd);
            totalScript.Add(Strings.SigmaStudio_Method_SetValue);
            totalScript.Add(Strings.SigmaStudio_Method_SetValue2);
            totalScript.Add(Strings.SigmaStudio_BiquadSlewSigma);
            totalScript.Add(Strings.SigmaStudio_Biquad_MultiWrite);
            int lendata;
            int lenparam;
            // lendata counts the even indices (RepCount rounded up after halving) and lenparam
            // counts the odd ones (rounded down), matching the sizes of the two blocks above. For
            // RepCount 5 they are 3 and 2; for RepCount 4 they are both 2.
            if (RepCount % 2 == 0)
            {
                lendata = RepCount / 2;
                lenparam = RepCount / 2;
            }
            else
            {
                lendata = RepCount / 2 + 1;
                lenparam = RepCount / 2;
            }

            // The first method block is sized by lendata and uses the plain iteration, interleave
            // and switch lines. The second is sized by lenparam and uses the "2" variants of the
            // same lines.
            totalScript.Add(Strings.SigmaStudio_Method_ConfigureLength);
            totalScript.Add(string.Format(Strings.SigmaStudio_Method_SetParameter_string_int, lendata));
            totalScript.Add(Strings.SigmaStudio_Method_ConfigureIteration);
            totalScript.Add(Strings.SigmaStudio_Method_ForIteration);
            totalScript.Add(Strings.SigmaStudio_Method_CFLOAT_2);
            totalScript.Add(Strings.SigmaStudio_Method_InterleaveData);
            totalScript.Add(Strings.SigmaStudio_Method_ForEnd);
            totalScript.Add(Strings.SigmaStudio_Method_WriteData);
            totalScript.Add(Strings.SigmaStudio_Method_CFLOAT_2);
            totalScript.Add(Strings.SigmaStudio_Method_SwitchData);
            totalScript.Add(Strings.SigmaStudio_Method_SwitchEnd);
            totalScript.Add(Strings.SigmaStudio_Method_SetValue);
            totalScript.Add(string.Format(Strings.SigmaStudio_Method_SetParameter_string_int, lenparam));
            totalScript.Add(Strings.SigmaStudio_Method_ConfigureIteration2);
            totalScript.Add(Strings.SigmaStudio_Method_ForIteration2);
            totalScript.Add(Strings.SigmaStudio_Method_CFLOAT_2);
            totalScript.Add(Strings.SigmaStudio_Method_InterleaveData2);
            totalScript.Add(Strings.SigmaStudio_Method_ForEnd2);
            totalScript.Add(Strings.SigmaStudio_Method_WriteData2);
            totalScript.Add(Strings.SigmaStudio_Method_CFLOAT_2);
            totalScript.Add(Strings.SigmaStudio_Method_SwitchData2);
            totalScript.Add(Strings.SigmaStudio_Method_SwitchEnd);
            totalScript.Add(Strings.SigmaStudio_Method_SetValue2);
            // RepCount / 2 is the same value as lenparam.
            totalScript.Add(string.Format(Strings.SigmaStudio_Method_SetParameter_int, RepCount / 2));
            var hasTarget = false;
            // Inputs are processed two at a time. When the input count is odd and three or more,
            // the last three inputs are held back and processed together as a triple after the pairs. For
            // example, 5 inputs give count = 2: the pair (0, 1) and then the triple (2, 3, 4).
            // With an even count, every input is handled in pairs.
            var count = inScripts.Count;
            if (count % 2 != 0 && count >= 3)
            {
                count -= 3;
                hasTarget = true;
            }

            // The i + 1 < count test keeps every partner index in range. It also stops the loop
            // short of the three inputs held back for the triple, because count was already
            // reduced by three.
            for (var i = 0; i + 1 < count; i += 2)
            {
                totalScript.Add(Strings.SigmaStudio_Method_SetValue);
                // SetValue3 replaces SetValue2 when RepCount is 1 or less, which is exactly when
                // no odd-index block was written.
                if (RepCount > 1)
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SetValue2);
                }
                else
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SetValue3);
                }

                // Each IC line names the read parameter of the input at the same index, so
                // readScripts and inScripts must stay aligned one-to-one.
                totalScript.Add(Strings.SigmaStudio_IC0 + readScripts[i] + Strings.SigmaStudio_SpaceSemiColon);
                totalScript.Add(Strings.SigmaStudio_IC1 + readScripts[i + 1] + Strings.SigmaStudio_SpaceSemiColon);
                totalScript.Add(Strings.SigmaStudio_Read_MultiSigma_Out + inScripts[i] +
                                Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                // The parity of RepCount picks the set of switch and CFLOAT suffix lines. An odd
                // RepCount means the even-index group is one entry larger than the odd group
                // (lendata greater than lenparam), and the suffixes differ to match.
                if (RepCount % 2 == 0)
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_Out0);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_Out1 + inScripts[i + 1] +
                                    Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[i] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[i + 1] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN_2);
                }
                else
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData_Out);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_Out1 + inScripts[i + 1] +
                                    Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[i] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN1);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[i + 1] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN2);
                }
            }

            // After the pair loop, count is the first index of the held-back triple. With 5
            // inputs, the triple uses read parameters and pins 2, 3 and 4.
            if (hasTarget)
            {
                totalScript.Add(Strings.SigmaStudio_Method_SetValue);
                if (RepCount > 1)
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SetValue2);
                }
                else
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SetValue3);
                }

                // The triple adds a third IC line (IC2) to the two used for a pair.
                totalScript.Add(Strings.SigmaStudio_IC0 + readScripts[count] + Strings.SigmaStudio_SpaceSemiColon);
                totalScript.Add(Strings.SigmaStudio_IC1 + readScripts[count + 1] + Strings.SigmaStudio_SpaceSemiColon);
                totalScript.Add(Strings.SigmaStudio_IC2 + readScripts[count + 2] + Strings.SigmaStudio_SpaceSemiColon);
                totalScript.Add(Strings.SigmaStudio_Read_MultiSigma_Out + inScripts[count] +
                                Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                // The same RepCount parity rule as for pairs selects the suffixes here. The third
                // output uses CFLOAT_STRING_IN_3 when RepCount is even and CFLOAT_STRING_IN_4 when
                // it is odd.
                if (RepCount % 2 == 0)
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_Out1 +
                                    inScripts[count + 1] + Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData3_Out0);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData3_Out2 + inScripts[count + 2] +
                                    Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[count] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[count + 1] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN_2);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[count + 2] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN_3);
                }
                else
                {
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_Out1 +
                                    inScripts[count + 1] + Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData3_Out);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData3_Out2 + inScripts[count + 2] +
                                    Strings.SigmaStudio_Read_MultiSigma_Out_Postfix);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[count] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN1);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[count + 1] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN2);
                    totalScript.Add(Strings.SigmaStudio_Method_SwitchData2_In0 + outScripts[count + 2] +
                                    Strings.SigmaStudio_Method_CFLOAT_STRING_IN_4);
                }
            }

            // This closes the block opened by the per-input SetValue lines, and ArrayListToString
            // then turns the collected lines into the returned script.
            totalScript.Add(Strings.SigmaStudio_ModuleEnd);
            return BaseAlgorithm.ArrayListToString(totalScript);
        }

        /// <summary>
        /// Announces three properties named uid plus a fixed suffix: gain and slew rate are created
        /// with 0, and the IC property with 1. All three are plugin-specific and carry no usage
        /// flags.
        /// </summary>
        private void CreateModuleProperties(string uid)
        {
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(AddPluginProperty(uid + Strings.SigmaStudio_TextInEqGain,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.NewProperties.Add(AddPluginProperty(uid + Strings.SigmaStudio_TextInEqSlewRate,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.NewProperties.Add(AddPluginProperty(uid + Strings.SigmaStudio_TextInEqIC,
                1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            // Configure receives the args before NotifyPropertyChanged raises them, and both calls
            // get the same args object.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        private void RemoveModuleProperties(string uid)
        {
            var args = new PluginPropertyChangedEventArgs();
            // The deleted entries are built with the same names, values, types and usage as in
            // CreateModuleProperties, so each removal matches its creation one for one.
            args.DeletedProperties.Add(AddPluginProperty(uid + Strings.SigmaStudio_TextInEqGain,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.DeletedProperties.Add(AddPluginProperty(uid + Strings.SigmaStudio_TextInEqSlewRate,
                0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.DeletedProperties.Add(AddPluginProperty(uid + Strings.SigmaStudio_TextInEqIC,
                1, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));

            // The Any check is needed because First throws InvalidOperationException when nothing
            // matches. Only the first entry with this uid is removed from each list, so a
            // duplicated uid would leave later copies in place.
            if (_moduleParameters.Any(k2 => k2.Uid == uid))
                _moduleParameters.Remove(_moduleParameters.First(k => k.Uid == uid));
            if (_abstractedParameters.Any(k2 => k2.Uid == uid))
                _abstractedParameters.Remove(_abstractedParameters.First(k => k.Uid == uid));
            // Both lists are already updated before Configure and NotifyPropertyChanged receive
            // the deletion args.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }
    }
}
