/*
 * Generates the Sigma300 script for a counter, writing lines with a `StringBuilder` instead of an
 * `ArrayList`. It defines one output pin node from pin 0 and interpolation tables with only
 * non-finite points. It wires a spinner node whose inputs and output are all tied to `Uid`, then a
 * post-interpolation block that feeds the spinner output to that pin. Only pin 0 is read, so one
 * pin definition suffices.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample.CellCodeText;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300Counter : CounterAlgorithm, ISigma300Algorithm
    {
        #region Properties
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        public override string Name
        {
            get { return "Counter Sigma300 (Sample)"; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Rebuilt on every read through the interface; each `AppendLine` ends its text with a
        /// newline.
        /// </summary>
        String ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder ar = new StringBuilder();
                ar.AppendLine("algorithm " + Uid);

                // The pin node name joins `Uid` and the name of pin 0, and is reused by the
                // post-interpolation block below.
                string output = Uid + _pinDefinitions[0].Name;
                ar.AppendLine("PinNode " + output + " at 0.0");
                ar.AppendLine(string.Format(kInterpolate0th, Uid));
                ar.AppendLine("pt (infi, infi)");
                ar.AppendLine("pt (ninf,-infi)");
                ar.AppendLine("pt (nan, nan)");

                // A second coefficient table whose points repeat the same non-finite cases as the
                // table above.
                ar.AppendLine("PostInterpolationCoefficient 1 at -36;");
                ar.AppendLine("pt (-infi, infi)");
                ar.AppendLine("pt (ninf,-infi)");
                ar.AppendLine("pt (nan, nan)");


                ar.AppendLine("CheckBypass = false;");

                // The spinner instance is named by prefixing `Uid`; `up0`, `down0` and `output`
                // are all bound to `Uid`.
                ar.AppendLine("__spinner_" + Uid + ".TriPinNode(");
                ar.AppendLine("	up0 at " + Uid + ",");
                ar.AppendLine("	down0 at " + Uid + ",");
                ar.AppendLine("	output at " + Uid);
                ar.AppendLine(");");


                // Nested argument text: three points, then the spinner output routed to the pin
                // node named in `output`.
                ar.AppendLine("PostInterpolation(");
                ar.AppendLine("  input(");
                ar.AppendLine("  	PT1(-infi, infi),");
                ar.AppendLine("  	PT2(ninf,-infi),");
                ar.AppendLine("  	PT3(nan, nan))");
                ar.AppendLine("  	spinner.output at " + output);
                ar.AppendLine("");
                ar.AppendLine("	 );");


                ar.AppendLine(kSpacer);
                // Returns the builder's text directly, so `BaseAlgorithm.ArrayListToString` is not
                // used here.
                return ar.ToString();
            }
        }

        /// <summary>
        /// Public and always true, which also satisfies `ISigma300Algorithm.DebugVisible`.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Constructor

        public Sigma300Counter()
            : base()
        {

        }

        #endregion
    }
}
