/*
 * Builds the generated Sigma 300 module text for this equalization-blend class by appending
 * resource template strings to an ArrayList in output order and joining them with
 * BaseAlgorithm.ArrayListToString. The two private builders share one layout: a module header
 * named from Uid, one declaration group per pin definition, six blocks repeated RepCount times, a
 * fixed run of cell and biquad template lines, and a closing slice section. They differ only in
 * the four body lines they insert and in how the slice section is sized. The recursive builder
 * walks RepCount2 in pairs and ends with a three-index tail, while the plain builder walks the
 * target-pin count in pairs. Neither keeps state between calls: each reads Uid, _pinDefinitions
 * and the repeat counts and returns a new string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;


using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Encapsulates a general equalization filter.
    /// A digital biquad implements the transfer function
    ///                   b0 + b1*z^-1 + b2*z^-2
    ///         H(z) = --------------------------------
    ///                 a0 + a1*z^-1 + a2*z^-2
    /// </summary>
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, Algorithms.Sigma300.ISigma300RecursiveAlgorithm
    { 
        #region Sigma 300 Code Generation
        /// <summary>
        /// Returns the recursive-variant text. Up to the body lines it matches cellRep_2_Sigma300
        /// entry for entry. Here the vBptRecursiveBodyLine resources take the place of the
        /// vBptSigma300BodyLine ones, and the slice section is sized by RepCount2 rather than by
        /// the number of target pins.
        /// </summary>
        private string cellRep_2_Recursive_300()
        {
            // Entries are joined in the order they are added, so moving or reordering any Add
            // changes the emitted text.
            ArrayList templates = new ArrayList();
            templates.Add(Resources.vDspDefaultModuleDclPrefix + Uid);

            // While the lists are built, only their Count is read. It gives each pin an index
            // within its own direction, so input pins and output pins are each numbered from zero.
            List<string> _targetPins = new List<string>();
            List<string> _sourcePins = new List<string>();

            // For pins ordered input, output, input, the code emits data-in index 0, then data-out
            // index 0, then data-in index 1. Each branch reads its own list's Count before adding
            // to that list.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // The pin name is Uid followed directly by the definition's Name, with no
                    // separator. The same name is written after vBptEqual and closed with
                    // vBptSemi.
                    string tempPin = Uid + _pinDefinitions[i].Name;
                    templates.Add(Resources.vDspTwelveSpaces);
                    templates.Add(String.Format(Resources.vDSPPinClockDataIn, Uid, _targetPins.Count));
                    templates.Add(String.Format(Resources.vDSPPinDataIn, Uid, _targetPins.Count));
                    templates.Add(Resources.vBptEqual + tempPin + Resources.vBptSemi);
                    _targetPins.Add(tempPin);
                }
                else
                {
                    // Every definition whose IsTarget is false takes the output templates, so the
                    // two branches together handle each pin definition exactly once.
                    string tempPin = Uid + _pinDefinitions[i].Name;
                    templates.Add(Resources.vDspTwelveSpaces);
                    templates.Add(String.Format(Resources.vDSPPinClockDataOut, Uid, _sourcePins.Count));
                    templates.Add(String.Format(Resources.vDSPPinDataOut, Uid, _sourcePins.Count));
                    templates.Add(Resources.vBptEqual + tempPin + Resources.vBptSemi);
                    _sourcePins.Add(tempPin);
                }
            }

            // After the pins, the code declares the algorithm data name. Six blocks follow, each
            // closed by vSigmaCloseBrace and holding entries for the repetitions 0 to RepCount -
            // 1. If RepCount is zero, the blocks are emitted empty.
            templates.Add(string.Format(Resources.vSigmaDclAlgorithmDataName, Uid));
            templates.Add(Resources.vDSPSPBegin);
            // Each repetition adds five lines from the StaticLp, MemoryLp, StaticRp, MemoryRp and
            // Coefficients templates, each formatted with the repetition index. For example,
            // RepCount 3 gives 15 lines in this block.
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaStaticLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaMemoryLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaStaticRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaMemoryRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaCoefficients, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);


            templates.Add(Resources.vSigmaOpenBrace);
            // This block has the same five-lines-per-repetition shape as the one above, but uses
            // the Ppga templates instead of the Ppara ones.
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaStaticLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaMemoryLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaStaticRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaMemoryRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaCoefficients, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vSigmaOpenBrace);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlStaticLp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlMemoryLp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlStaticRp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlMemoryRp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlCoefficients, 1));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vSigmaOpenBrace);
            // This block has one vBptCellBiquad entry per repetition, formatted with its index.
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(string.Format(Resources.vBptCellBiquad, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            // vBptSemi is concatenated to the template before formatting, so each index yields one
            // entry that ends with that resource.
            templates.Add(Resources.vDSPSPBegin);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(string.Format(Resources.vBptDmem + Resources.vBptSemi, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vSigmaOpenBrace);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(string.Format(Resources.vBptDmemBiquad + Resources.vBptSemi, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            // From here on the cell and biquad description is fixed text, except the two
            // vBptCellCount lines. Both are formatted from RepCount, so they always carry the same
            // count.
            templates.Add(Resources.vBptCallName);
            templates.Add(Resources.vDspParameterRam);
            templates.Add(Resources.vBptCellStatic);
            templates.Add(string.Format(Resources.vBptCellCount, RepCount));
            templates.Add(Resources.vBptCellMem);
            templates.Add(Resources.vBptCellMemLine1);
            templates.Add(Resources.vBptCellMemLine2);
            templates.Add(Resources.vBptCellMemLine3);
            templates.Add(Resources.vBptCellMemLine4);
            templates.Add(Resources.vBptCellMemLine5);
            templates.Add(Resources.vBptSectionBreak);
            templates.Add(Resources.vBptBiquadHeader);
            templates.Add(Resources.vBptBiquadStatic);
            templates.Add(Resources.vBptBiquadMem);
            templates.Add(Resources.vBptBiquadCoefficients);
            templates.Add(Resources.vBptBiquadState);
            templates.Add(string.Format(Resources.vBptCellCount, RepCount));
            // These four lines are the only difference from cellRep_2_Sigma300 before the slice
            // section begins.
            templates.Add(Resources.vBptRecursiveBodyLine1);
            templates.Add(Resources.vBptRecursiveBodyLine2);
            templates.Add(Resources.vBptRecursiveBodyLine3);
            templates.Add(Resources.vBptRecursiveBodyLine4);
            templates.Add(Resources.vBptBodyLine1);
            templates.Add(Resources.vBptBodyLine2);
            templates.Add(Resources.vBptBodyLine3);
            templates.Add(Resources.vBptBodyLine4);
            templates.Add(Resources.vBptBodyLine5);
            templates.Add(Resources.vBptSectionBreak);
            templates.Add(Resources.vDspcSliceBegin);
            // j is declared outside the loop because the tail after the loop starts from the value
            // at which the loop stops.
            int j = 0;
            // The loop runs while j + 3 < RepCount2 and consumes two indices per pass. The tail
            // then covers the remaining indices j, j+1 and j+2. With RepCount2 = 5, one pass emits
            // the pair 0,1, j becomes 2, the test 2 < 2 fails, and the tail emits 2,3,4. With
            // RepCount2 = 7, the passes emit 0,1 and 2,3, and the tail emits 4,5,6.
            for (; j < RepCount2 - 3; j += 2)
            {
                // Each pass emits the first Spp line for j and the second for j+1, then a slice
                // start for j, then the two-slice framing. The PSliceLine2 entry in that framing
                // refers to j+1.
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm, Uid, j));
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm2, Uid, j + 1));
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceStart, Uid, j));
                templates.Add(Resources.vDspEightSpaces + Resources.vBltDspSlice2Start);
                templates.Add(Resources.vBptSliceb2);
                templates.Add(Resources.vDspEightSpaces + Resources.vDspcPSliceLine1);
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceLine2, Uid, j + 1));
                templates.Add(Resources.vDspcSlice2PSliceLine3);
                templates.Add(Resources.vDspcSlice2PSliceLine4);
                templates.Add(Resources.vDspcSlice2PSliceLine5);
            }
            // The tail emits three Spp lines for j, j+1 and j+2, and adds a second PSliceStart for
            // j+2. It ends with the Sbb lines instead of the PSliceLine3 to PSliceLine5 lines that
            // the pairs use.
            templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm, Uid, j));
            templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm2, Uid, j + 1));
            templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm3, Uid, j + 2));
            templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceStart, Uid, j));
            templates.Add(Resources.vDspEightSpaces + Resources.vBltDspSlice2Start);
            templates.Add(Resources.vBptSliceb2);
            templates.Add(Resources.vDspEightSpaces + Resources.vDspcPSliceLine1);
            templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceLine2, Uid, j + 1));
            templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceStart, Uid, j + 2));
            templates.Add(Resources.vDspcSlice2PSliceSbbLine2);
            templates.Add(Resources.vDspcSlice2PSliceSbbLine3);
            templates.Add(Resources.vDspcSlice2PSliceSbbLine4);
            templates.Add(Resources.vDspcSlice2PSliceSbbLine5);
            templates.Add(Resources.vDspcSlice2PSliceSbb);

            // Closes the slice section that vDspcSliceBegin opened.
            templates.Add(Resources.vSigmaCloseBrace);

            // The joined string is the whole module text; nothing else is added after this point.
            string temp45 = BaseAlgorithm.ArrayListToString(templates);
            return temp45;
        }

        /// <summary>
        /// Returns the plain Sigma 300 text. It repeats cellRep_2_Recursive_300 line for line
        /// except for the vBptSigma300BodyLine resources and a slice section that has no
        /// three-index tail.
        /// </summary>
        private string cellRep_2_Sigma300()
        {
            ArrayList templates = new ArrayList();
            templates.Add(Resources.vDspDefaultModuleDclPrefix + Uid);

            List<string> _targetPins = new List<string>();
            List<string> _sourcePins = new List<string>();

            // Pins are declared exactly as in the recursive builder: each direction keeps its own
            // running index, and the pin name is Uid followed by the definition's Name.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string tempPin = Uid + _pinDefinitions[i].Name;
                    templates.Add(Resources.vDspTwelveSpaces);
                    templates.Add(String.Format(Resources.vDSPPinClockDataIn, Uid, _targetPins.Count));
                    templates.Add(String.Format(Resources.vDSPPinDataIn, Uid, _targetPins.Count));
                    templates.Add(Resources.vBptEqual + tempPin + Resources.vBptSemi);
                    _targetPins.Add(tempPin);
                }
                else
                {
                    string tempPin = Uid + _pinDefinitions[i].Name;
                    templates.Add(Resources.vDspTwelveSpaces);
                    templates.Add(String.Format(Resources.vDSPPinClockDataOut, Uid, _sourcePins.Count));
                    templates.Add(String.Format(Resources.vDSPPinDataOut, Uid, _sourcePins.Count));
                    templates.Add(Resources.vBptEqual + tempPin + Resources.vBptSemi);
                    _sourcePins.Add(tempPin);
                }
            }

            // The six repeated blocks below match the recursive builder's blocks and are each
            // sized by RepCount.
            templates.Add(string.Format(Resources.vSigmaDclAlgorithmDataName, Uid));
            templates.Add(Resources.vDSPSPBegin);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaStaticLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaMemoryLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaStaticRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaMemoryRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPparaCoefficients, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);


            templates.Add(Resources.vSigmaOpenBrace);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaStaticLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaMemoryLp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaStaticRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaMemoryRp, i));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vDspPpgaCoefficients, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vSigmaOpenBrace);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlStaticLp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlMemoryLp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlStaticRp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlMemoryRp, 1));
                templates.Add(String.Format(Resources.vDspEightSpaces + Resources.vSigmaIoControlCoefficients, 1));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vSigmaOpenBrace);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(string.Format(Resources.vBptCellBiquad, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vDSPSPBegin);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(string.Format(Resources.vBptDmem + Resources.vBptSemi, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vSigmaOpenBrace);
            for (int i = 0; i < RepCount; i++)
            {
                templates.Add(string.Format(Resources.vBptDmemBiquad + Resources.vBptSemi, i));
            }
            templates.Add(Resources.vSigmaCloseBrace);

            templates.Add(Resources.vBptCallName);
            templates.Add(Resources.vDspParameterRam);
            templates.Add(Resources.vBptCellStatic);
            // This count and the second vBptCellCount line below both come from RepCount.
            templates.Add(string.Format(Resources.vBptCellCount, RepCount));
            templates.Add(Resources.vBptCellMem);
            templates.Add(Resources.vBptCellMemLine1);
            templates.Add(Resources.vBptCellMemLine2);
            templates.Add(Resources.vBptCellMemLine3);
            templates.Add(Resources.vBptCellMemLine4);
            templates.Add(Resources.vBptCellMemLine5);
            templates.Add(Resources.vBptSectionBreak);
            templates.Add(Resources.vBptBiquadHeader);
            templates.Add(Resources.vBptBiquadStatic);
            templates.Add(Resources.vBptBiquadMem);
            templates.Add(Resources.vBptBiquadCoefficients);
            templates.Add(Resources.vBptBiquadState);
            templates.Add(string.Format(Resources.vBptCellCount, RepCount));
            // These body lines are the point where this output departs from the recursive variant.
            templates.Add(Resources.vBptSigma300BodyLine1);
            templates.Add(Resources.vBptSigma300BodyLine2);
            templates.Add(Resources.vBptSigma300BodyLine3);
            templates.Add(Resources.vBptSigma300BodyLine4);
            templates.Add(Resources.vBptBodyLine1);
            templates.Add(Resources.vBptBodyLine2);
            templates.Add(Resources.vBptBodyLine3);
            templates.Add(Resources.vBptBodyLine4);
            templates.Add(Resources.vBptBodyLine5);
            templates.Add(Resources.vBptSectionBreak);
            templates.Add(Resources.vDspcSliceBegin);
            // Slices follow the target pins two at a time, so their number depends on the pin
            // definitions and not on RepCount. For example, four target pins give passes i = 0 and
            // i = 2, which emit the index pairs 0,1 and 2,3.
            for (int i = 0; i < _targetPins.Count; i+=2)
            {
                // Within a pass, the first Spp line and the slice start use i, while the second
                // Spp line and PSliceLine2 use i + 1.
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm, Uid, i));
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcSpp_Algorithm2, Uid, i+1));
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceStart, Uid, i));
                templates.Add(Resources.vDspEightSpaces + Resources.vBltDspSlice2Start);
                templates.Add(Resources.vBptSliceb2);
                templates.Add(Resources.vDspEightSpaces + Resources.vDspcPSliceLine1);
                templates.Add(string.Format(Resources.vDspEightSpaces + Resources.vDspcPSliceLine2, Uid, i + 1));
                templates.Add(Resources.vDspcSlice2PSliceLine3);
                templates.Add(Resources.vDspcSlice2PSliceLine4);
                templates.Add(Resources.vDspcSlice2PSliceLine5);
            }
            // Because no tail follows the loop, every slice here ends with the PSliceLine3 to
            // PSliceLine5 lines.
            templates.Add(Resources.vSigmaCloseBrace);

            // ArrayListToString joins the entries in the order they were added.
            string temp45 = BaseAlgorithm.ArrayListToString(templates);
            return temp45;
        }
        #endregion
    }
}
