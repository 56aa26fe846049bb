/*
 * Builds this filter's control-memory text by appending string fragments to one ArrayList in a
 * fixed order and joining them with ArrayListToString at the end. Pin definitions are split first:
 * each target pin gets an input range and a coefficient slot, and every other pin becomes an
 * output name. The repeat count then sets how many per-band register definitions are written,
 * split into even-indexed and odd-indexed bands. Two loop blocks follow, then a per-stage section
 * that pairs coefficients, interpolator parameters and output pins by index. Odd-band blocks are
 * written only when there is more than one band.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Code Generation
        #region Control Memory
        /// <summary>
        /// Returns the whole control-memory listing as one string. Its output order matches the
        /// order of the Add calls below, so moving any Add changes the generated text.
        /// </summary>
        private string CreateControlMemory()
        {
            // The header, made from the algorithm header and Uid, must come first. Every later
            // entry is appended after it.
            ArrayList hwParams = new ArrayList() { String.Format(VarNames.VarAlgorithmHeader + Uid) };
            List<string> filterCoef = new List<string>();
            List<string> outputPins = new List<string>();
            // Walks pins in declaration order. A target pin's slot index is filterCoef.Count at
            // that moment, so targets are numbered 0, 1, 2… even when output pins sit between
            // them.
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string pin = Uid + _pinDefinitions[i].Name; //default pin name
                    hwParams.Add(VarNames.VarDefTargetPin);
                    // filterCoef.Count is read before the Add below, so the from/to input entries
                    // and the coefficient entry for one target pin share the same index.
                    hwParams.Add(String.Format(VarNames.VarPinCollectionInputFrom, Uid, filterCoef.Count));//Pin
                    hwParams.Add(String.Format(VarNames.VarPinCollectionInputTo, Uid, filterCoef.Count));//Pin
                    hwParams.Add(VarNames.VarDefRegister + pin + VarNames.VarDefParams);
                    filterCoef.Add(String.Format(VarNames.VarCollectionFrom, Uid, filterCoef.Count));//Pin
                }
                else
                {
                    string pin = Uid + _pinDefinitions[i].Name; //default pin name
                    // Output names are kept in pin order. The stage section later reads them by
                    // coefficient index, so the n-th output is paired with the n-th target pin.
                    outputPins.Add(pin);
                    hwParams.Add(VarNames.VarDefOutput + pin + VarNames.VarDefPCF);//Output pin
                }
            }
            // The repeat count is used as the band count for every even/odd split below.
            int nBands = RepCount;
            hwParams.Add(String.Format(VarNames.VarDefNumIBlock, Uid));
            List<string> intParams = new List<string>();
            // Creates one interpolator parameter per coefficient. Even indices get the increase
            // form and odd indices get the decrease form, and each parameter is sized 4 * nBands.
            // For example, 3 bands give a size of 12.
            for (int i = 0; i < filterCoef.Count; ++i)
            {
                string pName = String.Format(VarParams.VarParamParams, i);
                intParams.Add(pName);
                if ((i % 2) == 0)
                {
                    hwParams.Add(VarNames.VarInterpolatorIncrease);
                    hwParams.Add(String.Format(VarParams.VarParamDef, pName, 4 * nBands));//Parameter
                    hwParams.Add(String.Format(VarParams.VarParamInc, i));
                }
                else
                {
                    hwParams.Add(VarNames.VarInterpolatorDecrease);
                    hwParams.Add(String.Format(VarParams.VarParamDef, pName, 4 * nBands));//Parameter
                    hwParams.Add(String.Format(VarParams.VarParamInc, i));
                }
            }
            //Alpha 1
            hwParams.Add(VarNames.VarSectionStartA);
            // The first register group lists only even bands. With nBands = 5 these are bands 0, 2
            // and 4, each with five register definitions.
            for (int i = 0; i < nBands; ++i)
            {
                if ((i % 2) == 0)
                {
                    hwParams.Add(String.Format(VarNames.VarDefRegA1Odd, i));//Even part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegA2Odd, i));//Even part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegG1Odd, i));//Even part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegG2Odd, i));//Even part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegQ100Odd, i));//Even part of Filter param
                }
            }
            hwParams.Add(VarNames.VarNewLine);
            // Odd bands (1, 3, …) get their own block under section B. A single-band filter has no
            // odd band, so the block is left out.
            if (nBands > 1)
            {
                hwParams.Add(VarNames.VarSectionStartB);
                for (int i = 0; i < nBands; ++i)
                {
                    if ((i % 2) != 0)
                    {
                        hwParams.Add(String.Format(VarNames.VarDefRegA1Odd, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegA2Odd, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegG1Odd, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegG2Odd, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegQ100Odd, i));//ODD part of Filter param
                    }
                }
                hwParams.Add(VarNames.VarNewLine);
            }
            //Alpha 2
            hwParams.Add(VarNames.VarSectionStartB);
            // The second register group uses the opposite section assignment from the first: even
            // bands go under section B and odd bands go under section A.
            for (int i = 0; i < nBands; ++i)
            {
                if ((i % 2) == 0)
                {
                    hwParams.Add(String.Format(VarNames.VarDefRegA2Even, i));//EVEN part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegHistLv1, i));//EVEN part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegHistLv2, i));//EVEN part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegQ100Even, i));//EVEN part of Filter param
                    hwParams.Add(String.Format(VarNames.VarDefRegHistLv1Z, i));//EVEN part of Filter param
                }
            }
            hwParams.Add(VarNames.VarNewLine);
            if (nBands > 1)
            {
                hwParams.Add(VarNames.VarSectionStartA);
                for (int i = 0; i < nBands; ++i)
                {
                    if ((i % 2) != 0)
                    {
                        hwParams.Add(String.Format(VarNames.VarDefRegA2Even, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegHistLv1, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegHistLv2, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegQ100Even, i));//ODD part of Filter param
                        hwParams.Add(String.Format(VarNames.VarDefRegHistLv1Z, i));//ODD part of Filter param
                    }
                }
                hwParams.Add(VarNames.VarNewLine);
            }
            //Filter in values
            hwParams.Add(VarNames.VarFilterInStart);
            long count;
            long oddCount;
            // count is the number of even bands (nBands / 2 rounded up) and oddCount is the number
            // of odd bands (rounded down). For example, nBands = 5 gives 3 and 2, and nBands = 4
            // gives 2 and 2.
            if ((nBands % 2) == 0)
            {
                count = (nBands / 2);
                oddCount = (nBands / 2);
            }
            else
            {
                count = (nBands / 2) + 1;
                oddCount = (nBands / 2);
            }
            hwParams.Add(VarNames.VarNewLineEven);
            if (nBands > 1)
                hwParams.Add(VarNames.VarNewLineOdd);
            hwParams.Add(VarNames.VarFilterInEven);
            if (nBands > 1)
                hwParams.Add(VarNames.VarFilterInOdd);
            // The even-band loop block runs count times, which always includes band 0.
            hwParams.Add(VarNames.VarLoopStart);
            hwParams.Add(String.Format(VarNames.VarLoopCounter, count));
            hwParams.Add(VarNames.VarLoopHeadEven);
            hwParams.Add(VarNames.VarLoopIncrease);
            hwParams.Add(VarNames.VarLoopSeparator);
            hwParams.Add(VarNames.VarLoopInputEven);
            hwParams.Add(VarNames.VarLoopBodyEven);
            hwParams.Add(VarNames.VarLoopOutputEven);
            hwParams.Add(VarNames.VarLoopSeparator);
            hwParams.Add(VarNames.VarLoopTailEven);
            hwParams.Add(VarNames.VarLoopEnd);
            hwParams.Add(VarNames.VarNewLineEven);
            if (nBands > 1)
            {
                // The odd-band loop block runs oddCount times and is written only when an odd band
                // exists.
                hwParams.Add(String.Format(VarNames.VarLoopCounter, oddCount));
                hwParams.Add(VarNames.VarLoopHeadOdd);
                hwParams.Add(VarNames.VarLoopIncreaseOdd);
                hwParams.Add(VarNames.VarLoopSeparator);
                hwParams.Add(VarNames.VarLoopInputOdd);
                hwParams.Add(VarNames.VarLoopBodyOdd);
                hwParams.Add(VarNames.VarLoopOutputOdd);
                hwParams.Add(VarNames.VarLoopSeparator);
                hwParams.Add(VarNames.VarLoopTailOdd);
                hwParams.Add(VarNames.VarLoopEnd);
                hwParams.Add(VarNames.VarNewLineOdd);
            }
            //Filter in/out init
            bool need2AddInCycle = false;
            // Coefficients are handled two at a time. If their count is odd, the last three go
            // into one three-entry block, so the paired range shrinks by 3. With 5 coefficients,
            // pairs cover 0–1 and the trio covers 2–4. With 3 coefficients, there are no pairs and
            // the trio covers 0–2.
            int newCount = filterCoef.Count;
            if ((newCount % 2) != 0)
            {
                newCount = newCount - 3;
                need2AddInCycle = true;
            }
            // The value written always equals count - 1. For example, nBands = 4 gives 2 - 1 = 1,
            // and nBands = 5 gives 3 - 1 = 2.
            if ((nBands % 2) == 0)
                hwParams.Add(String.Format(VarNames.VarNumRepParam, ((nBands / 2) - 1)));
            else
                hwParams.Add(String.Format(VarNames.VarNumRepParam, (nBands / 2)));
            // Each step uses coefficients i and i+1, interpolator parameters i and i+1, and output
            // pins i and i+1. outputPins therefore needs at least as many entries as filterCoef.
            for (int i = 0; i < newCount; i = i + 2)
            {
                hwParams.Add(VarNames.VarNewLineEven);
                // With one band there is no odd-band line, so the single-line marker is used in
                // its place.
                if (nBands > 1)
                {
                    hwParams.Add(VarNames.VarNewLineOdd);
                }
                else
                {
                    hwParams.Add(VarNames.VarNewLineSingle);
                }
                hwParams.Add(VarNames.VarDefE1 + intParams[i] + VarNames.VarDefPCF);//for each filter stage
                hwParams.Add(VarNames.VarDefBy2 + intParams[i + 1] + VarNames.VarDefPCF);//for each filter stage
                hwParams.Add(VarNames.VarDefCoef + filterCoef[i] + VarNames.VarDefPCF);//for each filter stage
                // The band-count parity chooses between the App and Exp forms and their matching
                // output suffixes. The same choice is made for every stage.
                if ((nBands % 2) == 0)
                {
                    hwParams.Add(VarNames.VarDefApp2Once);//for each filter stage
                    hwParams.Add(VarNames.VarDefCoefBy2 + filterCoef[i + 1] + VarNames.VarDefPCF);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[i] + VarNames.VarDefOut);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[i + 1] + VarNames.VarDefSigOut);//for each filter stage
                }
                else
                {
                    hwParams.Add(VarNames.VarDefExp2Once);//for each filter stage
                    hwParams.Add(VarNames.VarDefCoefBy2 + filterCoef[i + 1] + VarNames.VarDefPCF);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[i] + VarNames.VarDefOutExp);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[i + 1] + VarNames.VarDefSigOutExp);//for each filter stage
                }
            }
            // Writes the three-coefficient stage reserved above, using indices newCount,
            // newCount+1 and newCount+2.
            if (need2AddInCycle == true)
            {
                hwParams.Add(VarNames.VarNewLineEven);
                if (nBands > 1)
                {
                    hwParams.Add(VarNames.VarNewLineOdd);
                }
                else
                {
                    hwParams.Add(VarNames.VarNewLineSingle);
                }
                hwParams.Add(VarNames.VarDefE1 + intParams[newCount] + VarNames.VarDefPCF);//for each filter stage
                hwParams.Add(VarNames.VarDefBy2 + intParams[newCount + 1] + VarNames.VarDefPCF);//for each filter stage
                hwParams.Add(VarNames.VarDefBy3 + intParams[newCount + 2] + VarNames.VarDefPCF);//for each filter stage
                hwParams.Add(VarNames.VarDefCoefBy2 + filterCoef[newCount] + VarNames.VarDefPCF);//for each filter stage
                hwParams.Add(VarNames.VarDefCoefBy3 + filterCoef[newCount + 1] + VarNames.VarDefPCF);//for each filter stage
                // The parity choice is the same as in the paired stages, with a third output line
                // added for the extra coefficient.
                if ((nBands % 2) == 0)
                {
                    hwParams.Add(VarNames.VarDefApp3Once);//for each filter stage
                    hwParams.Add(VarNames.VarDefCoefLast + filterCoef[newCount + 2] + VarNames.VarDefPCF);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[newCount] + VarNames.VarDefOut);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[newCount + 1] + VarNames.VarDefSigOut);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[newCount + 2] + VarNames.VarDefSigOut3);//for each filter stage
                }
                else
                {
                    hwParams.Add(VarNames.VarDefExp3Once);//for each filter stage
                    hwParams.Add(VarNames.VarDefCoefLast + filterCoef[newCount + 2] + VarNames.VarDefPCF);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[newCount] + VarNames.VarDefOutExp);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[newCount + 1] + VarNames.VarDefSigOutExp);//for each filter stage
                    hwParams.Add(VarNames.VarDefOutBy2 + outputPins[newCount + 2] + VarNames.VarDefSigOutExp3);//for each filter stage
                }
            }
            hwParams.Add(VarNames.VarNewLine);
            // After the closing new line, all fragments are joined in insertion order into the
            // returned text.
            return ArrayListToString(hwParams);
        }
        #endregion // End of Control Memory
        #endregion // End of Code Generation
    }
}
