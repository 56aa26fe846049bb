/*
 * Generates the Sigma300 assembly text for a block-processed merger that combines several target
 * pins into one sink pin, and keeps its input-count parameter in step with the plugin properties.
 * The constructor registers a default attenuation array parameter. Configure reacts to property
 * events: it creates or refreshes the abstracted input-count parameter, then always ends with
 * ComputeAndTuneNotify. The explicit ISigma300Algorithm.Code getter reads the current pin
 * definitions on every call, so its text follows whatever pins exist at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    public sealed class Sigma300Merger :MergerAlgorithm, ISigma300Algorithm
    {
        public Sigma300Merger()
        {
            // Seeds the module parameter list with a two-value array of 0.5 each, stored as 32-bit
            // integers and owned by this module's Uid.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = Labels.Attenuation_Linear,
                Values = new double[]{0.5,0.5},
                ModuleId = Uid,
                DataFormat = EDataFormat.Integer32
            });
        }

        public override string ComputeReference
        {
            get { return "M2S"; }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Sigma300 Merger"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, so anything it changes is already in place before the
            // input-count logic below reads the plugin properties.
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // This checks for any new property named NumInputs, whoever owns it; the owner
                // filter only applies to the enclosing condition.
                var numInputs = args.NewProperties.Any( t => t.Name == Labels.NumInputs);

                if (numInputs)
                {
                    var existingNI = _abstractedParameters.Any(x => x.Name == Labels.NumInputs);
                    // A default of 2.0 is added only once, so repeated events never create
                    // duplicate NumInputs parameters.
                    if (!existingNI)
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = Labels.NumInputs,
                            Value = 2.0,
                            ModuleId = Uid
                        });
                    }

                    // Overwrites the default straight away with the property's current value, so
                    // the 2.0 only lasts while this call is running.
                    UpdateModuleParameter();
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                var updated = args.UpdatedProperties.Any(t => t.Name == Labels.NumInputs);
                if (updated)
                {
                    UpdateModuleParameter();
                }
            }

            // Runs after every Configure call, even when neither block matched.
            ComputeAndTuneNotify();
        }

        private void UpdateModuleParameter()
        {
            // Single throws when the plugin properties hold zero or several NumInputs entries, so
            // exactly one must exist when this is called.
            var exParam = _abstractedParameters.SingleOrDefault(t => t.Name == Labels.NumInputs) as NumericParameter;
            exParam.Value = Convert.ToDouble(_pluginProperties.Single(t => t.Name == Labels.NumInputs).Value,
                System.Globalization.CultureInfo.CurrentCulture);
        }


        string ISigma300Algorithm.Code
        {
            get
            {
                // Caps the gain channel count passed to CGAIN at four, so 6 targets still format
                // as 4.
                const int kChannelsPerDSP = 4;
                StringBuilder codeBuilder = new StringBuilder();
                codeBuilder.AppendLine(@".module " + Uid);

                List<string> targetPins = new List<string>();
                List<string> sinkPins = new List<string>();

                // Every pin is declared as a PARAM prefixed with Uid, and targets and sinks are
                // collected separately in declaration order.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        codeBuilder.AppendLine(@".PIN " + pinName + "	PARAM;");
                        targetPins.Add(pinName);
                    }
                    else
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        codeBuilder.AppendLine(@".PIN " + pinName + "	PARAM;");
                        sinkPins.Add(pinName);
                    }
                }

                codeBuilder.AppendLine(string.Format(Labels.M2S, Uid));

                codeBuilder.AppendLine(string.Format(Labels.CGAIN, Math.Min(targetPins.Count,kChannelsPerDSP)));

                // Counts other than 2 or 3, including 0, 1 and anything above 4, all fall through
                // to the four-input init.
                if (targetPins.Count == 2)
                {
                    codeBuilder.AppendLine(Labels.CGINIT_2_1);
                }
                else if (targetPins.Count == 3)
                {
                    codeBuilder.AppendLine(Labels.CGINIT_3_1);
                }
                else
                {
                    codeBuilder.AppendLine(Labels.CGINIT_4_1);
                }

                // Emits targets in groups of four; with 6 targets, j = 0 covers targets 0 to 3 and
                // j = 4 covers 4 and 5.
                for (int j = 0; j < targetPins.Count; j += 4)
                {
                    int kHelper = 0;

                    while ((j + kHelper) < targetPins.Count && kHelper < 4)
                    {
                        // Arguments are evaluated left to right, so the format index and the list
                        // index both use kHelper before the increment.
                        codeBuilder.AppendLine(string.Format(Labels.CGOUT_4, kHelper, targetPins[j + kHelper++]));
                    }

                    // A full group leaves kHelper at 4, which matches no branch, so channels stays
                    // ZERO; with 6 targets the first group gives ZERO and the second gives TWO.
                    string channels = Labels.ZERO;

                    if (kHelper == 1)
                    {
                        channels = Labels.ONE;
                    }
                    else if (kHelper == 2)
                    {
                        channels = Labels.TWO;
                    }
                    else if (kHelper == 3)
                    {
                        channels = Labels.THREE;
                    }

                    if (j < 8)
                    {
                        // The first group passes 0 and the second passes 1; groups from j = 8
                        // onward use the cell-move form instead.
                        codeBuilder.AppendLine(string.Format(Labels.SIGMASTUDIO_COMMAND, j==0?0:1, channels));
                    }
                    else
                    {
                        codeBuilder.AppendLine(string.Format(Labels.MOD_2_CELL_MOVE, channels));
                    }

                    // Only the last group closes the chain: more than four targets end with
                    // MOD_2_OUTPUT_CELL, and four or fewer end with CGFINAL.
                    if (j + 4 >= targetPins.Count)
                    {
                        if (targetPins.Count > 4)
                        {
                            codeBuilder.AppendLine(Labels.MOD_2_OUTPUT_CELL);
                        }
                        else
                        {
                            codeBuilder.AppendLine(Labels.CGFINAL);
                        }
                    }
                }

                // Only the first sink pin receives the result, so at least one non-target pin must
                // be defined.
                codeBuilder.AppendLine(Labels.MOVE + sinkPins[0] + Labels.COMMA + Labels.OUTPUT_CELL_0 + Labels.END);
                codeBuilder.AppendLine(Labels.END + @";");

                return codeBuilder.ToString();
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }
    }
}
