/*
 * Links one host-configured audio block with its panel in both directions. Configure writes the
 * host property values owned by this Uid into the panel's view model, with the edit handler
 * detached so those writes are not echoed back. When the user edits the view model,
 * ViewModel_PropertyChanged finds the host property with the same name in _pluginProperties and
 * copies the new value in by reflection. It then reports that value through NotifyPropertyChanged
 * as a single updated property. The panel is created once and returned for every theme.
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
    public sealed class LoudnessLowHighExtCtrlUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Single panel created in the constructor; its ViewModel receives values from Configure
        /// and is also the source of user edits.
        /// </summary>
        private Minimized MinimizedPanel;

        public LoudnessLowHighExtCtrlUI()
        {
            MinimizedPanel = new Minimized();
            // Subscribed here so edits are reported even before the first Configure; Configure
            // later detaches and reattaches this same handler.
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
            // The theme argument is not used, so every caller gets the same panel instance.
            return MinimizedPanel;
        }

        public override string Name
        {
            get
            {
                return "Loudness + High/Low Pass";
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
            // Detached while host values are written in, so the setter calls in
            // PopulateSingleViewModel do not raise edits that would be sent straight back to the
            // host.
            MinimizedPanel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                PopulateSingleViewModel(prop);
            }
            // Updates run after new properties, so if both carry the same name, the panel ends
            // with the updated value.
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
                // The view model's property name must exactly equal a host property name for an
                // edit to reach the host; SingleOrDefault throws if two host properties share that
                // name.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    // PropertyChangedEventArgs carries only the name, so the new value is read
                    // from the view model by reflection.
                    PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    prop.Value = propertyInfo.GetValue(viewModel);

                    // A fresh object is reported instead of prop itself, carrying only the name,
                    // value and owner.
                    PluginProperty updatedProp = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                    // Only the filter type edit is marked with Tune usage; every other edit is
                    // sent with PropertyUsage left at its default.
                    if (prop.Name == "LA_FT_Param")
                    {
                        updatedProp = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid, PropertyUsage = EPropertyUsage.Tune };
                    }

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }

        private void PopulateSingleViewModel(PluginProperty prop)
        {
            // Names not listed here fall through with no effect. The filter type is converted to a
            // boolean, and step, levels and cutoffs to integers, so a double such as 2.7 becomes 3
            // under Convert.ToInt32 rounding.
            if (prop.Name == "LA_FT_Param")
            {
                MinimizedPanel.ViewModel.FilterType = Convert.ToBoolean(prop.Value);
            }
            else if (prop.Name == "LA_Step")
            {
                MinimizedPanel.ViewModel.Step = Convert.ToInt32(prop.Value);
            }
            else if (prop.Name == "LA_LowLevel")
            {
                MinimizedPanel.ViewModel.LowLevel = Convert.ToInt32(prop.Value);
            }
            else if (prop.Name == "LA_HighLevel")
            {
                MinimizedPanel.ViewModel.HighLevel = Convert.ToInt32(prop.Value);
            }
            else if (prop.Name == "LA_Fc_LowPass")
            {
                MinimizedPanel.ViewModel.LowFrequency = Convert.ToInt32(prop.Value);
            }
            else if (prop.Name == "LA_Fc_HighPass")
            {
                MinimizedPanel.ViewModel.HighFrequency = Convert.ToInt32(prop.Value);
            }
        }
    }
}
