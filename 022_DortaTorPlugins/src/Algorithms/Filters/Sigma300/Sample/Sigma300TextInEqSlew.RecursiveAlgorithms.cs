/*
 * Builds two text listings of the same algorithm by appending resource strings to an ArrayList and
 * joining them with ArrayListToString. Both methods write the same front part: a header with Name
 * and Uid, a define block per pin, fixed global and state sections, and a channel section whose
 * slew steps take RepCount. They differ only in the final coefficient section, which is written
 * per pair of target pins. The SigmaStudio form stops its pair loop early and ends with a
 * three-channel tail. The Assimilator form writes pairs only.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the SigmaStudio listing, in which the last target channels are handled by a
        /// separate tail rather than by the pair loop.
        /// </summary>
        private string GetRecursiveAlgorithmSigmaStudio()
        {
            // The header line comes first so that the joined text opens with the algorithm's Name
            // and Uid.
            ArrayList algorithm = new ArrayList { string.Format(Resources.AlgorithmComment, Name, Uid) };

            // These lists are used for their Count, which numbers each new pin within its own
            // kind, and for the last loop's bound.
            List<string> targetPins = new List<string>();
            List<string> nonTargetPins = new List<string>();

            // Pins are walked in definition order, so the define blocks appear in the same order
            // as the pins.
            for (int p = 0; p < PinDefinitions.Count; p++)
            {
                if (_pinDefinitions[p].IsTarget)
                {
                    // Each define uses the pin name prefixed with Uid, which keeps names distinct
                    // when several instances appear in one listing.
                    string targetPin = Uid + _pinDefinitions[p].Name;

                    algorithm.Add(Resources.NewLine);

                    // The index is taken before the Add, so it is zero-based and counted per kind.
                    // For pins target, non-target, target, the targets get 0 and 1 and the
                    // non-target gets 0.
                    algorithm.Add(string.Format(Resources.ControlLinkTarget, Uid, targetPins.Count));
                    algorithm.Add(string.Format(Resources.CLDefineAddress, Uid, targetPins.Count));

                    algorithm.Add(Resources.DefineAdd + targetPin + Resources.KStringPl);

                    targetPins.Add(targetPin);
                }
                else
                {
                    string nonTargetPin = Uid + _pinDefinitions[p].Name;

                    algorithm.Add(Resources.NewLine);

                    algorithm.Add(string.Format(Resources.ControlLinkNonTarget, Uid, nonTargetPins.Count));
                    algorithm.Add(string.Format(Resources.CLAddressOffset, Uid, nonTargetPins.Count));

                    algorithm.Add(Resources.DefineAdd + nonTargetPin + Resources.KStringPl);

                    nonTargetPins.Add(nonTargetPin);
                }
            }

            // Once every pin has its define block, the remaining front part is fixed text, apart
            // from Uid here and RepCount below.
            algorithm.Add(string.Format(Resources.VariableInput, Uid));

            algorithm.Add(Resources.FixedLogicGateOr);

            algorithm.Add(Resources.MemoryCompute);

            algorithm.Add(Resources.MemoryGlobal3_24);

            algorithm.Add(Resources.DagBiquadStereoGlobal);

            algorithm.Add(Resources.EQFilterGlobal);

            algorithm.Add(Resources.SlewGlobal);

            algorithm.Add(Resources.BlockEnd);

            algorithm.Add(Resources.StateSection);

            algorithm.Add(Resources.StateVariable1);

            algorithm.Add(Resources.StateVariable2);

            algorithm.Add(Resources.StateVariable3);

            algorithm.Add(Resources.StateVariable4);

            algorithm.Add(Resources.StateVariable5);

            algorithm.Add(Resources.BlockEnd);

            algorithm.Add(Resources.ChannelSection);

            algorithm.Add(Resources.LoopHeader);

            algorithm.Add(Resources.ChannelDeclaration);

            algorithm.Add(Resources.ChannelBuffer);

            // RepCount is the only value formatted into the channel section, so it alone sets the
            // replicate count.
            algorithm.Add(string.Format(Resources.Replicate, RepCount));

            algorithm.Add(Resources.SlewAddr);

            algorithm.Add(Resources.SlewStep);

            algorithm.Add(Resources.DeltaLink);

            algorithm.Add(Resources.Smask);

            algorithm.Add(Resources.SlewPos);

            algorithm.Add(Resources.SlewNeg);

            algorithm.Add(Resources.Delta);

            algorithm.Add(Resources.SlewNow);

            algorithm.Add(Resources.SlewLimit);

            algorithm.Add(Resources.SlewUpdate);

            algorithm.Add(Resources.Separator);

            // A second loop header opens the coefficient section that follows the slew steps.
            algorithm.Add(Resources.LoopHeader);

            // n is declared outside the loop because the tail below reuses the value it reaches.
            int n;

            // The loop stops while at least three target channels remain. With 5 targets it runs
            // only at n = 0 and leaves n = 2. With 3 or fewer targets, or none, it does not run at
            // all, and n stays 0.
            for (n = 0; n < targetPins.Count - 3; n += 2)
            {
                algorithm.Add(string.Format(Resources.B0_Ch, Uid, n));
                algorithm.Add(string.Format(Resources.B0_ChNext, Uid, n + 1));
                algorithm.Add(string.Format(Resources.B1_Ch, Uid, n));
                algorithm.Add(Resources.Kq);
                algorithm.Add(Resources.Kb1);

                algorithm.Add(Resources.MultX0);
                algorithm.Add(string.Format(Resources.B2_Ch, Uid, n + 1));
                algorithm.Add(Resources.B2xO);

                algorithm.Add(Resources.MacA1Z1xW1);
                algorithm.Add(Resources.MacA1Z2xW2);
            }

            // The tail writes channels n, n+1 and n+2 in one block. With 5 targets these are 2, 3
            // and 4. With fewer than four targets the tail is still written, and it names channels
            // 0, 1 and 2.
            algorithm.Add(string.Format(Resources.B0_Ch, Uid, n));
            algorithm.Add(string.Format(Resources.B0_ChNext, Uid, n + 1));
            algorithm.Add(string.Format(Resources.B0_ChThird, Uid, n + 2));
            algorithm.Add(string.Format(Resources.B1_Ch, Uid, n));
            algorithm.Add(Resources.Kq);
            algorithm.Add(Resources.Kb1);
            algorithm.Add(Resources.MultX0);
            algorithm.Add(string.Format(Resources.B2_Ch, Uid, n + 1));
            algorithm.Add(string.Format(Resources.B1_Ch, Uid, n + 2));

            // The tail ends with its own multiply-accumulate, store and output lines in place of
            // the pair loop's closing lines, and then closes the block.
            algorithm.Add(Resources.MacB2Z2xW2);
            algorithm.Add(Resources.TailMacA1Z1xW1);
            algorithm.Add(Resources.TailMacA1Z2xW2);
            algorithm.Add(Resources.TailStore);
            algorithm.Add(Resources.TailOutput);
            algorithm.Add(Resources.BlockEnd);

            // ArrayListToString turns the collected entries into the returned listing.
            return ArrayListToString(algorithm);
        }

        /// <summary>
        /// Returns the Assimilator listing. Up to the second loop header it writes the same text as
        /// GetRecursiveAlgorithmSigmaStudio.
        /// </summary>
        private string GetRecursiveAlgorithmAssimilator()
        {
            ArrayList algorithm = new ArrayList { string.Format(Resources.AlgorithmComment, Name, Uid) };

            List<string> targetPins = new List<string>();
            List<string> nonTargetPins = new List<string>();

            for (int p = 0; p < PinDefinitions.Count; p++)
            {
                if (_pinDefinitions[p].IsTarget)
                {
                    string targetPin = Uid + _pinDefinitions[p].Name;

                    algorithm.Add(Resources.NewLine);

                    algorithm.Add(string.Format(Resources.ControlLinkTarget, Uid, targetPins.Count));
                    algorithm.Add(string.Format(Resources.CLDefineAddress, Uid, targetPins.Count));

                    algorithm.Add(Resources.DefineAdd + targetPin + Resources.KStringPl);

                    targetPins.Add(targetPin);
                }
                else
                {
                    string nonTargetPin = Uid + _pinDefinitions[p].Name;

                    algorithm.Add(Resources.NewLine);

                    algorithm.Add(string.Format(Resources.ControlLinkNonTarget, Uid, nonTargetPins.Count));
                    algorithm.Add(string.Format(Resources.CLAddressOffset, Uid, nonTargetPins.Count));

                    algorithm.Add(Resources.DefineAdd + nonTargetPin + Resources.KStringPl);

                    nonTargetPins.Add(nonTargetPin);
                }
            }

            algorithm.Add(string.Format(Resources.VariableInput, Uid));

            algorithm.Add(Resources.FixedLogicGateOr);

            algorithm.Add(Resources.MemoryCompute);

            algorithm.Add(Resources.MemoryGlobal3_24);

            algorithm.Add(Resources.DagBiquadStereoGlobal);

            algorithm.Add(Resources.EQFilterGlobal);

            algorithm.Add(Resources.SlewGlobal);

            algorithm.Add(Resources.BlockEnd);

            algorithm.Add(Resources.StateSection);

            algorithm.Add(Resources.StateVariable1);

            algorithm.Add(Resources.StateVariable2);

            algorithm.Add(Resources.StateVariable3);

            algorithm.Add(Resources.StateVariable4);

            algorithm.Add(Resources.StateVariable5);

            algorithm.Add(Resources.BlockEnd);

            algorithm.Add(Resources.ChannelSection);

            algorithm.Add(Resources.LoopHeader);

            algorithm.Add(Resources.ChannelDeclaration);

            algorithm.Add(Resources.ChannelBuffer);

            algorithm.Add(string.Format(Resources.Replicate, RepCount));

            algorithm.Add(Resources.SlewAddr);

            algorithm.Add(Resources.SlewStep);

            algorithm.Add(Resources.DeltaLink);

            algorithm.Add(Resources.Smask);

            algorithm.Add(Resources.SlewPos);

            algorithm.Add(Resources.SlewNeg);

            algorithm.Add(Resources.Delta);

            algorithm.Add(Resources.SlewNow);

            algorithm.Add(Resources.SlewLimit);

            algorithm.Add(Resources.SlewUpdate);

            algorithm.Add(Resources.Separator);

            algorithm.Add(Resources.LoopHeader);

            // Every target channel goes through the pair body, with no tail. Each pass covers
            // channels n and n+1, so 4 targets give passes at n = 0 and n = 2. With an odd count,
            // the last pass names channel n+1, which equals the target count.
            for (int n = 0; n < targetPins.Count; n += 2)
            {
                algorithm.Add(string.Format(Resources.B0_Ch, Uid, n));
                algorithm.Add(string.Format(Resources.B0_ChNext, Uid, n + 1));
                algorithm.Add(string.Format(Resources.B1_Ch, Uid, n));
                algorithm.Add(Resources.Kq);
                algorithm.Add(Resources.Kb1);

                algorithm.Add(Resources.MultX0);
                algorithm.Add(string.Format(Resources.B2_Ch, Uid, n + 1));
                algorithm.Add(Resources.B2xO);

                algorithm.Add(Resources.MacA1Z1xW1);
                algorithm.Add(Resources.MacA1Z2xW2);
            }

            // Only one block end follows the loop, because this form has no tail section to close.
            algorithm.Add(Resources.BlockEnd);

            return ArrayListToString(algorithm);
        }
    }
}
