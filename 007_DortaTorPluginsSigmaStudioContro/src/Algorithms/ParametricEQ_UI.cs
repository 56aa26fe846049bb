/*
 * Links a parametric EQ view to the host's plugin property list in both directions. Configure
 * reads new, updated and deleted host properties into the view model and its per-filter graph
 * collection. It adds graphs when a filter count or filter number goes past the collection, and
 * removes one graph when a filter property is deleted. While it writes, it unhooks the change
 * handlers so its own writes are not sent back to the host. At other times, the two handlers turn
 * view-model and graph changes into update events named after the matching host property;
 * per-filter names end in "_FilterIndex_<n>".
 */
using System;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using LiveCharts;
using LiveCharts.Defaults;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioUserControls.InteractiveFilter;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.ParametricEQInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// This class is to create the user interface for ParametricEQ_UI
    /// </summary>
    public sealed class ParametricEQ_UI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        #region variables
        /// <summary>
        /// The view returned by GetView and the owner of the view model that every handler reads;
        /// it is created once in the constructor, so all calls share this one instance.
        /// </summary>
        private ParametricEQ _control;
        /// <summary>
        /// Backs Uid and is only stored and returned here.
        /// </summary>
        private string _backupXMLUid;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public ParametricEQ_UI()
        {
            _control = new ParametricEQ();
            // Subscribed at construction so view-model edits reach the host from the start;
            // Configure unhooks and rehooks this same handler around its own writes.
            _control.ViewModel.PropertyChanged += PEQParamPropertyChangedEventHandler;
        }

        public override string Uid { get => _backupXMLUid; set => _backupXMLUid = value; }

        /// <summary>
        /// Return view
        /// </summary>
        public override object GetView(string theme)
        {
            // The theme argument is not used; every call returns the same control instance.
            return _control;
        }

        public override string Name
        {
            get
            {
                return "Parametric EQ v" + VersionNumber.ToString();
            }
        }

        /// <summary>
        /// Version Number
        /// </summary>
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

            if (args.NewProperties.Any())
            {
                // Unhooked so the assignments below do not send each value straight back to the
                // host as a fresh update through PEQParamPropertyChangedEventHandler.
                _control.ViewModel.PropertyChanged -= PEQParamPropertyChangedEventHandler;
                foreach (PluginProperty t in args.NewProperties)
                {
                    if (t.Name == "NumFilters")
                    {
                        // A string value is parsed with the current culture's number format; an
                        // int value converts directly.
                        int count = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                        _control.ViewModel.NumFilters = count;
                        // Adds graphs until the collection holds count entries, e.g. count 4 with
                        // 1 graph adds 3. A smaller count leaves the extra graphs in place,
                        // because nothing is removed here.
                        while (count > _control.ViewModel.ViewController.GraphCollection.Count)
                        {
                            FilterCalculation filterCalc = new FilterCalculation();
                            GraphPropertiesPEQ graphProp = new GraphPropertiesPEQ();
                            graphProp.PropertyChanged += AcousticEQParamPropertyChangedEventHandler;
                            _control.ViewModel.ViewController.GraphCollection.Add(graphProp);
                        }
                    }
                    else if (t.Name == "FilterIndex")
                    {
                        _control.ViewModel.FilterIndex = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    }
                    else if (t.Name == "FrequencyMin")
                    {
                        _control.ViewModel.FrequencyMin = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    }
                    else if (t.Name == "FrequencyMax")
                    {
                        _control.ViewModel.FrequencyMax = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    }
                    else if (t.Name == "YMin")
                    {
                        _control.ViewModel.YMin = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    }
                    else if (t.Name == "YMax")
                    {
                        _control.ViewModel.YMax = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    }
                    else if (t.Name.Contains("_FilterIndex_"))
                    {
                        string propertyName = t.Name.Split('_')[0];
                        // Per-filter property names have the form "<Name>_FilterIndex_<n>", so the
                        // last '_' segment is the number, e.g. "Gain_FilterIndex_3" gives "3".
                        // Split('_') still returns the prefix in element 0 when it holds no
                        // underscore, but the prefix must not itself contain one.
                        int filterIndex = Convert.ToInt32(t.Name.Split('_').Last(), CultureInfo.CurrentCulture);
                        // One graph is added when the index is at or past the end. ElementAt below
                        // then needs the index to be the new last position, e.g. index 2 with 2
                        // graphs adds a third graph that index 2 can reach.
                        if (filterIndex > _control.ViewModel.ViewController.GraphCollection.Count - 1)
                        {
                            var graphProp = new GraphPropertiesPEQ() { FreqList = _control.ViewModel.FrequencyList };
                            _control.ViewModel.ViewController.GraphCollection.Add(graphProp);
                            graphProp.PropertyChanged += AcousticEQParamPropertyChangedEventHandler;
                        }
                        var graph = _control.ViewModel.ViewController.GraphCollection.ElementAt(filterIndex);
                        graph.FreqList = _control.ViewModel.FrequencyList;
                        // Unhooked while the value is written so the write is not reported back to
                        // the host; rehooked after GetCoordinates runs.
                        graph.PropertyChanged -= AcousticEQParamPropertyChangedEventHandler;
                        // Looked up by reflection from the name prefix. It is only used in the
                        // final branch, where SetValue assigns the raw value, so that value's
                        // runtime type must match the property type.
                        var property = graph.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                        
                        if (propertyName == "FilterType")
                        {
                            graph.FilterType = (EFilterType)Convert.ToInt32(t.Value);
                        }
                        else if (propertyName == "SubType_1")
                        {
                            graph.SubType1 = Convert.ToInt32(t.Value);
                        }
                        else if (propertyName == "SubType_2")
                        {
                            graph.SubType2 = Convert.ToInt32(t.Value);
                        }
                        else
                        {
                            property.SetValue(graph, t.Value);
                        }
                        // Called once for each per-filter property, so a batch that holds n of
                        // them calls GetCoordinates n times.
                        _control.ViewModel.ViewController.GetCoordinates();
                        graph.PropertyChanged += AcousticEQParamPropertyChangedEventHandler;
                    }
                }
                // Runs once after the whole batch. The selected filter type is then matched to the
                // graph at FilterIndex when that graph exists.
                _control.SetCurrentFilterContextOnDockPanel();
                var idx1 = _control.ViewModel.FilterIndex;
                // Skips the sync when FilterIndex points past the collection, e.g. before enough
                // graphs have been added.
                if (_control.ViewModel.ViewController.GraphCollection.Count > idx1)
                {
                    var graph = _control.ViewModel.ViewController.GraphCollection.ElementAt(idx1);
                    _control.ViewModel.FilterTypeSelected = graph.FilterType;
                }
                _control.ViewModel.PropertyChanged += PEQParamPropertyChangedEventHandler;
            }

            if (args.UpdatedProperties.Any())
            {
                // The same unhook and rehook as for new properties. Here a per-filter update also
                // moves FilterIndex to that filter, and no graph is added: ElementAt expects the
                // graph to exist already.
                _control.ViewModel.PropertyChanged -= PEQParamPropertyChangedEventHandler;
                foreach (var p in args.UpdatedProperties)
                {
                    if (p.Name == "FrequencyMin")
                        _control.ViewModel.FrequencyMin = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    else if (p.Name == "FrequencyMax")
                        _control.ViewModel.FrequencyMax = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    else if (p.Name == "YMin")
                        _control.ViewModel.YMin = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    else if (p.Name == "YMax")
                        _control.ViewModel.YMax = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    else if (p.Name.Contains("_FilterIndex_"))
                    {
                        string propertyName = p.Name.Split('_')[0];
                        int filterIndex = Convert.ToInt32(p.Name.Split('_').Last(), CultureInfo.CurrentCulture);
                        // Set while the view-model handler is unhooked, so the host receives no
                        // FilterIndex update from this assignment.
                        _control.ViewModel.FilterIndex = filterIndex;
                        var graph = _control.ViewModel.ViewController.GraphCollection.ElementAt(filterIndex);
                        graph.FreqList = _control.ViewModel.FrequencyList;
                        graph.PropertyChanged -= AcousticEQParamPropertyChangedEventHandler;
                        var property = graph.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);

                        if (propertyName == "FilterType")
                        {
                            graph.FilterType = (EFilterType)Convert.ToInt32(p.Value);
                        }
                        else if (propertyName == "SubType_1")
                        {
                            graph.SubType1 = Convert.ToInt32(p.Value);
                        }
                        else if (propertyName == "SubType_2")
                        {
                            graph.SubType2 = Convert.ToInt32(p.Value);
                        }
                        else
                        {
                            property.SetValue(graph, p.Value);
                        }

                        graph.PropertyChanged += AcousticEQParamPropertyChangedEventHandler;
                    }
                }
                var idx = _control.ViewModel.FilterIndex;
                // Unlike the new-properties path, this also checks idx >= 0, so a negative
                // FilterIndex skips the sync.
                if (idx >= 0 && _control.ViewModel.ViewController.GraphCollection.Count > idx)
                {
                    var graph = _control.ViewModel.ViewController.GraphCollection.ElementAt(idx);
                    _control.ViewModel.FilterTypeSelected = graph.FilterType;
                }
                _control.ViewModel.PropertyChanged += PEQParamPropertyChangedEventHandler;
            }

            if (args.DeletedProperties.Any())
            {
                // The index comes from the first deleted property's name only, so each call
                // removes one graph; e.g. "Gain_FilterIndex_2" removes the third graph, and the
                // selection falls back to the first entry of Filters, which must not be empty.
                if (args.DeletedProperties.Any(t => t.Name.Contains("_FilterIndex_")))
                {
                    var idx = Convert.ToInt32(args.DeletedProperties.First().Name.Split('_').Last(), CultureInfo.CurrentCulture);
                    _control.ViewModel.ViewController.GraphCollection.RemoveAt(idx);
                    _control.ViewModel.FilterSelected = _control.ViewModel.Filters.ElementAt(0);
                }
            }
        }

        private ChartValues<ObservablePoint> SetParamSet(double arg)
        {
            return null;
        }

        /// <summary>
        /// Reports a view-model change to the host. The changed property is found on the sender by
        /// reflection and matched by name to a host property. Its current value is sent as a single
        /// UpdatedProperties entry that carries the host property's owner and usage. A change with
        /// no matching view-model property or host property is dropped.
        /// </summary>
        private void PEQParamPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs arg = null;
            PluginProperty newPropInstance = null;
            var vm = sender as ParametricEQViewModel;
            var p = vm.GetType().GetProperty(e.PropertyName);
            if (p != null)
            {
                var newProp = _pluginProperties.FirstOrDefault(t => t.Name == e.PropertyName);
                if (newProp != null)
                {
                    newPropInstance = new PluginProperty() { Name = newProp.Name, Value = p.GetValue(vm), OwnerUid = newProp.OwnerUid, PropertyUsage = newProp.PropertyUsage };
                    arg = new PluginPropertyChangedEventArgs();
                    // Selection changes (FilterIndex, FilterSelected) go out with IsUndoRequired
                    // set to false; every other property keeps the default of a new args object.
                    if ((newProp.Name == "FilterIndex") || (newProp.Name == "FilterSelected"))
                    {
                        arg.IsUndoRequired = false;
                    }
                    arg.UpdatedProperties.Add(newPropInstance);
                    NotifyPropertyChanged(arg);
                }
            }
        }
        /// <summary>
        /// Reports a per-graph change to the host. The host name is built from the property name
        /// and the current FilterIndex, e.g. Gain with FilterIndex 3 looks up "Gain_FilterIndex_3".
        /// The change is therefore sent for the selected filter, whichever graph raised it.
        /// </summary>
        private void AcousticEQParamPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs arg = null;
            PluginProperty newPropInstance = null;
            var graph = sender as GraphPropertiesPEQ;
            // SingleOrDefault throws if two host properties share the built name, and returns
            // null, which ends the handler, if none matches.
            PluginProperty newProp = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName + "_FilterIndex_" + _control.ViewModel.FilterIndex.ToString(CultureInfo.CurrentCulture));
            if (newProp != null)
            {
                var prop = graph.GetType().GetProperty(e.PropertyName);
                // The stored host property's value is changed in place, and the new value is also
                // sent in a separate instance.
                newProp.Value = prop.GetValue(graph);

                if (e.PropertyName == "FilterType")
                {
                    // FilterType holds an EFilterType and is sent as an int, which matches how
                    // Configure reads it back with Convert.ToInt32 and a cast.
                    newPropInstance = new PluginProperty() { Name = newProp.Name, Value = (int)newProp.Value, OwnerUid = newProp.OwnerUid, PropertyUsage = newProp.PropertyUsage };

                }
                else
                {
                    newPropInstance = new PluginProperty() { Name = newProp.Name, Value = newProp.Value, OwnerUid = newProp.OwnerUid, PropertyUsage = newProp.PropertyUsage };
                }
                    
                arg = new PluginPropertyChangedEventArgs();
                arg.UpdatedProperties.Add(newPropInstance);
                NotifyPropertyChanged(arg);
            }
        }
    }
}
