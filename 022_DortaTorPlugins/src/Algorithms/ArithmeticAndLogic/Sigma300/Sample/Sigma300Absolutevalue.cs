using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// This class implements Sigma300 version of the abstract class "AbsoluteValueAlgorithm" and it represents the AbsoluteValue
    /// algorithm for Sigma300 DSPs.
    /// </summary>
    /// <remarks>This algorithm has 2 inputs  and 2 outputs, so when you call this class in Schematic, 
    /// create a dual-pin-binding block, and then create an object of type Sigma300AbsoluteValue 
    /// inside that.</remarks>
    public sealed class Sigma300AbsoluteValue : AbsoluteValueAlgorithm, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// Every algorithm belongs to a base processing class. This property returns the processing class
        /// that this algorithm belongs to. This algorithm is Sample processing.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sample;


        /// <summary>
        /// To display on the control panel
        /// </summary>
        public override string Name => "Absolute Value";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

        #region ISigma300Algorithm Implementation

        /// <summary>
        /// Builds code that applies ABSM10 to every input and then writes to every output pin.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var strBuilder = new StringBuilder();
                strBuilder.AppendLine("NAMES ="+Uid);
                //Check tags for input and out pins
                var ListTagsInput = new System.Collections.Generic.List<string>();
                var ListTagsOutput = new System.Collections.Generic.List<string>();
                // Unlike the other blocks, this one goes through PinDefinitions rather than
                // _pinDefinitions, and declares each pin before sorting it.
                foreach (var pinDefinition in PinDefinitions)
                {
                    strBuilder.AppendLine("\n$" + Uid + pinDefinition.Name.ToString() + "\twords 1 default = 0");
                    if (pinDefinition.IsTarget)
                    {
                        ListTagsInput.Add(Uid + pinDefinition.Name.ToString());
                    }
                    else
                    {
                        ListTagsOutput.Add(Uid + pinDefinition.Name.ToString());
                    }
                }

                strBuilder.AppendLine(string.Format("NAMES ={0}", Uid));
                // Each source and its ABSM10 step is followed by its matching target, so the
                // channels are interleaved pairwise.
                for (int i = 0; i < ListTagsInput.Count; i++)
                {
                    strBuilder.AppendLine("MEM_SOURCE($" + ListTagsInput[i] + ");");
                    strBuilder.AppendLine("ABSM10;");
                    if (i < ListTagsOutput.Count)
                    {
                        strBuilder.AppendLine("MEM_TARGET($" + ListTagsOutput[i] + " , 0 );");
                    }
                }
                // With no output pins, no MEM_TARGET line is written.
                for (int i = ListTagsInput.Count; i < ListTagsOutput.Count; i++)
                {
                    strBuilder.AppendLine("MEM_TARGET($" + ListTagsOutput[i] + " , 0 );");
                }
                strBuilder.AppendLine("\t");

                return strBuilder.ToString();
            }
        }

        public bool DebugVisible => true;

        #endregion Interface implementation
    }
}
