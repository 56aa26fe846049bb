/*
 * Generates Sigma300 algorithm definition text for three linear-gain mixers (2x1, 3x1 and 4x1) by
 * walking the plugin's pin list and joining snippets taken from Strings. Each Code getter follows
 * the same path. It declares every pin under a Uid-prefixed name while sorting pins into target
 * and source lists, then opens the algorithm block and declares per-source GAIN parameters (the
 * 3x1 mixer also declares SLEW parameters). After that it emits gain-mapping snippets, maps target
 * pins to channel indexes in runs, binds each source pin to its parameter index and closes the
 * block. The output depends only on Uid, the order of _pinDefinitions and the Strings constants,
 * so reordering pins changes which target lands on which index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    #region AlgorithmDefinitions

    /// <summary>
    /// Two-state mixer: each source gets two GAIN parameters. When there are two or more sources,
    /// each source also takes two target pins of its own after the shared first run.
    /// </summary>
    public sealed class Sigma3002x1MixerLinearNoSlew : MixerLinear2x1, ISigma300Algorithm
    {
        public Sigma3002x1MixerLinearNoSlew()
        {
            // Seeds two user-setting properties owned by this Uid, a default value of -128 and a
            // default target of 127.99. Passing them to Configure together with this instance
            // registers both when the object is constructed.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = AlgorithmPropertyNames.Sigma30x_DefaultValue, Value = -128, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = AlgorithmPropertyNames.Sigma30x_DefaultTarget, Value = 127.99, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            Configure(this, args);
        }
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Alg300_MS_MX/DV_2x1_Mixer (4-to-28 bit, linear gain, no slew)";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// Rebuilt on every read and never cached, so any change to _pinDefinitions shows up in the
        /// next result.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder algorithmCode = new StringBuilder();

                // No format arguments are passed, so the line is DefineStart followed directly by
                // Uid.
                algorithmCode.AppendLine(string.Format(Strings.DefineStart + Uid));

                List<string> targetPinsDefinedInCode = new List<string>();
                List<string> sourcePinsDefinedInCode = new List<string>();

                /* Determine the number of channels of the algorithm by going through the pin list*/
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Pins are split by IsTarget but keep their relative list order, and every
                    // later index into the two lists relies on that order. Each declared name is
                    // Uid followed by the pin name.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string currentPin = Uid + _pinDefinitions[i].Name;
                        algorithmCode.AppendLine(Strings.TabString + currentPin + Strings.PinDecl);
                        targetPinsDefinedInCode.Add(currentPin);
                    }
                    else
                    {
                        string currentPin = Uid + _pinDefinitions[i].Name;
                        algorithmCode.AppendLine(Strings.TabString + currentPin + Strings.PinDecl);
                        sourcePinsDefinedInCode.Add(currentPin);
                    }
                }

                // Integer division that needs at least one source pin. With 4 targets and 2
                // sources it gives 2, so the first mapping run covers targets 0 and 1.
                int channelCount = targetPinsDefinedInCode.Count/(sourcePinsDefinedInCode.Count);

                algorithmCode.AppendLine(string.Format(Strings.DefineAlgorithm, Uid));

                // Declares two parameters per source: with two sources these are GAIN0_0, GAIN0_1,
                // GAIN1_0 and GAIN1_1.
                algorithmCode.AppendLine(Strings.TabString + "Static" + Strings.ParameterDecl);
                //linear gains: 
                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {                                            
                    for (int j = 0; j < 2; j++)
                        algorithmCode.AppendLine(Strings.TabString + "GAIN" + i.ToString("D0") + Strings.Underscore + j.ToString("D0") +
                                                 Strings.PinDecl);
                }
                algorithmCode.AppendLine(Strings.DefineStop);

                // The gain snippet is chosen by source count alone: one source, exactly two
                // sources, or three and more.
                if (sourcePinsDefinedInCode.Count == 1)                    //if one input channel 
                    algorithmCode.AppendLine(Strings._1x3x1GainsProperty);
                else if (sourcePinsDefinedInCode.Count == 2)               //if 2 input channels
                    algorithmCode.AppendLine(Strings._1x3x1x3x1GainsProperty);
                else                                                        //if 3 or more input channels
                    algorithmCode.AppendLine(Strings._1x3x1x3x1x3x1GainMapping);

                //channels
                var j1 = 0;
                for (int i = 0; i < channelCount; i++)
                {
                    // j1 keeps its value after this loop and is reused below, so the per-source
                    // runs continue at the first target not yet mapped.
                    algorithmCode.AppendLine(string.Format(Strings.TargetMapping, i, targetPinsDefinedInCode[j1++]));
                }

                //algorithm pins
                string algGainDefinition = Strings.AlgorithmGainMapping;

                string defaultGain = Strings.DefaultGainParameter;
                string targetGain = Strings.TargetGainParameter;

                // The extra default-gain mapping is emitted only when there are more than four
                // target pins.
                if (targetPinsDefinedInCode.Count > 4)                                   //if more than one output channel 
                    algorithmCode.AppendLine(defaultGain + Strings._2AlgorithmGainMapping);

                // gainparam alternates between algGainDefinition and targetGain on successive
                // sources, but only the two-source snippet reads it.
                var gainparam = algGainDefinition;

                //algorithm pins mapping
                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    // Sources 0 to 7 use the first set of snippets with index i. From source 8 on,
                    // the Part2 snippet is used and the index restarts at i - 8, so source 9
                    // becomes index 1.
                    if (i < 8)
                    {
                        if (sourcePinsDefinedInCode.Count == 1 || sourcePinsDefinedInCode.Count > 2)
                        {
                            algorithmCode.AppendLine(string.Format(Strings.ChannelGainProperty, i,
                                algGainDefinition, defaultGain));
                        }
                        else
                        {
                            algorithmCode.AppendLine(string.Format(Strings._2x2x1GainCombinations, i, gainparam));
                        }                        
                    }
                    else
                    {
                        if (sourcePinsDefinedInCode.Count == 1 || sourcePinsDefinedInCode.Count > 2) //actually, sourcePinsDefinedInCode.Count > 2
                        {
                            algorithmCode.AppendLine(string.Format(Strings.ChannelGainProperty, i - 8, algGainDefinition, defaultGain));
                        }
                        else
                        {
                            algorithmCode.AppendLine(string.Format(Strings._2x2x1GainCombinationsPart2, i - 8, gainparam));
                        }
                    }

                    //channels
                    if (sourcePinsDefinedInCode.Count > 1 && j1 < targetPinsDefinedInCode.Count)
                    {
                        // With more than one source and targets left, each source takes the next
                        // two targets at channel indexes 0 and 1. Trace with 2 sources and 4
                        // targets: the first run leaves j1 at 2, source 0 maps targets 2 and 3 and
                        // sets j1 to 4, and source 1 maps nothing.
                        var l2 = 0;
                        while (l2 <= 1)
                        {
                            algorithmCode.AppendLine(string.Format(Strings.TargetMapping, l2++, targetPinsDefinedInCode[j1++]));
                        }                        
                    }

                    // Toggles on every source regardless of which snippet was used, so source 0
                    // gets algGainDefinition, source 1 targetGain, source 2 algGainDefinition
                    // again.
                    if (gainparam == algGainDefinition)
                    {
                        gainparam = targetGain;
                    }
                    else
                    {
                        gainparam = algGainDefinition;
                    }
                }

                if (sourcePinsDefinedInCode.Count == 1)  //for 1x3x1 mixer - only one source gain (GAIN0_0) is connected to others algorithms gains
                {
                    algorithmCode.AppendLine(Strings.AlgorithmGain);
                }              

                //mapping to algorithm gain paramteres

                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    // Binds source pins to parameter slots with the same split as the gain loop:
                    // ToParam with i for the first eight sources, ToParam2 with i - 8 after that.
                    if (i < 8)
                    {
                        algorithmCode.AppendLine(Strings.SourcePinDefinition + sourcePinsDefinedInCode[i] + Strings.ToParam + i.ToString() + Strings.PinDecl);                        
                    }
                    else
                    {
                        algorithmCode.AppendLine(Strings.SourcePinDefinition + sourcePinsDefinedInCode[i] + Strings.ToParam2 + (i-8).ToString() + Strings.PinDecl);                        
                    }
                }                              

                // Closes the algorithm block opened by DefineAlgorithm; the whole text is returned
                // as one string.
                algorithmCode.AppendLine(Strings.DefineStop);
                return algorithmCode.ToString();
            }
        }

        /// <summary>
        /// Fixed to true, as in the other two mixers.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }

    /// <summary>
    /// Three-state mixer with both SLEW and GAIN parameters per source. It has no constructor, so
    /// unlike the 2x1 and 4x1 mixers it seeds no default value or default target properties.
    /// </summary>
    public sealed class Sigma3003x1MixerLinearNoSlew : MixerLinear3x1, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Alg300_MS_MX/DV_3x1_Mixer (4-to-28 bit, linear gain, no slew)";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder algorithmCode = new StringBuilder();

                algorithmCode.AppendLine(string.Format(Strings.DefineStart + Uid));

                List<string> targetPinsDefinedInCode = new List<string>();
                List<string> sourcePinsDefinedInCode = new List<string>();

                /* Determine the number of channels of the algorithm by going through the pin list*/
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string currentPin = Uid + _pinDefinitions[i].Name;
                        algorithmCode.AppendLine(Strings.TabString + currentPin + Strings.PinDecl);
                        targetPinsDefinedInCode.Add(currentPin);
                    }
                    else
                    {
                        string currentPin = Uid + _pinDefinitions[i].Name;
                        algorithmCode.AppendLine(Strings.TabString + currentPin + Strings.PinDecl);
                        sourcePinsDefinedInCode.Add(currentPin);
                    }
                }

                algorithmCode.AppendLine(string.Format(Strings.DefineAlgorithm, Uid));
                // The slew-step definition follows the algorithm header directly and comes before
                // both parameter blocks.
                algorithmCode.AppendLine(Strings.SlewStepDefinition);

                algorithmCode.AppendLine(Strings.TabString + "Static" + Strings.ParameterDecl);

                int m = 3; //3 gains (3 states) per gain slot

                //one slew step (m=3 states per gain):
                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    for (int j = 0; j < m; j++)
                    {
                        // Declares SLEWi_0 to SLEWi_2 for each source. The GAIN block below uses
                        // the same i and j pattern, so both blocks hold three entries per source
                        // in the same order.
                        algorithmCode.AppendLine(Strings.TabString + "SLEW" + i.ToString("D0") + Strings.Underscore + j.ToString("D0") + Strings.PinDecl);
                    }
                }
                algorithmCode.AppendLine(Strings.DefineStop);

                algorithmCode.AppendLine(Strings.TabString + "Static" + Strings.ParameterDecl);

                //linear gains:
                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    for (int j = 0; j < m; j++)
                    { algorithmCode.AppendLine(Strings.TabString + "GAIN" + i.ToString("D0") + Strings.Underscore + j.ToString("D0") + Strings.PinDecl); }
                }
                algorithmCode.AppendLine(Strings.DefineStop);

                // The combined slew and gain property snippets are added only for three or more
                // sources.
                if (sourcePinsDefinedInCode.Count > 2)
                {
                    algorithmCode.AppendLine(Strings._3x3x3x1SlewGainsProperty);                    
                    algorithmCode.AppendLine(Strings._3x3x3x1GainsProperty);
                }

                int ch1;
                int j1; //additional indices
                int k; //additional indices


                ch1 = 0; //index for channels
                algorithmCode.AppendLine(Strings.GainMapping);

                
                // Channel 0 properties are the word PROPERTY0, then GainDB or SlewGainDB, then the
                // digit of m, which here is 3.
                algorithmCode.AppendLine(Strings.TabString + "PROPERTY" + ch1.ToString("D0") +
                                               Strings.GainDB + m.ToString() + Strings.PinDecl);
                algorithmCode.AppendLine(Strings.TabString + "PROPERTY" + ch1.ToString("D0") +
                                             Strings.SlewGainDB + m.ToString() + Strings.PinDecl);

                k = 0;  //index for target pins mapping
                while (k < m)
                {
                    // Arguments are evaluated left to right, so k is read before k++ advances it,
                    // and each channel index equals the target's list position. This maps targets
                    // 0, 1 and 2, leaves k at 3, and needs at least three target pins.
                    algorithmCode.AppendLine(string.Format(Strings.TargetMapping, k, targetPinsDefinedInCode[k++]));
                }

                //algorithm pins mapping and property declaration
                string SlewGainDefinition1 = Strings.SlewGainMapping;
                string gainDefinition1 = Strings.GainMapping;
                string gainDefinition2 = Strings.GainMapping2;

                algorithmCode.AppendLine(SlewGainDefinition1 + Strings.ChannelGainTarget);

                // gainparam starts as GainMapping and toggles only after a source that still had
                // targets to map.
                var gainparam = gainDefinition1;

                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    if (sourcePinsDefinedInCode.Count > 1 && k < targetPinsDefinedInCode.Count)
                    {
                        // Properties for later channels are numbered i + 1 because PROPERTY0
                        // already belongs to the first run of targets.
                        algorithmCode.AppendLine(Strings.TabString + "PROPERTY" + (i + 1).ToString("D0") +
                                                 Strings.GainDB + m.ToString() + Strings.PinDecl);
                        algorithmCode.AppendLine(Strings.TabString + "PROPERTY" + (i + 1).ToString("D0") +
                                                 Strings.SlewGainDB + m.ToString() + Strings.PinDecl);

                        algorithmCode.AppendLine(string.Format(Strings.ChannelSlewGainProperty + i.ToString("D0") +
                                                               Strings.ChannelSlewGainTarget, SlewGainDefinition1));
                        j1 = 0;
                        while (j1 <= m - 1)
                        {
                            // Indexes depend on gainparam, compared by string value: while it
                            // holds GainMapping the three targets go to 4, 5 and 6, and while it
                            // holds GainMapping2 they go to 0, 1 and 2. Trace with 2 sources and 9
                            // targets: source 0 maps targets 3 to 5 at 4 to 6, and source 1 maps
                            // targets 6 to 8 at 0 to 2, leaving k at 9.
                            if (gainparam == gainDefinition2)
                            {
                                algorithmCode.AppendLine(string.Format(Strings.TargetMapping, j1++, targetPinsDefinedInCode[k++]));
                            }
                            else
                            {
                                algorithmCode.AppendLine(string.Format(Strings.TargetMapping, 4 + j1++, targetPinsDefinedInCode[k++]));
                            }


                        }
                        // Exactly two sources use the 2x2x1 snippet followed by a repeated
                        // slew-gain target line. Any other count uses the combined slew-gain
                        // snippet, which takes both gainparam and the slew definition.
                        if (sourcePinsDefinedInCode.Count == 2)
                        {
                            algorithmCode.AppendLine(string.Format(Strings._2x2x1GainCombinations, i, gainparam));
                            algorithmCode.AppendLine(SlewGainDefinition1 + Strings.ChannelGainTarget);
                        }
                        else
                        {
                            algorithmCode.AppendLine(string.Format(Strings.ChannelSlewGainCombinations, i, gainparam, SlewGainDefinition1));
                        }

                        // Swaps the mapping used for the next source, which also flips its target
                        // index offset between 4 and 0.
                        if (gainparam == gainDefinition1)
                        {
                            gainparam = gainDefinition2;
                        }
                        else
                        {
                            gainparam = gainDefinition1;
                        }

                    }
                    else
                    {
                        // Reached with a single source or once targets run out. gainparam is not
                        // toggled here, so every such source is emitted with the same mapping.
                        algorithmCode.AppendLine(string.Format(Strings._2x2x1GainCombinations, i, gainparam));
                        algorithmCode.AppendLine(string.Format(Strings.ChannelSlewGainProperty + i.ToString("D0") +
                                                               Strings.ChannelSlewGainTarget, SlewGainDefinition1));

                    }

                }

                //mapping to algorithm gain paramteres

                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    // Unlike the 2x1 mixer, every source index goes through ToParam, with no split
                    // at eight.
                    algorithmCode.AppendLine(Strings.SourcePinDefinition + sourcePinsDefinedInCode[i] + Strings.ToParam + i.ToString() + Strings.PinDecl);
                }

                algorithmCode.AppendLine(Strings.DefineStop);
                return algorithmCode.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }

    /// <summary>
    /// Four-state mixer seeded with the same default value and default target properties as the 2x1
    /// mixer. It collects its lines in an ArrayList and joins them with
    /// BaseAlgorithm.ArrayListToString instead of a StringBuilder.
    /// </summary>
    public sealed class Sigma3004x1MixerLinearNoSlew : MixerLinear4x1, ISigma300Algorithm
    {
        public Sigma3004x1MixerLinearNoSlew()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = AlgorithmPropertyNames.Sigma30x_DefaultValue, Value = -128, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = AlgorithmPropertyNames.Sigma30x_DefaultTarget, Value = 127.99, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            Configure(this, args);
        }
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Alg300_MS_MX/DV_4x1_Mixer (4-to-28 bit, linear gain, no slew)";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList algorithmCodeComponents = new ArrayList();

                algorithmCodeComponents.Add(string.Format(Strings.DefineStart + Uid));

                List<string> targetPinsDefinedInCode = new List<string>();
                List<string> sourcePinsDefinedInCode = new List<string>();

                /* Determine the number of channels of the algorithm by going through the pin list*/
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string currentPin = Uid + _pinDefinitions[i].Name;
                        algorithmCodeComponents.Add(Strings.TabString + currentPin + Strings.PinDecl);
                        targetPinsDefinedInCode.Add(currentPin);

                    }
                    else
                    {
                        string currentPin = Uid + _pinDefinitions[i].Name;
                        algorithmCodeComponents.Add(Strings.TabString + currentPin + Strings.PinDecl);
                        sourcePinsDefinedInCode.Add(currentPin);
                    }
                }

                algorithmCodeComponents.Add(string.Format(Strings.DefineAlgorithm, Uid));

                algorithmCodeComponents.Add(Strings.TabString + "Static" + Strings.ParameterDecl);

                int m = 4;  //4 gains (4 states) per gain slot
                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    for (int j = 0; j < m; j++)
                    {
                        // Declares four GAIN parameters per source, GAINi_0 to GAINi_3.
                        algorithmCodeComponents.Add(Strings.TabString + "GAIN" + i.ToString("D0") + Strings.Underscore + j.ToString("D0") + Strings.PinDecl);
                    }
                }
                algorithmCodeComponents.Add(Strings.DefineStop);

                //algorithm pins mapping
                if (sourcePinsDefinedInCode.Count == 1)
                    algorithmCodeComponents.Add(Strings._1x3x1x3x1GainsProperty);
                else
                {
                    algorithmCodeComponents.Add(Strings._1x3x1x3x1x3x1GainMapping);
                }

                var j1 = 0;
                while (j1 < m)
                {
                    // As in the 3x1 mixer, j1 is read before j1++ advances it, so index and target
                    // position match. This needs at least four target pins and leaves j1 at 4.
                    algorithmCodeComponents.Add(string.Format(Strings.TargetMapping, j1, targetPinsDefinedInCode[j1++]));
                }


                string defaultGain = Strings.DefaultGainParameter;

                var algGainDefinition = Strings.AlgorithmGainMapping;

                // Emitted whenever any target remains after the first run of four.
                if (targetPinsDefinedInCode.Count > 4)
                {
                    algorithmCodeComponents.Add(defaultGain + Strings._2AlgorithmGainMapping);
                }

                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    // Each further source with targets left gets ChannelGainProperty and the next
                    // four targets at indexes 0 to 3; with 2 sources and 12 targets, source 0
                    // takes targets 4 to 7 and source 1 takes 8 to 11. Otherwise the 2x2x1 snippet
                    // is used with algGainDefinition, which never alternates in this class.
                    if (sourcePinsDefinedInCode.Count > 1 && j1 < targetPinsDefinedInCode.Count)
                    {
                        algorithmCodeComponents.Add(string.Format(Strings.ChannelGainProperty, i, algGainDefinition, defaultGain));

                        var k1 = 0;
                        while (k1 <= 3)
                        {
                            algorithmCodeComponents.Add(string.Format(Strings.TargetMapping, k1++, targetPinsDefinedInCode[j1++]));
                        }
                    }
                    else
                        algorithmCodeComponents.Add(string.Format(Strings._2x2x1GainCombinations, i, algGainDefinition));
                }


                if (sourcePinsDefinedInCode.Count == 1)  //for 1x4x1 mixer - only one source gain (GAIN0_0) is connected to others algorithms gains
                {
                    algorithmCodeComponents.Add(Strings.AlgorithmGain);
                }


                //mapping to algorithm gain paramteres

                for (int i = 0; i < sourcePinsDefinedInCode.Count; i++)
                {
                    // Binds each source pin to ToParam with its plain index; there is no switch to
                    // a second parameter set past eight sources.
                    algorithmCodeComponents.Add(Strings.SourcePinDefinition + sourcePinsDefinedInCode[i] + Strings.ToParam + i.ToString() + Strings.PinDecl);
                }


                algorithmCodeComponents.Add(Strings.DefineStop);
                // The collected lines are joined by BaseAlgorithm.ArrayListToString into the
                // returned text.
                return BaseAlgorithm.ArrayListToString(algorithmCodeComponents);
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }

    #endregion
}
