/*
 * Adapts the on/off switch algorithm for Sigma300 in block mode. After base configuration,
 * Configure widens Module Enable to extended precision float, and the Code getter emits a small
 * module listing that it passes to ArrayListToString.
 */
using System;
using System.Collections;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300OnOffSwitch32_0 : OnOffSwitchAlgorithm, ISigma300Algorithm
    {
        // the on/off parameter of the OnOffSwitchAlgorithm base
        private const string OnOff = "Module Enable";

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        public override string Name { get { return "Sigma300OnOffSwitch32 0"; } }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The Any check keeps Single from throwing when no parameter has this name, but Single
            // still throws if two parameters share it.
            if (_moduleParameters.Any(t => t.Name == OnOff)) _moduleParameters.Single(t => t.Name == OnOff).UpdateDataFormat(EDataFormat.ExtendedPrecisionFloat);
        }

        public override string Caption { get { return "Sigma300OnOffSwitch32 0"; } }

        string ISigma300Algorithm.Code
        {
            get
            {
                var items = new ArrayList();
                // Needs at least one pin definition. With Uid "A1" and pin "In" the name is
                // "A1In", and the .PARAM line and the Cell line both use it, so they refer to the
                // same parameter.
                var p1Name = Uid + _pinDefinitions[0].Name;
                items.Add($"  .MODULE {Uid}");
                items.Add($"    .PARAM/RAM/DM1/Rear {p1Name};");
                items.Add($"    .VAR/DM1/Rear Cast{Uid};");
                items.Add($"    .FUNCTIONEND;");
                items.Add($"  .MODENDP;");
                items.Add($"Cell MOD1 ({p1Name});");
                items.Add(".MODINST MOD1 AT 0, 0;");
                return ArrayListToString(items);
            }
        }

        public bool DebugVisible => true;
    }
}
