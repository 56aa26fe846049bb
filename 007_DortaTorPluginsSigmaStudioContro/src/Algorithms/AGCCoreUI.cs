/*
 * Defines a SigmaStudio control block that shows one minimized view and keeps its view model and
 * the plugin property list in step both ways. Configure pushes incoming new and updated properties
 * owned by this block's Uid into the view model, with the change handler detached so those writes
 * are not echoed back. After that, each view model change whose name matches a plugin property is
 * read by reflection, stored on that plugin property and sent out as an update notification.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.AGCCoreInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class AGCCoreUI : BaseSigmaStudioControl
    {
        // the default drawing-area theme ("Light" or "Dark")
        private const string VIEW_LIGHT = "Light";
        private Minimized _minimized;

        public AGCCoreUI() : base()
        {
            _minimized = new Minimized();
        }

        /// <summary>
        /// The theme argument is not used; every call returns the same Minimized instance built in
        /// the constructor.
        /// </summary>
        public override object GetView(string theme = VIEW_LIGHT)
        {
            return _minimized;
        }

        public override string Name => SR.ControlName;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching here and reattaching at the end also keeps repeated Configure calls at one
            // subscription instead of stacking handlers.
            _minimized.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

            // Only new properties owned by this block are applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            // Updated properties are applied after new ones, so if both carry the same name the
            // updated value is what the view model keeps.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _minimized.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        private void OnViewModelPropertyChanged(object a, PropertyChangedEventArgs b)
        {
            var minimizedInstance = a as MinimizedViewModel;

            if (minimizedInstance != null)
            {
                // SingleOrDefault throws if two plugin properties share this name; view model
                // properties with no matching plugin property are ignored.
                var rootProperty = _pluginProperties.SingleOrDefault(t => t.Name == b.PropertyName);

                if (rootProperty != null)
                {
                    var property = minimizedInstance.GetType().GetProperty(b.PropertyName);
                    rootProperty.Value = property.GetValue(minimizedInstance);   //update pluginproperties in the plugin component
                    // The outgoing event carries a separate PluginProperty holding the same name,
                    // value and owner.
                    var updateBlock = new DortaTor.TypeDefinitions.Plugins.PluginProperty()
                    {
                        Name = rootProperty.Name,
                        Value = rootProperty.Value,
                        OwnerUid = rootProperty.OwnerUid
                    };
                    var args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updateBlock);
                    NotifyPropertyChanged(args);
                }
            }
        }

    }
}
