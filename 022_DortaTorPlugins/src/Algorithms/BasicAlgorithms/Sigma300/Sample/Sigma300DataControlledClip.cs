/*
 * Generates the Sigma300 assembly text for a block-processed data-controlled clip through the
 * explicit ISigma300Algorithm.Code property, which builds a list of lines and passes it to
 * ArrayListToString. The text has four parts in order: register declarations, an include of the
 * unit's .inc file, one instruction block per repetition, and a final END. Every symbol is Uid
 * followed by a pin name, so instances with different Uids get different symbols.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.BasicAlgorithms;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300DataControlledClip : DataControlledClipAlgorithm, ISigma300Algorithm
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
                return "DataControlledClip(Sigma300)";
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
                // Runs RepCount times with i = 1, 3, 5 and so on. Pins i+1 and i+2 cover pins 2
                // through 2*RepCount+1, so _pinDefinitions must hold at least 2*RepCount+2
                // entries. With RepCount 2, i=1 declares pins 2 and 3 and i=3 declares pins 4 and
                // 5. With RepCount 0 neither loop runs, and only the pin 0 and pin 1 declarations,
                // the include and END are emitted.
                for (int i = 1; i < 2 * RepCount; i += 2)
                {
                    arrayList.Add("B " + Uid + _pinDefinitions[i + 1].Name + " ; <mc st=\"on\"> Load the register in T8 instruction");
                    arrayList.Add("B " + Uid + _pinDefinitions[i + 2].Name + " ; <mc st=\"on\"> Load the register in T8 instruction");
                }
                // Pins 0 and 1 are declared once, after the per-repetition pins. Every repetition
                // block below reads them through text and text2.
                String text = Uid + _pinDefinitions[0].Name;
                arrayList.Add("B " + text + " ; <mc st=\"on\"> Load the register in T8 instruction");
                String text2 = Uid + _pinDefinitions[1].Name;
                arrayList.Add("B " + text2 + " ; <mc st=\"on\"> Load the register in T8 instruction");
                arrayList.Add(String.Format("\nINCLUDE \"{0}.inc\"\n", Uid));
                // Uses the same i sequence as the declaration loop, so repetition k (with i =
                // 2k-1) reads pin 2k on its first line and pin 2k+1 in its final DM load.
                for (int i = 1; i < 2 * RepCount; i += 2)
                {
                    arrayList.Add("(R) MR0=MX2," + Uid + _pinDefinitions[i + 1].Name + " ; <mc st=\"on\">" );
                    arrayList.Add("  MR1=MY2," + text2 + " ; <mc st=\"on\">");
                    arrayList.Add("  MR2=MY3," + text + " ; <mc st=\"on\">");
                    arrayList.Add("  MY0=1.0,MR1=MR0;");
                    arrayList.Add("  MX0=2.0,MR2=MR0;");
                    arrayList.Add("  MY1=0.0;");
                    arrayList.Add("  if lt DM(Out_L, I0) = PR0 = MR1 ; <mc st=\"off\"> If (a < -clipLevel) then Out = Out*OMod");
                    arrayList.Add("  DM(Out_L, I0) = PR0, MY0 = DM(" + Uid + _pinDefinitions[i + 2].Name + "); <mc st=\"4\">Out = Out * invclipLevel" );
                }
                arrayList.Add("END;");
                return ArrayListToString(arrayList);
            }
        }
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        public Sigma300DataControlledClip()
        {
        }
    }
}
