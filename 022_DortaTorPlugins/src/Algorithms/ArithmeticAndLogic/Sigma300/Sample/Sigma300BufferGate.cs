/*
 * Provides a buffer block whose input/output pin pairs follow RepCount, together with the Sigma300
 * text that wires them. The Code getter declares a Uid-prefixed port for every pin and collects
 * input and output names. It then writes one val/gain group per repetition, indexing both lists by
 * the repetition number, so each list must hold at least RepCount entries. UpdatePins keeps the
 * pins in line with RepCount. It spreads existing pins evenly down each side and records new
 * IN_/OUT_ pairs when too few exist and the two sides are equal in count. It marks surplus pins
 * for deletion from the end, then passes the change set to Configure and returns it.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300BufferGate : BufferGate, ISigma300Algorithm
    {
        #region Instance Methods
        /// <summary>
        /// Gets the type of processing the plugin utilizes: Dsp
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        #endregion
        #region Properties
        /// <summary>
        /// This plugins name
        /// </summary>
        public override string Name
        {
            get { return "Signal Buffer for SigmaDSP"; }
        }

        /// <summary>
        /// The version number of this plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public Sigma300BufferGate() : base() { }
        #endregion

        #region ISigma300Algorithm Interface Requirements

        string ISigma300Algorithm.Code
        {
            get
            {
                // use StringBuilder for concatenation in tight loops
                var sb = new StringBuilder();

                sb.AppendLine(".ModuleSLConverter bay" + Uid);
                string TempPinName = "";
                List<String> InTargetPins = new List<string>();
                List<String> OutTargetPins = new List<string>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        TempPinName = Uid + _pinDefinitions[i].Name;
                        InTargetPins.Add(TempPinName);
                    }
                    else
                    {
                        TempPinName = Uid + _pinDefinitions[i].Name;
                        OutTargetPins.Add(TempPinName);
                    }
                    sb.AppendLine(".PORT " + TempPinName + ", ;");
                }
                sb.AppendLine(String.Format(@".INSTANCE {0}, SLC", Uid));
                // Written once, ahead of all per-repetition groups.
                sb.AppendLine(@"   .PORT   SigmaStudio_CR3 ;");
                // One group per repetition. A RepCount of 3 reads inputs 0 to 2 and outputs 0 to
                // 2, pairing each input with the output at the same index.
                for (int i = 0; i < this.RepCount; i++)
                {
                    sb.AppendLine(@"   .PORT    val, " + InTargetPins[i] + ";");
                    sb.AppendLine(@"   .PARAM regcode       =  4,     // SHARC Format (can be overridden by .SETDAC_REGCODE) ");
                    sb.AppendLine(@"   .PARAM ratefactor    =   1.0;  // Output rate = Input Rate/RATIOFACTOR ");
                    sb.AppendLine(@"   .PARAM gain          =   1.0,");
                    sb.AppendLine(@"   .PORT val, " + OutTargetPins[i] + ";");
                }
                sb.AppendLine(@".ENDINST");

                return sb.ToString();
            }
        }
        public bool DebugVisible { get { return true; } }
        /// <summary>
        /// Lays out pins for the current RepCount. The only change made directly to _pinDefinitions
        /// is RelativePosition. Additions and deletions are only recorded in the returned
        /// PinChangedEventArgs, which is also handed to Configure.
        /// </summary>
        protected override PinChangedEventArgs UpdatePins()
        {
            // Read once, so every step below works from the same count.
            var repCount = RepCount;
            var e = new PinChangedEventArgs();
            var numInPins = 0;
            var numOutPins = 0;
            double portionInPins = 0;
            double portionOutPins = 0;
            int pinIndex = -1;

            // Counts each side first; these totals decide how many pins are moved, added or marked
            // for deletion.
            foreach (var p in _pinDefinitions)
            {
                if (p.IsTarget)
                    numInPins++;
                else
                    numOutPins++;
            }

            // Each side's height is divided into repCount + 1 equal steps so pins sit strictly
            // between the edges. With repCount 3 the step is 0.25, placing pins at 0.25, 0.5 and
            // 0.75.
            portionInPins = 1.0 / (repCount + 1);
            portionOutPins = 1.0 / (repCount + 1);
            pinIndex = -1;

            // Moves only existing inputs, up to repCount of them. pinIndex carries over between
            // passes, so each search resumes after the last input found and every input is placed
            // once, at x = 0, in pin order.
            for (int i = 0; i < Math.Min(repCount, numInPins); i++)
            {
                for (int ii = pinIndex + 1; ii < _pinDefinitions.Count; ii += 1)
                {
                    if (_pinDefinitions[ii].IsTarget)
                    {
                        pinIndex = ii;
                        break;
                    }
                }

                _pinDefinitions[pinIndex].RelativePosition = new Position(0, (i + 1) * portionInPins);
                e.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            pinIndex = -1;

            // Same walk as for inputs, over non-target pins, placing each at x = 1.
            for (int i = 0; i < Math.Min(repCount, numOutPins); i++)
            {
                for (int ii = pinIndex + 1; ii < _pinDefinitions.Count; ii += 1)
                {
                    if (!_pinDefinitions[ii].IsTarget)
                    {
                        pinIndex = ii;
                        break;
                    }
                }

                _pinDefinitions[pinIndex].RelativePosition = new Position(1, (i + 1) * portionOutPins);
                e.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            // New pins are recorded only when the input and output counts match. In that case one
            // IN_ and one OUT_ pin are added for each index from the current count up to repCount
            // - 1, named by that index. For example, 2 existing pairs and repCount 4 add
            // IN_2/OUT_2 and IN_3/OUT_3. When the counts differ, nothing is added.
            if (numInPins == numOutPins)
            {
                for (int i = numInPins; i < repCount; i++)
                {
                    // The new pin's position uses the same step as the existing pins, continuing
                    // the column. Its ChannelName comes from PluginHelper.RegisterName called with
                    // a newly created AudioChannel.
                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "IN_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * portionInPins),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel),
                    });

                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "OUT_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * portionOutPins),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel),
                    });
                }
            }

            // Surplus pins are taken from the end. Starting one past the last index, each pass
            // searches backward to the previous input. With 5 inputs and repCount 3, the last two
            // inputs are marked for deletion.
            pinIndex = _pinDefinitions.Count;

            // numInPins serves as the loop counter here; its value is not used after this loop.
            for (; numInPins > repCount; numInPins--)
            {
                for (int ii = pinIndex - 1; ii >= 0; ii -= 1)
                {
                    if (_pinDefinitions[ii].IsTarget)
                    {
                        pinIndex = ii;
                        break;
                    }
                }

                e.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            pinIndex = _pinDefinitions.Count;

            // Same backward search over non-target pins, marking surplus outputs for deletion.
            for (; numOutPins > repCount; numOutPins--)
            {
                for (int ii = pinIndex - 1; ii >= 0; ii -= 1)
                {
                    if (!_pinDefinitions[ii].IsTarget)
                    {
                        pinIndex = ii;
                        break;
                    }
                }

                e.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Configure receives the complete change set before it goes back to the caller.
            Configure(this, e);
            return e;
        }
        #endregion
    }
}
