/*
 * Sets up a plugin with audio-channel output pins, one per channel index from
 * FirstNonFixedChannelIndex up to 3, and lets per-channel enable properties switch those pins on
 * and off. The constructor creates the pins, then seeds one enable property per channel and routes
 * it through Configure. Configure is the single path that turns channel-enable properties into pin
 * updates and reads the run-when-occupied flag sent by other plugins. The ChannelEnabled list and
 * the base class's _pinDefinitions are indexed in step. SensorOccupied, set by
 * GetPropertiesToBeUpdated, is the value HandleDelete later broadcasts.
 */
#pragma warning disable 0067, 0108, 0168, 0414, 1998
#region ------- Using Directives ----------------------------------------------------------------------------------------------------
// SnippetStart DigitalMicrophoneInput
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

#endregion
namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class DigitalMicrophoneInput : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string ChannelEnabledPropertyNamePrefix = "ChannelEnabledPropertyNamePrefix";
        private const string RunWhenOccupiedPropertyName = "RunWhenOccupiedPropertyName";
        private const string SignalPinNamePostfix = "SignalPinNamePostfix";
        private const string SignalPinNamePrefix = "SignalPinNamePrefix";

        #region ------- Constructors Of This Class -------------------------------------------------------------------------------------

        public DigitalMicrophoneInput()
        {
            #region --- Pin Descriptor Identifiers ---
            // Post-incremented once per pin, so each pin sits one step lower than the previous
            // one.
            int rightPinDescriptor = 2;
            #endregion

            #region ------- Create Plugin Properties -------------------------------------------------------------------------------------

            // Default enable state, one entry per channel: channels 0 and 1 on, 2 and 3 off.
            ChannelEnabled = new List<bool>() { true,true,false,false };

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            for (int i = FirstNonFixedChannelIndex; i < 4; i++)
            {
                // The vertical position is 0.03125 plus the descriptor times 0.0657894…, with x
                // fixed at 1. The first pin uses descriptor 2 and lands at about 0.1628. The
                // second uses 3 and lands at about 0.2286.
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = SignalPinNamePrefix + i.ToString() + SignalPinNamePostfix,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = ChannelEnabled[i - FirstNonFixedChannelIndex],
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                    RelativePosition = new Position(1, 0.03125 + rightPinDescriptor++ * 0.06578947368421052631578947368421)
                });
            }
            // The pins must be registered before the property pass below, because UpdatePinArg
            // indexes into _pinDefinitions.
            Configure(this, pinArgs);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // These two loops write the same true/false split as the list initialiser. They also
            // add one user-setting property per channel, named by prefix plus channel number, so
            // that Configure applies it to the pins.
            for (int i = 0; i < 2; i++)
            {
                ChannelEnabled[i - FirstNonFixedChannelIndex] = true;
                args.NewProperties.Add(new PluginProperty
                { Name = ChannelEnabledPropertyNamePrefix + i.ToString(), Value = true, PropertyUsage = EPropertyUsage.UserSetting });
            }
            for (int i = 2; i < 4; i++)
            {
                ChannelEnabled[i - FirstNonFixedChannelIndex] = false;
                args.NewProperties.Add(new PluginProperty
                { Name = ChannelEnabledPropertyNamePrefix + i.ToString(), Value = false, PropertyUsage = EPropertyUsage.UserSetting });
            }

            #endregion

            // Calls the Configure override in this class, so each channel-enable property goes
            // through UpdatePinArg.
            Configure(this, args);
        }
        #endregion
        #region ------- Data Members Of This Class -------------------------------------------------------------------------------------
        /// <summary>
        /// Offset subtracted from a channel number to get its index in ChannelEnabled and
        /// _pinDefinitions.
        /// </summary>
        private readonly int FirstNonFixedChannelIndex;
        protected IList<bool> ChannelEnabled { get; }
        /// <summary>
        /// Read from other plugins' properties in UpdatePluginPropertyFromArgs, and consulted in
        /// GetPropertiesToBeUpdated.
        /// </summary>
        private bool RunWhenOccupied = true;
        /// <summary>
        /// Holds the opposite of RunWhenOccupied as of the last GetPropertiesToBeUpdated call, and
        /// is false before any call.
        /// </summary>
        private bool SensorOccupied = false;
        #endregion

        #region ------- Properties Of This Class -------------------------------------------------------------------------------------
        public override string ComputeReference => string.Empty;
        public override EShapeCategory ShapeCategory => EShapeCategory.NonProcessing;
        public override string Caption => "Microphone Input";
        public override string TreeHierarchy => "IO";
        public override string Documentation => "Microphone.htm";
        public override string UiReference => "DigitalMicrophoneInputUserInterface.html";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Description => "This plugin represents System Microphone as an audio source. This plugin also enable user to configure the usage of microphone inputs.";
        #endregion

        #region ------- Public methods  -------------------------------------------------------------------------------

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, and only then are pin changes derived from the same
            // arguments.
            base.Configure(sender, args);

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // Only properties owned by this plugin can change its pins. New and updated properties
            // feed one shared pinArgs, so a single notification covers both.
            foreach (PluginProperty property in args.NewProperties.Where(
                i => i.OwnerUid == Uid))
            {
                UpdatePinArg(property, pinArgs);
            }
            foreach (PluginProperty property in args.UpdatedProperties.Where(
                i => i.OwnerUid == Uid))
            {
                UpdatePinArg(property, pinArgs);
            }

            // Runs after the pin pass, and reads only properties owned by other plugins.
            UpdatePluginPropertyFromArgs(args);

            // Fires even when no channel property matched, in which case pinArgs has no updated
            // pins.
            NotifyPinChange(pinArgs);
        }

        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs updateArgs = new PluginPropertyChangedEventArgs();
            // Always announces true to plugins on the same level, whatever RunWhenOccupied
            // currently holds.
            updateArgs.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = RunWhenOccupiedPropertyName,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(updateArgs);
        }

        /// <summary>
        /// Returns null when RunWhenOccupied is false, so callers must handle a null result.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;
            if (RunWhenOccupied)
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RunWhenOccupiedPropertyName,
                    OwnerUid = Uid,
                    Value = true,
                    UpdateDirection =
                            EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
                SensorOccupied = false;
            }
            else
            {
                SensorOccupied = true;
            }
            return args;
        }

        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs deleteArgs = new PluginPropertyChangedEventArgs();
            deleteArgs.UpdatedProperties.Add(new PluginProperty()
            {
                Name = RunWhenOccupiedPropertyName,
                OwnerUid = Uid,
                Value = SensorOccupied ? true : false,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            NotifyPropertyChanged(deleteArgs);
        }
        #endregion

        #region ------- Protected Methods --------------------------------------------------------

        private void UpdatePinArg(PluginProperty property, PinChangedEventArgs pinArgs)
        {
            // The prefix match ignores case. Names without the prefix are ignored here.
            if (property.Name.StartsWith(ChannelEnabledPropertyNamePrefix,
                                                  StringComparison.InvariantCultureIgnoreCase))
            {
                // The text left after removing the prefix must be an integer, or int.Parse throws
                // a FormatException. For example, prefix plus "3" gives 3, before the offset is
                // subtracted.
                int channelNumber = int.Parse(
                    property.Name.Replace(
                        ChannelEnabledPropertyNamePrefix,
                        string.Empty),
                    CultureInfo.InvariantCulture);
                channelNumber -= FirstNonFixedChannelIndex;
                // Numbers at or beyond the list length are skipped, so they change no pin.
                if (channelNumber < ChannelEnabled.Count)
                {
                    // Convert.ToBoolean accepts a bool or a "True"/"False" string. Any other value
                    // makes it throw.
                    ChannelEnabled[channelNumber] = Convert
                        .ToBoolean(property.Value,
                                   CultureInfo.CurrentCulture);
                    // The pin object is changed in place and also queued, so the notification
                    // carries the updated definition.
                    _pinDefinitions[channelNumber].IsEnabled =
                        ChannelEnabled[channelNumber];
                    pinArgs.UpdatedPins.Add(_pinDefinitions[channelNumber]);
                }
            }
        }

        private void UpdatePluginPropertyFromArgs(PluginPropertyChangedEventArgs args)
        {
            // Matches on Contains rather than equality and takes the first match from another
            // owner. Because UpdatedProperties is checked second, an update in the same arguments
            // overrides a new property's value.
            if (args.NewProperties.Any(i => i.Name.Contains(RunWhenOccupiedPropertyName) && i.OwnerUid != Uid))
            {
                RunWhenOccupied = Convert.ToBoolean(args.NewProperties.First(i => i.Name.Contains(RunWhenOccupiedPropertyName) && i.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }
            if (args.UpdatedProperties.Any(i => i.Name.Contains(RunWhenOccupiedPropertyName) && i.OwnerUid != Uid))
            {
                RunWhenOccupied = Convert.ToBoolean(args.UpdatedProperties.First(i => i.Name.Contains(RunWhenOccupiedPropertyName) && i.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }
        }
        #endregion
    } // SnippetEnd
} // namespace DortaTor.Plugins.Algorithms.IO
#pragma warning restore 0067, 0108, 0168, 0414, 1998
