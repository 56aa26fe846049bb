/*
 * Connects the sweep switch panel to the plugin host. Configure applies the new and updated
 * properties owned by this control's Uid to the view model while its change handler is detached.
 * It also uses the Uid text to choose the linear or log title when StartFrequency arrives.
 * Afterwards, each view model change that matches a stored plugin property is written back and
 * sent to the host, and any change other than Enable also clears Enable.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.LinerSweepSwitch
{
    public sealed class LinerSweepSwitchUI : BaseSigmaStudioControl
    {
        private string _uid;
        private Minimized _minimizedView;
        public LinerSweepSwitchUI() : base()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #region IViewContract

        /// <summary>
        /// Uid is kept in this class's own field; Configure compares each OwnerUid against it and
        /// passes it to UpdateControlTitle.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        public override string Name
        {
            get
            {
                return "Liner Sweep Switch";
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

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The handler is detached so that loaded values, and any StopFrequency clamping that
            // log mode triggers during the load, are not echoed to the host.
            _minimizedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                    // The title decides linear or log mode. New properties applied before
                    // StartFrequency in this list therefore run their setters under the title from
                    // before this call. Only a new StartFrequency triggers the title update; an
                    // updated one does not.
                    if (property.Name == nameof(MinimizedViewModel.StartFrequency))
                    {
                        _minimizedView.ViewModel.UpdateControlTitle(Uid);
                    }
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _minimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }



        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            // This test holds for any non-null e.
            if (e is PropertyChangedEventArgs uiPropertyName)
            {
                PluginProperty pluginProperty;
                if (sender is MinimizedViewModel viewModel)
                {
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == uiPropertyName.PropertyName);

                    if (pluginProperty != null)
                    {
                        var uiProperty = viewModel.GetType().GetProperty(uiPropertyName.PropertyName);
                        pluginProperty.Value = uiProperty.GetValue(viewModel);

                        var newProperty = new PluginProperty()
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid,
                            PropertyUsage = pluginProperty.PropertyUsage
                        };

                        //disable the control once any value other than Enable has changed
                        if (pluginProperty.Name != nameof(MinimizedViewModel.Enable))
                        {
                            // If Enable was true, this assignment re-enters the handler. As a
                            // result, the host receives the Enable update before the update for
                            // the property that changed.
                            _minimizedView.ViewModel.Enable = false;
                        }

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(newProperty);
                        NotifyPropertyChanged(args);
                    }
                }
            }
        }
    }

}
