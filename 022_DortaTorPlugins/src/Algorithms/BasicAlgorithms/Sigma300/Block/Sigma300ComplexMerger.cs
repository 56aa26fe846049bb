/*
 * Describes a block-mode Sigma300 plugin with two inputs and one output, and renders it as
 * definition text through the explicit ISigma300Algorithm.Code getter. That getter reads the
 * inherited "Data Type" property, Uid, pin definitions and BlockSize. It writes a #define per pin,
 * then a DefineAlgorithmPlugin block whose frame, module and buffer sizes all derive from
 * BlockSize. Each read of Code rebuilds the text from current state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using System.Text;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Block
{
    public sealed class Sigma300ComplexMerger : ComplexMerger, ISigma300Algorithm
    {
        #region IClassPlugin
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return Text.Sigma300Merger;
            }
        }

        /// <summary>
        /// Version number of the plugin.
        /// </summary>
        public override System.Version VersionNumber
        {
            get
            {
                return new System.Version(1, 0, 0, 0);
            }
        }
        #endregion

        #region ISigma300Algorithm
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder alg = new StringBuilder();

                alg.AppendLine(string.Format("// Algorithm: {0}", Uid));

                // Single throws unless exactly one property is named "Data Type"; its value's
                // ToString becomes the data format token used throughout the text.
                string dataTypeName = PluginProperties.Where(t => t.Name == "Data Type").Single().Value.ToString();

                List<string> inputPinNames = new List<string>();
                List<string> outputPinNames = new List<string>();

                // Target pins become inputs and all others outputs, kept in pin-definition order;
                // prefixing each name with Uid gives the same pin name distinct defines in
                // different plugin instances.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        inputPinNames.Add(pinName);
                        alg.AppendLine("#define " + pinName + " AlgorithmIOGuid");
                    }
                    else
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        outputPinNames.Add(pinName);
                        alg.AppendLine("#define " + pinName + " AlgorithmIOGuid");
                    }
                }
                uint blockSize = BlockSize;

                alg.AppendLine(string.Format("DefineAlgorithmPlugin({0})", Uid));
                alg.AppendLine("{");
                // The input frame is twice BlockSize, e.g. 256 gives InputFrameSize = 512, the
                // same total as the real and imaginary buffers of blockSize each declared below.
                alg.AppendLine(string.Format("\tDataFormat = {0}, InputFrameSize = {1}", dataTypeName, BlockSize * 2u));
                alg.AppendLine("\t// Inputs");
                // Indexes 0 and 1 need at least two target pins; fewer throws
                // ArgumentOutOfRangeException, and any extra target pins are defined but not
                // wired.
                alg.AppendLine("\tInput = " + inputPinNames[0] + ",0");
                alg.AppendLine("\tInput = " + inputPinNames[1] + ",0");
                alg.AppendLine("\t// Outputs");
                // Needs at least one non-target pin; only the first is emitted as an output.
                alg.AppendLine("\tOutput = " + outputPinNames[0] + ",0");

                alg.AppendLine("");

                // The parameter is 24 minus the truncated base-2 log of blockSize: 256 gives 24 -
                // 8 = 16, and 300 also gives 16 because the int cast drops the fraction.
                alg.AppendLine(string.Format("\tModuleInstance = SigmaComplexN({0})", 24 - (int)Math.Log(blockSize, 2)));

                alg.AppendLine("\t{");
                alg.AppendLine("\t\tInput=-1.0\t// There is no input scaling anymore.");
                alg.AppendLine("\t\tRealInput = " + dataTypeName + ",0");
                alg.AppendLine("\t\tImagInput = " + dataTypeName + ",0");
                alg.AppendLine("\t\t" + dataTypeName + " Output,0");
                alg.AppendLine("\t}");
                alg.AppendLine("\t// Combine");
                alg.AppendLine(string.Format("\tRealBuffer = {0}[{1}]", dataTypeName, blockSize));
                alg.AppendLine("\t{");
                alg.AppendLine(string.Format("\tImagBuffer = {0}[{1}]", dataTypeName, blockSize));
                alg.AppendLine("\t}");
                alg.AppendLine("}");

                return alg.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }
        #endregion

    }
}
