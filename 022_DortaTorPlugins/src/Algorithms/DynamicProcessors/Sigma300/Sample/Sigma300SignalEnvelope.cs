/*
 * Defines a Sigma300 block that registers an audio output pin named "Out" and a TargetPinName
 * property pointing at it, then emits its listing through the explicit Code property. Every read
 * rebuilds the text from Uid and pin definitions 0 and 1. Zero-initialised pin symbols come first,
 * then fixed hardCodedAlgorithms entries whose parameters route to alg_1 or DB, then an end
 * marker. In place of a running-average entry, the third block here is LookaheadEnvFollow with one
 * envFollowAttTC1 parameter.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using System.Xml.Serialization;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300SignalEnvelope : SignalEnvelopeAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string ComputeReference => "0.4.2350.1";

        public override string Name => "Signal Envelope Sigma300 LookaheadAllpas";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string Caption => "Sigma300 LookaheadAllpas algorithm";

        /// <summary>
        /// The pin must be passed to Configure before the property that refers to it by name, hence
        /// the two Configure calls in this order.
        /// </summary>
        public Sigma300SignalEnvelope()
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
            // OwnerUid binds the property to this instance's Uid as read in the constructor.
            args1.NewProperties.Add(new PluginProperty()
            {
                Name = "TargetPinName",
                OwnerUid = Uid,
                Value = "Out"
            });
            Configure(this, args1);
        }

        /// <summary>
        /// Reachable only through an ISigma300Algorithm reference. Nothing is cached, so each get
        /// builds a fresh StringBuilder and string.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("# Instance Name : ALG_" + Uid));
                // Indexes 0 and 1 require at least two pin definitions when Code is read. A symbol
                // is Uid and pin name joined with no separator: Uid A7 with pin Out gives A7Out.
                string OutPin = Uid + _pinDefinitions[0].Name;
                string dbout = Uid + _pinDefinitions[1].Name;

                // Symbols are declared under alg_1 with initial value 0 before the start marker.
                sb.AppendLine("alg_1 " + OutPin + " 0");
                sb.AppendLine("alg_1 " + dbout + " 0");

                sb.AppendLine(string.Format("# alg_{0} Start", Uid));

                sb.AppendLine("hardCodedAlgorithms allPass_01");
                sb.AppendLine("targetPinAddress -> alg_1");

                sb.AppendLine("hardCodedAlgorithms signalGenerator");
                sb.AppendLine("sigGenOutPinAddress -> alg_1");
                sb.AppendLine("hardCodedAlgorithms signalGenerator");
                sb.AppendLine("sigGenOutPinAddress -> alg_1");
                // The first pin symbol appears only here, as the target of the signal generator
                // output.
                sb.AppendLine("sigGenOutPin -> " + OutPin);

                // This block and its single parameter line are where this listing differs from the
                // running-average variant.
                sb.AppendLine("hardCodedAlgorithms LookaheadEnvFollow");
                sb.AppendLine("envFollowAttTC1 -> alg_1");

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
                // This is the one parameter routed to DB instead of alg_1.
                sb.AppendLine("vrms_out_reg -> DB");

                sb.AppendLine("hardCodedAlgorithms runningAverage64OverN");
                sb.AppendLine("runningAverageInLev -> alg_1");
                sb.AppendLine("runningAverageShift -> alg_1");
                sb.AppendLine("runningAverage64OverNOutLevel -> alg_1");
                // The second pin symbol is wired only here, as the final routed line.
                sb.AppendLine("outputModuleInPin -> " + dbout);

                sb.AppendLine("# alg End");
                return sb.ToString();
            }
        }

        public bool DebugVisible => true;
    }
}
