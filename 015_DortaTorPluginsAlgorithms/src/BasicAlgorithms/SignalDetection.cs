using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Audio level detection algorithm
    /// </summary>
    public abstract class SignalDetection : BaseAlgorithm
    {
        /// <summary>
        /// Reference name of the plugin for the Computer code.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference { get; } = "";

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory { get; } = EShapeCategory.Processing;

        /// <summary>
        /// Reads the channel count from the "Number of Channels" plugin property rather than from
        /// the device, so it follows whatever the UI last set.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 when the property is missing, for example when this is read before the
                // constructor has registered it.
                if (_pluginProperties.Any(t => t.Name == "Number of Channels"))
                {
                    // Converts with the invariant culture so a stored string parses the same way
                    // on any machine locale. A null value converts to 0.
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of Channels")?.Value,
                        CultureInfo.InvariantCulture);
                }

                return 0;
            }
        }

        /// <summary>
        /// Text displayed on the canvas.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption { get; } = "Signal Detection";

        /// <summary>
        /// Tool caption for the UI representation.
        /// </summary>
        /// <value>
        /// The ui reference.
        /// </value>
        public override string UiReference { get; } = "ToolBox/Audio/Algorithms/signal_detection.png";

        /// <summary>
        /// The Default Expanded UI Reference.
        /// </summary>
        public override string DefaultExpandedUiReference { get; } = string.Empty;

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy { get; } = "Audio/Detections/Signal Detection";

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
            "<P> This algorithm processes a signal present at the input pin in order to locate any presence of signal above the threshold in the time frame. </P>" +
            "<H2> Algorithm properties </H2>" +
            "<P> There are three algorithm properties in this module </P>" +
            "<UL> " +
                "<LI> " +
                " <I> Number of Channel </I> : Algorithm compute on each available audio channel " +
                "</LI> " +
                "<LI> " +
                " <I> Level Detection (dB) </I> : Level threshold in dB to feed into the signal detection process. " +
                "</LI> " +
                "<LI> " +
                " <I> Time (ms) </I> : Time signal presence to feed into the signal detection process. " +
                "</LI> " +
            "<H4> Frequently Asked Question </H4>" +
            "<OL> " +

                "<LI> " +
                " <I> How the number of repetition is computed for the solution to compute? </I> <BR> Rep count is the sum of moduleParameters 1000ms each. " +
                "</LI> " +

                "<LI> " +
                " <I> What happen if max rep is reach and no signal detection found? </I> <BR> A signal detection popup will appear and notified user that no signal detected. " +
                "</LI> " +

                "<LI> " +
                " <I> How this algorithm perform the signal detection? </I> <BR> This algorithm will look for a presence of signal (level detection property) of x ms (tine property) in the signal input." +
                "</LI> " +

                "<LI> " +
                " <I> How this algorithm perform the signal detection? </I> <BR> This algorithm will look for a presence of signal (level detection property) of x ms (tine property) in the signal input." +
                "</LI> " +

            "</OL>" +
            "</BODY>";

        /// <summary>
        /// Caps how many channels UpdateChannels builds pins for. It is set to 1 in the constructor
        /// and kept apart from the device channel count.
        /// </summary>
        private uint _maxChannel;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SignalDetection()
        {
            //Number of audio channel is independent from the Device channel count. So no reaction to the device channel count.
            _maxChannel = 1;

            //Define Nominal Value and Range here
            AddNumericParam("Number of Channels", true, 1, 100000, 48000);
            // The detection level ranges from -150 to 0 dB with a nominal -60, which matches the
            // default of the "Level Detection (dB)" plugin property added below.
            AddNumericParam("Level Detection (dB)", true, -150, 0, -60);
            // Presence time ranges from 2 to 200 ms with a nominal 120, which matches the "Time
            // (ms)" plugin property default.
            AddNumericParam("Time (ms)", true, 2, 200, 120);

            //Add Result Params
            _moduleParameters.Add(new NumericParameter
                                  {
                                      Name = "Level Detection (dB)",
                                      Value = 0,
                                      ModuleId = Uid,
                                      Offset = 0,
                                      Mode = EPackageMode.ReadResult,
                                      Group = "Result",
                });
            // Result parameters are told apart by Offset (0, 1, 2), so a new result entry needs
            // the next unused offset.
            _moduleParameters.Add(new NumericParameter
                                  {
                                      Name = "FFT(dB)",
                                      Value = 0,
                                      ModuleId = Uid,
                                      Offset = 1,
                                      Mode = EPackageMode.ReadResult,
                                      Group = "Result",
                });
            // Starts at 0.0001, the same floor added before the logarithm in the dB conversion, so
            // an unset threshold does not start at zero.
            _moduleParameters.Add(new NumericParameter
                                  {
                                      Name = "Threshold",
                                      Value = 0.0001,
                                      ModuleId = Uid,
                                      Offset = 2,
                                      Mode = EPackageMode.ReadResult,
                                      Group = "Result",
                });

            #region Configure Pins


            //Configure output pin
            var pinUpdate = new PinChangedEventArgs();

            // This is the only pin the constructor declares. Further channel pins come from
            // UpdateChannels when properties are configured.
            pinUpdate.NewPins.Add(new PinDefinition
                                  {
                                      Name = "Input",
                                      PinType = EPinType.Analog,
                                      DataType = EDataType.Control,
                                      IsTarget = false,
                                      IsSource = true,
                                      IsEnabled = true,
                                      RelativePosition = new Position(1.0, 0.5),
                                      ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                      type = typeof(IChannel)
                                  });
            // Pins are registered before the properties so that the channel update in Configure
            // has an existing pin set to work on.
            Configure(this, pinUpdate);

            #endregion

            #region Property Change
            //Update Plugin Property
            var args = new PluginPropertyChangedEventArgs();

            //Maximum channel the algorithm shall be able to analyze
            args.NewProperties.Add(
                                   new PluginProperty
                                   {
                                       Name = "Number of Channels",
                                       Value = _maxChannel,
                                       PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                                       Description = "Maximum number of channel this module has to compute",
                                       ItemSource = GenerateUIntCollection(1, 20)

               });

            //Level Detection
            args.NewProperties.Add(AddPluginProperty("Level Detection (dB)", -60, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            //No of ms signal must be presence before detected
            args.NewProperties.Add(AddPluginProperty("Time (ms)", 120, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            #endregion

            //Needed to notify UI to update
            Configure(this, args);
        }

        /// <summary>
        /// Configure the property of the module.
        /// </summary>
        /// <param name="sender">Original emitter of this properties.</param>
        /// <param name="args">Properties passed in.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Required for non-dynamic plugin
            base.Configure(sender, args);

            // Rebuilds the channel pins on every property change, capped at _maxChannel, before
            // the new values are stored.
            var pinChangedEventArgs = UpdateChannels(args, _maxChannel, true, false);
            // Pin changes are announced before the property values are applied, so listeners see
            // the pin layout first.
            NotifyPinChange(pinChangedEventArgs);

            //Assign property
            if (args.NewProperties.Any())
            {
                // The same new values are copied into the plugin, abstract and module parameter
                // sets so the three stay consistent.
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }
            // Updated properties go through the same three stores as new ones. A call can carry
            // both kinds, and both are applied.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }
            // Runs last so that the compute and tune step sees the values stored above.
            ComputeAndTuneNotify();
        }
    }
}
