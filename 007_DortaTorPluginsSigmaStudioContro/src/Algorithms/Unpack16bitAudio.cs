/*
 * Connects the host's plugin properties to a minimized view model in both directions. On
 * Configure, every new or updated property whose OwnerUid equals Uid goes to
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad by name and value. This happens while
 * OnUiPropertyChanged is unsubscribed, so loading does not trigger updates. When the UI changes a
 * property, the handler matches its name against the inherited _pluginProperties and copies the
 * current value into that entry using reflection. It then notifies the host with a single updated
 * property.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Unpack;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class Unpack16bitAudio : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor and returned unchanged by GetView, so its view model
        /// keeps the block's values.
        /// </summary>
        private Minimized _minimizedView;
        private string _uid;

        public Unpack16bitAudio()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += OnUiPropertyChanged;
        }

        public override string Name
        {
            get { return "SIGMA_STUDIO_ALGORITHM_NAME_UNPACK_16BIT_AUDIO"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Reattached only after both lists have been applied, so values loaded here are not
            // sent back to the host.
            _minimizedView.ViewModel.PropertyChanged -= OnUiPropertyChanged;

            // A batch is applied only if at least one entry belongs to this block. Once it does,
            // every entry of this block in it is passed on.
            if (args.NewProperties.Any(property => property.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(property => property.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(property => property.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(property => property.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _minimizedView.ViewModel.PropertyChanged += OnUiPropertyChanged;
        }

        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private void OnUiPropertyChanged(object a, PropertyChangedEventArgs b)
        {
            // Only a MinimizedViewModel sender is handled; anything else produces no notification.
            var vm = a as MinimizedViewModel;
            PluginPropertyChangedEventArgs args = null;

            if (vm != null)
            {
                // A name with no cached entry yields null and nothing is sent. A name shared by
                // two entries makes SingleOrDefault throw.
                var plugin = _pluginProperties.SingleOrDefault(t => t.Name == b.PropertyName);

                if (plugin != null)
                {
                    // Reads the public property named in the event from the view model, e.g. a
                    // change to Y reads vm.Y, and writes that value into the cached entry.
                    var newVal = vm.GetType().GetProperty(b.PropertyName);
                    plugin.Value = newVal.GetValue(vm);

                    // Name, value and owner come from the cached entry, so the update is addressed
                    // by that entry's OwnerUid.
                    var prop = new TypeDefinitions.Plugins.PluginProperty
                    {
                        Name = plugin.Name,
                        Value = plugin.Value,
                        OwnerUid = plugin.OwnerUid
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
