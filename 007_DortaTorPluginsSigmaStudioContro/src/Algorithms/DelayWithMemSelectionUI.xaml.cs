/*
 * Binds a delay block's view to the host's plugin properties in both directions. Configure passes
 * each new and then each updated property owned by this Uid to ViewModelUpdate, which sets the
 * matching view-model value with the change handler detached so the host's values are not sent
 * back. User edits then reach ViewModel_PropertyChanged. It maps the view-model name to the host
 * name with HostPropertyName, stores the new value on the matching entry of _pluginProperties and
 * sends a copy through NotifyPropertyChanged. No handler is attached in the constructor, so edits
 * are forwarded only after at least one property has been applied.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DelayWithMemSelectionInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DelayWithMemSelectionUI : BaseSigmaStudioControl
    {
        private Minimized Minimized { get; set; }
        private string _uid;

        public DelayWithMemSelectionUI()
        {
            // The view model's PropertyChanged handler is not attached here; the first
            // ViewModelUpdate call attaches it.
            Minimized = new Minimized();
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        public override object GetView(string theme)
        {
            return Minimized;
        }
        public override string Name
        {
            get
            {
                return "DelayWithMemSelection";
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

            foreach (PluginProperty pluginProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                ViewModelUpdate(pluginProperty);
            }
            foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                ViewModelUpdate(pluginProperty);
            }
        }

        //
        //Update View Model With The Property
        //
        private void ViewModelUpdate(PluginProperty pluginProperty)
        {
            // Detaching before attaching again keeps exactly one subscription however often this
            // runs. It also means each assignment below happens without forwarding to the host.
            Minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            if (pluginProperty.Name == "Num_Channel")
            {
                Minimized.ViewModel.NumChannels = Convert.ToUInt32(pluginProperty.Value);
            }
            else if (pluginProperty.Name == "FS")
            {
                Minimized.ViewModel.FS = Convert.ToDouble(pluginProperty.Value);
            }
            else if (pluginProperty.Name == "d0")
            {
                Minimized.ViewModel.Delay = Convert.ToDouble(pluginProperty.Value);
            }
            else if (pluginProperty.Name == "dmax")
            {
                Minimized.ViewModel.MaxDelay = Convert.ToDouble(pluginProperty.Value);
            }
            else if (pluginProperty.Name == "UserSelectMemorySpace")
            {
                Minimized.ViewModel.SelectedMemory = Convert.ToString(pluginProperty.Value);
            }
            else if (pluginProperty.Name == "Is_Sample")
            {
                // The unit flag also picks the step and the display label. Samples step by 1 with
                // the samples label; otherwise the step is 0.1 with the millisecond label. Both
                // are set while the handler is detached, so neither is pushed to the host.
                Minimized.ViewModel.IsSample = Convert.ToBoolean(pluginProperty.Value);
                if (Minimized.ViewModel.IsSample)
                {
                    Minimized.ViewModel.Set_Resolution = 1;
                    Minimized.ViewModel.DataType_Display = MinimizedViewModel.dataInSamples;
                }
                else
                {
                    Minimized.ViewModel.Set_Resolution = 0.1;
                    Minimized.ViewModel.DataType_Display = MinimizedViewModel.dataInMili;
                }
            }
            else if (pluginProperty.Name == "Num_Max_Delay")
            {
                // Num_Max_Delay feeds MaxDelayMaximumValue, which is separate from MaxDelay;
                // MaxDelay comes from dmax above.
                Minimized.ViewModel.MaxDelayMaximumValue = Convert.ToDouble(pluginProperty.Value);
            }
            Minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        //
        //Property Changed Function
        //
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string hostPropertyName = HostPropertyName(e.PropertyName);
            // SingleOrDefault throws if two stored properties share the host name. If none has it,
            // the edit is dropped without any notification.
            PluginProperty originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == hostPropertyName);
            if (originalProperty != null)
            {
                // The view-model property must map to the plugin property's name, or
                // GetProperty returns null and GetValue throws.
                PropertyInfo propInfo = Minimized.ViewModel.GetType().GetProperty(e.PropertyName);
                // The stored property is updated in place. Then a fresh PluginProperty with the
                // same name, owner and usage is built for the notification.
                originalProperty.Value = propInfo.GetValue(Minimized.ViewModel);

                //Push Back To The Backend
                PluginProperty projProperty = new PluginProperty
                {
                    Name = originalProperty.Name,
                    Value = originalProperty.Value,
                    OwnerUid = originalProperty.OwnerUid,
                    PropertyUsage = originalProperty.PropertyUsage
                };
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(projProperty);
                NotifyPropertyChanged(args);
            }
        }

        //
        //Map A View Model Property Name To The Host Property Name
        //
        private static string HostPropertyName(string viewModelPropertyName)
        {
            // Only these four names differ between view model and host. Any other name, such as FS
            // or NumChannels, is looked up unchanged, so it reaches the host only if a plugin
            // property has exactly that name.
            switch (viewModelPropertyName)
            {
                case "Delay": return "d0";
                case "MaxDelay": return "dmax";
                case "SelectedMemory": return "UserSelectMemorySpace";
                case "IsSample": return "Is_Sample";
                default: return viewModelPropertyName;
            }
        }
    }
}
