/*
 * Builds the Sigma300 source text for a DC input algorithm instance. The constructor seeds one
 * plugin-specific property through Configure. The explicit ISigma300Algorithm.Code getter rebuilds
 * the text from Uid and PinDefinitions on every read, so it reflects the pins present at that
 * moment.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300DCInput : DCInputAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Seeds '# of Target Pins' with 8, owned by this instance's Uid with update direction
        /// Samelevel, and passes it through Configure as if a property change had arrived. The two
        /// linear-sweep classes call Configure with an empty event instead.
        /// </summary>
        public Sigma300DCInput()
        {
            PluginPropertyChangedEventArgs theEvent = new PluginPropertyChangedEventArgs();
            theEvent.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "# of Target Pins",
                Value = 8,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            Configure(this, theEvent);
        }

        #region Overrides
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }
        public override string UiReference => "/Sigma300;component/Algorithms/Sources/Sigma300DCInputContent.xaml";

        public override string Name => "DCInputSigma300";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();

                code.AppendLine("NEW ALGO " + Uid);
                List<string> targetPins = new List<string>(); List<string> sourcePins = new List<string>();

                // Each pin yields one Connect line, in PinDefinitions order, and a signal name
                // made by appending the pin name to Uid with no separator. For example, Uid "A7"
                // with source pin "In" gives "Connect to sig:A7In;" and sourcePins ["A7In"].
                foreach (PinDefinition pD in this.PinDefinitions)
                {
                    code.AppendLine("Connect to sig:" + Uid + pD.Name.ToString() + ";");

                    if (pD.IsTarget)
                        targetPins.Add(Uid + pD.Name.ToString());
                    else
                        sourcePins.Add(Uid + pD.Name.ToString());
                }
                // Only one source possible, we are sure that we got this source.

                code.AppendLine(string.Format(Datatypes.Q1_31_FULLSCALE, Uid));
                code.AppendLine("// Volume Level Settings");
                code.AppendLine("SIGNAL scl:MODTYPE CONTROL;");
                code.AppendLine("SIGNAL adjust:MODTYPE CONTROL;");
                // The adjust parameter is bound to the first non-target pin's signal. If every pin
                // is a target, sourcePins is empty and this indexing throws instead of returning
                // text.
                code.AppendLine("ALG_PARAM P( scl = PARAM_REAL(-20.0, -100.0, 12), adjust= PARAM_INT(ADSKY145X = " + sourcePins[0] + ", DEFAULT=10000, MIN=0, MAX=30000) );");
                code.AppendLine("");
                return code.ToString();
            }
        }

        public bool DebugVisible { get => true; }
        #endregion
    }
}
