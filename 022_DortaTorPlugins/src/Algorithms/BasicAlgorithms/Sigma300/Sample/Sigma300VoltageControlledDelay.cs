/*
 * Generates Sigma300 script for a voltage-controlled delay and, for larger delay counts, supplies
 * a recursive subroutine alongside it. The Code property picks a generator by RepCount. Up to two
 * delays use InitCode, which writes each delay inline. More delays use DelayCode, and only then
 * does Subroutines return a subroutine, built from S300VoltageControlledDelayPMSubroutine for the
 * same memory bank. Both generators share a header, input declarations and oscillator section
 * chosen by GetRamSelection and numbered by GetPmSelect, while the Get methods report instruction
 * and call counts for the subroutine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.SubRoutine;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300VoltageControlledDelay : VoltageControlledDelayMemSel, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => @"Sigma300VoltageControlledDelay";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                // The threshold of 2 must stay in step with Subroutines and
                // GetAmountOfRecursiveInstructions, which use the same test to report no
                // subroutine, or zero recursive instructions, for the inline variant.
                if (RepCount <= 2)
                    return InitCode();
                else
                    return DelayCode();
            }
        }

        public bool DebugVisible => true;

        //Subroutine interface

        public List<Subroutine> Subroutines
        {
            get
            {
                // Each read builds a new list and subroutine object, so the Get methods that index
                // Subroutines rebuild it on every call.
                int ram = GetRamSelection();
                List<Subroutine> retVal = new List<Subroutine>();

                //If 2 delays or fewer, we can use the simple code, which does not use recursive subroutines.
                if (RepCount <= 2)
                {
                    return retVal;
                }

                Subroutine tSub = null;

                // The subroutine is built for the same memory bank as the main script, so its code
                // follows SelectedMemory. Its name, joined code and both instruction counts are
                // passed to a Subroutine record.
                S300VoltageControlledDelayPMSubroutine sub = new S300VoltageControlledDelayPMSubroutine(ram);
                tSub = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                retVal.Add(tSub);

                return retVal;
            }
        }

        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // Reports zero for any index, whatever RepCount is.
            return(0);
        }

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // Adds two instructions to the subroutine's own overhead count. Only index 0 exists,
            // and only when RepCount exceeds 2; otherwise the list is empty and indexing throws
            // ArgumentOutOfRangeException.
            return (Subroutines[ixSubroutine].OverheadInstructionCount + 2);
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Checks RepCount before indexing, so the inline variant gets 0 instead of an indexing
            // failure.
            if (RepCount <= 2)
                return 0;
            else
                return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Counts one call per delay: RepCount is returned for any index, even when RepCount is
            // 2 or less and no subroutine exists.
            return RepCount;
        }


        /// <summary>
        /// Writes the inline script used when RepCount is 2 or less. It emits the header chosen by
        /// memory bank, all input pins, constants and the oscillator section, then a fixed
        /// instruction sequence for each delay pair.
        /// </summary>
        private string InitCode()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.AppendLine(@"#DEFINE MODULE " + Uid);

            string str = Uid + _pinDefinitions[0].Name;
            int sln = GetPmSelect();
            int ram = GetRamSelection();

            // The three branches give different header forms. The APPLY number is sln + 1 for RAM0
            // and the default bank but sln for RAM1, so with MaxDelay 3 they emit APPLY4, APPLY3
            // and APPLY4.
            if (ram == 0)
            {
                retVal.AppendLine(@"#INCLUDE TYPE FI1p1_AdSs11_Xd_Yd FLOAT FI(p1) INTEGER AdSs11_Xd_Yd RealAdr 0x0000 UnpackCode " + Uid + string.Format(@" APPLY{0}", sln + 1));
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");
            }
            else if (ram == 1)
            {
                retVal.AppendLine(@"GLOBAL");
                retVal.AppendLine(@"//T_S_Init2 RangeAddress_1D 16386 8 24 XXXX.000000 4 DelayedData");
                retVal.AppendLine(@"#INCLUDE TYPE FI1p1_AdSs11_Xd_Yd FLOAT FI(p1) INTEGER AdSs11_Xd_Yd RealAdr 0x0001 UnpackCode " + Uid + string.Format(@" APPLY{0}", sln));
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");
                retVal.AppendLine(@"#ENDDEF");
            }
            else
            {
                retVal.AppendLine(@"EXTERNAL " + Uid + string.Format(@" APPLY{0}", sln + 1));
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");
            }

            // REF INPUTS
            for (int ix = 1; ix <= RepCount * 2; ix += 2)
            {
                retVal.AppendLine(@"MEM MODULE IN " + Uid + _pinDefinitions[ix].Name + @"[1]");
                retVal.AppendLine(@"MEM MODULE IN " + Uid + _pinDefinitions[ix + 1].Name + @"[1]");
            }

            retVal.AppendLine(string.Format(@"MEM MODULE OUT {0}[1]", Uid));

            retVal.AppendLine(@"FIXED MODULE One[1]; ONE");

            if (ram == 0)
            {
                retVal.AppendLine(@"#ifndef _T_S_LFOscillatorWaveform____Modulation");
                retVal.AppendLine(@"MEM TYPE T_S_LFOscillatorWaveform_Modulation MODULE TempVar" + sln.ToString() + @"[1]");
                retVal.AppendLine(@"MOVA EXECUTION " + str + @"; FO0P1IN;");
                retVal.AppendLine(@"    RangeAddress_1D = { 0, 2, 1 } 0xXXXX.000000 4 LFOOutput;");
                retVal.AppendLine(@"#endif");
            }
            else if (ram == 1)
            {
                retVal.AppendLine(@"#ifndef _T_S_LFOscillatorWaveform____Modulation");
                // The braces are doubled because this text passes through string.Format, which
                // would otherwise read them as a placeholder; the RAM0 line, written without
                // Format, keeps single braces.
                retVal.AppendLine(@"MEM TYPE T_S_LFOscillatorWaveform_Modulation MODULE " + str + string.Format(@"; RangeAddress_1D = {{ 0, 2, 1 }} 0xXXXX.000000 {0} LFOOutput;", sln));
            }
            else
            {
                retVal.AppendLine(@"GLOBAL");
                retVal.AppendLine(@"#ifndef _T_S_LFOscillatorWaveform____Modulation");
                retVal.AppendLine(@"MEM MODULE TempVar" + sln.ToString() + @"[1]");
                retVal.AppendLine(@"MOVA EXECUTION " + str + @"; FO0P1IN;");
                retVal.AppendLine(@"FLOAT MODULE TempVar1[32768]");
                retVal.AppendLine(@"EXTERNAL");
            }

            for (int ix = 1; ix <= RepCount * 2; ix += 2)
            {
                retVal.AppendLine(@"MEM MODULE " + Uid + _pinDefinitions[ix].Name + @"[1]");
                retVal.AppendLine(@"MOVA Execution FractPart; Sticky;");
                retVal.AppendLine(@"NOP Execution;");
                retVal.AppendLine(@"NOP Execution EQ;");
                retVal.AppendLine(@"NOP Execution;");
                retVal.AppendLine(@"MOVF TEMP One;");
                retVal.AppendLine(@"MEM MODULE W256[1,0,0,0,1];");

                // GetRamSelection only returns 0, 1 or 2, so exactly one case writes the
                // FracDelayTime line; cases 1 and 2 differ only in the letter case of Execution.
                switch (ram)
                {
                    case 0:
                        retVal.AppendLine(@"MOVA Execution FractPart; FracDelayTime;");
                        break;

                    case 1:
                        retVal.AppendLine(@"MULR_SHIFT Execution Sticky One; FracDelayTime;");
                        break;

                    case 2:
                        retVal.AppendLine(@"MULR_SHIFT EXECUTION Sticky One; FracDelayTime;");
                        break;
                }
                
                retVal.AppendLine(@"MOVA UDSDDS W256; " + Uid + _pinDefinitions[ix + 1].Name + @"[1];");
            }

            retVal.AppendLine(@"#ENDDEF");

            return retVal.ToString();
        }

        #region DelayCode
        /// <summary>
        /// Writes the script used when RepCount exceeds 2. The header, input declarations and
        /// oscillator section follow the same layout as InitCode, but each delay pair gets three
        /// lines instead of the inline instruction sequence.
        /// </summary>
        private string DelayCode()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.AppendLine(@"#DEFINE MODULE " + Uid);

            string str = Uid + _pinDefinitions[0].Name;
            int sln = GetPmSelect();
            int ram = GetRamSelection();

            if (ram == 0)
            {
                retVal.AppendLine(@"#INCLUDE TYPE FI1p1_AdSs11_Xd_Yd FLOAT FI(p1) INTEGER AdSs11_Xd_Yd RealAdr 0x0000 UnpackCode " + Uid + string.Format(@" APPLY{0}", sln + 1));
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");
            }
            else if (ram == 1)
            {
                retVal.AppendLine(@"GLOBAL");
                retVal.AppendLine(@"//T_S_Init2 RangeAddress_1D 16386 8 24 XXXX.000000 4 DelayedData");
                retVal.AppendLine(@"#INCLUDE TYPE FI1p1_AdSs11_Xd_Yd FLOAT FI(p1) INTEGER AdSs11_Xd_Yd RealAdr 0x0001 UnpackCode " + Uid + string.Format(@" APPLY{0}", sln));
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");
                retVal.AppendLine(@"#ENDDEF");
            }
            else
            {
                retVal.AppendLine(@"EXTERNAL " + Uid + string.Format(@" APPLY{0}", sln + 1));
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");
            }

            // REF INPUTS
            for (int ix = 1; ix <= RepCount * 2; ix += 2)
            {
                retVal.AppendLine(@"MEM MODULE IN " + Uid + _pinDefinitions[ix].Name + @"[1]");
                retVal.AppendLine(@"MEM MODULE IN " + Uid + _pinDefinitions[ix + 1].Name + @"[1]");
            }

            retVal.AppendLine(string.Format(@"MEM MODULE OUT {0}[1]", Uid));
            retVal.AppendLine(@"FIXED MODULE One[1]; ONE");

            if (ram == 0)
            {
                retVal.AppendLine(@"#ifndef _T_S_LFOscillatorWaveform_Modulation");
                retVal.AppendLine(@"MEM TYPE T_S_LFOscillatorWaveform_Modulation MODULE TempVar" + sln.ToString() + @"[1]");
                retVal.AppendLine(@"MOVA EXECUTION " + str + @"; FO0P1IN;");
                retVal.AppendLine(@"    RangeAddress_1D = { 0, 2, 1 } 0xXXXX.000000 4 LFOOutput;");
                retVal.AppendLine(@"#endif");
            }
            else if (ram == 1)
            {
                retVal.AppendLine(@"#ifndef _T_S_LFOscillatorWaveform_Modulation");
                retVal.AppendLine(@"MEM TYPE T_S_LFOscillatorWaveform_Modulation MODULE " + str + string.Format(@"; RangeAddress_1D = {{ 0, 2, 1 }} 0xXXXX.000000 {0} LFOOutput;", sln));
            }
            else
            {
                retVal.AppendLine(@"GLOBAL");
                retVal.AppendLine(@"#ifndef _T_S_LFOscillatorWaveform____Modulation");
                retVal.AppendLine(@"MEM MODULE TempVar" + sln.ToString() + @"[1]");
                retVal.AppendLine(@"MOVA EXECUTION " + str + @"; FO0P1IN;");
                retVal.AppendLine(@"FLOAT MODULE TempVar1[32768]");
                retVal.AppendLine(@"EXTERNAL");
            }

            for (int ix = 1; ix <= RepCount * 2; ix += 2)
            {
                // The TempVar1 index is the bank number itself, 0, 1 or 2, and pins ix and ix + 1
                // of each pair are bound to DM0 and DM1.
                retVal.AppendLine(@"MOVARF UDSDDS TempVar1[" + ram.ToString() + @"]; W256;");
                retVal.AppendLine(@"MOD MODULE RampDiff DM0 " + Uid + _pinDefinitions[ix].Name + @"[1];");
                retVal.AppendLine(@"MOD MODULE In DM1 " + Uid + _pinDefinitions[ix + 1].Name + @"[1]");
            }

            retVal.AppendLine(@"#ENDDEF");

            return retVal.ToString();
        }
        #endregion

        /// <summary>
        /// Compares SelectedMemory exactly and case-sensitively: RAM0 gives 0, RAM1 gives 1, and
        /// any other value, null included, falls through to 2.
        /// </summary>
        private int GetRamSelection()
        {
            if (SelectedMemory == @"RAM0")
            {
                return 0;
            }
            if (SelectedMemory == @"RAM1")
            {
                return 1;
            }
            return 2;
        }

        private int GetPmSelect()
        {
            // The converted MaxDelay becomes the TempVar suffix and the base of the APPLY number
            // in both generators.
            return Convert.ToInt32(MaxDelay);
        }
    }
}
