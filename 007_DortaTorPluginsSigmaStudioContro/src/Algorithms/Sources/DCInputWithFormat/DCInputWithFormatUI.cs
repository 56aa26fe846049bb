/*
 * Connects the DC input panel to the plugin host in both directions. Configure pushes the incoming
 * plugin properties owned by this control's Uid into the view model, with the change handler
 * detached so those loads are not sent back. After that, each view model change whose name matches
 * a stored plugin property updates that property and is sent on to the host as an update. One
 * Minimized view is built in the constructor and reused for the control's lifetime.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputWithFormat
{
    public sealed class DCInputWithFormatUI : BaseSigmaStudioControl
    {
        private Minimized _minimizedView;
        /// <summary>
        /// Because the handler is attached here, edits made in the view before any Configure call
        /// are already forwarded.
        /// </summary>
        public DCInputWithFormatUI() : base()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #region IViewContract

        public override string Name
        {
            get
            {
                return "DC Input With Format";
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
            // The handler is detached while loading because each setter raises PropertyChanged,
            // and FormatX also sets FormatY, DCMax and DCMin. Without this, every loaded value
            // would be echoed back to the host as an update.
            _minimizedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Like the sweep panel, only the new and updated properties owned by this Uid are
            // applied.
            foreach (var property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            foreach (var property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            _minimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// The theme argument is not used, and every call returns the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty pluginProperty = null;
            if (sender is MinimizedViewModel viewModel)
            {
                // SingleOrDefault throws if two stored properties share a name. A view model
                // property with no stored counterpart raises its event but is not forwarded.
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pluginProperty != null)
                {
                    var uiProperty = viewModel.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = uiProperty.GetValue(viewModel);

                    // The host receives a new object rather than the stored one, carrying the
                    // value just read back through reflection.
                    var newProperty = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newProperty);
                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
