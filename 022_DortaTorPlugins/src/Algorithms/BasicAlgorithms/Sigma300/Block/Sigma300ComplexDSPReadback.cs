/*
 * Supplies the block-processing Sigma300 variant of the complex DSP readback. Its explicit
 * ISigma300Algorithm.Code getter builds a text listing from the instance Uid, the first two pin
 * definitions, the "Nbr of Channels" plugin property and BlockSize. The remaining members are
 * fixed overrides for name, version, processing type and debug visibility.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Block
{
    /// <summary>
    /// Sigma300ComplexDSPReadback class.
    /// </summary>
    public sealed class Sigma300ComplexDSPReadback : DSPReadbackComplex, ISigma300Algorithm
    {
        /// <summary>Simulink name.</summary>
        public override string Name => "Sigma300ComplexDSPReadback";

        /// <summary>Simulink version number.</summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        #region ISigma300Algorithm Members
        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new StringBuilder();
                // Prefixing with Uid keeps pin names distinct per instance; pin index 0 is the
                // input and index 1 the output.
                var inPinName = Uid + _pinDefinitions[0].Name;
                var outPinName = Uid + _pinDefinitions[1].Name;
                // Single throws unless exactly one property has this name; its value is later
                // written into the listing as raw text.
                var nbrCh = PluginProperties.Single(t => (t.Name == "Nbr of Channels")).Value.ToString();
                code.AppendLine(".Include " + Uid + _pinDefinitions[0].Name + ";\t\tthreshold;\n");
                code.AppendLine(".Include " + Uid + _pinDefinitions[1].Name + ";\t\tthreshold;\n");
                code.AppendLine($"#define {Uid}_MARKID 1987090");
                code.AppendLine("#define _CHECK 0");
                code.AppendLine("#define _DM_BUFFER_SIZE 1000");

                //Defining STARTOPERATION
                code.AppendLine("Add_Header _STARTOPERATION_Hdr, _STARTOPERATION, 1, ;");
                code.AppendLine("#endif");
                // The define equals 24 minus the truncated base-2 log of BlockSize, so BlockSize
                // 64 gives 18 and 256 gives 16.
                code.AppendLine($"\r#define _BLOCKSIZE_ {24 - (int)Math.Log(BlockSize, 2)}");
                code.AppendLine(@"Add_Memtransfer FREQH_FLOAT_ADDR, "+ inPinName + @",25;" );
                // The transfer is emitted only while the define is positive, and its length field
                // is shifted left by 8, so 18 becomes 4608.
                code.AppendLine("#if defined(_BLOCKSIZE_) && _BLOCKSIZE_>0\nAdd_Memtransfer  FREQ2_FLOAT_ADDR," + outPinName + @",(_BLOCKSIZE_)<<8"  );
                code.AppendLine(@"#endif" );
                code.AppendLine(nbrCh);
                code.AppendLine("");
                code.AppendLine(@"Add_EndDM;" );
                code.AppendLine("#endif");
                return code.ToString();
            }
        }

        #endregion

        #region Optional functions

        public bool DebugVisible => true;
        #endregion
    }
}
