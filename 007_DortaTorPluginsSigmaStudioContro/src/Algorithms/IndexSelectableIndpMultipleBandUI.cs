/*
 * Keeps a two-level filter editor in step with a flat list of named plugin properties, in both
 * directions. Configure reads new, deleted and updated properties, splits each name on underscores
 * into a filter name, a stage prefix and a member name, and writes the value into the matching
 * filter model or stage model, creating some missing models on the way. Each of these writes is
 * made with the matching change handler detached, so values arriving from outside are not sent
 * back out as updates. Changes made in the view go the other way: the handlers find the plugin
 * property whose name is built from the same parts, copy the new value into it and raise a
 * notification carrying a copy.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableIndpMultipleBandInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Wraps one editor view and maps its filter and stage models onto the inherited
    /// _pluginProperties list.
    /// </summary>
    public sealed class IndexSelectableIndpMultipleBandUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance handed out by GetView; its ViewModel holds the list of filter
        /// models, each with its own list of stage models.
        /// </summary>
        private Minimized uiInput;
        private string _uid;

        /// <summary>
        /// The view model is hooked at construction, so changes to view-level values such as
        /// FilterCount can reach the plugin properties even before Configure first runs.
        /// </summary>
        public IndexSelectableIndpMultipleBandUI()
        {
            uiInput = new Minimized();

            uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;

        }


        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// The theme is ignored and the same instance is returned on each call, so all callers
        /// share one view and its state.
        /// </summary>
        public override object GetView(string theme)
        {
            return uiInput;
        }

        public override string Name
        {
            get { return Properties.Resources.IndexSelectableIndpMultipleBand; }
        }

        public override Version VersionNumber
        {
            // A fresh Version object is built on each read, always 1.0.0.0.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Applies one change batch in a fixed order: new properties, then deletions, then updates,
        /// and finally writes the view's filter count back and makes sure some filter is selected.
        /// Only properties whose OwnerUid equals Uid are read in the new and updated passes.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Initialize the views
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // A filter count property builds that many filter models from scratch, each
                    // holding one stage model with no stage prefix set; for a count of 3 the
                    // filters are named with the filter prefix followed by 0, 1 and 2.
                    if (newProperty.Name.Equals(Properties.Resources.FilterCount, StringComparison.InvariantCultureIgnoreCase))
                    {
                        for (int i = 0; i < Convert.ToInt32(newProperty.Value, CultureInfo.InvariantCulture); i++)
                        {
                            var miniModel = new MinimizedModel()
                            {
                                FilterName = Properties.Resources.Prefix_Filter + i.ToString(CultureInfo.CurrentCulture)
                            };
                            #region Subscriptions
                            miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            // Stage models use the same handler as filter models; the handler
                            // tells them apart by the sender's type.
                            MaximizedModel maxiModel = new MaximizedModel();
                            maxiModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            // The filter model's handler is off while its stage list is cleared
                            // and refilled, so any notification raised by that rebuild is not
                            // forwarded as a property update.
                            miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                            miniModel.MaximizedModels.Clear();
                            miniModel.MaximizedModels.Add(maxiModel);
                            miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            // The filter is added to the view model's list with the view handler
                            // detached, for the same reason.
                            uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
                            uiInput.ViewModel.MinimizedModels.Add(miniModel);
                            uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
                            #endregion

                        }

                        #region Update FilterCount
                        uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
                        // The count is set only after the models exist; the loop above parses the
                        // value with the invariant culture and this line with the current culture.
                        uiInput.ViewModel.FilterCount = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                        uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
                        #endregion
                    }
                    else if (newProperty.Name.StartsWith(Properties.Resources.Prefix_Filter, StringComparison.InvariantCultureIgnoreCase) && newProperty.Name.Contains(Properties.Resources.Seperator_Underscore))
                    {
                        // The number of underscores picks the target: one means a member of a
                        // filter model (A_B sets member B of filter A), two a member of a stage
                        // (A_S_B sets member B of stage S in filter A), and three a stage member
                        // whose own name contains an underscore.
                        var formalName = newProperty.Name.Split(new char[] { '_' });
                        var underscoreCount = newProperty.Name.Count(a => a == '_');
                        if (underscoreCount == 1) //FilterType, Gain, etc..
                        {
                            #region Get Minimize Model
                            var miniModel = uiInput.ViewModel.MinimizedModels.FirstOrDefault(x => x.FilterName == formalName[0]);
                            if (miniModel == null)
                            {
                                // A filter named before any filter count arrived is created on
                                // demand with one stage named by the stage-zero resource, then
                                // looked up again.
                                AddMinimizeModel(formalName);
                                miniModel = uiInput.ViewModel.MinimizedModels.FirstOrDefault(x => x.FilterName == formalName[0]);
                            }
                            // Members are matched by exact, case-sensitive name against the
                            // model's public properties through reflection.
                            var prop = miniModel.GetType().GetProperties().SingleOrDefault(x => x.Name == formalName[1]);
                            #endregion

                            #region Update Minimize Model
                            miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                            // The cascade member goes through CascadeCount after an integer
                            // conversion; every other member gets the raw value, so its runtime
                            // type must already match the property's type or SetValue throws.
                            if (prop.Name == Properties.Resources.Cascade)
                            {
                                miniModel.CascadeCount = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                prop.SetValue(miniModel, newProperty.Value);
                            }
                            miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            #endregion
                        }
                        else if (underscoreCount == 2) //Enable
                        {
                            #region Get Minimize Model
                            var miniModel = uiInput.ViewModel.MinimizedModels.FirstOrDefault(x => x.FilterName == formalName[0]);
                            if (miniModel == null)
                            {
                                AddMinimizeModel(formalName);
                                miniModel = uiInput.ViewModel.MinimizedModels.FirstOrDefault(x => x.FilterName == formalName[0]);
                            }
                            // A stage prefix not yet present gets a new stage model, hooked to the
                            // shared handler before it joins the filter's stage list.
                            var maxiModel = miniModel.MaximizedModels.FirstOrDefault(x => x.StageNamePrefix == formalName[1]);
                            if (maxiModel == null)
                            {
                                MaximizedModel cnewMaxiModel = new MaximizedModel();
                                cnewMaxiModel.StageNamePrefix = formalName.ElementAt(1);
                                cnewMaxiModel.PropertyChanged += MinimizedModel_PropertyChanged;
                                miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                                miniModel.MaximizedModels.Add(cnewMaxiModel);
                                miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                                maxiModel = miniModel.MaximizedModels.FirstOrDefault(x => x.StageNamePrefix == formalName[1]);
                            }
                            var prop = maxiModel.GetType().GetProperties().SingleOrDefault(x => x.Name == formalName[2]);
                            #endregion

                            #region Update Minimize Model
                            // An unknown member name is skipped in this branch.
                            if (prop != null)
                            {
                                maxiModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                                // The member named by the FilterTypeNew resource is written
                                // through FilterType with an integer conversion.
                                if (prop.Name == Properties.Resources.FilterTypeNew)
                                {
                                    maxiModel.FilterType = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    prop.SetValue(maxiModel, newProperty.Value);
                                }
                                maxiModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            }
                            #endregion
                        }
                        else if (underscoreCount == 3) //gain1, Freq1, Qvalue1,LPFFreq1, LPFQValue1
                        {
                            #region Get Minimize Model                   
                            // This branch creates nothing: the filter and the stage must already
                            // exist from an earlier property in this batch or an earlier batch.
                            var miniModel = uiInput.ViewModel.MinimizedModels.FirstOrDefault(x => x.FilterName == formalName[0]);
                            var maxiModel = miniModel.MaximizedModels.FirstOrDefault(x => x.StageNamePrefix == formalName[1]);
                            // For A_S_X_Y the member looked up is X joined to Y by the separator
                            // resource.
                            var prop = maxiModel.GetType().GetProperties().SingleOrDefault(x => x.Name == formalName[2] + Properties.Resources.Seperator_Underscore + formalName[3]);
                            #endregion

                            #region Update Minimize Model
                            if (prop != null)
                            {
                                maxiModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                                prop.SetValue(maxiModel, newProperty.Value);
                                maxiModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            }
                            #endregion
                        }

                    }
                }
            }
            // Deletions are detected only through owned properties, but the batch is then read as
            // a whole, starting from its first entry.
            if (args.DeletedProperties.Any(a => a.OwnerUid == Uid))
            {
                #region Get Filter Count
                uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
                
                string formalName = args.DeletedProperties.First().Name.Split(new char[] { '_' }).ElementAt(0);
                // A batch containing Enable or Cascade names means whole filters are being
                // removed. The filter to remove is read from the first part of each Qvalue
                // property's name.
                if (args.DeletedProperties.Any(m => m.Name.Contains(Properties.Resources.Enable) || m.Name.Contains(Properties.Resources.Cascade)))
                {
                    var propertyNameFilter=args.DeletedProperties.Where(m => m.Name.Contains(Properties.Resources.Qvalue_UpperCase)).ToList();
                    if (propertyNameFilter != null && propertyNameFilter.Any()) {
                        // A filter can contribute several Qvalue properties; the first removes its
                        // model, and later lookups for the same name find nothing and are skipped.
                        foreach (var prop in propertyNameFilter)
                        {
                            var name = prop.Name.Split(new char[] { '_' }).ElementAt(0);
                            var miniModel = uiInput.ViewModel.MinimizedModels.FirstOrDefault(x => x.FilterName == name);
                            if (miniModel == null)
                            {
                                continue;
                            }
                            #region Subscriptions
                            // The stage list is emptied with the filter handler detached before
                            // the filter model itself leaves the view model's list.
                            miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                            miniModel.MaximizedModels.Clear();
                            miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                            uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
                            uiInput.ViewModel.MinimizedModels.Remove(miniModel);
                            uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
                            #endregion
                        }
                    }
                }
                 
                else
                {
                    // Otherwise only stages are removed, all taken to belong to the filter named
                    // by the first deleted property; each deleted name's second part gives a stage
                    // prefix, collected once, so deleting A_S_X and A_S_Y removes stage S of
                    // filter A a single time.
                    string name = args.DeletedProperties.First().Name.Split(new char[] { '_' }).ElementAt(0);
                    var miniModel = new List<string>();
                    foreach (PluginProperty prop in args.DeletedProperties)
                    {
                        formalName = prop.Name.Split(new char[] { '_' }).ElementAt(1);
                        if (!miniModel.Contains(formalName))
                        {
                            miniModel.Add(formalName);
                        }
                    }
                    foreach (string item in miniModel)
                    {
                        var miniformalName = item;
                        // First throws if the filter or the stage is absent, so stage deletions
                        // expect both to exist.
                        var minimalName = uiInput.ViewModel.MinimizedModels.First(x => x.FilterName == name);
                        var maxiModel = minimalName.MaximizedModels.First(x => x.StageNamePrefix == miniformalName);
                        #region Subscriptions
                        minimalName.PropertyChanged -= MinimizedModel_PropertyChanged;
                        minimalName.MaximizedModels.Remove(maxiModel);
                        minimalName.PropertyChanged += MinimizedModel_PropertyChanged;
                        #endregion
                    }
                }
                
                uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
                #endregion
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    // This only changes the view model's number; unlike a new filter count it
                    // neither adds nor removes filter models.
                    if (updatedProperty.Name == Properties.Resources.FilterCount)
                    {

                        #region Update FilterCount in ViewModel
                        uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
                        uiInput.ViewModel.FilterCount = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
                        #endregion
                    }
                    else if (updatedProperty.Name.Contains(Properties.Resources.Cascade))
                    {
                        #region Update Cascade Value
                        var formalName = updatedProperty.Name.Split(new char[] { '_' })[0];
                        // Single needs exactly one filter with that name; none or duplicates
                        // throw.
                        var miniModel = uiInput.ViewModel.MinimizedModels.Single(x => x.FilterName == formalName);
                        miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                        miniModel.CascadeCount = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                        #endregion
                    }
                    else if (!updatedProperty.Name.Contains(Properties.Resources.IgnoredProperty) && updatedProperty.Name.Contains(Properties.Resources.Enable))
                    {
                        #region Update Enable Value
                        var formalName = updatedProperty.Name.Split(new char[] { '_' })[0];
                        var miniModel = uiInput.ViewModel.MinimizedModels.Single(x => x.FilterName == formalName);
                        miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                        miniModel.FilterSelected = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                        miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
                        #endregion
                    }
                    else if (!updatedProperty.Name.Contains(Properties.Resources.IgnoredProperty) && (!updatedProperty.Name.Contains(Properties.Resources.Gain) && !updatedProperty.Name.Contains(Properties.Resources.Freq_UpperCase) && !updatedProperty.Name.Contains(Properties.Resources.Qvalue_UpperCase) && !updatedProperty.Name.Contains(Properties.Resources.LPFFreq_UpperCase) && !updatedProperty.Name.Contains(Properties.Resources.LPFQValue_UpperCase)))
                    {
                        #region UpdateFilterType
                        var formalName = updatedProperty.Name.Split(new char[] { '_' })[0];
                        var filter = updatedProperty.Name.Split(new char[] { '_' })[1];
                        var stagePrefix = updatedProperty.Name.Split(new char[] { '_' })[2];
                        var miniModel = uiInput.ViewModel.MinimizedModels.Single(x => x.FilterName == formalName);
                        var maxiModel = miniModel.MaximizedModels.Single(x => x.StageNamePrefix == filter);
                        var prop = maxiModel.GetType().GetProperties().Single(x => x.Name == stagePrefix);
                        maxiModel.PropertyChanged -= MinimizedModel_PropertyChanged;
                        if (prop.Name == Properties.Resources.FilterTypeNew)
                        {
                            maxiModel.FilterType = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            prop.SetValue(maxiModel, updatedProperty.Value);
                        }
                        maxiModel.PropertyChanged += MinimizedModel_PropertyChanged;
                        #endregion
                    }
                    
                }
            }
            uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
            // The view's count is copied back into the stored filter count property with the view
            // handler detached, so no update event is raised for it; First needs that property to
            // exist.
            _pluginProperties.First(t => t.Name == Properties.Resources.FilterCount).Value = Convert.ToInt32(uiInput.ViewModel.FilterCount, CultureInfo.CurrentCulture);
            uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
            // One filter is kept selected because the stage handler finds the selected filter with
            // First; this step needs the list to hold at least one filter model.
            if (!uiInput.ViewModel.MinimizedModels.ToList().Any(a => a.FilterSelected == true))
            {
                uiInput.ViewModel.MinimizedModels.ElementAt(0).PropertyChanged -= MinimizedModel_PropertyChanged;
                uiInput.ViewModel.MinimizedModels.ElementAt(0).FilterSelected = true;
                uiInput.ViewModel.MinimizedModels.ElementAt(0).PropertyChanged += MinimizedModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Builds a filter model named by the first name part, holding one stage named by the
        /// stage-zero resource, with the same detach and reattach order as the filter count loop.
        /// </summary>
        private void AddMinimizeModel(string[] formalName)
        {
            var miniModel = new MinimizedModel()
            {
                FilterName = formalName.ElementAt(0),                
            };

            miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
            MaximizedModel maxiModel = new MaximizedModel
            {
                StageNamePrefix = Properties.Resources.StageZero
            };
            maxiModel.PropertyChanged += MinimizedModel_PropertyChanged;
            miniModel.PropertyChanged -= MinimizedModel_PropertyChanged;
            miniModel.MaximizedModels.Clear();
            miniModel.MaximizedModels.Add(maxiModel);
            miniModel.PropertyChanged += MinimizedModel_PropertyChanged;
            uiInput.ViewModel.PropertyChanged -= Miniimized_Proeprty_Changed;
            uiInput.ViewModel.MinimizedModels.Add(miniModel);
            uiInput.ViewModel.PropertyChanged += Miniimized_Proeprty_Changed;
        }

        /// <summary>
        /// Forwards a change on the view model itself: the plugin property is found by the changed
        /// member's name alone and given the member's current value, read through reflection.
        /// </summary>
        private void Miniimized_Proeprty_Changed(object sender, PropertyChangedEventArgs e)
        {
            PluginProperty update = null;
            MinimizedViewModel mini = sender as MinimizedViewModel;
            if (mini != null)
            {
                update = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (update != null)
                {
                    var pi = mini.GetType().GetProperty(e.PropertyName);
                    update.Value = pi.GetValue(mini);
                }
                // Called even when no property matched; OnPropertyUpdated then does nothing.
                OnPropertyUpdated(update);
            }
        }

        /// <summary>
        /// Shared by filter and stage models; both casts are tried, and a sender of any other type
        /// leaves update null so nothing is raised.
        /// </summary>
        private void MinimizedModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginProperty update = null;
            //Min/Max property
            MinimizedModel minimModels = sender as MinimizedModel;
            if (minimModels != null)
            {                
                // A filter member maps to the property named FilterName, the separator resource,
                // then the member name; member B of filter A maps to A, separator, B.
                update = _pluginProperties.SingleOrDefault(t => t.Name == (minimModels.FilterName + Properties.Resources.Seperator_Underscore + e.PropertyName));
                if (update != null)
                {
                    var pi = minimModels.GetType().GetProperty(e.PropertyName);
                    update.Value = pi.GetValue(minimModels);
                }
            }
            MaximizedModel maximModels = sender as MaximizedModel;
            if (maximModels != null)
            {
                // A stage model holds no link to its filter, so the currently selected filter is
                // used as owner; the first property that starts with that filter's name and
                // contains the stage prefix, separator and member name is taken.
                MinimizedModel minimModelvalue = uiInput.ViewModel.MinimizedModels.Where(t => t.FilterSelected).First();
                update = _pluginProperties.FirstOrDefault(t => t.Name.StartsWith(minimModelvalue.FilterName, StringComparison.CurrentCulture) && t.Name.Contains(maximModels.StageNamePrefix + Properties.Resources.Seperator_Underscore + e.PropertyName));
                if (update != null)
                {
                    var pi = maximModels.GetType().GetProperty(e.PropertyName);
                    update.Value = pi.GetValue(maximModels);
                }
            }
            OnPropertyUpdated(update);
        }

        private void OnPropertyUpdated(PluginProperty update)
        {
            PluginPropertyChangedEventArgs e = null;
            if (update != null)
            {
                // The event carries a new PluginProperty with the same name, value, owner and
                // usage, so listeners get an object separate from the stored entry; a null input
                // raises nothing.
                PluginProperty pluginProperty = new PluginProperty() { Name = update.Name, Value = update.Value, OwnerUid = update.OwnerUid, PropertyUsage = update.PropertyUsage };
                e = new PluginPropertyChangedEventArgs();
                e.UpdatedProperties.Add(pluginProperty);
                NotifyPropertyChanged(e);
            }
        }
    }
}
