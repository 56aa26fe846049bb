/*
 * Bridges a sine tone Minimized view, including its per-tone SineClass entries, with the host's
 * plugin properties. Configure applies the host's new and updated properties owned by this Uid in
 * two passes, first top-level properties and then sub-properties, while OnPropertyChanged is
 * detached. The handler is attached only at the end of Configure, so no edits are forwarded before
 * the first Configure call. OnPropertyChanged forwards view-model changes under their own names
 * and SineClass text changes under indexed names such as Frequency2.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.SineToneInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SineToneUI : BaseSigmaStudioControl
    {
        Minimized _minimized;
        public SineToneUI()
        {
            // The change handler is not attached here; the first Configure call attaches it.
            _minimized = new Minimized();
 
        }

        private string uid;
        public override string Uid
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name
        {
            get
            {
                return "Sine Tone";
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
            base.Configure(sender, args);
            _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var i in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // The group name is set to the Uid for every matching property, but only in
                    // the new-properties branch.
                    _minimized.ViewModel.GroupName = Convert.ToString(Uid);
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(i.Name, i.Value);
                }
                // The sub-property pass starts only after every matching property has been through
                // the top-level pass, and the same order is kept for updates.
                foreach (var i in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(i.Name, i.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var i in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(i.Name, i.Value);
                }
                foreach (var i in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(i.Name, i.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += OnPropertyChanged; 
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginProperty = null;

            // Pattern matching picks the branch by sender type, and senders of any other type are
            // ignored.
            if (sender is MinimizedViewModel viewModel)
            {

                // Top-level changes are forwarded only when a plugin property has exactly the
                // view-model property's name. The value is read by reflection, and a copy is sent.
                PluginProperty originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (originalProperty == null)
                    return;


                var property = viewModel.GetType().GetProperty(e.PropertyName);
                originalProperty.Value = property.GetValue(viewModel);


                PluginProperty temp = new PluginProperty() { Name = originalProperty.Name, Value = originalProperty.Value, OwnerUid = originalProperty.OwnerUid };
                pluginProperty = new PluginPropertyChangedEventArgs();
                pluginProperty.UpdatedProperties.Add(temp);
                NotifyPropertyChanged(pluginProperty);
            }

            else if (sender is SineClass sine)
            {
                var propertyName = string.Empty;
                // Each text field maps to an indexed plugin property name; for example, a Phasetxt
                // change on the SineClass with Index 2 targets Phase2. Any other property name
                // leaves propertyName empty, and nothing is sent.
                if (e.PropertyName.Equals("Frequencytxt", StringComparison.CurrentCulture))
                {
                    propertyName = "Frequency" + sine.Index.ToString();
                }
                else if (e.PropertyName.Equals("Phasetxt", StringComparison.CurrentCulture))
                {
                    propertyName = "Phase" + sine.Index.ToString();
                }
                else if (e.PropertyName.Equals("Amptxt", StringComparison.CurrentCulture))
                {
                    propertyName = "Amplitude" + sine.Index.ToString();
                }

                if (propertyName != string.Empty)
                {
                    PluginProperty originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertyName);
                    if (originalProperty == null)
                        return;


                    // The value is read from the text property that raised the event, not from a
                    // property with the indexed name, and it is stored under the indexed plugin
                    // property.
                    var property = sine.GetType().GetProperty(e.PropertyName);
                    originalProperty.Value = property.GetValue(sine);


                    PluginProperty temp = new PluginProperty() { Name = originalProperty.Name, Value = originalProperty.Value, OwnerUid = originalProperty.OwnerUid };
                    pluginProperty = new PluginPropertyChangedEventArgs();
                    pluginProperty.UpdatedProperties.Add(temp);
                    NotifyPropertyChanged(pluginProperty);
                }
            }
        }
    }
}
