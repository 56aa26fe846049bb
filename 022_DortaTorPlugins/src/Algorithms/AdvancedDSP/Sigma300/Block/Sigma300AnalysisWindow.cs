/*
 * Assembles, line by line, the text of a block-processing Hann window module for the Sigma300
 * target. The text is built from the WinType and DCEst plugin properties, the first two pin
 * definitions and BlockSize. Lines are collected in an ArrayList in a fixed order: module header,
 * pins, block-size properties, a data-memory section, a code section and the module end. The list
 * is then joined by ArrayListToString. The WinType value picks between two variants of the
 * generated loops in both sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Block
{
    public sealed class Sigma300AnalysisWindow : AnalysisWindow, ISigma300Algorithm
    {
        /// <summary>
        /// Single throws if there is no DCEst property or more than one; the value goes through
        /// Convert.ToBoolean, so a string such as "True" gives true.
        /// </summary>
        private bool GetDCEst()
        {
            return Convert.ToBoolean(_pluginProperties.Single(t => t.Name == @"DCEst").Value);
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Hann Window"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Explicit interface member, so it is reachable only through an ISigma300Algorithm
        /// reference; the whole module text is regenerated on every read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var result = new ArrayList();
                var inPins= new List<string>();
                var outPins = new List<string>();

                // Single throws unless exactly one WinType property exists; the value is compared
                // as a string from here on.
                var winType=  PluginProperties.Single(t => t.Name == @"WinType").Value.ToString();
                // Pairs each type with a partner key: "3" maps to "4", and every other value,
                // including "4", maps to "3".
                var winTypeSuperKey= winType==@"3"? @"4":@"3";

                result.Add(@"MODULE_START, " + Uid);
                // Pin definition 0 is treated as the input and 1 as the output, so at least two
                // definitions must exist or indexing throws; both are emitted as MODULE_PINSOURCE.
                var srcPin = Uid + _pinDefinitions[0].Name;
                inPins.Add(srcPin);
                result.Add(@"MODULE_PINSOURCE, " + srcPin + @",");
                var dstPin = Uid + _pinDefinitions[1].Name;
                outPins.Add(dstPin);
                result.Add(@"MODULE_PINSOURCE, " + dstPin + @",");

               // With BlockSize 64 and DCEst true this emits "(64,128)"; with DCEst false the
               // later line emits "(2,128)" instead; the Uid line is written in both cases between
               // them.
               if (GetDCEst())
                    result.Add(string.Format(@"MODULE_PROPERTIES, MaxModuleBlockSizes=(" + BlockSize.ToString() + @",{0}),", 2u * BlockSize));
                result.Add(string.Format(@"MODULE_PROPERTIES, MaxModuleBlockSizes=({0}),", Uid));
                if (!GetDCEst())
                    result.Add(string.Format(@"MODULE_PROPERTIES, MaxModuleBlockSizes=(2,{0}),", 2u * BlockSize));
                result.Add(@"NumChannels=0;");
                result.Add(@"");

                // n is twice the block size, e.g. BlockSize 64 gives n=128.
                result.Add(string.Format(@"// Hann equation ({0}): 0.5 - 0.5cos(2*PI*x/(n-1)), here n={1}", winType, 2u * BlockSize));
                result.Add(@"");

                result.Add(@"START DATA MEMORY PROGRAM READ IN D,X,Y;");
                result.Add(@"ACCESSMODES DATATYPE=fractional;");

                // inPins holds only srcPin, so the multiply reads the module input and writes to
                // the output pin below.
                result.Add(@"ARRAY(C) $HannTermMult = _Mult(Data0=" + inPins[0] + @",");
                if (!GetDCEst())
                    result.Add(@"Data1 = $HannMult,");
                else
                    result.Add(@"Data1 = $HannMult, BlockSize=" + BlockSize.ToString() + @",");
                result.Add(@"OutputAddr = " + outPins[0] + @");");
                result.Add(@"");

                result.Add(@"ARRAY(hwStart) $HannMult;");
                result.Add(@"ARRAY(nocheck) $I2 = _opL_CounterIndex(LenFix=32.0, StepFix=1.0, Lenreg=0.0, Stepreg=0.0, InitAddrFix=0.0, InitAddrReg=0.0);");
                // Integer division: BlockSize 1024 gives 256, which takes the $HannShift path with
                // 24 minus the truncated base-2 log; BlockSize 1020 gives 255 and a literal
                // LOOP(255).
                if (BlockSize / 4u > 255u)
                    result.Add(string.Format(@"$HannShift = {0};", 24 - (int)Math.Log(BlockSize / 4u, 2)));

                // The same loop header string is reused in both the data-memory and code sections.
                var loop = BlockSize / 4u > 255u
                    ? @"LOOP($HannShift)"
                    : string.Format(@"LOOP({0})", BlockSize / 4u);

                // Only the exact string "4" takes this branch; any other WinType uses the
                // subtractive variant.
                if (winType == @"4")
                {
                    result.Add(@"ARRAY(hwStart) $HannMult = 1/(4*BlockSize-1);");
                    result.Add(loop);
                    result.Add(@"BEGIN");
                    result.Add(string.Format(@"$HannTerm{1} = $HannTerm{0} * $HannMult;", winTypeSuperKey, winType));
                    result.Add(string.Format(@"$HannTermMult[:] = $HannTerm{0}[:];", winType));
                    result.Add(string.Format(@"$HannTerm{0} = $HannTermMult * $HannMult;", winType));
                    result.Add(@"}");
                }
                else
                {
                    result.Add(@"$HannMult = 0.5/(BlockSize-0.5);");
                    result.Add(@"ARRAY(hwStart) $HannTermMult;");
                    result.Add(loop);
                    result.Add(@"BEGIN");
                    result.Add(string.Format(@"$HannTerm{1} = $HannTerm{0} - $HannMult;", winTypeSuperKey, winType));
                    result.Add(@"$HannMult = 0.5/(BlockSize-0.5);");
                    result.Add(string.Format(@"$HannTermMult[:] = $HannTerm{0}[:];", winType));
                    result.Add(string.Format(@"$HannTerm{0} = $HannTermMult * $HannMult;", winType));
                    result.Add(@"}");
                }
                result.Add(@"");

                // The code section branches on WinType again, independently of the data section
                // above.
                result.Add(@"START CODE;");
                if (winType == @"4")
                {
                    result.Add(string.Format(@"$B{1}MultOut = $B{0}MultOut;", winTypeSuperKey, winType));
                    result.Add(loop);
                    result.Add(@"{");
                    result.Add(string.Format(@"$HannTermMult = $HannTerm{0} * $HannTerm{1};", winTypeSuperKey, winType));
                    result.Add(string.Format(@"$HannTermMult[:] = $HannTerm{0}[:];", winType));
                    result.Add(string.Format(@"$HannTerm{0} = $HannTermMult * $HannMult;", winType));
                    result.Add(@"}");
                }
                else
                {
                    result.Add(@"$HannTermMult = $HannTerm * $HannMult;");
                    result.Add(loop);
                    result.Add(@"$HannMult = 0.5/(BlockSize-0.5);");
                    result.Add(@"{");
                    result.Add(@"$HannTermMult = $HannTermMult + $HannMult;");
                    result.Add(string.Format(@"$HannTermMult[:] = $HannTerm{0}[:];", winType));
                    result.Add(string.Format(@"$HannTerm{0} = $HannTermMult * $HannMult;", winType));
                    result.Add(@"}");
                }

                result.Add(@"");
                // The output array is declared with BlockSize entries, keyed by the WinType value.
                result.Add(string.Format(@"ARRAY(hwStart) $B{0}ModOut [{1}];", winType, BlockSize));
                result.Add(@"ENDCODE;");
                result.Add(@"MODULE_END;");
                return ArrayListToString(result);
            }
        }

        /// <summary>
        /// Always true for this module.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }
    }
}
