/*
 * Keeps a minimized equalizer view and its view model in step with the host's plugin properties,
 * in both directions. Configure applies host changes to the view model. It sets the stage count
 * and creates, updates or removes one MediumEqControlModel per stage, matching host names of the
 * form stage prefix, '_', member name. The two PropertyChanged handlers work the other way: they
 * turn edits in the view model and stage models into UpdatedProperties events sent through
 * NotifyPropertyChanged. While host values are applied, the handlers are detached so those values
 * are not echoed back to the host.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.MediumSizeEqInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class MediumSizeEqUI : BaseSigmaStudioControl
    {
        #region Variables

        /// <summary>
        /// The single view instance, created in the constructor and returned by GetView whatever
        /// theme is asked for; its ViewModel holds the stage count and the list of stage models
        /// that all methods here read and change.
        /// </summary>
        Minimized minEq;
        private string uid;

        #endregion

        #region Constructor
        public MediumSizeEqUI()
        {
            minEq = new Minimized();
            // Attached for the life of this control so that view-model edits, such as NumStages,
            // reach the host; Configure detaches it only around its own writes.
            minEq.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }

        /// <summary>
        /// The theme is ignored, and every call returns the same view object.
        /// </summary>
        public override object GetView(string theme)
        {
            return minEq;
        }

        #endregion
        public override string Name { get => Constants.MediumEq_DisplayName; }
        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        /// <summary>
        /// Applies host property changes in three passes: new properties, then updated, then
        /// deleted. Each pass runs only if at least one property in it belongs to this control's
        /// Uid. Within a pass, only the properties with this Uid are processed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (newProperty.Name.Equals(Constants.NumStages, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Creates one stage model per stage, with prefixes numbered from 0. Stages
                        // that stage properties have already created are skipped, and none are
                        // removed.
                        for (int i = 0; i < Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture); i++)
                        {
                            if (minEq.ViewModel.ControlModels.Any(x => x.StageNamePrefix == Constants.Param_Stage_Name_Prefix + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                continue;
                            }
                            // The resolutions are the step sizes for each stage parameter, such as
                            // 0.01 for Q and gain and 1 for frequency.
                            MediumEqControlModel newModel = new MediumEqControlModel
                            {
                                StageNamePrefix = Constants.Param_Stage_Name_Prefix + i.ToString(CultureInfo.CurrentCulture),
                                Boost_Resolution = 1,
                                Q_Resolution = 0.01,
                                Frequency_Resolution = 1,
                                Gain_Resolution = 0.01,
                                Slope_Resolution = 0.1
                            };
                            // The button image starts as the peaking-filter image, matching the
                            // default peaking/shelving type set below.
                            newModel.FilterButtonImage = newModel.GetFilterImageUrlForPeakingFilter(newModel);
                            newModel.ShelvingFilterTypeChanged += minEq.ShelvingFilterTypeChanged;
                            newModel.PropertyChanged += ControlModel_PropertyChanged;
                            // The shelving-type handler attached just above is removed while the
                            // default type is assigned, so minEq is not told of that first
                            // assignment, and is then attached again. ControlModel_PropertyChanged
                            // is already attached at this point.
                            newModel.ShelvingFilterTypeChanged -= minEq.ShelvingFilterTypeChanged;
                            newModel.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(0);
                            newModel.ShelvingFilterTypeChanged += minEq.ShelvingFilterTypeChanged;
                            minEq.ViewModel.ControlModels.Add(newModel);
                        }
                    }
                    else if (newProperty.Name.StartsWith(Constants.Param_Stage_Name_Prefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Splitting on '_' gives the stage prefix first and the member name after
                        // it, so a prefix that itself contains '_' never matches a stage.
                        string[] arr = newProperty.Name.Split('_');
                        var compareModel = minEq.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == arr.ElementAt(0));
                        MediumEqControlModel model = null;
                        // A stage property can arrive before, or without, the NumStages property,
                        // so the stage model is created on demand with the same defaults as in the
                        // NumStages branch.
                        if (compareModel == null)
                        {
                            model = new MediumEqControlModel
                            {
                                StageNamePrefix = arr.ElementAt(0),
                                Boost_Resolution = 1,
                                Q_Resolution = 0.01,
                                Frequency_Resolution = 1,
                                Gain_Resolution = 0.01,
                                Slope_Resolution = 0.1
                            };
                            model.FilterButtonImage = model.GetFilterImageUrlForPeakingFilter(model);
                            model.ShelvingFilterTypeChanged += minEq.ShelvingFilterTypeChanged;
                            model.PropertyChanged += ControlModel_PropertyChanged;
                            model.ShelvingFilterTypeChanged -= minEq.ShelvingFilterTypeChanged;
                            model.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(0);
                            model.ShelvingFilterTypeChanged += minEq.ShelvingFilterTypeChanged;
                            minEq.ViewModel.ControlModels.Add(model);
                            // Looking the model up again returns the model just added, so the code
                            // below can treat both cases the same way.
                            compareModel = minEq.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == arr.ElementAt(0));
                        }
                        // Detached so that writing host values into the model raises no update
                        // back to the host; it is attached again after the write.
                        compareModel.PropertyChanged -= ControlModel_PropertyChanged;
                        // When the host sends a FilterType name, the value is converted to int and
                        // written to the typed property. Any other member receives the raw host
                        // value through reflection, so that value must already match the member's
                        // type, or SetValue throws. A name with no '_' is skipped.
                        if (arr.Length == 2)
                        {
                            // Member names are matched exactly and case-sensitively, unlike the
                            // case-insensitive prefix test above.
                            PropertyInfo propertyInfo = compareModel.GetType().GetProperties().SingleOrDefault(x => x.Name == arr.ElementAt(1));
                            if (propertyInfo != null)
                            {
                                if (arr.ElementAt(1) == Constants.FilterType)
                                {
                                    compareModel.FilterType = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);

                                    // A FilterType of 1 or 2 selects the second peaking/shelving
                                    // entry. Any other value leaves the entry as it was, and since
                                    // the handler is detached, this change is not sent to the
                                    // host.
                                    if (compareModel.FilterType == 1 || compareModel.FilterType == 2)
                                    {
                                        compareModel.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(1);
                                    }
                                }
                                else
                                {
                                    propertyInfo.SetValue(compareModel, newProperty.Value);
                                }
                            }
                        }
                        else if (arr.Length > 2)
                        {
                            // Member names with one underscore are rebuilt from two parts. For
                            // example, "<prefix>_Gain_Resolution" gives Gain_Resolution. Parts
                            // after the third are dropped.
                            string reqPropertyName = arr.ElementAt(1) + "_" + arr.ElementAt(2);

                            PropertyInfo propertyInfo = compareModel.GetType().GetProperties().SingleOrDefault(x => x.Name == reqPropertyName);
                            if (propertyInfo != null)
                            {
                                propertyInfo.SetValue(compareModel, newProperty.Value);
                            }
                        }
                        compareModel.PropertyChanged += ControlModel_PropertyChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (updatedProperty.Name.Equals(Constants.NumStages, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var val = minEq.ViewModel.NumStages;
                        // Detached so the host's value is not sent back. The count set here is
                        // replaced at the end of Configure by the number of stage models, and no
                        // models are added or removed in this branch.
                        minEq.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        minEq.ViewModel.NumStages = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        minEq.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    else if (updatedProperty.Name.StartsWith(Constants.Param_Stage_Name_Prefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        string[] arr = updatedProperty.Name.Split('_');
                        var compareModel = minEq.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == arr.ElementAt(0));
                        // Unlike the new-properties pass, an update for a stage with no model is
                        // ignored and creates no model.
                        if (compareModel != null)
                        {
                            compareModel.PropertyChanged -= ControlModel_PropertyChanged;

                            if (arr.Length == 2)
                            {
                                PropertyInfo propertyInfo = compareModel.GetType().GetProperties().SingleOrDefault(x => x.Name == arr.ElementAt(1));
                                if (propertyInfo != null)
                                {
                                    if (arr.ElementAt(1) == Constants.FilterType)
                                    {
                                        compareModel.FilterType = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);

                                        // On update the model derives its own peaking/shelving
                                        // type from FilterType, instead of the 1-or-2 rule used
                                        // for new properties.
                                        compareModel.SetPeakingShelvingFilterTypeOnUndoRedo();
                                    }
                                    else
                                    {
                                        propertyInfo.SetValue(compareModel, updatedProperty.Value);
                                    }
                                }
                            }
                            else if (arr.Length > 2)
                            {
                                string reqPropertyName = arr.ElementAt(1) + "_" + arr.ElementAt(2);
                                PropertyInfo propertyInfo = compareModel.GetType().GetProperties().SingleOrDefault(x => x.Name == reqPropertyName);
                                if (propertyInfo != null)
                                {
                                    propertyInfo.SetValue(compareModel, updatedProperty.Value);
                                }
                            }
                            compareModel.PropertyChanged += ControlModel_PropertyChanged;
                        }
                    }
                }
            }
            // In this pass, a deleted property for a stage removes that whole stage model,
            // whichever member the property names.
            if (args.DeletedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty deletedProperty in args.DeletedProperties.Where(a => a.OwnerUid == Uid))
                {
                    // This is a case-sensitive substring test, looser in position than the
                    // case-insensitive StartsWith used in the other passes.
                    if (deletedProperty.Name.Contains(Constants.Param_Stage_Name_Prefix))
                    {
                        string[] arr = deletedProperty.Name.Split('_');
                        // A stage is matched by its exact prefix, and only the first match is
                        // removed.
                        if (minEq.ViewModel.ControlModels.Any(x => x.StageNamePrefix == arr.ElementAt(0)))
                        {
                            MediumEqControlModel areq = minEq.ViewModel.ControlModels.First(x => x.StageNamePrefix == arr.ElementAt(0));
                            // Detached before removal so that the removed model no longer sends
                            // changes to the host.
                            areq.PropertyChanged -= ControlModel_PropertyChanged;
                            minEq.ViewModel.ControlModels.Remove(areq);
                        }
                    }
                }
            }
            // After all passes, the stage count is reset to the number of stage models. For
            // example, three stages with one deleted gives 2. The handler is detached, so this is
            // not sent to the host.
            minEq.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            minEq.ViewModel.NumStages = minEq.ViewModel.ControlModels.Count;

            // Only the cached NumStages entry is updated, and no notification is raised. First
            // throws if no property has that name.
            _pluginProperties.First(x => x.Name == Constants.NumStages).Value = Convert.ToInt32(minEq.ViewModel.NumStages);
            minEq.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }

        /// <summary>
        /// Forwards a view-model change only when a cached plugin property has exactly the raised
        /// property name. The current value is read by reflection, stored in that cached entry, and
        /// sent as a new PluginProperty with the same name, value and owner. Changes with no
        /// matching property are dropped.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
            PluginProperty plugin = null;
            if (sender is MinimizedViewModel model)
            {
                plugin = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (plugin != null)
                {
                    PropertyInfo propertyInfo = model.GetType().GetProperty(e.PropertyName);
                    plugin.Value = propertyInfo.GetValue(model);

                    PluginProperty property = new PluginProperty
                    {
                        Name = plugin.Name,
                        Value = plugin.Value,
                        OwnerUid = plugin.OwnerUid
                    };
                    pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }
            }
        }

        /// <summary>
        /// Forwards a stage-model change to the host, but nothing is sent while
        /// minEq.FilterTypePopupBtnClicked is true. Peaking/shelving and filter-text changes are
        /// each turned into a FilterType update; any other member is sent under its prefixed name.
        /// </summary>
        private void ControlModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
            PluginProperty plugin = null;
            if (sender is MediumEqControlModel model && !minEq.FilterTypePopupBtnClicked)
            {
                // The owner uid is taken from the stage's FilterType property. This control's Uid
                // is used when that property is missing.
                PluginProperty filterTypeProperty = _pluginProperties.SingleOrDefault(t => t.Name == model.StageNamePrefix + "_" + Constants.FilterType);
                string uid = filterTypeProperty != null ? filterTypeProperty.OwnerUid : Uid;
                // Switching to shelving sends FilterType + 1, so FilterType 1 is sent as 2.
                // Switching to any other type sends 0. The cached property entry is not changed in
                // this branch.
                if (e.PropertyName == Constants.PeakingShelvingFilterType)
                {
                    if (model.PeakingShelvingFilterType.Equals(Constants.PeakingShelvingFilterType_Shelv, StringComparison.InvariantCultureIgnoreCase))
                    {
                        PluginProperty property = new PluginProperty
                        {
                            Name = model.StageNamePrefix + "_" + Constants.FilterType,
                            Value = model.FilterType + 1,
                            OwnerUid = uid
                        };
                        pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    }
                    else
                    {
                        PluginProperty property = new PluginProperty
                        {
                            Name = model.StageNamePrefix + "_" + Constants.FilterType,
                            Value = 0,
                            OwnerUid = uid
                        };
                        pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    }
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                    // The return keeps the general path below from also sending the
                    // PeakingShelvingFilterType member itself.
                    return;
                }
                else if (e.PropertyName == Constants.FilterTypeText)
                {
                    // Lowpass text sends 1 and Highpass sends 2. Any other text sends the model's
                    // current FilterType unchanged.
                    int _val = model.FilterType;
                    if (model.FilterTypeText == Constants.Lowpass)
                    {
                        _val = 1;
                    }
                    else if (model.FilterTypeText == Constants.Highpass)
                    {
                        _val = 2;
                    }
                    PluginProperty property = new PluginProperty
                    {
                        Name = model.StageNamePrefix + "_" + Constants.FilterType,
                        Value = _val,
                        OwnerUid = uid
                    };
                    pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                    // The return keeps the general path from also sending the FilterTypeText
                    // member.
                    return;
                }

                // The host name is built as prefix + '_' + member, which is the inverse of the
                // split in Configure. For example, Gain_Resolution on a stage is looked up as
                // "<prefix>_Gain_Resolution". A member with no cached property is not sent.
                plugin = _pluginProperties.SingleOrDefault(t => t.Name == model.StageNamePrefix + "_"+e.PropertyName);
                if (plugin != null)
                {
                    PropertyInfo propertyInfo = model.GetType().GetProperty(e.PropertyName);
                    // The cached entry is updated before the copy is sent, so _pluginProperties
                    // holds the value last sent for this member.
                    plugin.Value = propertyInfo.GetValue(model);

                    PluginProperty property = new PluginProperty
                    {
                        Name = plugin.Name,
                        Value = plugin.Value,
                        OwnerUid = plugin.OwnerUid
                    };
                    pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }
            }
        }
    }
}
