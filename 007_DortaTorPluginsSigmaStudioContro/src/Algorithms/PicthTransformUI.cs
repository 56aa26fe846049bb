/*
 * Ties the pitch modification block's host properties to its panel view model. Configure passes
 * each new, then each updated, property owned by this Uid to the view model's
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad while the edit handler is detached, so loading
 * raises no outgoing edits. When the user changes the view model, ViewModel_PropertyChanged finds
 * the host property of the same name, copies the value in by reflection, and reports a copy that
 * keeps the stored PropertyUsage through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.PitchModification;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class PicthTransformUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single panel; GetView returns it whatever theme is asked for.
        /// </summary>
        private Minimized MinimizedPanel;

        public PicthTransformUI()
        {
            MinimizedPanel = new Minimized();
            // Subscribed at construction; Configure detaches and reattaches this same handler
            // around each load.
            MinimizedPanel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private string localUid;
        public override string Uid
        {
            get { return localUid; }
            set { localUid = value; }
        }

        public override object GetView(string theme)
        {
            return MinimizedPanel;
        }

        public override string Name
        {
            get
            {
                return "Pitch Modification";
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
            // Detached so values loaded into the view model are not reported back as user edits.
            MinimizedPanel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Every new property of this panel is passed on only when at least one in the batch
            // belongs to this panel's Uid; properties owned by others in the same batch are
            // skipped.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties.Where(a => a.OwnerUid == Uid))
                    MinimizedPanel.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                // Updated properties use the same on-load method as new ones and run after them,
                // so an update wins for a shared name.
                foreach (var prop in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                    MinimizedPanel.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }
            MinimizedPanel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty prop = null;
            MinimizedViewModel viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // An edit reaches the host only when a host property has exactly this name;
                // SingleOrDefault throws if two do.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    prop.Value = propertyInfo.GetValue(viewModel);

                    // The reported copy keeps the stored property's PropertyUsage as well as its
                    // name, value and owner.
                    PluginProperty updatedProp = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid, PropertyUsage = prop.PropertyUsage };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
