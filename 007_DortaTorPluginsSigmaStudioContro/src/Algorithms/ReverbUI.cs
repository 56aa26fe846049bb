/*
 * Connects the reverb block's host properties, whose names carry a "Reverb_" prefix, with the
 * panel view model's unprefixed properties. Configure writes all properties of a batch into the
 * view model while the edit handler is detached. It also sets the view model's GroupName to this
 * Uid. A user edit is mapped back by adding the prefix, its value is read by reflection and
 * stored, and the change is reported through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ReverbInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ReverbUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The one panel; GetView returns it for every theme.
        /// </summary>
        private Minimized MinimizedPanel;

        public ReverbUI()
        {
            MinimizedPanel = new Minimized();
            // Attached at construction, so edits are reported before any Configure call.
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
                return "Reverb";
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
            // Detached so the values written below do not come back to the host as edits.
            MinimizedPanel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Every property in the batch is applied regardless of OwnerUid; only the three
            // Reverb_ names change the view model.
            foreach (PluginProperty prop in args.NewProperties)
            {
                // GroupName is set once per new property; in a batch with no new properties it
                // keeps its earlier value.
                MinimizedPanel.ViewModel.GroupName = Uid;
                PopulateSingleViewModel(prop);
            }
            // Updates run after new properties, so an updated value replaces a new one of the same
            // name.
            foreach (PluginProperty prop in args.UpdatedProperties)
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
                // Only edits whose prefixed name matches a host property are reported; SingleOrDefault
                // throws if two share a name.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == "Reverb_" + e.PropertyName);
                if (prop != null)
                {
                    // Reflection uses the unprefixed name: an edit to RevTime reads RevTime from
                    // the view model and stores it in host property Reverb_RevTime.
                    PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    prop.Value = propertyInfo.GetValue(viewModel);

                    // PropertyUsage is not carried over to the reported copy.
                    PluginProperty updatedProp = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }

        private void PopulateSingleViewModel(PluginProperty prop)
        {
            // All three values are converted to doubles; any other name leaves the view model
            // unchanged.
            if (prop.Name == "Reverb_RevTime")
            {
                MinimizedPanel.ViewModel.RevTime = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "Reverb_RevGain")
            {
                MinimizedPanel.ViewModel.RevGain = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "Reverb_RevDamping")
            {
                MinimizedPanel.ViewModel.RevDamping = Convert.ToDouble(prop.Value);
            }
        }
    }
}
