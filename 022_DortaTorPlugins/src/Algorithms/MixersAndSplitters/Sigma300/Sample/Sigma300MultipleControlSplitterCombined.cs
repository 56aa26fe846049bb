/*
 * Generates Sigma300 assembly text for a block-processed splitter that fans one target control
 * value out to several sink pins. The Code getter chooses between a serial layout and a parallel
 * layout based on SelectedSlewType. Both builders rebuild the text from the current pin
 * definitions on every call: first the PIN declarations, then the M2S module header, then gain
 * setup, then moves into the sinks. The parallel form handles sinks in groups of four output
 * cells, while the serial form writes every sink through output cell 0 one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    public sealed class Sigma300MultipleControlSplitterCombined : MultipleControlSplitter,ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Sigma300 Combined Volume Control Splitter"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Any value other than Labels.SERIAL, null included, selects the parallel layout.
                return SelectedSlewType == Labels.SERIAL ? BuildSerialMultipleControl() : BuildParallelMultipleControl();
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        private string BuildParallelMultipleControl()
        {
            StringBuilder codeBuilder = new StringBuilder();
            codeBuilder.AppendLine(@".module " + Uid);

            // If several target pins exist, the last one in declaration order wins.
            string targetPin = null;

            List<string> sinkPins = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    targetPin = Uid + _pinDefinitions[i].Name;
                    codeBuilder.AppendLine(@".PIN " + targetPin + "	PARAM;");
                }
                else
                {
                    string sinkPin = Uid + _pinDefinitions[i].Name;
                    codeBuilder.AppendLine(@".PIN " + sinkPin + "	PARAM;");
                    sinkPins.Add(sinkPin);
                }
            }

            codeBuilder.AppendLine(string.Format(Labels.M2S, Uid));

            // The setup is fixed and does not depend on the sink count; only the two CGSTART
            // blocks below repeat once per sink, with CGOUT_5 and then CGOUT_6 indexed from 0.
            codeBuilder.AppendLine(Labels.CGAIN_2);
            codeBuilder.AppendLine(Labels.CGINIT_1_2);
            codeBuilder.AppendLine(Labels.CGSTART);

            for (int i = 0; i < sinkPins.Count; i++)
            {
                codeBuilder.AppendLine(string.Format(Labels.CGOUT_5, i));
            }

            codeBuilder.AppendLine(Labels.END + @";");
            codeBuilder.AppendLine(Labels.CGSTART);
            for (int i = 0; i < sinkPins.Count; i++)
            {
                codeBuilder.AppendLine(string.Format(Labels.CGOUT_6, i));
            }

            codeBuilder.AppendLine(Labels.END + @";");

            codeBuilder.AppendLine(Labels.MODIFY_A1);
            codeBuilder.AppendLine(Labels.MODIFY_M0);
            codeBuilder.AppendLine(Labels.MODIFY_S0);

            // The target pin is moved in once, before the loop, and each group below works from
            // that split value.
            codeBuilder.AppendLine(Labels.MOVE_TARGET + targetPin + Labels.SPLIT);

            // Steps through the sinks four at a time; with 6 sinks, i = 0 handles sinks 0 to 3 and
            // i = 4 handles sinks 4 and 5.
            for (int i = 0; i < sinkPins.Count; i += 4)
            {
                codeBuilder.AppendLine(Labels.MOD_0);
                codeBuilder.AppendLine(Labels.INCR_CELLS_2);

                // True when this group has at least three sinks; with 6 sinks it holds at i = 0 (2
                // < 6) but not at i = 4 (6 is not less than 6).
                if (i + 2 < sinkPins.Count)
                {
                    codeBuilder.AppendLine(Labels.MOD_0_PLUS);
                }

                int pinsRemaining = sinkPins.Count - i;

                // More than four remaining means another group follows, so both NEXT lines are
                // formatted with that group's start index, for example 4.
                if (pinsRemaining > 4)
                {
                    codeBuilder.AppendLine(string.Format(Labels.MOD_0_NEXT, i + 4));
                    codeBuilder.AppendLine(string.Format(Labels.MOD_0_NEXT_PLUSSED, i + 4));
                }

                // The suffix and the number of moves match the group size. Cells 0 to 3 map in
                // order to sinks i to i + 3, and a full group always takes the four-cell branch.
                if (pinsRemaining == 1)
                {
                    codeBuilder.AppendLine(Labels.MOD_1 + i.ToString() + Labels.MOD_1_ONE);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i] + Labels.COMMA + Labels.OUTPUT_CELL_0 + Labels.END);
                }
                else if (pinsRemaining == 2)
                {
                    codeBuilder.AppendLine(Labels.MOD_1 + i.ToString() + Labels.MOD_1_TWO);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i] + Labels.COMMA + Labels.OUTPUT_CELL_0 + Labels.END);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i + 1] + Labels.COMMA + Labels.OUTPUT_CELL_1 + Labels.END);
                }
                else if (pinsRemaining == 3)
                {
                    codeBuilder.AppendLine(Labels.MOD_1 + i.ToString() + Labels.MOD_1_THREE);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i] + Labels.COMMA + Labels.OUTPUT_CELL_0 + Labels.END);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i + 1] + Labels.COMMA + Labels.OUTPUT_CELL_1 + Labels.END);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i + 2] + Labels.COMMA + Labels.OUTPUT_CELL_2 + Labels.END);
                }
                else
                {
                    codeBuilder.AppendLine(Labels.MOD_1 + i.ToString() + Labels.MOD_1_FOUR);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i] + Labels.COMMA + Labels.OUTPUT_CELL_0 + Labels.END);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i + 1] + Labels.COMMA + Labels.OUTPUT_CELL_1 + Labels.END);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i + 2] + Labels.COMMA + Labels.OUTPUT_CELL_2 + Labels.END);
                    codeBuilder.AppendLine(Labels.MOVE + sinkPins[i + 3] + Labels.COMMA + Labels.OUTPUT_CELL_3 + Labels.END);
                }

            }

            codeBuilder.AppendLine(Labels.END + @";");

            return codeBuilder.ToString();
        }

        private string BuildSerialMultipleControl()
        {
            StringBuilder codeBuilder = new StringBuilder();
            // Same pin collection as the parallel builder, including last-target-wins when more
            // than one target is defined.
            codeBuilder.AppendLine(string.Format(@".module " + Uid));

            string targetPin = null;

            List<string> sinkPins = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    targetPin = Uid + _pinDefinitions[i].Name;
                    codeBuilder.AppendLine(@".PIN " + targetPin + "	PARAM;");
                }
                else
                {
                    string sinkPin = Uid +  _pinDefinitions[i].Name;
                    codeBuilder.AppendLine(@".PIN " + sinkPin + "	PARAM;");
                    sinkPins.Add(sinkPin);
                }
            }

            codeBuilder.AppendLine(string.Format(Labels.M2S, Uid));

            // Unlike the parallel form, there is no CGAIN or CGINIT setup here; only the CGOUT_6
            // line for each sink is emitted before the split.
            for (int i = 0; i < sinkPins.Count; i++)
            {
                codeBuilder.AppendLine(string.Format(Labels.CGOUT_6, i)); 
            }

            codeBuilder.AppendLine(Labels.MOVE_TARGET + targetPin + Labels.SPLIT);
            codeBuilder.AppendLine(Labels.INCR_CELLS_3);

            // One stage per sink, each ending in a move of output cell 0 into that sink.
            for (int i = 0; i < sinkPins.Count; i++)
            {
                codeBuilder.AppendLine(Labels.MOD_0_SERIAL);

                // Every stage except the last fans out to the next index. With 3 sinks, stage 0
                // names 1, stage 1 names 2, and stage 2 writes MOD_0_FINAL.
                if (i + 1 < sinkPins.Count)
                {
                    codeBuilder.AppendLine(Labels.MOD_0_FAN + (i + 1).ToString() + Labels.MOD_0_FAN_END);
                }
                else
                {
                    codeBuilder.AppendLine(Labels.MOD_0_FINAL);
                }

                codeBuilder.AppendLine(Labels.MOVE + sinkPins[i] + Labels.COMMA + Labels.OUTPUT_CELL_0 + Labels.END);
            }

            codeBuilder.AppendLine(Labels.END + @";");

            return codeBuilder.ToString();
        }
    }
}
