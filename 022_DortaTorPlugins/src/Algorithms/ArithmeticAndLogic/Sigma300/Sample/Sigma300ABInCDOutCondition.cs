using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// This class implements Sigma300 version of the abstract class "ABInCDOutAlgorithm" and it represents the AB In CD Out Condition
    /// algorithm for Sigma300 DSPs.
    /// </summary>
    /// <remarks>This algorithm has 2 inputs  and 2 outputs, so when you call this class in Schematic, 
    /// create a dual-pin-binding block, and then create an object of type Sigma300ABInCDOutCondition 
    /// inside that.</remarks>
    public sealed class Sigma300ABInCDOutCondition : ABInCDOutAlgorithm, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// Every algorithm belongs to a base processing class. This property returns the processing class
        /// that this algorithm belongs to. This algorithm is Sample processing.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sample;

        /// <summary>
        /// The mathematical computational logic in algorithm implemented using referenced processor.
        /// </summary>
        public override string ComputeReference => string.Empty;

        /// <summary>
        /// To display on the control panel
        /// </summary>
        public override string Name => "AB In CD Out Condition";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region ISigma300Algorithm Implementation

        /// <summary>
        /// Builds sample-rate condition code from four input tags and one output tag, choosing the
        /// condition by statevalue.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var strBuilder = new StringBuilder();
                // The NAMES header is written here and again after the pin declarations, so the
                // output contains it twice.
                strBuilder.AppendLine("NAMES ="+Uid);
                string mvFilterName = "";
                //tag list for Input and Output pins
                var ListTagsInput = new System.Collections.Generic.List<string>();
                var ListTagsOutput = new System.Collections.Generic.List<string>();

                // Pins are sorted by IsTarget in pin order, and each pin gets a one-word memory
                // declaration with a default of 0.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        mvFilterName = Uid + _pinDefinitions[i].Name;
                        ListTagsInput.Add(mvFilterName);
                    }
                    else
                    {
                        mvFilterName = Uid + _pinDefinitions[i].Name;
                        ListTagsOutput.Add(mvFilterName);
                    }
                    strBuilder.AppendLine("\n$" + mvFilterName + "\twords 1 default = 0");
                }
                strBuilder.AppendLine(string.Format("NAMES ={0}", Uid));
                // This needs at least four input pins and one output pin; with fewer, the indexing
                // throws ArgumentOutOfRangeException.
                strBuilder.AppendLine("MEM_SOURCE($"+ ListTagsInput[0] + ");");
                strBuilder.AppendLine("MEM_SOURCE($" + ListTagsInput[1] + ");");
                // The first two sources come before "IN" and the other two come after it.
                strBuilder.AppendLine("IN");
                strBuilder.AppendLine("MEM_SOURCE($" + ListTagsInput[2] + ");");
                strBuilder.AppendLine("MEM_SOURCE($" + ListTagsInput[3] + ");");
                // Only statevalues 0 to 4 emit a condition. Any other value gives no ADD_COND
                // line, but the target is still written.
                switch (statevalue)
                {
                    case 0:
                        strBuilder.AppendLine("ADD_COND(0)");
                        break;
                    case 2:
                        strBuilder.AppendLine("ADD_COND(2)");
                        break;
                    case 1:
                        strBuilder.AppendLine("ADD_COND(1)");
                        break;
                    case 3:
                        strBuilder.AppendLine("ADD_COND(3)");
                        break;
                    case 4:
                        strBuilder.AppendLine("ADD_COND(4)");
                        break;
                }
                // Only the first output tag gets a target, even when more output pins exist.
                strBuilder.AppendLine("MEM_TARGET($"+ ListTagsOutput[0] + " , 0 );");
                strBuilder.AppendLine("\t");
                return strBuilder.ToString();
            }
        }

        public bool DebugVisible => true;

        #endregion
    }
}
