/*
 * Models a multi-core processor board as a plugin. It declares the board's pins and settings,
 * rebuilds a part-dependent set of per-channel properties whenever the part number is set or
 * changed, and forwards slot settings to lower plugins as inter-plugin messages. Configure is the
 * hub: the constructor feeds it the initial properties, edits and target replies arrive through
 * it, and it calls SetupChannelProperty and FinalizePlugin, which drives NotifyEnabled.
 * TargetCommunicationCheck writes a status parameter, then polls two flags that Configure sets
 * when a byte reply arrives. RecordingProperties resets two channel-count maxima, asks lower
 * plugins for counts, and forwards what ReceiveInterPlugInMessage accumulated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using DortaTor.Plugins.Cores.Sharc;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Processors
{
    /// <summary>
    /// Builds on BaseProcessor, which owns _pluginProperties and the Notify methods used here. The
    /// overrides below return fixed identity values, and the rest adds the part-specific behaviour.
    /// </summary>
    public class ADSPSC5xx : BaseProcessor
    {
        /// <summary>
        /// Supplies the capture-port list and its default choice. It must be assigned before the
        /// constructor builds the AvailableCapturePorts property, because both AvailableSources and
        /// GetDefaultSelection dereference it.
        /// </summary>
        private SS4SHEnumerate SSEnumerate;
        /// <summary>
        /// Part number whose channel property set is currently registered. Configure rebuilds the
        /// set from this value to know exactly which properties to delete before it adds the new
        /// part's set, so it must be updated only after the new set is built.
        /// </summary>
        private String channelName = String.Empty;
        /// <summary>
        /// Running maxima of the counts reported by lower plugins. RecordingProperties zeroes both
        /// before each request, and ReceiveInterPlugInMessage raises them with Math.Max: replies of
        /// 6 and then 10 leave 10, and replies of 10 and then 6 also leave 10.
        /// </summary>
        private UInt32 maximumNumberOfChannels = 0U;
        private UInt32 maximumNumberOfAudioChannels = 0U;
        /// <summary>
        /// Reply-arrived signal. Configure sets it after decoding a non-empty byte reply from a
        /// target communicator, and TargetCommunicationCheck clears it before sending, polls for
        /// it, and clears it again once it has seen it.
        /// </summary>
        private Boolean recordingTargetSupport = false;
        /// <summary>
        /// Decoded result of the last reply: true when the float read from the reply bytes is
        /// greater than 1, false otherwise, including for an exact 1.0.
        /// </summary>
        private Boolean outputClass = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public ADSPSC5xx()
        {
            // Initialize the variables

            // Pin Definition
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Digital,
                IsSource = false,
                IsTarget = true,
                Name = PinConstants.Input,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = "Data_In",
                type = typeof(IChannel)
            });
            // The two serial-port pins sit on the right edge at one quarter and three quarters of
            // the height, while the digital input above sits midway on the left edge. Positions
            // appear to be fractions of the component's size.
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.SPORT,
                IsSource = false,
                IsTarget = true,
                Name = "Serial Port Link 4 (Data In)",
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.25),
                ChannelName = "Data_Out",
                type = typeof(IChannel)
            });
            // Unlike the two pins above, this one is a source only, so it is the single outgoing
            // connection point.
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.SPORT,
                IsSource = true,
                IsTarget = false,
                Name = "Serial Port Link 5 (Data Out)",
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.75),
                ChannelName = "Data_Out",
                type = typeof(IChannel)
            });

            // Configures Caption of Pins
            CreatePinLocationProperties();

            // Created here, ahead of the property list, because the AvailableCapturePorts
            // initializer below calls GetDefaultSelection and AvailableSources, which both read
            // this field and would fail on null.
            SSEnumerate = new SS4SHEnumerate();

            // Configure the Plugin Properties
            var pluginPropertiesChangedEventArgs = new PluginPropertyChangedEventArgs();
            // The default Value is one of the ItemSource entries on its own, not one of the paired
            // entries. SetupChannelProperty picks the reduced four-channel layout only for strings
            // containing the first two paired entries, so this default gets the eight-channel
            // layout.
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "PartNumber",
                OwnerUid = Uid,
                Value = "ADSP-SC573",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = new List<Object>()
                                 {
                                     "ADSP-SC560/ADSP-SC570",
                                     "ADSP-SC561/ADSP-SC571",
                                     "ADSP-SC562/ADSP-SC572",
                                     "ADSP-SC563/ADSP-SC573",
                                     "ADSP-SC564/ADSP-SC574",
                                     "ADSP-SC565/ADSP-SC575",
                                     "ADSP-SC566/ADSP-SC576",
                                     "ADSP-SC573",
                                     "ADSP-SC567/ADSP-SC577",
                                     "ADSP-SC580",
                                     "ADSP-SC583",
                                     "ADSP-SC584",
                                     "ADSP-SC587",
                                     "ADSP-SC587W",
                                     "ADSP-SC589",
                                     "ADSP-SC589W"
                                 }
            });
            // Every property here carries OwnerUid = Uid. Configure compares that owner with Uid
            // to tell this plugin's own edits from ToolChain changes made by other plugins.
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = PluginConstants.SipEnabled,
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Toolchain Dropdown
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "ToolChainVersion",
                OwnerUid = Uid,
                Value = "VisualDSP-5.0",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Toolchain Path
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "ToolChain",
                OwnerUid = Uid,
                Value = true, // Toolchain Installed
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "ToolChain_Path",
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // LdrFilePath
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "LdrFilePath",
                OwnerUid = Uid,
                Value = "C:\\Program Files (x86)\\DortaTor\\VisualDSP 5.0\\Blackfin\\bin",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // LdrFileName
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "LdrFileName",
                OwnerUid = Uid,
                Value = "ashburnSPCM.ldr",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // AudioPortSerialPortNumber
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "AudioPortSerialPortNumber",
                OwnerUid = Uid,
                Value = 3u,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // ControlPortSerialPortNumber
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "ControlPortSerialPortNumber",
                OwnerUid = Uid,
                Value = 3u,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });            

            // AvailableCapturePorts
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "AvailableCapturePorts",
                OwnerUid = Uid,
                Value = GetDefaultSelection(),
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = AvailableSources(),
            });

            // Echo Audio Slave Launch
            pluginPropertiesChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = PluginConstants.EnablePassThrough,
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            // Everything above travels as NewProperties, so Configure takes its new-part branch.
            // If no Slot_AssignedSlot property exists yet, that branch builds the channel set for
            // the default part and calls FinalizePlugin.
            this.Configure(this, pluginPropertiesChangedEventArgs);
        }

        #region Properties

        /// <summary>
        /// Copied into the ProcessorCompileResult by Compile, together with CommunicationProtocol
        /// and DeviceAddress below.
        /// </summary>
        protected override int AddressByteLength
        {
            get
            {
                return 2;
            }
        }

        public override string Family
        {
            get
            {
                return "ADSP SC5xx";
            }
        }

        public override EProcessingType DefaultDataProcessingType
        {
            get
            {
                return EProcessingType.Sample;
            }
        }

        public override Boolean AllowBothSampleBlockProcessing
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// default(EPartProtocol) is the enum's zero-valued member, whatever that member is named.
        /// </summary>
        public override EPartProtocol CommunicationProtocol
        {
            get
            {
                return default(EPartProtocol);
            }
        }

        /// <summary>
        /// Fixed at 0 and passed unchanged into the compile result.
        /// </summary>
        public override int DeviceAddress
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region Compile functions

        /// <summary>
        /// Wraps the sub-results of the child plugins into one processor result tagged with this
        /// plugin's registered name, Uid and part number. The part number comes from Single over
        /// names containing "PartNumber", so it throws if no property name contains that text or if
        /// more than one does. The (string) cast throws if the value is not a string.
        /// </summary>
        public override ProcessorCompileResult Compile(ICollection<ICompileResult> results, ProjectInfo projectInfo = null)
        {
            // Populate the result
            var result = new ProcessorCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                PartNumber = (string)_pluginProperties.Single(t => t.Name.Contains("PartNumber")).Value
            };
            // These three values come from the fixed overrides above, so every compile of this
            // processor reports the same address length, protocol and device address.
            result.AddressByteLength = AddressByteLength;
            result.CommunicationProtocol = CommunicationProtocol;
            result.DeviceAddress = DeviceAddress;

            // Sub-results are appended in the order the caller's collection enumerates them, with
            // no filtering or de-duplication.
            foreach (var r in results)
            {
                result.SubCompileResults.Add(r);
            }

            return result;
        }

        #endregion

        #region ViewModel Properties

        /// <summary>
        /// The same text as Family and as the last segment of TreeHierarchy; change them together
        /// if the label must stay consistent.
        /// </summary>
        public override String Caption
        {
            get
            {
                return "ADSP SC5xx";
            }
        }

        /// <summary>
        /// Resource paths of the views are plain strings. Moving a XAML file means editing the
        /// matching string here, since nothing else in this class checks them.
        /// </summary>
        public override String UiReference
        {
            get
            {
                return "DortaTor.Plugins.Processors/DortaTor.Plugins.Processors/ADSPSC5xx/ADSPSC5xx.View.xaml";
            }
        }

        public override String DefaultExpandedUiReference
        {
            get
            {
                return "DortaTor.Plugins.Processors/DortaTor.Plugins.Processors/ADSPSC5xx/ADSPSC5xx.SetUp.xaml";
            }
        }

        /// <summary>
        /// A new dictionary is built on each read. The key is the caption of the extra
        /// configuration view and the value its resource path.
        /// </summary>
        public override IDictionary<String, String> AdditionalConfigViews
        {
            get
            {
                return new Dictionary<String, String>
                           {
                               { "Board Settings", "DortaTor.Plugins.Processors/DortaTor.Plugins.Processors/ADSPSC5xx/ADSPSC5xx.Create.xaml" }
                           };
            }
        }

        /// <summary>
        /// The '|' separators give the nesting levels under which the plugin is listed.
        /// </summary>
        public override String TreeHierarchy
        {
            get
            {
                return "Processors|Family|ADSP SC5xx";
            }
        }

        public override String Documentation
        {
            get
            {
                return "DortaTor.Plugins.Processors/DortaTor.Plugins.Processors/ADSPSC5xx/Documentation/index.html";
            }
        }

        /// <summary>
        /// Returns a fresh single-entry collection on every read, so callers cannot change a shared
        /// instance.
        /// </summary>
        public override IReadOnlyCollection<String> AlternateNames
        {
            get
            {
                return new Collection<string>
                           {
                               "Processor"
                           };
            }
        }

        #endregion

        #region Plugin Members

        /// <summary>
        /// The namespace-qualified type name, so this identifier follows any rename or namespace
        /// move of the class.
        /// </summary>
        public override String Name
        {
            get
            {
                return typeof(ADSPSC5xx).FullName;
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion


        /// <summary>
        /// Runs for the initial properties, for every property edit and for replies from a target
        /// communicator. It echoes changed properties back, rebuilds the channel set when the part
        /// number changes, and decodes a byte reply into outputClass.
        /// </summary>
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            // The loop below echoes values read from _pluginProperties, not from args, so it
            // depends on the base call having applied the incoming values first.
            base.Configure(sender, args);

            #region Processing Part and links

            // Carries the caller's IsUndoRequired flag, so the echoed notification is undone or
            // kept together with the edit that caused it.
            var updatedProperties = new PluginPropertyChangedEventArgs { IsUndoRequired = args.IsUndoRequired };

            // Check the properties and update
            foreach (var property in _pluginProperties)
            {
                // Check Updated Owned Properties
                if (args.UpdatedProperties.Any(t => t.Name == property.Name && t.OwnerUid == Uid))
                {
                    // An edit to one of this plugin's own properties is echoed with the value now
                    // held in _pluginProperties, re-tagged as plugin-specific and same-level.
                    updatedProperties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                else if (args.UpdatedProperties.Any(t => t.Name == PluginConstants.EnablePassThrough && t.Name == property.Name))
                {
                    // EnablePassThrough is matched by name from any owner. The echoed value is
                    // taken from args, not from _pluginProperties, and becomes null if the
                    // matching entry vanished, because of the ?. operator.
                    updatedProperties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = PluginConstants.EnablePassThrough,
                        OwnerUid = Uid,
                        Value = args.UpdatedProperties.FirstOrDefault(t => t.Name == PluginConstants.EnablePassThrough)?.Value,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
            }

            // Check tool chain updated by another plugin
            if (args.UpdatedProperties.Any(t => t.Name == "ToolChain" && t.OwnerUid != Uid && t.PropertyType == EPluginPropertyType.PluginSpecific))
            {
                // When another plugin reports a plugin-specific ToolChain change, this plugin
                // answers with its own ToolChain property whose value is the current PartNumber
                // value. Single throws unless exactly one PartNumber property exists.
                updatedProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "ToolChain",
                    OwnerUid = Uid,
                    Value = _pluginProperties.Single(t => t.Name == "PartNumber").Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Update processor properties
            if (updatedProperties.UpdatedProperties.Any())
            {
                // All echoes go out in one notification, and only when at least one was collected,
                // so an unrelated edit produces no notification.
                NotifyPropertyChanged(updatedProperties);
            }

            // Recreate the channel properties when the part number changes
            if (args.UpdatedProperties.Any(t => t.Name == "PartNumber"))
            {
                // The part-number update path runs only when some property name contains
                // "Slot_AssignedSlot"; otherwise a changed part number leaves the channel set
                // untouched.
                if (_pluginProperties.Any(t => t.Name.Contains("Slot_AssignedSlot")))
                {
                    // Remove the channel properties of the previous part
                    PluginPropertyChangedEventArgs DefChannel = SetupChannelProperty(channelName);
                    // Rebuilds the previous part's set from channelName and turns it into a
                    // removal request. ToList snapshots NewProperties before each item is copied
                    // into DeletedProperties, and Clear then ensures the request adds nothing.
                    DefChannel.NewProperties.ToList().ForEach(t => DefChannel.DeletedProperties.Add(t));
                    DefChannel.NewProperties.Clear();

                    // The old set is removed before the new one is added, because both sets share
                    // names such as Chan_0_Type. Going from eight to four channels removes 130
                    // properties and adds 66.
                    base.Configure(sender, DefChannel);
                    NotifyPropertyChanged(DefChannel);

                    // Add the channel properties of the selected part
                    string channel = Convert.ToString(_pluginProperties.Single(t => t.Name == "PartNumber").Value, CultureInfo.InvariantCulture);

                    PluginPropertyChangedEventArgs channelProp = SetupChannelProperty(channel);
                    // Updated right after the new set is built, so the next part change deletes
                    // this set rather than the earlier one.
                    channelName = channel;

                    base.Configure(sender, channelProp);
                    NotifyPropertyChanged(channelProp);

                    // Re-announces every slot property to lower plugins, so they see the current
                    // slot values after the rebuild.
                    FinalizePlugin();
                }
            }
            else if (args.NewProperties.Any(t => t.Name == "PartNumber"))
            {
                // First-time creation, such as the constructor's call: this path runs only while
                // no slot property exists, so it cannot add a second channel set on top of an
                // existing one.
                if (!_pluginProperties.Any(t => t.Name.Contains("Slot_AssignedSlot")))
                {
                    // channelName comes from _pluginProperties while the set is built from the
                    // args value. Both are normally the same string, and a later update deletes by
                    // channelName.
                    channelName = Convert.ToString(_pluginProperties.Single(t => t.Name == "PartNumber").Value, CultureInfo.InvariantCulture);
                    // Cannot be null here, because the enclosing condition already found a new
                    // PartNumber entry. The (String) cast below throws if its value is not a
                    // string.
                    PluginProperty PartNumberProperty = args.NewProperties.FirstOrDefault(t => t.Name == "PartNumber");
                    var DefChannel = SetupChannelProperty((String)PartNumberProperty.Value);
                    base.Configure(sender, DefChannel);
                    NotifyPropertyChanged(DefChannel);
                    FinalizePlugin();
                }
            }

            // Reply handling applies only when the sender is an ITargetCommunicator and at least
            // one updated property belongs to this plugin. Plain edits from other senders never
            // touch the reply flags.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid) && sender is ITargetCommunicator)
            {
                // Only the first updated property is inspected, which may not be the one that
                // matched the owner check above. Values that are not byte collections are ignored.
                PluginProperty prop = args.UpdatedProperties.FirstOrDefault();
                if (prop != null)
                {
                    ICollection<byte> bytes = prop.Value as ICollection<byte>;
                    if (bytes != null)
                    {
                        // Reset before decoding, so an empty reply leaves outputClass false
                        // without setting the arrival flag.
                        outputClass = false;
                        byte[] array = bytes.ToArray();
                        // The reply order is reversed before BitConverter reads it in machine byte
                        // order. On a little-endian host, this makes the reply's first byte the
                        // float's most significant byte.
                        Array.Reverse(array, 0, array.Length);
                        // An empty reply is skipped. A reply of one to three bytes reaches
                        // ToSingle, which throws because it needs four bytes from index 0; bytes
                        // beyond the first four of the reversed array are ignored.
                        if (array.Count() != 0)
                        {
                            // Example: a reply 3F 80 00 00 reverses to 00 00 80 3F and reads as
                            // 1.0, which is not greater than 1, so outputClass is false. A reply
                            // 40 00 00 00 reads as 2.0, so outputClass is true.
                            Single val = BitConverter.ToSingle(array, 0);
                                if (val > 1)
                            {
                                outputClass = true;
                            }
                            else
                            {
                                outputClass = false;
                            }
                            // Set last, after outputClass holds its final value, because
                            // TargetCommunicationCheck returns outputClass as soon as it sees this
                            // flag.
                            recordingTargetSupport = true;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// After the base finalization, re-sends the value of every property whose name contains
        /// "Slot_AssignedSlot" through NotifyEnabled, in _pluginProperties order.
        /// </summary>
        public override void FinalizePlugin()
        {
            base.FinalizePlugin();

            // Update Parent for ChannelName of each property
            foreach (var item in _pluginProperties)
            {
                // Matched by substring, so any property name that contains the text is sent,
                // including names with extra prefixes or suffixes.
                if (item.Name.Contains("Slot_AssignedSlot"))
                {
                    // NotifyEnabled chooses its message by further substrings of the same name,
                    // and the first of its branches that matches wins.
                    NotifyEnabled(item.Name, item.Value);
                }
            }
        }

        /// <summary>
        /// Collects channel-count replies that lower plugins send back after RecordingProperties
        /// asks for them. Each reply can only raise the stored maxima, never lower them.
        /// </summary>
        public override void ReceiveInterPlugInMessage(Object sender, InterPlugInMessageEventArgs args)
        {
            base.ReceiveInterPlugInMessage(sender, args);

            // Only the first channel-count response in a batch is read; any further responses in
            // the same args are ignored.
            InterPlugInMessage msg = args.Messages.FirstOrDefault(t => t.Name.Equals(MessageConstants. _channelCountsResponse, StringComparison.InvariantCulture));

            if (msg != null)
            {
                // First throws if either key is missing. Convert.ToUInt32 throws on a negative or
                // non-numeric value, and with CurrentCulture the accepted number format depends on
                // the user's locale.
                var chleft = Convert.ToUInt32(msg.MessageInfo.First(t => t.Key.Equals(MessageConstants._channelCountsResponseChannel, StringComparison.InvariantCulture)).Value, CultureInfo.CurrentCulture);
                var chright = Convert.ToUInt32(msg.MessageInfo.First(t => t.Key.Equals(MessageConstants._channelCountsResponseOpenSource, StringComparison.InvariantCulture)).Value, CultureInfo.CurrentCulture);
                // Keeps the largest counts seen since the last reset. With maxima 4/2 and a reply
                // 8/1, the result is 8 channels and 2 audio channels.
                maximumNumberOfChannels = Math.Max(maximumNumberOfChannels, chleft);
                maximumNumberOfAudioChannels = Math.Max(maximumNumberOfAudioChannels, chright);
            }
        }


        /// <summary>
        /// Notify Browser view model about the intra-plugin message.
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Reacts only to the channel-source-information key; every other intra-plugin message
            // is ignored.
            if (args.Messages.Any(t => t.Key == MessageConstants._channelSourceInformation))
            {
                // The value is turned into text with the current culture and passed on unchanged
                // as the list of available channels.
                string message = Convert.ToString(args.Messages.First(t => t.Key == MessageConstants._channelSourceInformation).Value, CultureInfo.CurrentCulture);
                RecordingProperties(message);
            }
        }

        /// <summary>
        /// Lists the two core children of this processor. The two entries differ only in CoreID 1
        /// and 2, and both are given the current part number.
        /// </summary>
        protected override List<PluginChild> FormChildDetails()
        {
            var children = new List<PluginChild>
            {
                new PluginChild
                {
                    Name = "SharcXICore_ADI_1.0.0.0",
                    Type = typeof(ICore),
                    Position = new Position(0.0, 0.0)
                }
            };
            // Last() is the entry just created, so the settings below attach to the first core.
            children.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = "CoreID",
                Value = 1
            });
            // Throws a NullReferenceException if no PartNumber property exists yet, because
            // FirstOrDefault then yields null before .Value is read.
            children.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = "PartNumber",
                Value = Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == "PartNumber").Value, CultureInfo.CurrentCulture)
            });

            // Second core entry with the same name, type and position; only its CoreID
            // distinguishes it.
            children.Add(new PluginChild
            {
                Name = "SharcXICore_ADI_1.0.0.0",
                Type = typeof(ICore),
                Position = new Position(0.0, 0.0)
            });
            children.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = "CoreID",
                Value = 2
            });
            children.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = "PartNumber",
                Value = Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == "PartNumber").Value, CultureInfo.CurrentCulture)
            });
            return children;
        }
        /// <summary>
        /// Writes 1 to the status parameter and waits for Configure to see a byte reply. It returns
        /// true only when the reply decodes to a float greater than 1.
        /// </summary>
        public override bool TargetCommunicationCheck()
        {
            // Both flags are cleared before sending, so a reply left over from an earlier check is
            // not taken as this one's answer.
            this.outputClass = false;
            this.recordingTargetSupport = false;
            ICollection<IParameter> parameters = new Collection<IParameter>();

            // Add parameters to the collection.
            IParameter param = new NumericParameter
            {
                Name = "Platform_Status_Check", // Parameter to check target communication
                Value = 1,
                ModuleId = Uid,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true
            };
            parameters.Add(param);

            // The write goes out through the read/write event, and the answer comes back later as
            // an update passed to Configure by a target communicator.
            NotifyReadWriteEvent(new ReadWriteEventArgs(parameters));

            // Wait briefly because the target could be paused (its message queue disabled) due to debugging.
            Thread.Sleep(100);

            // Retry until we get a response
            int retry = 0;
            // Post-increment allows 200 checks, 10 ms apart, after the initial 100 ms pause, so
            // the wait gives up after roughly 2.1 seconds plus scheduling delays.
            while (retry++ < 200)
            {
                if (this.recordingTargetSupport)
                {
                    // Cleared on success so that the next call, or any later reply, starts from a
                    // known state.
                    this.recordingTargetSupport = false;
                    return this.outputClass;
                }
                Thread.Sleep(10);
            }
            // On timeout, returns whatever outputClass holds. That stays false unless a reply sets
            // it after the last check.
            return outputClass;
        }

        /// <summary>
        /// Copies every entry of the tool-chain enumeration into a list of Object, the element type
        /// that ItemSource uses in the constructor.
        /// </summary>
        private IList<Object> AvailableSources()
        {
            IList<Object> sources = new List<Object>();
            foreach (var mode in SSEnumerate.GetToolChainList())
            {
                sources.Add(mode);
            }
            return sources;
        }

        /// <summary>
        /// Used only by the constructor, as the initial value of AvailableCapturePorts.
        /// </summary>
        private String GetDefaultSelection()
        {
            return SSEnumerate.GetDefaultSelection();
        }

        /// <summary>
        /// Builds, but does not apply, the full channel property set for a part string. Callers
        /// pass the result to base.Configure and NotifyPropertyChanged, or turn it into deletions.
        /// The output depends only on the string, which is what lets Configure delete an old set by
        /// rebuilding it. The eight-channel layout yields 130 properties and the four-channel
        /// layout 66.
        /// </summary>
        private PluginPropertyChangedEventArgs SetupChannelProperty(String Value)
        {
            var args = new PluginPropertyChangedEventArgs();

            string selectedMode = Value;

            // Eight channels by default, of which the first four are the fixed 32-bit channels;
            // the reduced layout below drops to four channels.
            UInt32 numOfChannels = 8;
            UInt32 numOfFixedChannels = 4;

            // Substring match on the first two paired dropdown entries. Any other string,
            // including a single part name or an unknown value, gets eight channels.
            if(selectedMode.Contains("ADSP-SC560/ADSP-SC570") || selectedMode.Contains("ADSP-SC561/ADSP-SC571"))
            {
                numOfChannels = 4;
            }
            // Add Con_Location Property for pipe connectivity
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Con_Location",
                OwnerUid = Uid,
                Value = 2u,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Con_Location and Con_Rows use uint values while the Con_* entries below use strings.
            // Keep each value's existing type when editing, since readers may convert or cast
            // them.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Con_Rows",
                OwnerUid = Uid,
                Value = 1u,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The reduced layout gets "2" columns and the full layout "6". Con_Alignment_In is "0"
            // in both branches.
            if(selectedMode.Contains("ADSP-SC560/ADSP-SC570") || selectedMode.Contains("ADSP-SC561/ADSP-SC571"))
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Con_Columns",
                    OwnerUid = Uid,
                    Value = "2",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Con_Alignment_In",
                    OwnerUid = Uid,
                    Value = "0",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            else
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Con_Columns",
                    OwnerUid = Uid,
                    Value = "6",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Con_Alignment_In",
                    OwnerUid = Uid,
                    Value = "0",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            }
            // Starts at index 2: eight channels produce Chan_Didt_Proc2 through Chan_Didt_Proc7,
            // and four channels produce Proc2 and Proc3.
            for (UInt32 channelIndex = 2; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_Didt_Proc" + channelIndex.ToString(CultureInfo.InvariantCulture),
                    OwnerUid = Uid,
                    Value = string.Empty,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // The reserved entry holds one of two fixed map names, chosen by the same part test as
            // above.
            if (selectedMode.Contains("ADSP-SC560/ADSP-SC570") || selectedMode.Contains("ADSP-SC561/ADSP-SC571"))
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_Didt_Reserve",
                    OwnerUid = Uid,
                    Value = "ADAU1761_ChannelMapExtendedLeft",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            else
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_Didt_Reserve",
                    OwnerUid = Uid,
                    Value = "ADAU1761_ChannelMapOpenSource",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Starts at index 1: eight channels produce Alloc1 through Alloc7, and four channels
            // produce Alloc1 through Alloc3.
            for (UInt32 channelIndex = 1; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_Didt_Alloc" + channelIndex.ToString(CultureInfo.InvariantCulture),
                    OwnerUid = Uid,
                    Value = string.Empty,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Channels 0 to 3 always get "32" for input and output sample size, whatever the
            // channel count.
            for (UInt32 channelIndex = 0; channelIndex < numOfFixedChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_InSampleSize",
                    OwnerUid = Uid,
                    Value = "32",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_OutSampleSize",
                    OwnerUid = Uid,
                    Value = "32",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Channels 4 to 7 get "16". In the four-channel layout the start equals the end, so
            // this loop adds nothing.
            for (UInt32 channelIndex = numOfFixedChannels; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_InSampleSize",
                    OwnerUid = Uid,
                    Value = "16",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_OutSampleSize",
                    OwnerUid = Uid,
                    Value = "16",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // ChanMap trace: four channels give 1, 6, 8, 8 for channels 0 to 3, and eight channels
            // give 2, 8, 8, 8, 6, 8, 8, 8. Every index not named in a branch falls to "8".
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                String value;
                if (selectedMode.Contains("ADSP-SC560/ADSP-SC570") || selectedMode.Contains("ADSP-SC561/ADSP-SC571"))
                {
                    if (channelIndex == 0)
                    {
                        value = "1";
                    }
                    else if (channelIndex == 1)
                    {
                        value = "6";
                    }
                    else if (channelIndex == 2)
                    {
                        value = "8";
                    }
                    else
                    {
                        value = "8";
                    }
                }
                else
                {
                    if (channelIndex == 0)
                    {
                        value = "2";
                    }
                    else if (channelIndex == 4)
                    {
                        value = "6";
                    }
                    else if (channelIndex == 5)
                    {
                        value = "8";
                    }
                    else
                    {
                        value = "8";
                    }
                }
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_ChanMap",
                    OwnerUid = Uid,
                    Value = value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Every channel gets the same map size "8", regardless of part.
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_ChanMapSize",
                    OwnerUid = Uid,
                    Value = "8",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // _Type and _Proc are both int 1 for every channel, unlike the string values of the
            // size and map entries.
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_Type",
                    OwnerUid = Uid,
                    Value = 1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_Proc",
                    OwnerUid = Uid,
                    Value = 1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Every channel starts with input and output pipe 0.
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_OPipe",
                    OwnerUid = Uid,
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_IPipe",
                    OwnerUid = Uid,
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Only channel 0 starts with in-place processing "1"; all others get "0".
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                String value;
                if (channelIndex == 0)
                {
                    value = "1";
                }
                else
                {
                    value = "0";
                }
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_InplaceProcessing",
                    OwnerUid = Uid,
                    Value = value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Every channel gets processor type "0".
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_ProcessorType",
                    OwnerUid = Uid,
                    Value = "0",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // ChanNum follows ChanMap except in the four-channel layout at channel 0: there
            // ChanMap is "1" while ChanNum is 2. Values here are ints, not strings.
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                int value;
                if (selectedMode.Contains("ADSP-SC560/ADSP-SC570") || selectedMode.Contains("ADSP-SC561/ADSP-SC571"))
                {

                    if (channelIndex == 0)
                    {
                        value = 2;
                    }
                    else if (channelIndex == 1)
                    {
                        value = 6;
                    }
                    else if (channelIndex == 2)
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
                    if (channelIndex == 0)
                    {
                        value = 2;
                    }
                    else if (channelIndex == 4)
                    {
                        value = 6;
                    }
                    else if (channelIndex == 5)
                    {
                        value = 8;
                    }
                    else
                    {
                        value = 8;
                    }
                }
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_ChanNum",
                    OwnerUid = Uid,
                    Value = value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // ChannelMapLocation

            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                // Every channel's map location is int 8.
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_ChannelMapLocation",
                    OwnerUid = Uid,
                    Value = 8,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // HeapMapLocation
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                // Both layouts give channel 0 a heap map location of 24 and every other channel
                // 32. The branch structure only mirrors the ChanMap choice.
                int value;
                if (selectedMode.Contains("ADSP-SC560/ADSP-SC570") || selectedMode.Contains("ADSP-SC561/ADSP-SC571"))
                {

                    if (channelIndex == 0)
                    {
                        value = 24;
                    }
                    else if (channelIndex == 1)
                    {
                        value = 32;
                    }
                    else if (channelIndex == 2)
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
                    if (channelIndex == 0)
                    {
                        value = 24;
                    }
                    else if (channelIndex == 4)
                    {
                        value = 32;
                    }
                    else if (channelIndex == 5)
                    {
                        value = 32;
                    }
                    else
                    {
                        value = 32;
                    }
                }
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_HeapMapLocation",
                    OwnerUid = Uid,
                    Value = value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Every channel gets heap size 32. The set is returned unapplied, so building it has
            // no side effects.
            for (UInt32 channelIndex = 0; channelIndex < numOfChannels; channelIndex++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Chan_" + channelIndex + "_HeapSize",
                    OwnerUid = Uid,
                    Value = 32,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            return args;

        }


        /// <summary>
        /// Translates one property, identified by a name fragment, into inter-plugin messages sent
        /// down the hierarchy. Branches are tested in order with Contains, and the first match
        /// sends its messages and stops. A name matching no branch sends nothing.
        /// </summary>
        private void NotifyEnabled(String subString, Object item)
        {
            // Con_Location maps to serial port 4 and Con_Rows to serial port 5. Each sends the
            // value as an enable flag.
            if (subString.Contains("Con_Location"))
            {
                var message = new InterPlugInMessageEventArgs();

                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };

                // Convert.ToInt32 turns a bool into 1 or 0, and parses a numeric string with
                // invariant-culture rules. A non-numeric string throws FormatException.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4SipEnabled, Convert.ToInt32(item, CultureInfo.InvariantCulture));

                message.Messages.Add(interPlugInMessage);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;

            }
            else if (subString.Contains("Con_Rows"))
            {
                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort5,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort5SipEnabled, Convert.ToInt32(item, CultureInfo.InvariantCulture));
                message.Messages.Add(interPlugInMessage);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;

            } // SlotCount
            else if (subString.Contains("SlotCount"))
            {
                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                // The SlotCount value is sent twice: as the serial-port-4 code-generator setting
                // and as a configuration-change call. The (String) casts throw if the value is not
                // a string.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4CodeGenerator, (String)item);
                message.Messages.Add(interPlugInMessage);
                var subMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._configurationChange,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                subMessage.MessageInfo.Add(MessageConstants._configurationChangeParameterCall, (String)item);
                message.Messages.Add(subMessage);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;
            }
            else if (subString.Contains(MessageConstants._partNumberSC))
            {
                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage()
                {
                    Name = MessageConstants._partNumberSC,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // A part-number property produces a platform-change message plus a separate
                // PartNumberChange message, both carrying the same string.
                interPlugInMessage.MessageInfo.Add(MessageConstants._platformChange, (String)item);
                message.Messages.Add(interPlugInMessage);

                var subMessage = new InterPlugInMessage()
                {
                    Name = "PartNumberChange",
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                subMessage.MessageInfo.Add("PartNumberChangeValue", (String)item);
                message.Messages.Add(subMessage);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;
            }
            else if (subString.Contains(MessageConstants._serialPort4AssignedSlot))
            {
                // Every slot branch takes the second '_'-separated segment of the name, so a name
                // without '_' throws here. For a name A_abcde3x_B, the segment is abcde3x, giving
                // slot 3 from its sixth character and the character 'x' as data size.
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();

                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                // Char.GetNumericValue returns -1 for a non-digit, so a non-digit sixth character
                // sends slot -1. A segment shorter than seven characters throws
                // IndexOutOfRangeException.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                // The seventh character is sent as a char, not converted to a number.
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4AssignedSlot,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                // The first two messages select the port and slot. The third carries the
                // property's own value, and the same three-message pattern repeats in each branch
                // below.
                interPlugInMessage2.MessageInfo.Add(MessageConstants._serialPort4Value, (String)item);
                message.Messages.Add(interPlugInMessage2);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;
            }
            else if (subString.Contains(MessageConstants._serialPort4SlotEnable))
            {
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();

                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                // Slot-enable uses the same slot and data-size extraction as the assigned-slot
                // branch, differing only in the third message.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4SlotEnable,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage2.MessageInfo.Add(MessageConstants._serialPort4SlotEnableValue, (String)item);
                message.Messages.Add(interPlugInMessage2);
                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;

            }
            else if (subString.Contains(MessageConstants._serialPort4SlotFlowType))
            {
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                // The flow-type value is sent as an int, so it must convert with Convert.ToInt32.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4SlotFlowType,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage2.MessageInfo.Add(MessageConstants._serialPort4SlotFlowTypeValue, Convert.ToInt32(item, CultureInfo.InvariantCulture));
                message.Messages.Add(interPlugInMessage2);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;

            }
            else if (subString.Contains(MessageConstants._serialPort4SlotDataFormat))
            {
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The data-format value is sent as an int as well.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4SlotDataFormat,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage2.MessageInfo.Add(MessageConstants._serialPort4SlotDataFormatValue, Convert.ToInt32(item, CultureInfo.InvariantCulture));
                message.Messages.Add(interPlugInMessage2);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;
            }
            else if (subString.Contains("SerialPort4SlotChannel"))
            {
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // The slot-channel value is sent as the string itself, so it must already be a
                // string.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage()
                {
                    Name = "SerialPort4SlotChannel",
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage2.MessageInfo.Add("SerialPort4SlotChannelValue", (String)item);
                message.Messages.Add(interPlugInMessage2);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;
            }
            else if (subString.Contains("SerialPort4SlotWordLength"))
            {
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // Word length goes out as an int, with the same slot and data-size prefix
                // messages.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage()
                {
                    Name = "SerialPort4SlotWordLength",
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage2.MessageInfo.Add("SerialPort4SlotWordLengthValue", Convert.ToInt32(item, CultureInfo.InvariantCulture));
                message.Messages.Add(interPlugInMessage2);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
                return;
            }
            else if (subString.Contains("SerialPort4SlotPolarity"))
            {
                char[] Characters = subString.Split('_')[1].ToCharArray();

                var message = new InterPlugInMessageEventArgs();
                var interPlugInMessage = new InterPlugInMessage
                {
                    Name = MessageConstants._serialPort4,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };
                // Polarity goes out as an int. This last branch has no return, but nothing follows
                // it, so the effect is the same.
                interPlugInMessage.MessageInfo.Add(MessageConstants._serialPort4AssignedSlot, (Int32)Char.GetNumericValue(Characters[5]));
                message.Messages.Add(interPlugInMessage);

                var interPlugInMessage1 = new InterPlugInMessage()
                {
                    Name = MessageConstants._serialPort4DataSize,
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage1.MessageInfo.Add(MessageConstants._serialPort4SlotDataSize, Characters[6]);
                message.Messages.Add(interPlugInMessage1);

                var interPlugInMessage2 = new InterPlugInMessage()
                {
                    Name = "SerialPort4SlotPolarity",
                    Direction = EInterPlugInMessageDirection.HierarchyDown,
                };
                interPlugInMessage2.MessageInfo.Add("SerialPort4SlotPolarityValue", Convert.ToInt32(item, CultureInfo.InvariantCulture));
                message.Messages.Add(interPlugInMessage2);

                message.SenderUid = Uid;
                NotifyInterPlugInMessage(message);
            }


        }

        /// <summary>
        /// Requests fresh channel counts from lower plugins, then forwards the maxima together with
        /// the available-channel text.
        /// </summary>
        private void RecordingProperties(String msg)
        {


            // Reset so that only replies to this request count. Otherwise a larger count from an
            // earlier configuration would survive through Math.Max.
            maximumNumberOfChannels = 0;
            maximumNumberOfAudioChannels = 0;
            var args = new InterPlugInMessageEventArgs { SenderUid = Uid };
            args.Messages.Add(new InterPlugInMessage
            {
                Name = MessageConstants._channelCounts,
                Direction = EInterPlugInMessageDirection.HierarchyDown
            });

            // Only replies that have reached ReceiveInterPlugInMessage by the time this call
            // returns are reflected in the values sent below.
            NotifyInterPlugInMessage(args);
            // The same args object is reused, so SenderUid carries over and only the message list
            // changes.
            args.Messages.Clear();
            args.Messages.Add(new InterPlugInMessage
            {
                Name = MessageConstants._channelSourceInformationChange,
                Direction = EInterPlugInMessageDirection.HierarchyDown
            });

            // The uint maxima are copied into the message at this point, so later replies do not
            // change what is sent.
            args.Messages.Last().MessageInfo.Add(MessageConstants._channelSourceInformationChangeMaxNoOfChannels, maximumNumberOfChannels);
            args.Messages.Last().MessageInfo.Add(MessageConstants._channelSourceInformationChangeMaxAudNoOfChannels, maximumNumberOfAudioChannels);
            // The channel text received by ReceiveIntraPluginMessage is passed on unchanged.
            args.Messages.Last().MessageInfo.Add(MessageConstants._channelSourceInformationChangeAvailableChannels, msg);
            NotifyInterPlugInMessage(args);


        }
    }
}
