/*
 * Plugin control for the Clip algorithm that hosts the minimized view and keeps its view model and
 * the plugin's properties in step in both directions. Configure pushes incoming properties owned
 * by this control's Uid into the view model by name, with the outgoing handler detached. Outside
 * Configure, each view model change whose name matches a plugin property is copied into that
 * property. It is then sent on as a single updated property.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardClip;
using DortaTor.TypeDefinitions.Controls;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardClip
{
    /// <summary>
    /// This control is for the Clip algorithm
    /// </summary>
    public sealed class StandardClipUI : BaseSigmaStudioControl
    {

        private Minimized _viewMinimized;

        public StandardClipUI()
        {
            // The view is built once here; the subscription makes user edits flow back to the
            // plugin properties.
            this._viewMinimized = new Minimized();

            this._viewMinimized.ViewModel.PropertyChanged += this._viewMinimized_PropertyChanged;
        }

        private string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }

            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// The theme is ignored, and the same view instance is returned every time.
        /// </summary>
        public override object GetView(string theme)
        {
            return _viewMinimized;
        }

        public override string Name
        {
            get
            {
                return "Clip";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached because view model setters raise PropertyChanged, including chained ones
            // such as High setting LowMax. Those writes would otherwise be reported back as
            // changes while configuration is being applied.
            this._viewMinimized.ViewModel.PropertyChanged -= this._viewMinimized_PropertyChanged;

            // New properties are applied before updated ones, so when both carry the same name the
            // updated value is the one kept.
            foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _viewMinimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }

            foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _viewMinimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }

            this._viewMinimized.ViewModel.PropertyChanged += this._viewMinimized_PropertyChanged;
        }

        private void _viewMinimized_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TypeDefinitions.Events.PluginPropertyChangedEventArgs ppc = null;

            var viewModel = sender as MinimizedViewModel;

            if (viewModel != null)
            {
                // Matched by name only against the base class's property list. View model
                // properties with no plugin counterpart, such as ClipImage, find nothing and are
                // not sent. SingleOrDefault throws if two entries share the name.
                var _pluginProperty = this._pluginProperties.SingleOrDefault(x => x.Name == e.PropertyName);

                if (_pluginProperty != null)
                {
                    // Read back by reflection from the sender, so the stored value is whatever the
                    // setter kept, not the raw input.
                    _pluginProperty.Value = viewModel.GetType().GetProperty(e.PropertyName).GetValue(viewModel);
                    // A copy is sent in the event args rather than the stored property object
                    // itself.
                    TypeDefinitions.Plugins.PluginProperty newPp = new TypeDefinitions.Plugins.PluginProperty()
                    {
                        Name = _pluginProperty.Name,
                        Value = _pluginProperty.Value,
                        OwnerUid = _pluginProperty.OwnerUid,
                        PropertyUsage = _pluginProperty.PropertyUsage
                    };

                    ppc = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                    ppc.UpdatedProperties.Add(newPp);

                    this.NotifyPropertyChanged(ppc);
                }
            }
        }

    }
}
