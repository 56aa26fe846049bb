/*
 * Produces the text of a block-processing read element for the Sigma300 target. The explicit Code
 * property builds a list of lines from Uid, the first pin's name and the "Num Signals" property.
 * BaseAlgorithm.ArrayListToString then joins that list into one string.
 */
namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    
    public sealed class Sigma300InterfaceRead : GPIOInterfaceRead, ISigma300Algorithm 
    {
        #region Public Overrides

        public override string Name
        {
            get { return ">>>SigmaStudio>>>"; }
        }

        public override Version VersionNumber
        {
            get { return new Version("1.0.0.0"); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Single throws unless exactly one property is named "Num Signals". The value is
                // inserted as text, not parsed, so any arithmetic on it happens in the generated
                // expression.
                var numSig = _pluginProperties.Single(t => t.Name == "Num Signals").Value.ToString();

                ArrayList codeLines = new ArrayList();
                // Uid is concatenated before formatting. The doubled brace is the format escape
                // for one literal brace.
                codeLines.Add(String.Format(@"store    {{ Data.ext[0].w:=" + Uid));
                // Uid and the pin name are joined with no separator, so the first pin in
                // _pinDefinitions must exist.
                string target = String.Format("{0}", String.Concat(Uid, _pinDefinitions[0].Name));
                codeLines.Add(String.Format(@"target.G0 := target.G0 or (({0}<<20)>>8);", target));
                // For a "Num Signals" of 4 this yields "((4-1)<<2)". The same text serves as the
                // repeat count and as the delay argument below.
                string data = $"(({numSig}-1)<<2)";
                codeLines.Add(@"j:=repeat (" + data + @") {");
                codeLines.Add(String.Format(@"data.ext[0].w := {0};", Uid));
                codeLines.Add(@"");
                codeLines.Add(String.Format(@"__imacro_delay(j, {0});", data));
                codeLines.Add(String.Format(@"target.G0 := target.G0 or (({0}<<20)>>8);", target));
                codeLines.Add(@"");
                codeLines.Add("}; }");

                return BaseAlgorithm.ArrayListToString(codeLines);
            }
        }

        public Boolean DebugVisible { get { return true; } }
        #endregion
    }
}
