/*
 * Keeps a level detector designer view in step with the host's plugin properties, in both
 * directions. Configure reads new, updated and deleted properties owned by this control, builds
 * one grid object per stage from names of the form "NewLevelDetectorStage<n>_<Property>", and adds
 * a 0.0 entry to Band for each grid so the two lists stay index-aligned. Edits made in the view
 * come back through ViewModelPropertyChanged and GridPropertyChanged. Those handlers store the
 * value in the matching _pluginProperties entry and raise NotifyPropertyChanged with a copy.
 * Handlers are detached around writes the code makes itself, so values pushed in by the host are
 * not echoed back to it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LevelDetectorDesigner
{
    public class LevelDetectorDesignerUI
        : BaseSigmaStudioControl
    {
        #region Private Members

        /// <summary>
        /// Created once in the constructor. Its ViewModel holds the stage grids, the Band levels
        /// and the stage count that every handler below reads and writes.
        /// </summary>
        private LevelDetectorDesignerContentBox ContentBox;

        #endregion  // Private Members

        public LevelDetectorDesignerUI()
            : base()
        {
            ContentBox = new LevelDetectorDesignerContentBox();
            // Wired here so that user edits to view model properties reach the host from the
            // start. Configure detaches and re-attaches this same handler around its own writes.
            ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        public override object GetView(string theme)
        {
            // The same instance is returned for any theme; the theme argument is not used.
            return ContentBox;
        }

        public override string Name => "Level Detector Designer";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties whose OwnerUid matches this control are applied. Deleted properties
            // further down are not filtered this way.
            foreach (PluginProperty pluginProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                if (pluginProperty.Name.Equals("NumStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // One default grid is built per stage. For a value of 3, stages 0, 1 and 2 get
                    // frequencies 100, 1100 and 2100, with type 2, q 0.7 and bandwidth 2.
                    for (int i = 0; i < Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture); i++)
                    {
                        LevelDetectorGrid newGrid = new LevelDetectorGrid(type: 2, freq: 100 + (i * 1000), q: 0.7, bandwidth: 2, stagePrefix: "NewLevelDetectorStage" + i.ToString());
                        ContentBox.ViewModel.BandSettings.Add(newGrid);
                        // Band receives one level slot per grid, so Band[i] belongs to
                        // BandSettings[i].
                        ContentBox.ViewModel.Band.Add(0.0);
                        // The grid is fetched back from the collection by prefix and only then
                        // subscribed, so later edits to it are reported to the host.
                        LevelDetectorGrid AddedGrid = ContentBox.ViewModel.BandSettings.FirstOrDefault(x => x.StageNamePrefix.Contains("NewLevelDetectorStage" + i.ToString()));
                        AddedGrid.PropertyChanged += GridPropertyChanged;
                    }
                }
                else if (pluginProperty.Name.StartsWith("NewLevelDetectorStage", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A name such as "NewLevelDetectorStage2_CenterFrequency" splits into the
                    // stage prefix and the grid property name.
                    string[] pluginName = pluginProperty.Name.Split(new[] { '_', });
                    LevelDetectorGrid bandSetting = ContentBox.ViewModel.BandSettings.FirstOrDefault(x => x.StageNamePrefix == pluginName.ElementAt(0));
                    // The number after the prefix gives the stage index. "NewLevelDetectorStage2"
                    // yields 2, which sets a default frequency of 100 + 2*1000 = 2100 if the grid
                    // has to be created.
                    int stage = Convert.ToInt32(pluginName.ElementAt(0).Substring("NewLevelDetectorStage".Length), CultureInfo.InvariantCulture);
                    // A stage property can arrive before its grid exists. In that case the grid is
                    // created with defaults, given its Band slot and subscribed before the value
                    // is applied.
                    if (bandSetting == null)
                    {
                        bandSetting = new LevelDetectorGrid(type: 2, freq: 100 + (stage * 1000), q: 0.7, bandwidth: 2, stagePrefix: pluginName.ElementAt(0));
                        ContentBox.ViewModel.BandSettings.Add(bandSetting);
                        ContentBox.ViewModel.Band.Add(0.0);
                        bandSetting = ContentBox.ViewModel.BandSettings.FirstOrDefault(x => x.StageNamePrefix == pluginName.ElementAt(0));
                        bandSetting.PropertyChanged += GridPropertyChanged;
                    }

                    UpdateBandSettings(pluginProperty, pluginName, ref bandSetting);
                }
                else if (pluginProperty.Name.Equals("Levels", StringComparison.InvariantCultureIgnoreCase) && pluginProperty.Value != null)
                {
                    // Levels is applied only when the value is an IEnumerable<double>; any other
                    // value type is ignored. The values are copied into a new ObservableCollection
                    // that replaces Band.
                    if (pluginProperty.Value is IEnumerable<double> EQData)
                    {
                        ObservableCollection<double> dataSet = new ObservableCollection<double>();
                        for (int i = 0; i < EQData.Count(); i++)
                        {
                            dataSet.Add(EQData.ElementAt(i));
                        }

                        // Band is replaced while the handler is detached, so the incoming levels
                        // are not sent back to the host as a change.
                        ContentBox.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                        ContentBox.ViewModel.Band = dataSet;
                        ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
                    }
                }
            }

            foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                // Unlike the other names, which are compared ignoring case, this comparison is
                // case-sensitive.
                if (pluginProperty.Name.Equals("EnableLevelDetector", StringComparison.CurrentCulture))
                {
                    ContentBox.ViewModel.EnableLevelDetector = Convert.ToBoolean(pluginProperty.Value, CultureInfo.CurrentCulture);
                }
                else if (pluginProperty.Name.Equals("NumStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count is read before the write so the difference can be measured.
                    // The write itself is made without notifying the host.
                    int oldstages = ContentBox.ViewModel.NumStages;
                    ContentBox.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                    ContentBox.ViewModel.NumStages = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
                    // Only growth adds grids. For example, going from 2 to 5 calls
                    // AddNewPluginProp(3, 2), which creates stages 2, 3 and 4. A smaller value
                    // adds nothing, and the recount at the end sets NumStages back to the grid
                    // count.
                    if (oldstages < Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture))
                    {
                        AddNewPluginProp(Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture) - oldstages, oldstages);
                    }
                }
                else if (pluginProperty.Name.StartsWith("NewLevelDetectorStage", StringComparison.InvariantCultureIgnoreCase))
                {
                    string[] pluginName = pluginProperty.Name.Split(new[] { '_', });
                    LevelDetectorGrid bandSetting = ContentBox.ViewModel.BandSettings.FirstOrDefault(x => x.StageNamePrefix == pluginName.ElementAt(0));
                    int stage = Convert.ToInt32(pluginName.ElementAt(0).Substring("NewLevelDetectorStage".Length), CultureInfo.InvariantCulture);
                    if (bandSetting == null)
                    {
                        bandSetting = new LevelDetectorGrid(type: 2, freq: 100 + (stage * 1000), q: 0.7, bandwidth: 2, stagePrefix: pluginName.ElementAt(0));
                        ContentBox.ViewModel.BandSettings.Add(bandSetting);
                        ContentBox.ViewModel.Band.Add(0.0);
                        bandSetting = ContentBox.ViewModel.BandSettings.FirstOrDefault(x => x.StageNamePrefix == pluginName.ElementAt(0));
                        bandSetting.PropertyChanged += GridPropertyChanged;
                    }

                    UpdateBandSettings(pluginProperty, pluginName, ref bandSetting);
                }
                else if (pluginProperty.Name.Equals("Levels", StringComparison.InvariantCultureIgnoreCase) && pluginProperty.Value != null)
                {
                    if (pluginProperty.Value is IEnumerable<double> EQData)
                    {
                        ObservableCollection<double> dataSet = new ObservableCollection<double>();
                        for (int i = 0; i < EQData.Count(); i++)
                        {
                            dataSet.Add(EQData.ElementAt(i));
                        }

                        ContentBox.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                        ContentBox.ViewModel.Band = dataSet;
                        ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
                    }
                }
            }

            // A deleted property whose name contains the stage prefix removes that whole stage's
            // grid and its Band entry.
            foreach (PluginProperty pluginProperty in args.DeletedProperties)
            {
                if (pluginProperty.Name.Contains("NewLevelDetectorStage"))
                {
                    string[] pluginName = pluginProperty.Name.Split(new[] { '_', });
                    string stage = pluginName.ElementAt(0);
                    int stageIndex = Convert.ToInt32(stage.Substring("NewLevelDetectorStage".Length), CultureInfo.InvariantCulture);
                    // Several deleted properties can belong to one stage. The first removes the
                    // grid; later ones find no match and are skipped.
                    if (ContentBox.ViewModel.BandSettings.Any(x => x.StageNamePrefix == stage))
                    {
                        LevelDetectorGrid gridToRemove = ContentBox.ViewModel.BandSettings.SingleOrDefault(x => x.StageNamePrefix == pluginName.ElementAt(0));
                        gridToRemove.PropertyChanged -= GridPropertyChanged;
                        // The index is read before Remove so that the Band entry at the same
                        // position can be dropped, keeping both lists aligned.
                        int bandIndex = ContentBox.ViewModel.BandSettings.IndexOf(gridToRemove);
                        ContentBox.ViewModel.BandSettings.Remove(gridToRemove);
                        ContentBox.ViewModel.Band.RemoveAt(bandIndex);
                    }
                }
            }

            // NumStages is always reset to the actual number of grids after all changes are
            // applied. It is also written into the stored NumStages property without notifying the
            // host. First requires that property to be present and throws otherwise.
            ContentBox.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            ContentBox.ViewModel.NumStages = ContentBox.ViewModel.BandSettings.Count;
            _pluginProperties.First(x => x.Name == "NumStages").Value = Convert.ToInt32(ContentBox.ViewModel.NumStages);
            ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        /// <summary>
        /// Applies one incoming stage value to a grid. The grid handler is detached during the
        /// write so it does not report the value back. Only names that split into at most two parts
        /// are handled, and the second part must match a public property of the grid.
        /// </summary>
        private void UpdateBandSettings(PluginProperty pluginProperty, string[] pluginName, ref LevelDetectorGrid bandSetting)
        {
            bandSetting.PropertyChanged -= GridPropertyChanged;
            if (pluginName.Length <= 2)
            {
                PropertyInfo prop = bandSetting.GetType().GetProperties().SingleOrDefault(x => x.Name == pluginName.ElementAt(1));
                if (prop != null)
                {
                    string valueToUpdate = pluginName.ElementAt(1);
                    // The four known properties are converted to int or double using the current
                    // culture. Any other matching property is set through reflection with the raw
                    // value, which must already have the property's type.
                    if (valueToUpdate == nameof(bandSetting.FilterType))
                    {
                        bandSetting.FilterType = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    }
                    else if (valueToUpdate == nameof(bandSetting.CenterFrequency))
                    {
                        bandSetting.CenterFrequency = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                    }
                    else if (valueToUpdate == nameof(bandSetting.QFactor))
                    {
                        bandSetting.QFactor = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                    }
                    else if (valueToUpdate == nameof(bandSetting.Bandwidth))
                    {
                        bandSetting.Bandwidth = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        prop.SetValue(bandSetting, pluginProperty.Value);
                    }
                }
            }

            bandSetting.PropertyChanged += GridPropertyChanged;
        }

        /// <summary>
        /// Forwards a view model change to the host. The property name must exactly match a stored
        /// plugin property; unmatched names, such as Band, are ignored.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginProperty = null;
            PluginProperty propertyToUpdate = null;
            LevelDetectorDesignerViewModel viewModel = sender as LevelDetectorDesignerViewModel;
            if (viewModel != null)
            {
                // Bandwidth and EnableLevelDetector share this path. Bandwidth changes are
                // additionally flagged IsUndoRequired = false.
                if (e.PropertyName.Equals("Bandwidth", StringComparison.CurrentCulture) || e.PropertyName.Equals("EnableLevelDetector", StringComparison.CurrentCulture))
                {
                    propertyToUpdate = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (propertyToUpdate != null)
                    {
                        PropertyInfo prop = viewModel.GetType().GetProperty(e.PropertyName);
                        // The current value is read by reflection and stored in the plugin
                        // property first. A separate PluginProperty carrying that value is then
                        // sent in the event.
                        propertyToUpdate.Value = prop.GetValue(viewModel);
                        PluginProperty updatedPluginProperty = new PluginProperty() { Name = propertyToUpdate.Name, Value = propertyToUpdate.Value, OwnerUid = propertyToUpdate.OwnerUid, PropertyUsage = propertyToUpdate.PropertyUsage, };
                        pluginProperty = new PluginPropertyChangedEventArgs();
                        if (propertyToUpdate.Name.Equals("Bandwidth", StringComparison.CurrentCulture))
                        {
                            pluginProperty.IsUndoRequired = false;
                        }

                        pluginProperty.UpdatedProperties.Add(updatedPluginProperty);
                        NotifyPropertyChanged(pluginProperty);
                    }
                }
                else
                {
                    propertyToUpdate = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (propertyToUpdate != null)
                    {
                        PropertyInfo prop = viewModel.GetType().GetProperty(e.PropertyName);
                        propertyToUpdate.Value = prop.GetValue(viewModel);

                        PluginProperty updatedPluginProperty = new PluginProperty() { Name = propertyToUpdate.Name, Value = propertyToUpdate.Value, OwnerUid = propertyToUpdate.OwnerUid, PropertyUsage = propertyToUpdate.PropertyUsage, };
                        pluginProperty = new PluginPropertyChangedEventArgs();
                        pluginProperty.UpdatedProperties.Add(updatedPluginProperty);
                        NotifyPropertyChanged(pluginProperty);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards a grid change to the host under the name
        /// "&lt;StageNamePrefix&gt;_&lt;PropertyName&gt;", for example
        /// "NewLevelDetectorStage1_QFactor". Grids with no matching stored property are ignored.
        /// </summary>
        private void GridPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginProperty = null;
            PluginProperty propertyToUpdate = null;
            LevelDetectorGrid viewModel = sender as LevelDetectorGrid;
            if (viewModel != null)
            {
                propertyToUpdate = _pluginProperties.SingleOrDefault(t => t.Name == viewModel.StageNamePrefix + "_" + e.PropertyName);
                // FilterType is excluded here. It is handled in the block below.
                if (propertyToUpdate != null && e.PropertyName != nameof(viewModel.FilterType))
                {
                    PropertyInfo prop = viewModel.GetType().GetProperty(e.PropertyName);
                    propertyToUpdate.Value = prop.GetValue(viewModel);

                    PluginProperty updatedPluginProperty = new PluginProperty() { Name = propertyToUpdate.Name, Value = propertyToUpdate.Value, OwnerUid = propertyToUpdate.OwnerUid, PropertyUsage = propertyToUpdate.PropertyUsage, };
                    pluginProperty = new PluginPropertyChangedEventArgs();
                    pluginProperty.UpdatedProperties.Add(updatedPluginProperty);
                    NotifyPropertyChanged(pluginProperty);
                }

                // For FilterType the grid's current value is sent, but the stored plugin
                // property's Value is left unchanged.
                if (e.PropertyName == nameof(viewModel.FilterType) && propertyToUpdate != null)
                {
                    PluginProperty updatedPluginProperty = new PluginProperty() { Name = viewModel.StageNamePrefix + "_" + e.PropertyName, Value = viewModel.FilterType, OwnerUid = propertyToUpdate.OwnerUid, PropertyUsage = propertyToUpdate.PropertyUsage, };
                    pluginProperty = new PluginPropertyChangedEventArgs();
                    pluginProperty.UpdatedProperties.Add(updatedPluginProperty);
                    NotifyPropertyChanged(pluginProperty);
                }
            }
        }

        /// <summary>
        /// Appends stagesToAdd grids, numbering them on from previousNumOfStages. For example, (2,
        /// 3) creates stages 3 and 4 with frequencies 3100 and 4100. Each grid gets a Band slot and
        /// a subscription, as in Configure.
        /// </summary>
        private void AddNewPluginProp(int stagesToAdd, int previousNumOfStages)
        {
            for (int i = 0; i < stagesToAdd; i++)
            {
                LevelDetectorGrid newStage = new LevelDetectorGrid(type: 2, freq: 100 + ((i + previousNumOfStages) * 1000), q: 0.7, bandwidth: 2, stagePrefix: "NewLevelDetectorStage" + (i + previousNumOfStages));
                ContentBox.ViewModel.BandSettings.Add(newStage);
                ContentBox.ViewModel.Band.Add(0.0);
                LevelDetectorGrid AddedGrid = ContentBox.ViewModel.BandSettings.FirstOrDefault(x => x.StageNamePrefix.Contains("NewLevelDetectorStage" + (i + previousNumOfStages)));
                AddedGrid.PropertyChanged += GridPropertyChanged;
            }
        }
    }
}
