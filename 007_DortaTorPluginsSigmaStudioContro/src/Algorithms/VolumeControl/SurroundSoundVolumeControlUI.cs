/*
 * Bridges the plugin host's property list and a VolumeControl view. Configure copies incoming
 * property values owned by this control's Uid into the view model, and each view model change is
 * written back into the matching plugin property and raised as an update. The PropertyChanged
 * handler is detached while Configure applies values and reattached after both the new and updated
 * lists are processed, so loading values does not echo them back to the host. Positions are
 * matched by name fragments: HALocX maps to HeadLocation.Coordinate2 and HALocY to Coordinate1,
 * while SAL[0] and SAL[1] hold per-source lists of Coordinate1 and Coordinate2; all other names go
 * to the view model by name.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    public sealed class SurroundSoundVolumeControlUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once per control and returned by GetView; its view model is both the source and
        /// the target of all property syncing.
        /// </summary>
        VolumeControl _viewer = null;

        public SurroundSoundVolumeControlUI()
            : base()
        {
            _viewer = new VolumeControl();
            // Subscribed from construction, so user edits are reported even before Configure has
            // run.
            _viewer.ViewModel.PropertyChanged +=  Distance_PropertyChanged;
        }

        /// <summary>
        /// Configure uses this value to pick out only the properties whose OwnerUid matches it.
        /// </summary>
        private string _uid = null;        
        public override string Name => "SURROUND_SOUND_VOLUME_CONTROL";

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);             

            // Removing a handler that is not attached has no effect on a .NET event, so this line
            // can run on every call.
            _viewer.ViewModel.PropertyChanged -= Distance_PropertyChanged;
            
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Names are tested with Contains in this order, so a name containing more than
                    // one of these fragments takes the first matching branch.
                    if (item.Name.Contains("HALocX"))
                    {
                        _viewer.ViewModel.HeadLocation.Coordinate2 = Convert.ToDouble(item.Value);
                    }
                    else if (item.Name.Contains("HALocY"))
                    {
                        _viewer.ViewModel.HeadLocation.Coordinate1 = Convert.ToDouble(item.Value);
                    }
                    else if (item.Name.Contains("SAL[0]"))
                    {
                        var val = item.Value as List<double>;
                        int seq = 0;
                        foreach (var item2 in _viewer.ViewModel.SourceLocations)
                        {
                            // Sources beyond the list length get 0; for example, a list [1.5, 2.0]
                            // with three sources gives 1.5, 2.0, 0. List entries beyond the source
                            // count are ignored.
                            item2.Coordinate1 = seq < val.Count ? val[seq++] : 0;
                        }
                    }
                    else if (item.Name.Contains("SAL[1]"))
                    {
                        var val = item.Value as List<double>;
                        int seq = 0;
                        foreach (var item2 in _viewer.ViewModel.SourceLocations)
                        {
                            item2.Coordinate2 = seq < val.Count ? val[seq++] : 0;
                        }
                    }
                    else
                    {
                        // Any other owned property is handed to the view model by its name and
                        // value.
                        _viewer.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                    }
                }

            }

            // Updated properties go through the same mapping as new ones and are applied after
            // them, so within one call an updated value overrides a new one of the same name.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (item.Name.Contains("HALocX"))
                    {
                        _viewer.ViewModel.HeadLocation.Coordinate2 = Convert.ToDouble(item.Value);
                    }
                    else if (item.Name.Contains("HALocY"))
                    {
                        _viewer.ViewModel.HeadLocation.Coordinate1 = Convert.ToDouble(item.Value);
                    }
                    else if (item.Name.Contains("SAL[0]"))
                    {
                        var valX = item.Value as List<double>;
                        int seqX = 0;
                        foreach (var item1 in _viewer.ViewModel.SourceLocations)
                        {
                            item1.Coordinate1 = seqX < valX.Count ? valX[seqX++] : 0;
                        }
                    }

                    else if (item.Name.Contains("SAL[1]"))
                    {
                        var val = item.Value as List<double>;
                        int seq = 0;
                        foreach (var item2 in _viewer.ViewModel.SourceLocations)
                        {
                            item2.Coordinate2 = seq < val.Count ? val[seq++] : 0;
                        }
                    }
                    else
                    {
                        _viewer.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                    }
                }
            }
            _viewer.ViewModel.PropertyChanged += Distance_PropertyChanged;

        }

        /// <summary>
        /// Updates the list of plugin properties from the ui as they changed 
        /// </summary>
        private void Distance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty prop = null;
            if (sender is VolumeControlViewModel _this)
            {
                // The view model property name must equal the plugin property name exactly.
                // SingleOrDefault throws if two plugin properties share that name, and returns
                // null if none does, which ends the handler here.
                prop = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    // The reflected property is only read in the final else branch.
                    var propertyToBind = _this.GetType().GetProperty(e.PropertyName);
                    if (prop.Name.Contains("HALocX"))
                    {
                        prop.Value = _this.HeadLocation.Coordinate2;
                    }
                    else if (prop.Name.Contains("HALocY"))
                    {
                        prop.Value = _this.HeadLocation.Coordinate1;
                    }
                    else if (prop.Name.Contains("SAL[0]"))
                    {
                        // Rebuilds the whole list from the sources, so the property holds one
                        // entry per source location.
                        var valX = new List<double>();
                        foreach (Location item1 in _this.SourceLocations)
                        {
                            valX.Add(item1.Coordinate1);
                        }
                        prop.Value = valX;
                    }

                    else if (prop.Name.Contains("SAL[1]"))
                    {
                        var val = new List<double>();
                        foreach (Location item2 in _this.SourceLocations)
                        {
                            val.Add(item2.Coordinate2);
                        }
                        prop.Value = val;
                    }
                    else
                    {
                        prop.Value = propertyToBind.GetValue(_this);
                    }
                    // The event carries a new PluginProperty with the same name, value, owner and
                    // usage, not the stored instance.
                    PluginProperty newProperty = new PluginProperty()
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid,
                        PropertyUsage = prop.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newProperty);

                    // Each view model change raises its own event, carrying exactly one updated
                    // property.
                    this.NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// The theme argument is not used; every call returns the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            //create and return the view here
            return _viewer;
        }
    }
}
