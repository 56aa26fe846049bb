using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class Sigma300DCInputNoMips : DCInputNoMips, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Sigma300 Input Without Mips"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1,0,0,0); }
        }


        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an ISigma300Algorithm
        /// reference. It emits a single line: "Module: src_" followed by the Uid.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Module: src_" + this.Uid);     
                return sb.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible
        {
            get { return true; }
        }

    }
}
