/*
 * Defines a Sigma300 block whose constructor registers one audio output pin and points its
 * TargetPinName property at it, and whose Code property emits a line-based text listing for the
 * block. Each read of Code rebuilds the listing from Uid and the first two pin definitions. The
 * listing declares two pin symbols set to zero, then a fixed series of hardCodedAlgorithms entries
 * with parameter lines routed to alg_1 or DB, and then an end marker. Only the two pin symbols
 * change between instances.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using System.Xml.Serialization;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300RunningAverage : SignalEnvelopeAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string ComputeReference => "0.4.2350.1";

        public override string Name => "Signal Envelope Sigma300 Allpass";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string Caption => "Sigma300 Running Average algorithm";

        /// <summary>
        /// Configure runs twice, in this order: first with the new pin, then with a property whose
        /// value "Out" names that pin.
        /// </summary>
        public Sigma300RunningAverage()
        {
            //Add a pin to the Block - OUT pin
            PinChangedEventArgs args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition()
            {
                Name = "Out",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, args);

            //configure the target pin 
            PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
            // OwnerUid takes the value Uid has during construction.
            args1.NewProperties.Add(new PluginProperty()
            {
                Name = "TargetPinName",
                OwnerUid = Uid,
                Value = "Out"
            });
            Configure(this, args1);
        }

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an
        /// ISigma300Algorithm reference. Each read builds and returns a new string.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(string.Format("# Instance Name : ALG_" + Uid));
                // Entries 0 and 1 of _pinDefinitions are read, so at least two must exist when
                // Code is read. A symbol is Uid joined directly to the pin name: Uid A7 and pin
                // Out give A7Out.
                string OutPin = Uid + _pinDefinitions[0].Name;
                string dbout = Uid + _pinDefinitions[1].Name;

                // Both symbols are declared under alg_1 with value 0 before the start marker, for
                // example "alg_1 A7Out 0".
                sb.AppendLine("alg_1 " + OutPin + " 0");
                sb.AppendLine("alg_1 " + dbout + " 0");

                sb.AppendLine(string.Format("# alg_{0} Start", Uid));

                sb.AppendLine("hardCodedAlgorithms allPass_01");
                sb.AppendLine("targetPinAddress -> alg_1");

                sb.AppendLine("hardCodedAlgorithms signalGenerator");
                sb.AppendLine("sigGenOutPinAddress -> alg_1");
                sb.AppendLine("hardCodedAlgorithms signalGenerator");
                sb.AppendLine("sigGenOutPinAddress -> alg_1");
                // The first pin symbol is wired only here, to the signal generator output.
                sb.AppendLine("sigGenOutPin -> " + OutPin);

                sb.AppendLine("hardCodedAlgorithms runningAverage");

                sb.AppendLine("hardCodedAlgorithms signalGenerator");
                sb.AppendLine("sigGenOutPinAddress -> alg_1");
                sb.AppendLine("sigGenIncrement -> alg_1");
                sb.AppendLine("sigGenRate -> alg_1");
                sb.AppendLine("sigGenTriToSqLevel -> alg_1");
                sb.AppendLine("sigGenTriToSqSine -> alg_1");
                sb.AppendLine("sigGenWaveformSelect -> alg_1");
                sb.AppendLine("sigGenOutLevel -> alg_1");

                sb.AppendLine("hardCodedAlgorithms outputModule1");
                sb.AppendLine("outputModule1OutLevel -> alg_1");
                sb.AppendLine("outputModuleInPinAddress -> alg_1");
                sb.AppendLine("outputModule1HighPassParam1 -> alg_1");
                sb.AppendLine("outputModule1HighPassParam0 -> alg_1");
                sb.AppendLine("outputModule1HighPassShiftSwControl -> alg_1");
                // Unlike the other parameter lines, this one is routed to DB rather than alg_1.
                sb.AppendLine("vrms_out_reg -> DB");

                sb.AppendLine("hardCodedAlgorithms runningAverage64OverN");
                sb.AppendLine("runningAverageInLev -> alg_1");
                sb.AppendLine("runningAverageShift -> alg_1");
                sb.AppendLine("runningAverage64OverNOutLevel -> alg_1");
                // The second pin symbol is wired only here, in the last routed line before the end
                // marker.
                sb.AppendLine("outputModuleInPin -> " + dbout);

                sb.AppendLine("# alg End");

                return sb.ToString();
            }
        }

        public bool DebugVisible => true;
    }
}
