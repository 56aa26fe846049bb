/*
 * Generates the Sigma300 assembly text for a block-processed data-controlled soft clip through the
 * explicit ISigma300Algorithm.Code property. The text starts with an include line, then register
 * declarations for the per-repetition pins and pin 0, then a set of Uid-prefixed constants, then
 * one instruction block per repetition, and ends with END. The collected lines become the returned
 * string through BaseAlgorithm.ArrayListToString. Register symbols are formed as Uid plus a pin
 * name, and constants as Uid plus a fixed suffix.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300DataControlledSoftClip : DataControlledSoftClip, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "DataControlledSoftClip(Sigma300)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList arrayList = new ArrayList();

                // The include names Uid bare; no quotes and no .inc suffix are added here.
                arrayList.Add(string.Format("INCLUDE " + Uid));

                // Starting at 1 declares pins 1 through 2*RepCount inside the loop; pin 0 is
                // declared once, just after the loop.
                for (int i = 1; i < 2 * RepCount + 1; i += 2)
                {
                    // Because i is always odd, the bound 2*RepCount+1 yields the same i values, 1
                    // through 2*RepCount-1, as the later loop. With RepCount 2, i=1 declares pins
                    // 1 and 2 and i=3 declares pins 3 and 4, so _pinDefinitions must hold at least
                    // 2*RepCount+1 entries.
                    arrayList.Add("B " + Uid + _pinDefinitions[i].Name + " ; <mc st=\"on\"> Load the register in T8 instruction");
                    arrayList.Add("B " + Uid + _pinDefinitions[i + 1].Name + " ; <mc st=\"on\"> Load the register in T8 instruction");
                }
                // Pin 0's symbol is kept in identifier because every repetition block loads it
                // into PX1 on its second line.
                string identifier = Uid + _pinDefinitions[0].Name;
                arrayList.Add("B " + identifier + " ; <mc st=\"on\"> Load the register in T8 instruction");
                // This line, the include and the constants below go through string.Format; every
                // "{0}" in the repetition blocks stays in the output as written, not replaced by Uid.
                arrayList.Add(string.Format("{0}_ADDR = 0x0;", Uid));

                // These constants are emitted once, before any repetition, with fixed hex values.
                // Each name is Uid plus a suffix, so instances with different Uids get different
                // constant names.
                arrayList.Add(string.Format("{0}_ACC_REG = 0x0\t\t\t\t//ACC register to MAC addition", Uid));
                arrayList.Add(string.Format("{0}_Limit1 = 0x66666666\t\t//Clip Boundary Limit-1 ", Uid));
                arrayList.Add(string.Format("{0}_NLimit1 = 0xFFFFFFFF\t\t//-ve of Limit-1 ", Uid));
                arrayList.Add(string.Format("{0}_Limit2 = 0x00CACACA\t\t//Clip Boundary Limit-1 ", Uid));
                arrayList.Add(string.Format("{0}_NLimit2 = 0xFF353535\t\t//-ve of Limit-1 ", Uid));
                arrayList.Add(string.Format("{0}_1 = 0x1\t\t//constant to add", Uid));
                arrayList.Add(string.Format("{0}_2 = 0x2\t\t\t//constant '2' to multiply", Uid));

                // Repetition k, with i = 2k-1, uses pin 2k-1 on its first line and pin 2k in the
                // two PX2 loads near its end. With RepCount 0 no block is emitted, and the output
                // goes straight from the constants to END.
                for (int i = 1; i < 2 * RepCount; i += 2)
                {
                    arrayList.Add("(R) MR0 = PX2, " + Uid + _pinDefinitions[i].Name + " ; <mc st=\"on\">");
                    arrayList.Add("  PR0 = MR0,PX1 = " + identifier + " ; <mc st=\"on\">");
                    // These lines are added as plain strings, so {0} appears literally in the
                    // assembly text. Each doubled backslash in the C# literal becomes a single
                    // backslash.
                    arrayList.Add("  PX2 = {0};\t\t\t//ACC = ACC + 4*PR0\\PX1");
                    arrayList.Add("  MX0 = DM(I0,I0);\t\t\t// ACC \\ I1 ");
                    arrayList.Add("  PX2 = {0}\t\t\t//GACC = ACC + 2*PR0\\PX1");
                    arrayList.Add("  MY1 = DM(I2, M4);\t\t\t//Load PGAIN from Location m4");
                    arrayList.Add("  MR0 = MR1;\t\t\t//Load ACC to MR0");
                    arrayList.Add("  PR0 = MR0;");
                    arrayList.Add("  DM(I0, M7) = PR0;\t\t\t//Store PR0, DMEM_ACCUM");
                    arrayList.Add("  MX0 = DM(I0, M5);\t\t\t//Load DMEM_ACCUM2, Y0");
                    arrayList.Add("  MY0 = DM(I3, M7);\t\t\t//Load H2 filter");
                    arrayList.Add("  PX2 = {0}\t\t\t//Filter Back Load");
                    arrayList.Add("  PX1 = {0}_CLIP_Level;");
                    arrayList.Add("  MR0 = PR0;\t\t\t//Input");
                    arrayList.Add("  PR0 = MR0, MX0 = PX1;\t\t\t//Input");
                    arrayList.Add("  {0}_ADDR = 0x0;");
                    arrayList.Add("  MR0 = {0}_Out_ModP1");
                    arrayList.Add("  PR0 = MR0, MX0 =PX1");
                    arrayList.Add("  PR0 = PR0 - PX1;\t\t\t//p1 - CLIP_Level");
                    arrayList.Add("    {0} = {0}_ADDR;");
                    // This is the first of two compare-and-select sections. The section after the
                    // output calculation comment repeats the same if lt / else pair.
                    arrayList.Add("    if lt DM(Out_L, I0) = PR0 = MR0;\t\t\t//Y if NEG goto Y1 , else leave IP");
                    arrayList.Add("    else  PX1 = PX2, PX2 = {0}");
                    arrayList.Add("    {0} = {0}_ADDR;");
                    arrayList.Add("    MR0 = PR0;\t\t\t//Else Input was GT p1");
                    arrayList.Add("    DM(Out_L, I0) = PR0, PR0 = MR0;");
                    arrayList.Add("    {0} = 0x1;");
                    arrayList.Add(" ");
                    arrayList.Add("    //output calculation");
                    arrayList.Add("    MR0 = PR0;\t\t\t//Input");
                    arrayList.Add("    {0} = 0x0;");
                    arrayList.Add("    PR0 = MR0,MX0 = PX1;\t\t\t//Input");
                    arrayList.Add("    MR0 = {0}_Out_ModP1");
                    arrayList.Add("    {0} = 0x0;");
                    arrayList.Add("    PR0 = MR0, MX0 = PX1");
                    arrayList.Add("    PR0 = PR0 - PX1;\t\t\t//p1 - CLIP_Level");
                    arrayList.Add("    {0} = 0x0;");
                    arrayList.Add("    if lt DM(Out_L, I0) = PR0 = MR0;\t\t\t//Y if NEG goto Y1,else leave IP");
                    arrayList.Add("    else  PX1 = PX2, PX2 = {0}");
                    arrayList.Add("    MR0 = PR0;\t\t\t//Else Input was GT p1");
                    arrayList.Add("    DM(Out_L, I0) = PR0, PR0 = MR0;");
                    arrayList.Add(" ");
                    arrayList.Add("      //Linear Gain");
                    // The linear gain section reloads MY0 from DM(I2, M4), the same address the
                    // block's earlier PGAIN load reads, and multiplies PR0 by it.
                    arrayList.Add("      MR0 = PR0, MY0 = DM(I2, M4);");
                    arrayList.Add("      MX0 = DM(I0, M7), PR0 = MR0;");
                    arrayList.Add("      MR0 = PR0 * MY0 (SSD);\t\t\t//Gain Load");
                    arrayList.Add("      DM(I0, M7) = PR0;\t\t\t//Store PR0 in Output location");
                    // Each of these lines holds a single space, so they add blank-looking lines to
                    // the output with no instructions.
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    arrayList.Add(" ");
                    // Apart from the block's first line, only these two PX2 loads take a pin name
                    // by concatenation. Both use pin i+1, the second pin declared for this
                    // repetition.
                    arrayList.Add("      PX2 = " + Uid + _pinDefinitions[1 + i].Name + "\t\t\t//Filter Back Load");
                    arrayList.Add("      PX1 = {0}_ADDR;");
                    // The Y1 label text is emitted inside the loop, so with RepCount above 1 it
                    // appears once per block.
                    arrayList.Add("};:Y1;\t");
                    arrayList.Add(" ");
                    arrayList.Add("      PX2 = " + Uid + _pinDefinitions[1 + i].Name + "\t\t\t//ACC = ACC + 4*PR0\\PX1");
                    arrayList.Add("      PX1 = {0}_ADDR;");
                }
                // END is added once, after the last repetition block.
                arrayList.Add("END;");
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        /// <summary>
        /// Because this is an explicit interface implementation, DebugVisible is reachable only
        /// through an ISigma300Algorithm reference, not directly on the class.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }
        public Sigma300DataControlledSoftClip()
        {
        }
    }
}
