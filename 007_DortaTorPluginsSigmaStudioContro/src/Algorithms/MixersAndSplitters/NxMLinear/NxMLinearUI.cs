/*
 * Bridges the NxM linear mixer's WPF view model and the plugin host's property list in both
 * directions. Configure pushes host properties owned by this control's Uid into the view model.
 * While it does so, the view model's PropertyChanged handler is detached, so loaded values are not
 * echoed back to the host. After that, each view-model change is matched to a host property by
 * name. The stored value is refreshed by reflection from the object that raised the change, and a
 * copy is sent out through NotifyPropertyChanged. Changes raised by a GainClass row are matched to
 * names built from the selected output index and that row's input index.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.NxMLinear
{
    /// <summary>
    /// Owns one Minimized control for its whole lifetime, and GetView hands out that same instance,
    /// so every view request shares one view model.
    /// </summary>
    public sealed class NxMLinearUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created in the constructor and never replaced, so the handler subscribed there stays on
        /// the same view model except while Configure runs.
        /// </summary>
        private Minimized _control;

        /// <summary>
        /// Plain backing store for Uid; Configure and the lookups only act on host properties whose
        /// OwnerUid equals this value, so until it is set only properties with a null OwnerUid
        /// match.
        /// </summary>
        private string _Uid;

        /// <summary>
        /// Constructor.
        /// </summary>
        public NxMLinearUI()
        {
            // Instantiate UI control.
            _control = new Minimized();

            // Listen to property changes.
            _control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// UID of this control.
        /// </summary>
        public override string Uid
        {
            get
            {
                return _Uid;
            }
            set
            {
                _Uid = value;
            }
        }

        /// <summary>
        /// Get a view of the UI control.
        /// </summary>
        /// <param name="theme">Theme object.</param>
        /// <returns>UI control object.</returns>
        public override object GetView(string theme)
        {
            // The theme argument is ignored; every call returns the same control instance.
            return _control;
        }

        /// <summary>
        /// Friendly name of this control.
        /// </summary>
        public override string Name
        {
            get
            {
                return ProgressStrings.Mixer;
            }
        }

        /// <summary>
        /// Version of this control.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Configure this control to reflect current status.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">Arguments object.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Stop listening to property changes.
            base.Configure(sender, args);
            // Detached so the view-model writes below do not come back through
            // ViewModel_PropertyChanged as user edits; it is reattached at the end of this method,
            // and if one of the calls below throws it stays detached.
            _control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Fill in all new properties on load.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // TotalInputs is left out of this first pass over new properties, so on load
                    // it reaches the view model only through the sub-property call in the second
                    // pass; updated properties get no such exclusion.
                    if (p.Name != ProgressStrings.TotalInputs)
                    {
                        _control.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                    }
                }

                // The second pass starts only after the first has run over every owned property,
                // so each sub-property call sees all top-level values of this batch already
                // applied.
                foreach (PluginProperty p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _control.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            // Updated properties go through the same two passes, TotalInputs included, using the
            // same on-load methods as new ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _control.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }

                foreach (PluginProperty p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _control.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
  
            }

            // Listen to property changes.
            _control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Tracks changes in the UI.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">Arguments object.</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Create event args object for reporting changes.
            PluginPropertyChangedEventArgs myArgs = null;

            // If parent object has changed reflect in plugin properties.
            MaximizedViewModel parentViewModel = sender as MaximizedViewModel;
            // A change raised by the view model itself names a top-level property, which is looked
            // up under exactly that name in the host list.
            if (parentViewModel != null)
            {
                // Find object being changed and update.
                PluginProperty pf = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                // SingleOrDefault gives null when no host property has this name, and the change
                // is then not reported; two host properties with the same name make it throw.
                if (pf != null)
                {
                    // The value is read by reflection under the event's property name, so the host
                    // property and the view-model property must share that name.
                    System.Reflection.PropertyInfo pi = parentViewModel.GetType().GetProperty(args.PropertyName);
                    pf.Value = pi.GetValue(parentViewModel);

                    // A separate PluginProperty carries name, value and owner to the host instead
                    // of the stored entry itself.
                    PluginProperty po = new PluginProperty
                    {
                        Name = pf.Name,
                        Value = pf.Value,
                        OwnerUid = pf.OwnerUid
                    };

                    myArgs = new PluginPropertyChangedEventArgs();
                    myArgs.UpdatedProperties.Add(po);
                    NotifyPropertyChanged(myArgs);
                }
            }
            else
            {
                // If one of the child tables has changed reflect in plugin properties.
                GainClass gainTable = sender as GainClass;
                // Any sender that is neither the view model nor a GainClass row is ignored.
                if (gainTable != null)
                {
                    // The branches test substrings of the property name in order, and the first
                    // that matches decides which prefix the host name gets.
                    if (args.PropertyName.Contains("Gain"))  // This is a gain property
                    {
                        // Host names join the output selected in the view model with this row's
                        // input; for example output 2 and input 5 give Gain2-5.
                        string gainID = "Gain" + _control.ViewModel.OutputIndex.ToString() + "-" + gainTable.InputIndex.ToString();

                        // Find object being changed and update.
                        PluginProperty pf = _pluginProperties.SingleOrDefault(t => t.Name == gainID);
                        if (pf != null)
                        {
                            // The value is read from the row under the event's own property name,
                            // not under the built host name.
                            System.Reflection.PropertyInfo pi = gainTable.GetType().GetProperty(args.PropertyName);
                            pf.Value = pi.GetValue(gainTable);

                            PluginProperty po = new PluginProperty
                            {
                                Name = pf.Name,
                                Value = pf.Value,
                                OwnerUid = pf.OwnerUid
                            };

                            myArgs = new PluginPropertyChangedEventArgs();
                            myArgs.UpdatedProperties.Add(po);
                            NotifyPropertyChanged(myArgs);
                            // Returns right after reporting; when no host property matches,
                            // control falls out of the if chain and the method ends without
                            // reporting anything.
                            return;
                        }
                    }
                    else if (args.PropertyName.Contains("MuteEnable"))   // This is a Mute Enable property
                    {
                        // Same lookup with the MuteEnable prefix, for example MuteEnable0-3 for
                        // output 0 and input 3.
                        string muteEnableId = "MuteEnable" + _control.ViewModel.OutputIndex.ToString() + "-" + gainTable.InputIndex.ToString();
                        // Find object being changed and update.
                        PluginProperty pf = _pluginProperties.SingleOrDefault(t => t.Name == muteEnableId);
                        if (pf != null)
                        {
                            System.Reflection.PropertyInfo pi = gainTable.GetType().GetProperty(args.PropertyName);
                            pf.Value = pi.GetValue(gainTable);

                            PluginProperty po = new PluginProperty
                            {
                                Name = pf.Name,
                                Value = pf.Value,
                                OwnerUid = pf.OwnerUid
                            };

                            myArgs = new PluginPropertyChangedEventArgs();
                            myArgs.UpdatedProperties.Add(po);
                            NotifyPropertyChanged(myArgs);
                            return;
                        }
                    }
                    else if (args.PropertyName.Contains("MuteLevel"))   // This is a Mute Level property
                    {
                        // Despite the local's name, the built name has the MuteLevel prefix, such
                        // as MuteLevel1-0 for output 1 and input 0.
                        string muteEnableId = "MuteLevel" + _control.ViewModel.OutputIndex.ToString() + "-" + gainTable.InputIndex.ToString();
                        // Find object being changed and update.
                        PluginProperty pf = _pluginProperties.SingleOrDefault(t => t.Name == muteEnableId);
                        if (pf != null)
                        {
                            System.Reflection.PropertyInfo pi = gainTable.GetType().GetProperty(args.PropertyName);
                            pf.Value = pi.GetValue(gainTable);

                            PluginProperty po = new PluginProperty
                            {
                                Name = pf.Name,
                                Value = pf.Value,
                                OwnerUid = pf.OwnerUid
                            };

                            myArgs = new PluginPropertyChangedEventArgs();
                            myArgs.UpdatedProperties.Add(po);
                            NotifyPropertyChanged(myArgs);
                            return;
                        }
                    }
                    else if (args.PropertyName.Contains("GainSlew"))   // This is a gain slew property
                    {
                        // Same lookup with the GainSlew prefix, such as GainSlew3-1 for output 3
                        // and input 1.
                        string gainSlewId = "GainSlew" + _control.ViewModel.OutputIndex.ToString() + "-" + gainTable.InputIndex.ToString();
                        // Find object being changed and update.
                        PluginProperty pf = _pluginProperties.SingleOrDefault(t => t.Name == gainSlewId);
                        if (pf != null)
                        {
                            System.Reflection.PropertyInfo pi = gainTable.GetType().GetProperty(args.PropertyName);
                            pf.Value = pi.GetValue(gainTable);

                            PluginProperty po = new PluginProperty
                            {
                                Name = pf.Name,
                                Value = pf.Value,
                                OwnerUid = pf.OwnerUid
                            };

                            myArgs = new PluginPropertyChangedEventArgs();
                            myArgs.UpdatedProperties.Add(po);
                            NotifyPropertyChanged(myArgs);
                            return;
                        }
                    }
                    else if (args.PropertyName.Contains("<unreadable>"))
                    {
                        // The last branch builds its name with the same output, dash and input
                        // suffix after its own prefix.
                        string propertyId = "<unreadable>" + _control.ViewModel.OutputIndex.ToString() + "-" + gainTable.InputIndex.ToString();
                        // Find object being changed and update.
                        PluginProperty pf = _pluginProperties.SingleOrDefault(t => t.Name == propertyId);
                        if (pf != null)
                        {
                            System.Reflection.PropertyInfo pi = gainTable.GetType().GetProperty(args.PropertyName);
                            pf.Value = pi.GetValue(gainTable);

                            PluginProperty po = new PluginProperty
                            {
                                Name = pf.Name,
                                Value = pf.Value,
                                OwnerUid = pf.OwnerUid
                            };

                            myArgs = new PluginPropertyChangedEventArgs();
                            myArgs.UpdatedProperties.Add(po);
                            NotifyPropertyChanged(myArgs);
                        }
                        // This branch returns whether or not a host property matched, which ends
                        // the method the same way, since nothing follows the if chain.
                        return;
                    }
                }
            }
        }
    }
}
