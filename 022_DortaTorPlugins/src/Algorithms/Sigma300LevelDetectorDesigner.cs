/*
 * Builds assembly source text for a Sigma300 target, describing a block-processing level detector.
 * The explicit ISigma300Algorithm.Code getter fills an ArrayList with lines in a fixed order:
 * alias declarations, a program module with per-repetition register loads, variable declarations,
 * data sections, and a loop body unrolled RepCount times. It then joins these lines with
 * BaseAlgorithm.ArrayListToString. The output depends on Uid, RepCount and _pinDefinitions from
 * the base class, and _pinDefinitions needs at least two entries. The name, version, property list
 * and debug flag are fixed values.
 */
namespace DortaTor.Plugins.Algorithms
{
    using System.Collections;
    using System.Collections.ObjectModel;
    using TypeDefinitions.Plugins;
    using DortaTor.Plugins.Algorithms.BasicAlgorithms;

    public sealed class Sigma300LevelDetectorDesigner : LevelDetectorDesigner, ISigma300Algorithm
    {
        public override string Name 
        { 
            get
            {
                return "SPDIF Received Signal Level";
            }
        }

        /// <summary>
        /// A new Version object is created on every read, so compare it by value rather than by
        /// reference.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }  
        }

        public override EProcessingType ProcessingType 
        { 
            get
            {
                return EProcessingType.Block;
            }
        }

        public System.Collections.Generic.ICollection<string> Properties
        {
            get
            {
                // Each read returns a fresh empty collection, so anything a caller adds is not
                // kept and the next read is empty again.
                return new Collection<string>();
            }
        }

        #region ISigma300Algorithm Members

        /// <summary>
        /// Board-level code. This includes: 
        /// (1) declarations for memories or instances from shared algorithms
        /// (2) program and data initializations.
        /// (3) Run-time code (if any)
        /// </summary>
        string ISigma300Algorithm.Code
        {

            get
            {
                // The joined string keeps this insertion order, so the sequence of Add calls below
                // is the sequence of the emitted source.
                ArrayList lines = new ArrayList();
                //IOStatus
                lines.Add(string.Format(" .MODULE/RAM/ALIAS={0}IOStatus {1}IOStatus[2];", this.Uid, this.Uid));
                //Attack Time
                lines.Add(string.Format(" .VAR/RAM/ALIAS={0}{1};", this.Uid, _pinDefinitions[0].Name));

                //Release Time
                lines.Add(string.Format(" .VAR/RAM/ALIAS={0}{1};", this.Uid, _pinDefinitions[1].Name));
                //This Module
                lines.Add(string.Format(" .VAR/RAM/ALIAS=ThisMoudle {0}This;", this.Uid));

                //Program
                lines.Add(" .ENTRY UpdateLevelDetectorProg;");
                lines.Add(" .MODULE UpdateLevelDetectorProg;");

                // Each index emits five register loads. With RepCount 2, this gives ten lines,
                // from PeakDetectorState0 through PeakDetectorLevel1. A RepCount of zero or less
                // skips every loop in this getter and leaves only the fixed lines.
                for (int i = 0; i < RepCount; i++)
                {
                    lines.Add(string.Format(" M2 = PeakDetectorState{0};", i));   // Level Detector state
                    // Names built with Uid are specific to this instance, while the state and
                    // level names on the neighbouring lines carry no prefix.
                    lines.Add(string.Format(" M3 = {0}PeakDetectorAttk{1};", Uid, i));    // Level Detector Attk
                    lines.Add(string.Format(" M4 = {0}PeakDetectorCoeff{1};", Uid, i));    // Level Detector Coeffs
                    lines.Add(string.Format(" M5 = {0}PeakDetectorRel{1};", Uid, i));    // Level Detector Rel
                    lines.Add(string.Format(" M6 = PeakDetectorLevel{0};", i));
                }

                lines.Add(" NOP;");
                lines.Add(" M1 = 1;");
                lines.Add(string.Format(" M7 = {0}PeakDetectorStateBase;", Uid));
                lines.Add(string.Format(" M7 = {0}PeakDetectorCoeffBase;", Uid));
                lines.Add(string.Format(" M7 = {0}PeakDetectorRelBase;", Uid));
                lines.Add(" NOP;");
                lines.Add(" M1 = 1;");

                // Each index gets nine declarations: three names in each of PM, RAM and DM. For
                // Uid "X" and i 0, these are XTemp0_0, XTemp0_1 and XTemp0.
                for (int i = 0; i < RepCount; i++)
                {
                    lines.Add(string.Format(" .VAR/PM {0}Temp{1}_0;", Uid, i));
                    lines.Add(string.Format(" .VAR/PM {0}Temp{1}_1;", Uid, i));
                    lines.Add(string.Format(" .VAR/PM {0}Temp{1};", Uid, i));
                    lines.Add(string.Format(" .VAR/RAM {0}Temp{1}_0;", Uid, i));
                    lines.Add(string.Format(" .VAR/RAM {0}Temp{1}_1;", Uid, i));
                    lines.Add(string.Format(" .VAR/RAM {0}Temp{1};", Uid, i));
                    lines.Add(string.Format(" .VAR/DM {0}Temp{1}_0;", Uid, i));
                    lines.Add(string.Format(" .VAR/DM {0}Temp{1}_1;", Uid, i));
                    lines.Add(string.Format(" .VAR/DM {0}Temp{1};", Uid, i));
                }

                lines.Add(" NOP;");
                lines.Add(" .SECTION/DM data;");
                // These index variables have no Uid prefix and are written at the end of each
                // unrolled block below.
                for (int i = 0; i < RepCount; i++)
                {
                    lines.Add(string.Format(" .VAR PeakDetectorIndex{0};", i));
                }

                lines.Add(" NOP;");
                lines.Add(" .ENDSEG;");
                lines.Add(" .SEGMENT/DM seg_dmda;");
                lines.Add(" .SECTION/DM data;");
                // These three DM variables per index match the Attk, Coeff and Rel names that were
                // loaded into M3 to M5 earlier.
                for (int i = 0; i < RepCount; i++)
                {
                    lines.Add(string.Format(" .VAR/DM {0}PeakDetectorAttk{1};", Uid, i));
                    lines.Add(string.Format(" .VAR/DM {0}PeakDetectorCoeff{1};", Uid, i));
                    lines.Add(string.Format(" .VAR/DM {0}PeakDetectorRel{1};", Uid, i));
                }

                lines.Add(" NOP;");
                lines.Add(string.Format(" I2 = {0}UpdateLevelDetectorInputArray; I7 = S300UpdateLevelDetectorSampArray;", Uid));
                lines.Add(string.Format(" AR = DM({0}{1});", Uid, _pinDefinitions[0].Name));
                // This label opens the update section; its matching LFUPDATE_LOOP_END label is
                // emitted after the unrolled blocks.
                lines.Add(string.Format(" LFUPDATE_LOOP: M6 = DM({0}InputArray, M1);", Uid));
                // The loop emits one complete copy of the update code per repetition instead of a
                // runtime loop, so the output grows linearly with RepCount.
                for (int j = 0; j < RepCount; j++)
                {
                    // The value j is written as a literal offset, so j 0 emits "M6=M6+0" and j 1
                    // emits "M6=M6+1".
                    lines.Add(string.Format("  M6=M6+{0};", j));// index rap
                    lines.Add(string.Format(" I6 = dm(I7,M6); I3 = {0}Node; I1 = 0; L3 = 0; L1 = 0;", Uid));//I6 contain the LFE Data address I3 point the node base
                    lines.Add(" I1 = ^SD1AT/DT; I0 = ^SD1RT/DT; I7 = ^SD1AT/DT; I2 = ^SD1RT/DT;");
                    lines.Add(" M6 = %Attcmd; M7 = DM(I6, M6);"); // load the LFE data pointer
                    lines.Add(" CALL LDCompFindTime.LDCompFindTimeBody;");
                    lines.Add(" DM(I3, M5) = L0;"); // update the LFE Attack Time
                    lines.Add(" AR = DM(I6, M6);");
                    // Two extra passes follow the first block, so each j emits three calls to
                    // LDCompFindTimeBody before the single call to LDCompFindTimeTail.
                    for (int k = 0; k < 2; k++)
                    {
                        lines.Add(" I1 = ^SD1AT/DT; I0 = ^SD1RT/DT;");
                        lines.Add(" M6 = %Attcmd; M7 = DM(I6, M6);");
                        lines.Add(" CALL LDCompFindTime.LDCompFindTimeBody;");
                        lines.Add(" DM(I3, M5) = L0;");
                        lines.Add(" AR = DM(I6, M6);");
                    }
                    lines.Add(" M7 = %Relcmd; M7 = AR+M7; M6 = M7; M7 = DM(I6, M7);");
                    lines.Add(" CALL LDCompFindTime.LDCompFindTimeTail;");
                    lines.Add(" DM(I1, M5) = L0;"); // update the LFE Release Time
                    lines.Add(string.Format("  DM({0}PeakDetectorAttk{1}, I3) = I6;", Uid, j));
                    // The AR value is shifted right and left by eight bits, and the two halves are
                    // ORed back together into AR.
                    lines.Add(" SR1 = LSHIFT AR BY -8 (LO);");
                    lines.Add(" SR0 = LSHIFT AR BY 8 (LO);");
                    lines.Add(" AR = SR0 OR SR1;");
                    lines.Add(" AY0 = AR;");
                    lines.Add(" AR = AR - AY0;");
                    lines.Add(" IF LT AR = -AR;");
                    lines.Add(" AY1 = AR;");
                    lines.Add(" AR = AR + AY1;");
                    lines.Add(string.Format("  AR = DM({0}PeakDetectorAttk{1});", Uid, j));
                    lines.Add(" MX0 = AR;");
                    lines.Add(" MY0 = AY0;");
                    // SS multiplies both operands as signed values. The upper word MR1 is then
                    // taken after rounding and shifted left by one bit.
                    lines.Add(" MR = MX0 * MY0 (SS);");
                    lines.Add(" MR = MR (RND);");
                    lines.Add(" AR = MR1;");
                    lines.Add(" SR = ASHIFT AR BY 1 (HI);");
                    lines.Add(" AR = SR1;");
                    lines.Add(string.Format("  DM({0}PeakDetectorRel{1}, I1) = I6;", Uid, j));
                    lines.Add(" MX1 = AR;");
                    lines.Add(" MY1 = AY1;");
                    // This second product is not rounded before MR1 is stored into the Rel
                    // variable and the index variable.
                    lines.Add(" MR = MX1 * MY1 (SS);");
                    lines.Add(" AR = MR1;");
                    lines.Add(string.Format("  DM({0}PeakDetectorRel{1}) = AR;", Uid, j));
                    lines.Add(string.Format("  DM(PeakDetectorIndex{0}) = AR;", j));
                }

                // After all unrolled blocks, the attack pin variable is copied into the release
                // pin variable at the end label.
                lines.Add(string.Format(" AR = DM({0}{1});", Uid, _pinDefinitions[0].Name));
                lines.Add(string.Format(" LFUPDATE_LOOP_END: DM({0}{1}) = AR;", Uid, _pinDefinitions[1].Name));
                lines.Add(" .endmod;"); // ENTRY UpdateLevelDetectorProg
                
                // The line separators come from the shared helper, not from this getter.
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }

        #endregion

        /// <summary>
        /// This is a constant true with no dependency on instance state.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
  
    }
}
