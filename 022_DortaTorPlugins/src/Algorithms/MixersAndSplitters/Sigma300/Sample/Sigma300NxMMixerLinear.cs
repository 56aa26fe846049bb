/*
 * Builds a text program for a linear N-by-M mixer from the plugin's pins and properties, one line
 * at a time, and returns the lines joined as the Code string. Pin definitions are split into
 * target and source name lists, which later loops address by index. Type_of_mix picks one of two
 * generators. Each generator walks the sources in groups of at most 15 and the targets in blocks
 * of at most 4. Within those blocks, counters and the running output string decide which line
 * templates are appended and in what order.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Math;
using static Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    /// <summary>
    /// Mixer algorithm built on NxMMixerLinear that exposes its generated program through the
    /// explicitly implemented ISigma300Algorithm.Code.
    /// </summary>
    public sealed class Sigma300NxMMixerLinear : NxMMixerLinear, ISigma300Algorithm
    {
        /// <summary>
        /// Looks up the property on every read with Single, so it throws InvalidOperationException
        /// if no property or more than one property has this name, and a null Value fails at
        /// ToString. The Code getter reads it many times, so it must stay stable while Code is
        /// being built.
        /// </summary>
        private String Type_of_mix => _pluginProperties.Single(t => t.Name == CrqjlSgfS7P(486278)).Value.ToString();

        /// <summary>
        /// Same Single lookup as Type_of_mix. Convert.ToInt32 turns the stored value into an int,
        /// and throws if that value cannot be converted.
        /// </summary>
        private int Num_of_inputs => Convert.ToInt32(_pluginProperties.Single(t => t.Name == CrqjlSgfS7P(506984)).Value);

        /// <summary>
        /// Same lookup and conversion as Num_of_inputs, under a different property name.
        /// </summary>
        private int Num_of_outputs => Convert.ToInt32(_pluginProperties.Single(t => t.Name == CrqjlSgfS7P(506962)).Value);

        public Sigma300NxMMixerLinear()
        {
            // Passes a freshly constructed event args object, so the first Configure call runs
            // with no particular property change.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Calls the overridable Configure from the constructor so the base class is configured
            // before the object is used.
            Configure(this, args);
        }

        /// <summary>
        /// Reports block processing to the host.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Display name comes from the CrqjlSgfS7P string table, like every other literal in this
        /// class.
        /// </summary>
        public override String Name => CrqjlSgfS7P(507184);

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Adds nothing beyond the base behaviour. Every property change goes straight to
        /// NxMMixerLinear.Configure.
        /// </summary>
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
        }

        /// <summary>
        /// Rebuilds the whole program on every read from the current pins and properties; nothing
        /// is cached between reads.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Collects the output lines in emission order. The order of Add calls is the order
                // of the resulting program, so reordering any block changes the output.
                ArrayList sl_prog = new ArrayList();
                // The Uid is concatenated onto the template before String.Format runs, so the
                // format call receives no arguments.
                sl_prog.Add(String.Format(CrqjlSgfS7P(62476) + Uid));

                List<String> targetPinsNames = new List<String>();
                List<String> sourcePinsNames = new List<String>();

                // Walks pin definitions in their stored order. Position in targetPinsNames or
                // sourcePinsNames is what later index-based lines refer to, so that order carries
                // through to the output.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Both branches prefix the pin name with Uid and emit the same declaration
                        // line; they differ only in which list receives the name.
                        String pinName = Uid + _pinDefinitions[i].Name;
                        sl_prog.Add(CrqjlSgfS7P(62590) + pinName + CrqjlSgfS7P(28056));
                        targetPinsNames.Add(pinName);
                    }
                    else
                    {
                        String pinName = Uid + _pinDefinitions[i].Name;
                        sl_prog.Add(CrqjlSgfS7P(62590) + pinName + CrqjlSgfS7P(28056));
                        sourcePinsNames.Add(pinName);
                    }
                }

                // One mix type uses the shorter generator below. Every other value falls through
                // to the else branch, which has extra variants for two further mix types.
                if (Type_of_mix == CrqjlSgfS7P(486504))
                {
                    sl_prog.Add(String.Format(CrqjlSgfS7P(22276), Uid));

                    sl_prog.Add(CrqjlSgfS7P(455508));
                    #region algorithm
                    // Emits one line per source-target pair in source-major order. For example, 3
                    // sources and 2 targets give 6 lines: (0,0), (0,1), (1,0), (1,1), (2,0),
                    // (2,1).
                    for (int sourcePinsIndex = 0; sourcePinsIndex < sourcePinsNames.Count; sourcePinsIndex++)
                        for (int targetPinsIndex = 0; targetPinsIndex < targetPinsNames.Count; targetPinsIndex++)
                            sl_prog.Add(CrqjlSgfS7P(496138) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(3240) +
                                targetPinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(28056));

                    sl_prog.Add(CrqjlSgfS7P(2478));
                    // Sources are handled in groups of up to 15. With 20 sources the loop runs at
                    // i = 0 with componentsPerCall 15, then at i = 15 with componentsPerCall 5.
                    for (int i = 0; i < sourcePinsNames.Count; i += 15)
                    {
                        // output carries the last chained result name between target blocks of the
                        // same source group and is reset for each new group.
                        String output = null;
                        int cntOutput = 0;
                        int componentsPerCall = Min(15, sourcePinsNames.Count - i);
                        // Targets are taken four at a time. With 6 targets, j takes the values 0
                        // and 4.
                        for (int j = 0; j < targetPinsNames.Count; j += 4)
                        {
                            // With a single source, the group header is written only for the first
                            // target block. With several sources, it is considered on every block.
                            if (j == 0 || sourcePinsNames.Count > 1)
                            {
                                // A lone component with at most 4 targets uses the short header
                                // keyed by i alone. A lone component with more targets gets the
                                // i,j header only once, because cntOutput blocks the second time.
                                // Multi-component groups get the i,j header on every block.
                                if (componentsPerCall == 1 && targetPinsNames.Count <= 4)
                                    sl_prog.Add(CrqjlSgfS7P(507346) + i.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(504130));
                                else if (componentsPerCall == 1 && cntOutput == 0)
                                {
                                    sl_prog.Add(CrqjlSgfS7P(507398) + i.ToString(CrqjlSgfS7P(496160)) +
                                        CrqjlSgfS7P(3240) + j.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(28056));
                                    cntOutput++;
                                }
                                else if (componentsPerCall > 1)
                                    sl_prog.Add(CrqjlSgfS7P(507398) + i.ToString(CrqjlSgfS7P(496160)) +
                                        CrqjlSgfS7P(3240) + j.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(28056));
                            }

                            // Starts from the full target count. With over 15 targets in a
                            // multi-component group, it also emits a count line and switches to a
                            // fixed string. With a single source or lone component, it uses the
                            // targets left in this block: 6 targets at j = 4 give Min(2, 4) = 2.
                            string numberOfInputPins = targetPinsNames.Count.ToString();
                            if (targetPinsNames.Count > 15 && componentsPerCall != 1)
                            {
                                sl_prog.Add(CrqjlSgfS7P(504204) + targetPinsNames.Count.ToString() + CrqjlSgfS7P(28056));
                                numberOfInputPins = CrqjlSgfS7P(499332);
                            }
                            else if (sourcePinsNames.Count == 1 || componentsPerCall == 1)
                                numberOfInputPins = Min(targetPinsNames.Count - j, 4).ToString();

                            // l ends as the number of targets in this block, between 1 and 4. It
                            // is at least 1 because j is always below the target count.
                            int l = 0;
                            // Arguments are evaluated left to right, so the format receives l
                            // before the post-increment and the same l selects the name. For j = 4
                            // with 6 targets, this emits (0, target 4) and (1, target 5), and l
                            // ends at 2.
                            while (j + l < targetPinsNames.Count && l < 4)
                                sl_prog.Add(String.Format(CrqjlSgfS7P(496356), l, targetPinsNames[j + l++]));

                            // Picks the register string pair matching the block width. The default
                            // pair serves a full block of 4; widths 1, 2 and 3 each have their own
                            // pair.
                            string valReg = CrqjlSgfS7P(497734), valRegTemp = CrqjlSgfS7P(497764);
                            if (l == 1)
                            {
                                valReg = CrqjlSgfS7P(504222);
                                valRegTemp = CrqjlSgfS7P(502736);
                            }
                            else if (l == 2)
                            {
                                valReg = CrqjlSgfS7P(496404);
                                valRegTemp = CrqjlSgfS7P(496422);
                            }
                            else if (l == 3)
                            {
                                valReg = CrqjlSgfS7P(497270);
                                valRegTemp = CrqjlSgfS7P(497294);
                            }

                            // Since j advances in steps of 4, the first test holds on every pass.
                            // The line is emitted for multi-component groups, or for a lone
                            // component only on the first block of more than four targets.
                            if (j % 4 == 0 && (componentsPerCall != 1 || (targetPinsNames.Count > 4 && j == 0)))
                                sl_prog.Add(valReg + CrqjlSgfS7P(504230) + numberOfInputPins + CrqjlSgfS7P(28056));

                            // First target block: components 1 to 7 use one template with k, and
                            // components 8 to 15 use another with k - 8. With 15 components, k =
                            // 8..15 maps to 0..7. The lone-component, at-most-4-targets case gets
                            // its own template.
                            if (j == 0)
                                for (int k = 1; k <= componentsPerCall; k++)
                                    if (k < 8)
                                    {
                                        if (componentsPerCall == 1 && targetPinsNames.Count <= 4)
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(504270), new object[] { k, valRegTemp, valReg, numberOfInputPins }));
                                        else
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(504298), new object[] { k, valRegTemp, valReg, numberOfInputPins }));
                                    }
                                    else
                                    {
                                        sl_prog.Add(String.Format(CrqjlSgfS7P(504418), new object[] { k - 8, valRegTemp, valReg, numberOfInputPins }));
                                    }
                            else
                                for (int k = 1; k <= componentsPerCall; k++)
                                {
                                    // Later target blocks chain onto the previous result. k = 1
                                    // either starts fresh or continues from output, 2 to 7 pass k
                                    // - 1, 8 has its own template, and 9 to 15 pass k - 9.
                                    if (k == 1)
                                    {
                                        if (output == null)
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(504538), valRegTemp, valReg, numberOfInputPins));
                                        else
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(504654), new object[] { output, valRegTemp, valReg, numberOfInputPins }));
                                    }
                                    else if (k < 8)
                                        sl_prog.Add(String.Format(CrqjlSgfS7P(504770), new object[] { k - 1, valRegTemp, valReg, numberOfInputPins }));
                                    else if (k == 8)
                                        sl_prog.Add(String.Format(CrqjlSgfS7P(504888), valRegTemp, valReg, numberOfInputPins));
                                    else
                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505002), new object[] { k - 9, valRegTemp, valReg, numberOfInputPins }));
                                    // Records the name of the result just produced for the next
                                    // block. k = 3 yields the first prefix plus 3, and k = 10
                                    // yields the second prefix plus 2.
                                    if (k < 8)
                                        output = CrqjlSgfS7P(342228) + k.ToString();
                                    else
                                        output = CrqjlSgfS7P(498762) + (k - 8).ToString();
                                }

                            // output is only set in blocks after the first, so this closing line
                            // is written once, on the last target block, when there were more than
                            // 4 targets. With at most 4 targets, output stays null and only the
                            // lone-component case gets its closing line.
                            if (output != null)
                            {
                                if (j + 4 >= targetPinsNames.Count)
                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505120), output));
                            }
                            else if (componentsPerCall == 1 && targetPinsNames.Count <= 4)
                                sl_prog.Add(CrqjlSgfS7P(22318));
                        }

                        // Emits one line per source in the group. k 0 to 6 carry numbers 1 to 7
                        // with one suffix, and k 7 to 14 carry 0 to 7 with another. For example, k
                        // = 9 gives 2.
                        for (int k = 0; k < componentsPerCall; k++)
                            if (k < 7)
                                sl_prog.Add(CrqjlSgfS7P(454994) +
                                    sourcePinsNames[i + k] + CrqjlSgfS7P(496826) + (k + 1).ToString() + CrqjlSgfS7P(28056));
                            else
                                sl_prog.Add(CrqjlSgfS7P(454994) +
                                    sourcePinsNames[i + k] + CrqjlSgfS7P(496840) + (k - 7).ToString() + CrqjlSgfS7P(28056));
                    }

                    // Closes the section opened before the source-group loop.
                    sl_prog.Add(CrqjlSgfS7P(2478));
                    #endregion
                }
                else
                {
                    // Second generator: writes the same Uid header as the first branch, followed
                    // by an extra preamble line.
                    sl_prog.Add(String.Format(CrqjlSgfS7P(22276), Uid));

                    sl_prog.Add(CrqjlSgfS7P(497022));
                    sl_prog.Add(CrqjlSgfS7P(455508));

                    #region algorithm
                    // First per-pair table, source-major, with its own line prefix. It is followed
                    // by a second table using the same prefix as the first generator.
                    for (int sourcePinsIndex = 0; sourcePinsIndex < sourcePinsNames.Count; sourcePinsIndex++)
                        for (int targetPinsIndex = 0; targetPinsIndex < targetPinsNames.Count; targetPinsIndex++)
                            sl_prog.Add(CrqjlSgfS7P(497072) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(3240) +
                                targetPinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(28056));

                    sl_prog.Add(CrqjlSgfS7P(2478));
                    sl_prog.Add(CrqjlSgfS7P(455508));

                    for (int sourcePinsIndex = 0; sourcePinsIndex < sourcePinsNames.Count; sourcePinsIndex++)
                        for (int targetPinsIndex = 0; targetPinsIndex < targetPinsNames.Count; targetPinsIndex++)
                            sl_prog.Add(CrqjlSgfS7P(496138) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(3240) +
                                targetPinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(28056));

                    sl_prog.Add(CrqjlSgfS7P(2478));
                    // Only the two mix types named here get the padded table. The same pair of
                    // comparisons later gates the extra lines in every per-block sequence.
                    if (Type_of_mix == CrqjlSgfS7P(505154) || Type_of_mix == CrqjlSgfS7P(503650))
                    {
                        sl_prog.Add(CrqjlSgfS7P(505194));

                        for (int j = 0; j < sourcePinsNames.Count; j++)
                        {
                            // Pads the target count to a multiple of 4. When the count is already
                            // a multiple, a full 4 is added: 6 targets give 6 + 2 = 8, and 8
                            // targets give 8 + 4 = 12.
                            int numberOfInputPins = targetPinsNames.Count;

                            numberOfInputPins = numberOfInputPins + (4 - targetPinsNames.Count % 4);
                            // Writes one line per padded slot for source j, so each source
                            // contributes numberOfInputPins lines indexed by (j, k).
                            for (int k = 0; k < numberOfInputPins; k++)
                                sl_prog.Add(CrqjlSgfS7P(505226) + j.ToString(CrqjlSgfS7P(496160)) +
                                    CrqjlSgfS7P(3240) + k.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(505250));
                        }
                        sl_prog.Add(CrqjlSgfS7P(2478));
                    }
                    #endregion

                    // Opens the processing section. Sources are then grouped by 15 and targets
                    // blocked by 4, as in the first generator.
                    sl_prog.Add(CrqjlSgfS7P(487290));
                    for (int sourcePinsIndex = 0; sourcePinsIndex < sourcePinsNames.Count; sourcePinsIndex += 15)
                    {
                        String output = null;
                        // Group size follows the same rule as the first generator: 20 sources give
                        // groups of 15 and 5.
                        int componentsPerCall = Min(15, sourcePinsNames.Count - sourcePinsIndex);

                        for (int targetPinsIndex = 0; targetPinsIndex < targetPinsNames.Count; targetPinsIndex += 4)
                        {
                            // Defaults to the full target count. Only with a single source is it
                            // narrowed to the targets left in this block, for example 2 for the
                            // last block of 6 targets.
                            string numberOfInputPins = targetPinsNames.Count.ToString();
                            if (sourcePinsNames.Count == 1)
                                numberOfInputPins = Min(targetPinsNames.Count - targetPinsIndex, 4).ToString();

                            if (targetPinsIndex == 0)
                            {
                                // Width of the first block. With 2 targets this is 2; with 9
                                // targets it is 4.
                                int numberOfOutputs = Min(4, targetPinsNames.Count);
                                // The two extra lines appear only when there is more than one
                                // block or more than one component; a single component with at
                                // most 4 targets skips them.
                                if (componentsPerCall > 1 || targetPinsNames.Count > 4)
                                {
                                    sl_prog.Add(CrqjlSgfS7P(333080));
                                    sl_prog.Add(CrqjlSgfS7P(497096));
                                }
                                sl_prog.Add(CrqjlSgfS7P(497134) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(497194) + numberOfOutputs.ToString() + CrqjlSgfS7P(28056));
                                // For the two gated mix types, writes a five-line sequence in
                                // which the 505346 line appears both before and after the middle
                                // lines. Otherwise only the single 497208 line is written.
                                if (Type_of_mix == CrqjlSgfS7P(505154) || Type_of_mix == CrqjlSgfS7P(503650))
                                {
                                    sl_prog.Add(CrqjlSgfS7P(505346) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(497194) + numberOfOutputs.ToString() + CrqjlSgfS7P(28056));
                                    sl_prog.Add(CrqjlSgfS7P(497208) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(497194) + numberOfOutputs.ToString() + CrqjlSgfS7P(28056));
                                    sl_prog.Add(CrqjlSgfS7P(22318));
                                    sl_prog.Add(CrqjlSgfS7P(505408));
                                    sl_prog.Add(CrqjlSgfS7P(505346) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(497194) + numberOfOutputs.ToString() + CrqjlSgfS7P(28056));
                                }
                                else
                                    sl_prog.Add(CrqjlSgfS7P(497208) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) + CrqjlSgfS7P(497194) + numberOfOutputs.ToString() + CrqjlSgfS7P(28056));
                            }

                            // Same counting as the first generator: cntOutput ends between 1 and 4
                            // and pairs each index with the target of that position.
                            int cntOutput = 0;
                            while (targetPinsIndex + cntOutput < targetPinsNames.Count && cntOutput < 4)
                                sl_prog.Add(String.Format(CrqjlSgfS7P(496356), cntOutput, targetPinsNames[targetPinsIndex + cntOutput++]));

                            // Register pair chosen from the block width, with the default pair
                            // serving a full block of 4.
                            string valReg = CrqjlSgfS7P(497734), valRegTemp = CrqjlSgfS7P(497764);
                            if (cntOutput == 1)
                            {
                                valReg = CrqjlSgfS7P(504222);
                                valRegTemp = CrqjlSgfS7P(502736);
                            }
                            else if (cntOutput == 2)
                            {
                                valReg = CrqjlSgfS7P(496404);
                                valRegTemp = CrqjlSgfS7P(496422);
                            }
                            else if (cntOutput == 3)
                            {
                                valReg = CrqjlSgfS7P(497270);
                                valRegTemp = CrqjlSgfS7P(497294);
                            }

                            // temp starts each block as valReg. When outPins2 is 4, none of the
                            // checks below assign it, so it keeps the previous component's value.
                            string temp = valReg;
                            // A single component with at most 4 targets needs just two lines and
                            // no per-component loop.
                            if (componentsPerCall == 1 && targetPinsNames.Count <= 4)
                            {
                                sl_prog.Add(valReg + CrqjlSgfS7P(497386));
                                sl_prog.Add(String.Format(CrqjlSgfS7P(403800), valRegTemp));
                            }
                            else
                            {
                                // First target block. Each component first writes lines for the
                                // next step: for components before the group's last, the next
                                // source at this block; for the last one, the group's first source
                                // at the next target block, if any.
                                if (targetPinsIndex == 0)
                                    for (int k = 1; k <= componentsPerCall; k++)
                                    {
                                        if (k == 1)
                                            sl_prog.Add(valReg + CrqjlSgfS7P(497386));
                                        int outPins2 = Min(4, targetPinsNames.Count - targetPinsIndex);
                                        // Worked case: 2 sources and 6 targets at block 0. k = 1
                                        // takes the inner else branch for source 1 with outPins2 =
                                        // 4. k = 2 is the last component, so it targets block 4
                                        // with outPins2 = Min(4, 6 - 0 - 4) = 2.
                                        if (targetPinsIndex + 4 < targetPinsNames.Count || k < sourcePinsNames.Count)
                                        {
                                            if (k == componentsPerCall)
                                            {
                                                if (targetPinsIndex + 4 < targetPinsNames.Count)
                                                {
                                                    // Width of the following block. With 6 targets,
                                                    // after block 0 this gives 2.
                                                    outPins2 = Min(4, targetPinsNames.Count - targetPinsIndex - 4);
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(507452), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    if (Type_of_mix == CrqjlSgfS7P(505154) || Type_of_mix == CrqjlSgfS7P(503650))
                                                    {
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505582), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505670), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                        sl_prog.Add(CrqjlSgfS7P(22318));
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(506110), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505582), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    }
                                                    else
                                                    {
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505670), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // In the first block, this template takes only the
                                                // source index and outPins2, with no target index.
                                                outPins2 = Min(4, targetPinsNames.Count - targetPinsIndex);
                                                sl_prog.Add(String.Format(CrqjlSgfS7P(507538), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                if (Type_of_mix == CrqjlSgfS7P(505154) || Type_of_mix == CrqjlSgfS7P(503650))
                                                {
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505938), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(506024), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    sl_prog.Add(CrqjlSgfS7P(22318));
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(506110), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505938), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                }
                                                else
                                                {
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(506024), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                }
                                            }
                                        }
                                        // Writes the line for the current component, source
                                        // sourcePinsIndex + k - 1, at this block. This happens
                                        // after the look-ahead lines for the next step.
                                        sl_prog.Add(String.Format(CrqjlSgfS7P(506198), (sourcePinsIndex + k - 1).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), valReg));
                                        // temp follows outPins2, which may by now describe the
                                        // next block's width rather than this one's.
                                        if (outPins2 == 1)
                                            temp = CrqjlSgfS7P(504222);
                                        else if (outPins2 == 2)
                                            temp = CrqjlSgfS7P(496404);
                                        else if (outPins2 == 3)
                                            temp = CrqjlSgfS7P(497270);
                                        // Components 1 to 7 pass k, and 8 to 15 pass k - 8, as in
                                        // the first generator's first block.
                                        if (k < 8)
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(506250), new object[] { k, valRegTemp, temp, numberOfInputPins }));
                                        else
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(506322), new object[] { k - 8, valRegTemp, temp, numberOfInputPins }));
                                    }
                                else
                                    for (int k = 1; k <= componentsPerCall; k++)
                                    {
                                        // Later target blocks run the same look-ahead as the first
                                        // block, but the templates here include the target index,
                                        // and the non-gated branch uses different templates.
                                        int outPins2 = Min(4, targetPinsNames.Count - targetPinsIndex);
                                        if (targetPinsIndex + 4 < targetPinsNames.Count || k < sourcePinsNames.Count)
                                        {
                                            if (k == componentsPerCall)
                                            {
                                                if (targetPinsIndex + 4 < targetPinsNames.Count)
                                                {
                                                    outPins2 = Min(4, targetPinsNames.Count - targetPinsIndex - 4);
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(507452), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    if (Type_of_mix == CrqjlSgfS7P(505154) || Type_of_mix == CrqjlSgfS7P(503650))
                                                    {
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505582), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505670), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                        sl_prog.Add(CrqjlSgfS7P(22318));
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(506110), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(505582), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    }
                                                    else
                                                    {
                                                        sl_prog.Add(String.Format(CrqjlSgfS7P(506394), sourcePinsIndex.ToString(CrqjlSgfS7P(496160)), (targetPinsIndex + 4).ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Look-ahead for the next source in the group at
                                                // this same target block.
                                                outPins2 = Min(4, targetPinsNames.Count - targetPinsIndex);
                                                sl_prog.Add(String.Format(CrqjlSgfS7P(507452), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                if (Type_of_mix == CrqjlSgfS7P(505154) || Type_of_mix == CrqjlSgfS7P(503650))
                                                {
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505582), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505670), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    sl_prog.Add(CrqjlSgfS7P(22318));
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(506110), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505582), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                }
                                                else
                                                {
                                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505670), (sourcePinsIndex + k).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), outPins2));
                                                }
                                            }
                                        }
                                        // Writes the current component's line at this block.
                                        sl_prog.Add(String.Format(CrqjlSgfS7P(506198), (sourcePinsIndex + k - 1).ToString(CrqjlSgfS7P(496160)), targetPinsIndex.ToString(CrqjlSgfS7P(496160)), valReg));
                                        if (outPins2 == 1)
                                            temp = CrqjlSgfS7P(504222);
                                        else if (outPins2 == 2)
                                            temp = CrqjlSgfS7P(496404);
                                        else if (outPins2 == 3)
                                            temp = CrqjlSgfS7P(497270);
                                        // Chains onto the previous result as in the first
                                        // generator. k = 1 continues from output when a prior
                                        // block set it, 2 to 7 pass k - 1, 8 stands alone, and 9
                                        // to 15 pass k - 9.
                                        if (k == 1)
                                        {
                                            if (output == null)
                                                sl_prog.Add(String.Format(CrqjlSgfS7P(506478), valRegTemp, temp, numberOfInputPins));
                                            else
                                                sl_prog.Add(String.Format(CrqjlSgfS7P(506568), new object[] { output, valRegTemp, temp, numberOfInputPins }));
                                        }
                                        else if (k < 8)
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(506658), new object[] { k - 1, valRegTemp, temp, numberOfInputPins }));
                                        else if (k == 8)
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(506750), valRegTemp, temp, numberOfInputPins));
                                        else
                                            sl_prog.Add(String.Format(CrqjlSgfS7P(506838), new object[] { k - 9, valRegTemp, temp, numberOfInputPins }));
                                        // Saves the result name for the next block: k = 12 gives
                                        // the second prefix plus 4.
                                        if (k < 8)
                                            output = CrqjlSgfS7P(342228) + k.ToString();
                                        else
                                            output = CrqjlSgfS7P(498762) + (k - 8).ToString();
                                    }
                            }

                            // Writes the final result line once, on the last target block, when an
                            // earlier block chained a result. A single component with at most 4
                            // targets instead gets a line keyed by the source index and valReg.
                            if (output != null)
                            {
                                if (targetPinsIndex + 4 >= targetPinsNames.Count)
                                    sl_prog.Add(String.Format(CrqjlSgfS7P(505120), output));
                            }
                            else if (componentsPerCall == 1 && targetPinsNames.Count <= 4)
                            {
                                sl_prog.Add(CrqjlSgfS7P(497426) + sourcePinsIndex.ToString(CrqjlSgfS7P(496160)) +
                                    CrqjlSgfS7P(506930) + valReg + CrqjlSgfS7P(28056));
                            }
                        }

                        // Binds each source name in the group to a numbered slot, using the same
                        // numbering as the first generator: k 0 to 6 give 1 to 7, and k 7 to 14
                        // give 0 to 7.
                        for (int k = 0; k < componentsPerCall; k++)
                            if (k < 7)
                                sl_prog.Add(CrqjlSgfS7P(454994) +
                                    sourcePinsNames[sourcePinsIndex + k] + CrqjlSgfS7P(496826) + (k + 1).ToString() + CrqjlSgfS7P(28056));
                            else
                                sl_prog.Add(CrqjlSgfS7P(454994) +
                                    sourcePinsNames[sourcePinsIndex + k] + CrqjlSgfS7P(496840) + (k - 7).ToString() + CrqjlSgfS7P(28056));
                    }

                    // Closes the processing section opened before the source-group loop.
                    sl_prog.Add(CrqjlSgfS7P(2478));
                }

                // Joins all collected lines into the single string returned as Code.
                return BaseAlgorithm.ArrayListToString(sl_prog);
            }
        }

        /// <summary>
        /// Always reports the algorithm as visible for debugging.
        /// </summary>
        public Boolean DebugVisible => true;
    }
}
