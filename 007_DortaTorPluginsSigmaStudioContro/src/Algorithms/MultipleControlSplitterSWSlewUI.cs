/*
 * Binds a multiple control splitter block with slew to its minimized control in both directions.
 * Configure hands each of this block's incoming properties to the view model in two passes,
 * top-level properties first and sub-properties second, while the change handler is detached.
 * ViewModel_PropertyChanged accepts events from the view model itself and from per-channel
 * ControlModel objects. It finds the matching entry in the base class's _pluginProperties cache,
 * copies the current value into it by reflection, and sends a copy of that entry to the host. A
 * change with no cached entry is dropped.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleControlSplitterSWSlewInternals;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;


     public sealed class MultipleControlSplitterSWSlewUI : BaseSigmaStudioControl

    {

        /// <summary>
        /// The control GetView returns for any theme. Configure writes to its view model, and the
        /// view model is also watched for outgoing changes.
        /// </summary>
        private Minimized multipleControlSplitterSWMinimizedControl;
        public MultipleControlSplitterSWSlewUI()
        {
            multipleControlSplitterSWMinimizedControl = new Minimized();
            multipleControlSplitterSWMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Backing field for Uid; Configure keeps only properties whose OwnerUid equals this value.
        /// </summary>
        private string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        public override object GetView(string theme)
        {
            return multipleControlSplitterSWMinimizedControl;
        }

        public override string Name
        {
            get
            {
                return metadata.Name;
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
            // The handler is detached after base.Configure so the view model calls below do not
            // raise ViewModel_PropertyChanged and echo the host's own values back as updates.
            multipleControlSplitterSWMinimizedControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Properties are applied only when at least one belongs to this block, and once one
            // matches, every property of this block in the batch is applied.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty p in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {
                    multipleControlSplitterSWMinimizedControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }

                // The second pass starts only after every property has gone through the first, so
                // each sub-property call sees all of this batch's top-level values already
                // applied.
                foreach (PluginProperty p in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {
                    multipleControlSplitterSWMinimizedControl.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                // Updated properties take the same two passes. A Slew_Type of Custom calls
                // CustomValPop right after that property is applied, before the sub-property pass
                // and while the handler is still detached.
                foreach (PluginProperty p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    multipleControlSplitterSWMinimizedControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                    if (p.Name == "Slew_Type" && p.Value.ToString()=="Custom")
                    {
                        multipleControlSplitterSWMinimizedControl.CustomValPop();
                    }
                }

                foreach (PluginProperty p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    multipleControlSplitterSWMinimizedControl.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }

            }

            // The handler is reattached whenever Configure returns normally, including when the
            // batch holds nothing for this block.
            multipleControlSplitterSWMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // args stays null unless a cached property is found, and nothing is sent in that case.
            PluginPropertyChangedEventArgs args = null;
            if (sender is MinimizedViewModel)
            {
                // From the view model, only Slew_Resolution and Slew_Units are forwarded, and the
                // view model property name also serves as the plugin property name.
                if (e.PropertyName == "Slew_Resolution" || e.PropertyName == "Slew_Units")
                {

                    // SingleOrDefault returns null when the name is absent and throws if the cache
                    // holds two entries with that name.
                    var objectProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (objectProperty != null)
                    {
                        
                        // The value is read by reflection from the sender property named in the
                        // event and written into the cached entry, so the base class's list stays
                        // current. It is then sent as a new PluginProperty with the same name,
                        // value and owner.
                        PropertyInfo prop = sender.GetType().GetProperty(e.PropertyName);
                        objectProperty.Value = prop.GetValue(sender);
                        PluginProperty p = new PluginProperty
                        {
                            Name = objectProperty.Name,
                            Value = objectProperty.Value,
                            OwnerUid = objectProperty.OwnerUid
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(args);
                    }
                }
            }

            else if (sender is ControlModel)
            {
                // Each ControlModel event comes from one channel. The plugin property name is
                // built from a prefix plus controlModel.Index, while the value is read from the
                // property named in the event.
                ControlModel controlModel = (ControlModel)sender;
                PluginProperty temp;

                // These checks use case-sensitive Contains and run in this order, so the first
                // match wins. A name containing Channel_Number is handled here even though it also
                // contains C, and a name containing both R and G goes to the R branch.
                if (e.PropertyName.Contains("Channel_Number"))
                {
                        
                    // For example, Index 3 gives Channel_Number_3, with an underscore, while the
                    // R, G and C branches build names without one, such as R3, G3 and C3.
                    string propName = "Channel_Number_" + controlModel.Index.ToString();
                    temp = _pluginProperties.SingleOrDefault(t => t.Name == propName);
                    
                    if (temp != null)
                    {
                        
                        PropertyInfo property = controlModel.GetType().GetProperty(e.PropertyName);
                        temp.Value = property.GetValue(controlModel);
                        PluginProperty p = new PluginProperty
                        {
                            Name = temp.Name,
                            Value = temp.Value,
                            OwnerUid = temp.OwnerUid
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(args);
                    }
                }
                else if (e.PropertyName.Contains("R"))
                {
                    // Index 2 gives R2. If _pluginProperties has no R2 entry, the change is not
                    // reported.
                    string propName = "R" + controlModel.Index.ToString();
                    temp = _pluginProperties.SingleOrDefault(t => t.Name == propName);

                    if (temp != null)
                    {

                        PropertyInfo property = controlModel.GetType().GetProperty(e.PropertyName);
                        temp.Value = property.GetValue(controlModel);
                        PluginProperty p = new PluginProperty
                        {
                            Name = temp.Name,
                            Value = temp.Value,
                            OwnerUid = temp.OwnerUid
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(args);
                    }
                }
                else if (e.PropertyName.Contains("G"))
                {
                    // Same steps as the R branch with a G prefix, reached only when the name
                    // contains neither Channel_Number nor R.
                    string propName = "G" + controlModel.Index.ToString();
                    temp = _pluginProperties.SingleOrDefault(t => t.Name == propName);

                    if (temp != null)
                    {

                        PropertyInfo property = controlModel.GetType().GetProperty(e.PropertyName);
                        temp.Value = property.GetValue(controlModel);
                        PluginProperty p = new PluginProperty
                        {
                            Name = temp.Name,
                            Value = temp.Value,
                            OwnerUid = temp.OwnerUid
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(args);
                    }
                }
                else if (e.PropertyName.Contains("C"))
                {
                    // Last branch, with a C prefix. A name containing none of the four markers is
                    // ignored.
                    string propName = "C" + controlModel.Index.ToString();
                    temp = _pluginProperties.SingleOrDefault(t => t.Name == propName);

                    if (temp != null)
                    {

                        PropertyInfo property = controlModel.GetType().GetProperty(e.PropertyName);
                        temp.Value = property.GetValue(controlModel);
                        PluginProperty p = new PluginProperty
                        {
                            Name = temp.Name,
                            Value = temp.Value,
                            OwnerUid = temp.OwnerUid
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(args);
                    }
                }


            }

        }

    }

}
