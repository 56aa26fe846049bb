/*
 * Defines a display block that reads a live value from the target and passes it on as a float. The
 * constructor registers a read-request parameter named GetCurrentValue, an input and an output
 * control pin, and nine user settings. When GetCurrentValue is updated to true for this instance
 * by a sender that is not an ITargetCommunicator, Configure issues a read. When the update comes
 * from an ITargetCommunicator, its bytes are turned into a float and sent as an intra-plugin
 * message. An incoming GetCurrentValue message also issues a read.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    #region Attributes
    [ModuleId("A07016")]
    #endregion
    public abstract class RealTimeDisplayAlgorithm : BaseAlgorithm
    {

        #region Constructor

        public RealTimeDisplayAlgorithm()
        {
            // Must be added before the property Configure call below, because the override looks
            // this parameter up by name and casts it without a null check.
            _moduleParameters.Add(new NumericParameter() { Name = "GetCurrentValue", ModuleId = Uid, Mode = EPackageMode.ReadRequest });

            var args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition()
            {
                Name = "Input",
                PinType = EPinType.Digital,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Same as Input except for its name, direction flags and position on the right edge.
            args.NewPins.Add(new PinDefinition()
            {
                Name = "Output",
                PinType = EPinType.Digital,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, args);

            //Configure all you plugin properties
            var args2 = new PluginPropertyChangedEventArgs();
            args2.NewProperties.Add(AddPluginProperty("DisplayPrecision", 2d, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("Interval", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("OffsetValue", 2d, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("Scale", -2d, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("StoreValue", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("ValueImportedPriorConnect", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("WaveEndTime", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("GetCurrentValue", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args2.NewProperties.Add(AddPluginProperty("DebugMode", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Dispatches to the override in this class, which calls the base handler, sets the
            // read parameter's ModuleId to Uid again and applies the new properties.
            Configure(this, args2);
        }
        #endregion

        #region Public Properties
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Real Time Display";

        public override string Documentation => @"Real Time Display plugin displays current value from the algorithm, which it is connected to, and it sends this value to currently connected algorithm.";

        public override string TreeHierarchy => "Basic Algorithms";

        public override string UiReference => @"AD.ACE4.Library\Assets\UI\Release\Library_Processing_Plugins_Algorithms_BaseAlgorithms.html";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "Real Time Display plugin displays current value from the algorithm, which it is connected to, and it sends this value to currently connected algorithm.";

        #endregion

        #region Public Methods
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
            {
                (_moduleParameters.FirstOrDefault(t => t.Name == "GetCurrentValue") as NumericParameter).ModuleId = Uid;
                UpdatePluginProperties(args.NewProperties);
            }

            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
            }

            // The OwnerUid test passes if any updated property belongs to this instance, not
            // necessarily the GetCurrentValue entry itself.
            if (args.UpdatedProperties.Any(t => t.Name == "GetCurrentValue") && !(sender is ITargetCommunicator) && args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Single throws if GetCurrentValue appears more than once in the update; a value
                // that converts to false sends nothing.
                if (Convert.ToBoolean(args.UpdatedProperties.Single(t => t.Name == "GetCurrentValue").Value, CultureInfo.InvariantCulture))
                {
                    // Passes the whole _moduleParameters list, which includes the GetCurrentValue
                    // read request added in the constructor.
                    NotifyReadEvent(_moduleParameters);
                }
            }

            if (args.UpdatedProperties.Any(t => t.Name == "GetCurrentValue") && args.UpdatedProperties.Any(i => i.OwnerUid == Uid) && sender is ITargetCommunicator)
            {
                // Value must be a byte array of at least four bytes; otherwise the cast or the
                // reverse below throws.
                var plp = args.UpdatedProperties.FirstOrDefault(t => t.Name == "GetCurrentValue");

                if (plp != null)
                {
                    // Reverses the first four bytes in place, so the property's own array is
                    // changed; on a little-endian machine, bytes 3F 80 00 00 become 00 00 80 3F
                    // and read as 1.0f.
                    Array.Reverse((byte[])plp.Value, 0, 4);
                    float FloatValue = GetFloatValue((byte[])plp.Value);
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("GetCurrentValue", FloatValue));
                }
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Any message carrying this key triggers a read, whatever its value.
            if (args.Messages.Any(t => t.Key == "GetCurrentValue"))
            {
                NotifyReadEvent(_moduleParameters);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Reads the first four bytes in the machine's byte order; subclasses can override it to
        /// change how the reply is decoded.
        /// </summary>
        protected virtual float GetFloatValue(byte[] byteArr)
        {
            return System.BitConverter.ToSingle(byteArr, 0);
        }

        #endregion
    }
}
