/*
 * Defines a state variable low/high-pass algorithm for the 300-family fixed-point DSP. It reports
 * its name, a block-sample processing type and, through the explicitly implemented
 * ISigma300Algorithm.Code, the text of its per-instance program. The Code getter reads four pin
 * names and appends lines to a StringBuilder in a fixed order. An LPF update comes first, then an
 * HPF update that reads the rewritten LPF, then a Q stage that multiplies the states by the pins
 * named at indices 2 and 3.
 */
#region Using
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using TD = DortaTor.TypeDefinitions.Plugins;
#endregion Using
//IMPORTANT: Do not change the namespace or class signature
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// State Variable Algorithm for Fixed Point DSP (300 family)
    /// </summary>
    public sealed class Sigma300StateVariable : StateVariableAlgorithm, TD.ISigma300Algorithm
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
            get { return "FF1_LPHP"; }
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
            // As an explicit interface member, this getter is reached only through a
            // TD.ISigma300Algorithm reference, and it rebuilds the whole text on every read.
            get
            {
                // Requires at least four entries in _pinDefinitions; the names at indices 2 and 3
                // are the ones that appear in statements of the Q stage.
                string lpfNodeName = _pinDefinitions[0].Name;
                string hpfNodeName = _pinDefinitions[1].Name;
                string lpfQDataNoun = _pinDefinitions[2].Name;
                string hpfQDataNoun = _pinDefinitions[3].Name;
                System.Text.StringBuilder asm = new System.Text.StringBuilder();

                // Every emitted symbol is prefixed with Uid, so instances with different Uid
                // values produce distinct names; example: Uid F1 gives F1_LPF and F1_HPF.
                asm.AppendLine($"//=============== {Uid} ===========================");
                asm.AppendLine($"//{Uid}_LPF.out = {Uid}_LPF * in0 + {Uid}_HPF  * in1");
                // Each block follows one pattern: a multiply by a coefficient, a labelled
                // condition line, a temp loaded with M3 ACSR NEG, an & or | with the other state
                // chosen by the CCR1(1) marker, and a write back.
                asm.AppendLine($"{Uid}_LPF_op1 : IF NEG;");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {Uid}_LPFq;");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START")
                    .AppendLine($"{Uid}_LPF = {Uid}_LPF * {Uid}_LPFNEGq;");
                asm.AppendLine($"{Uid}_LPF_op1_tmp : temp =  M3 ACSR  NEG;");
                    asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_op1_tmp = {Uid}_LPF_op1_tmp & {Uid}_HPF;");
                    asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_op1_tmp = {Uid}_LPF_op1_tmp | {Uid}_HPF;");
                    // The HPF block below combines with this rewritten LPF, so reordering the two
                    // blocks changes the values the HPF stage reads.
                    asm.AppendLine($"{Uid}_LPF = {Uid}_LPF_op1_tmp;");
                asm.AppendLine($"//IF POS END");
                asm.AppendLine($"//IF NEG START");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {Uid}_HPFNEGq; ");
                asm.AppendLine($"{Uid}_HPF_op1_tmp : temp = M3 ACSR NEG;");
                    asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_HPF_op1_tmp = {Uid}_HPF_op1_tmp & {Uid}_LPF;");
                    asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_HPF_op1_tmp = {Uid}_HPF_op1_tmp | {Uid}_LPF;");
                    asm.AppendLine($"{Uid}_HPF = {Uid}_HPF_op1_tmp;");
                    asm.AppendLine($"//IF NEG END");
                    asm.AppendLine($"//IF POS START");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {Uid}_HPFq; ");
                // This second HPF combine reverses the operators, using | under CCR1(1)=1 and &
                // under 0.
                asm.AppendLine($"{Uid}_HPF_op2_tmp : temp = M3 ACSR NEG;");
                    asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_HPF_op2_tmp = {Uid}_HPF_op2_tmp | {Uid}_LPF;");
                    asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_HPF_op2_tmp = {Uid}_HPF_op2_tmp & {Uid}_LPF;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF_op2_tmp;");
                asm.AppendLine($"//IF NEG END");
                //Q Stage in 5.23 format
                asm.AppendLine($"//{Uid}_LPF.f = {Uid}_LPF.f * {lpfNodeName}.f + {Uid}_HPF.f * {hpfNodeName}.f");
                asm.AppendLine($"//{Uid}_HPF.f = {Uid}_HPF.f * {hpfQDataNoun}.f - {Uid}_LPF.f * {lpfQDataNoun}.f");
                asm.AppendLine($"//IF NEG START");
                // The Q stage multiplies HPF by the pin named at index 3 and LPF by the pin at
                // index 2, then repeats the temp-and-combine pattern for each.
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {hpfQDataNoun}; ");
                asm.AppendLine($"{Uid}_HPF_op2_q : if neg ;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF * {Uid}_LPFNEGq; ");
                asm.AppendLine($"{Uid}_HPF_op2_tmp1 : temp = M3 ACSR NEG;");
                    asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_HPF_op2_tmp1 = {Uid}_HPF_op2_tmp1 & {Uid}_LPF;");
                    asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_HPF_op2_tmp1 = {Uid}_HPF_op2_tmp1 | {Uid}_LPF;");
                asm.AppendLine($"{Uid}_HPF = {Uid}_HPF_op2_tmp1;");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {lpfQDataNoun}; ");
                asm.AppendLine($"{Uid}_LPF_op2 : if pos;");
                asm.AppendLine($"{Uid}_LPF = {Uid}_LPF * {Uid}_HPFq; ");
                asm.AppendLine($"{Uid}_LPF_op2_tmp : temp = M3 ACSR NEG;");
                    asm.AppendLine($"/*IF CCR1(1)=1 */ {Uid}_LPF_op2_tmp = {Uid}_LPF_op2_tmp | {Uid}_HPF;");
                    asm.AppendLine($"/*IF CCR1(1)=0 */ {Uid}_LPF_op2_tmp = {Uid}_LPF_op2_tmp & {Uid}_HPF;");
                    asm.AppendLine($"{Uid}_LPF = {Uid}_LPF_op2_tmp;");
                asm.AppendLine($"//IF NEG END");
                asm.AppendLine($"//IF POS START");
                // Closing marker; the returned string ends with a line break because AppendLine
                // adds one after every line.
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
