/*
 * Connects the cross mux view to the plugin host. Configure takes the host properties owned by
 * this instance and passes each one to the view model twice, first to set its main properties and
 * then its sub-properties, with the change handler detached. OnViewModel_PropertyChanged listens
 * for changes from the view model and from per-output ControlModel objects. It reads the changed
 * value by reflection and pushes it to the host as an update of the matching entry in
 * _pluginProperties. The sender's type decides whether the state, the latency or an Output<Index>
 * property is written.
 */
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using System;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.Multiplexers.CrossMux.CrossMuxInternals
{
    [PluginMinVersion(RequiresSigmaStudioVersion = "4.8.0.0")]
    public sealed class CrossMuxUI : BaseSigmaStudioControl
    {
        private Minimized _minimized;
        private string _uid;

        public CrossMuxUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name
        {
            get { return "Cross Mux Stereo"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler stays unsubscribed across the whole load, so values set from the host
            // are not sent straight back as updates; it is attached again at the end.
            _minimized.ViewModel.PropertyChanged -= OnViewModel_PropertyChanged;
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Each batch is walked twice, so every main property is set before any
                    // sub-property, and sub-property handling finds the main values from the same
                    // batch already in place.
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
                foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }

            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
                foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
        }

        /// <summary>
        /// Notify Plugin Property a control has changed.
        /// </summary>
        /// <param name="sender">Sender view model or control model</param>
        /// <param name="e">Changed property</param>
        private void OnViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs PPcArgs = null;

            if (sender is MinimizedViewModel)
            {
                if (e.PropertyName.Contains("CrossMuxState"))
                {
                    var responseName = "CrossMuxState";
                    // SingleOrDefault gives null when no stored property has this name, which
                    // skips the update, and it throws if two stored properties share the name.
                    var _propertyToModify = _pluginProperties.SingleOrDefault(t => t.Name == responseName);
                    if (_propertyToModify != null)
                    {
                        // The value is read from the property whose full name was raised, but the
                        // host entry written is always the one named CrossMuxState, because the
                        // match uses Contains rather than equality.
                        var _prop = sender.GetType().GetProperty(e.PropertyName);
                        _propertyToModify.Value = _prop.GetValue(sender);
                        // A new PluginProperty with the same name, value and owner is sent, while
                        // the stored entry in _pluginProperties has already been updated in place.
                        var _newProp = new PluginProperty { Name = _propertyToModify.Name, Value = _propertyToModify.Value, OwnerUid = _propertyToModify.OwnerUid };
                        PPcArgs = new PluginPropertyChangedEventArgs();
                        PPcArgs.UpdatedProperties.Add(_newProp);
                        NotifyPropertyChanged(PPcArgs);
                    }
                }
                if (e.PropertyName.Contains("LatencyFix"))
                {
                    var responseName = "LatencyFix";
                    var _propertyToModify = _pluginProperties.SingleOrDefault(t => t.Name == responseName);
                    if (_propertyToModify != null)
                    {
                        var _prop = sender.GetType().GetProperty(e.PropertyName);
                        _propertyToModify.Value = _prop.GetValue(sender);
                        var _newProp = new PluginProperty { Name = _propertyToModify.Name, Value = _propertyToModify.Value, OwnerUid = _propertyToModify.OwnerUid };
                        PPcArgs = new PluginPropertyChangedEventArgs();
                        PPcArgs.UpdatedProperties.Add(_newProp);
                        NotifyPropertyChanged(PPcArgs);
                        // The handler exits once the latency update has been sent; the
                        // CrossMuxState branch above has no such return and falls through to this
                        // check.
                        return;
                    }
                }
            }
            else if (sender is ControlModel)
            {
                if (e.PropertyName.Contains("Index_Value"))
                {
                    var _sender = sender as ControlModel;
                    // The ControlModel's Index picks the host entry, so a model with Index 3
                    // updates the property named Output3 with its Index_Value.
                    var responseName = "Output" + _sender.Index.ToString();
                    var _propertyToModify = _pluginProperties.SingleOrDefault(t => t.Name == responseName);
                    if (_propertyToModify != null)
                    {
                        var _prop = sender.GetType().GetProperty(e.PropertyName);
                        _propertyToModify.Value = _prop.GetValue(sender);
                        var _newProp = new PluginProperty { Name = _propertyToModify.Name, Value = _propertyToModify.Value, OwnerUid = _propertyToModify.OwnerUid };
                        PPcArgs = new PluginPropertyChangedEventArgs();
                        PPcArgs.UpdatedProperties.Add(_newProp);
                        NotifyPropertyChanged(PPcArgs);
                    }
                }
            }

        }
    }
}
