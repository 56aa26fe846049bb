/*
 * Generates a text block of declarations and directives for a Sigma300 mixer whose target pins are
 * combined under one control value. The explicit ISigma300Algorithm.Code getter reads
 * SelectedSlewType and picks one of two generators. Both generators walk _pinDefinitions and
 * declare every pin as a float input. They then group the target pins into blocks of up to four,
 * and close with a directive and a declaration for the first non-target pin. The SIMD generator
 * also declares slew and select state whose sizes depend on the mode and on how many targets there
 * are.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 code generator for a SingleControlMixer; the base class supplies Uid,
    /// _pinDefinitions and SelectedSlewType, and this class only turns them into text.
    /// </summary>
    public sealed class Sigma300SingleControlMixer : SingleControlMixer, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// The type of processing used for the Algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.BlockSample; }
        }

        /// <summary>
        /// The name of the Algorithm.
        /// </summary>
        public override string Name
        {
            get { return "Single Control Mixer (SPT)"; }
        }

        /// <summary>
        /// The version number of the Algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #region ISigma300Algorithm

        /// <summary>
        /// The Code property will return the compiled code bits for the algorithm.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // Only the exact string "Mix per sample" goes to the list-based generator. Every other
            // value, including "Mix per block" and null, goes to GetCodeSIMD, which tests for "Mix
            // per block" itself.
            get
            {
                // Slew processing mode?
                if (SelectedSlewType == "Mix per sample")
                {
                    return GetCodeArrayListDigital();
                }
                else
                {
                    return GetCodeSIMD();
                }
            }
        }

        /// <summary>
        /// Builds the text line by line with AppendLine, so each declaration ends with a newline.
        /// The pin list is read several times here, and its order fixes the order of the
        /// declarations.
        /// </summary>
        private string GetCodeSIMD()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("#define BYPASS_MODE " + Uid);

            List<string> targetPins = new List<string>();
            List<string> outputPins = new List<string>();
            // Target and non-target pins get the same input declaration; the only difference is
            // the list they join. Each name is Uid followed by the pin name, and _pinDefinitions
            // order is kept.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("input float " + name + "[1]; #PASS_FLOAT;");
                    targetPins.Add(name);
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("input float " + name + "[1]; #PASS_FLOAT;");
                    outputPins.Add(name);
                }
            }

            sb.AppendLine(string.Format("float sumUid{0}[1];", Uid));
            sb.AppendLine("float muteUid[1];");

            // The SIMD width is 2 only when there are exactly two targets; any other count, for
            // example 3 or 6, gives 4.
            int targetsPerSIMD = (targetPins.Count == 2 ? 2 : 4);

            // In "Mix per block" the state arrays are always size 2, whatever the target count; in
            // any other mode they are sized by targetsPerSIMD.
            if (SelectedSlewType == "Mix per block")
            {
                sb.AppendLine("float previousInput[2];");
                sb.AppendLine("float dSlew[2];");
                sb.AppendLine("float dSelect[2];");
            }
            else
            {
                sb.AppendLine(string.Format("float previousInput[{0}];", targetsPerSIMD));
                sb.AppendLine(string.Format("float dSlew[{0}];", targetsPerSIMD));
            }

            sb.AppendLine("");

            if (SelectedSlewType == "Mix per block")
            {
                sb.AppendLine("input float controlInputTemp[1]; #PASS_FLOAT;");
                sb.AppendLine("input float dSlew[1]; #PASS_FLOAT;");
                sb.AppendLine("input float dSelect[1]; #PASS_FLOAT;");
                sb.AppendLine("#PRAGMA GLOBAL_HEADER_END;");
                sb.AppendLine("dm0 float previousInput[1];");
                sb.AppendLine("input float dSlew[1]; #PASS_FLOAT;");
                sb.AppendLine("input float dSelect[1]; #PASS_FLOAT;");
            }
            else
            {
                sb.AppendLine(string.Format("input float controlInputTemp[{0}]; #PASS_FLOAT;", targetsPerSIMD));
                sb.AppendLine(string.Format("input float dSelect[{0}]; #PASS_FLOAT;", targetsPerSIMD));
            }

            // Targets are handled in blocks of four. With 6 targets the first pass has i=0 and
            // four inputs, and the second has i=4 and two inputs. The input numbering restarts at
            // 0 in each block.
            for (int i = 0; i < targetPins.Count; i += 4)
            {
                // Setup the inputs
                int j = 0;
                while (i + j < targetPins.Count && j < 4)
                {
                    // Arguments are evaluated left to right, so {0} receives j before the
                    // increment and targetPins[i + j] uses the same j. input0 therefore pairs with
                    // targetPins[i]. When the loop ends, j holds this block's input count.
                    sb.AppendLine(string.Format("input float input{0}[1]; #PASS_FLOAT; NAME={1}; SAMPLERATE=1;", j, targetPins[i + j++]));
                }

                // Slew and control declarations are written only once, inside the first block.
                if (i == 0)
                {
                    if (SelectedSlewType == "Mix per block")
                    {
                        sb.AppendLine("dec float dSlew[2];");
                        for (int k = 0; k < j; k++)
                        {
                            if (k >= targetPins.Count)
                            {
                                break;
                            }

                            sb.AppendLine("dec float INPUT" + k.ToString() + "[1];");
                        }
                    }
                    else
                    {
                        sb.AppendLine(string.Format("dm0 float controlInput[{0}] = controlInputTemp;", targetsPerSIMD));
                        // With two targets the slew is loaded as a half word into y.H; with the
                        // four-wide layout it goes through a full SIMD line.
                        if (targetsPerSIMD == 2)
                        {
                            sb.AppendLine("load_hword(y.H, dSlew);");
                        }
                        else
                        {
                            sb.AppendLine("SIMD y, dSlew;");
                        }
                    }
                }

                // The block size chooses the output kind: 1 gives COPY_FLOAT, 2 gives SIMD_SABER,
                // 3 gives SIMD_SABER3, and a full block of 4 keeps SIMD.
                string outputType = "SIMD";
                if (j == 1)
                {
                    outputType = "COPY_FLOAT";
                }
                else if (j == 2)
                {
                    outputType = "SIMD_SABER";
                }
                else if (j == 3)
                {
                    outputType = "SIMD_SABER3";
                }


                // The block at i=0 writes output0, the block at i=4 writes output1, and every
                // block from i=8 on writes a plain output name. With 10 targets the third block
                // (two inputs) gives "output" with SIMD_SABER.
                if (i < 4 * 2)
                {
                    sb.AppendLine(string.Format("output float output{0}[1]; #PASS_FLOAT; NAME={1}; SAMPLERATE=1;", (i == 0 ? 0 : 1), outputType));
                }
                else
                {
                    sb.AppendLine(string.Format("output float output[1]; #PASS_FLOAT; NAME={0}; SAMPLERATE=1;", outputType));
                }

                if (i + 4 >= targetPins.Count)
                {
                    if (targetPins.Count > 4)
                    {
                        sb.AppendLine("#PRAGMA GLOBAL_HEADER_END_SIMD;");
                    }
                    else
                    {
                        sb.AppendLine("#PRAGMA GLOBAL_HEADER_END;");
                    }
                }
            }

            // Only the first non-target pin gets an output declaration. If there is no non-target
            // pin, indexing outputPins[0] throws ArgumentOutOfRangeException.
            sb.AppendLine("output float " + outputPins[0] + "[1]; #PASS_FLOAT;");
            sb.AppendLine("");

            return sb.ToString();
        }

        /// <summary>
        /// Per-sample variant. It collects lines in an ArrayList and declares no mute, slew or
        /// select state, only previousInput and controlInputTemp, which are sized from the target
        /// count.
        /// </summary>
        private string GetCodeArrayListDigital()
        {
            #region ArrayList

            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            arrayList.Add(string.Format("#define BYPASS_MODE " + Uid));

            // Build ArrayList
            List<string> targetPins = new List<string>();
            List<string> outputPins = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    arrayList.Add("input float " + name + "[1]; #PASS_FLOAT;");
                    targetPins.Add(name);
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    arrayList.Add("input float " + name + "[1]; #PASS_FLOAT;");
                    outputPins.Add(name);
                }
            }

            arrayList.Add(string.Format("float sumUid{0}[1];", Uid));

            // previousInput holds one slot per target in the first block: 3 targets give 3 slots,
            // and 7 give 4.
            int size = Math.Min(targetPins.Count, 4);
            arrayList.Add(string.Format("float previousInput[{0}];", size));
            // controlInputTemp is sized 2 or 3 for exactly two or three targets, and 4 for every
            // other count, including 1 and 0.
            if (targetPins.Count == 2)
            {
                arrayList.Add("input  float controlInputTemp[2]; #PASS_FLOAT;");
            }
            else if (targetPins.Count == 3)
            {
                arrayList.Add("input  float controlInputTemp[3]; #PASS_FLOAT;");
            }
            else
            {
                arrayList.Add("input  float controlInputTemp[4]; #PASS_FLOAT;");
            }

            for (int i = 0; i < targetPins.Count; i += 4)
            {
                // Setup the inputs
                int j = 0;
                while (i + j < targetPins.Count && j < 4)
                {
                    arrayList.Add(string.Format("input float input{0}[1]; #PASS_FLOAT; NAME={1}; SAMPLERATE=1;", j, targetPins[i + j++]));
                }

                string outputType = "SIMD";
                if (j == 1)
                {
                    outputType = "COPY_FLOAT";
                }
                else if (j == 2)
                {
                    outputType = "SIMD_SABER";
                }
                else if (j == 3)
                {
                    outputType = "SIMD_SABER3";
                }


                if (i < 4 * 2)
                {
                    arrayList.Add(string.Format("output float output{0}[1]; #PASS_FLOAT; NAME={1}; SAMPLERATE=1;", (i == 0 ? 0 : 1), outputType));
                }
                else
                {
                    arrayList.Add(string.Format("output float output[1]; #PASS_FLOAT; NAME={0}; SAMPLERATE=1;", outputType));
                }

                if (i + 4 >= targetPins.Count)
                {
                    if (targetPins.Count > 4)
                    {
                        arrayList.Add("#PRAGMA GLOBAL_HEADER_END_SIMD;");
                    }
                    else
                    {
                        arrayList.Add("#PRAGMA GLOBAL_HEADER_END;");
                    }
                }
            }

            #endregion

            arrayList.Add("output float " + outputPins[0] + "[1]; #PASS_FLOAT;");
            arrayList.Add("");

            // The collected lines are joined into the returned text by the base helper.
            return BaseAlgorithm.ArrayListToString(arrayList);
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }

        #endregion

        #endregion
    }
}
