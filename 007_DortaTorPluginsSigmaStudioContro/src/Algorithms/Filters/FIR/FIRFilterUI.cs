/*
 * Hosts the FIR filter editor as a plugin control and keeps its view model and the plugin property
 * list in step in both directions. The constructor builds one Minimized view and subscribes to its
 * view model's changes. Configure pushes incoming properties owned by this Uid into the view model
 * with that subscription detached, then reattaches it. After that, each user edit is copied into
 * the inherited _pluginProperties and reported through NotifyPropertyChanged.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIR
{
    using DortaTor.Plugins.SigmaStudioUserControls.Table;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Linq;
    using System.Reflection;

    public sealed class FIRFilterUI : BaseSigmaStudioControl
    {
        #region Variable(s)
        private Minimized _minimized;
        #endregion

        #region Constructor(s)
        public FIRFilterUI()
        {
            _minimized = new Minimized();
            // Subscribed from construction, so user edits are reported even before the first
            // Configure call.
            _minimized.ViewModel.PropertyChanged += _minimizedViewModel_PropertyChanged_OnEditorChange;
        }
        #endregion

        #region Property/Properties
        public override string Uid { get; set; }

        /// <summary>
        /// The theme is ignored, and every call returns the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name
        {
            get
            {
                return Resources.FIRFilter;
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion


        #region Method(s)
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that values loaded below are not reported back to the host as user
            // edits.
            _minimized.ViewModel.PropertyChanged -= _minimizedViewModel_PropertyChanged_OnEditorChange;
            // The up-down bounds are set again on every Configure call.
            _minimized.ViewModel.NumericUpDownMax = 10000d;
            _minimized.ViewModel.NumericUpDownMin = 2d;

            // The check asks whether any property belongs to this Uid; once it passes, every
            // property of this Uid in the list is applied.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Names that match no view-model property are ignored by the view model, so
                    // unknown properties are harmless here.
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }

            // Updated properties are applied after new ones, so if both carry the same name, the
            // updated value wins.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += _minimizedViewModel_PropertyChanged_OnEditorChange;
        }

        private void _minimizedViewModel_PropertyChanged_OnEditorChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            MinimizedViewModel minimizedViewModel = sender as MinimizedViewModel;
            if (minimizedViewModel != null)
            {
                // Matching is by name only, and SingleOrDefault throws if two plugin properties
                // share a name. View-model changes with no matching plugin property, such as the
                // tooltip, are not forwarded.
                var currentPropertyFromPlugin = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (currentPropertyFromPlugin != null)
                {
                    // Reflection reads the changed value by name, which relies on plugin property
                    // names equalling view-model property names.
                    var sender_propertyInforom = minimizedViewModel.GetType().GetProperty(e.PropertyName);
                    currentPropertyFromPlugin.Value = sender_propertyInforom.GetValue(minimizedViewModel);

                    // Only Name, Value and OwnerUid are copied, so listeners get a separate object
                    // rather than the stored entry.
                    var propertyCopy = new PluginProperty
                    {
                        Name = currentPropertyFromPlugin.Name,
                        Value = currentPropertyFromPlugin.Value,
                        OwnerUid = currentPropertyFromPlugin.OwnerUid,
                    };

                    // Only the filter-length property is marked as a user setting; the others keep
                    // the default usage.
                    if (currentPropertyFromPlugin.Name.Equals(Resources.FilterLen, StringComparison.CurrentCulture))
                    {
                        propertyCopy.PropertyUsage = EPropertyUsage.UserSetting;
                    }

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(propertyCopy);

                    NotifyPropertyChanged(args);
                }
            }
        }
        #endregion
    }
}
