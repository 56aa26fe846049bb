/*
 * Describes a block-mode Sigma300 plugin with one input and two outputs, and renders it as
 * definition text through the explicit ISigma300Algorithm.Code getter. The getter follows the same
 * path as the merger's: it reads the "Data Type" property, prefixes each pin name with Uid, sorts
 * pins into inputs and outputs by IsTarget, and writes #define lines before the
 * DefineAlgorithmPlugin block. Every size in that block derives from BlockSize, read afresh at
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using System.Text;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Block
{
    public sealed class Sigma300ComplexSplitter : ComplexSplitter, ISigma300Algorithm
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
                return Text.Sigma300Splitter;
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

                // Single throws unless exactly one property is named "Data Type"; the value's
                // ToString is used as the format token in every declaration below.
                string dataTypeName = PluginProperties.Where(t => t.Name == "Data Type").Single().Value.ToString();

                List<string> inputPinNames = new List<string>();
                List<string> outputPinNames = new List<string>();

                // IsTarget pins are collected as inputs and the rest as outputs, each in
                // pin-definition order, with a #define per pin.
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

                alg.AppendLine(string.Format("DefineAlgorithmPlugin({0})", Uid));
                alg.AppendLine("{");
                // Both frame sizes here use BlockSize unscaled, while the split buffer below holds
                // BlockSize * 2 values; e.g. 128 gives frames of 128 and a RealBuffer of 256.
                alg.AppendLine(string.Format("\tDataFormat = {0}, FrameSize = {1}", dataTypeName, BlockSize));
                alg.AppendLine("\t{");
                alg.AppendLine(string.Format("\tDataFormat = {0}, InputFrameSize = {1}", dataTypeName, BlockSize));
                alg.AppendLine("\t// Inputs");
                // Requires at least one target pin and two non-target pins; fewer throws
                // ArgumentOutOfRangeException, and extra pins get a #define but no wiring.
                alg.AppendLine("\tInput = " + inputPinNames[0] + ",0");
                alg.AppendLine("\t// Outputs");
                alg.AppendLine("\tOutput = " + outputPinNames[0] + ",0");
                alg.AppendLine("\tOutput = " + outputPinNames[1] + ",0");
                alg.AppendLine("");

                // The parameter is 24 minus the truncated base-2 log of BlockSize: 1024 gives 24 -
                // 10 = 14, and non-powers of two round down, so 300 gives 16.
                alg.AppendLine(string.Format("\tModuleInstance = SigmaComplexN({0})", 24 - (int)Math.Log(BlockSize, 2)));
                alg.AppendLine("\t{");
                alg.AppendLine("\t\tInput=-1.0\t// There is no input scaling anymore.");
                // One input stream in the data format feeds separate real and imaginary outputs
                // declared with that same format.
                alg.AppendLine("\t\tInput = " + dataTypeName + ",0");
                alg.AppendLine("\t\t" + dataTypeName + " RealOutput,0");
                alg.AppendLine("\t\t" + dataTypeName + " ImagOutput,0");
                alg.AppendLine("\t}");
                alg.AppendLine("\t// Split");
                alg.AppendLine("\t{");
                alg.AppendLine(string.Format("\tRealBuffer = {0}[{1}]", dataTypeName, BlockSize * 2u));
                alg.AppendLine("\t}");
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
