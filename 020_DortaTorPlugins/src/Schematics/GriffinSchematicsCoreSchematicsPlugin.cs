/*
 * Handles inter-plugin messages that resize, edit and export two lists of SportConfig entries: the
 * primary sportConfigurations and the secondary spSportConfigurations. ReceiveInterPlugInMessage
 * first runs the base handler. It then takes the first matching key in a fixed if/else order, so a
 * batch carrying several recognized keys is handled for only one of them. Each branch changes
 * shared fields such as the byte limits and the lists, then republishes the affected list to the
 * host as a JSON string property through NotifyPropertyChanged. Bit-fill queries are answered with
 * a new inter-plugin message, and a set request can merge both lists and write a config file
 * through GenerateConfigFile.
 */
#region Using Directives

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

using DortaTor.Plugins.Cores.Sharc.CodeGeneration;
using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

using static DortaTor.Plugins.Cores.Sharc.TypeDefinitions.SportConfig;
#endregion

namespace DortaTor.Plugins.Schematics
{
    public sealed partial class GriffinSchematics : BaseSchematic, INotifyPlugin
    {
        #region Public Methods
        /// <summary>
        /// This function sets the various SPORT IOCGs
        /// </summary>
        /// <param name="sender">The object of the sender</param>
        /// <param name="args">The plugin Inter Plugin message event arguments.</param>
        public override void ReceiveInterPlugInMessage([SuppressMessage("Microsoft.Reliability",
         "CA2000:Dispose objects before losing scope", Justification = "<Pending>")] object sender, [SuppressMessage
        ("Microsoft.Maintainability", "CA1502:Avoid excessive complexity", Justification = "<Pending>")]
        InterPlugInMessageEventArgs args)
        {
            // Execute the base.
            base.ReceiveInterPlugInMessage(sender, args);

            // Check the messages.
            if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.NoSportChannelsKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage message = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.NoSportChannelsKey, StringComparison.Ordinal));

                // Number of bytes.
                uint oldValue = this.bytesNumber;

                // Get the new number of bytes.
                this.bytesNumber = Convert.ToUInt32(message.MessageInfo[AudioCoreSchematicsConstants.NoChannelsKey],
                CultureInfo.InvariantCulture);

                // Create the plugin property.
                PluginProperty bytesProperty = new PluginProperty
                {
                    Name = AudioCoreSchematicsConstants.BytesNumberKey,
                    Value = this.bytesNumber,
                    OwnerUid = Uid
                };

                // Create event args.
                PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();

                // Add the plugins.
                eventArgs.UpdatedProperties.Add(bytesProperty);

                // Update the host.
                NotifyPropertyChanged(eventArgs);

                // Are we decreasing the bytes?
                if (oldValue > this.bytesNumber)
                {
                    // Remove the exra data.
                    for (int i = 0; i < (oldValue - this.bytesNumber); i++)
                    {
                        // Do we have extra bytes?
                        if (this.sportConfigurations.Count > this.bytesNumber)
                        {
                            // Remove the sizes.
                            this.sportConfigurations.RemoveAt(this.sportConfigurations.Count - 1);
                        }
                    }

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals
            (SigmaConstants.NoSPortChannelsKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage message = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.NoSPortChannelsKey, StringComparison.Ordinal));

                // Number of bytes.
                uint oldValue = this.spBytesNumber;

                // Get the new number of bytes.
                this.spBytesNumber = Convert.ToUInt32(message.MessageInfo[AudioCoreSchematicsConstants.SPNoChannelsKey],
                CultureInfo.InvariantCulture);

                // Create the plugin property.
                PluginProperty bytesProperty = new PluginProperty
                {
                    Name = AudioCoreSchematicsConstants.SPBytesNumberKey,
                    Value = this.spBytesNumber,
                    OwnerUid = Uid
                };

                // Create event args.
                PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();

                // Add the plugins.
                eventArgs.UpdatedProperties.Add(bytesProperty);

                // Update the host.
                NotifyPropertyChanged(eventArgs);

                // Are we decreasing the bytes?
                if (oldValue > this.spBytesNumber)
                {
                    // Remove the exra data.
                    for (int i = 0; i < (oldValue - this.spBytesNumber); i++)
                    {
                        // Do we have extra bytes?
                        if (this.spSportConfigurations.Count > this.spBytesNumber)
                        {
                            // Remove the sizes.
                            this.spSportConfigurations.RemoveAt(this.spSportConfigurations.Count - 1);
                        }
                    }

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals
            (SigmaConstants.ChangeSportDeviceKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage message = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ChangeSportDeviceKey, StringComparison.Ordinal));
                // A device-change batch must also carry exactly one ChangeFromKey message. Single
                // throws InvalidOperationException when that message is absent or repeated, and
                // the same holds for the device message above. The Any check only proves the
                // device key exists, so pairing it with ChangeFromKey is a precondition on whoever
                // builds the batch.
                InterPlugInMessage messageFrom = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ChangeFromKey, StringComparison.Ordinal));

                // Get the text.
                string text = (string)message.MessageInfo[AudioCoreSchematicsConstants.SportKey];
                // text is the newly chosen selection and data is the selection it replaces. Both
                // are read with a direct string cast, so a value of another type throws
                // InvalidCastException, while a null value passes through. data is used only in
                // the equal-count branch, where null or empty skips the update entirely.
                string data = (string)messageFrom.MessageInfo[AudioCoreSchematicsConstants.NewSportKey];

                // Are we less than number of bytes?
                if (this.sportConfigurations.Count < this.bytesNumber)
                {
                    // Create the config info.
                    SportConfig config = new SportConfig();

                    // Set the properties.
                    char[] chars = text.ToCharArray();
                    // This branch runs only while the list holds fewer entries than bytesNumber.
                    // That limit is set by the NoSportChannelsKey branch, which also trims entries
                    // from the end when the limit shrinks. For example, with old 4, new 2 and
                    // three entries, the first loop pass removes one and the second finds Count
                    // equal to the limit. Here the character at index 5 becomes the number:
                    // Char.GetNumericValue returns -1 for a non-digit, and text shorter than seven
                    // characters throws IndexOutOfRangeException.
                    config.SportNumber = (Int32)Char.GetNumericValue(chars[5]);
                    // The character at index 6 picks the half: only 'A' gives 0, and any other
                    // character, including a lowercase 'a', gives 1. With '2' at index 5 and 'B'
                    // at index 6, the new entry holds SportNumber 2 and SportHalf 1 and is
                    // appended at the end of the list.
                    config.SportHalf = (chars[6] == 'A') ? 0 : 1;

                    // Add the info.
                    this.sportConfigurations.Add(config);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);
                }

                // We are equal.
                else if (this.sportConfigurations.Count == this.bytesNumber)
                {
                    // Do we have data?
                    if (!String.IsNullOrEmpty(data))
                    {
                        // Set the chars.
                        char[] chars = data.ToCharArray();
                        // chars holds the previous selection, used to find the entry, and args2
                        // holds the new selection, written into it. FindPrimarySportConfig
                        // receives the raw character at index 6, not the 0/1 half stored on
                        // entries, so any mapping between the two happens inside that lookup.
                        char[] args2 = text.ToCharArray();

                        // Get the config.
                        SportConfig config = FindPrimarySportConfig((Int32)Char.GetNumericValue(chars[5]), chars[6]);

                        // Is it valid?
                        if (config != null)
                        {
                            // Set the data.
                            config.SportNumber = (Int32)Char.GetNumericValue(args2[5]);
                            // The found entry is edited in place, so the list keeps its length and
                            // order and only that entry's number and half change, using the same
                            // index 5 and 6 parsing as the add branch. When the lookup returns
                            // null, nothing is changed and no property is published to the host.
                            config.SportHalf = (args2[6] == 'A') ? 0 : 1;

                            // Create the plugin property.
                            PluginProperty doStuff = new PluginProperty
                            {
                                Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                                Value = JsonConvert.SerializeObject(this.sportConfigurations),
                                OwnerUid = Uid
                            };

                            // Create event args.
                            PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                            // Add the plugins.
                            eventArgsStuff.UpdatedProperties.Add(doStuff);

                            // Update the host.
                            NotifyPropertyChanged(eventArgsStuff);
                        }
                    }
                }

                // We are greater than.
                else
                {
                    // Remove the data.
                    this.sportConfigurations.RemoveAt((int)this.bytesNumber);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.ChangeSPortDeviceKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage message = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ChangeSPortDeviceKey, StringComparison.Ordinal));
                // This branch mirrors the primary device-change branch for the secondary list. The
                // ChangeFromKey message is again required exactly once, but its value is read
                // under SPNewSportKey instead of NewSportKey. The capacity checks that follow
                // compare against spBytesNumber rather than bytesNumber.
                InterPlugInMessage messageFrom = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ChangeFromKey, StringComparison.Ordinal));

                // Get the text.
                string text = (string)message.MessageInfo[AudioCoreSchematicsConstants.SPSportKey];
                // text and data follow the same rules as in the primary branch. A string cast
                // rejects other types, and data matters only when the secondary list already holds
                // exactly spBytesNumber entries.
                string data = (string)messageFrom.MessageInfo[AudioCoreSchematicsConstants.SPNewSportKey];

                // Are we less than number of bytes?
                if (this.spSportConfigurations.Count < this.spBytesNumber)
                {
                    // Create the config info.
                    SportConfig config = new SportConfig();

                    // Set the properties.
                    char[] chars = text.ToCharArray();
                    // A new secondary entry is added only while spSportConfigurations has room
                    // under spBytesNumber. The NoSPortChannelsKey branch sets that limit and trims
                    // trailing entries when it drops. Index 5 must hold a digit, otherwise
                    // SportNumber is stored as -1.
                    config.SportNumber = (Int32)Char.GetNumericValue(chars[5]);
                    // Same half rule as the primary list: exactly 'A' maps to 0 and every other
                    // character maps to 1, after which the entry is appended and the whole
                    // secondary list is republished.
                    config.SportHalf = (chars[6] == 'A') ? 0 : 1;

                    // Add the info.
                    this.spSportConfigurations.Add(config);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);
                }

                // We are equal.
                else if (this.spSportConfigurations.Count == this.spBytesNumber)
                {
                    // Do we have data?
                    if (!String.IsNullOrEmpty(data))
                    {
                        // Set the chars.
                        char[] chars = data.ToCharArray();
                        // The lookup goes through FindSecondarySportConfig rather than the primary
                        // finder, passing the numeric value at index 5 and the raw character at
                        // index 6 of the previous selection, as the primary branch does.
                        char[] args2 = text.ToCharArray();

                        // Get the config.
                        SportConfig config = FindSecondarySportConfig((Int32)Char.GetNumericValue(chars[5]), chars[6]);

                        // Is it valid?
                        if (config != null)
                        {
                            // Set the data.
                            config.SportNumber = (Int32)Char.GetNumericValue(args2[5]);
                            // The matched secondary entry is rewritten in place, and the whole
                            // secondary list is republished under SPSportConfigurationsKey. A
                            // failed lookup leaves both the list and the host untouched.
                            config.SportHalf = (args2[6] == 'A') ? 0 : 1;

                            // Create the plugin property.
                            PluginProperty doStuff = new PluginProperty
                            {
                                Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                                Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                                OwnerUid = Uid
                            };

                            // Create event args.
                            PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                            // Add the plugins.
                            eventArgsStuff.UpdatedProperties.Add(doStuff);

                            // Update the host.
                            NotifyPropertyChanged(eventArgsStuff);
                        }
                    }
                }

                // We are greater than.
                else
                {
                    // Remove the data.
                    this.spSportConfigurations.RemoveAt((int)this.spBytesNumber);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.ConfigureSelectPinForDataKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSelectPinForDataKey, StringComparison.Ordinal));
                // Each configure branch needs a ConfigureSportNoKey message carrying the sport
                // number as a boxed char. The (char) cast on that value is an unboxing conversion,
                // so a value stored as a string or an int throws InvalidCastException before any
                // entry is found.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // messageData resolves the same ConfigureSelectPinForDataKey message as
                // messageSportDevice, so the device number and the selection text both come from
                // that one message's MessageInfo under different keys. The stored selection is the
                // numeric value of the text's last character: a value ending in '3' gives 3, a
                // non-digit ending gives -1, and an empty string makes Last throw.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSelectPinForDataKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Get the value.
                string data = (string)messageData.MessageInfo
                [SigmaConstants.ConfigureKeySelectForData];

                // Is it valid?
                if (config != null)
                {
                    // Set the data.
                    config.DAISelectionForData = (Int32)Char.GetNumericValue(data.Last());

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.ConfigureSelectPinForDataPinKey,
            StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSelectPinForDataPinKey, StringComparison.Ordinal));
                // As in the data-selection branch, ConfigureSportNoKey must be present exactly
                // once. FindSportConfig takes the device as an unboxed Int32 and the number as an
                // unboxed char, so both values must have been stored with exactly those types.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // The pin value comes from the same ConfigureSelectPinForDataPinKey message, read
                // under ConfigureKeyPin. It is parsed with Convert.ToInt32 in the invariant
                // culture, so "12" gives 12, a null string gives 0 and a non-numeric string throws
                // FormatException.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSelectPinForDataPinKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Get the value.
                string data = (string)messageData.MessageInfo[SigmaConstants.ConfigureKeyPin];

                // Is it valid?
                if (config != null)
                {
                    // Set the data.
                    config.DAIPinSelectionForData = Convert.ToInt32(data, CultureInfo.InvariantCulture);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals
            (SigmaConstants.ConfigureClockPolarityKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureClockPolarityKey, StringComparison.Ordinal));
                // The clock-polarity branch uses the same three-message lookup. The device comes
                // from the polarity message, the sport number comes from ConfigureSportNoKey, and
                // the entry to change is whatever FindSportConfig returns for that pair.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // The polarity value is read from the same message and converted with
                // Convert.ToInt32, so it may arrive as an int, a numeric string or another
                // convertible type. Only 1 selects RisingEdge, while 0, 2 or -1 all give
                // FallingEdge. After a successful lookup, the primary and then the secondary list
                // are republished as two separate property-change events.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureClockPolarityKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Get the value.
                Int32 data = Convert.ToInt32(
                messageData.MessageInfo[SigmaConstants.ConfigureKeyClockPolarity], CultureInfo.InvariantCulture);

                // Is it valid?
                if (config != null)
                {
                    // Set the data.
                    config.BitClockSyncPolarity = ((data == 1) ? ClockPolarity.RisingEdge : ClockPolarity.FallingEdge);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals
            (SigmaConstants.ConfigureFrameSyncPolarityKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureFrameSyncPolarityKey, StringComparison.Ordinal));
                // Frame-sync polarity follows the clock-polarity pattern. Here the device and data
                // lookups both resolve to the ConfigureFrameSyncPolarityKey message, while the
                // sport number again comes from ConfigureSportNoKey.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // The value is converted before the entry is checked, so an unconvertible value
                // throws even when FindSportConfig returns null. As with clock polarity, 1 sets
                // FrameSyncPolarity to RisingEdge and any other number sets FallingEdge.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureFrameSyncPolarityKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Get the value.
                Int32 data = Convert.ToInt32(
                messageData.MessageInfo[SigmaConstants.ConfigureKeyFrameSyncPolarity], CultureInfo.InvariantCulture);

                // Is it valid?
                if (config != null)
                {
                    // Set the data.
                    config.FrameSyncPolarity = ((data == 1) ? ClockPolarity.RisingEdge : ClockPolarity.FallingEdge);

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.ConfigureSportModeKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportModeKey, StringComparison.Ordinal));
                // The mode branch also needs ConfigureSportNoKey. Unlike the other configure
                // branches, it also needs a separate ConfigureSportModeSourceKey message that
                // carries the mode text, while the device number comes from the
                // ConfigureSportModeKey message.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // The mode text is read only after an entry is found, and with an as cast. A
                // non-string value therefore becomes null instead of throwing, and null falls
                // through to the default case.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportModeSourceKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Is it valid?
                if (config != null)
                {
                    // Set the mode.
                    string text =
                    messageData.MessageInfo[SigmaConstants.ConfigureKeySportMode] as string;

                    // Set the modes.
                    switch (text)
                    {
                        // Set to I2S.
                        case SigmaConstants.OpModeI2S:
                            // Mode strings are matched by the switch with exact, case-sensitive,
                            // ordinal comparison against the SigmaConstants values, so a
                            // differently cased string matches none of the cases.
                            config.OpMode = SportOperationMode.I2S;
                            break;

                        // Set to TDM4.
                        case SigmaConstants.OpModeTDM4:
                            // Each case assigns exactly one SportOperationMode, and its break
                            // stops a match from reaching the default assignment below.
                            config.OpMode = SportOperationMode.TDM4;
                            break;

                        // Set to TDM8.
                        case SigmaConstants.OpModeTDM8:
                            // The TDM8 case and the default case assign the same mode, so an
                            // explicit TDM8 request and an unrecognized or null text leave the
                            // entry in the same state.
                            config.OpMode = SportOperationMode.TDM8;
                            break;

                        // Set to TDM16.
                        case SigmaConstants.OpModeTDM16:
                            // A TDM16 match is the only way this switch stores TDM16; near-miss
                            // spellings of that constant fall to the default and end up as TDM8.
                            config.OpMode = SportOperationMode.TDM16;
                            break;

                        // Any text not listed above, including null from the as cast, overwrites
                        // the entry's mode with TDM8 instead of keeping the previous mode, so an
                        // unknown request still changes a found entry.
                        default:
                            // Set to TDM8.
                            config.OpMode = SportOperationMode.TDM8;
                            // After the switch the entry always holds one of the four listed
                            // modes, and both lists are then published as in the other configure
                            // branches.
                            break;
                    }

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals
            (SigmaConstants.ConfigureNumChannelsKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureNumChannelsKey, StringComparison.Ordinal));
                // Channel-count updates use the same lookup as the polarity branches:
                // ConfigureSportNoKey must appear exactly once, and both the device and the count
                // come from the ConfigureNumChannelsKey message.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // The channel count is assigned through an unboxing (Int32) cast rather than
                // Convert, so the stored value must be a boxed int; a long, a string or null
                // throws. The value is stored on the entry as given, with no bounds applied here.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureNumChannelsKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Is it valid?
                if (config != null)
                {
                    // Set the data.
                    config.NumSportChannels = (Int32)
                    messageData.MessageInfo[SigmaConstants.ConfigureKeyNumChannels];

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.ConfigureWordLengthKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage messageSportDevice = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureWordLengthKey, StringComparison.Ordinal));
                // Word-length updates mirror the channel-count branch, with ConfigureWordLengthKey
                // supplying both the device and the value and ConfigureSportNoKey supplying the
                // sport number.
                InterPlugInMessage messageSportNumber = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureSportNoKey, StringComparison.Ordinal));
                // SerialWordLength is set through the same unboxing cast, so only a boxed int is
                // accepted. The change is then published with both lists, so the host receives the
                // full primary and secondary configuration after each edit.
                InterPlugInMessage messageData = args.Messages.Single(i => i.Name.Equals
                (SigmaConstants.ConfigureWordLengthKey, StringComparison.Ordinal));

                // Configure the data.
                SportConfig config = FindSportConfig((Int32)
                messageSportDevice.MessageInfo[SigmaConstants.ConfigureKeySportDevice],
                (char)messageSportNumber.MessageInfo[SigmaConstants.ConfigureKeySportNumber]);

                // Is it valid?
                if (config != null)
                {
                    // Set the data.
                    config.SerialWordLength = (Int32)
                    messageData.MessageInfo[SigmaConstants.ConfigureKeyWordLength];

                    // Create the plugin property.
                    PluginProperty doStuff = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.sportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff.UpdatedProperties.Add(doStuff);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff);

                    // Create the plugin property.
                    PluginProperty doStuff2 = new PluginProperty
                    {
                        Name = AudioCoreSchematicsConstants.SPSportConfigurationsKey,
                        Value = JsonConvert.SerializeObject(this.spSportConfigurations),
                        OwnerUid = Uid
                    };

                    // Create event args.
                    PluginPropertyChangedEventArgs eventArgsStuff2 = new PluginPropertyChangedEventArgs();

                    // Add the plugins.
                    eventArgsStuff2.UpdatedProperties.Add(doStuff2);

                    // Update the host.
                    NotifyPropertyChanged(eventArgsStuff2);
                }
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.GetBitFillFormatKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessageEventArgs message = new InterPlugInMessageEventArgs();
                // A bit-fill query changes no state and is answered with a newly built message.
                // SenderUid marks this plugin as the origin of the reply.
                message.SenderUid = this.Uid;
                // The reply holds a single message named BitFillFormatKey, not the incoming
                // GetBitFillFormatKey, and it is sent with Samelevel direction.
                message.Messages.Add(new InterPlugInMessage { Name = SigmaConstants.BitFillFormatKey,
                Direction = EInterPlugInMessageDirection.Samelevel});
                // Messages.Last() is the message just added, so both values are attached to the
                // reply message. The first is bitFillData under DataKey.
                message.Messages.Last().MessageInfo.Add
                (SigmaConstants.DataKey, this.bitFillData);
                // bitFillData2 is attached to the same reply message under DataKey2, giving the
                // reply two entries in its MessageInfo.
                message.Messages.Last().MessageInfo.Add
                (SigmaConstants.DataKey2, this.bitFillData2);
                // The reply is sent through NotifyInterPlugInMessage rather than returned, and the
                // incoming args are left unchanged.
                NotifyInterPlugInMessage(message);
            }

            // Check the messages.
            else if (args.Messages.Any(i => i.Name.Equals(SigmaConstants.SetBitFillFormatKey, StringComparison.Ordinal)))
            {
                // Get the message.
                InterPlugInMessage message = args.Messages.FirstOrDefault(i => i.Name.Equals
                (SigmaConstants.SetBitFillFormatKey, StringComparison.Ordinal));

                // Is it valid?
                if (message != null)
                {
                    // Get the size.
                    UInt32 bytesRestrictions = Convert.ToUInt32(message.MessageInfo
                    .First(i => i.Key.Equals(AudioCoreSchematicsConstants.BytesRestrictionMsgInfoKey, StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    // Get the size.
                    UInt32 bytesPerChannel = Convert.ToUInt32(message.MessageInfo
                    .First(i => i.Key.Equals(AudioCoreSchematicsConstants.BytesPerChannelMsgInfoKey, StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    // Get the path.
                    String path = Convert.ToString(message.MessageInfo
                    .First(i => i.Key.Equals(AudioCoreSchematicsConstants.OutputPath, StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    // Are we asking for new data?
                    if (this.generationStage == 0 && this.generationMode == 1)
                    {
                        // Clear previous data.
                        this.allSportConfigurations.Clear();

                        // Copy the data.
                        this.allSportConfigurations.AddRange(this.sportConfigurations);
                        // The merged list holds every primary entry followed by every secondary
                        // entry, with the two counts passed separately to GenerateConfigFile. With
                        // three primary and two secondary entries, the writer gets 3, 2 and five
                        // entries, primary first. Generation runs only when generationStage is 0
                        // and generationMode is 1. A missing restriction, per-channel or path key
                        // makes First throw before that check. The create flag is true when
                        // processorName starts with StartsWithFilter under current-culture
                        // comparison.
                        this.allSportConfigurations.AddRange(this.spSportConfigurations);

                        // Get the create.
                        Boolean create = this.processorName.StartsWith(AudioCoreSchematicsConstants.StartsWithFilter, StringComparison.CurrentCulture);

                        // Create the config.
                        GenerateConfigFile writer = new GenerateConfigFile((UInt32)this.sportConfigurations.Count, (UInt32)this.spSportConfigurations.Count, this.syncSource, this.bitFillOutSize, bytesRestrictions, bytesPerChannel, create, this.allSportConfigurations);

                        // Is the path valiud?
                        if (writer.GenerateFwConfigFile(path))
                        {
                            // Create message.
                            MessageEventArgs messageEvent = new MessageEventArgs(args.SenderUid);
                            // On success, the report is addressed with the requesting plugin's Uid
                            // from args, and SigmaPath is added first as an informational message.
                            messageEvent.Messages.Add(new Message(SigmaConstants.SigmaPath, EMessageType.Information));
                            // The second informational message is GeneratingFileMessage followed
                            // directly by the path, with no separator added here.
                            messageEvent.Messages.Add(new Message(SigmaConstants.GeneratingFileMessage + path, EMessageType.Information));

                            // Report outside.
                            OutputMessageEventHandler(this, messageEvent);
                        }

                        // Is the path invalid?
                        else
                        {
                            // Create message.
                            MessageEventArgs messageEvent = new MessageEventArgs(args.SenderUid);
                            // A false return from GenerateFwConfigFile produces a single error
                            // message without the path. In both outcomes allSportConfigurations is
                            // cleared afterward, so the merged list holds data only while a file
                            // is being generated.
                            messageEvent.Messages.Add(new Message(SigmaConstants.SigmaPathFailedMessage, EMessageType.Error));

                            // Report outside.
                            OutputMessageEventHandler(this, messageEvent);
                        }

                        // Clean up the data.
                        this.allSportConfigurations.Clear();
                    }
                }
            }
        }
        #endregion
    }
}
