/*
 * Exposes a minimized RMS index view as a plugin control and keeps its settings in step with the
 * host's plugin properties. Plugin property names without an underscore map to properties of the
 * view model. Names with an underscore address a property of an indexed element, as in
 * "ChartData_2". Configure applies host values with the change handler detached, while
 * ViewModel_PropertyChanged reports edits from either the view model or an element back to the
 * host, turning chart points into a plain list of positions.
 */
using System.Linq;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using System;
using DortaTor.TypeDefinitions.Events;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts.Defaults;
using LiveCharts;
using DortaTor.TypeDefinitions;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals;



namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class RMSIndexUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Built once in the constructor and handed out by every GetView call, so every caller
        /// shares one view model.
        /// </summary>
        Minimized RMSIndexUIView;

        public RMSIndexUI()
        {
            RMSIndexUIView = new Minimized();
            RMSIndexUIView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }


        /// <summary>
        /// Get the view
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return RMSIndexUIView;
        }

        /// <summary>
        /// Get the name of control
        /// </summary>
        public override string Name
        {
            get
            {
                return ("RMS Index v1.0.0.28");
            }
        }
        /// <summary>
        /// Get the version of the control
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Applies the plugin properties to the view model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that the values applied below are not sent back to the host as updates;
            // it is reattached at the end.
            RMSIndexUIView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // The entries of this control in the list are applied once any property belongs to
            // it.
            if (args.NewProperties.Any(p => p.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    // Names without an underscore target the view model itself. The others carry
                    // an element index after the underscore and go to the sub-property method.
                    if (!pluginProperty.Name.Contains("_"))
                    {
                        RMSIndexUIView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                    }
                    else
                    {
                        RMSIndexUIView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                    }

                }
            }

            // Applied after the new properties, so an updated value wins when both lists hold the
            // same name.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    if (!pluginProperty.Name.Contains("_"))
                    {
                        RMSIndexUIView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                    }
                    else
                    {
                        RMSIndexUIView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                    }
                }
            }

            RMSIndexUIView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Property changed function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            RMSIndexInternals.MinimizedViewModel viewModel = sender as RMSIndexInternals.MinimizedViewModel;            
            // The sender shows which kind of change this is: a change on the view model itself, or
            // on one of its elements, which the else branch handles.
            if (viewModel != null)
            {
                // Only names already present in _pluginProperties are reported. A missing name
                // ends the handler, and a duplicated name makes SingleOrDefault throw.
                var property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {                   
                    PropertyInfo pi = viewModel.GetType().GetProperty(e.PropertyName);                    
                    property.Value = pi.GetValue(viewModel);
                    var property1 = new PluginProperty()
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(property1);
                    this.NotifyPropertyChanged(args);
                }
            }
            else
            {
                RMSIndexInternals.RMSIndexElement element = sender as RMSIndexInternals.RMSIndexElement;
                if (element != null)
                {
                    // Element properties are stored under the property name plus the element
                    // index, so a ChartData change on element 3 looks up "ChartData_3".
                    var elementPropertyName = e.PropertyName + "_" + element.Index.ToString();
                    var property = _pluginProperties.SingleOrDefault(t => t.Name == elementPropertyName);
                    if (property != null)
                    {
                        PropertyInfo pi = element.GetType().GetProperty(e.PropertyName);
                        property.Value = pi.GetValue(element);
                        // The copy's Value is left out here because it depends on the property
                        // kind and is filled in by the branches below.
                        var property1 = new PluginProperty()
                        {
                            Name = property.Name,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };

                        // The stored property keeps the LiveCharts ChartValues collection. The
                        // copy that is sent gets a new list of Position values built from each
                        // point's X and Y.
                        if (e.PropertyName == "ChartData")
                        {
                            List<Position> PositionList = new List<Position>();

                            foreach (ObservablePoint point in (property.Value as ChartValues<ObservablePoint>))
                            {
                                PositionList.Add(new DortaTor.TypeDefinitions.Position(point.X, point.Y));
                            }
                            property1.Value = new List<Position>(PositionList);
                        }
                        else
                        {
                            property1.Value = property.Value;
                        }
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(property1);
                        this.NotifyPropertyChanged(args);
                    }
                }
            }
        }
    }
}
