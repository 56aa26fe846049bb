/*
 * Builds the assembler text that declares this algorithm's data memory and pairs its target pins
 * with its model pins. It also adds or removes a group of three plugin properties under a given
 * name prefix. GenerateSharcHeaders splits the pin definitions into target and model names in one
 * pass. It then emits declarations shaped by the target count and by RepCount, and finally emits
 * register and store lines that pair each target with the model at the same index.
 * ConfigureParameters and DeleteConfigureParameters build mirrored property-change events from the
 * same three names, and both call Configure and then NotifyPropertyChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Code Generation

        /// <summary>
        /// Returns the whole header as one string built from an ArrayList of lines. Uid prefixes
        /// every pin-derived variable name. The sections appear in this order: pin variables,
        /// FcFine, shadow arrays, B0 blocks, TEMPA, B1 blocks, TEMPB and TEMPE, the two fc blocks,
        /// then the target/model pairing lines.
        /// </summary>
        private String GenerateSharcHeaders()
        {
            ArrayList lines = new ArrayList() { string.Format("    .var      " + Uid) };
            List<String> targetNames = new System.Collections.Generic.List<String>();
            List<String> modelNames = new System.Collections.Generic.List<String>();
            List<String> tempNames;
            long size1, size2;

            // Both branches emit the same declaration; the split only decides which list the name
            // joins. Both lists keep pin order, so the n-th target is later paired with the n-th
            // model. The pairing below indexes modelNames with target positions, so there must be
            // at least as many model pins as targets.
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string namevar = Uid + _pinDefinitions[i].Name;
                    targetNames.Add(namevar);
                    lines.Add("    .var/dm      " + namevar + ";");

                }
                else
                {
                    string namevar = Uid + _pinDefinitions[i].Name;
                    modelNames.Add(namevar);
                    lines.Add("    .var/dm      " + namevar + ";");

                }
            }
            lines.Add(String.Format("    .var/dm      {0}FcFine; \t\t{0}FcFine\t.SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\"; ", Uid));

            // One shadow array is made per target, named by position rather than pin name. Each
            // holds 2 + 2*RepCount words, so RepCount 3 gives 8. Even positions are typed as input
            // arrays and odd ones as output arrays, matching the pair loop below, which loads
            // tempNames[i] and tempNames[i+1] into i4 and i5. Each array also gets a
            // SUBSTATEARRAY_n define naming itself.
            tempNames = new List<String>();
            for(int i = 0; i < targetNames.Count;++i)
            {
                String namevar = string.Format("_shadow_{0}", i);
                tempNames.Add(namevar);
                if (i % 2 == 0)
                {
                   lines.Add(string.Format(@"    .var/dm {0}[{1}]; 	{0}	.SIGMASTUDIOTYPE ""ALG_ARRAY_INPUT, DM(0x0000)"";", namevar, (2 + 2 * this.RepCount)));
                   lines.Add(string.Format("    .var {0}[{1}];", namevar, (2 + 2 * this.RepCount)));
                   lines.Add(string.Format("#define SUBSTATEARRAY_{0} {0}", i));
                }
                else
                {
                    lines.Add(string.Format(@"    .var/dm {0}[{1}]; 	{0}	.SIGMASTUDIOTYPE ""ALG_ARRAY_OUTPUT, DM(0x0000)"";", namevar, (2 + 2 * this.RepCount)));
                    lines.Add(string.Format("    .var {0}[{1}];", namevar, (2 + 2 * this.RepCount)));
                    lines.Add(string.Format("#define SUBSTATEARRAY_{0} {0}", i));
                }
            }

            lines.Add("\t");
            
            // Per-repetition B0 blocks are emitted in two passes, even indices first and then odd
            // ones, so RepCount 4 gives the order 0, 2, then 1, 3. Each block holds two five-word
            // biquad coefficient arrays plus slew, count and save words.
            for (int i = 0; i < this.RepCount; ++i)
            {
                if (i%2 == 0)
                {            
                    lines.Add(string.Format("\t.var/dm {0}B0BalanceCoefs[5]; {0}B0BalanceCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B0BalanceTargetCoefs[5]; {0}B0BalanceTargetCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B0Slew; {0}B0Slew .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B0Count; {0}B0Count .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B0Save; {0}B0Save .SIGMASTUDIOTYPE \"ALG_INTERNAL, DM(0x0000)\";", i));
                }
            }
            lines.Add("\t");

            // With RepCount 1 there are no odd indices, so this guard only decides whether the
            // separator lines around the odd pass appear.
            if (this.RepCount > 1)
            {            
                lines.Add("\t\t");
                for (int i = 0; i < this.RepCount; ++i)
                {
                    if (i%2 != 0)
                    {            
                        lines.Add(string.Format("\t.var/dm {0}B0BalanceCoefs[5]; {0}B0BalanceCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                        lines.Add(string.Format("\t.var/dm {0}B0BalanceTargetCoefs[5]; {0}B0BalanceTargetCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                        lines.Add(string.Format("\t.var/dm {0}B0Slew; {0}B0Slew .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                        lines.Add(string.Format("\t.var/dm {0}B0Count; {0}B0Count .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                        lines.Add(string.Format("\t.var/dm {0}B0Save; {0}B0Save .SIGMASTUDIOTYPE \"ALG_INTERNAL, DM(0x0000)\";", i));
                    }
                }
                lines.Add("\t");
            }
            
            lines.Add("\t.var/dm TEMPA[3]; TEMPA .SIGMASTUDIOTYPE \"ALG_ARRAY_INTERNAL, DM(0x0000)\";");
            lines.Add("\t\t");

            // The B1 blocks repeat the even-then-odd ordering of B0 but without the RepCount
            // guard. With RepCount 1 the odd pass adds nothing, yet its surrounding separator
            // lines are still emitted.
            for (int i = 0; i < this.RepCount; ++i)
            {
                if (i % 2 == 0)
                {
                    lines.Add(string.Format("\t.var/dm {0}B1BalanceCoefs[5]; {0}B1BalanceCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1BalanceTargetCoefs[5]; {0}B1BalanceTargetCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1Slew; {0}B1Slew .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1Count; {0}B1Count .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1Save; {0}B1Save .SIGMASTUDIOTYPE \"ALG_INTERNAL, DM(0x0000)\";", i));
                }
            }
            lines.Add("\t");
            lines.Add("\t");

            for (int i = 0; i < this.RepCount; ++i)
            {
                if (i % 2 != 0)
                {
                    lines.Add(string.Format("\t.var/dm {0}B1BalanceCoefs[5]; {0}B1BalanceCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1BalanceTargetCoefs[5]; {0}B1BalanceTargetCoefs .SIGMASTUDIOTYPE \"ALG_MOD_FILTER_BIQUAD, ( B0 + (DM0 0x0000) ) DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1Slew; {0}B1Slew .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1Count; {0}B1Count .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";", i));
                    lines.Add(string.Format("\t.var/dm {0}B1Save; {0}B1Save .SIGMASTUDIOTYPE \"ALG_INTERNAL, DM(0x0000)\";", i));
                }
            }
            lines.Add("\t");

            // These register loads read the first shadow array through its SUBSTATEARRAY_0 define
            // at two offsets. The same read of r2 recurs inside the fc blocks and in every pairing
            // group below.
            lines.Add(@"	r2 = dm(SUBSTATEARRAY_0 + STATEARRAY_1);");
            lines.Add(@"	r3 = dm(SUBSTATEARRAY_0 + STATEARRAY_2);");
            lines.Add("\t.var/dm TEMPB[3]; TEMPB .SIGMASTUDIOTYPE \"ALG_ARRAY_INTERNAL, DM(0x0000)\";");
            lines.Add("\t.var/dm TEMPE; TEMPE .SIGMASTUDIOTYPE \"ALG_INTERNAL, DM(0x0000)\";");

            // size1 and size2 split RepCount into its ceiling and floor halves: RepCount 5 gives 3
            // and 2, and RepCount 4 gives 2 and 2. They become the .init values of the two fc
            // blocks.
            if (this.RepCount%2 ==0)
            {
                size1 = this.RepCount / 2;
                size2 = this.RepCount / 2;
            }
            else
            {
                size1 = this.RepCount / 2 + 1;
                size2 = this.RepCount / 2;
            }

            // Two near-identical fc blocks follow. The first works on temp and is initialised with
            // size1; the second works on temp2 and is initialised with size2. temp2 is declared
            // after them with RepCount / 2 words, for example 2 for RepCount 5.
            lines.Add("\t.var/dm fc = 1.0; fc .SIGMASTUDIOTYPE \"ALG_NOSNAPALG_DATA_MEMORY_V, DM(0x0000)\";");
            lines.Add(string.Format("\t.init fc : {0};", size1));
            lines.Add("\t\ta0 =   dm(temp + 0);");
            lines.Add("\t// Convert fc into the correct exponent - remove current one - but keep the sign and add the exponent back in");
            lines.Add("\t\tr2 =   exp a0 ;                            // holds the absolute value");
            lines.Add("\t\tr0 =   LSHIFT a0 by r2 (hi);");
            lines.Add("\t\tr2 =   r2 + 1;");
            lines.Add("\t\tr3 =   fc;");
            lines.Add("\t\tr2 =   exp a0 ;                            // holds the absolute value");
            lines.Add("\t\tr0 =   LSHIFT r2 by 19 (hi);");
            lines.Add("\t\tdm( temp + 0 ) = a0;");
            lines.Add(@"	r2 = dm(SUBSTATEARRAY_0 + STATEARRAY_1);");
            lines.Add(string.Format("\t.init fc : {0};", size2));
            lines.Add("\t\ta0 =   dm(temp2 + 0);");
            lines.Add("\t// Convert the second fc into the correct exponent");
            lines.Add("\t\tr2 =   exp a0 ;                            // holds the absolute value");
            lines.Add("\t\tr0 =   LSHIFT a0 by r2 (hi);");
            lines.Add("\t\tr2 =   r2 + 1;");
            lines.Add("\t\tr3 =   fc;");
            lines.Add("\t\tr2 =   exp a0 ;                            // holds the absolute value");
            lines.Add("\t\tr0 =   LSHIFT r2 by 19 (hi);");
            lines.Add("\t\tdm( temp2 + 0 ) = a0;");
            lines.Add(@"	r3 = dm(SUBSTATEARRAY_0 + STATEARRAY_2);");
            lines.Add(string.Format("\t\t.var/dm temp2[{0}];", this.RepCount / 2));
                
            // Targets are consumed in pairs, and an odd count reserves the last three for the
            // trailing group, so the pair loop stops three short. With 5 targets, targetLoopLength
            // becomes 2: the loop handles targets 0–1 and the trailing group handles 2, 3 and 4.
            // With 4 targets, the loop handles 0–1 and 2–3 and there is no trailing group.
            bool isOdd = false;
            int targetLoopLength = targetNames.Count;
            // Loop should end 3 counts before length if length is odd

            if (targetLoopLength % 2 != 0)
            {
                targetLoopLength -= 3;
                isOdd = true;
            }

            // Each pair loads r2, and loads r3 from the state array only when RepCount exceeds 1,
            // using the literal 1 otherwise. It points i4 and i5 at the pair's shadow arrays and
            // reads both targets into r6 and r9. RepCount parity sets r7 to 0 or 1 and picks the
            // registers stored into the pair's models: r10/r11 when even, r12/r13 when odd.
            for (int i = 0; i < targetLoopLength; i += 2)
            {
                lines.Add(@"	r2 = dm(SUBSTATEARRAY_0 + STATEARRAY_1);");
                
                if(this.RepCount > 1)
                {
                    lines.Add(@"	r3 = dm(SUBSTATEARRAY_0 + STATEARRAY_2);");
                }
                else
                {
                    lines.Add( @"	r3 = 1;");
                }

                lines.Add("\ti4 = " + tempNames[i] + ";");
                lines.Add("\ti5 = " + tempNames[i + 1] + ";");
                lines.Add("\tr6 =pass dm(" + targetNames[i] + ");");

                if (RepCount % 2 == 0)
                {
                    lines.Add("\tr7 = 0;");
                    lines.Add("\tr9 =pass dm(" + targetNames[i + 1] + ");");
                    lines.Add("\tdm(" + modelNames[i] + ") = r10;");
                    lines.Add("\tdm(" + modelNames[i + 1] + ") = r11;");
                }
                else
                {
                    lines.Add("\tr7 = 1;");
                    lines.Add("\tr9 =pass dm(" + targetNames[i + 1] + ");");
                    lines.Add("\tdm(" + modelNames[i] + ") = r12;");
                    lines.Add("\tdm(" + modelNames[i + 1] + ") = r13;");
                }
            }
        
            // The trailing group mirrors the pair body for three targets, adding i6 for the third
            // shadow array and r12 for the third target. Here r10, not r7, is set to 0 or 1 by
            // RepCount parity. The three model stores come from r10, r11 and r14 when RepCount is
            // even, or from r12, r13 and r15 when it is odd.
            if (isOdd)
            {
                //Odd one out needs to be handled separately.
                lines.Add(@"	r2 = dm(SUBSTATEARRAY_0 + STATEARRAY_1);");
                
                if(this.RepCount > 1)
                {
                    lines.Add(@"	r3 = dm(SUBSTATEARRAY_0 + STATEARRAY_2);");
                }
                else
                {
                    lines.Add( @"	r3 = 1;");
                }
                
                lines.Add("\ti4 = " + tempNames[targetLoopLength] + ";");
                lines.Add("\ti5 = " + tempNames[targetLoopLength + 1] + ";");
                lines.Add("\ti6 = " + tempNames[targetLoopLength + 2] + ";");
                lines.Add("\tr6 =pass dm(" + targetNames[targetLoopLength] + ");");

                if (RepCount % 2 == 0)
                {
                    lines.Add("\tr9 =pass dm(" + targetNames[targetLoopLength + 1] + ");");
                    lines.Add("\tr10 = 0;");
                    lines.Add("\tr12 =pass dm(" + targetNames[targetLoopLength + 2] + ");");
                    lines.Add("\tdm(" + modelNames[targetLoopLength] + ") = r10;");
                    lines.Add("\tdm(" + modelNames[targetLoopLength + 1] + ") = r11;");
                    lines.Add("\tdm(" + modelNames[targetLoopLength + 2] + ") = r14;");
                }
                else
                {
                    lines.Add("\tr9 =pass dm(" + targetNames[targetLoopLength + 1] + ");");
                    lines.Add("\tr10 = 1;");
                    lines.Add("\tr12 =pass dm(" + targetNames[targetLoopLength + 2] + ");");
                    lines.Add("\tdm(" + modelNames[targetLoopLength] + ") = r12;");
                    lines.Add("\tdm(" + modelNames[targetLoopLength + 1] + ") = r13;");
                    lines.Add("\tdm(" + modelNames[targetLoopLength + 2] + ") = r15;");
                }
            }
            lines.Add("\t");
            return Sigma300GenEqSlew.ArrayListToString(lines);
            }

        /// <summary>
        /// Registers three properties named by emulatingProp followed by LinTargetOutput,
        /// LinModelOutput and LinModelOutput_Fine. The _Fine entry is created with 1 where the
        /// other two use 0. All three go into one change event, which is passed to Configure before
        /// NotifyPropertyChanged is raised with it.
        /// </summary>
        private void ConfigureParameters(string emulatingProp)
        {
            PluginPropertyChangedEventArgs newState = new PluginPropertyChangedEventArgs();

            //Add properties for target
            newState.NewProperties.Add
                (AddPluginProperty(emulatingProp + "LinTargetOutput", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            //Add Properties for Model
            newState.NewProperties.Add
                (AddPluginProperty(emulatingProp + "LinModelOutput", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            newState.NewProperties.Add
                (AddPluginProperty(emulatingProp + "LinModelOutput_Fine", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            this.Configure(this, newState);
            NotifyPropertyChanged(newState);
        }

        /// <summary>
        /// Mirrors ConfigureParameters with the same three names, listed as deleted rather than
        /// new, and each entry is still built through AddPluginProperty. The prefix must match the
        /// one used when configuring, or the names will not line up.
        /// </summary>
        private void DeleteConfigureParameters(string emulatingProp)
        {
            PluginPropertyChangedEventArgs newState = new PluginPropertyChangedEventArgs();

            //Delete properties for target
            newState.DeletedProperties.Add
                (AddPluginProperty(emulatingProp + "LinTargetOutput", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            //Delete Properties for Model
            newState.DeletedProperties.Add
                (AddPluginProperty(emulatingProp + "LinModelOutput", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            newState.DeletedProperties.Add
                (AddPluginProperty(emulatingProp + "LinModelOutput_Fine", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Only the LinModelOutput entry is pruned from the two local parameter lists, and only
            // its first match in each; the target and _Fine entries are left there. The Any check
            // skips prefixes with no such entry. Both removals happen before Configure and
            // NotifyPropertyChanged run with the deletion event.
            if (_moduleParameters.Any(param => param.Name == emulatingProp + "LinModelOutput"))
            {
                _moduleParameters.Remove(_moduleParameters.First(param => param.Name == emulatingProp + "LinModelOutput"));
            }

            if (_abstractedParameters.Any(param => param.Name == emulatingProp + "LinModelOutput"))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(param => param.Name == emulatingProp + "LinModelOutput"));
            }

            this.Configure(this, newState);
            NotifyPropertyChanged(newState);
        }
        #endregion
    }
}
