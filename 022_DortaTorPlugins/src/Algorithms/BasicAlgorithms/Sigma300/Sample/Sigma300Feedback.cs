/*
 * Emits Sigma300 source for a feedback connection and flags it as illegal use in the generated
 * text. Code splits the pin definitions into target and non-target lists, both prefixed with Uid,
 * and uses only the first entry of each. The target name becomes a global label on a three-element
 * delay variable. The first output pin is declared extern along with a _delay companion and is
 * assigned from mr0.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Text;

    public sealed class Sigma300Feedback : FeedbackAlgorithm, ISigma300Algorithm
    {
        public override string Name
        {
            get { return "Name/FeedbackPlugin"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public ICollection<string> Properties
        {
            // A new collection holding only "Feedback" is built on every read, so changes made by
            // a caller are not kept.
            get { return new System.Collections.ObjectModel.Collection<string> { "Feedback" }; }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();
                code.AppendLine("//====== ILLEGAL USE of FEEDBACK!== Begin feedback for " + Uid);

                List<String> itarget = new List<string>();
                List<String> ioutput = new List<string>();
                foreach (var p in this.PinDefinitions)
                {
                    if (p.IsTarget)
                        itarget.Add(Uid + p.Name.ToString());
                    else
                        ioutput.Add(Uid + p.Name.ToString());
                }
                // At least one target pin and one non-target pin are required; otherwise these [0]
                // lookups throw ArgumentOutOfRangeException.
                code.AppendLine(@".global  _" + itarget[0] + ";");
                code.AppendLine("//=== sample output pin names are xxxxx for input, yyyyyy for output");
                code.AppendLine(".extern _" + ioutput[0] + ";");
                code.AppendLine(".extern _" + ioutput[0] + "_delay;");
                code.AppendLine("//====================================================================");
                code.AppendLine("//====== ILLEGAL USE of FEEDBACK!== " + Uid + " define if feedback is truly needed!");
                code.AppendLine("_" + itarget[0] + ": .var/delay=3 LL[3];");
                code.AppendLine("     dm(" + ioutput[0] + ")=mr0;");
                code.AppendLine("//====================================================================");

                return code.ToString();
            }
        }

        public bool DebugVisible
        {
            // Unlike Sigma300ExtSPIDelay, this algorithm reports true.
            get { return true; }
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public Sigma300Feedback()
        {
        }
    }
}
