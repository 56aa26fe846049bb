using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    /// <summary>
    /// Master control port block that writes the packets of a data file to an external chip over
    /// SPI or I2C when its trigger input is nonzero. Holds the communication settings its leaves
    /// (Sigma300MasterControlPortIOExternalTrigger) read, and reports a missing file as a message.
    /// </summary>
    public abstract class MasterControlPortExternalTrigger : BaseAlgorithm, IOutputMessageEventSource
    {
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        protected MasterControlPortExternalTrigger()
        {
            // All settings go into one change and are applied by a single Configure call, so the
            // host sees the whole setting set at once.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(Setting("Protocol", "SPI", new List<object> { "SPI", "I2C" }));
            args.NewProperties.Add(Setting("AddressFormat", "7-bit", new List<object> { "7-bit", "8-bit" }));
            // Zero is only the initial chip address; the user sets the real one.
            args.NewProperties.Add(Setting("ChipAddress", 0));
            args.NewProperties.Add(Setting("AddressByteWidth", 2));
            args.NewProperties.Add(Setting("SPISpeed", 1000000));
            args.NewProperties.Add(Setting("I2CSpeed", 400000));
            args.NewProperties.Add(Setting("AddressMode", "None", new List<object> { "None", "Address" }));
            args.NewProperties.Add(Setting("AddressWidth", 0));
            args.NewProperties.Add(Setting("SPIAddressBytes", 2));
            args.NewProperties.Add(Setting("SPIWriteInstruction", 2));
            args.NewProperties.Add(Setting("SPIWRENInstruction", 6));
            // No data file is set at first. A missing file is later reported through
            // NotifyNegativeOutputMessage.
            args.NewProperties.Add(Setting("DataFilename", string.Empty));
            // Debug is a text choice of "False" or "True", not a bool, like the other list
            // settings.
            args.NewProperties.Add(Setting("Debug", "False", new List<object> { "False", "True" }));
            Configure(this, args);

            // Pins are configured after the properties, in a separate change of their own.
            var pins = new PinChangedEventArgs();
            // The trigger is a target only, on the left edge at mid height. Out mirrors it as a
            // source only, on the right edge.
            pins.NewPins.Add(new PinDefinition { Name = "Trigger", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pins.NewPins.Add(new PinDefinition { Name = "Out", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, pins);
        }

        private PluginProperty Setting(string name, object value, IList<object> choices = null)
        {
            // OwnerUid takes the Uid current while the constructor runs. Every setting is a
            // plugin-specific user setting, and null choices mean a free value rather than a list.
            return new PluginProperty { Name = name, Value = value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting, ItemSource = choices };
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "External Trigger IO";

        public override string UiReference => "MasterControlPortIOExternalTrigger";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Master Control Port";

        public override string Documentation => "Writes the packets of the data file to the external chip when the trigger input is nonzero.";

        public override string Description => "Master control port write on an external trigger";

        /// <summary>
        /// Reports an error message (for example a missing data file) to the host.
        /// </summary>
        protected void NotifyNegativeOutputMessage(string message)
        {
            var args = new MessageEventArgs(Uid);
            args.Messages.Add(new Message(message, EMessageType.Error));
            // With no subscriber the message is dropped and nothing is thrown.
            OutputMessagesEvent?.Invoke(this, args);
        }
    }
}
