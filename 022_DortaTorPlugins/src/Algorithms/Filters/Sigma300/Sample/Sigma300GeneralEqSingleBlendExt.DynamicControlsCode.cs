/*
 * Builds one instance's block of dynamic-control directive text, keyed by Uid, by appending lines
 * to an ArrayList and joining them with BaseAlgorithm.ArrayListToString. The first pin gives a
 * target buffer name. Each later pin goes into either the target list or the sub-volume list,
 * depending on its IsTarget flag. Fixed directive blocks follow, then one entry per target.
 * Targets are then walked in groups of four and paired with sub-volume names by index, so the
 * later sections depend on how many pins of each kind the loop found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the joined text and reads _pinDefinitions, Uid and RepCount. _pinDefinitions
        /// must be non-empty. At least two later pins must have IsTarget set, or the GET/PUT
        /// indexing further down throws ArgumentOutOfRangeException.
        /// </summary>
        private string BuildDynamicControlsCode()
        {
            // Lines come out in the order they are added, and each empty string is kept as its own
            // entry.
            ArrayList astAlgorithmTmp = new ArrayList();
            // The whole concatenation is passed as the format string, so a Uid containing a brace
            // makes string.Format throw FormatException.
            astAlgorithmTmp.Add(string.Format(("VOLUME_CONTROL_DYNAMIC " + Uid)));

            // Holds one entry per target pin. Its Count before each Add doubles as that target's
            // zero-based index.
            List<string> lcineqSlewModeTargetBuffName = new List<string>();
            // Holds the names of non-target pins, which the grouping loops below read by target
            // index.
            List<string> lsubVolSlewAddrBuffName = new List<string>();
            List<string> ltargetBuffNames = new List<string>();
            // Pin 0 is handled here on its own, which is why the loop below starts at 1.
            string targetBuffName = _pinDefinitions[0].Name + "ControlTargetBuff";
            astAlgorithmTmp.Add(("JUMP (( INPUT " + targetBuffName + " )) OPEN( ADDRESS 1 SIZE 1 )"));
            ltargetBuffNames.Add(targetBuffName);

            // Copies RepCount once for the SLEW line and the LCINEQ_BUFF sizes further down.
            int N_REPCOUNT  = RepCount;
            //associate addr to controls
            for (int i = 1; i < _pinDefinitions.Count; ++i)
            {
                // Routes the pin to exactly one of the two lists.
                if (_pinDefinitions[i].IsTarget == true)
                {
                    string LCPX_nlgTargetBuffName = Uid + _pinDefinitions[i].Name;
                    astAlgorithmTmp.Add("(( 4 ))");
                    // For example, with Uid "A1" and two targets already seen, this writes "S_A12
                    // 1" and the next line writes "C_A12 1".
                    astAlgorithmTmp.Add(string.Format("S_{0}{1} 1", Uid, lcineqSlewModeTargetBuffName.Count));
                    astAlgorithmTmp.Add(string.Format("C_{0}{1} 1", Uid, lcineqSlewModeTargetBuffName.Count));
                    astAlgorithmTmp.Add("(( INPUT " + LCPX_nlgTargetBuffName + " OPEN( ADDRESS 1 SIZE 29 ))");

                    // Adding after the S_ and C_ lines keeps their index equal to this entry's
                    // position in the list.
                    lcineqSlewModeTargetBuffName.Add(string.Format(" (({0} output + {1}) / 2 )", Uid, lcineqSlewModeTargetBuffName.Count));
                }
                else
                {
                    // Built the same way as a target name but kept in the sub-volume list.
                    string subVolSlewAddr = Uid + _pinDefinitions[i].Name;
                    lsubVolSlewAddrBuffName.Add(subVolSlewAddr);
                    astAlgorithmTmp.Add("(( INPUT " + subVolSlewAddr + " ))");
                }
            }

            // The Uid fills all four {0} placeholders.
            astAlgorithmTmp.Add(string.Format("(( 2 + Sigma300GeneralEqSingleBlendExt {0}FilterCountNum" +
                "+ Sigma300GeneralEqSingleBlendExt {0}RepCountNum + Sigma300GeneralEqSingleBlendExt {0}FilterCountNum * {0}RepCountNum " +
                " * ( 4  &&( DATA 0))))",Uid));

            // This fixed block and the ones after it have no input-dependent text except
            // FilterCount-style names taken literally.
            astAlgorithmTmp.Add("MOD_ADDRESS  Buffer ");
            astAlgorithmTmp.Add("SLEW GAIN_ADC_FAST ALG0_TARGET RAM (( INPUT 2 SIZE 1 ))");
            astAlgorithmTmp.Add("(( 1 ))");
            astAlgorithmTmp.Add(" MOD_COUNTER 20");
            astAlgorithmTmp.Add("MOD_TARGET   ALG0_TEMP_STEP0 ");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("(( 5 ))");
            astAlgorithmTmp.Add("MOD_ADDRESS  Buffer         DATA 5 CFADDR 0");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("(( 5 ))");
            astAlgorithmTmp.Add("MOD_ADDRESS  Buffer ");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("(( 5 ))");
            astAlgorithmTmp.Add("EXT_TARGET   ALG0_TARGET+2 + 4* FilterCount");
            astAlgorithmTmp.Add("MOD_ADDRESS  Buffer         DATA 5 CFADDR 0");
            // The break ends the loop after its first pass, so this adds one line for index 0 when
            // RepCount is positive and nothing otherwise.
            for (int i = 0; i < RepCount; ++i)
            {
                astAlgorithmTmp.Add(String.Format("MOD_LEVEL    ALG0_TEMP_B{0}", i));
                break;
            }

            astAlgorithmTmp.Add("(( 5 ))");
            astAlgorithmTmp.Add("MOD_ADDRESS  Buffer ");
            for (int i = 0; i < RepCount; ++i)
            {
                astAlgorithmTmp.Add(String.Format("MOD_LEVEL    ALG0_TEMP_{0}", i));
                break;
            }

            astAlgorithmTmp.Add("(( 5 ))");
            astAlgorithmTmp.Add("MOD_RECALL sigmastudio_gain_recall_slewmode ");
            // Again at most one pass, which reads ltargetBuffNames[0], the only entry that list
            // ever has.
            for (int i = 0; i < RepCount; ++i)
            {
                astAlgorithmTmp.Add("(( OUTPUT " + ltargetBuffNames[i] + " ))");
                astAlgorithmTmp.Add("EXT_TARGET   ALG0_STEP0");
                break;
            }

            astAlgorithmTmp.Add("MOD_TARGET   ALG0_STEP1 ");
            astAlgorithmTmp.Add("MOD_RECALL sigmastudio_gain_recall_slewmode ");
            astAlgorithmTmp.Add("EXT_RECALL ");
            astAlgorithmTmp.Add("EXT_ADDRESS     ADDR_DSPSLOW0_BASE");
            astAlgorithmTmp.Add("MOVE  INPUT0      TO         SlewData + 13");
            astAlgorithmTmp.Add("MOVE  INPUT1      TO         SlewData + 14");
            astAlgorithmTmp.Add("(( INPUT 1  OPEN( ADDRESS 1 SIZE 29 ))");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");

            // The copied repeat count becomes the INPUT number.
            astAlgorithmTmp.Add(string.Format("SLEW GAIN_ADC_FAST RAM(( INPUT {0} OPEN(ADDRESS 1 SIZE 29)))", N_REPCOUNT));
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");

            List<string> by = new List<string>();
            // Each target gets a "control" entry in by, so by.Count equals the target count.
            for (int i = 0; i < lcineqSlewModeTargetBuffName.Count; i++)
            {
                string LcinEvenTargetBuffName = string.Format(" (( control{0} output + 0 ))", i);
                by.Add(LcinEvenTargetBuffName);

                // Even and odd indexes differ only in the ADD INTCPROGRAM line.
                if ((i % 2) == 0)
                {
                    astAlgorithmTmp.Add("(( ADD INTCPROGRAM Bypass) 0x1 ))");
                    // The embedded \n splits this one entry over three text lines. SIZE and
                    // ADDRESS2 are both 4 * N_REPCOUNT, so a RepCount of 3 gives 12.
                    astAlgorithmTmp.Add(string.Format("(( LCINEQ_BUFF {0} \n SIZE {1} OPEN (0 \n  ADDRESS2 {1})))", LcinEvenTargetBuffName, 4 * N_REPCOUNT));
                    // The doubled }} is escaped by string.Format and becomes a single literal }.
                    astAlgorithmTmp.Add(string.Format("JUMP (( INPUT  {0}__targetBuff }} OPEN (ADDRESS 1 SIZE 1))", i));
                }
                else
                {
                    astAlgorithmTmp.Add("(( ADD INTCPROGRAM CamillaMath1EqP1 2 ))");
                    astAlgorithmTmp.Add(string.Format("(( LCINEQ_BUFF {0} \n SIZE {1} OPEN (0 \n  ADDRESS2 {1})))", LcinEvenTargetBuffName, 4 * N_REPCOUNT));
                    astAlgorithmTmp.Add(string.Format("JUMP (( INPUT  {0}__targetBuff }} OPEN (ADDRESS 1 SIZE 1))", i));
                }
            }
            // Emits the GET/PUT pair for the first group of targets before the grouping loop
            // starts.
            astAlgorithmTmp.Add(("( GET  " + lcineqSlewModeTargetBuffName[0] + " ))"));
            astAlgorithmTmp.Add(("( PUT  " + lcineqSlewModeTargetBuffName[1] + " ))"));
            astAlgorithmTmp.Add("");
            astAlgorithmTmp.Add("");

            // Steps through targets four at a time while i < by.Count - 2. With six targets only i
            // = 0 runs, reading by[0..3], target entries 2–5 and sub-volume names 0–3.
            for (int i = 0; i < by.Count - 2; i = i + 4)
            {
                astAlgorithmTmp.Add(("(( JUMP " + by[i] + " ))"));
                astAlgorithmTmp.Add(("(( LCINEQ " + by[i + 1] + " ))"));
                astAlgorithmTmp.Add(("(( LPN0 " + by[i + 2] + " ))"));
                astAlgorithmTmp.Add(("(( DO HEAP LROT " + by[i + 3] + " ))"));

                astAlgorithmTmp.Add(("( GET  " + lcineqSlewModeTargetBuffName[i + 2] + " ))"));
                astAlgorithmTmp.Add(("( PUT  " + lcineqSlewModeTargetBuffName[i + 3] + " ))"));
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                // Sub-volume names are taken at the same indexes as targets, so that list must be
                // at least as long as the targets used here.
                astAlgorithmTmp.Add(lsubVolSlewAddrBuffName[i]);
                astAlgorithmTmp.Add(lsubVolSlewAddrBuffName[i + 1]);
                // Adds the next group's GET/PUT only when another group of four starts after this
                // one.
                if ((i + 4) < by.Count)
                {
                    astAlgorithmTmp.Add(("( GET  " + lcineqSlewModeTargetBuffName[i + 4] + " ))"));
                    astAlgorithmTmp.Add(("( PUT  " + lcineqSlewModeTargetBuffName[i + 5] + " ))"));
                }

                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add(lsubVolSlewAddrBuffName[i + 2]);
                astAlgorithmTmp.Add(lsubVolSlewAddrBuffName[i + 3]);
            }

            // A target count that is not a multiple of four leaves a remainder. With six targets,
            // this emits by[4] and by[5] and sub-volume names 4 and 5.
            if ((by.Count % 4) != 0)
            {
                astAlgorithmTmp.Add(("(( JUMP " + by[by.Count - 2] + " ))"));
                astAlgorithmTmp.Add(("(( LCINEQ " + by[by.Count - 1] + " ))"));
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add("");
                astAlgorithmTmp.Add(lsubVolSlewAddrBuffName[by.Count - 2]);
                astAlgorithmTmp.Add(lsubVolSlewAddrBuffName[by.Count - 1]);
            }

            astAlgorithmTmp.Add("(( 5 ))");

            // Joins all collected lines into the returned text.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(astAlgorithmTmp);
        }
    }
}
