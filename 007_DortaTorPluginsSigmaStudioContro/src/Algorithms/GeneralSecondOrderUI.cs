/*
 * Bridges a multi-stage second-order filter view to the plugin host's property system. Configure
 * applies host property changes to per-stage GeneralSecondOrderControlModel objects kept in the
 * view model's ControlModels, creating stages as needed and naming each by a "stage<n>" prefix.
 * Host names of the form "<prefix>_<field>" are mapped onto model properties by reflection. In the
 * other direction, two PropertyChanged handlers turn edits in the view model and in each stage
 * model into PluginPropertyChangedEventArgs sent through NotifyPropertyChanged. Around most writes
 * of host values the matching handler is detached, so those writes are not echoed back to the
 * host.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Keeps one Minimized view for its whole lifetime, and all per-stage state lives in that
    /// view's ViewModel.ControlModels.
    /// </summary>
    public sealed class GeneralSecondOrderUI : BaseSigmaStudioControl
    {
        #region data members
        /// <summary>
        /// Created once in the constructor. GetView hands out this same instance, and Configure
        /// edits its ViewModel.
        /// </summary>
        Minimized _viewer;
        string uid;
        #endregion data members

        #region contructor
        public GeneralSecondOrderUI()
        {
            _viewer = new Minimized();
            // Stays subscribed for the control's lifetime. Configure and ReceiveIntraPluginMessage
            // detach it only briefly around their own writes.
            _viewer.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
          }
        #endregion Constructor

        #region public methods  
        /// <summary>
        /// The theme argument is not used, so every call returns the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _viewer;
        }

        #endregion public member methods

        #region properties
        /// <summary>
        /// Host properties are applied to this control only when their OwnerUid equals this value.
        /// </summary>
        public override string Uid { get => uid; set => uid = value; }
        public override string Name { get => "Multi-Band EQ"; }
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion data members

        #region public methods
        /// <summary>
        /// Applies new, updated and deleted host properties, in that order, and then resyncs the
        /// stage count. Each group is processed only if at least one of its properties belongs to
        /// this control; of the new and updated groups only this control's properties are walked.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
            // Properties are handled in the host's order. A stage copies IsCoeffCalculation when
            // it is created, so a later "coefficientCalculation" entry does not reach stages
            // already built in this loop.
            foreach (PluginProperty prop in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
            {
                // This test must come before the StartsWith(NameStage) branch, because "stages"
                // also starts with "stage".
                if (prop.Name.Equals(Constants.NameStages, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Parsed with the current culture. A value of zero or less builds no stages.
                    // Stages that already exist are skipped and old ones are never cleared.
                    int stageCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    // Example: a value of 3 with stage1 already present adds stage0 and then
                    // stage2, appended to the end of ControlModels.
                    for (int i = 0; i < stageCount; i++)
                    {
                            if (_viewer.ViewModel.ControlModels.Any(x => x.StageNamePrefix == Constants.NameStage + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                continue;
                            }
                            // Every new stage takes its step sizes from Constants and copies the
                            // current IsCoeffCalculation flag.
                            GeneralSecondOrderControlModel filterControlModelInstance = new GeneralSecondOrderControlModel()
                            {
                                StageNamePrefix = Constants.NameStage + i.ToString(CultureInfo.CurrentCulture),
                                Filter1Gain_Resolution = Constants.Gain_Resolution,
                                Filter2Gain_Resolution = Constants.Gain_Resolution,
                                Frequency_Resolution = Constants.Frequency_Resolution,
                                Frequency2_Resolution = Constants.Frequency_Resolution,
                                BoostB_Resolution = Constants.BoostB_Resolution,
                                BoostT_Resolution = Constants.BoostT_Resolution,
                                Boost_Resolution = Constants.Boost_Resolution,
                                Gain_Resolution = Constants.Gain_Resolution,
                                Q_Resolution = Constants.Q_Resolution,
                                Ripple_Resolution = Constants.Ripple_Resolution,
                                Bandwidth_Resolution=Constants.Bandwidth_Resolution,
                                Slope_Resolution = Constants.Slope_Resolution,
                                IsCoeffCalculation = _viewer.ViewModel.IsCoeffCalculation
                        };

                            // The filter type lists are assigned only in coefficient-calculation
                            // mode; otherwise these properties are not set here.
                            if (_viewer.ViewModel.IsCoeffCalculation)
                            {
                                filterControlModelInstance.FilterTypes = _viewer.ViewModel.Filtertypes;
                                filterControlModelInstance.GeneralFilterSubTypes = _viewer.ViewModel.GeneralFiltertypes;
                                filterControlModelInstance.ButterFilterSubTypes = _viewer.ViewModel.ButterworthFiltertypes;
                                filterControlModelInstance.BesselFilterSubTypes = _viewer.ViewModel.ButterworthFiltertypes;
                                filterControlModelInstance.ChebyshevFilterSubTypes = _viewer.ViewModel.ChebyshevFiltertypes;
                                filterControlModelInstance.ShelvingFilterSubTypes = _viewer.ViewModel.ShelvingFiltertypes;
                            }

                            // The add-then-remove pair leaves neither handler attached, so the
                            // default assignments below raise no host update. Both handlers are
                            // attached after the defaults, just before the model is added.
                            filterControlModelInstance.SubFilterTypeChanged += _viewer.SubFilterTypeChanged;
                            filterControlModelInstance.PropertyChanged += FilterControlStageProperty_changed;
                            filterControlModelInstance.SubFilterTypeChanged -= _viewer.SubFilterTypeChanged;
                            filterControlModelInstance.PropertyChanged -= FilterControlStageProperty_changed;


                            // The image is computed from the model as it stands, before the
                            // HighShelf defaults below are assigned.
                            filterControlModelInstance.FilterButtonImage = filterControlModelInstance.GetFilterImageUrlForControlModel(filterControlModelInstance);

                            // Each new stage starts as a high shelf, with the listed low-pass and
                            // high-shelf sub-types preselected.
                            filterControlModelInstance.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                            filterControlModelInstance.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                            filterControlModelInstance.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                            filterControlModelInstance.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                            filterControlModelInstance.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                            filterControlModelInstance.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                            // First throws InvalidOperationException if AllFilterTypesKVP has no
                            // entry whose value is "HighShelf".
                            var filterTypeKVP = filterControlModelInstance.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                            filterControlModelInstance.FilterTypeText = filterTypeKVP.Value;
                        // Attached only now, so later edits to this stage reach
                        // FilterControlStageProperty_changed and the view.
                        filterControlModelInstance.PropertyChanged += FilterControlStageProperty_changed;
                        filterControlModelInstance.SubFilterTypeChanged += _viewer.SubFilterTypeChanged;

                            _viewer.ViewModel.ControlModels.Add(filterControlModelInstance);

                        }
                }
                else if (prop.Name == Constants.NameCoefficients)
                {
                    // Stages already in ControlModels keep the flag they were created with; only
                    // stages created after this point copy the new value.
                    _viewer.ViewModel.IsCoeffCalculation =Convert.ToBoolean(prop.Value);
                    
                }
                else if (prop.Name == Constants.NameFilterList)
                {
                    // The value must be an ICollection<bool>. Otherwise the as-cast yields null
                    // and ToList throws ArgumentNullException.
                    _viewer.ViewModel.AvailableFilterList = (prop.Value as ICollection<bool>).ToList();
                    int i = 0;
                    // Entries are paired by index, so AvailableFilterList needs at least as many
                    // items as FilterEnableCollection; otherwise the indexer throws
                    // ArgumentOutOfRangeException.
                    foreach(var item in _viewer.ViewModel.FilterEnableCollection)
                    {
                        item.FilterEnable = _viewer.ViewModel.AvailableFilterList[i];
                        i++;
                    }
                }
                else if (prop.Name.StartsWith(Constants.NameStage, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Names have the form "<stage>_<field>" or "<stage>_<a>_<b>". The first part
                    // is matched against StageNamePrefix. A name with no '_' has no ar[1] and
                    // sets no field.
                    var ar = prop.Name.Split('_');
                    GeneralSecondOrderControlModel filterControlModelInstanceForEdit;
                    // The prefix comparison here is case-sensitive, although the StartsWith test
                    // above ignores case.
                    filterControlModelInstanceForEdit = _viewer.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == ar.ElementAt(0));

                    GeneralSecondOrderControlModel filterControanlModelTemp =null;
                    // A field can arrive for a stage that is not built yet. The stage is then
                    // created with the same defaults as in the stage-count branch; e.g. "stage5_Q"
                    // with no stage5 present adds a stage5 model.
                    if(filterControlModelInstanceForEdit == null)
                    {
                        filterControanlModelTemp = new GeneralSecondOrderControlModel()
                        {
                            StageNamePrefix = ar.ElementAt(0),
                            Filter1Gain_Resolution = Constants.Gain_Resolution,
                            Filter2Gain_Resolution = Constants.Gain_Resolution,
                            Frequency_Resolution = Constants.Frequency_Resolution,
                            Frequency2_Resolution = Constants.Frequency_Resolution,
                            BoostB_Resolution = Constants.BoostB_Resolution,
                            BoostT_Resolution = Constants.BoostT_Resolution,
                            Boost_Resolution = Constants.Boost_Resolution,
                            Gain_Resolution = Constants.Gain_Resolution,
                            Q_Resolution = Constants.Q_Resolution,
                            Ripple_Resolution = Constants.Ripple_Resolution,
                            Bandwidth_Resolution=Constants.Bandwidth_Resolution,
                            Slope_Resolution = Constants.Slope_Resolution,
                            IsCoeffCalculation = _viewer.ViewModel.IsCoeffCalculation
                        };

                        if (_viewer.ViewModel.IsCoeffCalculation)
                        {
                            filterControanlModelTemp.FilterTypes = _viewer.ViewModel.Filtertypes;
                            filterControanlModelTemp.GeneralFilterSubTypes = _viewer.ViewModel.GeneralFiltertypes;
                            filterControanlModelTemp.ButterFilterSubTypes = _viewer.ViewModel.ButterworthFiltertypes;
                            filterControanlModelTemp.BesselFilterSubTypes = _viewer.ViewModel.ButterworthFiltertypes;
                            filterControanlModelTemp.ChebyshevFilterSubTypes = _viewer.ViewModel.ChebyshevFiltertypes;
                            filterControanlModelTemp.ShelvingFilterSubTypes = _viewer.ViewModel.ShelvingFiltertypes;
                        }

                        filterControanlModelTemp.SubFilterTypeChanged += _viewer.SubFilterTypeChanged;
                        filterControanlModelTemp.PropertyChanged += FilterControlStageProperty_changed;
                        filterControanlModelTemp.SubFilterTypeChanged -= _viewer.SubFilterTypeChanged;
                        filterControanlModelTemp.PropertyChanged -= FilterControlStageProperty_changed;

                        filterControanlModelTemp.FilterButtonImage = filterControanlModelTemp.GetFilterImageUrlForControlModel(filterControanlModelTemp);

                        filterControanlModelTemp.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        filterControanlModelTemp.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                        filterControanlModelTemp.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        filterControanlModelTemp.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        filterControanlModelTemp.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        filterControanlModelTemp.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();

                        var filterTypeKVP = filterControanlModelTemp.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                        filterControanlModelTemp.FilterTypeText = filterTypeKVP.Value;
                        filterControanlModelTemp.PropertyChanged += FilterControlStageProperty_changed;
                        filterControanlModelTemp.SubFilterTypeChanged += _viewer.SubFilterTypeChanged;

                        _viewer.ViewModel.ControlModels.Add(filterControanlModelTemp);
                        // Looks the stage up again, which finds the model just added.
                        filterControlModelInstanceForEdit = _viewer.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == ar.ElementAt(0));
                    }

                    // Detached while the host value is written, so the write is not sent back as
                    // an update.
                    filterControlModelInstanceForEdit.PropertyChanged -= FilterControlStageProperty_changed;
                    filterControlModelInstanceForEdit.SubFilterTypeChanged -= _viewer.SubFilterTypeChanged;

                    if (ar.Length > 2)
                    {
                        // Example: "stage0_Filter1_Gain" gives the property name "Filter1_Gain".
                        // Any parts after the third are dropped.
                        string field2PropertyName = ar.ElementAt(1) + "_" + ar.ElementAt(2);
                        // Names that match no public property are ignored. SetValue throws
                        // ArgumentException if the value's type does not fit the property.
                        PropertyInfo _extraProperty = filterControlModelInstanceForEdit.GetType().GetProperties().SingleOrDefault(x => x.Name == field2PropertyName);
                        if (_extraProperty != null)
                        {
                            _extraProperty.SetValue(filterControlModelInstanceForEdit, prop.Value);
                        }
                    }
                    else if (ar.Length == 2)
                    {
                        // The Type, Filter1 Type and Filter2 Type names get conversions; any other
                        // matched name takes the raw host value.
                        PropertyInfo _property = filterControlModelInstanceForEdit.GetType().GetProperties().SingleOrDefault(x => x.Name == ar.ElementAt(1));
                        if (_property != null)
                        {
                            if (ar.ElementAt(1) == Constants.Field_Type)
                            {
                                // The value is converted to int with the current culture before it
                                // is stored.
                                filterControlModelInstanceForEdit.FilterType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                                filterControlModelInstanceForEdit.GetFilterImageUrlForFilterType(filterControlModelInstanceForEdit);
                            }
                            else if (ar.ElementAt(1) == Constants.Filter1Type)
                            {
                                int filter1type = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                                // 0, 1 and 2 map to Lowpass, Highpass and Allpass; any other
                                // number leaves the current type unchanged.
                                switch (filter1type)
                                {
                                    case 0:
                                        filterControlModelInstanceForEdit.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                                        break;
                                    case 1:
                                        filterControlModelInstanceForEdit.Filter1FirstOrderType = EFirstOrderFilterType.Highpass;
                                        break;
                                    case 2:
                                        filterControlModelInstanceForEdit.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                                        break;
                                }
                            }
                            else if (ar.ElementAt(1) == Constants.Filter2Type)
                            {
                                // Same mapping as for Filter1, applied to Filter2FirstOrderType.
                                int filter1type = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                                switch (filter1type)
                                {
                                    case 0:
                                        filterControlModelInstanceForEdit.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                                        break;
                                    case 1:
                                        filterControlModelInstanceForEdit.Filter2FirstOrderType = EFirstOrderFilterType.Highpass;
                                        break;
                                    case 2:
                                        filterControlModelInstanceForEdit.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                                        break;
                                }
                            }
                            else
                            {
                                
                                _property.SetValue(filterControlModelInstanceForEdit, prop.Value);
                            }
                        }
                    }
                    // Reattached on every path through this branch, including names that set
                    // nothing.
                    filterControlModelInstanceForEdit.PropertyChanged += FilterControlStageProperty_changed;
                    filterControlModelInstanceForEdit.SubFilterTypeChanged += _viewer.SubFilterTypeChanged;
                }

            }
        }

        // Unlike new properties, an update for a stage that is not in ControlModels is dropped,
        // and no stage is created.
        if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
        {
            foreach (PluginProperty prop in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
            {
                if (prop.Name.Equals(Constants.NameStages, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Detached so that setting NumStages from the host does not raise an update
                    // back to it.
                    _viewer.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                    _viewer.ViewModel.NumStages = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    _viewer.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                }
                else if (prop.Name.StartsWith(Constants.NameStage, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Uses the same name split as new properties: two or three parts select the
                    // field to set.
                    var ar = prop.Name.Split('_');
                    GeneralSecondOrderControlModel stage = _viewer.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == ar.ElementAt(0));

                    if (stage != null)
                    {
                        // Only PropertyChanged is detached here; SubFilterTypeChanged stays
                        // attached while the value is written.
                        stage.PropertyChanged -= FilterControlStageProperty_changed;
                        if (ar.Length > 2)
                        {
                            string field2PropertyName = ar.ElementAt(1) + "_" + ar.ElementAt(2);
                            PropertyInfo _extraProperty = stage.GetType().GetProperties().SingleOrDefault(x => x.Name == field2PropertyName);
                            if (_extraProperty != null)
                            {
                                _extraProperty.SetValue(stage, prop.Value);
                            }
                        }
                        else if (ar.Length == 2)
                        {
                            PropertyInfo _property = stage.GetType().GetProperties().SingleOrDefault(x => x.Name == ar.ElementAt(1));
                            if (_property != null)
                            {
                                if (ar.ElementAt(1) == Constants.Field_Type)
                                {
                                    stage.FilterType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                                    stage.GetFilterImageUrlForFilterType(stage);
                                }
                                else if (ar[1] == Constants.Filter1Type)
                                {
                                    // Converted without a format provider, so the current culture
                                    // applies. Values other than 0, 1 or 2 change nothing.
                                    int tempvalue = Convert.ToInt32(prop.Value);
                                    if (tempvalue == 0)
                                    {
                                        stage.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    }
                                    if (tempvalue == 1)
                                    {
                                        stage.Filter1FirstOrderType = EFirstOrderFilterType.Highpass;
                                    }
                                    if (tempvalue == 2)
                                    {
                                        stage.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                                    }
                                }
                                else if (ar[1]== Constants.Filter2Type)
                                {
                                    // Same mapping as for Filter1, applied to
                                    // Filter2FirstOrderType.
                                    int tempvalue = Convert.ToInt32(prop.Value);
                                    if (tempvalue == 0)
                                    {
                                        stage.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    }
                                    if (tempvalue == 1)
                                    {
                                        stage.Filter2FirstOrderType = EFirstOrderFilterType.Highpass;
                                    }
                                    if (tempvalue == 2)
                                    {
                                        stage.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                                    }
                                }
                                else
                                {
                                    _property.SetValue(stage, prop.Value);
                                }

                            }
                        }
                        stage.PropertyChanged += FilterControlStageProperty_changed;
                    }
                }
            }

        }

            // Removes the stage whose prefix equals the deleted name's prefix.
            if (args.DeletedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty prop in args.DeletedProperties)
                {
                    if (prop.Name.Contains(Constants.NameStage))
                    {
                        var ar = prop.Name.Split('_');

                        // Example: deleting "stage2_Q" removes the whole stage2 model, not just
                        // that one field.
                        if (_viewer.ViewModel.ControlModels.Any(x => x.StageNamePrefix == ar.ElementAt(0)))
                        {
                            GeneralSecondOrderControlModel stage = _viewer.ViewModel.ControlModels.First(x => x.StageNamePrefix == ar.ElementAt(0));
                            // Only PropertyChanged is detached; SubFilterTypeChanged stays
                            // subscribed on the removed model.
                            stage.PropertyChanged -= FilterControlStageProperty_changed;

                            _viewer.ViewModel.ControlModels.Remove(stage);
                        }
                    }
                }

            }

            // Runs after all three groups, even when none of them belonged to this control.
            // NumStages is set to the real model count, e.g. 3 if the host asked for 4 but only
            // stage0 to stage2 exist. The handler is detached so this set is not echoed.
            _viewer.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                _viewer.ViewModel.NumStages = _viewer.ViewModel.ControlModels.Count;
                // First throws InvalidOperationException if _pluginProperties has no "stages"
                // entry. The value is written locally, and no update event is raised here.
                _pluginProperties.First(a => a.Name == Constants.NameStages).Value = Convert.ToInt32(_viewer.ViewModel.NumStages);
                _viewer.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }

      /// <summary>
      /// Every message, whatever its contents, opens the filter selection window. View-model
      /// changes raised during the call are not forwarded to the host.
      /// </summary>
      public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            _viewer.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            _viewer.OpenFilterSelectionWindow();
            _viewer.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Forwards a view-model change when a plugin property has exactly the changed property's
        /// name. The value is read by reflection, stored in that plugin property, and a copy is
        /// sent as an update. Names with no plugin property are ignored, and SingleOrDefault throws
        /// if two properties share the name.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty prop = null;
            MinimizedViewModel viewModel;
         
            if ((viewModel = sender as MinimizedViewModel) != null)
                {
                    prop = _pluginProperties.SingleOrDefault(a => a.Name == args.PropertyName);
                    if (prop != null)
                    {
                        PropertyInfo _property = viewModel.GetType().GetProperty(args.PropertyName);
                        prop.Value = _property.GetValue(viewModel);

                        // A new PluginProperty carrying the same name, value and owner is sent,
                        // not the stored instance.
                        PluginProperty updatedProperty = new PluginProperty { Name = prop.Name, Value = prop.Value ,OwnerUid = prop.OwnerUid};
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);

                        NotifyPropertyChanged(eventArgs);

                    }
                }
            
        }

        /// <summary>
        /// Handles changes on a stage model unless the view's filter-type popup flag is set. The
        /// plugin property name is the stage prefix plus "_" plus the changed name; e.g. Q on
        /// stage1 maps to "stage1_Q".
        /// </summary>
        private void FilterControlStageProperty_changed(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty prop = null;
            GeneralSecondOrderControlModel viewModel;
            if ((viewModel = sender as GeneralSecondOrderControlModel) != null&&!_viewer.FilterTypePopupBtnClicked)
            {
                prop = _pluginProperties.SingleOrDefault(a => a.Name == (viewModel.StageNamePrefix + "_" + args.PropertyName));
                // Fields other than Type read their value by reflection and store it in the plugin
                // property before sending it.
                if ((prop != null) && (args.PropertyName != Constants.Field_Type))
                {
                    PropertyInfo _property = viewModel.GetType().GetProperty(args.PropertyName);
                    prop.Value = _property.GetValue(viewModel);

                    PluginProperty updatedProperty = new PluginProperty { Name = prop.Name, Value = prop.Value ,OwnerUid=prop.OwnerUid};
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(eventArgs);
                }
                // For Type, the int FilterType is sent directly, and the stored plugin property
                // value is not updated.
                if (prop != null && args.PropertyName == Constants.Field_Type)
                {
                    // Sent only when a "<prefix>_Type" property exists.
                    PluginProperty updatedProperty = new PluginProperty { Name = prop.Name, Value = viewModel.FilterType, OwnerUid=prop.OwnerUid};
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(eventArgs);
                }
                // Runs whether or not a plugin property matched. The model then sets its filter
                // type from its text, and the method returns.
                if (args.PropertyName == Constants.Field_FilterTypeText)
                {
                    viewModel.SetFilterTypeFromFilterTypeText();
                    return;
                }
            }
            else
            {
                    // Reached when the sender is not a stage model or when the popup flag is set.
                    // Only a MinimizedViewModel reporting "filterTypes" is acted on, so a stage
                    // model change made while the popup flag is set is dropped.
                    MinimizedViewModel tempViewModel = sender as MinimizedViewModel;
                    if (tempViewModel != null && args.PropertyName == Constants.NameFilterList)
                    {
                        // Refresh the view.

                        _viewer.lstTxtFilter.Items.Refresh(); 
                        // Single throws unless exactly one plugin property is named "filterTypes".
                        prop = _pluginProperties.Single(a => a.Name == Constants.NameFilterList);
                        // Propagate up to plugin.
                        PluginProperty updatedProperty = new PluginProperty
                        { Name = Constants.NameFilterList, Value = tempViewModel.AvailableFilterList, OwnerUid = prop.OwnerUid, PropertyUsage=EPropertyUsage.None };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(eventArgs);
                    }
            }

        }
        #endregion public methods
    }
}
