/*
 * Links a chime frequency content box to the plugin host in both directions. Configure copies host
 * properties into the view model. ViewModel_PropertyChanged turns view model changes into plugin
 * property updates. The handler is detached while Configure applies values, so those writes are
 * not sent back to the host as changes.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFrequency
{
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using LiveCharts;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    public sealed class ChimeFrequencyUI : BaseSigmaStudioControl
    {
        private readonly ChimeFrequencyContentBox ui = new ChimeFrequencyContentBox();

        public ChimeFrequencyUI()
        {
            // Subscribes at construction so user edits are reported before any Configure call.
            this.ui.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // A new delegate over the same target and method compares equal, so this removes the
            // handler added earlier.
            this.ui.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
            // Once any property belongs to this control, the entries it owns are applied.
            if (args.NewProperties.Any<PluginProperty>(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    this.ui.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            if (args.UpdatedProperties.Any<PluginProperty>(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    this.ui.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            // Reattaches only after all owned new and updated properties are applied.
            this.ui.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
        }

        public override object GetView(string theme) => 
            this.ui;

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            List<double> list;
            List<double> list2;
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            PluginProperty property = null;
            if (sender is ChimeFrequencyViewModel)
            {
                // Only view model properties already registered as plugin properties are
                // published; SingleOrDefault throws if two share the name.
                property = base._pluginProperties.SingleOrDefault<PluginProperty>(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    PropertyInfo _propertyInfo = sender.GetType().GetProperty(e.PropertyName);
                    // The stored value is refreshed for every matched property, even those outside
                    // the branches below.
                    property.Value = _propertyInfo.GetValue(sender, null);
                    list = new List<double>();
                    list2 = new List<double>();
                    // Splits the point collection into parallel lists: points (100, 0.5) and (200,
                    // 0.8) give HzData [100, 200] and PointsData [0.5, 0.8].
                    if (e.PropertyName == "FrequencyPoints" || e.PropertyName == "FrequencyPointCount")
                    {
                        // Throws if FrequencyPoints is not a ChartValues of ChimePoint, because the
                        // cast then yields null.
                        foreach (ChimePoint point in sender.GetType().GetProperty("FrequencyPoints").GetValue(sender, null) as ChartValues<ChimePoint>)
                        {
                            list.Add(point.X);
                            list2.Add(point.Y);
                        }
                        args.UpdatedProperties.Add(new PluginProperty { 
                            Name = "PointsData",
                            Value = list2,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        });
                        args.UpdatedProperties.Add(new PluginProperty { 
                            Name = "HzData",
                            Value = list,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        });
                        // The count is sent together with the lists, so the host receives them as
                        // one update.
                        args.UpdatedProperties.Add(new PluginProperty { 
                            Name = "FrequencyPointCount",
                            Value = this.ui.ViewModel.FrequencyPointCount,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        });
                    }
                    else if (e.PropertyName == "MaximumTime")
                    {
                        // Unlike the point entries, this one takes its owner from the control's
                        // Uid and sets no PropertyUsage.
                        args.UpdatedProperties.Add(new PluginProperty { 
                            Name = "MaximumTime",
                            Value = this.ui.ViewModel.MaximumTime,
                            OwnerUid = base.Uid
                        });
                    }
                    // Raised for any matched property, so other names send an event with no
                    // updated entries.
                    base.NotifyPropertyChanged(args);
                }
            }
        }

        public override string Uid { get; set; }

        public override string Name =>
            "Chime Frequency 2.0";

        public override Version VersionNumber =>
            new Version("1.0.0.0");
    }
}
