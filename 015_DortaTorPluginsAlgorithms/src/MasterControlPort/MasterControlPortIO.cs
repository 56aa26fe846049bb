/*
 * Declares an abstract plugin base for a control-port block: the constructor registers a fixed set
 * of user settings with defaults, and the overrides supply fixed metadata and relay property
 * changes. Configure lets the base class handle every batch first. When a batch carries a
 * plugin-specific UPDATE_STATUS, it copies a chip index, and any value whose name holds "_" plus
 * this Uid, into CHIP_INDEX and MASTER_CONTROL_PORT_TYPE and feeds them back through Configure. A
 * change to MASTER_CONTROL_PORT_TYPE is echoed as an UPDATE_STATUS notification. HandleDelete and
 * FinishUpdates send UPDATE_STATUS values of -1 and 999, and FinishUpdates also reports a missing
 * output file through OutputMessagesEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Channels;
using System.ComponentModel;
using System.Globalization;
using DortaTor.TypeDefinitions;
using System.IO;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    /// <summary>
    /// Abstract, so only subclasses are placed; they inherit the property set, the status relaying
    /// and NotifyNegativeOutputMessageEvent for their own errors.
    /// </summary>
    public abstract class MasterControlPortIO : BaseAlgorithm, IOutputMessageEventSource
    {
        // Names this block reads (missing from the file).
        private const string CHIP_FILENAME = "CHIP_FILENAME";
        private const string CHIP_INDEX = "CHIP_INDEX";
        private const string DATABUFFER_REFILL_MODE = "DATABUFFER_REFILL_MODE";
        private const string MASTER_CONTROL_PORT_CORES = "MASTER_CONTROL_PORT_CORES";
        private const string MASTER_CONTROL_PORT_CORE_CLOCK_FACTOR = "MASTER_CONTROL_PORT_CORE_CLOCK_FACTOR";
        private const string MASTER_CONTROL_PORT_CORE_CLOCK_FACTOR_CONTROL = "MASTER_CONTROL_PORT_CORE_CLOCK_FACTOR_CONTROL";
        private const string MASTER_CONTROL_PORT_ENABLE_INTERRUPTS = "MASTER_CONTROL_PORT_ENABLE_INTERRUPTS";
        private const string MASTER_CONTROL_PORT_ENABLE_WATCHDOG = "MASTER_CONTROL_PORT_ENABLE_WATCHDOG";
        private const string MASTER_CONTROL_PORT_HARDWARE_PROPERTIES_FILENAME = "MASTER_CONTROL_PORT_HARDWARE_PROPERTIES_FILENAME";
        private const string MASTER_CONTROL_PORT_INPUT_VALUE = "MASTER_CONTROL_PORT_INPUT_VALUE";
        private const string MASTER_CONTROL_PORT_IO_PINS = "MASTER_CONTROL_PORT_IO_PINS";
        private const string MASTER_CONTROL_PORT_OPERATION_FREQUENCY = "MASTER_CONTROL_PORT_OPERATION_FREQUENCY";
        private const string MASTER_CONTROL_PORT_OUTPUT_VALUE = "MASTER_CONTROL_PORT_OUTPUT_VALUE";
        private const string MASTER_CONTROL_PORT_TYPE = "MASTER_CONTROL_PORT_TYPE";
        private const string MASTER_CONTROL_PORT_WATCHDOG_TIMEOUT_MS = "MASTER_CONTROL_PORT_WATCHDOG_TIMEOUT_MS";
        private const string MESSAGING_INPUT_PIN = "MESSAGING_INPUT_PIN";
        private const string MESSAGING_STATUS_RETRIEVAL_INTERVAL_SEC = "MESSAGING_STATUS_RETRIEVAL_INTERVAL_SEC";
        private const string SUPPORTED_DATA_FORMATS = "SUPPORTED_DATA_FORMATS";
        private const string UPDATE_STATUS = "UPDATE_STATUS";

        /// <summary>
        /// Carries error messages out of this block; both raisers use a null-conditional invoke, so
        /// with no subscribers the message is silently dropped.
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        public MasterControlPortIO()
        {
            //Configure the plugin
            PluginPropertyChangedEventArgs properties = new PluginPropertyChangedEventArgs();
            // The defaults mix types (strings, ints, and the string "0" for the interval), so
            // readers convert with Convert.To* and invariant culture rather than casting.
            properties.NewProperties.Add(new PluginProperty { Name = CHIP_FILENAME, Value = "", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = CHIP_INDEX, Value = 1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_TYPE, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_OPERATION_FREQUENCY, Value = 400, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_IO_PINS, Value = "", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_OUTPUT_VALUE, Value = "", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_INPUT_VALUE, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MESSAGING_INPUT_PIN, Value = "MIN", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_CORE_CLOCK_FACTOR_CONTROL, Value = 3, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_CORE_CLOCK_FACTOR, Value = 100, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_HARDWARE_PROPERTIES_FILENAME, Value = "", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_ENABLE_INTERRUPTS, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_CORES, Value = 1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_ENABLE_WATCHDOG, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MASTER_CONTROL_PORT_WATCHDOG_TIMEOUT_MS, Value = 6, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = MESSAGING_STATUS_RETRIEVAL_INTERVAL_SEC, Value = "0", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // The only property registered with EPropertyUsage.None rather than UserSetting.
            properties.NewProperties.Add(new PluginProperty { Name = SUPPORTED_DATA_FORMATS, Value = String.Empty, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.None });
            // ItemSource limits this setting to the two listed strings, and the default "Cyclic"
            // is the first of them.
            properties.NewProperties.Add(new PluginProperty
            {
                Name = DATABUFFER_REFILL_MODE,
                Value = "Cyclic",
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object>() { "Cyclic", "Single-Pass" }
            });

            // Routes the defaults through the same Configure path used for later updates; the
            // override's own checks read only UpdatedProperties, and this batch fills only
            // NewProperties.
            this.Configure(this, properties);

        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string ComputeReference => string.Empty;

        public override string Documentation => "<html><body>You can set IO pins to HIGH or LOW, or read their status, from a Master Control Port channel on this page.</body></html>";

        public override string Caption => "MCP";

        public override string Description => "MCP";

        public override string TreeHierarchy => "Algorithms\\Master Control Port \\";

        public override string UiReference => "MasterControlPortViews|MasterControlPortViewModels|MasterControlPortIO.xaml";

        public override string DefaultExpandedUiReference => "";

        /// <summary>
        /// Announces removal as UPDATE_STATUS -1 at the same level, without touching the stored
        /// properties.
        /// </summary>
        public override void HandleDelete()
        {
            var properties = new PluginPropertyChangedEventArgs();

            properties.UpdatedProperties.Add(
                new PluginProperty
                {
                    Name = UPDATE_STATUS,
                    Value = -1,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            NotifyPropertyChanged(properties);
        }

        /// <summary>
        /// Sends UPDATE_STATUS 999 first, then validates the output path, so the status goes out
        /// even when the file check reports an error.
        /// </summary>
        public override void FinishUpdates()
        {
            // Update status of Master Control Port channel
            var properties = new PluginPropertyChangedEventArgs();

            properties.UpdatedProperties.Add(
                new PluginProperty
                {
                    Name = UPDATE_STATUS,
                    Value = 999,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            NotifyPropertyChanged(properties);


            // Single throws unless exactly one stored property name contains
            // MASTER_CONTROL_PORT_OUTPUT_VALUE; of the names registered here, only that one
            // matches.
            string outputFile = Convert.ToString(_pluginProperties.Single(_ => _.Name.Contains(MASTER_CONTROL_PORT_OUTPUT_VALUE)).Value, CultureInfo.InvariantCulture);

            // Check if the output file exists
            if (!String.IsNullOrEmpty(outputFile) && !File.Exists(outputFile))
            {
                var args = new MessageEventArgs(this.Uid);
                args.Messages.Add(new Message(outputFile + " file doesn't exist. The MCP channel with uid :" + this.Uid + " will fail"
                                    , EMessageType.Error));
                OutputMessagesEvent?.Invoke(this, args);
            }
        }




        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class sees every batch before the checks below, and the lookup for the
            // UPDATE_STATUS value reads _pluginProperties after that call.
            base.Configure(sender, args);

            // The rest of this block runs only when the batch holds a plugin-specific
            // UPDATE_STATUS; other batches skip straight to the type check.
            if (args.UpdatedProperties.Any(_ => _.Name.Contains(UPDATE_STATUS) && _.PropertyType == EPluginPropertyType.PluginSpecific))
            {
                var properties = new PluginPropertyChangedEventArgs();

                if (args.UpdatedProperties.Any(_ => _.Name.Contains(CHIP_INDEX)))
                {
                    // Get index of selected property
                    int chipIndex = Convert.ToInt32(args.UpdatedProperties.Single(_ => _.Name.Contains(CHIP_INDEX)).Value, CultureInfo.InvariantCulture);
                    properties.UpdatedProperties.Add(
                        new PluginProperty
                        {
                            Name = CHIP_INDEX,
                            OwnerUid = Uid,
                            Value = chipIndex
                        });
                }

                // Picks up a value keyed by this instance: with Uid 7, a property named like "X_7"
                // with Value 2 becomes MASTER_CONTROL_PORT_TYPE = 2.
                if (args.UpdatedProperties.Any(_ => _.Name.Contains("_" + Uid.ToString(CultureInfo.InvariantCulture))))
                {
                    // Get index of selected property
                    int index = Convert.ToInt32(args.UpdatedProperties.Single(_ => _.Name.Contains("_" + Uid.ToString(CultureInfo.InvariantCulture))).Value, CultureInfo.InvariantCulture);
                    properties.UpdatedProperties.Add(
                        new PluginProperty
                        {
                            Name = MASTER_CONTROL_PORT_TYPE,
                            OwnerUid = Uid,
                            Value = index
                        });
                }

                if (properties.UpdatedProperties.Any())
                {
                    // The nested call carries no UPDATE_STATUS, so the first branch does not
                    // repeat; if it holds MASTER_CONTROL_PORT_TYPE with this Uid, the second
                    // branch fires inside it and emits the status echo before the notification on
                    // the next line.
                    this.Configure(this, properties);
                    this.NotifyPropertyChanged(properties);
                }
            }

            // Unlike the substring checks above, this needs an exact name and this block's own
            // OwnerUid.
            if (args.UpdatedProperties.Any(_ => _.OwnerUid == Uid && _.Name == MASTER_CONTROL_PORT_TYPE))
            {
                var properties = new PluginPropertyChangedEventArgs();

                properties.UpdatedProperties.Add(
                    new PluginProperty
                    {
                        Name = UPDATE_STATUS,
                        Value = _pluginProperties.Single(_ => _.Name == MASTER_CONTROL_PORT_TYPE).Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                NotifyPropertyChanged(properties);
            }
        }

        /// <summary>
        /// Lets subclasses report a failure as a single error message through OutputMessagesEvent.
        /// </summary>
        protected void NotifyNegativeOutputMessageEvent(string message)
        {
            MessageEventArgs args = new MessageEventArgs(this.Uid);
            args.Messages.Add(new Message(message, EMessageType.Error));
            OutputMessagesEvent?.Invoke(this, args);
        }
    }
}
