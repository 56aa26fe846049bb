/*
 * Produces the text of a block-processing write element. The Code property builds its lines from
 * Uid, the first pin's name and the "Num Signals" property, then joins them with
 * BaseAlgorithm.ArrayListToString.
 */
namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;

    public sealed class Sigma300InterfaceWrite : GPIOInterfaceWrite, ISigma300Algorithm 
    {
        #region Public Overrides

        public override string Name
        {
            get { return "<<<SigmaStudio<<<"; }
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
                // Single throws unless exactly one property is named "Num Signals". The value
                // stays text.
                var numSig = _pluginProperties.Single(t => t.Name == "Num Signals").Value.ToString();

                ArrayList codeLines = new ArrayList();
                codeLines.Add(String.Format(@"store    {{ Data.ext[0].w:=0; " + Uid));
                string target = String.Format("{0}{1}", Uid, _pinDefinitions[0].Name);
                codeLines.Add(@"target.G0 := target.G0 or ((" + target + @") {");
                // For a "Num Signals" of 8 this gives "((8-1)<<2)", used both as the repeat count
                // and as the delay argument.
                string data = String.Format("(({0}-1)<<2)", numSig);
                codeLines.Add(@"j:=repeat (" + data + @") {");
                codeLines.Add(String.Format(@"data.ext[0].w := {0};", Uid));
                codeLines.Add(String.Format(@"target.G0 := target.G0 or (({0}<<20)>>8);", target));
                // Unlike the read element, the delay result here is assigned to data.w inside the
                // loop.
                codeLines.Add(String.Format(@"data.w := __imacro_delay(j, {0});", data));
                codeLines.Add("}; }");

                return BaseAlgorithm.ArrayListToString(codeLines);
            }
        }

        public Boolean DebugVisible { get { return true; } }
        #endregion
    }
}
