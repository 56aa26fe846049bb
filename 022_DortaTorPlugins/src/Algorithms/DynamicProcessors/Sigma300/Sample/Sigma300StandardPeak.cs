/*
 * Builds the Sigma300 assembly text for a block-processing peak algorithm that extends
 * StandardPeak. The Code getter fills an ArrayList in three stages. First it declares parameters
 * named from Uid and the first five pin names. Next comes an init routine that copies call
 * operands into fixed data-memory cells. Last comes a processing body that reloads those cells and
 * writes its results into the declared parameters. The size of the "Points" plugin property sets
 * the call's packing directive and picks an optional control store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300StandardPeak : StandardPeak, ISigma300Algorithm
    {
        /// <summary>
        /// Counts the "Points" collection. Single throws if no property or more than one property
        /// has that name. If Value is not an ICollection&lt;double&gt;, the as cast gives null and
        /// reading Count throws.
        /// </summary>
        private int GetExternalPinsCount ()
        {
            return Convert.ToInt32 ( ( _pluginProperties.Single ( p => p.Name == "Points" ).Value as ICollection<double> ).Count );
        }

        public Sigma300StandardPeak ()
        {
            // Registers the boolean parameter BP through the base class, with true for both flags,
            // when the algorithm is constructed.
            base.AddBooleanParam ( "BP", true, true );
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Peak";
        public override Version VersionNumber => new Version ( 1, 0, 0, 0 );

        string ISigma300Algorithm.Code
        {
            get
            {
                var lines = new ArrayList ();
                lines.Add ( "// Header" + Uid );

                // Prefixing each name with Uid gives every instance of this algorithm its own
                // parameter names. The first five pin definitions must exist for these lookups to
                // succeed.
                var sum0 = Uid + _pinDefinitions[0].Name;
                var sum1 = Uid + _pinDefinitions[1].Name;
                var sum2 = Uid + _pinDefinitions[2].Name;
                var sum3 = Uid + _pinDefinitions[3].Name;
                var sum4 = Uid + _pinDefinitions[4].Name;

                // All five parameters start at 1. The body overwrites them with its results near
                // the end of the routine.
                lines.Add ( ".PARAM " + sum0 + " = 1;" );
                lines.Add ( ".PARAM " + sum1 + " = 1;" );
                lines.Add ( ".PARAM " + sum2 + " = 1;" );
                lines.Add ( ".PARAM " + sum3 + " = 1;" );
                lines.Add ( ".PARAM " + sum4 + " = 1;" );

                // The label passed here and the label declared two lines below are both built from
                // Uid, so each instance calls its own init routine.
                lines.Add ( string.Format ( "CALL InitPeak_{0}_FL_1P ( @#LABELIDX#@, {0} )", Uid ) );
                // The directive number is the point count plus one. For example, 61 points give
                // ".62ByteToSingleword".
                lines.Add ( "." + (GetExternalPinsCount () + 1) + "ByteToSingleword" );
                lines.Add ( string.Format ( "InitPeak_{0}_FL_1P:", Uid ) );
                // The @0 to @F placeholders stand for successive call operands. The init routine
                // copies each one into a fixed cell.
                lines.Add ( "XADD     $ADDR_ALGORITHM_INSTRUCTION$, @0, #1");

                // The processing body reads these cells back. For example, 0x0B06 is loaded into
                // MX0 and 0x0B0C into MX1, so the addresses here and below must stay in step.
                lines.Add ( "MOVE     DM ( 0x0B06 ), @1" );
                lines.Add ( "MOVE     DM ( 0x0B09 ), @2" );
                lines.Add ( "MOVE     DM ( 0x0B0C ), @3" );
                lines.Add ( "MOVE     DM ( 0x0B11 ), @4" );
                lines.Add ( "MOVE     DM ( 0x0B14 ), @5" );

                lines.Add ( "MOVE     DM ( 0x0B1D ), @6" );
                lines.Add ( "MOVE     DM ( 0x0B20 ), @7" );
                lines.Add ( "MOVE     DM ( 0x0B23 ), @8" );
                lines.Add ( "MOVE     DM ( 0x0B26 ), @9" );

                // The current values of the first two parameters seed the cells that the body
                // loads into SR1 and SR0. The body then rewrites those cells with updated state.
                lines.Add ( "MOVE     DM ( 0x0B17 ), " + sum0 );
                lines.Add ( "MOVE     DM ( 0x0B1A ), " + sum1 );

                lines.Add ( "MOVE     DM ( 0x0B35 ), @A" );
                lines.Add ( "MOVE     DM ( 0x0B2F ), @B" );
                lines.Add ( "MOVE     DM ( 0x0B2E ), @C" );
                lines.Add ( "MOVE     DM ( 0x0B31 ), @D" );
                // The text between the address and @E is emitted verbatim as part of the operand.
                lines.Add ( "MOVE     DM ( 0x0B32 ), @#CellValueWhenIntFalse@# @E" );
                lines.Add ( "MOVE     DM ( 0x0B39 ), @F" );

                lines.Add ( "PEAK_FL_1P:" );
                lines.Add ( "MR0 = DM ( $ADDR_ALGORITHM_INSTRUCTION$ + 0 )" );
                lines.Add ( "MX0 = DM ( 0x0B06 )" );
                lines.Add ( "MY0 = DM ( 0x0B09 )" );

                // Only point counts of 31, 61 or 121 add a store to 0x0B29, each with its own
                // symbol. Any other count adds no line, although the body still reads 0x0B29.
                switch ( GetExternalPinsCount () )
                {
                    case 31: lines.Add ( "MOVE     DM ( 0x0B29 ), $PeakExtCtrl_32A6" ); break;
                    case 61: lines.Add ( "MOVE     DM ( 0x0B29 ), $PeakExtCtrl_63A6" ); break;
                    case 121: lines.Add ( "MOVE     DM ( 0x0B29 ), $PeakExtCtrl_125A6" ); break;
                }

                lines.Add ( "NOP" );
                lines.Add ( "MX1 = DM ( 0x0B0C )" );
                lines.Add ( "MY1 = DM ( 0x0B11 )" );
                lines.Add ( "MF  = DM ( 0x0B14 )" );
                lines.Add ( "SR1 = DM ( 0x0B17 )" );
                // The processing body continues here; its state loads rely on the cells filled
                // during setup.

                lines.Add ( "SR0 = DM ( 0x0B1A )" );
                lines.Add ( "I2  = DM ( 0x0B18 )" );
                lines.Add ( "I3  = DM ( 0x0B1B )" );
                lines.Add ( "I6  = DM ( 0x0B15 ), SE = DM ( 0x0B1D )" );
                lines.Add ( "MGFI ( SE, MX0 ) , SB = DM ( 0x0B20 )" );
                lines.Add ( "MRF = MX0 * SR1 ( RND, SS ), SE = DM ( 0x0B23 )" );
                lines.Add ( "MGFI ( SB, MY0 ),  MR2 = DM( 0x0B26 )" );
                lines.Add ( "MRF = MY0 * MR1 ( SSF, RND )" );
                lines.Add ( "NOP" );

                lines.Add ( "SR1 = DM ( 0x0B30 )" );
                lines.Add ( "MRF = MR1 * SR1 ( RND, SS ), SR1 = DM ( 0x0B33 )" );
                lines.Add ( "MR0 = MRF, SB = DM ( 0x0B36 )" );
                lines.Add ( "MR1 = MR1 - SR1 ( RND, SS ), SR1 = DM ( 0x0B29 )" );
                lines.Add ( "MGFI ( SB, SR1 ), SR0 = DM ( 0x0B35 )" );
                lines.Add ( "NOP" );

                lines.Add ( "MR2 = MR0, SR1 = DM ( 0x0B01 )" );
                lines.Add ( "MRF = MR1 * SR0 ( RND, SS ), SR0 = DM ( 0x0B2F )" );
                lines.Add ( "MGFI ( SE, MX0 ), MX0 = MR0 ABS" );
                lines.Add ( "AR = MY1 AND SR0, SR0 = DM ( 0x0B2E )" );
                lines.Add ( "MR1 = MR2, SR1 = DM ( 0x0B31 )" );
                lines.Add ( "DM ( 0x0B2E ) = AR" );
                lines.Add ( "NOP" );

                lines.Add ( "SR1 = SR1 AND SR0" );
                lines.Add ( "MR1 = MR2, DM ( 0x0B31 ) = SR1" );
                lines.Add ( "NOP" );

                lines.Add ( "MR0 = MY0, MR2 = DM ( 0x0B32 )" );
                lines.Add ( "SR = LSHIFT MF BY -2 ( RND )" );
                lines.Add ( "CNTR = SR0" );
                // The loop repeats the next eleven instructions, with CNTR loaded from SR0 on the
                // line before.
                lines.Add ( "DO ( pc, 11 ) UNTIL CE;" );
                lines.Add ( "MGFI ( SB, SR1 ), MX0 = PM ( I6, M6 )" );
                lines.Add ( "MGFI ( SE, SR0 ), SR0 = LSHIFT MR1 BY 1 (LO)" );
                lines.Add ( "MR2 = MX0 - MR2 ( RND, SS ), SR1 = LSHIFT SR1 BY -31 (LO)" );
                lines.Add ( "MRF = CEIL MR2, MR2 = SR1" );
                lines.Add ( "NOP" );

                lines.Add ( "MR2 = MR1 - MR2 ( RND, SS ), SR1 = MR0, SE = DM ( 0x0B3C )" );
                lines.Add ( "AR = SR0 OR MR2, SR1 = RND SR BY 1 (HI)" );
                lines.Add ( "MR1 = MR0, MR2 = SR1, SR1 = LSHIFT AR BY 1 (LO)" );
                lines.Add ( "NOP" );

                lines.Add ( "AR = SR0 OR SR1" );
                // Writing AR to 0x0B1A and MR0 to 0x0B17 carries state to the next call, because
                // setup only seeds these cells from the parameters.
                lines.Add ( "MR2 = RND MR1 BY SE (HI, COMPL), DM ( 0x0B1A ) = AR" );
                lines.Add ( "MR1 = MX0, PM ( I6, M6 ) = MR2" );
                lines.Add ( "MGFI ( SB, SR1 ) , DM ( 0x0B17 ) = MR0" );
                lines.Add ( "MR1 = PM ( I6, M5 )" );

                // Results are copied from MR1 into the first two parameters and from MR2 into the
                // other three. Some moves pair a parameter with AR or SR1 as a second operand.
                lines.Add ( "MOVE     MR1, " + sum0 );
                lines.Add ( "MF  = DM ( 0x0B36 )" );
                lines.Add ( "MGFI ( SB, SR1 )" );
                lines.Add ( "MOVE     MR1, " + sum1 );
                lines.Add ( "MOVE     MR2, " + sum3 + ", AR" );
                lines.Add ( "MGFI ( SB, SR1 )" );
                lines.Add ( "MR2 = PM ( I6, M4 )" );
                lines.Add ( "MGFI ( SE, MR2 ), MX0 = PM( I6, M7 )" );
                lines.Add ( "MOVE     MR2, " + sum4 + ", AR" );
                lines.Add ( "MOVE     MR2, " + sum2 + ", SR1" );
                lines.Add ( "RTS" );

                // The collected lines are joined into one string by the shared base helper.
                return BaseAlgorithm.ArrayListToString ( lines );
            }
        }

        /// <summary>
        /// Marks this algorithm as visible for debugging.
        /// </summary>
        public bool DebugVisible => true;
    }
}
