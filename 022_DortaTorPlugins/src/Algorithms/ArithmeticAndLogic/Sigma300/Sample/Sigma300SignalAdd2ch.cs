/*
 * Builds Sigma300 text that adds target pins in groups of up to four and writes each pair's result
 * to a source pin. Pins are first split into target and source references in pin order, and each
 * pin also gets an assignment line. The grouping loop then walks the targets four at a time. Lines
 * are collected in an ArrayList and turned into the result by BaseAlgorithm.ArrayListToString.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SignalAdd2ch : SignalAdd2ch, ISigma300Algorithm
    {
        #region Overrides of BaseAlgorithm

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        public override string Name => ("SignalAdd2ch");

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var codeLines = new ArrayList();

                // Instantiate this algorithm
                codeLines.Add(ALGO_INSTANTIATION + Uid);

                // Both branches set this before it is used, so the assignment line below always
                // names the pin of the current iteration.
                var cellRef = "";
                // Instantiate its managing peripheral using pin names for variable references
                var tgtRefs = new List<string>();
                var srcRefs = new List<string>();
                for (var iPin = 0; iPin < _pinDefinitions.Count; iPin++)
                {
                    if (_pinDefinitions[iPin].IsTarget)
                    {
                        cellRef = Uid + _pinDefinitions[iPin].Name;
                        tgtRefs.Add(cellRef);
                    }
                    else
                    {
                        cellRef = Uid + _pinDefinitions[iPin].Name;
                        srcRefs.Add(cellRef);
                    }
                    codeLines.Add(OFFLINE + cellRef + "=");
                }


                codeLines.Add($"{Uid},Threshold={Uid}Threshold");
                // Each pair of targets maps to one source: group start i uses srcRefs[i/2] and,
                // when four targets are present, srcRefs[i/2 + 1]. With six targets, group 0 uses
                // sources 0 and 1 and group 4 uses source 2, so at least half as many sources as
                // targets are needed.
                for (var iPiPins = 0; iPiPins < tgtRefs.Count; iPiPins += 4)
                {
                    //setup adders
                    var nAdders = Math.Min(4, tgtRefs.Count - iPiPins);

                    codeLines.Add("\t=" + tgtRefs[iPiPins] + "");
                    codeLines.Add("\t_2=" + tgtRefs[iPiPins + 1] + "");

                    // A group of exactly two targets gets one done line and one output. Any other
                    // group size takes the four-target branch.
                    if (nAdders == 2)
                    {
                        codeLines.Add("\tdone");
                        codeLines.Add("\there=" + srcRefs[iPiPins / 2] + "=half"); //back to the target to do the divide by 2
                    }
                    else
                    {
                        codeLines.Add("\t=" + tgtRefs[iPiPins + 2] + "");
                        codeLines.Add("\t_2=" + tgtRefs[iPiPins + 3] + "");
                        codeLines.Add("\tdone");
                        codeLines.Add("\there=" + srcRefs[iPiPins / 2] + "=half"); //back to the target to do the divide by 2
                        // The group's second source is written with half3, while the first uses
                        // half.
                        codeLines.Add("\there=" + srcRefs[(iPiPins / 2) + 1] + "=half3"); //back to the target to do the divide by 2
                    }

                }


                // A single closing line ends the text, after all the groups have been written.
                codeLines.Add(")");


                return BaseAlgorithm.ArrayListToString(codeLines);
            }
        }
        /// <summary>
        /// Returns true, like the other arithmetic samples.
        /// </summary>
        public bool DebugVisible => true;
        #endregion

        public Sigma300SignalAdd2ch()
        {

        }
    }
}
