/*
 * Builds the text program for a Sigma300 delay block from settings held by the base class. The
 * Code getter computes a tap count through getTapCount and maps the SelectedMemory string to one
 * of three memory modes. It then splits the pin definitions into target and input name lists by
 * IsTarget, and emits a layout that depends on both the mode and whether the tap count exceeds
 * 32768. The other overrides return fixed metadata. Every value read here (Uid, SelectedMemory,
 * _pinDefinitions, IsSample, MaxDelay, FS) comes from the base class, so those must be set before
 * Code is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Helpers;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>
    /// Code is an explicit interface member, so the generated text is reachable only through an
    /// ISigma300Algorithm reference, not through a Sigma300Delay variable.
    /// </summary>
    public sealed class Sigma300Delay : DelayWithMemSelectionAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Code casts these members to int and compares those ints, so only their distinctness
        /// matters, not the numbers themselves.
        /// </summary>
        private enum MemorySelection
        {
            M1 = 0,
            M2 = 1,
            DM = 2
        }

        #region overrides
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return Sigma300TypeDefContainer.DelayAlgName; }
        }

        public override Version VersionNumber
        {
            // A new Version instance is built on each read, so callers should compare versions by
            // value rather than by reference.
            get { return new Version(1, 0, 0, 0); }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();
                // Every result starts with this header line, including the case where no layout
                // branch below matches.
                code.AppendLine("# Algorithm UID: " + base.Uid);
                // Computed once and reused in every Mult4 assignment, buffer constant and module
                // name below, so all of them agree for a single read of Code.
                int maxTapCounter = this.getTapCount();
                int selectedMem = 0;
                string nextTonePin = "";
                List<string> targetPins = new List<string>();
                List<string> inputPins = new List<string>();

                // Exact, case-sensitive string comparison; any other value, null included, falls
                // through to DM.
                if (base.SelectedMemory == "Memory_1")
                {
                    selectedMem = ((int)MemorySelection.M1);
                }
                else if (base.SelectedMemory == "Memory_2")
                {
                    selectedMem = ((int)MemorySelection.M2);
                }
                else
                {
                    selectedMem = ((int)MemorySelection.DM);
                }

                // Tap counts up to and including 32768 take this branch. Larger counts go to the
                // else below, which handles only M2 and M1.
                if (maxTapCounter <= 32768)
                {
                    if (selectedMem == ((int)MemorySelection.M2))
                    {
                        // Pins are visited in definition order, so both lists keep that relative
                        // order. Later on, the n-th target is paired with the n-th input.
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                // A pin name is the Uid followed directly by the pin's Name, with
                                // no separator between them.
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".DM  varPIN;");
                                code.AppendLine(".Param  tmpPIN;");
                                // targetPins.Count is read before the Add below, so the suffix is
                                // the zero-based index among targets. The third target therefore
                                // gets ParamMult<Uid>_2 = <tap count>.
                                code.AppendLine(".Module/ctl/Mult4 ParamMult" + base.Uid + "_" + targetPins.Count.ToString() + "   = " + maxTapCounter.ToString() + ";");
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                code.AppendLine(".EndModule;");
                                targetPins.Add(nextTonePin);
                            }
                            else
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                inputPins.Add(nextTonePin);
                            }
                        }

                        code.AppendLine(String.Format("{0}_tempa1 = 0;", base.Uid));
                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine("_tempa0 = 2;");

                        // Targets are emitted in groups of at most 10, and j and k restart at 0 in
                        // every group. For 23 targets the groups hold 10, 10 and 3 pins, and
                        // processed takes the values 0, 10, 20 and then 30, which ends the loop.
                        int processed = 0;
                        while (processed < targetPins.Count)
                        {
                            int nPins = Math.Min(targetPins.Count - processed, 10);
                            for (int j = 0; j < nPins; ++j)
                            {
                                code.AppendLine("ReadFrom DM1(" + j.ToString() + " , " + targetPins[processed + j] + ";");
                                code.AppendLine("ReadFrom DM1(" + j.ToString() + ");");
                            }

                            // A group holding exactly one pin gets one extra writeFrom line. This
                            // happens for 1 target, and for the last group when there are 11 or 21
                            // targets.
                            if (nPins == 1)
                            {
                                code.AppendLine("writeFrom DM1(0);");
                            }

                            for (int k = 0; k < nPins; ++k)
                            {
                                code.AppendLine("WriteTo DM1(" + k.ToString() + " , " + k.ToString() + ");");
                                // inputPins is indexed by target position, so there must be at
                                // least as many inputs as targets. Otherwise this throws
                                // ArgumentOutOfRangeException.
                                code.AppendLine("WriteTo DM" + "(" + inputPins[processed + k] + ");");
                            }

                            processed += 10;
                        }

                        code.AppendLine(".EndModule;");
                    }

                    else if (selectedMem == ((int)MemorySelection.M1))
                    {
                        // Unlike M2, no Mult4 block is written per target. Instead, one buffer
                        // constant and one CircBuf module are declared for each target.
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                targetPins.Add(nextTonePin);
                            }
                            else
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                inputPins.Add(nextTonePin);
                            }
                        }

                        code.AppendLine(String.Format("{0}_tempa1 = 0;", base.Uid));
                        code.AppendLine("_tempa0 = 3;");

                        for (int i = 0; i < targetPins.Count; i++)
                        {
                            // Each buffer constant is one larger than the tap count. For example,
                            // 480 taps give C_CIR_BUFFER0 = 481.
                            code.AppendLine(".Constants C_CIR_BUFFER" + i.ToString() + "   = " + (maxTapCounter + 1).ToString() + ";");
                        }

                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine("_tempa0 = 2;");

                        for (int i = 0; i < targetPins.Count; i++)
                        {
                            // The module name joins the target index and the tap count, for
                            // example delayModule0_480 for the first target at 480 taps.
                            code.AppendLine(".Module/ctl/CircBuf delayModule" + i.ToString() + "_" + maxTapCounter.ToString() + ";");
                            code.AppendLine(".Constants T79 = 1;");
                            code.AppendLine("WriteTo DM0( " + targetPins[i] + " , C_CIR_BUFFER);");
                            code.AppendLine(".Param TRUE0 = 1;");
                            code.AppendLine(".Constants C_CIR_EIGHT = 3;");
                            // Uses the same target-to-input pairing by index as the M2 case, with
                            // the same requirement on the number of inputs.
                            code.AppendLine("WriteTo DM" + "(" + inputPins[i] + ");");
                        }

                        code.AppendLine(".EndModule;");
                    }

                    else
                    {
                        // Compared with M1, this DM layout adds a shared C_0 constant and one
                        // read/write pair before the per-target modules. Each module here carries
                        // C_CIR_ZERO instead of T79, TRUE0 and C_CIR_EIGHT.
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                targetPins.Add(nextTonePin);
                            }
                            else
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                inputPins.Add(nextTonePin);
                            }
                        }

                        code.AppendLine(String.Format("{0}_tempa1 = 0;", base.Uid));
                        code.AppendLine("_tempa0 = 3;");

                        for (int i = 0; i < targetPins.Count; i++)
                        {
                            code.AppendLine(".Constants C_CIR_BUFFER" + i.ToString() + "   = " + (maxTapCounter + 1).ToString() + ";");
                        }

                        code.AppendLine(".Constants C_0 = 0;");
                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine("_tempa0 = 2;");
                        code.AppendLine("ReadFrom DM1(C_0);");
                        code.AppendLine("writeFrom DM1(0);");

                        for (int i = 0; i < targetPins.Count; i++)
                        {
                            code.AppendLine(".Module/ctl/CircBuf delayModule" + i.ToString() + "_" + maxTapCounter.ToString() + ";");
                            code.AppendLine("WriteTo DM0( " + targetPins[i] + " , C_CIR_BUFFER);");
                            code.AppendLine(".Constants C_CIR_ZERO  = 0;");
                            code.AppendLine("_tempa0 = 2;");
                            code.AppendLine("WriteTo DM" + "(" + inputPins[i] + ");");
                        }

                        code.AppendLine(".EndModule;");
                    }
                }
                else
                {
                    // Above 32768 taps, the M2 layout declares T79, TRUE0, C_0 and C_CIR_ZERO once
                    // before the groups. Each pin in a group then emits five read/write lines
                    // instead of two.
                    if (selectedMem == ((int)MemorySelection.M2))
                    {
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".DM  varPIN;");
                                code.AppendLine(".Param  tmpPIN;");
                                code.AppendLine(".Module/ctl/Mult4 ParamMult" + base.Uid + "_" + targetPins.Count.ToString() + "   = " + maxTapCounter.ToString() + ";");
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                code.AppendLine(".EndModule;");
                                targetPins.Add(nextTonePin);
                            }
                            else
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                inputPins.Add(nextTonePin);
                            }
                        }

                        code.AppendLine(String.Format("{0}_tempa1 = 0;", base.Uid));
                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine(".Constants T79 = 1;");
                        code.AppendLine(".Param TRUE0 = 1;");
                        code.AppendLine(".Constants C_0 = 0;");
                        code.AppendLine(".Constants C_CIR_ZERO  = 0;");
                        code.AppendLine("_tempa0 = 2;");

                        // Uses the same grouping by 10 as the smaller M2 case, written as a for
                        // loop. For 12 targets it runs with processed = 0 and then 10, the second
                        // group holding 2 pins.
                        for (int processed = 0; processed < targetPins.Count; processed += 10)
                        {
                            int nPins = Math.Min(targetPins.Count - processed, 10);
                            for (int j = 0; j < nPins; ++j)
                            {
                                code.AppendLine("ReadFrom DM1(" + j.ToString() + " , " + targetPins[processed + j] + ";");
                                code.AppendLine("ReadFrom DM1(" + j.ToString() + ", 1);");
                                code.AppendLine("writeFrom DM1(0);");
                                code.AppendLine("ReadFrom DM1(" + j.ToString() + " , " + j.ToString() + ", 1);");
                                code.AppendLine("ReadFrom DM1(" + j.ToString() + ", 0);");
                            }

                            if (nPins == 1)
                            {
                                code.AppendLine("writeFrom DM1(0);");
                            }

                            for (int k = 0; k < nPins; ++k)
                            {
                                code.AppendLine("WriteTo DM1(" + k.ToString() + " , " + k.ToString() + ");");
                                // The target at position processed + k pairs with the input at the
                                // same position, so again there must be at least as many inputs as
                                // targets.
                                code.AppendLine("WriteTo DM" + "(" + inputPins[processed + k] + ");");
                            }
                        }

                        code.AppendLine(".EndModule;");
                    }

                    else if (selectedMem == ((int)MemorySelection.M1))
                    {
                        // The large M1 layout splits the pins exactly as the smaller one does. It
                        // differs in the shared constants declared once, and in extra read,
                        // SetBits/ClrBits and writeFrom lines inside each module.
                        for (int i = 0; i < _pinDefinitions.Count; i++)
                        {
                            if (_pinDefinitions[i].IsTarget)
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                targetPins.Add(nextTonePin);
                            }
                            else
                            {
                                nextTonePin = (base.Uid + _pinDefinitions[i].Name);
                                code.AppendLine(".ModuleRef " + nextTonePin + ";");
                                inputPins.Add(nextTonePin);
                            }
                        }

                        code.AppendLine(String.Format("{0}_tempa1 = 0;", base.Uid));
                        code.AppendLine("_tempa0 = 3;");
                        for (int i = 0; i < targetPins.Count; i++)
                        {
                            // Emits the same tap-count-plus-one sizing as the smaller M1 case:
                            // 40000 taps give 40001.
                            code.AppendLine(".Constants C_CIR_BUFFER" + i.ToString() + "   = " + (maxTapCounter + 1).ToString() + ";");
                        }
                        code.AppendLine("_tempa0 = 3;");
                        code.AppendLine(".Constants T79 = 1;");
                        code.AppendLine(".Param TRUE0 = 1;");
                        code.AppendLine(".Constants C_CIR_EIGHT = 3;");
                        code.AppendLine(".Constants C_CIR_ZERO  = 0;");
                        code.AppendLine("_tempa0 = 2;");

                        for (int i = 0; i < targetPins.Count; i++)
                        {
                            // Each target still gets its own CircBuf module, named by target index
                            // and tap count, for example delayModule1_40000.
                            code.AppendLine(".Module/ctl/CircBuf delayModule" + i.ToString() + "_" + maxTapCounter.ToString() + ";");
                            code.AppendLine("ReadFrom DM1(C_CIR_ZERO);");
                            code.AppendLine("WriteTo DM0( " + targetPins[i] + " , C_CIR_BUFFER);");
                            code.AppendLine(".Param TRUE0 = 1;");
                            code.AppendLine("SetBits 5;");
                            code.AppendLine("ClrBits 5;");
                            code.AppendLine("writeFrom DM1(0);");
                            code.AppendLine(".Constants C_CIR_EIGHT = 3;");
                            // Pairs the i-th target's module with the i-th input, so inputPins
                            // needs at least as many entries as targetPins.
                            code.AppendLine("WriteTo DM" + "(" + inputPins[i] + ");");
                        }

                        code.AppendLine(".EndModule;");
                    }
                }

                // When no branch matched, which is DM with more than 32768 taps, the result holds
                // only the header line.
                return code.ToString();

            }
        }

        public bool DebugVisible
        {
            // A constant true, not derived from any setting.
            get { return true; }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Converts MaxDelay into a tap count, reading it either as a count of samples or as
        /// milliseconds at rate FS.
        /// </summary>
        private int getTapCount()
        {
            if (IsSample)
            {
                // In sample mode, MaxDelay is taken directly as the tap count.
                return Convert.ToInt32(MaxDelay);
            }
            else
            {
                // Otherwise MaxDelay is scaled by FS / 1000. With FS 48000, a MaxDelay of 10 gives
                // 10 * 48 = 480 taps, which stays under the 32768 limit checked in Code.
                // Convert.ToInt32 throws OverflowException if the product falls outside the int
                // range.
                return Convert.ToInt32(MaxDelay * (FS / 1000));
            }
        }
        #endregion
    }
}
