/*
 * Keeps the stereo enhancement block's two host properties and its panel view model in step.
 * Configure writes new, then updated, property values owned by this Uid into the view model while
 * the edit handler is detached. User edits on the view model go the other way:
 * ViewModel_PropertyChanged looks up the host property with the same name, copies the value in by
 * reflection, and reports a name, value and owner copy through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class PhatStereoUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor; GetView hands out this same instance.
        /// </summary>
        private Minimized MinimizedPanel;

        public PhatStereoUI()
        {
            MinimizedPanel = new Minimized();
            // Attached at construction, so edits are reported even before the first Configure.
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
                return "Phat Stereo Enhancement";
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
            // Detached so the values written below are not reported back to the host as edits.
            MinimizedPanel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                PopulateSingleViewModel(prop);
            }
            // Applied after new properties, so an updated value replaces a new one of the same
            // name.
            foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                PopulateSingleViewModel(prop);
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
                // The view model property name must match a host property name exactly;
                // SingleOrDefault throws on duplicates.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    prop.Value = propertyInfo.GetValue(viewModel);

                    // A new object is sent rather than the stored property, and PropertyUsage is
                    // left at its default.
                    PluginProperty updatedProp = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }

        private void PopulateSingleViewModel(PluginProperty prop)
        {
            // AlphaSpread is converted to an integer and SpreadLevel to a double; any other name
            // is ignored.
            if (prop.Name == "PhatStereo_AlphaSpread")
            {
                MinimizedPanel.ViewModel.AlphaSpread = Convert.ToInt32(prop.Value);
            }
            else if (prop.Name == "PhatStereo_SpreadLevel")
            {
                MinimizedPanel.ViewModel.SpreadLevel = Convert.ToDouble(prop.Value);
            }
        }
    }
}
