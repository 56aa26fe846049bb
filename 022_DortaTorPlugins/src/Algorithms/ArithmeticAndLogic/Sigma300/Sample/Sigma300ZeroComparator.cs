/*
 * Generates the Sigma300 program for a zero comparator and keeps its pin set in step with
 * RepCount. Code declares a PIN for every pin, putting target pins in inList and the others in
 * outList. For each index below RepCount it writes a five-line group that ends by storing OutR2 to
 * outList[i]. UpdatePins reads _pinDefinitions and RepCount and builds one PinChangedEventArgs.
 * That object lists repositioned pins, new pin pairs and surplus pins. It is passed to Configure
 * and then returned, so a pin-count change flows through this object rather than through direct
 * edits to _pinDefinitions.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{

    public sealed class Sigma300ZeroComparator : ZeroComparator, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// The name.
        /// </summary>
        public override string Name => "SigmaStudio Zero Comparator";

        /// <summary>
        /// The version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();
                code.AppendLine("MODULE" + " " + "_" + Uid);
                string pinName = "";

                List<string> inList = new List<string>();
                List<string> outList = new List<string>();
                // pinName is set in both branches, so each pin writes one PIN line with its
                // Uid-prefixed name.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pinName = (Uid + _pinDefinitions[i].Name.ToString());
                        inList.Add(pinName);
                    }
                    else
                    {
                        pinName = (Uid + _pinDefinitions[i].Name.ToString());
                        outList.Add(pinName);
                    }
                    code.AppendLine("PIN" + " " + pinName + " = -1");
                }

                code.AppendLine(string.Format("BEGIN"));
                // "Pin0" is written without the Uid prefix, unlike the names declared above.
                code.AppendLine("LOAD Pin0"+ " " + "TO AccumulatorA");

                // Each iteration writes five lines, so RepCount 2 gives ten instruction lines.
                // Both inList and outList need at least RepCount entries, or indexing throws.
                for (int i = 0; i < RepCount; i++)
                {
                    code.AppendLine("STORE" + " " + inList[i] + " " + "TO" + " " + "AccumulatorA");
                    code.AppendLine("MOVE OutR2 OutR1");

                    code.AppendLine("LOAD AccumulatorB OutR2");
                    code.AppendLine("MOVE OutR2 OutR1");
                    code.AppendLine("STORE" + " " + outList[i] + " " + "FROM" + " " + "OutR2");
                }
                code.AppendLine("END");

                return code.ToString();
            }
        }

        public bool DebugVisible { get { return true; } }

        protected override PinChangedEventArgs UpdatePins()
        {
            // RepCount is the number of pins wanted on each side, targets and non-targets alike.
            int pinNum = this.RepCount;
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            int currTargetPinCnt = 0;
            int currSourcePinCnt = 0;
            double PinSpacingForTarget;
            double PinSpacingForSource;
            int pinSearchStart;

            // The counts split the current definitions into target pins and non-target (source)
            // pins. The later steps compare each count with pinNum.
            foreach (PinDefinition m in this._pinDefinitions)
            {
                if (m.IsTarget)
                {
                    currTargetPinCnt++;
                }
                else
                {
                    currSourcePinCnt++;
                }
            }

            // The pins are spread evenly along the side. With RepCount 3 the spacing is 0.25,
            // which puts pins at 0.25, 0.5 and 0.75.
            PinSpacingForTarget = 1.0 / (pinNum + 1);
            PinSpacingForSource = 1.0 / (pinNum + 1);
            // Starting at -1 makes the first search begin at index 0. Each later search resumes
            // after the last target found, so the first min target pins are each repositioned
            // once, in list order. Since min never exceeds the target count, a match is always
            // found.
            pinSearchStart = -1;

            int min = Math.Min(pinNum, currTargetPinCnt);
            for (int val = 0; val < min; val++)
            {
                for (int i = pinSearchStart + 1; i < this._pinDefinitions.Count; i++)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        pinSearchStart = i;
                        break;
                    }
                }
                // Targets get first coordinate 0.0 and the (val+1)-th spacing step as second
                // coordinate.
                this._pinDefinitions[pinSearchStart].RelativePosition = new Position(0.0, (val + 1) * PinSpacingForTarget);
                pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[pinSearchStart]);
            }

            // The same forward scan is reset for non-target pins, which get first coordinate 1.0.
            pinSearchStart = -1;
            int min2 = Math.Min(pinNum, currSourcePinCnt);
            for (int val2 = 0; val2 < min2; val2++)
            {
                for (int j = pinSearchStart + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (!this._pinDefinitions[j].IsTarget)
                    {
                        pinSearchStart = j;
                        break;
                    }
                }
                this._pinDefinitions[pinSearchStart].RelativePosition = new Position(1.0, (val2 + 1) * PinSpacingForSource);
                pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[pinSearchStart]);
            }

            // New pins are added only when both sides have equal counts. For each missing index k
            // it adds a target and a source, both named "Pin"+k. With 2 of each and RepCount 4,
            // spacing is 0.2, and Pin2 and Pin3 are added on each side at 0.6 and 0.8. When the
            // counts differ, nothing is added.
            if (currTargetPinCnt == currSourcePinCnt)
            {
                for (int k = currTargetPinCnt; k < pinNum; k++)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Pin" + k.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (k + 1) * PinSpacingForTarget),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Pin" + k.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (k + 1) * PinSpacingForSource),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Starting at Count makes the backward scan begin at the last index. Each pass finds
            // the previous target before the last match, so the surplus targets are taken from the
            // end. With 5 targets and RepCount 3, the last two targets are listed. They are only
            // recorded in DeletedPins and stay in _pinDefinitions.
            int pinSearchStart2 = this._pinDefinitions.Count;
            while (currTargetPinCnt > pinNum)
            {
                for (int l = pinSearchStart2 - 1; l >= 0; l--)
                {
                    if (this._pinDefinitions[l].IsTarget)
                    {
                        pinSearchStart2 = l;
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[pinSearchStart2]);
                currTargetPinCnt--;
            }

            // The backward scan restarts from the end for surplus non-target pins, again taken
            // last-first.
            pinSearchStart2 = this._pinDefinitions.Count;
            while (currSourcePinCnt > pinNum)
            {
                for (int m2 = pinSearchStart2 - 1; m2 >= 0; m2--)
                {
                    if (!this._pinDefinitions[m2].IsTarget)
                    {
                        pinSearchStart2 = m2;
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[pinSearchStart2]);
                currSourcePinCnt--;
            }

            // The same event args object is handed to Configure and then returned to the caller.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

    }
}
