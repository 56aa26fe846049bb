/*
 * Adapts the pulse generator for Sigma300 in block mode by emitting a fixed module listing. Only
 * the module name, the parameter (Uid plus the first pin name), the toggle variable and the final
 * Cell line depend on the instance. The Alg0 cell variables, the cell and XPOST directives and
 * their Param references are fixed text. The lines are gathered in an ArrayList and passed to
 * ArrayListToString.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins.Sources;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300PulseGen : PulseGen, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        public override string Name { get { return "Sigma300PulseGen"; } }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// This is an explicit interface implementation, so the listing is reached only through an
        /// ISigma300Algorithm reference. Reading it needs at least one pin definition.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // The initializer adds lines in the listed order, so the output runs from the
                // declarations, through the cell and XPOST wiring, to .FUNCTIONEND and .MODENDP,
                // and then the instance lines. With Uid "P1" and pin "Out", the parameter is
                // declared as P1Out and the Cell line refers to it as Param.P1Out.
                return ArrayListToString(new ArrayList()
                {
                    $"  .MODULE {Uid}",
                    $"    .PARAM/Ram/DM1/Rear {Uid}{_pinDefinitions[0].Name};",
                    $"    .VAR/Ram/DM1/Rear {Uid}_TOGGLE;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell0_Out0_1;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell0_Out0_2;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell1_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell2_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell3_Out0_1;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell3_Out0_2;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell4_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell5_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell7_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell8_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell9_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell10_Out0_1;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell10_Out0_2;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell11_Out0;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell12_Out0_1;",
                    "    .VAR/Ram/DM1/Rear Alg0_cell12_Out0_2;",
                    "    .CELL/RAMP_DOWN_N_RESETX_0/newLevel=Internal_58.1, d=Alg0_cell2_Out0, init=ZERO/Rear Alg0_cell0;",
                    $"    .XPOST_DM2 ZERO, d=Internal_58.1, yD1=Alg0_cell1_Out0;",
                    $"    .XPOST_DM2 fs, d=Alg0_cell1_Out0, yD1=Alg0_cell2_Out0;",
                    "    .CELL/MultiAccumulator_0/init=accumulatorResetOnNextSampleOnce,newValue=Alg0_cell7_Out0,reset=Alg0_cell3_Out0_1/Rear Alg0_cell3;",
                    "    .CELL/AddMod_0/c=Alg0_cell9_Out0, d=Alg0_cell10_Out0_1, mod=Param.m4/Rear Alg0_cell4;",
                    "    .CELL/Constant_0/constant=Param.TIME/Rear Alg0_cell5;",
                    "    .CELL/ShiftLeft_0/a=Alg0_cell10_Out0_2, bits=1/Rear Alg0_cell7;",
                    "    .XPOST_DM2 fs, de0=Alg0_cell9_Out0, daD1=Alg0_cell11_Out0, yD1=Alg0_cell12_Out0_1;",
                    "    .CELL/Rounding/input=Param.TIME3,resolution=Param.DEPTH/Rear Alg0_cell8;",
                    $"    .FUNCTIONEND;",
                    $"  .MODENDP;",
                    $"Cell MOD1 (Param.{Uid}{_pinDefinitions[0].Name});",
                    ".MODINST MOD1 AT 0, 0;"
                });
            }
        }

        /// <summary>
        /// Always true, with no condition checked.
        /// </summary>
        public bool DebugVisible => true;
    }
}
