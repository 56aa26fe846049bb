/*
 * Defines an evaluation-board platform plugin that declares its child processor and memory, one
 * control pin, five default properties and three user actions. Each action handler sends a
 * platform-prefixed message down the plugin hierarchy. When an incoming GET message also names
 * this plugin's Uid, ReceiveInterPlugInMessage turns that message's payload into an application
 * event. Compile only gathers the results it is handed under this platform's name and Uid.
 */
namespace DortaTor.Plugins.Platforms
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class EvalADAU1466Z : BasePlatform
    {
        /// <summary>
        /// Maps each action key to its handler. PluginActions returns this same dictionary, so
        /// entries added here are what callers see.
        /// </summary>
        private IDictionary<string, PluginActionHandlerArgs> _pluginSubActions;
        /// <summary>
        /// Groups channels under a lead channel: CH0 maps to CH1 through CH4, and CH5 maps to CH6.
        /// </summary>
        private Dictionary<string, List<string>> _channelCombination;


        public EvalADAU1466Z()
        {
            _pluginSubActions = new Dictionary<string, PluginActionHandlerArgs>();

            
            _channelCombination = new Dictionary<string, List<string>>();
            _channelCombination.Add(Constants.AVAILABLE_CHANNELS.CH0, new List<string>
            {
            Constants.AVAILABLE_CHANNELS.CH1,
             Constants.AVAILABLE_CHANNELS.CH2,
             Constants.AVAILABLE_CHANNELS.CH3,
            Constants.AVAILABLE_CHANNELS.CH4,
     });
            _channelCombination.Add(Constants.AVAILABLE_CHANNELS.CH5, new List<string>
            {
            Constants.AVAILABLE_CHANNELS.CH6
     });

            // Each lambda ignores both of its arguments, so the handlers take no input from the
            // caller.
            _pluginSubActions.Add(Constants.PLUGINS.Platforms.EVAL_ADAU1466Z_OPEN, new PluginActionHandlerArgs(true, (m, n) => this.OpenActionHandler()));
            _pluginSubActions.Add(Constants.PLUGINS.Platforms.EVAL_ADAU1466Z_TALKFORWARD, new PluginActionHandlerArgs(true, (m, n) => this.TalkForwardActionHandler()));
            _pluginSubActions.Add(Constants.PLUGINS.Platforms.EVAL_ADAU1466Z_INJECT_EMBEDDED, new PluginActionHandlerArgs(true, (m, n) => this.InjectEmbeddedEditor()));

            // The only pin accepts control connections as a target and never as a source. It is
            // bound to CH0 at relative position (0, 0.5).
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Control,
                IsSource = false,
                IsTarget = true,
                Name = Constants.PIN_NAMES.CHANNEL_TARGET_PIN,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = Constants.AVAILABLE_CHANNELS.CH0,
                type = typeof(IChannel)
            });

            // All five default properties go into one event args, so a single Configure call
            // applies them together.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // The three Sigma-related flags start true and are marked as user settings. The two
            // status flags below instead use a same-level update direction.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.PLUGIN_PROPERTIES.EMBEDDED_SIGMA_ON,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.PLUGIN_PROPERTIES.EMBEDDED_SIGMA_STUDIO_PLUGIN_IS_SELECTED,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.PLUGIN_PROPERTIES.SIGMA_STUDIO_GUI_ON,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // IS_JACK_ON is typed Bool and starts false.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.PLUGIN_PROPERTIES.IS_JACK_ON,
                OwnerUid = this.Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.PLUGIN_PROPERTIES.IS_ACTIVE,
                OwnerUid = this.Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Passes this as both sender and target, so the defaults are applied to this plugin's
            // own property set.
            this.Configure(this, args);
        }

        public override string Name => Constants.PLUGINS.Platforms.EVAL_ADAU1466Z;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string Caption => Constants.PLUGINS.Platforms.EVAL_ADAU1466Z;

        public override string UiReference => Constants.PLUGINS.Platforms.EVAL_ADAU1466Z_REF;

        public override string DefaultExpandedUiReference => Constants.PLUGINS.Platforms.EVAL_ADAU1466Z_EXPANDED_REF;

        public override string Documentation => $"EvalADAU1466Z is an {VersionNumber.ToString()} " +
            $"eval platform to connect with the Sigma Studio";

        /// <summary>
        /// Yields "Platform:" followed by Caption, for example "Platform:" plus the EVAL_ADAU1466Z
        /// constant.
        /// </summary>
        public override string TreeHierarchy => $"Platform:{Caption}";

        public override bool IsConfigurable => false;

        public override IDictionary<string, PluginActionHandlerArgs> PluginActions => _pluginSubActions;

        public override PlatformCompileResult Compile(ICollection<ICompileResult> results)
        {
            // The result is keyed by this platform's Name and Uid. Each given child result is
            // added unchanged as a sub-result, so an empty collection yields a result with no
            // sub-results.
            PlatformCompileResult result = new PlatformCompileResult(this.Name, Uid);
            foreach (var element in results)
            {
                result.SubCompileResults.Add(element);
            }
            return result;
        }

        /// <summary>
        /// Both children sit at the origin. One is typed as IProcessor and the other as IMemory.
        /// </summary>
        protected override List<PluginChild> FormChildDetails() => new List<PluginChild>
            {
                new PluginChild
                {
                    Name = Constants.COMPONENT_PLUGINS.SIGMA350_PROCESSOR,
                    Position = new Position(0, 0),
                    Type = typeof(IProcessor)
                },
                new PluginChild
                {
                    Name = Constants.COMPONENT_PLUGINS.Sigma350.MEMORY,
                    Position = new Position(0, 0),
                    Type = typeof(IMemory)
                }
            };

        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            // Base handling runs first, for every message set, before this plugin filters for its
            // own messages.
            base.ReceiveInterPlugInMessage(sender, args);
            if (args.Messages.Any(t => t.Name.Contains(Constants.INTER_PLUGIN_MESSAGES.GET_MESSAGE)))
            {
                // The payload is used only when some message in the set contains this plugin's
                // Uid. Other GET messages are ignored here.
                if (args.Messages.Any(t => t.Name.Contains(Uid)))
                {
                    // Single expects exactly one message name containing GET_MESSAGE. If there are
                    // two or more, LINQ throws.
                    var item = args.Messages.Single(t => t.Name.Contains(Constants.INTER_PLUGIN_MESSAGES.GET_MESSAGE));
                    var value = item.MessageInfo;

                    // The three checks run in this order and the first match returns. A name
                    // containing several markers is handled by the earliest one, and a name
                    // matching none is dropped.
                    if (item.Name.Contains(Constants.INTER_PLUGIN_MESSAGES.START_STOP_BROADCAST_MESSAGE))
                    {
                        // All three branches raise the same Default application event, carrying
                        // MessageInfo as ObjectDictionary.
                        var args2 = new ApplicationEventArgs(EApplicationEventType.Default, Uid)
                        {
                            ObjectDictionary = value
                        };

                        this.NotifyApplicationOperationEvent(sender, args2);
                        return;
                    }

                    if (item.Name.Contains(Constants.INTER_PLUGIN_MESSAGES.CHANGE_MODE_MESSAGE))
                    {
                        var args2 = new ApplicationEventArgs(EApplicationEventType.Default, Uid)
                        {
                            ObjectDictionary = value
                        };

                        this.NotifyApplicationOperationEvent(sender, args2);
                        return;
                    }

                    if (item.Name.Contains(Constants.INTER_PLUGIN_MESSAGES.REGENERATE_DSP_CONFIG_FILE_MESSAGE))
                    {
                        var args2 = new ApplicationEventArgs(EApplicationEventType.Default, Uid)
                        {
                            ObjectDictionary = value
                        };

                        this.NotifyApplicationOperationEvent(sender, args2);
                        return;
                    }
                }
            }
        }

        private void OpenActionHandler()
        {
            // Finds the IS_ACTIVE property by substring match and sets it true.
            var item = this._pluginProperties.SingleOrDefault(t => t.Name.Contains(Constants.PLUGIN_PROPERTIES.IS_ACTIVE));
            item.Value = true;

            var args = new PluginPropertyChangedEventArgs();
            // Looks the property up a second time and adds it as an updated property. Listeners
            // are then notified, the change is applied through Configure, and the start/stop
            // broadcast goes out last.
            args.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name.Contains(Constants.PLUGIN_PROPERTIES.IS_ACTIVE)));

            this.NotifyPropertyChanged(args);
            this.Configure(this, args);
            this.SendInterPlugInMessage(Constants.INTER_PLUGIN_MESSAGES.START_STOP_BROADCAST_MESSAGE);
        }

        private void TalkForwardActionHandler()
        {
            // Asks child plugins to change mode. Nothing here changes the platform's own state.
            this.SendInterPlugInMessage(Constants.INTER_PLUGIN_MESSAGES.CHANGE_MODE_MESSAGE);
        }

        private void InjectEmbeddedEditor()
        {
            // Asks child plugins to regenerate the DSP configuration file.
            this.SendInterPlugInMessage(Constants.INTER_PLUGIN_MESSAGES.REGENERATE_DSP_CONFIG_FILE_MESSAGE);
        }

        private void SendInterPlugInMessage(string v)
        {
            // The message name is the PLATFORM prefix joined to the given suffix. For example,
            // START_STOP_BROADCAST_MESSAGE becomes PLATFORM followed by that constant, and the
            // message is sent down the hierarchy.
            var message = new InterPlugInMessage
            {
                Direction = EInterPlugInMessageDirection.HierarchyDown,
                Name = Constants.INTER_PLUGIN_MESSAGES.PLATFORM + v
            };

            // The sender Uid is set to this plugin's Uid, and the args carry exactly one message.
            var args = new InterPlugInMessageEventArgs
            {
                SenderUid = this.Uid
            };

            args.Messages.Add(message);
            this.NotifyInterPlugInMessage(args);
        }

    }
}
