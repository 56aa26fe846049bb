/*
 * Connects the chime envelope view model to the plugin host as a control named Chime Filter.
 * Configure applies host property lists addressed to this control's Uid through the view model,
 * with the change listener detached so those writes are not sent back. When the view model reports
 * a change whose name matches a property in _pluginProperties, the listener updates that
 * property's value by reflection. It then passes the changed values to the inherited
 * NotifyPropertyChanged. A GainPoints change is sent as three entries: the point count, the Y
 * values as GainPoints and the X values as XValues.
 */
using DortaTor.TypeDefinitions.Controls;
using LiveCharts;
using LiveCharts.Defaults;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.ChimeGainEnvelope
{
    public sealed class ChimeGain_UI : BaseSigmaStudioControl
    {
        readonly ChimeGainContentBox _UIView;
        private ChimeGainContentBox UIView { get { return _UIView; } }
        public ChimeGain_UI()
        {
            _UIView = new ChimeGainContentBox();

            UIView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        string uid;
        public override string Uid { get => uid; set => uid = value; }
        public override object GetView(string theme)
        {
            return UIView;
        }

        public override string Name
        {
            get
            {

                return "Chime Filter";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // While detached, changes made by applying host values raise nothing back to the host;
            // the handler is attached again at the end.
            UIView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Every property of this control in the list is applied once any one of them belongs to
            // this control's Uid. Names are matched by the view model, and names it does not know
            // are ignored.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    UIView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    UIView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }
            UIView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is ChimeGainViewModel)
            {

                DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs p = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                // SingleOrDefault yields null when no plugin property has this name, and the
                // change is then dropped; two properties with the same name would make it throw.
                DortaTor.TypeDefinitions.Plugins.PluginProperty pp = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pp != null)
                {
                    var pi = (sender as ChimeGainViewModel).GetType().GetProperty(e.PropertyName);
                    // For GainPoints this stores the view model's live point collection object in
                    // the plugin property.
                    pp.Value = pi.GetValue(sender);
                    List<double> xvalues = new List<double>();
                    List<double> yvalues = new List<double>();
                    if (e.PropertyName == "GainPoints")
                    {
                        foreach (ObservablePoint point in (pp.Value as ChartValues<ObservablePoint>))
                        {
                            xvalues.Add(point.X);
                            yvalues.Add(point.Y);
                        }
                        // The count is owned by this control's Uid, while the two lists keep the
                        // owner of the matched property.
                        p.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "GainPointCount", Value = UIView.ViewModel.GainPointCount, OwnerUid = Uid });
                        p.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "GainPoints", Value = yvalues, OwnerUid = pp.OwnerUid });
                        p.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "XValues", Value = xvalues, OwnerUid = pp.OwnerUid });
                    }
                    else if (e.PropertyName == "MaximumTime")
                    {
                        p.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "MaximumTime", Value = UIView.ViewModel.MaximumTime, OwnerUid = Uid });
                    }

                    // A matched name other than GainPoints or MaximumTime, such as GainPointCount,
                    // reaches this call with no entries added here.
                    NotifyPropertyChanged(p);
                }
            }

        }
    }
}
