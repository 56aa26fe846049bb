/*
 * Reads one value back from the target and shows it in dB, using one input and one output audio
 * control pin plus a "Result (dB)" display property. The constructor registers the pins first,
 * then the properties and a "Result" read request, each through Configure. Later, when a sender
 * that is not an ITargetCommunicator updates a property whose name contains "FFT", Configure sends
 * the read request. When the target answers with an update, SendToHw turns the raw bytes into a dB
 * figure and publishes it as "Result (dB)".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Reads back one single operating point of an audio device and displays it in dB.
    /// Based on the DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.
    /// </summary>
    public abstract class SingleBandDirectRead : BaseAlgorithm
    {
        /// <summary>
        /// Holds only the read request given to NotifyReadEvent, so a read event carries this
        /// single parameter rather than the whole _moduleParameters list.
        /// </summary>
        private readonly List<IParameter> _moduleResult;

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleBandDirectRead"/> class.
        /// </summary>
        public SingleBandDirectRead()
        {
            #region Configure Pins


            //Configure input pin
            var pinUpdate = new PinChangedEventArgs();

            // Input pin: a target on the left edge (0.0, 0.5), typed to IChannel with an audio
            // channel name.
            pinUpdate.NewPins.Add(new PinDefinition
                                  {
                                      Name = "Input",
                                      PinType = EPinType.Analog,
                                      DataType = EDataType.Control,
                                      IsTarget = true,
                                      IsSource = false,
                                      IsEnabled = true,
                                      RelativePosition = new Position(0.0, 0.5),
                                      ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                      type = typeof(IChannel)
                                  });
            // Output pin: a source on the right edge (1.0, 0.5), the same channel type as the
            // input.
            pinUpdate.NewPins.Add(new PinDefinition
                                  {
                                      Name = "Output",
                                      PinType = EPinType.Analog,
                                      DataType = EDataType.Control,
                                      IsTarget = false,
                                      IsSource = true,
                                      IsEnabled = true,
                                      RelativePosition = new Position(1.0, 0.5),
                                      ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                      type = typeof(IChannel)
                                  });
            // Pins are registered before the properties below are configured.
            Configure(this, pinUpdate);

            #endregion
            #region Property Change
            //Update Plugin Property
            var args = new PluginPropertyChangedEventArgs();

            //Operating Point UI
            args.NewProperties.Add(new PluginProperty
                                   {
                                       Name = "Result (dB)",
                                       Value = 0,
                                       OwnerUid = Uid,
                                       PropertyType = EPluginPropertyType.PluginSpecific,
                                       UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                       PropertyUsage = EPropertyUsage.UserSetting
                                   });

            //Read back property
            args.NewProperties.Add(new PluginProperty
                                   {
                                       Name = "FFT",
                                       Value = false,
                                       OwnerUid = Uid,
                                       PropertyType = EPluginPropertyType.PluginSpecific,
                                       UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                       PropertyUsage = EPropertyUsage.UserSetting
                                   });

            args.NewProperties.Add(new PluginProperty
                                   {
                                       Name = "Result",
                                       Value = false,
                                       OwnerUid = Uid,
                                       PropertyType = EPluginPropertyType.PluginSpecific,
                                       UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                       PropertyUsage = EPropertyUsage.UserSetting
                                   });

            // Configure finds this request by the name "Result" and uses the cast result directly,
            // so the name here must stay "Result".
            _moduleResult = new List<IParameter>
                            {
                                new NumericParameter
                                {
                                    // The same name is what SendToHw looks for among the target's
                                    // updated properties when the reply comes back.
                                    Name = "Result",
                                    Value = 1,
                                    ModuleId = Uid,
                                    SkipCaptureDisplay = true,
                                    Mode = EPackageMode.ReadRequest
                                }
                            };
            // A second, separate "Result" request object goes into _moduleParameters; Configure
            // refreshes ModuleId only on the _moduleResult copy.
            _moduleParameters.Add(new NumericParameter
                                  {
                                      Name = "Result",
                                      Value = 1,
                                      ModuleId = Uid,
                                      SkipCaptureDisplay = true,
                                      Mode = EPackageMode.ReadRequest
                                  });
            #endregion

            // The constructor fills only NewProperties, so the FFT read branch and the hardware
            // branch of Configure, which test UpdatedProperties, do not run here.
            Configure(this, args);
        }

        /// <summary>
        /// Reference name of the plugin for the Computer code.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference { get; } = string.Empty;

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory { get; } = EShapeCategory.Processing;

        /// <summary>
        /// Text displayed on the canvas.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption { get; } = "Single Operating Point";

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy { get; } = "Audio/Results/Single Operating Point";

        /// <summary>
        /// Tool caption for the UI representation.
        /// </summary>
        /// <value>
        /// The ui reference.
        /// </value>
        public override string UiReference { get; } = "ToolBox/Audio/Results/audio_result.png";

        /// <summary>
        /// The Default Expanded UI Reference.
        /// </summary>
        public override string DefaultExpandedUiReference { get; } = string.Empty;

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        /// <value>
        /// The documentation.
        /// </value>
        public override string Documentation { get; } = "SignalDetection.html";

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description { get; } =
            "<BODY>" +
            "<P> This algorithm display the Decibel Volume in a visual reminder on the screen. </P>" +
            "<H2> Properties </H2>" +
            "<P> There are two visible properties in this module. " +
            "<UL> " +
                "<LI> " +
                " <I> Result (dB) : Current volume </I>  " +
                "</LI> " +
                "<LI> " +
                " <I> FFT : The selection of whether to do a FFT on the input data. </I>  " +
                "</LI> " +
                "<LI> " +
                " <I> Result on Capture : Insert current volume result in the Captured data </I>  " +
                "</LI> " +
            "</UL>" +
            "</P>" +
            "<H4> Frequently Asked Question </H4>" +

                "<OL> " +

                "<LI> " +
                " <I> When should we use FFT=’On’, FFT=’Off’? </I> <BR> FFT=’On’ is when we want to compute all the 512 band and reduce this down to 24 band to find the maximum. FFT=’Off’ is when we just want to 1st band to calculate the maximum value. " +
                "</LI> " +

                "<LI> " +
                " <I> Why 0x7FFFFF and not 0xFFFFFF is multiply with the result? </I> <BR> 0x7FFFFF is to avoid rounding error in the log calculation. " +
                "</LI> " +

                "<LI> " +
                " <I> What happen if we have FFT=’OFF’ and insert more than 1 input? </I> <BR> The first input will be use on the calculation. " +
                "</LI> " +

                "<LI> " +
                " <I> Does the result properties take into account mute for this volume indication? </I> <BR> Yes. " +
                "</LI> " +

            "</OL>" +
            "</BODY>";

        /// <summary>
        /// Configure the property of the module.
        /// </summary>
        /// <param name="sender">Original emitter of this properties.</param>
        /// <param name="args">Properties passed in.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the generic property work before the handling specific to
            // this plugin.
            base.Configure(sender, args);

                //Assign property
            if (args.NewProperties.Any())
            {
                (_moduleResult.FirstOrDefault(t => t.Name == "Result") as NumericParameter).ModuleId = Uid;
                // ModuleId is copied from Uid again before each store, so the read request stays
                // tied to this instance's current Uid.
                UpdatePluginProperties(args.NewProperties);
            }
            // New and updated properties are checked separately, so a call carrying both runs both
            // blocks.
            if (args.UpdatedProperties.Any())
            {
                (_moduleResult.FirstOrDefault(t => t.Name == "Result") as NumericParameter).ModuleId = Uid;
                UpdatePluginProperties(args.UpdatedProperties);
            }
            // Contains matches any property name that includes "FFT". Only a change from a sender
            // that is not an ITargetCommunicator, such as the UI, starts a read. An FFT change
            // coming from the target falls through to the else branch.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("FFT")) && !(sender is ITargetCommunicator))
            {
                // The answer is expected later as an update from an ITargetCommunicator, which the
                // else branch passes to SendToHw.
                NotifyReadEvent(_moduleResult);
            }
            else if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
            {
                // Any update from the target lands here. If it holds no "Result" entry, SendToHw
                // changes nothing.
                SendToHw(args);
            }
        }

        /// <summary>
        /// Turns the target's 4-byte reply into dB. Example: the reply 00 40 00 00 is reversed to
        /// 00 00 40 00. On a little-endian machine that reads as 0x400000, which is 4194304.
        /// Divided by 2^24 it gives 0.25, and 20·log10(0.2501) is about −12.04 dB.
        /// </summary>
        private void SendToHw(PluginPropertyChangedEventArgs args)
        {
            if (args.UpdatedProperties.Any())
            {
                var result = args.UpdatedProperties.FirstOrDefault(t => t.Name == "Result");
                if (result != null)
                {
                    // Reverses the first four bytes in place, which changes the array held by the
                    // property. The value must be a byte array of at least four bytes, or the cast
                    // or the reverse throws.
                    Array.Reverse((byte[])result.Value,0, 4);
                    // Dividing by 2^24 treats the integer as a fixed-point number with 24 fraction
                    // bits, so 2^24 maps to 1.0 and a negative reading stays negative.
                    var readValue = Convert.ToSingle(BitConverter.ToInt32((byte[])result.Value, 0) / Math.Pow(2, 24), CultureInfo.CurrentCulture);
                    // Abs folds negative readings to their size. The 0.0001 offset keeps the log
                    // finite: a zero reading gives 20·log10(0.0001), which is −80 dB, the lowest
                    // value shown.
                    double logValue = 20 * Math.Log10(Math.Abs(readValue) + 0.0001);
                    // The readback is announced with IsUndoRequired set to false.
                    var updatePluginProperty = new PluginPropertyChangedEventArgs {IsUndoRequired = false};
                    // Writes into the cached "Result (dB)" object made by the constructor.
                    // SingleOrDefault throws if two properties share that name.
                    _pluginProperties.SingleOrDefault(t => t.Name == "Result (dB)").Value = logValue;
                    // The same cached object is sent in the notification, so listeners see the
                    // value just stored.
                    updatePluginProperty.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == "Result (dB)"));
                    // Raised as a property change rather than through Configure, so this update
                    // does not re-enter the read or hardware branches.
                    NotifyPropertyChanged(updatePluginProperty);

                }
            }
        }
    }
}
