/*
 * Wraps a minimized state-machine view as a plugin control and keeps its view model and the plugin
 * property list in step in both directions. Configure pushes incoming new and updated properties
 * owned by this control's Uid into the view model. It detaches the change handler while doing so,
 * so values loaded from outside are not echoed back as edits. Once the handler is reattached,
 * ViewModel_PropertyChanged turns changes to NumberOfStates on the view model, or to Global0 or
 * Global1 when raised by a control model, into an updated stored value plus an UpdatedProperties
 * notification. Both directions work against the inherited _pluginProperties list.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class StateMachineUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance; GetView hands out this same object to every caller.
        /// </summary>
        Algorithms.StateMachineInternals.Minimized minimized;

        public StateMachineUI()
        {
            minimized = new Algorithms.StateMachineInternals.Minimized();
            // Subscribed at construction, so edits made before any Configure call are still
            // reported.
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        string _uid;
        /// <summary>
        /// Configure compares each property's OwnerUid against this value with string equality, so
        /// while it is unset only properties whose OwnerUid is also null are applied.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        public override object GetView(string theme)
        {
            // The theme argument is ignored; the same minimized view is returned for any theme.
            return minimized;
        }

        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.StateMachineUI";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, before the handler is detached.
            base.Configure(sender, args);

            // Unsubscribe from propertyChanged event
            minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // One property owned by this Uid is enough to apply the batch's properties of this Uid.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                // Two passes: every top-level property in the batch is applied before any
                // sub-property, so sub-property handling sees the whole batch's top-level values
                // already in place.
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            // Updated properties take the same two-pass path; a batch holding both kinds applies
            // all new properties first.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            // Subscribe to propertyChanged event
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pargs = null;

            if (sender is Algorithms.StateMachineInternals.MinimizedViewModel senderX)
            {
                // Matching uses Contains, so any property name holding "NumberOfStates" as a
                // substring qualifies, and the value is then read by reflection under
                // e.PropertyName rather than the fixed name.
                if (e.PropertyName.Contains(nameof(senderX.NumberOfStates)))
                {
                    string updatedPropertyName = nameof(senderX.NumberOfStates);
                    // SingleOrDefault throws if two stored properties share the name; when nothing
                    // matches, the change is dropped without notification.
                    var toUpdate = _pluginProperties.SingleOrDefault(p => p.Name == updatedPropertyName);
                    if (toUpdate != null)
                    {
                        var pinfo = senderX.GetType().GetProperty(e.PropertyName);
                        // The stored property is updated in place before the notification, so
                        // _pluginProperties already holds the new value when listeners run.
                        toUpdate.Value = pinfo.GetValue(senderX);

                        // Listeners receive a fresh PluginProperty carrying name, value and owner,
                        // not the stored instance.
                        var pluginPropertyObj = new PluginProperty
                        {
                            Name = toUpdate.Name,
                            Value = toUpdate.Value,
                            OwnerUid = toUpdate.OwnerUid
                        };

                        pargs = new PluginPropertyChangedEventArgs();
                        pargs.UpdatedProperties.Add(pluginPropertyObj);
                        NotifyPropertyChanged(pargs);
                    }
                }
            }
            else if (sender is Algorithms.StateMachineInternals.ControlModel senderY)
            {
                if (e.PropertyName.Contains(nameof(senderY.Global0)))
                {
                    // Control-model properties are stored per instance with Index appended, so a
                    // Global0 change on the control with Index 3 looks up "Global03".
                    string updatedPropertyName = nameof(senderY.Global0) + senderY.Index.ToString();
                    var toUpdate = _pluginProperties.SingleOrDefault(p => p.Name == updatedPropertyName);
                    if (toUpdate != null)
                    {
                        var pinfo = senderY.GetType().GetProperty(e.PropertyName);
                        toUpdate.Value = pinfo.GetValue(senderY);

                        var pluginPropertyObj = new PluginProperty
                        {
                            Name = toUpdate.Name,
                            Value = toUpdate.Value,
                            OwnerUid = toUpdate.OwnerUid
                        };

                        pargs = new PluginPropertyChangedEventArgs();
                        pargs.UpdatedProperties.Add(pluginPropertyObj);
                        NotifyPropertyChanged(pargs);
                    }
                }

                // A separate if rather than else if, so a property name containing both "Global0"
                // and "Global1" would raise two notifications.
                if (e.PropertyName.Contains(nameof(senderY.Global1)))
                {
                    string updatedPropertyName = nameof(senderY.Global1) + senderY.Index.ToString();
                    var toUpdate = _pluginProperties.SingleOrDefault(p => p.Name == updatedPropertyName);
                    if (toUpdate != null)
                    {
                        var pinfo = senderY.GetType().GetProperty(e.PropertyName);
                        toUpdate.Value = pinfo.GetValue(senderY);

                        var pluginPropertyObj = new PluginProperty
                        {
                            Name = toUpdate.Name,
                            Value = toUpdate.Value,
                            OwnerUid = toUpdate.OwnerUid
                        };

                        pargs = new PluginPropertyChangedEventArgs();
                        pargs.UpdatedProperties.Add(pluginPropertyObj);
                        NotifyPropertyChanged(pargs);
                    }
                }
            }
        }
    }
}
