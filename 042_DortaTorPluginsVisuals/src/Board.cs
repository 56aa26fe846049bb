using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Visuals
{
    /// <summary>
    /// Board shows audio inputs and outputs as pins and keeps record, playback and pass-through
    /// settings as plug-in properties.
    /// </summary>
    public sealed class Board : BaseVisual
    {
        #region Constructors
        public Board()
        {
            // The first two properties are added with no OwnerUid set, so changes from this board
            // can skip them in the OwnerUid checks.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty {Name = Resources.ShowRecord, Value = true});
            args.NewProperties.Add(new PluginProperty {Name = Resources.ShowPlayback, Value = false});
            args.NewProperties.Add(new PluginProperty { Name = Resources.RecordAudioFilePath, Value = string.Empty, OwnerUid = Uid, PropertyType = default(EPluginPropertyType)});
            args.NewProperties.Add(new PluginProperty { Name = Resources.AudioPassThrough, Value = false, OwnerUid = Uid, PropertyType = default(EPluginPropertyType) });
            args.NewProperties.Add(new PluginProperty { Name = Resources.PlaybackAudioFilePath, Value = string.Empty, OwnerUid = Uid, PropertyType = default(EPluginPropertyType) });
            // Initial properties are stored through Configure, so the base class holds them before
            // any host call.
            Configure(this, args);
        }
        #endregion

        #region IPlugIn functions

        /// <summary>
        /// Handles receiving InterPlugInMessage.
        /// WARNING: this method can be called on various threads, not necessarily on the UI thread. Therefore
        /// any changes to UI need to be dispatched on UI thread.
        /// </summary>
        /// <param name="sender">Sender of the message</param>
        /// <param name="args">Event argument holding the message.</param>
        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            // Only delete messages sent by this board itself are handled; messages from other
            // plug-ins are ignored here.
            if (args.Messages.Any(t => t.Name == EInterPlugInMessage.DeletePropertyMessage.ToString()) && args.SenderUid == Uid)
            {
                // Only the first delete message and the first entry of its MessageInfo are read,
                // even when several delete messages arrive together.
                var messageInfo = args.Messages.First(t => t.Name == EInterPlugInMessage.DeletePropertyMessage.ToString()).MessageInfo;
                var property = messageInfo.First().Value as PluginProperty;
                if (_pinDefinitions.Any(t => t.Name.Contains(property.Name)))
                {
                    // An exact name match is preferred; otherwise the first pin whose name
                    // contains the property name is taken.
                    var pin = _pinDefinitions.FirstOrDefault(t => t.Name == property.Name)
                              ?? _pinDefinitions.First(t => t.Name.Contains(property.Name));
                    _pinDefinitions.Remove(pin);
                    
                    var args2 = new PinChangedEventArgs();
                    args2.DeletedPins.Add(pin);
                    UpdatePinPositions(args2);
                }
            }
        }

        /// <summary>
        /// Configure is always the first function called on any plug-in.
        /// When Configure is called every plug-in needs to populate the _pinDefinitions collection, so
        /// that other plug-ins can form a successful graph. This function needs to also populate any initial properties
        /// into the _pluginProperties collection.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call must run first so that _pluginProperties holds the incoming properties
            // before the lookups below.
            base.Configure(sender, args);

            var deleteArgs = new PinChangedEventArgs();

            // Only properties owned by other plug-ins trigger pin removal; the board's own
            // deletions never drop pins here.
            if (args.DeletedProperties.Any(t => t.OwnerUid != Uid))
            {
                //this handles deleting pins when an input plugin is deleted
                foreach (var property in args.DeletedProperties)
                {
                    // The pin name is the owning plug-in's Uid, the separator and the property
                    // name, so the same stream name from two sources yields two distinct pins.
                    if (_pinDefinitions.Any(t => t.Name == property.OwnerUid + Resources.SeperatorString + property.Name))
                    {
                        // The pin is looked up by the same exact name that was matched above.
                        var pin = _pinDefinitions.First(t => t.Name == property.OwnerUid + Resources.SeperatorString + property.Name);
                        _pinDefinitions.Remove(pin);
                        deleteArgs.DeletedPins.Add(pin);
                    }
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid != Uid))
            {
                //this handles pins that are created when an input plugin is connected
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.Contains(Resources.MonoStreamName) || property.Name.Contains(Resources.StereoStreamName))
                    {
                        if (!_pinDefinitions.Any(t => t.Name == property.OwnerUid + Resources.SeperatorString + property.Name))
                        {
                            // The property value decides the direction: true makes a target pin,
                            // false a source pin, and a non-bool value makes the cast throw.
                            var input = new PinDefinition
                                        {
                                            Name = property.OwnerUid + Resources.SeperatorString + property.Name,
                                            IsSource = !(bool) property.Value,
                                            IsTarget = (bool) property.Value,
                                            IsEnabled = true,
                                            PinType = EPinType.Analog,
                                            ChannelName =
                                            PluginHelper.RegisterName(
                                               new AudioChannel()),
                                            type = typeof (IChannel)
                                        };
                            _pinDefinitions.Add(input);
                            deleteArgs.NewPins.Add(input);
                        }
                    }
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                //this handles updating properties that the user entered (non-input plugin).
                foreach (var property in args.UpdatedProperties)
                {
                    var localProp = _pluginProperties.FirstOrDefault(t => t.Name == property.Name);
                    if (localProp != null)
                    {
                        localProp.Value = property.Value;
                    }
                }
            }

            // Positions are recomputed and the host is notified even when nothing changed, so
            // every existing pin is reported as updated on each call.
            UpdatePinPositions(deleteArgs);

            if (args.UpdatedProperties.Any(t => t.OwnerUid != Uid))
            {
                //this handles telling the UI to update when an input plugin is connected
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.Contains(Resources.MonoStreamName) || property.Name.Contains(Resources.StereoStreamName))
                    {
                        // The mirrored property lives under the same combined name as the pin,
                        // which keeps a reconnect from adding it twice.
                        if (!_pluginProperties.Any(t => t.Name == property.OwnerUid + Resources.SeperatorString + property.Name))
                        {
                            var args3 = new PluginPropertyChangedEventArgs();
                            args3.NewProperties.Add(new PluginProperty {Name = property.OwnerUid + Resources.SeperatorString + property.Name, OwnerUid = Uid, Value = property.Value, PropertyType = default(EPluginPropertyType), PropertyUsage = EPropertyUsage.None });
                            // This recursive call runs with only NewProperties owned by this
                            // board, so it skips the input-plugin branches and cannot loop back
                            // here.
                            Configure(this, args3);
                            // The host sees the new property only after the recursive Configure
                            // has stored it.
                            NotifyPropertyChanged(args3);
                        }
                    }
                }
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid != Uid))
            {
                //this handles telling the UI to update when an input plugin is deleted
                foreach (var property in args.DeletedProperties)
                {
                    if (_pluginProperties.Any(t => (t.Name == property.OwnerUid + Resources.SeperatorString + property.Name)))
                    {
                        var args4 = new PluginPropertyChangedEventArgs();
                        args4.DeletedProperties.Add(_pluginProperties.Single(t => (t.Name == property.OwnerUid + Resources.SeperatorString + property.Name)));
                        // The recursive call has no foreign deletions, so it only drops the local
                        // property and does not recurse again.
                        Configure(this, args4);
                        NotifyPropertyChanged(args4);
                    }
                }
            }
            
            //this handles creating pins for the plug-in's own input and output stream properties
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    // The prefix test ignores case under the current culture, so these names must
                    // not depend on culture-sensitive letters.
                    if (property.Name.StartsWith(Resources.InputStreamPrefix, StringComparison.CurrentCultureIgnoreCase)
                     || property.Name.StartsWith(Resources.OutputStreamPrefix, StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (!_pinDefinitions.Any(t => t.Name == property.Name))
                        {
                            var graphPin = new PinDefinition
                                           {
                                               Name = property.Name,
                                               IsSource = !(bool) property.Value,
                                               IsTarget = (bool) property.Value,
                                               IsEnabled = true,
                                               PinType = EPinType.Analog,
                                               ChannelName =
                                               PluginHelper.RegisterName(
                                                  new AudioChannel()),
                                               type =
                                               typeof (IChannel)
                                           };

                            _pinDefinitions.Add(graphPin);
                            deleteArgs.NewPins.Add(graphPin);
                            // update relative position of the pin

                            var numSrc = 0;
                            var numDest = 0;
                            var numSrc2 = 0;
                            var numDest2 = 0;
                            
                            for (var i = 0; i < _pinDefinitions.Count; i++)
                            {
                                if (_pinDefinitions[i].IsSource)
                                    numSrc++;
                                else
                                    numDest++;
                                
                                // Pins added during this call are reported as new, all others as
                                // updated, so no pin appears in both lists.
                                if (!deleteArgs.NewPins.Contains(_pinDefinitions[i]))
                                    deleteArgs.UpdatedPins.Add(_pinDefinitions[i]);
                            }

                            // Sources are spaced evenly on the right edge: with three sources the
                            // step is 1/4, giving heights 0.25, 0.5 and 0.75, so no pin sits on a
                            // corner.
                            var y = (1d/(numSrc + 1));
                            
                            // Targets are spaced the same way on the left edge; the +1 keeps the
                            // divisor non-zero when there are no pins of that kind.
                            var x = (1d/(numDest + 1));

                            for (var i = 0; i < _pinDefinitions.Count; i++)
                            {
                                if (_pinDefinitions[i].IsSource)
                                {
                                    numSrc2++;
                                    _pinDefinitions[i].RelativePosition = new Position(1d, y*numSrc2);
                                }
                                else
                                {
                                    numDest2++;
                                    _pinDefinitions[i].RelativePosition = new Position(0d, x*numDest2);
                                }
                            }

                            // The pin change is sent once for each matching property, and
                            // deleteArgs keeps growing, so earlier pins are reported again on
                            // later sends.
                            NotifyPinChange(deleteArgs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the relative positions of the input and output pins and notifies the host of the pin changes.
        /// </summary>
        /// <param name="args">Pin Changed event args that collect the pins whose positions are updated.</param>
        private void UpdatePinPositions ( PinChangedEventArgs args )
        {
            var numSrc = 0;
            var numDest = 0;
            var numSrc2 = 0;
            var numDest2 = 0;

            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsSource)
                    numSrc++;
                else
                    numDest++;

                if (!args.NewPins.Contains(_pinDefinitions[i]))
                    args.UpdatedPins.Add(_pinDefinitions[i]);
            }

            // With two sources the step is 1/3, so they sit at heights 0.333 and 0.667.
            var y = (1d/(numSrc + 1));

            var x = (1d/(numDest + 1));

            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsSource)
                {
                    numSrc2++;
                    _pinDefinitions[i].RelativePosition = new Position(1d, y*numSrc2);
                }
                else
                {
                    numDest2++;
                    _pinDefinitions[i].RelativePosition = new Position(0d, x*numDest2);
                }
            }

            NotifyPinChange(args);
        }
        #endregion

        #region IPlugInInfo

        /// <summary>
        /// Full name, which will appear in the tree view.
        /// </summary>
        public override string Name => @"DortaTor.Plugins.Visuals.Board";

        /// <summary>
        /// Returns the version number of the plug-in.
        /// </summary>
        public override Version VersionNumber => new Version ( 1, 0, 0, 0 );

        /// <summary>
        /// Returns the processing type.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;
        
        /// <summary>
        /// Determines the placement inside tree view. 
        /// Format: MajorFunction\ProcessCategory\Minor function\Minor Function...
        /// </summary>
        public override string TreeHierarchy => @"Plugins\InLine";

        /// <summary>
        /// Name that shows up in the UI.
        /// </summary>
        public override string Caption => @"AACS+ Simple Board View";

        /// <summary>
        /// Name of the resource dictionary file. This file allows adding many WPF graphic to the UI
        /// </summary>
        public override string UiReference => @"pack://application:,,,/VisualElements;component/Visuals/Board/Ui.xaml";

        /// <summary>
        /// Returns the full path to the documentation file.
        /// </summary>
        public override string Documentation => @"http://www.google.com";
        
        /// <summary>
        /// Description of the plug-in.
        /// </summary>
        public override string Description => @"The board plug-in manages the input and output file pins";

        public override string DefaultExpandedUiReference => string.Empty;

        public override bool IsEditable => true;
        #endregion
    }
}
