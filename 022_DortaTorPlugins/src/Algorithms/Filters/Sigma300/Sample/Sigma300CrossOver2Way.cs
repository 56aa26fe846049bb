/*
 * Builds the text of a cell-definition script for a block-processed filter from the coefficient
 * sections in bandCoeffList and the pins in _pinDefinitions, and hands it to the host through
 * ISigma300Algorithm.Code. Code reads the Precision plugin property and chooses one of two
 * layouts, SinglePrecision or DoublePrecision. Both layouts append lines to an ArrayList in a
 * fixed order: a header, cell declarations tied to the three pins, a comb cell, and a stage block
 * for each band. Each band's output block is picked by its section count (1, 2 or 4) and by which
 * sections have both A2 and B2 equal to zero. BaseAlgorithm.ArrayListToString then joins the lines
 * into one string. Both layouts index the first section of bands 0 and 1 and the first three pins,
 * so the base class must have filled those collections before Code is read.
 */
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Adds only the script generation to what CrossOver2Way already provides; the coefficient
    /// lists, pin definitions, Uid and plugin properties read here are inherited members, and every
    /// property below is computed again on each read without caching.
    /// </summary>
    public sealed class Sigma300CrossOver2Way : CrossOver2Way, ISigma300Algorithm
    {
        /// <summary>
        /// Reports block processing to the host; the value is fixed and does not depend on
        /// precision or coefficients.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Takes the display name from the resource table, so a localized resource set changes what
        /// the host shows without touching this code.
        /// </summary>
        public override string Name
        {
            get { return Properties.Resources.AWCrossover2Way_Name; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Explicit interface implementation: the script is reachable only through an
        /// ISigma300Algorithm reference, not through a variable typed as this class. Each read
        /// rebuilds the whole script from the current coefficients and properties.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var returnString = string.Empty;
                // Both sides are lowercased with the current culture, so the match ignores case.
                // For example, a stored value that differs from AlgoPrecision.Single only in
                // letter case selects the single-precision layout, while any other text, including
                // an empty string, falls through to the double-precision layout.
                if (Precision.ToLower(CultureInfo.CurrentCulture) == AlgoPrecision.Single.ToLower(CultureInfo.CurrentCulture))
                {
                    returnString = SinglePrecision;
                }
                else
                {
                    returnString = DoublePrecision;
                }

                return returnString;
            }
        }

        /// <summary>
        /// Always true, so the host can show this algorithm in its debug views whatever the
        /// settings are.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Single-precision layout. It emits a header, then for each of the three pins a Filters
        /// group whose Bz line is dropped for a degenerate first section, then a comb cell fed from
        /// the first pin, and finally a loop over the bands that adds per-section stage lines and
        /// one output block per band. Line order is the order of the emitted script, so reordering
        /// Add calls changes the generated text.
        /// </summary>
        private string SinglePrecision
        {
            get
            {
                ArrayList cellLines = new ArrayList();
                // The concatenation of DefGen and Uid is passed to string.Format with no
                // arguments, so the combined text itself is the format string and any braces in it
                // are read as format syntax.
                cellLines.Add(string.Format(DefaultPropertyAlgorithms.DefGen + Uid));

                // A section counts as degenerate when both A2 and B2 are exactly zero, and
                // degenerate sections get fewer Bz and parameter lines below. Only the first
                // section of band 0 and of band 1 decides these two flags. Reading
                // bandCoeffList[0][0] and bandCoeffList[1][0] throws if there are fewer than two
                // bands or if either band is empty.
                bool isLP1Degenerate = bandCoeffList[0][0].A2 == 0 && bandCoeffList[0][0].B2 == 0;
                bool isHPDegenerate = bandCoeffList[1][0].A2 == 0 && bandCoeffList[1][0].B2 == 0;
                // Names are formed by appending the pin name directly to Uid. ElementAt(0), (1)
                // and (2) require at least three pin definitions, and the pin order fixes which
                // band output each name is later tied to.
                string input1 = Uid + _pinDefinitions.ElementAt(0).Name;

                /********Filter Cell definitions**********/
                cellLines.Add(DefaultPropertyAlgorithms.Filters);
                // The Bz line is emitted only when band 0's first section is not degenerate; the
                // Sv and fast-cell lines for this pin are emitted in every case.
                if (!isLP1Degenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP1BzCell);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP1SvCell);
                // Ties the first pin's name to the fast-cell suffix; the same LP1FastCell suffix
                // is reused for the second and third pins below.
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + input1 + DefaultPropertyAlgorithms.LP1FastCell);

                // The second pin's name, which is also used later as the target of band 0's output
                // block.
                string input2 = Uid + _pinDefinitions.ElementAt(1).Name;
                cellLines.Add(DefaultPropertyAlgorithms.Filters);
                // This Bz line is gated by isLP1Degenerate, the flag of band 0's first section,
                // just like the first pin's group above.
                if (!isLP1Degenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2BzCell);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2SvCell);

                // The second pin is given the same fast-cell suffix as the first pin, so the two
                // entries differ only in the pin name.
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + input2 + DefaultPropertyAlgorithms.LP1FastCell);

                // The third pin's name, which is also used later as the target of the output block
                // of every band other than band 0.
                string input3 = Uid + _pinDefinitions.ElementAt(2).Name;
                cellLines.Add(DefaultPropertyAlgorithms.Filters);
                // The third pin's Bz line depends on band 1's first section (isHPDegenerate), not
                // on band 0's.
                if (!isHPDegenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1BzCell);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1SvCell);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + input3 + DefaultPropertyAlgorithms.LP1FastCell);

                // Unlike the header line, Uid is passed here as a format argument and is
                // substituted into the placeholders of TwoCell.
                cellLines.Add(string.Format(DefaultPropertyAlgorithms.TwoCell, Uid));

                /****Comb cell definition****/
                cellLines.Add(DefaultPropertyAlgorithms.CombCellDef);
                // Opens the comb cell. Its A1 parameter line is skipped for a degenerate first
                // section of band 1, while the A2 and B1 lines are always present.
                cellLines.Add(DefaultPropertyAlgorithms.CombCellStart);
                if (!isHPDegenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1A1Param);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1A2Param);

                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1B1Param);
                // Feeds the comb cell from the first pin's name, so that pin acts as the shared
                // input, while the other two pins are tied to band outputs further down.
                cellLines.Add(DefaultPropertyAlgorithms.InputLine + input1 + DefaultPropertyAlgorithms.InputFastCell);

                // Closes the declaration part before the per-band stage definitions start.
                cellLines.Add(DefaultPropertyAlgorithms.KeyTwo + Uid + DefaultPropertyAlgorithms.KeyTwoEnd);

                /****** Filter Stages Definition **********/
                int outputCounter = 0;
                // outputCounter numbers the sections within a band and is reset to 0 after each
                // band. serialNumber only detects the first band. serialNum is only ever set to 0,
                // so every OneStage and OneStageR1 line is formatted with "0".
                int serialNumber = 1;
                int bandCount = 0;
                int serialNum = 0;
                // Bands are visited in list order, and bandCount is their index: 0 selects the
                // second-pin templates and any other value selects the third-pin templates.
                foreach (List<FilterCoefficients> filterCoeffs in bandCoeffList)
                {
                    int loopCount = filterCoeffs.Count;
                    // Band 0 gets one group of stage lines per section, numbered by outputCounter.
                    // For example, with two sections where the first is not degenerate and the
                    // second is, the group holds Two(0), Three(0), Four(0), Five(0), Six(0), then
                    // Three(1), Four(1), Six(1), eight lines in all, followed by Bracket2.
                    if (bandCount == 0)
                    {
                        cellLines.Add(DefaultPropertyAlgorithms.OutKeyzero);
                        for (int inLoop = 0; inLoop < loopCount; inLoop++)
                        {
                            // Unlike isLP1Degenerate, this flag is evaluated for every section in
                            // the band, so later sections can drop their Two and Five lines
                            // independently of the first section.
                            bool isLP2Degenerate = filterCoeffs[inLoop].A2 == 0 && filterCoeffs[inLoop].B2 == 0;
                            if (!isLP2Degenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.TwoStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.ThreeStage, outputCounter.ToString()));
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.FourStage, outputCounter.ToString()));
                            if (!isLP2Degenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.FiveStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.SixStage, outputCounter.ToString()));

                            outputCounter++;
                        }
                        cellLines.Add(DefaultPropertyAlgorithms.Bracket2);
                    }
                    // Band 1 uses the Seven to Eleven templates in the same pattern. A degenerate
                    // section drops its Seven and Ten lines. Bands at index 2 and above get no
                    // per-section group at all, only the switch output below.
                    if (bandCount == 1)
                    {
                        cellLines.Add(DefaultPropertyAlgorithms.OutputKeyOne);
                        for (int inLoop = 0; inLoop < loopCount; inLoop++)
                        {
                            bool isHPDLLDegenerate = filterCoeffs[inLoop].A2 == 0 && filterCoeffs[inLoop].B2 == 0;
                            // Sets serialNum to 0 at the first section of band 1; it is already 0
                            // here and nothing else in the method changes it.
                            if (inLoop == 0)
                            {
                                serialNum = 0;
                            }
                            if (!isHPDLLDegenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.SevenStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.EightStage, outputCounter.ToString()));
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.NineStage, outputCounter.ToString()));
                            if (!isHPDLLDegenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.TenStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.ElevenStage, outputCounter.ToString()));

                            outputCounter++;
                        }
                        cellLines.Add(DefaultPropertyAlgorithms.Bracket2);
                    }
                    // serialNumber is 1 only during the first pass of the loop, so the Bracket
                    // line is written once, directly after band 0's section group and before band
                    // 0's output block.
                    if (serialNumber == 1)
                    {
                        cellLines.Add(DefaultPropertyAlgorithms.Bracket);
                    }
                    serialNumber++;

                    //declares biquad types for current band
                    List<bool> isIIRDegenerate = new List<bool>();
                    // Records one degenerate flag per section, in section order. The switch below
                    // reads only entries 0 and 1, so a band with one section never reads this
                    // list.
                    for (int i1 = 0; i1 < loopCount; i1++)
                    {
                        bool isCurrentSectionDegenerate = filterCoeffs[i1].A2 == 0 && filterCoeffs[i1].B2 == 0;
                        isIIRDegenerate.Add(isCurrentSectionDegenerate);
                    }

                    /********Filter Stages Definition for each band based on output order**********/
                    switch (loopCount)
                    {
                        // With a single section, the output block does not depend on whether that
                        // section is degenerate, only on which band is being processed.
                        case 1:
                            // Band 0 closes on the second pin's name and every other band closes
                            // on the third pin's name, which matches the pin order fixed at the
                            // top of the method.
                            if (bandCount == 0)
                            {
                                cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.TwelveStage);
                                cellLines.Add(DefaultPropertyAlgorithms.ThirteenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySixStage);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySevenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                            }
                            else
                            {
                                // OneStage is formatted with serialNum, which is always 0 here, so
                                // each band after the first starts its block with the same index.
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.EigthteenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.NineteenStageR1);
                                cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd1);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySixStage);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySevenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                            }
                            break;
                        // Two-section bands branch on the pair of degenerate flags. Three
                        // combinations have templates: both degenerate, neither degenerate, and
                        // first kept with second degenerate. A band whose first section is
                        // degenerate and whose second is not matches no branch and adds no output
                        // block.
                        case 2:
                            if (bandCount == 0)
                            {
                                // Both sections degenerate: band 0 uses the OutKey/OutKeyEnd key
                                // pair followed by the reduced FiftySixStage1R2 chain. The band
                                // index is written into the key lines as text, so here it is "0".
                                if (isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKey + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftySixStage1R2);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage + Uid + DefaultPropertyAlgorithms.SixtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStageR2);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStageR2 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && !isIIRDegenerate[1])
                                {
                                    // Neither section degenerate: the OutputKeyZero/OutKeyEnd1 key
                                    // pair and the fuller chain through OneHundred to
                                    // OneHundredTwenty are used, ending on the second pin.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutputKeyZero + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwelveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyThreeStage + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    // First section kept, second degenerate: this branch shares
                                    // its opening lines with the one above but switches to the
                                    // OneHundredEight/OneHundredNine and FiftyThreeStage1
                                    // variants, and closes with ThirtyTwoStage like the
                                    // both-degenerate branch.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutputKeyZero + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwelveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyThreeStage1 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEighteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredNineteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                            }
                            else
                            {
                                // The same three combinations for a band other than 0, using the
                                // OutKeyone, OutKeyThree and OutKeyTwo1 key families and ending on
                                // the third pin.
                                if (isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyone + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    // Only the both-degenerate branch uses OneStageR1 together
                                    // with the EightEightStage line; the other two branches start
                                    // with OneStage and the NineteenStage pair.
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStageR1, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.EightEightStage + Uid + DefaultPropertyAlgorithms.EightEightStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStageR1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredElevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwelveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStageR2 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFourteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && !isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyThree + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.EigthteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventeenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyThreeStage + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyThree + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.EigthteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyThreeStage1 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                            }
                            break;
                        // Four-section bands look only at sections 0 and 1. Sections 2 and 3
                        // affect the per-section groups above but not the choice of output block
                        // here.
                        case 4:
                            if (bandCount == 0)
                            {
                                // First section kept and second degenerate selects the FiftyNine
                                // to SixtyNine chain with TwentyEightStageR3; every other
                                // combination of the first two flags goes to the else branch.
                                if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKey + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStageR3 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else
                                {
                                    // Covers the three remaining combinations of the first two
                                    // flags with one template, the Seventy to SeventySeven chain
                                    // closed by FiftyThreeStage and SixtyTwoStageEnd.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKey + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyThreeStage + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                            }
                            else
                            {
                                // Band other than 0 with four sections: the same split on sections
                                // 0 and 1, using the SeventyEight to EightySix chain and closing
                                // on the third pin.
                                if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyone + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyOne);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyTwo);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyThree);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyFour);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStageR3 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End1);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else
                                {
                                    // Fallback for every other pattern of the first two flags in a
                                    // four-section band other than 0.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyone + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyEight);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightyNine);
                                    cellLines.Add(DefaultPropertyAlgorithms.Ninety);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyOne);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyTwo);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyThreeStage + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                            }
                            break;
                        // Any other section count, such as 0, 3 or more than 4, adds no output
                        // block, although the per-section group and the Bracket line above have
                        // already been written for that band.
                        default:
                            break;
                    }
                    // outputCounter is declared outside the loop in this layout, so it must be
                    // reset here; without the reset, band 1's Seven to Eleven lines would continue
                    // numbering from where band 0 stopped.
                    bandCount++;
                    outputCounter = 0;
                }
                // A single closing line ends the band section after the last band.
                cellLines.Add(DefaultPropertyAlgorithms.Bracket2);
                // Joins the collected lines into one string for the host through the shared helper
                // in BaseAlgorithm.
                return BaseAlgorithm.ArrayListToString(cellLines);
            }
        }

        /// <summary>
        /// Double-precision layout. Compared with the single-precision layout, it first writes an
        /// output line for each pin, then emits four delay/allpass groups closed by Filters1 with
        /// more Sv and Bz lines per group. Its band output blocks use different key suffixes and
        /// add an EightSevenStage or EightNineStage line before each pin line.
        /// </summary>
        private string DoublePrecision
        {
            get
            {
                ArrayList cellLines = new ArrayList();

                // Same header as the single-precision layout, with the DefGen and Uid
                // concatenation again used directly as the format string.
                cellLines.Add(string.Format(DefaultPropertyAlgorithms.DefGen + Uid));
                bool isLP1Degenerate = bandCoeffList[0][0].A2 == 0 && bandCoeffList[0][0].B2 == 0;
                bool isHPDegenerate = bandCoeffList[1][0].A2 == 0 && bandCoeffList[1][0].B2 == 0;
                // Uses the indexer instead of ElementAt; at least three pin definitions are still
                // required.
                string input1 = Uid + _pinDefinitions[0].Name;
                string input2 = Uid + _pinDefinitions[1].Name;
                string input3 = Uid + _pinDefinitions[2].Name;

                // All three pin names get the same OutputLine/OutputFast wrapper in pin order,
                // before any cell declaration. This step has no counterpart in the
                // single-precision layout.
                cellLines.Add(DefaultPropertyAlgorithms.OutputLine + input1 + DefaultPropertyAlgorithms.OutputFast);
                cellLines.Add(DefaultPropertyAlgorithms.OutputLine + input2 + DefaultPropertyAlgorithms.OutputFast);
                cellLines.Add(DefaultPropertyAlgorithms.OutputLine + input3 + DefaultPropertyAlgorithms.OutputFast);

                /********Filter Cell definitions**********/
                cellLines.Add(string.Format(DefaultPropertyAlgorithms.TwoCell, Uid));
                // In this layout the comb definition comes right after TwoCell, ahead of the
                // filter groups, which are all nested in the delay/allpass sections that follow.
                cellLines.Add(DefaultPropertyAlgorithms.CombCellDef);
                // First group: the DelayMethodForAllPins and DelayAllpass pair opens it, and the
                // group carries the LP2 Bz lines and four LP2 Sv lines.
                cellLines.Add(DefaultPropertyAlgorithms.DelayMethodForAllPins);
                cellLines.Add(DefaultPropertyAlgorithms.DelayAllpass);
                // Both LP2 Bz lines are dropped together when band 0's first section is
                // degenerate; the four Sv lines stay.
                if (!isLP1Degenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2BzCell);
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2BzCell1);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2SvCell);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2SvCell1);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2SvCell2);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP2SvCell3);
                // Filters1 closes every one of the four delay groups in this layout, where the
                // single-precision layout uses Filters headers instead.
                cellLines.Add(DefaultPropertyAlgorithms.Filters1);

                // Second all-pins group, built from the HP cell names; its two Bz lines depend on
                // band 1's first section.
                cellLines.Add(DefaultPropertyAlgorithms.DelayMethodForAllPins);
                cellLines.Add(DefaultPropertyAlgorithms.DelayAllpass);
                if (!isHPDegenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1BzCell);
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1BzCell1);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1SvCell);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1SvCell1);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1SvCell2);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1SvCell3);
                cellLines.Add(DefaultPropertyAlgorithms.Filters1);

                // Low-pass delay group: at most one Bz line and two Sv lines, followed by the
                // input binding for the first pin.
                cellLines.Add(DefaultPropertyAlgorithms.DelayMethodForLowPass);
                cellLines.Add(DefaultPropertyAlgorithms.DelayAllpass);
                if (!isLP1Degenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP1BzCell);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP1SvCell);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.LP1SvCell1);
                cellLines.Add(DefaultPropertyAlgorithms.Filters1);
                // The first pin feeds the input line as in the single-precision layout, and in
                // this layout an extra TwentyEightStage/CombUidCell line binds Uid right after it.
                cellLines.Add(DefaultPropertyAlgorithms.InputLine + input1 + DefaultPropertyAlgorithms.InputFastCell);
                cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + Uid + DefaultPropertyAlgorithms.CombUidCell);

                // High-pass delay group holding the comb parameters; HP1A1Param is dropped for a
                // degenerate first section of band 1, and the B1 line uses the HP1B1Param1
                // variant.
                cellLines.Add(DefaultPropertyAlgorithms.DelayMethodForHighPass);
                cellLines.Add(DefaultPropertyAlgorithms.DelayAllpass);
                if (!isHPDegenerate)
                {
                    cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1A1Param);
                }
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1A2Param);
                cellLines.Add(SigmaStudioFW.Resources.Line0x1 + Uid + DefaultPropertyAlgorithms.HP1B1Param1);
                cellLines.Add(DefaultPropertyAlgorithms.Filters1);

                // Closes the declaration part before the band stages, as in the single-precision
                // layout.
                cellLines.Add(DefaultPropertyAlgorithms.KeyTwo + Uid + DefaultPropertyAlgorithms.KeyTwoEnd);

                /****** Filter Stages Definition **********/
                int serialNumber = 1;
                // Same counters as the single-precision layout: serialNumber detects the first
                // band and serialNum stays 0 throughout.
                int bandCount = 0;
                int serialNum = 0;
                foreach (List<FilterCoefficients> filterCoeffs in bandCoeffList)
                {
                    // Declared inside the loop, so each band restarts its section numbering at 0
                    // without an explicit reset.
                    int outputCounter = 0;
                    int loopCount = filterCoeffs.Count;
                    if (bandCount == 0)
                    {
                        // Band 0's per-section group matches the single-precision layout except
                        // for the opening key line, which uses OutKeyzero1.
                        cellLines.Add(DefaultPropertyAlgorithms.OutKeyzero1);
                        for (int inLoop = 0; inLoop < loopCount; inLoop++)
                        {
                            bool isLP2Degenerate = filterCoeffs[inLoop].A2 == 0 && filterCoeffs[inLoop].B2 == 0;
                            if (!isLP2Degenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.TwoStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.ThreeStage, outputCounter.ToString()));
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.FourStage, outputCounter.ToString()));
                            if (!isLP2Degenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.FiveStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.SixStage, outputCounter.ToString()));

                            outputCounter++;
                        }
                        cellLines.Add(DefaultPropertyAlgorithms.Bracket2);
                    }
                    if (bandCount == 1)
                    {
                        cellLines.Add(DefaultPropertyAlgorithms.OutputKeyOne);
                        for (int inLoop = 0; inLoop < loopCount; inLoop++)
                        {
                            // Band 1's per-section group: a degenerate section drops its Seven and
                            // Ten lines, exactly as in the single-precision layout.
                            bool isHPDLLDegenerate = filterCoeffs[inLoop].A2 == 0 && filterCoeffs[inLoop].B2 == 0;
                            if (inLoop == 0)
                            {
                                serialNum = 0;
                            }
                            if (!isHPDLLDegenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.SevenStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.EightStage, outputCounter.ToString()));
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.NineStage, outputCounter.ToString()));
                            if (!isHPDLLDegenerate)
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.TenStage, outputCounter.ToString()));
                            }
                            cellLines.Add(string.Format(DefaultPropertyAlgorithms.ElevenStage, outputCounter.ToString()));

                            outputCounter++;
                        }
                        cellLines.Add(DefaultPropertyAlgorithms.Bracket2);
                    }
                    // Bracket is written only after the first band's section group.
                    if (serialNumber == 1)
                    {
                        cellLines.Add(DefaultPropertyAlgorithms.Bracket);
                    }
                    serialNumber++;

                    //declares biquad types for current band
                    List<bool> isIIRDegenerate = new List<bool>();
                    // One flag per section in order; as before, the switch reads only entries 0
                    // and 1.
                    for (int i1 = 0; i1 < loopCount; i1++)
                    {
                        bool isCurrentSectionDegenerate = filterCoeffs[i1].A2 == 0 && filterCoeffs[i1].B2 == 0;
                        isIIRDegenerate.Add(isCurrentSectionDegenerate);
                    }

                    /********Filter Stages Definition for each band based on output order**********/
                    switch (loopCount)
                    {
                        // Single-section bands: compared with the single-precision layout, the
                        // Sixty-Two and FiftySix lines use their "1" variants and an
                        // EightSevenStage line bound to Uid comes before the final pin line.
                        case 1:
                            if (bandCount == 0)
                            {
                                cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.TwelveStage);
                                cellLines.Add(DefaultPropertyAlgorithms.ThirteenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage1 + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySixStage1);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySevenStage);
                                // Band 0 uses EightSevenStageEnd here and band 1 uses
                                // EightSevenStageEnd1, so the suffix keeps the two bands' entries
                                // apart.
                                cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                            }
                            else
                            {
                                cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                cellLines.Add(DefaultPropertyAlgorithms.EigthteenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.NineteenStageR1);
                                cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage1 + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd1);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySixStage1);
                                cellLines.Add(DefaultPropertyAlgorithms.FiftySevenStage);
                                cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd1);
                                cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                            }
                            break;
                        // Two-section bands branch on the same three flag combinations as the
                        // single-precision layout. A first-degenerate, second-kept pair again adds
                        // no output block.
                        case 2:
                            if (bandCount == 0)
                            {
                                if (isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    // Both sections degenerate in band 0: the key pair uses
                                    // OutKeyZero1 and OutKeyEnd3, and CombStage replaces the
                                    // TwentyEightStageR2 line of the single-precision layout.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZero1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd3);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftySixStage1R2);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage + Uid + DefaultPropertyAlgorithms.SixtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetySix);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetySeven);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyEight);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    // Every two-section branch of band 0 adds this line with
                                    // EightSevenStageEnd2 just before the second pin line; bands
                                    // other than 0 use EightSevenStageEnd3.
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && !isIIRDegenerate[1])
                                {
                                    // Neither section degenerate: OutKeyZero2 with OutKeyEnd4 and
                                    // the NinetyNine to OneHundredFour chain.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZero2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd4);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwelveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.NinetyNine);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundred);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage1 + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredOne);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwo);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    // First kept, second degenerate: the
                                    // OneHundredSix/OneHundredSeven pair and CombStage1, ending
                                    // with the same EightSevenStage line as the other band-0
                                    // branches.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZero2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd4);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwelveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage1 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyNine);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirty);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd2);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                            }
                            else
                            {
                                // Band other than 0, both degenerate: OutKeyone1 with OutKeyEnd3
                                // and OneStageR1 opens the block, formatted with serialNum, which
                                // is 0 here.
                                if (isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyone1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd3);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo3 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStageR1, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.EightEightStage + Uid + DefaultPropertyAlgorithms.EightEightStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FifteenStageR1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyOne);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyThree);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyFour);
                                    cellLines.Add(DefaultPropertyAlgorithms.ThirtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd3);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && !isIIRDegenerate[1])
                                {
                                    // Band other than 0, neither degenerate: OutKeyThree1 with
                                    // OutKeyEnd4 and the OneHundredThirtyFive to
                                    // OneHundredThirtyNine chain.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyThree1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd4);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo3 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.EigthteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyFive);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtySix);
                                    cellLines.Add(DefaultPropertyAlgorithms.SixtyTwoStage1 + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtySeven);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyEight);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredThirtyNine);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd3);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                                else if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    // Band other than 0, first kept and second degenerate:
                                    // CombStage1 with TwentyEightStageR2End1, and this chain
                                    // reuses OneHundredTwentyNine from the band-0 branch of the
                                    // same pattern.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyThree1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd4);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo3 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.EigthteenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredForty);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyOne);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage1 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyTwo);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyThree);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredTwentyNine);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyFour);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd3);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.FourtySevenStage);
                                }
                            }
                            break;
                        // Four-section bands again depend only on sections 0 and 1. Unlike the
                        // single-precision layout, every branch here ends its pin line with
                        // TwentyEightStageEnd instead of FourtySevenStage.
                        case 4:
                            if (bandCount == 0)
                            {
                                // First kept, second degenerate in band 0: the OneHundredFortyFive
                                // to OneHundredSixty chain with CombStage2, then
                                // EightSevenStage/EightSevenStageEnd before the second pin line.
                                if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZero1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd5);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyFourStage + Uid + DefaultPropertyAlgorithms.FiftyFourStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.FiftyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage2 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                                }
                                else
                                {
                                    // Every other flag pattern in band 0 opens with a
                                    // TwentySixStage line instead of FiftyFourStage, and a run of
                                    // four lines from OneHundredFiftyFour to OneHundredSixtyEight
                                    // is added twice in a row.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZero1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd5);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo2 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyZeroLine);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentySixStage + Uid + DefaultPropertyAlgorithms.TwentySixStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFortyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyNineStage);
                                    // CombStage3 is used only in these fallback branches, and the
                                    // closing line is EightNineStage instead of EightSevenStage.
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage3 + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightNineStage + Uid + DefaultPropertyAlgorithms.EightNineStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input2 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                                }
                            }
                            else
                            {
                                // Band other than 0, first kept and second degenerate: the
                                // OneHundredSeventy to OneHundredEightyOne chain, then
                                // EightSevenStageEnd1 and the third pin.
                                if (!isIIRDegenerate[0] && isIIRDegenerate[1])
                                {
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyone1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd5);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo3 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.NineteenStage + Uid + DefaultPropertyAlgorithms.NineteenStageEnd);
                                    cellLines.Add(DefaultPropertyAlgorithms.SeventyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyOneStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage2 + Uid + DefaultPropertyAlgorithms.TwentyEightStageR2End1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightSevenStage + Uid + DefaultPropertyAlgorithms.EightSevenStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                                }
                                else
                                {
                                    // Fallback for bands other than 0: it opens with
                                    // TwentySixStage1, repeats the OneHundredSeventyEight to
                                    // OneHundredEightyEight run of four lines, and closes with
                                    // EightNineStageEnd1 before the third pin line.
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyone1 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyEnd5);
                                    cellLines.Add(DefaultPropertyAlgorithms.OutKeyTwo3 + bandCount.ToString() + DefaultPropertyAlgorithms.OutKeyTwoEnd);
                                    cellLines.Add(string.Format(DefaultPropertyAlgorithms.OneStage, serialNum.ToString()));
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentySixStage1 + Uid + DefaultPropertyAlgorithms.TwentySixStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyTwoStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyThreeStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyFourStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSeventyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightySixStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightySevenStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyEightStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredEightyNineStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.CombStage3 + Uid + DefaultPropertyAlgorithms.SixtyTwoStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredFiftyFiveStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.OneHundredSixtyStage);
                                    cellLines.Add(DefaultPropertyAlgorithms.EightNineStage + Uid + DefaultPropertyAlgorithms.EightNineStageEnd1);
                                    cellLines.Add(DefaultPropertyAlgorithms.TwentyEightStage + input3 + DefaultPropertyAlgorithms.TwentyEightStageEnd);
                                }
                            }
                            break;
                        // Other section counts add no output block for the band, as in the
                        // single-precision layout.
                        default:
                            break;
                    }
                    // Only the band index advances here; outputCounter restarts through its
                    // declaration at the top of the loop body.
                    bandCount++;
                }
                // Final closing line, then the same join helper as the single-precision layout.
                cellLines.Add(DefaultPropertyAlgorithms.Bracket2);

                return BaseAlgorithm.ArrayListToString(cellLines);
            }
        }

        /// <summary>
        /// Reads the precision setting from the inherited plugin property list each time Code is
        /// evaluated.
        /// </summary>
        private string Precision
        {
            get
            {
                // The name match ignores case under the current culture. Enumerable.Single throws
                // if no property or more than one property has that name, so exactly one precision
                // property must exist. The value is converted to text with the current culture
                // before Code compares it.
                return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(Resources.AWProperty_Precision, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }
    }
}
