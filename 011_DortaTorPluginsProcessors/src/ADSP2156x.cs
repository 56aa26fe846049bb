/*
 * Defines a processor plugin that publishes three connection pins and a set of plugin-specific
 * properties. It builds a per-port table of serial status properties from the selected toolchain
 * name, and it wraps child compile results under that toolchain as the part number. The
 * constructor seeds every property through Configure. Configure echoes changes back with
 * NotifyPropertyChanged and, the first time a toolchain value arrives while no property name holds
 * the menu prefix, builds the table with BuildTerminalConnectionStatus and calls FinalizePlugin,
 * which hands menu-prefixed properties to PutMenuInfo to be sent down the hierarchy as
 * inter-plugin messages. TargetCommunicationCheck sends a read request and polls two flags that
 * Configure sets when a target communicator answers with bytes, while CheckForSRU clears two
 * counters raised by ReceiveInterPlugInMessage and broadcasts a reset and a check carrying them.
 */
using DortaTor.Plugins.Cores.Sharc;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace DortaTor.Plugins.Processors
{
    /// <summary>
    /// ADSP-2156x processor plugin class.
    /// </summary>
    public class ADSP2156x : BaseProcessor
    {
        #region Private fields

        /// <summary>
        /// Name of the toolchain property. Compile reads it as the part number, FormChildDetails
        /// forwards it to the child core, and its arrival in Configure is what triggers building
        /// the status table.
        /// </summary>
        private const string TOOLCHAIN_PROPERTY = "T6_Toolchain";
        /// <summary>
        /// Property whose default value and list of choices both come from ms_chainInfo in the
        /// constructor.
        /// </summary>
        private const string SRUSINGLE_BOOT_SELECTION = "T6_SRU_SingleBootselection";
        /// <summary>
        /// Substring that marks menu properties. FinalizePlugin forwards only properties whose
        /// names contain it, and Configure builds the status table only while no property name
        /// contains it.
        /// </summary>
        private const string MENU_PROPERTY_PREFIX = "T6_MENU_";

        /// <summary>
        /// Names of the SRU connection properties seeded in the constructor. The target and
        /// default-status names also prefix the per-index entries made by
        /// BuildTerminalConnectionStatus and select the first two branches in PutMenuInfo.
        /// </summary>
        private const string T6_SRUCONNECTIONSOURCE_PROPERTY = "T6_SRUConnectionSource";
        private const string T6_SRUCONNECTIONTARGET_PROPERTY = "T6_SRUConnectionTarget";
        private const string T6_SRUCONNECTIONSTATUS_PROPERTY = "T6_SRUConnectionStatus";
        private const string T6_SRUDEFAULTCONNECTIONSTATUS_PROPERTY = "T6_SRUDefaultConnectionStatus";

        /// <summary>
        /// Becomes len1 in BuildTerminalConnectionStatus, the number of leading indexes marked "Not
        /// Used". It is also the table length when the toolchain name contains one of the marker
        /// texts.
        /// </summary>
        private const int SPORTA = 4;
        /// <summary>
        /// Default table length in BuildTerminalConnectionStatus, so indexes 0 to 7 get entries
        /// unless a marker text shrinks it.
        /// </summary>
        private const int SPORTIMAX = 8;


        /// <summary>
        /// Supplies the choices and default of the boot selection property. It must exist before
        /// the constructor builds that property, since GetDefaultSelection and ToolChainList read
        /// it.
        /// </summary>
        private SS4SHEnumerate ms_chainInfo;

        /// <summary>
        /// Largest SC5xx_DEGRADE value seen in SC5xx_Proc messages since CheckForSRU last zeroed
        /// it. It is sent back as SC5xx_DEGRADE_COUNT.
        /// </summary>
        private uint rx_messages_received;
        /// <summary>
        /// Largest SC5xx_RESET value seen in SC5xx_Proc messages since CheckForSRU last zeroed it.
        /// It is sent back as SC5xx_SINK_COUNT.
        /// </summary>
        private uint rx_from_sink;
        /// <summary>
        /// Result of the last target reply decoded in Configure: true only when the decoded float
        /// exceeds 1.0. TargetCommunicationCheck returns it.
        /// </summary>
        private bool connection_valid;

        /// <summary>
        /// Set by Configure when a non-empty byte reply arrives. It signals that a reply came,
        /// while connection_valid holds what that reply said; TargetCommunicationCheck clears both
        /// before its request and then polls this one.
        /// </summary>
        private bool connection_status;
        #endregion



        /// <summary>
        /// ADSP-2156x Processor Plugin constructor.
        /// </summary>
        public ADSP2156x()
        {
            // Three pins are added: a digital target at relative position (0, 0.5), an audio
            // target at (1, 0.25) and an audio source at (1, 0.75). The two audio pins share the
            // channel name "3, 6".
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Digital,
                IsSource = false,
                IsTarget = true,
                Name = "Data/Control In (DAI)",
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(0, 0.5),
                ChannelName = "0, 2",
                type = typeof(IChannel)
            });
            //
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Audio,
                IsSource = false,
                IsTarget = true,
                Name = "SigmaStudioBus (Data In)",
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(1, 0.25),
                ChannelName = "3, 6",
                type = typeof(IChannel)
            });
            //
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Audio,
                IsSource = true,
                IsTarget = false,
                Name = "SigmaStudioBus (Data Out)",
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(1, 0.75),
                ChannelName = "3, 6",
                type = typeof(IChannel)
            });

            CreatePinLocationProperties();

            // Must be created before the boot selection property below, whose Value and ItemSource
            // call GetDefaultSelection and ToolChainList on this field.
            ms_chainInfo = new SS4SHEnumerate();

            // Every initial property goes into NewProperties and is applied through Configure at
            // the end, the same path that later changes take.
            PluginPropertyChangedEventArgs initProperties = new PluginPropertyChangedEventArgs();

            // The toolchain choices mix part names with status texts. Whichever string is chosen
            // drives the marker test in BuildTerminalConnectionStatus and becomes the part number
            // in Compile.
            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = TOOLCHAIN_PROPERTY,
                OwnerUid = Uid,
                Value = "ADSP-SC589",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = new List<object>
                {
                    "ADSP-SC584",
                    "ADSP-SC586",
                    "ADSP-SC587",
                    "ADSP-SC589",
                    "ADSP-SC582",
                    "ADSP-SC583",
                    "Connect Failed...",
                    "ADSP-SC589",
                    "No Emulator Found",
                    "Wait for Chain Info..."
                }
            });

            // These connection seeds start as true, a waiting text and so on.
            // BuildTerminalConnectionStatus later sends the target and default-status names again
            // as new properties, carrying 2U and 1U.
            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = T6_SRUCONNECTIONSTATUS_PROPERTY,
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = T6_SRUDEFAULTCONNECTIONSTATUS_PROPERTY,
                OwnerUid = Uid,
                Value = "Wait For Link...",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = "T6_Adv_Configuration_On",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = "T6_ChainStatus",
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = T6_SRUCONNECTIONSOURCE_PROPERTY,
                OwnerUid = Uid,
                Value = "DAI_PB01_O",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = T6_SRUCONNECTIONTARGET_PROPERTY,
                OwnerUid = Uid,
                Value = "Not Connected",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The sequential and channel status seeds are typed uint by the U suffix and start at
            // 3.
            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = "T6_SRUSequentialStatus",
                OwnerUid = Uid,
                Value = 3U,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = "T6_SRUChannelStatus",
                OwnerUid = Uid,
                Value = 3U,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Both the default value and the choices come from ms_chainInfo, so this entry depends
            // on the field being set above.
            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = SRUSINGLE_BOOT_SELECTION,
                OwnerUid = Uid,
                Value = GetDefaultSelection(),
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = ToolChainList()
            });

            // Marked EPropertyUsage.None. Configure echoes updates to this name whichever plugin
            // owns them.
            initProperties.NewProperties.Add(new PluginProperty
            {
                Name = "T6_ProcessorSelection",
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // Passing the seeds through Configure lets its NewProperties branch see the toolchain
            // value. That builds the status table during construction, provided no menu-prefixed
            // property exists yet.
            Configure(this, initProperties);
        }

        /// <summary>
        /// Addresses are two bytes wide. Compile copies this into the result together with the SPI
        /// protocol and device address 0.
        /// </summary>
        protected override int AddressByteLength => 2;

        /// <summary>
        /// The plugin Family
        /// </summary>
        public override string Family => "SC5xx";

        /// <summary>
        /// The default processing type
        /// </summary>
        public override EProcessingType DefaultDataProcessingType => EProcessingType.Sample;

        /// <summary>
        /// Sample block processing flag
        /// </summary>
        public override bool AllowBothSampleBlockProcessing => false;

        /// <summary>
        /// Processor plugin communication protocol
        /// </summary>
        public override EPartProtocol CommunicationProtocol => EPartProtocol.SPI;

        /// <summary>
        /// The device's address
        /// </summary>
        public override int DeviceAddress => 0;

        /// <summary>
        /// Build the processor plugin using the input results.
        /// </summary>
        /// <param name="results">The results from the plugin and algorithm designs.</param>
        /// <param name="projectInfo"></param>
        /// <returns>The plugin compile results.</returns>
        public override ProcessorCompileResult Compile(ICollection<ICompileResult> results, ProjectInfo projectInfo = null)
        {
            // Single needs exactly one property whose name contains "T6_Toolchain" and throws on
            // zero or several matches. The cast expects its value to be a string.
            var sharcResult = new ProcessorCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                PartNumber = (string)_pluginProperties.Single(t => t.Name.Contains("T6_Toolchain")).Value,
                AddressByteLength = AddressByteLength,
                CommunicationProtocol = CommunicationProtocol,
                DeviceAddress = DeviceAddress
            };
            // Child results are added unchanged and in input order, so the processor result only
            // serves as their container and adds no data of its own beyond the header fields.
            foreach (var result in results)
            {
                sharcResult.SubCompileResults.Add(result);
            }
            return sharcResult;
        }

        /// <summary>
        /// Caption/Header
        /// </summary>
        public override string Caption => "ADSP-2156x";

        /// <summary>
        /// UI reference for side and main panes.
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Processors.Views.sc5xxSideView;component/ADSP-2156xSidePanelView.xaml|DortaTor.Plugins.Processors.Views.ADSP2156x_ExpandedView;component/ADSP-2156xExpandedView.xaml";

        /// <summary>
        /// Expanded UI reference for side and main panes.
        /// </summary>
        public override string DefaultExpandedUiReference => "DortaTor.Plugins.Processors.Views.sc5xxSideView;component/ADSP-2156xSidePanelView.xaml|DortaTor.Plugins.Processors.Views.ADSP2156x_ExpandedView;component/ADSP-2156xExpandedView.xaml";

        /// <summary>
        /// Additional views
        /// </summary>
        public override IDictionary<string, string> AdditionalConfigViews => new Dictionary<string, string>
            { { "Advanced Configuration", "DortaTor.Plugins.Processors.Views.sc5xxAdvancedView;component/ADSP-2156xAdvancedView.xaml" } };

        /// <summary>
        /// Gets the location to insert the plugin in the Component Tree
        /// </summary>
        public override string TreeHierarchy => "Processors";

        /// <summary>
        /// Gets a link to the documentation for the plugin
        /// </summary>
        public override string Documentation => "https://wiki.example/resources/tools-software/plugins/cores/sc5xx_partslist";

        /// <summary>
        /// A collection of alternative names the plugin is to be called.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
            { "ADSP-21569:ADSP-SC589"
            };

        /// <summary>
        /// Plugin Name
        /// </summary>
        public override string Name => "DortaTor.Plugins.Processors.ADSP2156x";

        /// <summary>
        /// Plugin Version
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Configure the plugin with the input properties.
        /// </summary>
        /// <param name="sender">The sender of the properties.</param>
        /// <param name="args">The configured properties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, so the loops below read _pluginProperties as the base left it
            // after applying args.
            base.Configure(sender, args);

            // Collects the echo to send back. It carries the caller's IsUndoRequired flag over to
            // the echo.
            var updatedProperties = new PluginPropertyChangedEventArgs
            {
                IsUndoRequired = args.IsUndoRequired
            };

            foreach (var property in _pluginProperties)
            {
                // An update that names one of this plugin's own properties is echoed with the
                // value now held in _pluginProperties, not with the incoming value.
                if (args.UpdatedProperties.Any(t => t.Name == property.Name && t.OwnerUid == Uid))
                {
                    updatedProperties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                else if (args.UpdatedProperties.Any(t => t.Name == "T6_ProcessorSelection" && t.Name == property.Name))
                {
                    // T6_ProcessorSelection is echoed even when another plugin owns the update. It
                    // is re-tagged with this Uid and carries the incoming value.
                    updatedProperties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "T6_ProcessorSelection",
                        OwnerUid = Uid,
                        Value = args.UpdatedProperties.FirstOrDefault(t => t.Name == "T6_ProcessorSelection").Value,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
            }

            // When another plugin reports T6_SRUSequentialStatus, this plugin answers with its own
            // entry of that name, whose value is the current toolchain setting. Single throws if
            // the toolchain property is absent.
            if (args.UpdatedProperties.Any(t => t.Name == "T6_SRUSequentialStatus" && t.OwnerUid != Uid && t.PropertyType == EPluginPropertyType.PluginSpecific))
            {
                updatedProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSequentialStatus",
                    OwnerUid = Uid,
                    Value = _pluginProperties.Single(t => t.Name == TOOLCHAIN_PROPERTY).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Nothing is sent when no property matched, so an unrelated update raises no property
            // event.
            if (updatedProperties.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(updatedProperties);
            }

            // The terminal connection status properties are built once,
            // when the toolchain is first set or updated.
            if (args.UpdatedProperties.Any(t => t.Name == TOOLCHAIN_PROPERTY))
            {
                // Once any property name holds the menu prefix, later toolchain updates no longer
                // rebuild the table.
                if (!_pluginProperties.Any(t => t.Name.Contains(MENU_PROPERTY_PREFIX)))
                {
                    var toolchain = args.UpdatedProperties.FirstOrDefault(t => t.Name == TOOLCHAIN_PROPERTY);
                    // For example, a toolchain name containing neither marker text gives the
                    // eight-index table. It is applied through base.Configure, announced, and then
                    // FinalizePlugin forwards any menu properties.
                    var statusProperties = BuildTerminalConnectionStatus((string)toolchain.Value);
                    base.Configure(sender, statusProperties);
                    NotifyPropertyChanged(statusProperties);
                    FinalizePlugin();
                }
            }
            else if (args.NewProperties.Any(t => t.Name == TOOLCHAIN_PROPERTY))
            {
                // Handles the toolchain arriving as a new property, as in the constructor's call.
                // The steps match the update branch above, which takes precedence when both lists
                // carry it.
                if (!_pluginProperties.Any(t => t.Name.Contains(MENU_PROPERTY_PREFIX)))
                {
                    var toolchain = args.NewProperties.FirstOrDefault(t => t.Name == TOOLCHAIN_PROPERTY);
                    var statusProperties = BuildTerminalConnectionStatus((string)toolchain.Value);
                    base.Configure(sender, statusProperties);
                    NotifyPropertyChanged(statusProperties);
                    FinalizePlugin();
                }
            }

            // Only a sender that is an ITargetCommunicator can set the two connection flags polled
            // by TargetCommunicationCheck, and only when some update is owned by this Uid.
            if (sender is ITargetCommunicator)
            {
                if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
                {
                    // Reads the first entry of the update list and decodes it only when its value
                    // is a byte collection. Other value types leave both flags untouched.
                    var property = args.UpdatedProperties.FirstOrDefault();
                    if (property is not null)
                    {
                        if (property.Value is ICollection<byte> propValues)
                        {
                            // Cleared first so a reply that fails the test below leaves it false.
                            connection_valid = false;
                            byte[] val = propValues.ToArray();
                            // Reversing flips the byte order before BitConverter reads it. On a
                            // little-endian host the bytes 40 00 00 00 become 00 00 00 40, which
                            // read back as the float 2.0.
                            Array.Reverse(val, 0, val.Length);
                            // An empty reply sets neither flag, so the poll in
                            // TargetCommunicationCheck keeps waiting. BitConverter.ToSingle reads
                            // the first four bytes, so a reply needs at least four.
                            if (val.Count() != 0)
                            {
                                // Example: a decoded 2.0 marks the connection valid, while 1.0 or
                                // less, including 0 and negative values, marks it invalid.
                                if (BitConverter.ToSingle(val, 0) > 1.0)
                                {
                                    connection_valid = true;
                                }
                                else
                                {
                                    connection_valid = false;
                                }
                                // Set after connection_valid, so the poll loop finds the result
                                // already stored when it sees this flag turn true.
                                connection_status = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finishing function that forwards the menu properties to the target plugins.
        /// </summary>
        public override void FinalizePlugin()
        {
            // Base finalization runs before the menu properties are forwarded.
            base.FinalizePlugin();

            foreach (var property in _pluginProperties)
            {
                // Each property whose name contains the menu prefix is passed to PutMenuInfo with
                // its current value. All others are skipped.
                if (property.Name.Contains(MENU_PROPERTY_PREFIX))
                {
                    PutMenuInfo(property.Name, property.Value);
                }
            }
        }

        /// <summary>
        /// Functions to receive messages from other plugins.
        /// </summary>
        /// <param name="sender">The sender of the messages.</param>
        /// <param name="args">The contents of the messages.</param>
        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            base.ReceiveInterPlugInMessage(sender, args);

            // Only the first message named SC5xx_Proc is read, using an exact, case-sensitive
            // match. Any others in the same batch are ignored.
            var rx_message = args.Messages.FirstOrDefault(t => t.Name.Equals("SC5xx_Proc", StringComparison.InvariantCulture));

            if (rx_message is not null)
            {
                // First throws if the message lacks the key, and Convert.ToUInt32 throws on values
                // that are negative, too large or not numeric.
                var reset = Convert.ToUInt32(rx_message.MessageInfo.First(t => t.Key.Equals("SC5xx_RESET", StringComparison.InvariantCulture)).Value, CultureInfo.CurrentCulture);
                var degrade = Convert.ToUInt32(rx_message.MessageInfo.First(t => t.Key.Equals("SC5xx_DEGRADE", StringComparison.InvariantCulture)).Value, CultureInfo.CurrentCulture);

                // Math.Max keeps the largest count since CheckForSRU last zeroed the fields. For
                // example, reports of 3 then 1 leave 3.
                rx_from_sink = Math.Max(rx_from_sink, reset);
                rx_messages_received = Math.Max(rx_messages_received, degrade);
            }
        }

        /// <summary>
        /// Function to receive messages within the plugin.
        /// </summary>
        /// <param name="args">The message arguments.</param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the SC5xxCheckSRU key is handled. Its value is turned into text with the
            // current culture and passed on as the SC5xx_SRU_LINK value.
            if (args.Messages.Any(t => t.Key == "SC5xxCheckSRU"))
            {
                var message = Convert.ToString(args.Messages.First(t => t.Key == "SC5xxCheckSRU").Value, CultureInfo.CurrentCulture);
                CheckForSRU(message);
            }
        }

        /// <summary>
        /// Form the collection of sub plugin children.
        /// </summary>
        /// <returns>Collection of sub plugin children.</returns>
        protected override List<PluginChild> FormChildDetails()
        {
            // The single child is a core at position (0, 0), identified by a fixed name string.
            var subPluginChildren = new List<PluginChild>
            {
                new PluginChild
                {
                    Name = "SharcXICore_ADI_1.0.0.0",
                    Type = typeof(ICore),
                    Position = new TypeDefinitions.Position(0, 0)
                }
            };

            // Last() is that one child. It receives CoreID 1 and the current toolchain text, so
            // the child is configured from this processor's selection.
            subPluginChildren.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = "CoreID",
                Value = 1
            });

            // Convert.ToString with the current culture turns the stored toolchain value into
            // text.
            subPluginChildren.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = TOOLCHAIN_PROPERTY,
                Value = Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == TOOLCHAIN_PROPERTY).Value, CultureInfo.CurrentCulture)
            });

            return subPluginChildren;
        }

        /// <summary>
        /// Function used to send target related communication check read/write registers.
        /// these can vary between processors.  The commuicator will block everything until
        /// target is cleared, or timed out.
        /// </summary>
        /// <returns>bool on clearance of processor</returns>
        public override bool TargetCommunicationCheck()
        {
            // Both flags are cleared before the request, so only a reply handled after this point
            // can end the wait early.
            connection_valid = false;
            connection_status = false;

            ICollection<IParameter> parameters = new Collection<IParameter>();
            IParameter parameter;
            // The request holds one numeric read-request parameter with value 1, addressed by this
            // plugin's Uid and marked to skip the capture display.
            parameter = new NumericParameter
            {
                Name = "Dummy_Param_For_Refresh",
                Value = 1,
                ModuleId = Uid,
                Mode = EPackageMode.ReadRequest,
                SkipCaptureDisplay = true
            };
            parameters.Add(parameter);

            // reset detect
            NotifyReadWriteEvent(new ReadWriteEventArgs(parameters));
            // A fixed 100 ms pause follows the request before polling begins.
            Thread.Sleep(100);

            // after notifying, watch for connection_status for up to 200 retries
            var connection_retry_count = 0;
            // Up to 200 checks are made 10 ms apart, so the wait lasts about 2.1 s at most
            // including the first pause. The flags can only change while this thread sleeps if
            // Configure runs on another thread.
            while (connection_retry_count++ < 200)
            {
                if (connection_status == true)
                {
                    // Cleared on success so a later check starts from false.
                    connection_status = false;
                    return connection_valid;
                }
                // block here until meesage comes back or timed out.
                Thread.Sleep(10);
            }

            // On timeout this is normally still false from the start of the method, unless a reply
            // set it after the last check.
            return connection_valid;
        }

        // Tool Chain list
        private IList<object> ToolChainList()
        {
            // Copies the chain info entries into a new object list for use as an ItemSource.
            IList<object> tempCollection = new System.Collections.Generic.List<object>();
            foreach (var sel in ms_chainInfo.GetToolChainList())
            {
                tempCollection.Add(sel);
            }
            return tempCollection;
        }

        // function to update selection
        private string GetDefaultSelection()
        {
            // Delegates to ms_chainInfo, so the constructor must set that field first.
            return ms_chainInfo.GetDefaultSelection();
        }

        // SRU status update generation
        private PluginPropertyChangedEventArgs BuildTerminalConnectionStatus(string srustatus)
        {
            PluginPropertyChangedEventArgs pluginPropertiesStatus = new PluginPropertyChangedEventArgs();

            // len sets how many port indexes get entries (8 by default). len1 sets how many
            // leading indexes are marked "Not Used" (4).
            var name = srustatus;
            uint len = SPORTIMAX;
            int len1 = SPORTA;

            // Either marker text in the toolchain name shrinks the table to four indexes. The same
            // test picks the alternative values for several groups further down.
            if (name.Contains("Aˀਆ࠹൴") ||
                name.Contains("Aˀਆ"))
            {
                len = SPORTA;
            }

            // The fixed head entries are connection target 2U and default connection status 1U,
            // both unsigned.
            pluginPropertiesStatus.NewProperties.Add(new PluginProperty
            {
                Name = "T6_SRUConnectionTarget",
                OwnerUid = Uid,
                Value = 2U,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            pluginPropertiesStatus.NewProperties.Add(new PluginProperty
            {
                Name = "T6_SRUDefaultConnectionStatus",
                OwnerUid = Uid,
                Value = 1U,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The marker test chooses between two data flow algorithm strings. The methods string
            // is the same in both cases.
            if (name.Contains("Aˀਆ࠹൴") ||
                name.Contains("Aˀਆ"))
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDataFlowAlgorithm",
                    OwnerUid = Uid,
                    Value = "ĴĵĲ═஡ଠଡଥ௡ଠଡଥ௡ผྤᇦᓨᖪ",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                });

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDataFlowMethods",
                    OwnerUid = Uid,
                    Value = "ĴĵĲ═Ĵĵĳ═஡ଠଡଥ࣡ଲ௢ผྤᇦᓨᖪ",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            else
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDataFlowAlgorithm",
                    OwnerUid = Uid,
                    Value = "ଠଡଥ௡ଲ௢ĴĵĲ═஡ଠଡଥ௡ผྤᇦᓨᖪ",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                });

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDataFlowMethods",
                    OwnerUid = Uid,
                    Value = "ĴĵĲ═Ĵĵĳ═஡ଠଡଥ࣡ଲ௢ผྤᇦᓨᖪ",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Per-index targets start at index 2. Example: len 8 gives indexes 2 to 7, which is
            // six entries, and len 4 gives only 2 and 3.
            for (var i = 2; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUConnectionTarget_" + i.ToString(CultureInfo.InvariantCulture),
                    OwnerUid = Uid,
                    Value = string.Empty,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Index 0 of the default status gets one of two fixed strings chosen by the marker
            // test. Indexes 1 to len-1 follow as empty strings.
            if (name.Contains("Aˀਆ࠹൴") ||
                name.Contains("Aˀਆ"))
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDefaultConnectionStatus_0",
                    OwnerUid = Uid,
                    Value = "—Ếė΋ͮͯ͞",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            else
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDefaultConnectionStatus_0",
                    OwnerUid = Uid,
                    Value = "—Ếė΋͞Ͱͱͮͯ",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            for (var i = 1; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUDefaultConnectionStatus_" + i.ToString(CultureInfo.InvariantCulture),
                    OwnerUid = Uid,
                    Value = string.Empty,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Indexes below len1 (4) are marked "Not Used" for both the serial and data-link
            // status.
            for (var i = 0; i < len1; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Serial",
                    OwnerUid = Uid,
                    Value = "Not Used",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_DataLink",
                    OwnerUid = Uid,
                    Value = "Not Used",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Indexes from 4 to len-1 are marked "Not Available". With len 4 this loop does not
            // run.
            for (var i = len1; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Serial",
                    OwnerUid = Uid,
                    Value = "Not Available",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_DataLink",
                    OwnerUid = Uid,
                    Value = "Not Available",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // SportID: the marker case sets its own values for indexes 0 and 1, the other case for
            // indexes 0 and 4, and every remaining index shares one value.
            for (var i = 0; i < len; i++)
            {
                string saa;
                if (name.Contains("Aˀਆ࠹൴") ||
                name.Contains("Aˀਆ"))
                {
                    if (i == 0)
                    {
                        saa = "Cξ΢Ϣ";
                    }
                    else if (i == 1)
                    {
                        saa = "Cκμ";
                    }
                    else if (i == 2)
                    {
                        saa = "Aͺξ̈́Ϣ";
                    }
                    else
                    {
                        saa = "Aͺξ̈́Ϣ";
                    }
                }
                else
                {
                    if (i == 0)
                    {
                        saa = "̀ͺξ̈́Ϣ";
                    }
                    else if (i == 4)
                    {
                        saa = "Cκμ";
                    }
                    else if (i == 5)
                    {
                        saa = "Aͺξ̈́Ϣ";
                    }
                    else
                    {
                        saa = "Aͺξ̈́Ϣ";
                    }
                }

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_SportID",
                    OwnerUid = Uid,
                    Value = saa,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Every index gets the same data direction string.
            for (var i = 0; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_DataDirection",
                    OwnerUid = Uid,
                    Value = "Aͺξ̈́Ϣ",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Each index is marked enabled and valid with 1. The following loop sets offset and
            // index to 0.
            for (var i = 0; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Enabled",
                    OwnerUid = Uid,
                    Value = 1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Valid",
                    OwnerUid = Uid,
                    Value = 1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            for (var i = 0; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Offset",
                    OwnerUid = Uid,
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Index",
                    OwnerUid = Uid,
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Index 0 takes the "Primary" role, and every other index gets one shared role string.
            for (var i = 0; i < len; i++)
            {
                string role;
                if (i == 0)
                {
                    role = "Primary";
                }
                else
                {
                    role = "―ΰη";
                }

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_Role",
                    OwnerUid = Uid,
                    Value = role,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Every index gets the same data buffer string.
            for (var i = 0; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_DataBuffer",
                    OwnerUid = Uid,
                    Value = "―ΰη",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // PortID: index 0 gets 2, and index 1 (marker case) or index 4 (other case) gets 6.
            // Every other index gets 8, so len 8 without a marker gives 2, 8, 8, 8, 6, 8, 8, 8.
            for (var i = 0; i < len; i++)
            {
                int value;
                if (name.Contains("Aˀਆ࠹൴") ||
                name.Contains("Aˀਆ"))
                {
                    if (i == 0)
                    {
                        value = 2;
                    }
                    else if (i == 1)
                    {
                        value = 6;
                    }
                    else if (i == 2)
                    {
                        value = 8;
                    }
                    else
                    {
                        value = 8;
                    }
                }
                else
                {
                    if (i == 0)
                    {
                        value = 2;
                    }
                    else if (i == 4)
                    {
                        value = 6;
                    }
                    else if (i == 5)
                    {
                        value = 8;
                    }
                    else
                    {
                        value = 8;
                    }
                }

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_PortID",
                    OwnerUid = Uid,
                    Value = value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Every index gets buffer number 8.
            for (var i = 0; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_BufferNumber",
                    OwnerUid = Uid,
                    Value = 8,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // ChannelID: in both cases index 0 gets 24 and every other index gets 32.
            for (var i = 0; i < len; i++)
            {
                int value;
                if (name.Contains("Aˀਆ࠹൴") ||
                name.Contains("Aˀਆ"))
                {
                    if (i == 0)
                    {
                        value = 24;
                    }
                    else if (i == 1)
                    {
                        value = 32;
                    }
                    else if (i == 2)
                    {
                        value = 32;
                    }
                    else
                    {
                        value = 32;
                    }
                }
                else
                {
                    if (i == 0)
                    {
                        value = 24;
                    }
                    else if (i == 4)
                    {
                        value = 32;
                    }
                    else if (i == 5)
                    {
                        value = 32;
                    }
                    else
                    {
                        value = 32;
                    }
                }

                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_ChannelID",
                    OwnerUid = Uid,
                    Value = value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Every index gets a channel count of 32.
            for (var i = 0; i < len; i++)
            {
                pluginPropertiesStatus.NewProperties.Add(new PluginProperty
                {
                    Name = "T6_SRUSportDataStatus_" + i.ToString(CultureInfo.InvariantCulture) + "_ChannelCount",
                    OwnerUid = Uid,
                    Value = 32,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Returned without being applied. Configure applies it through base.Configure and then
            // announces it.
            return pluginPropertiesStatus;
        }

        // Sends the value of a menu property to the target plugins.
        // The second '_' separated part of the name carries the port
        // number and serial id at character positions 5 and 6.
        private void PutMenuInfo(string name, object val)
        {
            // The first matching branch wins, so a name containing several of the tested
            // substrings uses the earliest one. A name matching none sends nothing.
            if (name.Contains("T6_SRUConnectionTarget"))
            {
                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // Convert.ToInt32 with invariant culture needs a numeric value. This branch sends
                // one message down the hierarchy, tagged with this Uid.
                msgOutput.MessageInfo.Add("T6_OPVAL", Convert.ToInt32(val, CultureInfo.InvariantCulture));

                args.Messages.Add(msgOutput);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_SRUDefaultConnectionStatus"))
            {
                // The default connection status goes out as an integer under T6_OUTPUT1.
                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT1",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", Convert.ToInt32(val, CultureInfo.InvariantCulture));

                args.Messages.Add(msgOutput);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("Λͽϭ"))
            {
                // This branch and the next each send the value as text under two message names.
                // The cast to string throws for any value that is not a string.
                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutputMethod = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_METHODS0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutputMethod.MessageInfo.Add("T6_OP_METHODS", (string)val);
                args.Messages.Add(msgOutputMethod);

                InterPlugInMessage msgOutputMethod1 = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT1",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutputMethod1.MessageInfo.Add("T6_OP_METHODS", (string)val);
                args.Messages.Add(msgOutputMethod1);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_OUTPUT_METHODS1"))
            {
                // Sends the same pair of messages as the branch above, but in reverse order.
                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutputMethod1 = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_METHODS1",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutputMethod1.MessageInfo.Add("T6_OP_METHODS", (string)val);
                args.Messages.Add(msgOutputMethod1);

                InterPlugInMessage msgOutputMethod = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutputMethod.MessageInfo.Add("T6_OP_METHODS", (string)val);
                args.Messages.Add(msgOutputMethod);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_OUTPUTID"))
            {
                // The remaining branches read characters 5 and 6 of the second '_'-separated part,
                // which must have at least seven characters. Example: a part "PORTX31" gives port
                // value 3 and serial character '1'.
                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // char.GetNumericValue returns -1 for a character that is not a digit, so a letter
                // in that position yields a port value of -1.
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The serial id is sent as the raw char, not converted to a number.
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputID = new InterPlugInMessage
                {
                    Name = "T6_OUTPUTID",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // Each of these branches sends three messages in order: the port under T6_OUTPUT0,
                // the serial under T6_OUTPUT_SERIAL, and then the value under its own name.
                msgOutputID.MessageInfo.Add("T6_OP_ID", (string)val);
                args.Messages.Add(msgOutputID);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_OUTPUT_DATAFLOW_NOTIFIED"))
            {

                // Parses the name the same way as the T6_OUTPUTID branch. It then sends the value
                // as text under T6_OP_DATAFLOW_NOTIFIED.
                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputNotif = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_DATAFLOW_NOTIFIED",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutputNotif.MessageInfo.Add("T6_OP_DATAFLOW_NOTIFIED", (string)val);
                args.Messages.Add(msgOutputNotif);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);

            }
            else if (name.Contains("T6_OUTPUT_CHANNELS"))
            {

                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputDataflow = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_CHANNELS",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The channels value is sent as an integer using invariant culture.
                msgOutputDataflow.MessageInfo.Add("T6_OP_CHANNELS", Convert.ToInt32(val, CultureInfo.InvariantCulture));
                args.Messages.Add(msgOutputDataflow);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);

            }
            else if (name.Contains("T6_OUTPUT_CONNECTION"))
            {

                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputConn = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_CONNECTION",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The connection value is sent as an integer using invariant culture.
                msgOutputConn.MessageInfo.Add("T6_OP_CONNECTION", Convert.ToInt32(val, CultureInfo.InvariantCulture));
                args.Messages.Add(msgOutputConn);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_OUTPUT_MODE"))
            {

                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputConn = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_MODE",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The mode value is sent as text, so a non-string value makes the cast throw.
                msgOutputConn.MessageInfo.Add("T6_OP_MODE", (string)val);
                args.Messages.Add(msgOutputConn);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_OUTPUT_CH_CLUSTER"))
            {

                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputChClstr = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_CH_CLUSTER",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The cluster value is sent as an integer using invariant culture.
                msgOutputChClstr.MessageInfo.Add("T6_OP_CH_CLUSTER", Convert.ToInt32(val, CultureInfo.InvariantCulture));
                args.Messages.Add(msgOutputChClstr);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
            else if (name.Contains("T6_OUTPUT_CH_COUNT"))
            {

                // Tested after the cluster branch. The two names share only the T6_OUTPUT_CH_
                // part, so the order between them does not change which branch a name takes.
                var temp = name.Split('_')[1].ToCharArray();

                InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
                InterPlugInMessage msgOutput = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT0",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutput.MessageInfo.Add("T6_OPVAL", (int)char.GetNumericValue(temp[5]));
                args.Messages.Add(msgOutput);

                InterPlugInMessage msgs = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_SERIAL",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgs.MessageInfo.Add("T6_OUT_SERIAL", temp[6]);

                args.Messages.Add(msgs);

                InterPlugInMessage msgOutputCount = new InterPlugInMessage
                {
                    Name = "T6_OUTPUT_CH_COUNT",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                msgOutputCount.MessageInfo.Add("T6_OP_CH_COUNT", Convert.ToInt32(val, CultureInfo.InvariantCulture));
                args.Messages.Add(msgOutputCount);

                args.SenderUid = Uid;

                NotifyInterPlugInMessage(args);
            }
        }

        // Resets the sink counters and broadcasts the SRU link check request.
        private void CheckForSRU(string msg_sru)
        {
            // Both counters are zeroed before the reset goes out, so replies to it build up from
            // zero in ReceiveInterPlugInMessage.
            rx_from_sink = 0;
            rx_messages_received = 0;

            var args = new InterPlugInMessageEventArgs
            {
                SenderUid = Uid
            };

            args.Messages.Add(new InterPlugInMessage
            {
                Name = "SC5xx_SRU_RESET",
                Direction = EInterPlugInMessageDirection.HierarchyDown
            });

            // The reset is sent as its own notification, ahead of the check.
            NotifyInterPlugInMessage(args);

            // The same args object is cleared and reused for the check message.
            args.Messages.Clear();

            args.Messages.Add(new InterPlugInMessage
            {
                Name = "SC5xx_SRU_CHECK",
                Direction = EInterPlugInMessageDirection.HierarchyDown
            });

            // The counters hold zero here unless a reply reached ReceiveInterPlugInMessage while
            // the reset was being sent.
            args.Messages.Last().MessageInfo.Add("SC5xx_SINK_COUNT", rx_from_sink);
            args.Messages.Last().MessageInfo.Add("SC5xx_DEGRADE_COUNT", rx_messages_received);
            // The link text from the intra-plugin message is passed on unchanged.
            args.Messages.Last().MessageInfo.Add("SC5xx_SRU_LINK", msg_sru);

            NotifyInterPlugInMessage(args);
        }
    }
}
