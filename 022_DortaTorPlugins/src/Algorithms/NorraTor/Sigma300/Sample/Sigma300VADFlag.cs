/*
 * Supplies a Sigma300 form of the VADFlag plugin whose ISigma300Algorithm.Code getter builds
 * target source text from the instance Uid and its first two pin definitions. The text is framed
 * by the Strings header and footer, declares VAD_via_Flag_Determination, and emits a Create_
 * routine that tests dm0[VAD_FLAG] and stores back 0x01 or 0x00 depending on the eq test, before
 * mapping the second pin onto that declaration.
 */
using System;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    public sealed class Sigma300VADFlag : VADFlag, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get { return EProcessingType.Sigma300; } }
        public override string Name { get { return "Sigma300 Voice Activity (Flag)"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }


        /// <summary>
        /// The getter rebuilds the string on every read and indexes _pinDefinitions[0] and [1], so
        /// at least two pin definitions must exist or the access throws.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(String.Format(Strings.AUTO_COMMENT_HEADER, Uid));

                // Prefixing pin names with Uid keeps symbols distinct per instance, e.g. Uid "U7"
                // and pin "Out" give "U7Out".
                sb.AppendLine(";#define " + Uid + _pinDefinitions[0].Name + "    0xffffffff");
                sb.AppendLine(";#define " + Uid + _pinDefinitions[1].Name + "    0xffffffff");

                sb.AppendLine(String.Format(Strings.AUTO_COMMENT_FOOTER, Uid));
                sb.AppendLine();

                sb.AppendLine("Declarations {");
                sb.AppendLine("\tVAD_via_Flag_Determination;");
                sb.AppendLine("}");
                sb.AppendLine("Processing");

                // The routine name also uses Uid plus the first pin name, so two instances never
                // emit the same routine name.
                sb.AppendLine("Create_" + Uid + _pinDefinitions[0].Name + "() {");
                sb.AppendLine("\tax0 = dm0[VAD_FLAG];");
                sb.AppendLine("\tar = pass ax0;");
                sb.AppendLine("\tif eq jump (pc,2);");
                sb.AppendLine("\tax0 = 0x01;");
                sb.AppendLine("\tjump (pc,1);");
                sb.AppendLine("\tax0 = 0x00;");
                sb.AppendLine("\tdm0[VAD_FLAG] = ax0;");
                sb.AppendLine("}");
                sb.AppendLine("// flag output");
                // The second pin is redefined to the name declared in the Declarations block.
                sb.AppendLine(";#define " + Uid + _pinDefinitions[1].Name + " VAD_via_Flag_Determination");
                sb.AppendLine("// end of flag processing");

                return sb.ToString();
            }
        }

        public bool DebugVisible { get { return true; } }
    }
}
