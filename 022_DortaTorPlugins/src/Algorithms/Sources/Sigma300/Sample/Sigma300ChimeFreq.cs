/*
 * Wraps ChimeFreq as a Sigma300 algorithm, emitting its target code as a list of text lines. The
 * Code getter first derives two label prefixes from the Uid and the names of pin definitions 0 and
 * 1. It then builds one ArrayList whose order is the emitted order and hands it to
 * BaseAlgorithm.ArrayListToString. The only values taken from the base class are the Uid, the pin
 * names and NumberOfFreqPoints, which is written into the code as a number. Processing type, name,
 * version and debug visibility are fixed.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using DortaTor.Plugins.Algorithms.Core;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300ChimeFreq : ChimeFreq, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Sigma300 Chime Frequency"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Explicit interface implementation, reached only through an ISigma300Algorithm reference.
        /// Each read rebuilds the whole text, so a change to the Uid, a pin name or
        /// NumberOfFreqPoints appears on the next read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Prefix for pin 0. For example, Uid "c1" with pin name "Beep" gives "c1Beep",
                // which becomes the label "c1Beep_IsConnected" further down the list. Index 1 is
                // read on the next line, so at least two pin definitions must exist.
                string beepUid = this.Uid + _pinDefinitions[0].Name;
                // Prefix for pin 1. It is used for the first conditional jump and again for the
                // port name ending in Data21 near the end, so both refer to the same pin.
                string pulseUid = this.Uid + _pinDefinitions[1].Name;

                // Line order in this list is the code order. The jump to beepUid plus
                // "_IsConnected" reaches its target only because the same prefix builds that label
                // later in the list. NumberOfFreqPoints is turned into text with ToString, so a
                // value of 64 yields "R4 = 64;". Labels beginning with two underscores are fixed
                // text and carry no Uid.
                return BaseAlgorithm.ArrayListToString(new ArrayList
                                                      {
                                                          string.Format(MethodNames.ModuleNameStart + this.Uid),
                                                          "if eq jump " + pulseUid + "_IsConnected;", 
                                                          "if eq jump " + beepUid + "_IsConnected;",
                                                          string.Format(MethodNames.ExternalModuleStartTemplate, this.Uid),
                                                          "R4 = " + base.NumberOfFreqPoints.ToString() + ";",
                                                          "R4 = " + base.NumberOfFreqPoints.ToString() + ";",
                                                          "__TimebaseStart:",
                                                          "R5=R4-1;",
                                                          "I4=dm(_basePtrTimebaseBufferStart);",
                                                          "I1=I4;",
                                                          "M5=1;",
                                                          "M4=2;",
                                                          MethodNames.ExternalModuleEndTemplate,
                                                          "R0=dm(I1,0);",
                                                          "dm(I4,M5)=R0;",
                                                          "F0=FLOAT R0;",
                                                          "r5=r4-2;",
                                                          "lcntr=r5,do __LoopEnd until LCE;",
                                                          "rts(db);",
                                                          "F2=pass F0;",
                                                          "I1=I1+1;",
                                                          "__LoopEnd:",
                                                          "F0=pass F2;",
                                                          "dm(I1,M5)=F0;",
                                                          "dm(I4,M4)=F0;",
                                                          "r1=0;",
                                                          "dm(9420)=r1; nop;nop;nop;nop;",
                                                          "__CalculateFrequency:",
                                                          "i0=dm(_countBaseFrequency);",
                                                          "i1 = i4;",
                                                          "m4 = 3;",
                                                          "f0 = dm (i1,m4);",
                                                          "" + beepUid + "_IsConnected:",
                                                          "r12 = 0;",
                                                          "r13 = 0;",
                                                          "ena BeepMode;",
                                                          "r3=0;",
                                                          "f6=0.5;",
                                                          MethodNames.ExternalModuleEndTemplate,
                                                          "__LoopMain_1999://f0 < 512 f2 and f1 are fine",
                                                          "ena BeepMode;",
                                                          "r7 = pass r0;",
                                                          "COMP (r7,r8);",
                                                          MethodNames.ExternalModuleEndTemplate,
                                                          "__LoopMain_1000://1st frequency we find",
                                                          "r12 = pass 1;",
                                                          "f2=FLOAT R7 BY 0;",
                                                          "f2=f2+1;",
                                                          "r6 = pass 0;",
                                                          "__LoopMain_1500:",
                                                          "r3 = pass r3 +1;",
                                                          "COMP (r3,r2);",
                                                          "if EQ jump __LoopTestEnd;",
                                                          "__LoopTestEnd:",
                                                          "__LoopMain_CHIME2:",
                                                          "__end:",
                                                          "r12=FIX F11;",
                                                          "r12=r12 -1;",
                                                          "NOP;NOP;NOP;",
                                                          "f12=0.0;",
                                                          "F4=F4/F9;",
                                                          "r11=FIX f12;",
                                                          "rti(db);",
                                                          "f0=f4;",
                                                          "jump __EndString;",
                                                          "__EndString:",
                                                          "writeport(" + pulseUid + "Data21);",
                                                          MethodNames.ExternalModuleEndTemplate
                                                      });
            }
        }

        /// <summary>
        /// Public, so it satisfies the interface member implicitly. It always returns true.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }

    }
}
