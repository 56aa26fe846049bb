/*
 * Defines a 300-family state variable low/high-pass algorithm whose LPF and HPF states are first
 * multiplied by pin-named values. It reports the name FF1_LPHP_Qin, a block-sample processing type
 * and its program text through the explicitly implemented ISigma300Algorithm.Code. The Code getter
 * reads four pin names and appends lines in a fixed order: a header with formula lines, an LPF
 * stage, an HPF stage that combines with the rewritten LPF, and then a Q stage. Every emitted
 * symbol is prefixed with Uid.
 */
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using TD = DortaTor.TypeDefinitions.Plugins;

//IMPORTANT: Do not change the namespace or class signature
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// State Variable Algorithm for Fixed Point DSP (300 family)
    /// </summary>
    public sealed class Sigma300StateVariableQInput : StateVariableQInputAlgorithm, TD.ISigma300Algorithm
    {
        #region Public Properties

        #region ProcessingType
        /// <summary>
        /// Gets the ProcessingType. This needs to be overriden to indicate
        /// that this algorithm is a Hybrid Algorithm
        /// </summary>
        public override TD.EProcessingType ProcessingType
        {
            //If we don't override, the processing type defaults to Generic
            get { return TD.EProcessingType.BlockSample; }
        }
        #endregion

        #region Name
        /// <summary>
        /// Gets the Name - Replacement like StereoVolume or StereoBiquad
        /// </summary>
        public override string Name
        {
            // Fixed for every instance; only Uid makes the emitted code differ between instances.
            get { return "FF1_LPHP_Qin"; }
        }
        #endregion

        #region VersionNumber
        /// <summary>
        /// Gets the Full Version Number - Major.Minor.Build.Revision
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }
        #endregion

        #region Code - ISigma300
        /// <summary>
        /// Gets the ISigma300 Code
        /// </summary>
        string TD.ISigma300Algorithm.Code
        {
            // Reached only through a TD.ISigma300Algorithm reference, and rebuilds the whole text
            // on each read.
            get
            {
                // Reads indices 1 to 4, so at least five pin definitions are needed; index 0 is
                // not read by this getter.
                string hpfQInputNoun = _pinDefinitions[1].Name;
                string lpfQDataNoun = _pinDefinitions[2].Name;
                string hpfQDataNoun = _pinDefinitions[3].Name;
                string lpfNodeName = _pinDefinitions[4].Name;
                System.Text.StringBuilder asm = new System.Text.StringBuilder();

                // Example: Uid F2 turns every {Uid}_LPF below into F2_LPF and every {Uid}_HPF into
                // F2_HPF.
                asm.AppendLine($"//=============== {Uid} ===========================");
                asm.AppendLine($"//{Uid}_LPF.out = {Uid}_LPF * in0 + {Uid}_HPF * in1");
                // These formula lines start with // and are emitted with the pin names filled in;
                // the statements after them carry out the stages.
                asm.AppendLine($"//{Uid}_LPF.f = {Uid}_LPF.f * {lpfNodeName}.f + {Uid}_HPF.f * {hpfQInputNoun}.f");
                asm.AppendLine($"//{Uid}_LPF.v = ({Uid}_LPF.v << 5) + {lpfNodeName}.v + {hpfQInputNoun}.v");
                asm.AppendLine($"//{Uid}_HPF.f = {Uid}_HPF.f * {hpfQDataNoun}.f - {Uid}_LPF.f * {lpfQDataNoun}.f");
                asm.AppendLine($"//{Uid}_HPF.v = ({Uid}_HPF.v << 5) + {hpfQDataNoun}.v - {lpfQDataNoun}.v");
                asm.AppendLine($"//IF NEG START");
                // LPF is first multiplied by the pin named at index 4, then passes through the
                // labelled condition, the LPFq and LPFNEGq multiplies and the temp combine back
                // into LPF.
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {lpfNodeName}; ");
                asm.AppendLine($"{Uid}_LPF_LPF_op1 : if neg ;");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {Uid}_LPFq; ");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {Uid}_LPFNEGq; ");
                asm.AppendLine($"{Uid}_LPF_LPF_op1_tmp : temp =  M3 ACSR  NEG;");
                asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_LPF_op1_tmp = {Uid}_LPF_LPF_op1_tmp & {Uid}_HPF;");
                asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_LPF_op1_tmp = {Uid}_LPF_LPF_op1_tmp | {Uid}_HPF;");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF_LPF_op1_tmp;");
                // HPF is multiplied by the pin at index 1 only after LPF has been rewritten, so
                // the & and | combines in this block read the new LPF value.
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {hpfQInputNoun}; ");
                asm.AppendLine($"{Uid}_LPF_HPF_op1 : if neg ;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {Uid}_HPFq; ");
                asm.AppendLine($"{Uid}_LPF_HPF_op1_tmp1 : temp = M3 ACSR NEG;");
                asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_HPF_op1_tmp1 = {Uid}_LPF_HPF_op1_tmp1 & {Uid}_LPF;");
                asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_HPF_op1_tmp1 = {Uid}_LPF_HPF_op1_tmp1 | {Uid}_LPF;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_LPF_HPF_op1_tmp1;");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START");
                // This second HPF combine reverses the operators, using | under CCR1(1)=1 and &
                // under 0.
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {Uid}_HPFNEGq; ");
                asm.AppendLine($"{Uid}_LPF_HPF_op1_tmp2 : temp = M3 ACSR NEG;");
                asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_HPF_op1_tmp2 = {Uid}_LPF_HPF_op1_tmp2 | {Uid}_LPF;");
                asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_HPF_op1_tmp2 = {Uid}_LPF_HPF_op1_tmp2 & {Uid}_LPF;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_LPF_HPF_op1_tmp2;");
                asm.AppendLine($"//IF NEG END");
                //Q Stage in 5.23 format
                asm.AppendLine($"//IF NEG START");
                // The Q stage multiplies HPF by the pin at index 3 and LPF by the pin at index 2,
                // and each is followed by the temp-and-combine pattern. All labels and temps in
                // this getter carry distinct suffixes, so none repeats within one Uid.
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {hpfQDataNoun}; ");
                asm.AppendLine($"{Uid}_Qout_Op1 : if neg ;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {Uid}_LPFNEGq; ");
                asm.AppendLine($"{Uid}_LPF_HPF_op2 : temp = M3 ACSR NEG;");
                asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_HPF_op2 = {Uid}_LPF_HPF_op2 & {Uid}_LPF;");
                asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_HPF_op2 = {Uid}_LPF_HPF_op2 | {Uid}_LPF;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_LPF_HPF_op2;");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {lpfQDataNoun}; ");
                asm.AppendLine($"{Uid}_Qout_Op2 : if pos ;");
                // LPF here takes the HPFNEGq multiply before its temp is combined with HPF, using
                // | under CCR1(1)=1 and & under 0.
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {Uid}_HPFNEGq; ");
                asm.AppendLine($"{Uid}_LPF_HPF_op3 : temp = M3 ACSR NEG;");
                    asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_HPF_op3 = {Uid}_LPF_HPF_op3 | {Uid}_HPF;");
                    asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_HPF_op3 = {Uid}_LPF_HPF_op3 & {Uid}_HPF;");
                    asm.AppendLine($"{Uid}_LPF = {Uid}_LPF_HPF_op3;");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START");
                // The text ends with this marker and the trailing line break that AppendLine adds.
                asm.AppendLine($"//END");
                return asm.ToString();
            }
        }
        #endregion
        #region DebugVisible
        /// <summary>
        /// In cases wherein debugging code is generated visually,
        /// set this to true
        /// </summary>
        public bool DebugVisible
        {
            // Reports false for every instance.
            get { return false; }
        }
        #endregion
        #endregion
    }
}
