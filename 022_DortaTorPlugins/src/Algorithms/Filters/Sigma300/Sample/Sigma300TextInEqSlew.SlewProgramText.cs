/*
 * Builds a Sigma300 slew program as text from the pin definitions. Target pins become numbered eq
 * outputs and the other pins become volume names. These two lists then feed the load section and
 * the cell declarations that follow. Between those sections come constant tables, memory
 * reservations and an alias. Even and odd indices are split across progSlot0 and progSlot1, and
 * RepCount decides the slot, segment and reservation layout. The collected lines are joined into
 * one string by BaseAlgorithm.ArrayListToString, so their order in the list is the order of the
 * program.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
// ReSharper disable PossibleNullReferenceException
// ReSharper disable UseArrayCreationExpression
// ReSharper disable StringLiteralTypo
// ReSharper disable CommentTypo

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Nothing is cached, so each read reruns every loop over _pinDefinitions and RepCount and
        /// builds a new string.
        /// </summary>
        private string SlewProgramText
        {
            get
            {
                // Holds the program lines in emission order; every section below appends to it,
                // and the final text keeps that order.
                ArrayList l = new ArrayList();

                l.Add(string.Format(@"dm.out.algorithmEnabled" + Uid));

                List<string> outputEq = new List<string>();//create pin for each eq filter
                List<string> outputVolume = new List<string>();//create pin for each volume

                // Sorts pins by IsTarget. A target pin gets a four-line source/dest block and an
                // entry in outputEq. Any other pin gets a cell line and an entry in outputVolume.
                // Both lists keep the order of _pinDefinitions.
                for (int index = 0; index < _pinDefinitions.Count; index++)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        var inEqName = Uid + _pinDefinitions[index].Name;

                        l.Add(@"    .out source0");
                        // Pin numbers come from outputEq.Count before the Add, so target pins are
                        // numbered 0, 1, 2… in order. Volume pins in between are skipped. For pins
                        // [volume, target, target], the targets become pin0 and pin1.
                        l.Add(string.Format(@"    .out name dm.out.algorithmInputAudio{0}pin{1}", Uid, outputEq.Count));
                        l.Add(string.Format(@"    .in  name dm.out.eqoutAudio{0}pin{1}", Uid, outputEq.Count));
                        l.Add(@"    .in  dest0 .cell " + inEqName + @"_cell;");
                        // Stores the same name written on the ".in name" line above, so later cell
                        // lines refer to exactly that name.
                        outputEq.Add(string.Format(@"dm.out.eqoutAudio{0}pin{1}", Uid, outputEq.Count));
                    }
                    else
                    {
                        // Kept without the "_cell" suffix; the cell section later appends a WORDn
                        // suffix to it instead.
                        var volumeName = Uid + _pinDefinitions[index].Name;
                        outputVolume.Add(volumeName);

                        l.Add(@"DM.MOD     .cell " + volumeName + @"_cell;");
                    }
                }

                // RepCount, not outputEq.Count, drives the constant tables, the N/M split, the
                // alias index and the segment choices. The load and cell sections follow
                // outputEq.Count.
                var eqCount = this.RepCount;
                l.Add(String.Format(@"alg4MMC{0}MASK    .const 0xF;", this.Uid));

                //internal pin for kVolume_TRISlew
                List<string> BiguadOut = new List<string>();
                // Each eq output gets a name piniBquadOut{index}, kept in BiguadOut for the cell
                // section, and a load block whose start address is its index.
                for (int index = 0; index < outputEq.Count; index++)
                {
                    string piniBquadOut = String.Format(@"piniBquadOut{0}",index);
                    BiguadOut.Add(piniBquadOut);
                    if( index % 2 == 0 )
                    {
                        //load
                        l.Add(@"sigmaStudio::U8b LOAD_CELL :   InstructionTypeBits = 0X00000004");
                        l.Add(String.Format(@"InstructionTypeBits$TargetRegisterAddress = {0}",piniBquadOut,4 * eqCount));
                        l.Add(String.Format(@"       DspStartBits$StartAddress = {0} ;",index));
                    }
                    else
                    {
                        //load
                        l.Add(@"sigmaStudio::U8b LOAD_CELL :   InstructionTypeBits = 0X00000004");
                        l.Add(String.Format(@"InstructionTypeBits$TargetRegisterAddress = {0}",piniBquadOut,4 * eqCount));
                        l.Add(String.Format(@"       DspStartBits$StartAddress = {0} ;",index));
                    }
                }
                l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog progSlot0 ;");

                // Writes five constants for every even index under progSlot0. With eqCount 3, pins
                // 0 and 2 are written here, and pin 1 goes to the progSlot1 table below.
                for (int index = 0; index < eqCount; index++)
                {
                    if( index % 2 == 0)
                    {
                        l.Add(String.Format(@"pin{0}    .const 0xfd ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0x8a ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0x55 ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0x4b ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0xe1 ;",index));
                    }
                }
                l.Add(@";");

                //kBiquad_TSlew
                if( eqCount > 1)
                {
                    // Reached only when eqCount is above one. With a single eq no odd index
                    // exists, so this header would be followed by no constants.
                    l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog progSlot1 ;");
                    for (int index = 0 ; index < eqCount ; index++)
                    {
                        if( index % 2 != 0 )
                        {
                            l.Add(String.Format(@"pin{0}    .const 0xfd ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0x8a ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0x55 ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0x4b ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0xe1 ;",index));
                        }
                    }
                    l.Add(@";");
                }
                //kVolumes_TRISlew
                l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog progSlot1 ;");
                // Second table with the slots swapped: even indices go under progSlot1 and odd
                // ones under progSlot0, each with its own five constants.
                for ( int index = 0 ; index < eqCount ; index++)
                {
                    if( index % 2 == 0 )
                    {
                        l.Add(String.Format(@"pin{0}    .const 0x5e ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0xdc ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0x3f ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0x09 ;",index));
                        l.Add(String.Format(@"pin{0}    .const 0xdc ;",index));
                    }
                }
                l.Add(@";");

                if( eqCount > 1 )
                {
                    l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog progSlot0 ;");
                    for ( int index = 0 ; index < eqCount ; index++)
                    {
                        if( index % 2 != 0 )
                        {
                            l.Add(String.Format(@"pin{0}    .const 0x5e ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0xdc ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0x3f ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0x09 ;",index));
                            l.Add(String.Format(@"pin{0}    .const 0xdc ;",index));
                        }
                    }
                    l.Add(@";");
                }
                l.Add(@";");

                // Splits eqCount into N even-index and M odd-index entries. For 4 that gives N 2
                // and M 2; for 5 it gives N 3 and M 2.
                long N ;
                long M ;
                if( eqCount % 2 == 0)
                {
                    N = eqCount / 2;
                    M = eqCount / 2;
                }
                else
                {
                    N = eqCount / 2 + 1;
                    M = eqCount / 2;
                }
                //TRISlew
                l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog 	progSlot0;");
                // The .pm_seg line for each core is written only when eqCount is above one,
                // matching the guards on the odd-index tables.
                if( eqCount > 1 )
                {
                    l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_seg (32,32);");
                }


                l.Add(@"sigma300_core_test2.dspCore1_Exec 	.pm_prog 	progSlot0 ;");
                if( eqCount > 1 )
                {
                    l.Add(@"sigma300_core_test2.dspCore1_Exec 	.pm_seg (32,32);");
                }
                l.Add(@";");

                // Reserves N entries for the first kVolume_TRISlew block, followed by the overlay
                // 0 blocks 0 and 1.
                l.Add(String.Format(@"kVolume_TRISlew.reserve    .data    {0};",N));

                l.Add(@"	.seg  		.pm  pmDataOverlay0_Block0;");
                l.Add(@"kVolumes_TRISlew.reserve    .data    1;");
                l.Add(@";");
                l.Add(@"outVolumes_TRISlew.reserve    .data    1;");
                l.Add(@"	.seg  		.pm  pmDataOverlay0_Block1;");
                l.Add(@"kVolumes_TSlew.reserve    .data    1;");
                l.Add(@";");
                l.Add(@"outVolumes_TSlew.reserve    .data    1;");
                l.Add(@";");
                l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog 	progSlot0;");
                if( eqCount > 1)
                {
                    // The second reservation of M entries, with the overlay 1 blocks, exists only
                    // with more than one eq.
                    l.Add(String.Format(@"kVolume_TRISlew.reserve    .data    {0};",M));
                    l.Add(@"	.seg  		.pm  pmDataOverlay1_Block0;");
                    l.Add(@"kVolumes_TRISlew1.reserve    .data    1;");
                    l.Add(@";");
                    l.Add(@"outVolumes_TRISlew1.reserve    .data    1;");
                    l.Add(@"	.seg  		.pm  pmDataOverlay1_Block1;");
                    l.Add(@"kVolumes_TSlew1.reserve    .data    1;");
                    l.Add(@";");
                    l.Add(@"outVolumes_TSlew1.reserve    .data    1;");
                    l.Add(@";");
                    l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_seg (32,32);");
                }

                //internal pins for Volumes
                bool isOdd = false;
                // For an odd pin count of three or more, the last three pins are handled together after the pair
                // loop, so the loop stops three short. For 7 pins, pairs (0,1) and (2,3) are
                // emitted, then pins 4, 5 and 6 as a triple.
                int outputCounts = outputEq.Count;
                if( outputCounts % 2 != 0 && outputCounts >= 3 )
                {
                    outputCounts = outputCounts - 3;
                    isOdd = true;
                }

                if( eqCount % 2 == 0)
                {
                    // The alias index is eqCount/2 - 1 when eqCount is even and eqCount/2 when it
                    // is odd, which is N - 1 either way. For eqCount 4 it is 1; for eqCount 5 it
                    // is 2.
                    l.Add(String.Format(@"    .alias dm0_Reg_DM1GrpPP_ReservedPingPong{0} rvPingPong0;",eqCount / 2 - 1));
                }
                else
                {
                    l.Add(String.Format(@"    .alias dm0_Reg_DM1GrpPP_ReservedPingPong{0} rvPingPong0;",eqCount / 2));
                }
                // Declares cells two eq outputs at a time. With exactly one eq output,
                // outputCounts stays 1 and isOdd stays false, so neither this loop nor the triple
                // block writes cell lines for it.
                for (int index = 0; index + 1 < outputCounts; index = index + 2)
                {
                    l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog 	progSlot0;");

                    if( eqCount > 1 )
                    {
                        l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_seg (32,32);");
                    }
                    else
                    {
                        l.Add(@";");
                    }
                    l.Add(@"	.cell		" + BiguadOut[index] + @";");
                    l.Add(@"	.cell		" + BiguadOut[index + 1] + @";");
                    l.Add(@"	.cell		" + outputEq[index] + @";");
                    // An even eqCount selects segment kVolume_TRISlew0 and suffixes WORD0/WORD1.
                    // An odd eqCount selects kVolume_TRISlew1 and WORD1/WORD2.
                    if( eqCount % 2 == 0)
                    {
                        l.Add(@"        .seg    .pm    kVolume_TRISlew0;");
                        l.Add(@"	.cell		" + outputEq[index + 1] + @";");
                        // outputVolume is indexed with eq output positions, so it needs at least
                        // as many entries as outputEq, or the indexer throws
                        // ArgumentOutOfRangeException.
                        l.Add(@"	.cell		%noinit  " + outputVolume[index] + @"WORD0;");
                        l.Add(@"	.cell		%noinit  " + outputVolume[index + 1] + @"WORD1;");
                    }
                    else
                    {
                        l.Add(@"        .seg    .pm    kVolume_TRISlew1;");
                        l.Add(@"	.cell		" + outputEq[index + 1] + @";");
                        l.Add(@"	.cell		%noinit  " + outputVolume[index] + @"WORD1;");
                        l.Add(@"	.cell		%noinit  " + outputVolume[index + 1] + @"WORD2;");
                    }
                }
                // Writes the last three eq outputs together, starting at outputCounts, which
                // already points three short of the end. With 5 outputs it covers indices 2, 3 and
                // 4.
                if( isOdd )
                {
                    l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_prog 	progSlot0;");

                    if( eqCount > 1 )
                    {
                        l.Add(@"sigma300_core_test2.dspCore0_Exec 	.pm_seg (32,32);");
                    }
                    else
                    {
                        l.Add(@";");
                    }
                    l.Add(@"	.cell		" + BiguadOut[outputCounts] + @";");
                    l.Add(@"	.cell		" + BiguadOut[outputCounts + 1] + @";");
                    l.Add(@"	.cell		" + BiguadOut[outputCounts + 2] + @";");
                    l.Add(@"	.cell		" + outputEq[outputCounts] + @";");
                    l.Add(@"	.cell		" + outputEq[outputCounts + 1] + @";");
                    // Same parity rule as the pair loop, one word further on. An even eqCount
                    // gives kVolume_TRISlew2 with WORD0–WORD2, and an odd one gives
                    // kVolume_TRISlew3 with WORD1–WORD3.
                    if( eqCount % 2 == 0)
                    {
                        l.Add(@"        .seg    .pm    kVolume_TRISlew2;");
                        l.Add(@"	.cell		" + outputEq[outputCounts + 2] + @";");
                        l.Add(@"	.cell		%noinit  " + outputVolume[outputCounts] + @"WORD0;");
                        l.Add(@"	.cell		%noinit  " + outputVolume[outputCounts + 1] + @"WORD1;");
                        l.Add(@"	.cell		%noinit  " + outputVolume[outputCounts + 2] + @"WORD2;");
                    }
                    else
                    {
                        l.Add(@"        .seg    .pm    kVolume_TRISlew3;");
                        l.Add(@"	.cell		" + outputEq[outputCounts + 2] + @";");
                        l.Add(@"	.cell		%noinit  " + outputVolume[outputCounts] + @"WORD1;");
                        l.Add(@"	.cell		%noinit  " + outputVolume[outputCounts + 1] + @"WORD2;");
                        l.Add(@"	.cell		%noinit  " + outputVolume[outputCounts + 2] + @"WORD3;");
                    }
                }
                l.Add(@";");
                // The final ";" written just above closes the last cell group, and the whole list
                // is then handed over for joining into a single string.
                return BaseAlgorithm.ArrayListToString(l);
            }
        }
    }
}
