/*
 * Generates Sigma300 program text for a peak/RMS detector block with four inputs and three
 * outputs. The constructor fixes the pin order and default settings through two Configure calls.
 * The Code getter later reads the pins by position and the peak-detector channel list from the
 * plugin properties. It then joins a header, signal declarations, fixed resource lines, a setup
 * block for the channel count and the pin wiring into one string with
 * BaseAlgorithm.ArrayListToString. Because Code indexes _pinDefinitions by position, the order in
 * which the constructor inserts pins is part of the output format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300StandardPeakExtInput : StandardPeak, ISigma300Algorithm
    {
        /// <summary>
        /// Counts the entries of the property named Resources.PeakDetChannels. Single throws unless
        /// exactly one property has that name. The value must be an ICollection&lt;double&gt;; with
        /// any other type the as cast gives null and reading Count throws NullReferenceException.
        /// </summary>
        private int NumPeakDetChannels =>
            (_pluginProperties.Single(p => p.Name == Resources.PeakDetChannels).Value as ICollection<double>).Count;

        public override string Caption => Resources.Caption;

        public override string TreeHierarchy => Resources.Algorithm;

        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => Resources.Name;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300StandardPeakExtInput()
        {
            // Clearing first drops any pins already defined, so indices 0 to 6 used in Code match
            // exactly the seven pins added below.
            _pinDefinitions.Clear();
            var pinChange = new PinChangedEventArgs();
            // Inputs sit on the left edge (x 0.0) at y 0.2 to 0.8. The Index and RMS-average
            // inputs are analog control pins, while In and Invert use InsertPin's defaults.
            pinChange.NewPins.Add(InsertPin(Resources.InPin, true, new TypeDefinitions.Position(0.0, 0.2)));
            pinChange.NewPins.Add(InsertPin(Resources.InvertPin, true, new TypeDefinitions.Position(0.0, 0.4)));
            pinChange.NewPins.Add(InsertPin(Resources.IndexPin, true, new TypeDefinitions.Position(0.0, 0.6), EPinType.Analog, EDataType.Control));
            pinChange.NewPins.Add(InsertPin(Resources.RMSAveragePin, true, new TypeDefinitions.Position(0.0, 0.8), EPinType.Analog, EDataType.Control));
            // Outputs sit on the right edge (x 1.0). Out is an analog control pin, while RmsOut
            // and PeakOut use the defaults. The order must stay In, Invert, Index, RMSAverage,
            // Out, RmsOut, PeakOut, because Code reads the pins by index.
            pinChange.NewPins.Add(InsertPin(Resources.OutPin, false, new TypeDefinitions.Position(1.0, 0.25), EPinType.Analog, EDataType.Control));
            pinChange.NewPins.Add(InsertPin(Resources.RmsOut, false, new TypeDefinitions.Position(1.0, 0.5)));
            pinChange.NewPins.Add(InsertPin(Resources.PeakOut, false, new TypeDefinitions.Position(1.0, 0.75)));
            // Publishes the new pin set through Configure before the property changes are built
            // and applied.
            Configure(this, pinChange);

            // Hysteresis, MaximumRmsBlockCount and MaximumRmsOutput are added as new properties.
            // Bypass, Invert and NumChannels go in UpdatedProperties and are set to 0, 0 and 61.
            var changed = new PluginPropertyChangedEventArgs();
            changed.NewProperties.Add(new PluginProperty { Name = Resources.Hysteresis, Value = false, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            changed.NewProperties.Add(new PluginProperty { Name = Resources.MaximumRmsBlockCount, Value = 40, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            changed.NewProperties.Add(new PluginProperty { Name = Resources.MaximumRmsOutput, Value = -140, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            changed.UpdatedProperties.Add(new PluginProperty { Name = Resources.Bypass, Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            changed.UpdatedProperties.Add(new PluginProperty { Name = Resources.Invert, Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            changed.UpdatedProperties.Add(new PluginProperty { Name = Resources.NumChannels, Value = 61, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            AddBooleanParam("RMSdB2real", true, true);
            Configure(this, changed);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList data = new ArrayList();
                // Each entry becomes one piece of the output text. The block opens with .BEGIN
                // followed by the Uid, so every instance gets its own named block.
                data.Add(Resources.CRLF + ".BEGIN " + Uid);

                // Signal names are prefixed with the Uid so that two instances of this block do
                // not produce the same names. The indices follow the constructor's pin order.
                string input = Uid + _pinDefinitions[0].Name;
                string invert = Uid + _pinDefinitions[1].Name;
                string index = Uid + _pinDefinitions[2].Name;
                string average = Uid + _pinDefinitions[3].Name;
                string output = Uid + _pinDefinitions[4].Name;
                string rmsOut = Uid + _pinDefinitions[5].Name;
                string peakOut = Uid + _pinDefinitions[6].Name;

                // Declares all seven signal names, then adds a line formatted with the Uid.
                data.Add(Resources.s_newLine + input + Resources.TwoSpaces);
                data.Add(Resources.s_newLine + invert + Resources.TwoSpaces);
                data.Add(Resources.s_newLine + index + Resources.TwoSpaces);
                data.Add(Resources.s_newLine + average + Resources.TwoSpaces);
                data.Add(Resources.s_newLine + output + Resources.TwoSpaces);
                data.Add(Resources.s_newLine + rmsOut + Resources.TwoSpaces);
                data.Add(Resources.s_newLine + peakOut + Resources.TwoSpaces);
                data.Add(string.Format(Resources.s_newLineColon, Uid));

                // Read once so that the MODULE line and the switch below use the same count.
                var numChan = NumPeakDetChannels;

                // The module size is one more than the channel count; for example, 61 channels
                // give ".MODULE/ENV/N=62;".
                data.Add(Resources.s_fixedSpace + ".MODULE/ENV/N=" + (numChan + 1).ToString() + ";");
                data.AddRange(new[]
                {
                    Resources.ExtInputLine01, Resources.ExtInputLine02, Resources.ExtInputLine03,
                    Resources.ExtInputLine04, Resources.ExtInputLine05, Resources.ExtInputLine06,
                    Resources.ExtInputLine07, Resources.ExtInputLine08, Resources.ExtInputLine09,
                    Resources.ExtInputLine10, Resources.ExtInputLine11
                });
                // The Index and RMS-average input names are placed between the two runs of fixed
                // resource lines.
                data.Add(Resources.s_fixedSpace + "IndexIncluded " + index + ";");
                data.Add(Resources.s_fixedSpace + "RMSPINAvailable " + average + ";");
                data.AddRange(new[]
                {
                    Resources.ExtInputLine12, Resources.ExtInputLine13, Resources.ExtInputLine14,
                    Resources.ExtInputLine15, Resources.ExtInputLine16, Resources.ExtInputLine17,
                    Resources.ExtInputLine18, Resources.ExtInputLine19, Resources.ExtInputLine20,
                    Resources.ExtInputLine21
                });

                // Only 31, 61 and 121 channels have a setup block. Any other count adds nothing
                // here, and the rest of the text is emitted as usual.
                switch (numChan)
                {
                    case 31:
                        data.Add(Resources.ChannelSetup31);
                        break;
                    case 61:
                        data.Add(Resources.ChannelSetup61);
                        break;
                    case 121:
                        data.Add(Resources.ChannelSetup121);
                        break;
                }

                // Fixed body sections, divided by CodeSeparator, with a CodeBreak after
                // ExtInputLine25. None of these lines depend on instance data.
                data.AddRange(new[]
                {
                    Resources.CodeSeparator,
                    Resources.ExtInputLine22, Resources.ExtInputLine23, Resources.ExtInputLine24,
                    Resources.ExtInputLine25, Resources.CodeBreak, Resources.ExtInputLine26,
                    Resources.ExtInputLine27, Resources.ExtInputLine28, Resources.ExtInputLine29,
                    Resources.ExtInputLine30, Resources.ExtInputLine31, Resources.ExtInputLine32,
                    Resources.ExtInputLine33,
                    Resources.CodeSeparator,
                    Resources.ExtInputLine34, Resources.ExtInputLine35, Resources.ExtInputLine36,
                    Resources.ExtInputLine37, Resources.ExtInputLine38,
                    Resources.CodeSeparator,
                    Resources.ExtInputLine39, Resources.ExtInputLine40, Resources.ExtInputLine41,
                    Resources.ExtInputLine42, Resources.ExtInputLine43, Resources.ExtInputLine44,
                    Resources.CodeSeparator,
                    Resources.ExtInputLine45, Resources.ExtInputLine46,
                    Resources.CodeSeparator,
                    Resources.ExtInputLine47, Resources.ExtInputLine48, Resources.ExtInputLine49,
                    Resources.ExtInputLine50, Resources.ExtInputLine51, Resources.ExtInputLine52,
                    Resources.ExtInputLine53, Resources.ExtInputLine54,
                    Resources.CodeSeparator,
                    Resources.ExtInputLine55, Resources.ExtInputLine56, Resources.ExtInputLine57,
                    Resources.CodeSeparator,
                    Resources.ExtInputLine58, Resources.ExtInputLine59, Resources.ExtInputLine60,
                    Resources.ExtInputLine61, Resources.ExtInputLine62
                });

                // Wires the signals: the In and Invert names use InputPinPrefix and the outputs
                // use OutputPinPrefix. The main output comes last with LastOutputSuffix instead of
                // OutputPinSuffix, just before the closing CodeBreak.
                data.Add(Resources.InputPinPrefix + input + ";");
                data.Add(Resources.ExtInputLine63);
                data.Add(Resources.CodeSpacer);
                data.Add(Resources.InputPinPrefix + invert + ";");
                data.Add(Resources.OutputPinPrefix + rmsOut + Resources.OutputPinSuffix);
                data.Add(Resources.CodeSpacer);
                data.Add(Resources.ExtInputLine64);
                data.Add(Resources.ExtInputLine65);
                data.Add(Resources.OutputPinPrefix + peakOut + Resources.OutputPinSuffix);
                data.Add(Resources.OutputPinPrefix + output + Resources.LastOutputSuffix);
                data.Add(Resources.CodeBreak);
                // Joins the collected entries into the single string returned as the block's code.
                return BaseAlgorithm.ArrayListToString(data);
            }
        }

        public bool DebugVisible => true;
    }
}
