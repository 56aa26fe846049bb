/*
 * Plugin wrapper that returns a HighOrderShelvingExtGain user control as its view and keeps its
 * plugin properties and the control's view model in step in both directions. Configure pushes
 * incoming properties owned by this Uid into the view model. It detaches the change handler while
 * doing so, so that those writes are not sent back out as updates. The handler turns view-model
 * changes, whether from the HighOrderShelvingExtGainViewModel or from an HOrdFilter, into a
 * PluginPropertyChangedEventArgs with one updated property and raises it through
 * NotifyPropertyChanged. Per-filter plugin properties are matched by the property name plus the
 * Filter resource string plus the filter's index.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelvingTableInterpolator
{
    public sealed class HighOrderShelvingExtGain_UI : BaseSigmaStudioControl
    {
        HighOrderShelvingExtGain _userControl;
        /// <summary>
        /// Configure compares each property's OwnerUid against this value, so it must be set before
        /// properties arrive.
        /// </summary>
        string _uId;

        public HighOrderShelvingExtGain_UI()
        {
            _userControl = new HighOrderShelvingExtGain();
            //when a property changes in the ViewModel, propogate to changes in the plugin
            _userControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return _uId; }
            set { _uId = value; }
        }

        /// <summary>
        /// The theme is ignored, and every call returns the same control instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _userControl;
        }

        public override string Name
        {
            get { return Resources.Algorithms.Filters.HighOrderShelvingTableInterpolator.Strings.HighOrderShelvingExtGain_Name; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // While detached, assignments to the view model below raise no plugin notifications.
            _userControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Each list is applied only if at least one of its properties belongs to this control,
            // and then only the properties of that list this control owns.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if (newProperty.Name.Equals(Resources.Algorithms.Filters.HighOrderShelvingTableInterpolator.Strings.NumOfStages, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Detaching again here is harmless because removing a handler that is not
                        // attached does nothing; the final line of the method adds the only
                        // subscription.
                        _userControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        _userControl.ViewModel.NumStages = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        _userControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                    }
                }
            }
            // Updated properties are applied after new ones. If both lists carry the same name,
            // the updated value is the one left in place.
            if (args.UpdatedProperties.Any(u => u.OwnerUid == this.Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(u => u.OwnerUid == this.Uid))
                {
                    if (updatedProperty.Name.Equals(Resources.Algorithms.Filters.HighOrderShelvingTableInterpolator.Strings.NumOfStages, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _userControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        _userControl.ViewModel.NumStages = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        _userControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                    }
                }
            }
            // The preceding -= removes at most one subscription, so this leaves exactly one
            // attached after each call.
            _userControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            var generalProperties = sender as HighOrderShelvingExtGainViewModel;
            if (generalProperties != null)
            {
                // The plugin property is matched by exact name. If nothing matches, no
                // notification is raised.
                var property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    var pi = generalProperties.GetType().GetProperty(e.PropertyName);
                    property.Value = pi.GetValue(generalProperties);

                    // A separate PluginProperty carrying the same name, value, owner and usage is
                    // sent rather than the stored one.
                    var updatedProp = new PluginProperty()
                    {
                        Name = property.Name,
                        Value = (Object)property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    this.NotifyPropertyChanged(args);
                }
            }
            else
            {
                //Update views properties
                var filter = sender as HOrdFilter;
                if (filter != null)
                {
                    // For example, a Gain change on the filter with index 2 looks up Gain followed
                    // by the Filter resource string and then 2.
                    var property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName + Resources.Algorithms.Filters.HighOrderShelvingTableInterpolator.Strings.Filter + filter.Index.ToString());
                    if (property != null)
                    {
                        // pi is used only by the final branch. The filter type and precision are
                        // converted before storing.
                        var pi = filter.GetType().GetProperty(e.PropertyName);
                        if (e.PropertyName == Resources.Algorithms.Filters.HighOrderShelvingTableInterpolator.Strings.FilterType)
                        {
                            // The filter-type enum is stored as its integer value.
                            property.Value = (int)filter.FilterType;
                        }
                        else if (e.PropertyName == Resources.Algorithms.Filters.HighOrderShelvingTableInterpolator.Strings.PrecisionType)
                        {
                            // Precision is stored as a boolean that is true only for
                            // DoublePrecision.
                            if (filter.PrecisionType == FilterPrecisionType.DoublePrecision)
                            {
                                property.Value = true;
                            }
                            else
                            {
                                property.Value = false;
                            }
                        }
                        else
                        {
                            property.Value = pi.GetValue(filter);
                        }
                        var updatedProp = new PluginProperty()
                        {
                            Name = property.Name,
                            Value = (Object)property.Value,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(updatedProp);
                        this.NotifyPropertyChanged(args);
                    }
                }
            }
        }
    }
}
