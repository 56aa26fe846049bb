/*
 * Defines a platform plugin that, when constructed, registers three user actions, one incoming
 * control pin and five plugin properties, then applies the properties through Configure. Compile
 * wraps the child compile results in one platform result without inspecting them. An incoming
 * inter-plugin message that carries a link name, in a batch where some message name contains this
 * plugin's Uid, becomes an application event. Each action sends a "PerformAction…" message down
 * the hierarchy. The mute action also sets and republishes the stored IsMuted property first.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Platforms
{
    public sealed class EvalADAU1467Z : BasePlatform
    {
        /// <summary>
        /// Exposed as PluginActions. The keys come from nameof, so renaming a handler method also
        /// renames the action the host sees.
        /// </summary>
        IDictionary<string, PluginActionHandlerArgs> _pluginActions;
        /// <summary>
        /// Keyed by stock processor name, and each value lists the type names grouped under that
        /// processor.
        /// </summary>
        Dictionary<string, List<string>> _processorChildren;

        public EvalADAU1467Z()
        {
            _pluginActions = new Dictionary<string, PluginActionHandlerArgs>();
            _processorChildren = new Dictionary<string, List<string>>();

            // Dictionary.Add throws on a duplicate key, so each processor key may be registered
            // only once.
            _processorChildren.Add(nameof(StockProcessors.SigmaDSP), new List<string>() { "ADAU1452", "ADAU1450", "ADAU1451", "ADAU1701" });
            _processorChildren.Add(nameof(StockProcessors.SigmaProc), new List<string>() { "ADAU145x" });

            // All three actions are registered with the same true flag and differ only in their
            // handler.
            _pluginActions.Add(nameof(MuteDac), new PluginActionHandlerArgs(true, MuteDac));
            _pluginActions.Add(nameof(UnmuteDac), new PluginActionHandlerArgs(true, UnmuteDac));
            _pluginActions.Add(nameof(RevertColdstartDac), new PluginActionHandlerArgs(true, RevertColdstartDac));

            // The only pin is a target and not a source, so it accepts connections but does not
            // start them. It sits at relative position (0, 0.5).
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Control,
                IsSource = false,
                IsTarget = true,
                Name = nameof(StockProcessors.SigmaProc),
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = ChannelNames.PinToPin,
                type = typeof(IChannel)
            });

            // Every property name is prefixed with the class name. MuteDac finds IsMuted by that
            // same text, so the two must stay in step.
            var p = new PluginPropertyChangedEventArgs();
            p.NewProperties.Add(new PluginProperty
            {
                Name = $"{nameof(EvalADAU1467Z)}_IsMuted",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            p.NewProperties.Add(new PluginProperty
            {
                Name = $"{nameof(EvalADAU1467Z)}_IsDacSoftInitialized",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            p.NewProperties.Add(new PluginProperty
            {
                Name = $"{nameof(EvalADAU1467Z)}_IsColdStarted",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            p.NewProperties.Add(new PluginProperty
            {
                Name = $"{nameof(EvalADAU1467Z)}_{nameof(Caption)}",
                OwnerUid = Uid,
                Value = Caption,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            p.NewProperties.Add(new PluginProperty
            {
                Name = $"{nameof(EvalADAU1467Z)}_IsCompiling",
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // All five properties are handed to Configure together in one event, after every Add
            // has run.
            Configure(this, p);
        }

        public override string Name => "Eval_ADAU1467Z";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override string Caption => "Eval-ADAU1467Z";
        public override string UiReference => "/Eval_ADAU1467Z;component/Eval_ADAU1467Z.xaml";
        public override string DefaultExpandedUiReference => "/Eval_ADAU1467Z;component/Eval_ADAU1467ZExpanded.xaml";
        public override string Documentation => "http://nemerle.cf/docsAVP4/HWInfo_DBoard4LQ.html";
        public override string TreeHierarchy => "Platforms/ADAU1467/Eval_ADAU1467Z";
        public override bool IsConfigurable => false;
        public override IDictionary<string, PluginActionHandlerArgs> PluginActions => _pluginActions;

        /// <summary>
        /// Each result is added unchanged, so an empty collection yields a platform result with no
        /// sub-results.
        /// </summary>
        public override PlatformCompileResult Compile(ICollection<ICompileResult> results)
        {
            var customRes = new PlatformCompileResult(Name, Uid);
            foreach (var res in results) customRes.SubCompileResults.Add(res);
            return customRes;
        }

        protected override List<PluginChild> FormChildDetails()
        {
            return new List<PluginChild>()
            {
                new PluginChild { Name = Constants.COMPONENT_PLUGINS.SIGMA350_ADAU1467_PROCESSOR, Position = new Position(0,0), Type = typeof(IProcessor) },
                new PluginChild { Name = Constants.COMPONENT_PLUGINS.Sigma350.MEMORY, Position = new Position(0,0), Type = typeof(IMemory) }
            };
        }

        /// <summary>
        /// The base handling always runs first. The two Any checks may be satisfied by different
        /// messages, and Single then throws if more than one message name contains the link name.
        /// </summary>
        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            base.ReceiveInterPlugInMessage(sender, args);

            if (args.Messages.Any(t => t.Name.Contains(CommonMessages.LINK)) &&
                args.Messages.Any(MessageSelector))
            {
                var m = args.Messages.Single(t => t.Name.Contains(CommonMessages.LINK));
                var messageParams = m.MessageInfo;

                // The checks run in this order and only the first matching branch fires. A name
                // containing both processor names raises only the processor Link event. A name matching none
                // of the three raises nothing.
                if (m.Name.Contains(StockProcessors.SigmaDSP))
                {
                    var applicationEventArgs = new ApplicationEventArgs(EApplicationEventType.Link, Uid);
                    applicationEventArgs.ObjectDictionary = messageParams;
                    NotifyApplicationOperationEvent(sender, applicationEventArgs);
                }
                else if (m.Name.Contains(StockProcessors.SigmaProc))
                {
                    var applicationEventArgs = new ApplicationEventArgs(EApplicationEventType.Link, Uid);
                    applicationEventArgs.ObjectDictionary = messageParams;
                    NotifyApplicationOperationEvent(sender, applicationEventArgs);
                }
                else if (m.Name.Contains("EnableResetPin"))
                {
                    // Unlike the two processor branches, the reset-pin branch raises a Default
                    // event rather than a Link event.
                    var applicationEventArgs = new ApplicationEventArgs(EApplicationEventType.Default, Uid);
                    applicationEventArgs.ObjectDictionary = messageParams;
                    NotifyApplicationOperationEvent(sender, applicationEventArgs);
                }
            }
        }


        /// <summary>
        /// Exactly one property name must contain the IsMuted name. With none, the Value access
        /// throws, and with several, SingleOrDefault throws.
        /// </summary>
        private void MuteDac(object s, EventArgs e)
        {
            _pluginProperties.SingleOrDefault(t => t.Name.Contains($"{nameof(EvalADAU1467Z)}_IsMuted")).Value = true;

            var newEventArgs = new PluginPropertyChangedEventArgs();
            // The same lookup returns the object just set, so the update carries the value true.
            newEventArgs.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name.Contains($"{nameof(EvalADAU1467Z)}_IsMuted")));
            NotifyPropertyChanged(newEventArgs);
            // Listeners are notified before Configure applies the change, and the child message
            // goes out only after both.
            Configure(this, newEventArgs);

            NotifyMessage("MuteAction");
        }

        /// <summary>
        /// Unlike MuteDac, this handler leaves the IsMuted property untouched and only forwards the
        /// action.
        /// </summary>
        private void UnmuteDac(object s, EventArgs e)
        {
            NotifyMessage("UnmuteAction");
        }

        private void RevertColdstartDac(object s, EventArgs e)
        {
            NotifyMessage("RevertColdstartAction");
        }

        /// <summary>
        /// The message name is "PerformAction" plus the argument, so "MuteAction" becomes
        /// "PerformActionMuteAction". It travels HierarchyDown and carries this plugin's Uid as the
        /// sender.
        /// </summary>
        private void NotifyMessage(string actionName)
        {
            InterPlugInMessage actionMessage = new InterPlugInMessage
            {
                Direction = EInterPlugInMessageDirection.HierarchyDown,
                Name = "PerformAction" + actionName
            };
            var f = new InterPlugInMessageEventArgs
            {
                SenderUid = Uid
            };
            f.Messages.Add(actionMessage);
            NotifyInterPlugInMessage(f);
        }

        /// <summary>
        /// This is a substring test, so it also matches a message whose name merely embeds this Uid
        /// within longer text.
        /// </summary>
        bool MessageSelector(InterPlugInMessage t) { return t.Name.Contains(Uid); }
    }


}
