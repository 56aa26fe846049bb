using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Algorithm for the SigmaStudio sample <c>StateVariableViewableInput_ADI1</c>
    /// </summary>
    public sealed class Sigma300StateVariableQFInput : StateVariableQFInputAlgorithm, ISigma300Algorithm
    {
        // INTERFACE IMPLEMENTATIONS ISigma300Algorithm

        /// <see cref="ISigma300Algorithm"/>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <see cref="ISigma300Algorithm"/>
        public override string Name => "StateVariableViewableInput_ADI1";

        /// <see cref="ISigma300Algorithm"/>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <see cref="ISigma300Algorithm"/>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Each AppendLine ends its line with Environment.NewLine, so the emitted lines
                // appear in exactly the order of the calls below.
                StringBuilder strBldr = new StringBuilder();

                strBldr.AppendLine(@"TARGET " + this.Uid);
                // Uid and pin name are joined with no separator: Uid "A1" and pin name "In" give
                // "VALUE A1In.PIN_TABLE". Indices 0 through 5 are read below, so _pinDefinitions
                // must hold at least six entries.
                strBldr.AppendLine(@"VALUE " + this.Uid + _pinDefinitions[0].Name + @".PIN_TABLE");
                strBldr.AppendLine(@"VALUE " + this.Uid + _pinDefinitions[1].Name + @".PIN_TABLE");
                strBldr.AppendLine(@"VALUE " + this.Uid + _pinDefinitions[2].Name + @".PIN_TABLE");
                // This table section and the next one differ only in the BUFFER_PIN number (2
                // here, 1 there) and in the pin whose table is referenced (index 3 here, index 5
                // there).
                strBldr.AppendLine(@".BEGIN_TABLE 66");
                strBldr.AppendLine(@".START_SIGNAL ALG0_OUT SIGMASTUDIOTYPE 2.22 DIRECTION OUTPUT MEMORYSPACE PROGRAM");
                strBldr.AppendLine(@"REFERENCE " + this.Uid + @" TYPE 0 BUFFER_PIN 2 ATTACHED_NODES");
                strBldr.AppendLine(@"REFERENCE " + this.Uid + _pinDefinitions[3].Name + @".PIN_TABLE");
                strBldr.AppendLine(@".END_SIGNAL");
                strBldr.AppendLine(@"VALUE " + this.Uid + _pinDefinitions[4].Name + @".PIN_TABLE");
                strBldr.AppendLine(@".BEGIN_TABLE 66");
                strBldr.AppendLine(@".START_SIGNAL ALG0_OUT SIGMASTUDIOTYPE 2.22 DIRECTION OUTPUT MEMORYSPACE PROGRAM");
                strBldr.AppendLine(@"REFERENCE " + this.Uid + @" TYPE 0 BUFFER_PIN 1 ATTACHED_NODES");
                strBldr.AppendLine(@"REFERENCE " + this.Uid + _pinDefinitions[5].Name + @".PIN_TABLE");
                strBldr.AppendLine(@".END_SIGNAL");
                // Unlike the surrounding entries, this one is built from Uid alone through
                // String.Format, with no pin name appended.
                strBldr.AppendLine(String.Format(@"!$Delay_elements_PIN_TABLE!:{0}, DelayOut0, 0, 0,", this.Uid));
                // Three START_MOD_PIN/END_MOD_PIN groups follow. Each entry inside names a pin
                // table, then DelayOut0 or Channel1, then two zero fields.
                strBldr.AppendLine(@".START_MOD_PIN strProgram PARAM_MOD SigmaStudioType 2.22 IS_SAFELOAD_PARAMETER TARGET_ALGORITHM Program0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[2].Name + @".PIN_TABLE>CODE_LINES, DelayOut0 , 0, 0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[1].Name + @".PIN_TABLE>CODE_LINES, DelayOut0 , 0, 0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[5].Name + @".PIN_TABLE>CODE_LINES, Channel1 , 0, 0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[3].Name + @".PIN_TABLE>CODE_LINES, Channel1 , 0, 0");
                strBldr.AppendLine(@".END_MOD_PIN");
                // This entry, for pin index 0, sits between the first and second groups rather
                // than inside either.
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[0].Name + @".PIN_TABLE>CODE_LINES, DelayOut0 , 0, 0");
                strBldr.AppendLine(@".START_MOD_PIN strProgram PARAM_MOD SigmaStudioType 2.22 IS_SAFELOAD_PARAMETER TARGET_ALGORITHM Program0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[3].Name + @".PIN_TABLE>CODE_LINES , DelayOut0 , 0, 0");
                strBldr.AppendLine(@".END_MOD_PIN");
                strBldr.AppendLine(@".START_MOD_PIN strProgram PARAM_MOD SigmaStudioType 2.22 IS_SAFELOAD_PARAMETER TARGET_ALGORITHM Program0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[4].Name + @".PIN_TABLE>CODE_LINES, Channel1 , 0, 0");
                strBldr.AppendLine(@"!$Delay_elements_PIN_TABLE!:" + this.Uid + _pinDefinitions[5].Name + @".PIN_TABLE>CODE_LINES , Channel1 , 0, 0");
                strBldr.AppendLine(@".END_MOD_PIN");

                // A fresh string is returned on each call, and nothing is cached between reads.
                return strBldr.ToString();
            }
        }

        /// <see cref="ISigma300Algorithm"/>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
