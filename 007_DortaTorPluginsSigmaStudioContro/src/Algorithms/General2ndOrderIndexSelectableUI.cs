/*
 * Connects a host's plugin property messages to a filter-graph view, in both directions. Configure
 * writes new, updated and deleted host properties into the view model and into one GraphProperties
 * object per filter. While it writes, it detaches the change handlers so its own writes are not
 * sent back to the host. When the user edits the view model or a graph, the handlers find the
 * matching entry in the inherited _pluginProperties list and report it through
 * NotifyPropertyChanged. Per-filter property names have the form "<name>_FILTER<index>", and the
 * index picks the graph.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.General2ndOrderIndexSelectableInternals;
using DortaTor.Plugins.SigmaStudioUserControls.InteractiveFilter;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Owns a single Minimized view for its whole lifetime, and every host exchange goes through
    /// that view's ViewModel.
    /// </summary>
    public sealed class General2ndOrderIndexSelectableUI : BaseSigmaStudioControl
    {
        private Minimized                  _view;
        private string                     _uid;
        public General2ndOrderIndexSelectableUI()
        {
            // The ViewModel handler is attached here so that user edits are reported from
            // construction on; Configure detaches it for the span of each batch it applies.
            _view          = new Minimized();
            _view.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }
        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        /// <summary>
        /// Returns the same view instance for any theme, so all callers share one view state.
        /// </summary>
        public override object GetView(string theme) => _view;
        public override string Name          => "2nd Order Cascadeable";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// Handles the three change lists in order: new, then updated, then deleted. Only
        /// properties whose OwnerUid equals this control's Uid are applied, although the whole list
        /// is checked for emptiness.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any())
            {
                // Detached so the assignments below do not raise ViewModelOnPropertyChanged and
                // echo each host value back as a user change.
                _view.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (property.Name == "NUMFILTERS")
                    {
                        // Property values are parsed with the current culture, so numeric text is
                        // read the same way the host locale formats it.
                        int numFilters = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                        _view.ViewModel.NumFilters = numFilters;
                        // for the first time we need to create the graphpropeties object
                        for (int i = 0; i < numFilters; i++)
                        {
                            var graph = new GraphProperties();
                            graph.FreqList = _view.ViewModel.FrequencyList;
                            graph.PropertyChanged += GraphOnPropertyChanged;
                            _view.ViewModel.GraphCollection.Add(graph);
                        }
                    }
                    else if (property.Name == "FILTER")
                    {
                        _view.ViewModel.FilterIndex = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name == "FREQ_MIN")
                    {
                        // this has information about the independent axis scale and should be updated across all the graphs
                        _view.ViewModel.FrequencyMin = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                        
                    }else if (property.Name == "FREQ_MAX")
                    {
                        // this has information about the independent axis scale and should be updated across all the graphs
                        _view.ViewModel.FrequencyMax = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name == "MAG_MIN")
                    {
                        _view.ViewModel.YMin = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }else if (property.Name == "MAG_MAX")
                    {
                        _view.ViewModel.YMax = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name == "SLEWPOINTS")
                    {
                        _view.ViewModel.SlewPoints = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }

                    else if (property.Name.Contains("_FILTER"))
                    {
                        var index = Convert.ToInt32(property.Name.Split('_')[1].Substring(6), System.Globalization.CultureInfo.CurrentCulture);
                        // If the index is past the end of the collection, one graph is appended
                        // and NumFilters is raised, so a filter property can create its graph even
                        // without a NUMFILTERS entry.
                        if (index > _view.ViewModel.GraphCollection.Count - 1)
                        {
                            var graph = new GraphProperties();
                            graph.FreqList = _view.ViewModel.FrequencyList;
                            _view.ViewModel.GraphCollection.Add(graph);
                            _view.ViewModel.NumFilters++;
                            graph.PropertyChanged += GraphOnPropertyChanged;
                        }
                        GraphProperties filterObj = _view.ViewModel.GraphCollection.ElementAt(index);
                        // The graph's handler is detached during the write so the host value is
                        // not reported back as an edit.
                        filterObj.PropertyChanged -= GraphOnPropertyChanged;
                        string filterType = property.Name.Split('_')[0];
                        System.Reflection.PropertyInfo propInfo = filterObj.GetType().GetProperties().SingleOrDefault(x => x.Name == filterType);
                        // FilterType and the two subtypes need integer conversion. Any other name
                        // is set by reflection on a GraphProperties property with exactly the same
                        // name, with the value passed unconverted.
                        if (filterType == "FILTERTYPE")
                        {
                            filterObj.FilterType = (EFilterType)(Convert.ToInt32(property.Value));
                        }
                        else if (filterType == "SUBTYPE1")
                        {
                            filterObj.SubType1 = Convert.ToInt32((property.Value));
                        }
                        else if (filterType == "SUBTYPE2")
                        {
                            filterObj.SubType2 = Convert.ToInt32(property.Value);
                        }
                        else
                        {
                            propInfo.SetValue(filterObj, property.Value);
                        }
                        filterObj.PropertyChanged += GraphOnPropertyChanged;
                    }
                }

                if (args.NewProperties.Any())
                {
                    // A batch holding only "Collapsed" leaves the filter context untouched. Any
                    // other batch resets the dock panel context and syncs FilterTypeSelected from
                    // the selected graph.
                    if (args.NewProperties.Count() == 1 &&
                        args.NewProperties.Any(t => t.Name == "Collapsed"))
                    {
                        // if the graph is collapsed from undo/redo we should not destroy the axis values
                    }
                    else
                    {
                        _view.SetCurrentFilterContextOnDockPanel();
                        var filterIndex = _view.ViewModel.FilterIndex;
                        // Requires FilterIndex to point into GraphCollection at this point, which
                        // the FILTER property or the graphs created above are expected to ensure.
                        var graphObj    = _view.ViewModel.GraphCollection.ElementAt(filterIndex);
                        _view.ViewModel.FilterTypeSelected = graphObj.FilterType;
                    }
                }

                // Reattached only after all new properties are applied, so view model writes from
                // then on count as user edits again.
                _view.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }

            // Updates cover the same fields as new properties, except NUMFILTERS and FILTER. An
            // update here never grows the graph collection.
            if (args.UpdatedProperties.Any())
            {
                _view.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (property.Name == "FREQ_MIN")
                    {
                        _view.ViewModel.FrequencyMin = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);

                    }
                    else if (property.Name == "FREQ_MAX")
                    {
                        _view.ViewModel.FrequencyMax = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name == "MAG_MIN")
                    {
                        _view.ViewModel.YMin = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name == "MAG_MAX")
                    {
                        _view.ViewModel.YMax = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name == "SLEWPOINTS")
                    {
                        _view.ViewModel.SlewPoints = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (property.Name.Contains("_FILTER"))
                    {
                        var index = Convert.ToInt32(property.Name.Split('_')[1].Substring(6), System.Globalization.CultureInfo.CurrentCulture);
                        // An update to a per-filter property also makes that filter the selected
                        // one. For example, "Q_FILTER1" sets FilterIndex to 1 before graph 1 is
                        // written.
                        _view.ViewModel.FilterIndex = index;
                        GraphProperties filterObj = _view.ViewModel.GraphCollection.ElementAt(index);
                        filterObj.PropertyChanged -= GraphOnPropertyChanged;

                        string filterType = property.Name.Split('_')[0];
                        System.Reflection.PropertyInfo propInfo = filterObj.GetType().GetProperties().SingleOrDefault(x => x.Name == filterType);
                        if (filterType == "FILTERTYPE")
                        {
                            filterObj.FilterType = (EFilterType)(Convert.ToInt32(property.Value));
                        }
                        else if(filterType == "SUBTYPE1")
                        {
                            filterObj.SubType1   = Convert.ToInt32((property.Value));
                        }
                        else if (filterType == "SUBTYPE2")
                        {
                            filterObj.SubType2 = Convert.ToInt32(property.Value);
                        }
                        else
                        {
                            propInfo.SetValue(filterObj, property.Value);
                        }
                        filterObj.PropertyChanged += GraphOnPropertyChanged;
                    }
                }

                var filterIndex = _view.ViewModel.FilterIndex;
                // A bounds check keeps FilterTypeSelected unchanged when FilterIndex is outside
                // GraphCollection.
                if (filterIndex >= 0 && filterIndex < _view.ViewModel.GraphCollection.Count)
                {
                    var graphObj    = _view.ViewModel.GraphCollection.ElementAt(filterIndex);
                    _view.ViewModel.FilterTypeSelected = graphObj.FilterType;
                }
                _view.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }
            if (args.DeletedProperties.Any())
            {
                // A deletion is handled only when some deleted name contains "_FILTER". The index
                // is taken from the first deleted entry.
                if (args.DeletedProperties.Any(t => t.Name.Contains("_FILTER")))
                {
                    var indexToRemove = Convert.ToInt32(args.DeletedProperties.First().Name.Split('_')[1].Substring(6), System.Globalization.CultureInfo.CurrentCulture);
                    _view.ViewModel.GraphCollection.RemoveAt(indexToRemove);
                    // After a removal the last remaining filter becomes selected, and the footer
                    // is rebound to it.
                    _view.ViewModel.FilterIndex = _view.ViewModel.GraphCollection.Count - 1;
                    _view.ViewModel.FooterDataContext = _view.ViewModel.GetCurrentSelectedFilter();
                    // Rebuilds the display names from scratch so they stay consecutive. For
                    // example, with three graphs and index 1 deleted, two remain, the names become
                    // "Filter 0" and "Filter 1", and "Filter 1" is selected.
                    _view.ViewModel.Filters.Clear();
                    for (int i = 0; i < _view.ViewModel.GraphCollection.Count; i++)
                    {
                        var filterNameToSet = "Filter " + i.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        if (!_view.ViewModel.Filters.Any(x => x == filterNameToSet))
                        {
                            _view.ViewModel.Filters.Add(filterNameToSet);
                        }
                    }  
                    // When the last graph is removed, FilterIndex becomes -1 and no selection is
                    // made.
                    if (_view.ViewModel.FilterIndex >= 0)
                    {
                        _view.ViewModel.FilterSelected = _view.ViewModel.Filters.ElementAt(_view.ViewModel.FilterIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards a user edit on the view model to the host. The changed property name must exist
        /// on MinimizedViewModel and also match an entry in _pluginProperties; otherwise nothing is
        /// sent.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs changeArgs = null;
            PluginProperty                 propChange = null;
            MinimizedViewModel minimizedView = sender as MinimizedViewModel;
            var propInfo = minimizedView.GetType().GetProperty(args.PropertyName);
            if (propInfo != null)
            {
                propChange = _pluginProperties.FirstOrDefault(t => t.Name == args.PropertyName);
                if (propChange != null)
                {
                    // Sends a fresh PluginProperty carrying the view model's current value, and
                    // leaves the stored entry unchanged.
                    var data = new PluginProperty()
                               { Name = propChange.Name, Value = propInfo.GetValue(minimizedView), OwnerUid = propChange.OwnerUid };
                    changeArgs = new PluginPropertyChangedEventArgs();
                    // Only a FILTER change, which is a change of selected filter, clears
                    // IsUndoRequired on the outgoing event.
                    if (propChange.Name == "FILTER")
                    {
                        changeArgs.IsUndoRequired = false;
                    }
                    changeArgs.UpdatedProperties.Add(data);
                    NotifyPropertyChanged(changeArgs);
                }
            }
        }

        /// <summary>
        /// Forwards a user edit on a graph to the host, under a name built from the changed
        /// property and the currently selected FilterIndex.
        /// </summary>
        private void GraphOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs changeArgs = null;
            PluginProperty                 propChange = null;
            GraphProperties graph = sender as GraphProperties;
            PluginProperty dataToUpdate = null; 
            // The name comes from FilterIndex, not from the sender's position in GraphCollection.
            // For example, a change to "Gain" while FilterIndex is 2 looks up "Gain_FILTER2".
            // SingleOrDefault returns null if there is no match, and then nothing is sent.
            propChange = _pluginProperties.SingleOrDefault(t => t.Name == (args.PropertyName + "_FILTER" + _view.ViewModel.FilterIndex.ToString(System.Globalization.CultureInfo.CurrentCulture)));
            if (propChange != null)
            {
                System.Reflection.PropertyInfo propInfo = graph.GetType().GetProperty(args.PropertyName);
                // Unlike the view model handler, this one also writes the new value into the
                // stored _pluginProperties entry before copying it into the outgoing event.
                propChange.Value = propInfo.GetValue(graph);
                // For FILTERTYPE the stored value is cast to int, so the host receives a number
                // rather than the enum value.
                if (args.PropertyName == "FILTERTYPE")
                {
                    dataToUpdate = new PluginProperty()
                    { Name = propChange.Name, Value = (int)propChange.Value, OwnerUid = propChange.OwnerUid };
                }
                else
                {
                    dataToUpdate = new PluginProperty()
                    { Name = propChange.Name, Value = propChange.Value, OwnerUid = propChange.OwnerUid };
                }
                changeArgs = new PluginPropertyChangedEventArgs();
                changeArgs.UpdatedProperties.Add(dataToUpdate);
                NotifyPropertyChanged(changeArgs);
            }
        }
    }
}
