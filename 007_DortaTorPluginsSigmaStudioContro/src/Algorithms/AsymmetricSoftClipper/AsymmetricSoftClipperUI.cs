/*
 * Connects the host plugin framework to the clipper's minimized WPF view, in both directions. It
 * owns one Minimized view and returns that same view for any theme. Configure copies incoming
 * properties owned by this instance's Uid into the view model. TextChanged does the reverse: when
 * a view-model property changes, it stores the new value in the plugin property of the same name
 * and raises a single-property update to the host.
 */
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AsymmetricSoftClipper
{
    public sealed class AsymmetricSoftClipperUI : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private Minimized _minimized;
        private string _uid;

        public AsymmetricSoftClipperUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += new PropertyChangedEventHandler(TextChanged);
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
            get { return "AsymmetricSoftClipper"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            _minimized.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(TextChanged);

            // New properties are applied before updated ones, so if both carry the same name, the
            // updated value is the one that remains.
            foreach (var updatedProperties in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperties.Name, updatedProperties.Value);
            }

            foreach (var updatedProperties in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperties.Name, updatedProperties.Value);
            }

            _minimized.ViewModel.PropertyChanged += new PropertyChangedEventHandler(TextChanged);

        }

       

        private void TextChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs updatedPluginProperty = null;
            TypeDefinitions.Plugins.PluginProperty pluginProperty = null;
            var model = sender as MinimizedViewModel;
            if (model != null)
            {
                // A view-model property with no plugin property of the same name is ignored.
                // SingleOrDefault throws if two plugin properties share that name.
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                {
                    // The value is read by reflection, using the name carried by the change event.
                    var viewModelProperty = model.GetType().GetProperty(e.PropertyName);
                    var newValue = viewModelProperty.GetValue(model);

                    pluginProperty.Value = newValue;

                    // The host receives a fresh PluginProperty built from the stored one, not the
                    // stored instance itself.
                    var updatedContinuousBool = new TypeDefinitions.Plugins.PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                    };

                    updatedPluginProperty = new PluginPropertyChangedEventArgs();
                    updatedPluginProperty.UpdatedProperties.Add(updatedContinuousBool);
                    NotifyPropertyChanged(updatedPluginProperty);
                }
            }

        }

    }
}
