using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// This class implements Sigma300 version of the abstract class "ABInOutAlgorithm" and it represents the AB In Out Condition
    /// algorithm for Sigma300 DSPs.
    /// </summary>
    /// <remarks>This algorithm has 2 inputs  and 2 outputs, so when you call this class in Schematic, 
    /// create a dual-pin-binding block, and then create an object of type Sigma300ABInOutCondition 
    /// inside that.</remarks>
    public sealed class Sigma300ABInOutCondition : ABInOutAlgorithm, ISigma300Algorithm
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
        public override string Name => "AB In Out Condition";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region ISigma300Algorithm Implementation

        /// <summary>
        /// Builds sample-rate condition code from two input tags and one output tag, choosing the
        /// condition by statevalue.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var strBuilder = new StringBuilder();
                // The NAMES header is written here and again after the pin declarations.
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
                // This needs at least two input pins and one output pin, or the indexing throws.
                strBuilder.AppendLine("MEM_SOURCE($"+ ListTagsInput[0] + ");");
                strBuilder.AppendLine("MEM_SOURCE($" + ListTagsInput[1] + ");");
                strBuilder.AppendLine("IN");
                // Values 0 to 2 emit ADD_COND with the same number, while 3 emits In_bandADD
                // instead. Other values emit no condition line.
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
                        strBuilder.AppendLine("In_bandADD;");
                        break;
                }
                // Only the first output pin receives the result.
                strBuilder.AppendLine("MEM_TARGET($"+ ListTagsOutput[0] + " , 0 );");
                strBuilder.AppendLine("\t");
                return strBuilder.ToString();
            }
        }

        public bool DebugVisible => true;

        #endregion
    }
}
