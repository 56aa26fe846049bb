/*
 * Keeps a mono switch block with software slew in step between its Minimized view and the plugin
 * host. Configure forwards each host property owned by this block's Uid to the view model in two
 * passes, main properties first and sub-properties second, with the change handler detached.
 * ViewModelOnPropertyChanged handles changes raised by the view model or by a ControlModel. It
 * maps them to the host names NoTableInstructions, NumberOfTableInstructions or ClockSource,
 * updates the cached _pluginProperties entry where one exists, and sends a copy through
 * NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.MonoSwitchNx1SWSlewInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class MonoSwitchNx1SWSlewUI : BaseSigmaStudioControl
    {
        #region Fields
                private string _uid;
        private Minimized _minimizedView;
        #endregion
        #region Constructor
        public MonoSwitchNx1SWSlewUI()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        #endregion

        #region Public Properties
        public override string Uid
        {
            get { return _uid; }
            set
            {
                _uid = value;
               
            }
        }

        #region Get View
        public override object GetView(string theme)
        {
            return _minimizedView;
        }
        #endregion


        public override string Name => "Mono Switch SW Slew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion
        #region Public Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached so that view model changes caused by host values do not run
            // ViewModelOnPropertyChanged and go back to the host; it is reattached after all
            // passes.
            _minimizedView.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            // Properties are applied only when at least one of them belongs to this block's Uid,
            // and then only the properties with this Uid are passed on.
            if (args.NewProperties.Any(a =>a.OwnerUid == Uid ))
            {
                foreach (PluginProperty property in args.NewProperties.Where(a =>a.OwnerUid == Uid ))
                {
                    // GroupName is set to the Uid only when new properties arrive; updates below
                    // leave it as it is.
                    _minimizedView.ViewModel.GroupName = Convert.ToString(Uid);
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }

                // This pass starts only after every property has gone through the first one, so
                // sub-properties are applied once all main properties are already set.
                foreach (PluginProperty property in args.NewProperties.Where(a =>a.OwnerUid == Uid ))
                {
                    _minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                
            }
            // Updated properties go through the same two passes, after all new ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }

                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }

            }
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

        }
        #endregion

        #region EventHandling

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // args stays null unless a branch below builds one, and each branch sends its own
            // notification with a single property.
            PluginPropertyChangedEventArgs args = null;
            if (sender is MinimizedViewModel minimizedVm)
            {
                // Contains is used, so any view model property whose name includes TableLoadType
                // lands here. A block whose Uid contains TableBasedModuleWithSWSlew always reports
                // under NoTableInstructions; other blocks look up a property with exactly the
                // changed name. SingleOrDefault throws when more than one cached property has that
                // name, and gives null when none does, in which case nothing is sent.
                if (e.PropertyName.Contains("TableLoadType"))
                {
                    var _prop = Uid.Contains("TableBasedModuleWithSWSlew")
                        ? _pluginProperties.SingleOrDefault(t => t.Name == "NoTableInstructions")
                        : _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (_prop != null)
                    {
                        
                        // The new value is read by reflection from the view model property with
                        // the changed name and stored in the cached property, so _pluginProperties
                        // holds the same value that is sent.
                        PropertyInfo property = minimizedVm.GetType().GetProperty(e.PropertyName);

                        _prop.Value = property.GetValue(minimizedVm);

                        if (Uid.Contains("TableBasedModuleWithSWSlew"))
                        {
                            // A new PluginProperty with the name, value and owner is sent, not the
                            // cached instance.
                            PluginProperty propertyInstruction = new PluginProperty
                            {
                                Name = "NoTableInstructions",
                                Value = _prop.Value,
                                OwnerUid = _prop.OwnerUid,
                            };
                            args = new PluginPropertyChangedEventArgs();

                            args.UpdatedProperties.Add(propertyInstruction);
                            NotifyPropertyChanged(args);

                        }
                        else
                        {
                            PluginProperty property1 = new PluginProperty
                            {
                                Name = _prop.Name,
                                Value = _prop.Value,
                                OwnerUid = _prop.OwnerUid,
                            };
                            args = new PluginPropertyChangedEventArgs();

                            args.UpdatedProperties.Add(property1);
                            NotifyPropertyChanged(args);

                        }
                    }
                }
                // A change whose name includes IsTableLoadVisible is reported as
                // NumberOfTableInstructions, carrying the value read from the changed view model
                // property.
                if (e.PropertyName.Contains("IsTableLoadVisible"))
                {
                    PluginProperty _prop =
                        _pluginProperties.SingleOrDefault(t => t.Name == "NumberOfTableInstructions");
                    
                    if (_prop != null)
                    {
                        
                        PropertyInfo property = minimizedVm.GetType().GetProperty(e.PropertyName);

                        _prop.Value = property.GetValue(minimizedVm);
                        PluginProperty property1 = new PluginProperty
                        {
                            Name = _prop.Name,
                            Value = _prop.Value,
                            OwnerUid = _prop.OwnerUid,
                        };
                        args = new PluginPropertyChangedEventArgs();

                        args.UpdatedProperties.Add(property1);
                        NotifyPropertyChanged(args);
                    }
                }


            }
            else if (sender is ControlModel controlModel)
            {
                // An IsOSCReset change on a ControlModel sends that model's Index as ClockSource
                // for this block; the IsOSCReset value itself is not sent.
                if (e.PropertyName.Contains("IsOSCReset"))
                {
                    var index = controlModel.Index;
                    PluginProperty property = new PluginProperty
                    {
                        Name = "ClockSource",
                        Value = index,
                        OwnerUid = Uid,
                    };

                    args = new PluginPropertyChangedEventArgs();

                    args.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(args);
                }

            }
        }

        #endregion


    }
}
