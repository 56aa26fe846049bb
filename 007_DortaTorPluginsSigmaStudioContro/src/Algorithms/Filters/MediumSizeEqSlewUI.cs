/*
 * Keeps a set of plugin properties and an equalizer view in step, in both directions. Configure
 * applies the new, updated and deleted properties owned by this control to the view model and its
 * list of stage models. A stage property name is split on '_' into a stage name and a model
 * property, which is then set by reflection. Each write detaches the matching change handler
 * first, so an applied value is not echoed back out. The other way, the two handlers turn changes
 * in the view model or a stage model into PluginPropertyChangedEventArgs sent through
 * NotifyPropertyChanged, and the end of Configure keeps NumStages equal to the number of stage
 * models.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.MediumSizeEqSlewInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using MathNet.Numerics.LinearAlgebra.Complex;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
{
    /// <summary>
    /// This class is the UI interface for the Medium EQ SigmaStudio control.
    /// </summary>
    public sealed class MediumSizeEqSlewUI : BaseSigmaStudioControl
    {
        #region Private members

        /// <summary>
        /// This variable holds the instance for the user interface object.
        /// </summary>
        private Minimized _minimized;

        /// <summary>
        /// Holds the instance name for the control.
        /// </summary>
        private string _uid;

        #endregion Private members

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the MediumSizeEqSlewUI class.
        /// </summary>
        public MediumSizeEqSlewUI()
        {
            // One view is created per control and kept for its lifetime. Subscribing here sends
            // control-level changes in its view model out through
            // OnMinimizedControlPropertyChanged. Configure detaches this handler around each of
            // its own writes so they are not echoed back.
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
        }

        #endregion Constructor(s)

        #region Public properties

        /// <summary>
        /// Gets or sets the UID for the control.
        /// </summary>
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// This method gets the UI for this control.
        /// </summary>
        /// <param name="theme">Name of the theme.</param>
        /// <returns>The UI.</returns>
        public override object GetView(string theme)
        {
            // The theme argument is ignored. Every call returns the view built in the constructor,
            // so all callers share one view and its stage models.
            return _minimized;
        }

        #endregion Public methods

        #region Public properties - overriden

        /// <summary>
        /// Gets the name of this control.
        /// </summary>
        public override string Name
        {
            get { return StringResources.MediumEQControlName; }
        }

        /// <summary>
        /// Gets the version number of this control.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion Public properties - overriden

        #region Public methods - overriden

        /// <summary>
        /// This method configures this control.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="args">Event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //initialize event arguments.
            base.Configure(sender, args);

            //configure the control from the new properties.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // Only properties whose OwnerUid equals Uid are applied. The branches are tested
                // in order with case-insensitive matches, so a name that starts with both SlewKey
                // and SlewTypeKey takes the SlewKey branch.
                foreach (PluginProperty prop in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (prop.Name.Equals(StringResources.NumStagesKey, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Stages are named StageNamePrefix followed by 0 up to the count minus
                        // one. A count of 3 gives the suffixes 0, 1 and 2. A count of zero or less
                        // creates none, and a stage that already exists is skipped.
                        for (int i = 0; i < Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture); i++)
                        {
                            if (_minimized.ViewModel.ControlModels.Any(x => x.StageNamePrefix == StringResources.StageNamePrefix + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                continue;
                            }
                            MediumEqControlModel peq = new MediumEqControlModel
                                                            {
                                                                StageNamePrefix = StringResources.StageNamePrefix + i.ToString(CultureInfo.CurrentCulture),
                                                                Boost_Resolution = 1,
                                                                Q_Resolution = .01,
                                                                Frequency_Resolution = 1,
                                                                Gain_Resolution = .01,
                                                                Slope_Resolution = .1
                                                            };
                            // Every new stage gets the peaking image. The shelving handler is
                            // attached, removed around the default type assignment and then
                            // attached again. Whatever that assignment raises on
                            // ShelvingFilterTypeChanged therefore does not reach the view, while
                            // later changes do.
                            peq.FilterButtonImage = peq.GetFilterImageUrlForPeakingFilter(peq);
                            peq.ShelvingFilterTypeChanged += _minimized.ShelvingFilterTypeChanged;
                            peq.PropertyChanged += OnMediumEqualizerControlPropertyChanged;
                            peq.ShelvingFilterTypeChanged -= _minimized.ShelvingFilterTypeChanged;
                            peq.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(0);
                            peq.ShelvingFilterTypeChanged += _minimized.ShelvingFilterTypeChanged;
                          
                            // Adding the stage to ControlModels is what makes it part of the view.
                            // The stage count is brought in line with this collection at the end
                            // of Configure.
                            _minimized.ViewModel.ControlModels.Add(peq);
                        }
                    }
                    else if (prop.Name.StartsWith(StringResources.SlewKey, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The view model handler is detached for the write, so the incoming value
                        // does not go back out as an update through
                        // OnMinimizedControlPropertyChanged. The same pattern guards every view
                        // model write in Configure.
                        _minimized.ViewModel.PropertyChanged -= OnMinimizedControlPropertyChanged;
                        _minimized.ViewModel.CustomSlew = Convert.ToInt32(prop.Value);
                        _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
                    }
                    else if (prop.Name.StartsWith(StringResources.SlewTypeKey, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _minimized.ViewModel.PropertyChanged -= OnMinimizedControlPropertyChanged;
                        _minimized.ViewModel.SlewType = Convert.ToString(prop.Value);
                        _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
                    }
                    else if (prop.Name.StartsWith(StringResources.StageNamePrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // For a name A_B, the stage is A and the property is B. For A_B_C, the
                        // property looked up is B followed by StagePrefix and C. The stage part
                        // must equal a StageNamePrefix exactly, because this lookup is
                        // case-sensitive while the branch tests are not.
                        string[] items = prop.Name.Split('_');

                        MediumEqControlModel control = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == items.ElementAt(0));

                        // A stage property can arrive without a stage for it. In that case the
                        // stage is created here with the same defaults and event wiring as in the
                        // stage-count branch.
                        if (control == null)
                        {
                            control = new MediumEqControlModel()
                            {
                                StageNamePrefix = items.ElementAt(0),
                                Boost_Resolution = 1,
                                Q_Resolution = .01,
                                Frequency_Resolution = 1,
                                Gain_Resolution = .01,
                                Slope_Resolution = .1
                            };

                            control.ShelvingFilterTypeChanged += _minimized.ShelvingFilterTypeChanged;
                            control.PropertyChanged += OnMediumEqualizerControlPropertyChanged;
                            control.FilterButtonImage = control.GetFilterImageUrlForPeakingFilter(control);
                            control.ShelvingFilterTypeChanged -= _minimized.ShelvingFilterTypeChanged;
                            control.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(0);
                            control.ShelvingFilterTypeChanged += _minimized.ShelvingFilterTypeChanged;


                            _minimized.ViewModel.ControlModels.Add(control);

                            // Reads the stage back from the collection, which yields the model
                            // that was just added.
                            control = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == items.ElementAt(0));
                        }

                        // The handler is detached while the value is written, so the reflected
                        // setter does not send the same value back out through
                        // OnMediumEqualizerControlPropertyChanged. It is attached again once the
                        // property has been applied.
                        control.PropertyChanged -= OnMediumEqualizerControlPropertyChanged;

                        // Names with two parts map straight to a model property. A name with no
                        // '_' leaves only one part and is skipped.
                        if (items.Length == 2)
                        {
                            // Only a public property whose name matches exactly is set. A name
                            // with no such property is ignored without error.
                            PropertyInfo propInfo = control.GetType().GetProperties().SingleOrDefault(x => x.Name == items.ElementAt(1));
                            if (propInfo != null)
                            {
                                // The trick in case of setting the ShelvingPeakingFilterType and ...Index properties is, to continue setting the filter type index without getting interupting with other code.
                                if (items.ElementAt(1) == StringResources.ShelvingPeakingFilterTypeIndexProperty)
                                {
                                    // The filter-type index is not written through reflection. Its
                                    // value goes to FilterType, and a value of 1 or 2 also
                                    // switches the peaking/shelving choice to the second entry.
                                    // For example, 2 gives FilterType 2 and the second entry,
                                    // while 0 gives FilterType 0 and leaves the choice as it was.
                                    control.FilterType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                                    // set the 'Shelving-Peaking' filter type as well if a shelving filter-type was chosen.
                                    if (control.FilterType == 1 || control.FilterType == 2) control.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(1);
                                }
                                else propInfo.SetValue(control, prop.Value);
                            }
                        }
                        else if (items.Length > 2)
                        {
                            // For A_B_C the model property set is B followed by StagePrefix and C.
                            // Any parts after the third are not used.
                            string stageProperty = items.ElementAt(1) + StringResources.StagePrefix + items.ElementAt(2);
                            PropertyInfo propInfo = control.GetType().GetProperties().SingleOrDefault(x => x.Name == stageProperty);
                            if (propInfo != null)
                            {
                                // The value is passed to the setter as it arrived, without the
                                // Convert calls used for FilterType.
                                propInfo.SetValue(control, prop.Value);
                            }
                        }

                        // The handler is reattached so that later changes made in the view are
                        // sent out again.
                        control.PropertyChanged += OnMediumEqualizerControlPropertyChanged;
                    }
                }
            }

            //configure the control from the updated properties.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty prop in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Updated properties are filtered and branched the same way as new ones.
                    if (prop.Name.Equals(StringResources.NumStagesKey, StringComparison.InvariantCultureIgnoreCase))
                    {
                        int numStages = _minimized.ViewModel.NumStages;
                        _minimized.ViewModel.PropertyChanged -= OnMinimizedControlPropertyChanged;
                        // The value set here does not last. The end of Configure sets NumStages to
                        // the number of stage models, so updating the count alone neither adds nor
                        // removes stages.
                        _minimized.ViewModel.NumStages = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                        _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
                    }
                    else if (prop.Name.StartsWith(StringResources.SlewKey, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _minimized.ViewModel.PropertyChanged -= OnMinimizedControlPropertyChanged;
                        _minimized.ViewModel.CustomSlew = Convert.ToInt32(prop.Value);
                        _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
                    }
                    else if (prop.Name.StartsWith(StringResources.SlewTypeKey, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _minimized.ViewModel.PropertyChanged -= OnMinimizedControlPropertyChanged;
                        _minimized.ViewModel.SlewType = Convert.ToString(prop.Value);
                        _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
                    }
                    else if (prop.Name.StartsWith(StringResources.StageNamePrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        string[] items = prop.Name.Split('_');

                        MediumEqControlModel control = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == items.ElementAt(0));

                        // Unlike the new-property path, an update for a stage that does not exist
                        // is dropped and no stage is created.
                        if (control != null)
                        {
                            control.PropertyChanged -= OnMediumEqualizerControlPropertyChanged;
                            // Names are split and mapped to model properties exactly as for new
                            // properties, with the stage handler detached during the write.
                            if (items.Length == 2)
                            {
                                PropertyInfo propInfo = control.GetType().GetProperties().SingleOrDefault(x => x.Name == items.ElementAt(1));
                                if (propInfo != null)
                                {
                                    if (items.ElementAt(1) == StringResources.ShelvingPeakingFilterTypeIndexProperty)
                                    {
                                        control.FilterType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                                        // The new-property path sets the shelving choice directly
                                        // for 1 or 2. An update instead writes FilterType and then
                                        // leaves the choice to the model's undo/redo method.
                                        control.SetPeakingShelvingFilterTypeOnUndoRedo();
                                    }
                                    else propInfo.SetValue(control, prop.Value);
                                }
                            }
                            else if (items.Length > 2)
                            {
                                // The stage property name is built the same way as for new
                                // properties: the second part, StagePrefix, then the third part.
                                string stageProperty = items.ElementAt(1) + StringResources.StagePrefix + items.ElementAt(2);
                                PropertyInfo propInfo = control.GetType().GetProperties().SingleOrDefault(x => x.Name == stageProperty);
                                if (propInfo != null)
                                {
                                    propInfo.SetValue(control, prop.Value);
                                }
                            }

                            control.PropertyChanged += OnMediumEqualizerControlPropertyChanged;
                        }
                    }
                }
            }

            //remove the stages of the deleted properties.
            if (args.DeletedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty prop in args.DeletedProperties)
                {
                    // Only names containing StageNamePrefix remove a stage. The stage part alone
                    // selects the model and the rest of the name is not used, so deleting any one
                    // property of a stage removes the whole stage.
                    if (prop.Name.Contains(StringResources.StageNamePrefix))
                    {
                        string[] items = prop.Name.Split('_');
                        // The stage is matched by its exact name. Only the first
                        // matching stage is removed for each deleted property, and its handler is
                        // detached first so the removed model stops sending updates.
                        if (_minimized.ViewModel.ControlModels.Any(x => x.StageNamePrefix == items.ElementAt(0)))
                        {
                            MediumEqControlModel control = _minimized.ViewModel.ControlModels.First(x => x.StageNamePrefix == items.ElementAt(0));
                            control.PropertyChanged -= OnMediumEqualizerControlPropertyChanged;
                            _minimized.ViewModel.ControlModels.Remove(control);
                        }
                    }
                }
            }

            // After all three lists are applied, the stage count is set from the number of stage
            // models and mirrored into the stored NumStagesKey property. The handler is detached,
            // so no update is sent. For example, three stages added and one deleted gives 2. First
            // throws if no stored property has that name.
            _minimized.ViewModel.PropertyChanged -= OnMinimizedControlPropertyChanged;
            _minimized.ViewModel.NumStages = _minimized.ViewModel.ControlModels.Count;
            _pluginProperties.First(x => x.Name == StringResources.NumStagesKey).Value = Convert.ToInt32(_minimized.ViewModel.NumStages);
            _minimized.ViewModel.PropertyChanged += OnMinimizedControlPropertyChanged;
        }

        #endregion Public methods - overriden

        #region Event handler(s)

        /// <summary>
        /// This event is trigered when any control level property changes.
        /// </summary>
        /// <param name="minimized">Sender of this event.</param>
        /// <param name="e">Event data.</param>
        private void OnMinimizedControlPropertyChanged(object minimized, PropertyChangedEventArgs e)
        {
            // Only changes raised by the view model are forwarded. A change is sent only when a
            // stored plugin property has the same name as the changed property.
            if (minimized is MinimizedViewModel)
            {
                PluginPropertyChangedEventArgs args = null;
                // SingleOrDefault throws if two stored properties share the name.
                PluginProperty prop = _pluginProperties.SingleOrDefault(x => x.Name == e.PropertyName);
                if (prop != null)
                {
                    PropertyInfo info = ((MinimizedViewModel)minimized).GetType().GetProperty(e.PropertyName);
                    // The new value is read by reflection and saved into the stored property. A
                    // separate object carrying its name, value and owner is then sent as the
                    // single update.
                    prop.Value = info.GetValue(minimized);
                    PluginProperty updatedProp = new PluginProperty
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// This event is trigered when any stage level property changes.
        /// </summary>
        /// <param name="medium">Sender of this event.</param>
        /// <param name="e">Event data.</param>
        private void OnMediumEqualizerControlPropertyChanged(object medium, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty prop = null;
            MediumEqControlModel peq = medium as MediumEqControlModel;
            // Nothing is sent while the view's FilterTypePopupBtnClicked flag is set, or when the
            // sender is not a stage model.
            if (peq != null && !_minimized.FilterTypePopupBtnClicked)
            {
                // The owner of the stored filter-type index property, named with the separator
                // that Configure expects, is reused for the index updates below. This control's
                // Uid is used when no such property is stored.
                PluginProperty indexProp = _pluginProperties.FirstOrDefault(t => t.Name == peq.StageNamePrefix + StringResources.StagePrefix + StringResources.ShelvingPeakingFilterTypeIndexProperty);
                // The owner is looked up once here and used by the two filter-type branches below.
                // The slew branch uses Uid directly.
                string id = indexProp != null ? indexProp.OwnerUid : Uid;
                if (e.PropertyName == StringResources.PeakingShelvingFilterTypesProperty)
                {
                    // When the shelving option is selected, the stored index is FilterType + 1.
                    // When it is not, the index is 0. A FilterType of 2 is stored as 3.
                    if (peq.PeakingShelvingFilterType.Equals(MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(1), StringComparison.InvariantCultureIgnoreCase))
                    {
                        PluginProperty shelvingPeakingFilterType = new PluginProperty
                        {
                            Name = peq.StageNamePrefix + StringResources.StagePrefix + StringResources.ShelvingPeakingFilterTypeIndexProperty,
                            Value = peq.FilterType + 1,
                            OwnerUid = id
                        };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(shelvingPeakingFilterType);
                    }
                    else
                    {
                        PluginProperty shelvingPeakingFilterType = new PluginProperty
                        {
                            Name = peq.StageNamePrefix + StringResources.StagePrefix + StringResources.ShelvingPeakingFilterTypeIndexProperty,
                            Value = 0, // 0 = Peaking filter type of peakingShelving.
                            OwnerUid = id
                        };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(shelvingPeakingFilterType);
                    }

                    // Exactly one index update is sent for each change of the peaking/shelving
                    // choice, whichever entry is selected.
                    NotifyPropertyChanged(args);
                }
                else if (e.PropertyName == StringResources.FilterTypeProperty)
                {
                    // The index sent is FilterType, unless the filter text names low or high
                    // shelving, which forces 1 or 2. For example, FilterType 0 with the low
                    // shelving text sends 1, and with any other text it sends 0.
                    int filterType = peq.FilterType;
                    if (peq.FilterTypeText == StringResources.LowShelvingTxt) filterType = 1;
                    else if (peq.FilterTypeText == StringResources.HighShelvingText) filterType = 2;
                    PluginProperty shelvingPeakingFilterType = new PluginProperty
                    {
                        Name = peq.StageNamePrefix + StringResources.StagePrefix + StringResources.ShelvingPeakingFilterTypeIndexProperty,
                        Value = filterType,
                        OwnerUid = id
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(shelvingPeakingFilterType);

                    NotifyPropertyChanged(args);
                }
                else if (e.PropertyName == StringResources.SlewKey)
                {
                    // A stage's slew is sent under the control-level SlewKey with this control's
                    // Uid, not under a stage-prefixed name. Every stage therefore reports into the
                    // same property.
                    PluginProperty limit = new PluginProperty
                    {
                        Name = StringResources.SlewKey,
                        Value = peq.CustomSlew,
                        OwnerUid = Uid
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(limit);

                    NotifyPropertyChanged(args);
                }
                else
                {
                    // Any other stage change is sent only if a stored property exists whose name
                    // is the stage prefix, then StagePrefix, then the changed property. The stored
                    // value is refreshed from the model by reflection before a copy of it is sent.
                    prop = _pluginProperties.SingleOrDefault(t => t.Name == peq.StageNamePrefix + StringResources.StagePrefix + e.PropertyName);
                    if (prop != null)
                    {
                        PropertyInfo info = ((MediumEqControlModel)peq).GetType().GetProperty(e.PropertyName);
                        prop.Value = info.GetValue(peq);
                        PluginProperty updatedProp = new PluginProperty
                        {
                            Name = prop.Name,
                            Value = prop.Value,
                            OwnerUid = prop.OwnerUid
                        };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(updatedProp);
                        // Each change produces its own PluginPropertyChangedEventArgs holding one
                        // updated property, and nothing is sent when no stored property matches.
                        NotifyPropertyChanged(args);
                    }
                }
            }
        }

        #endregion Event handler(s)
    }
}
