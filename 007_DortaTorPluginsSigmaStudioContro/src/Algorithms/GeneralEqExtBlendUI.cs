/*
 * Connects a view of per-stage filter groups to the host's plugin properties in both directions.
 * Configure reads the new, updated and deleted properties in each batch, creating groups of two
 * control models (A and B) with default filter settings, writing values into existing models by
 * reflection on the segments of each name, and removing groups; at the end it sets the stage count
 * to the number of groups. The other direction runs through PropertyChanged handlers on the view
 * model, the control models and the groups. Each copies the changed value into the matching entry
 * of _pluginProperties and raises NotifyPropertyChanged. Handlers are detached while Configure or
 * its helper writes values, so host values are not sent back as updates, and are reattached
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals;
using PluginProperty = DortaTor.TypeDefinitions.Plugins.PluginProperty;
using System.Windows.Controls;
using System.Reflection;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Host-facing control with a single view, the Minimized instance. Each stage it shows is a
    /// GeneralEqBlendExtControlModelGroup in _minimized.ViewModel.ControlModels, and the count
    /// Configure reports back through GENEQ_Num_Stages is the number of those groups.
    /// </summary>
    public sealed class GeneralEqExtBlendUI : BaseSigmaStudioControl
    {
        #region --------------------------Fields--------------------------
        /// <summary>
        /// The view returned by GetView, created once in the constructor and reused for the life of
        /// the control. Its ViewModel holds the groups and the stage count, and its
        /// SubFilterTypeChanged handler is attached to the control models.
        /// </summary>
        private GeneralEqBlendExtInternals.Minimized _minimized;
        /// <summary>
        /// Backing store for Uid. Configure applies only new and updated properties whose OwnerUid
        /// equals this value, so it must be set before those properties arrive.
        /// </summary>
        private string  _uid;
        #endregion

        #region ---------------------------Constructors-------------------------

        /// <summary>
        /// Creates the view and subscribes to its view model at once, so view-model changes such as
        /// NumStages reach the host from the start. Configure detaches this handler around its own
        /// writes to NumStages.
        /// </summary>
        public GeneralEqExtBlendUI()
            : base()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += ControlPropertyChanged;
        }
        #endregion

        #region ---------------------------Methods-------------------------

        /// <summary>
        /// The theme is ignored, and every call returns the same Minimized instance.
        /// </summary>
        public override object GetView(string theme)
        {           
            return _minimized;
        }

        #endregion
        #region ------------------------Public Properties--------------------

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// Gets the name of the Schematic
        /// </summary>
        public override String Name
        {
            get { return "General EQ"; }
        }

        /// <summary>
        /// Gets VersionNumber
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        /// <summary>
        /// Applies one batch of host property changes in three passes: new, then updated, then
        /// deleted. It then resyncs the stage count. New and updated properties are filtered by
        /// OwnerUid, deleted ones are not. Names in none of the recognised forms are ignored, and
        /// the base Configure runs first.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The predicate compares each OwnerUid with Uid as it stands at the time of the call.
            foreach (var property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // A new stage count builds that many default groups, numbered 0 to count minus 1.
                // The loop bound converts the value again on each pass, and a count of 0 or less
                // builds nothing.
                if (property.Name.Equals("GENEQ_Num_Stages", StringComparison.InvariantCultureIgnoreCase))
                {
                    for (int i = 0; i < Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture); ++i)
                    {
                        // Every new model gets the same step values: 0.01 for both filter gains,
                        // Boost, Gain, Q, Bandwidth and Slope; 0.1 for both frequencies and
                        // Ripple; and 1 for BoostB and BoostT. The prefix ends in an underscore,
                        // for example GENEQ_Stage0_A_ when i is 0.
                        GeneralEqBlendExtControlModel controlModel_A = new GeneralEqBlendExtControlModel
                        {
                            StageNamePrefix = "GENEQ_Stage" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_A_",
                            Filter1Gain_Resolution = 0.01,
                            Filter2Gain_Resolution = 0.01,
                            Frequency_Resolution = 0.1,
                            Frequency2_Resolution = 0.1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = 0.01, 
                            Gain_Resolution = 0.01,
                            Q_Resolution = 0.01,
                            Ripple_Resolution = 0.1,
                            Bandwidth_Resolution = 0.01,
                            Slope_Resolution = 0.01
                    };

                        // B is built the same way as A and differs only in the _B_ ending of its
                        // prefix.
                        GeneralEqBlendExtControlModel controlModel_B = new GeneralEqBlendExtControlModel
                        {
                            StageNamePrefix = "GENEQ_Stage" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_B_",
                            Filter1Gain_Resolution = 0.01,
                            Filter2Gain_Resolution = 0.01,
                            Frequency_Resolution = 0.1,
                            Frequency2_Resolution = 0.1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = 0.01,
                            Gain_Resolution = 0.01,
                            Q_Resolution = 0.01,
                            Ripple_Resolution = 0.1,
                            Bandwidth_Resolution = 0.01,
                            Slope_Resolution = 0.01
                        };

                        //set these so we don't hit property change handler twice for each
                        controlModel_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged += ChannelPropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ChannelPropertyChanged;

                        //unset
                        controlModel_A.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged -= ChannelPropertyChanged;
                        controlModel_B.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged -= ChannelPropertyChanged;

                        // After the paired += and -= above, neither handler is attached to either
                        // model. The default assignments that follow therefore reach neither
                        // ChannelPropertyChanged nor _minimized.SubFilterTypeChanged.
                        controlModel_A.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                        controlModel_A.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        controlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        // FilterType holds an int, so the enum member is converted to its numeric
                        // value; the culture argument plays no part for an enum.
                        controlModel_A.FilterType = Convert.ToInt32(EFilterTypes.GeneralLowPass, System.Globalization.CultureInfo.CurrentCulture);
                        controlModel_A.EnabledOrBypassed = true;
                        controlModel_A.Phase = true;

                        // Set Filter Enabled and Filter Bypassed Images
                        controlModel_A.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Active");
                        controlModel_A.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Bypass");


                        controlModel_B.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                        controlModel_B.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        controlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        controlModel_B.FilterType = Convert.ToInt32(EFilterTypes.GeneralLowPass, System.Globalization.CultureInfo.CurrentCulture);
                        controlModel_B.EnabledOrBypassed = true;
                        controlModel_B.Phase = true;

                        // Set Filter Enabled and Filter Bypassed Images
                        controlModel_B.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Active");
                        controlModel_B.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Bypass");

                        // First throws if AllFilterTypesKVP has no entry whose value is the
                        // GeneralLowPass name. That entry must exist before any stage can be built.
                        string defaultType = controlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.GeneralLowPass.ToString()).First().Value;
                        // The lookup returns the very Value it matched on, so both models get the
                        // GeneralLowPass name itself as their filter type text.
                        controlModel_A.FilterTypeText = defaultType;
                        controlModel_B.FilterTypeText = defaultType;

                        //set these so we don't hit property change handler twice for each
                        controlModel_A.PropertyChanged += ChannelPropertyChanged;
                        controlModel_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;

                        controlModel_B.PropertyChanged += ChannelPropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;


                        // ControltoGroup and the group name use the same index as the prefixes, so
                        // for i = 3 the group GENEQ_Stage3 holds the models GENEQ_Stage3_A_ and
                        // GENEQ_Stage3_B_.
                        controlModel_A.ControltoGroup = "GENEQ_Stage" + i.ToString(CultureInfo.CurrentCulture) + "_A_";
                        controlModel_B.ControltoGroup = "GENEQ_Stage" + i.ToString(CultureInfo.CurrentCulture) + "_B_";
                        // Groups made on this path get no PropertyChanged subscription of their
                        // own. Group-level changes from them reach the host only once
                        // SetPropertiesForAddedOrUpdatedProperty has attached
                        // ChannelPropertyChanged.
                        _minimized.ViewModel.ControlModels.Add(new GeneralEqBlendExtControlModelGroup(controlModel_A, controlModel_B, "GENEQ_Stage" + i.ToString(CultureInfo.CurrentCulture)));
                    }
                }
                else if (property.Name.StartsWith("GENEQ_Stage", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Splits the name at every underscore. Segment 0 is the key used to find the
                    // group, and SetPropertiesForAddedOrUpdatedProperty reads the later segments
                    // to pick the target and the property.
                    var stageNameSplit = property.Name.Split('_');

                    // This is an exact match on the group prefix, as is the lookup just below,
                    // after a group is added.
                    GeneralEqBlendExtControlModelGroup controlModelGroup = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stageNameSplit.ElementAt(0));

                    GeneralEqBlendExtControlModel controlModel_A = null;
                    GeneralEqBlendExtControlModel controlModel_B = null;

                    // A stage property that arrives before its group exists creates the group on
                    // the spot, with the same defaults as the stage-count path. The value is then
                    // applied to the new group.
                    if (controlModelGroup == null)
                    {
                        // add missing control models
                        controlModel_A = new GeneralEqBlendExtControlModel
                        {
                            StageNamePrefix = stageNameSplit.ElementAt(0) + "_A_",
                            Filter1Gain_Resolution = 0.01,
                            Filter2Gain_Resolution = 0.01,
                            Frequency_Resolution = 0.1,
                            Frequency2_Resolution = 0.1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = 0.01,
                            Gain_Resolution = 0.01,
                            Q_Resolution = 0.01,
                            Ripple_Resolution = 0.1,
                            Bandwidth_Resolution = 0.01,
                            Slope_Resolution = 0.01
                        };

                        controlModel_B = new GeneralEqBlendExtControlModel
                        {
                            StageNamePrefix = stageNameSplit.ElementAt(0) + "_B_",
                            Filter1Gain_Resolution = 0.01,
                            Filter2Gain_Resolution = 0.01,
                            Frequency_Resolution = 0.1,
                            Frequency2_Resolution = 0.1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = 0.01,
                            Gain_Resolution = 0.01,
                            Q_Resolution = 0.01,
                            Ripple_Resolution = 0.1,
                            Bandwidth_Resolution = 0.01,
                            Slope_Resolution = 0.01
                        };

                        //set these so we don't hit property change handler twice for each
                        controlModel_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged += ChannelPropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ChannelPropertyChanged;

                        //unset
                        controlModel_A.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged -= ChannelPropertyChanged;
                        controlModel_B.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged -= ChannelPropertyChanged;

                        // The paired += and -= above leave both models without these handlers
                        // while the defaults below are written. FilterType is set here before the
                        // sub-type selections.
                        controlModel_A.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_A.FilterType = Convert.ToInt32(EFilterTypes.GeneralLowPass, System.Globalization.CultureInfo.CurrentCulture);
                        controlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                        controlModel_A.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        controlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        controlModel_A.EnabledOrBypassed = true;
                        controlModel_A.Phase = true;

                        controlModel_B.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_B.FilterType = Convert.ToInt32(EFilterTypes.GeneralLowPass, System.Globalization.CultureInfo.CurrentCulture);
                        controlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                        controlModel_B.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        controlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        controlModel_B.EnabledOrBypassed = true;
                        controlModel_B.Phase = true;


                        // Set Filter Enabled and Filter Bypassed Images
                        controlModel_B.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Active");
                        controlModel_B.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Bypass");


                        string defaultType = controlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.GeneralLowPass.ToString()).First().Value;
                        controlModel_A.FilterTypeText = defaultType;
                        controlModel_B.FilterTypeText = defaultType;

                        //set these so we don't hit property change handler twice for each
                        controlModel_A.PropertyChanged += ChannelPropertyChanged;
                        controlModel_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ChannelPropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;

                        controlModel_A.ControltoGroup = "GENEQ_Stage" + stageNameSplit.ElementAt(0) + "_A_";
                        controlModel_B.ControltoGroup = "GENEQ_Stage" + stageNameSplit.ElementAt(0) + "_B_";

                        // The name given to the new group is segment 0 itself.
                        _minimized.ViewModel.ControlModels.Add(new GeneralEqBlendExtControlModelGroup(controlModel_A, controlModel_B, stageNameSplit.ElementAt(0)));
                        // The group just added is looked up again by its exact prefix.
                        controlModelGroup = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stageNameSplit.ElementAt(0));

                        // Only groups created on this path are subscribed here.
                        // SetPropertiesForAddedOrUpdatedProperty then detaches and reattaches this
                        // same handler, so it stays attached once.
                        controlModelGroup.PropertyChanged += ChannelPropertyChanged;
                    }

                    // Applies the value whether the group was just created or already existed.
                    SetPropertiesForAddedOrUpdatedProperty(property, stageNameSplit, controlModelGroup, out controlModel_A, out controlModel_B);
                }
            }

            foreach (var property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                // An updated stage count can only add groups.
                if (property.Name.Equals("GENEQ_Num_Stages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count is kept before it is overwritten, because the difference
                    // decides how many groups to add.
                    int prevNum = _minimized.ViewModel.NumStages;
                    // Detached so that writing the host's value into NumStages is not reported
                    // back to the host as an update.
                    _minimized.ViewModel.PropertyChanged -= ControlPropertyChanged;
                    _minimized.ViewModel.NumStages = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                    _minimized.ViewModel.PropertyChanged += ControlPropertyChanged;

                    // A smaller count removes no groups, and the resync at the end of Configure
                    // puts NumStages back to the number of groups. For example, with 4 groups, an
                    // update to 2 ends with NumStages and GENEQ_Num_Stages both at 4.
                    if (prevNum < Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture))
                    {
                        // For example, going from 2 to 5 adds 3 groups. AddControlChannels
                        // numbers their prefixes on from the existing groups.
                        AddControlChannels(Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture) - prevNum);
                    }
            }
                else if (property.Name.StartsWith("GENEQ_Stage", StringComparison.InvariantCultureIgnoreCase))
            {
                // Same split and key lookup as for new properties.
                var stageNameSplit = property.Name.Split('_');

                GeneralEqBlendExtControlModelGroup controlModelGroup = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stageNameSplit.ElementAt(0));

                    GeneralEqBlendExtControlModel controlModel_A = null;
                    GeneralEqBlendExtControlModel controlModel_B = null;

                    // An update for a stage with no group is dropped, whereas a new property
                    // creates the missing group.
                    if (controlModelGroup != null)
                {
                        SetPropertiesForAddedOrUpdatedProperty(property, stageNameSplit, controlModelGroup, out controlModel_A, out controlModel_B);
                    }
                }
            }

            // Deleted properties are not filtered by OwnerUid. The name test is a case-sensitive
            // Contains, not the case-insensitive StartsWith used above.
            foreach (var property in args.DeletedProperties)
            {
                if (property.Name.Contains("GENEQ_Stage"))
                {
                    var stageNameSplit = property.Name.Split('_');
                    // A deleted name with no matching group is ignored. When several properties of
                    // one stage are deleted, the group is removed for the first and the rest are
                    // skipped.
                    if (_minimized.ViewModel.ControlModels.Any(x => x.StageNamePrefix == stageNameSplit[0]))
            {
                        // FirstOrDefault takes the first group whose prefix equals the key.
                        // The Any check above makes sure one matches, so the result is not null.
                        GeneralEqBlendExtControlModelGroup  controlModelGroupToRemove = _minimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stageNameSplit[0]);
                        // The models' handlers are detached before removal, so later changes to a
                        // removed model are no longer reported to the host.
                        controlModelGroupToRemove.ControlModels_A.PropertyChanged -= ChannelPropertyChanged;
                        controlModelGroupToRemove.ControlModels_B.PropertyChanged -= ChannelPropertyChanged;

                        // Remove takes out the group object found, so only the first group with
                        // that prefix goes.
                        _minimized.ViewModel.ControlModels.Remove(controlModelGroupToRemove);
                    }
                }
            }

            // Resync after all three passes: NumStages becomes the group count, and the
            // GENEQ_Num_Stages entry of _pluginProperties is set to match. The view-model handler
            // is off during the write, so the new NumStages is not sent back to the host.
            _minimized.ViewModel.PropertyChanged -= ControlPropertyChanged;
            _minimized.ViewModel.NumStages = _minimized.ViewModel.ControlModels.Count;
            // First throws if _pluginProperties has no entry with exactly this name. The value
            // stored is the int count.
            _pluginProperties.First(x => x.Name == "GENEQ_Num_Stages").Value = Convert.ToInt32(_minimized.ViewModel.NumStages);
            _minimized.ViewModel.PropertyChanged += ControlPropertyChanged;
        }

        /// <summary>
        /// Writes one host value into a stage group or one of its two models, picking the target
        /// from the name's segments: segment 1 selects A, B or Comp, and the later segments name
        /// the property. All five handlers on the group and its models are detached first and
        /// reattached at the end, so the write is not sent back to the host. If a conversion or
        /// SetValue throws in between, the handlers stay detached. The out parameters return the
        /// group's A and B models.
        /// </summary>
        private void SetPropertiesForAddedOrUpdatedProperty(PluginProperty property, string[] stageNameSplit,
            GeneralEqBlendExtControlModelGroup controlModelGroup, out GeneralEqBlendExtControlModel controlModel_A,
            out GeneralEqBlendExtControlModel controlModel_B)
        {
            // The out parameters are set first, so they hold the group's models whichever branch
            // runs below.
            controlModel_A = controlModelGroup.ControlModels_A;
            controlModel_B = controlModelGroup.ControlModels_B;
            controlModelGroup.PropertyChanged -= ChannelPropertyChanged;
            controlModelGroup.ControlModels_A.PropertyChanged -= ChannelPropertyChanged;
            controlModelGroup.ControlModels_A.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
            controlModelGroup.ControlModels_B.PropertyChanged -= ChannelPropertyChanged;
            controlModelGroup.ControlModels_B.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;

            // For names of up to three segments, the property is first looked up on the group by
            // segment 1. If that fails and the name has exactly three segments, it is looked up on
            // model A or B by segment 2. Callers pass only names that begin with GENEQ_Stage;
            // these split into at least two segments, so reading segment 1 is in range.
            if (stageNameSplit.Length <= 3)
            {
                // SingleOrDefault returns null when no public property has that name. It throws if
                // two do, as happens when a derived type hides a property with new.
                PropertyInfo info = controlModelGroup.GetType().GetProperties().SingleOrDefault(x => x.Name == stageNameSplit.ElementAt(1));
                if (info == null && stageNameSplit.Length == 3)
                {
                    if (stageNameSplit.ElementAt(1) == "A")
                    {
                        info = controlModel_A.GetType().GetProperties().SingleOrDefault(x => x.Name == stageNameSplit.ElementAt(2));
                    }
                    else if (stageNameSplit.ElementAt(1) == "B")
                    {
                        info = controlModel_B.GetType().GetProperties().SingleOrDefault(x => x.Name == stageNameSplit.ElementAt(2));
                    }
                }

                // info only gates the branches below. The A and B branches use it for the general
                // SetValue case, which throws ArgumentException when the value's type does not fit
                // the property.
                if (info != null)
                {
                    if (stageNameSplit.ElementAt(1) == "A")
                    {
                        if (stageNameSplit.ElementAt(2) == "Filter1_Type")
                        {
                            controlModel_A.FilterType = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                            controlModel_A.GetFilterImageUrlForFilterType(controlModel_A);
                        }
                        else if (stageNameSplit.ElementAt(2) == "Filter1_First_Order_Type")
                        {
                            int type = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                            switch (type)
                            {
                                case 0: controlModel_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 1: controlModel_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 2: controlModel_A.Filter1FirstOrderType = EFirstOrderFilterType.Highpass; break;
                            }
                        }
                        else if (stageNameSplit.ElementAt(2) == "Filter2_First_Order_Type")
                        {
                            int type = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                            switch (type)
                            {
                                case 0: controlModel_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 1: controlModel_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 2: controlModel_A.Filter2FirstOrderType = EFirstOrderFilterType.Highpass; break;
                            }
                        }
                        else
                        {
                    info.SetValue(controlModel_A, property.Value);
                        }
                    }

                    if (stageNameSplit.ElementAt(1) == "B")
                    {
                        if (stageNameSplit.ElementAt(2) == "Filter1_Type")
                        {
                            controlModel_B.FilterType = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                            controlModel_B.GetFilterImageUrlForFilterType(controlModel_B);
                        }
                        else if (stageNameSplit.ElementAt(2) == "Filter1_First_Order_Type")
                        {
                            int type = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                            switch (type)
                            {
                                case 0: controlModel_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 1: controlModel_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 2: controlModel_B.Filter1FirstOrderType = EFirstOrderFilterType.Highpass; break;
                            }
                        }
                        else if (stageNameSplit.ElementAt(2) == "Filter2_First_Order_Type")
                        {
                            int type = Convert.ToInt32(property.Value, System.Globalization.CultureInfo.CurrentCulture);
                            switch (type)
                            {
                                case 0: controlModel_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 1: controlModel_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass; break;
                                case 2: controlModel_B.Filter2FirstOrderType = EFirstOrderFilterType.Highpass; break;
                            }
                        }
                        else
                        {
                    info.SetValue(controlModel_B, property.Value);
                        }
                    }

                    // For Comp, info is non-null only if the group type has a public property
                    // named Comp, because the fallback lookup above covers A and B only. A
                    // three-segment Comp name ending MinSlew or MaxSlew sets a slew bound, and any
                    // other Comp name sets Slew.
                    if (stageNameSplit.ElementAt(1) == "Comp")
                    {
                        if(stageNameSplit.Count() == 3 && stageNameSplit.ElementAt(2) == "MinSlew")
                        {
                            controlModelGroup.Slew_Min = Convert.ToDouble(property.Value);

                        }
                        else if (stageNameSplit.Count() == 3 && stageNameSplit.ElementAt(2) == "MaxSlew")
                        {
                            controlModelGroup.Slew_Max = Convert.ToDouble(property.Value);

                        }
                        else
                        {
                            controlModelGroup.Slew = Convert.ToDouble(property.Value);
                        }
                    }
                }
            }
            else
            {
                // For names of four or more segments, segment 1 selects the model and segments 2
                // and 3 are rejoined with an underscore to name its property; later segments are
                // ignored. With segments s0, A, Gain, Min, the property looked up on A is
                // Gain_Min. A Comp name of this length changes nothing.
                string algoSelect = stageNameSplit.ElementAt(1);
                if(algoSelect == "A")
                {
                    string searchParam = stageNameSplit.ElementAt(2) + "_" + stageNameSplit.ElementAt(3);
                    PropertyInfo info = controlModel_A.GetType().GetProperties().SingleOrDefault(x => x.Name == searchParam);
                    // An unmatched name leaves the model as it is.
                    if (info != null)
                    {
                        info.SetValue(controlModel_A, property.Value);
                    }
        }
                else if(algoSelect == "B")
                {
                    string searchParam = stageNameSplit.ElementAt(2) + "_" + stageNameSplit.ElementAt(3);
                    PropertyInfo info = controlModel_B.GetType().GetProperties().SingleOrDefault(x => x.Name == searchParam);
                    if (info != null)
                    {
                        info.SetValue(controlModel_B, property.Value);
                    }
                }
            }
            // Reattaches the same set that was detached at the start. A handler attached at most
            // once before ends up attached exactly once.
            controlModelGroup.PropertyChanged += ChannelPropertyChanged;
            controlModelGroup.ControlModels_A.PropertyChanged += ChannelPropertyChanged;
            controlModelGroup.ControlModels_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
            controlModelGroup.ControlModels_B.PropertyChanged += ChannelPropertyChanged;
            controlModelGroup.ControlModels_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
        }

        /// <summary>
        /// Reports a change on the view model to the host. The changed property's name must also be
        /// the name of an entry in _pluginProperties. That entry's value is refreshed by reflection
        /// and sent as a new PluginProperty in UpdatedProperties. A change from any other sender,
        /// or with no matching entry, is ignored.
        /// </summary>
        private void ControlPropertyChanged(object anObject, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;

            PluginProperty changedProperty = null;
            MinimizedViewModel minimizedViewModel = anObject as MinimizedViewModel;
            if (minimizedViewModel != null)
            {
                // SingleOrDefault throws if two entries share the name.
                changedProperty = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (changedProperty != null)
                {                   
                    // GetProperty returns null if the view model has no public property of that
                    // name, and the read on the next line then throws. So each matched entry name
                    // must be a readable view-model property.
                    var propInfo = minimizedViewModel.GetType().GetProperty(args.PropertyName);
                    changedProperty.Value = propInfo.GetValue(minimizedViewModel);
                    // A new PluginProperty object is sent rather than the stored entry, carrying
                    // the same name, value, owner and usage.
                    PluginProperty newProp = new PluginProperty { Name = changedProperty.Name, Value = changedProperty.Value, OwnerUid = changedProperty.OwnerUid, PropertyUsage = changedProperty.PropertyUsage };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
        /// <summary>
        /// Reports changes from control models and groups to the host. The key is the sender's
        /// StageNamePrefix, an underscore and the property name. Nothing is sent while the view's
        /// FilterTypePopupBtnClicked flag is set, and a sender of any other type is ignored.
        /// </summary>
        private void ChannelPropertyChanged(object anObject, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;

            PluginProperty changedProperty = null;

            GeneralEqBlendExtControlModel controlModel = anObject as GeneralEqBlendExtControlModel;
            if (controlModel != null && !_minimized.FilterTypePopupBtnClicked)
            {
                // SingleOrDefault throws if two entries share the built name.
                changedProperty = _pluginProperties.SingleOrDefault(t => t.Name == controlModel.StageNamePrefix + "_" + args.PropertyName);
                // FilterType is left to the branch below. Every other matched property has its
                // stored value refreshed by reflection before the copy is sent.
                if (changedProperty != null && args.PropertyName != "FilterType")
                {
                    var propInfo = controlModel.GetType().GetProperty(args.PropertyName);
                    changedProperty.Value = propInfo.GetValue(controlModel);
                    PluginProperty newProp = new PluginProperty { Name = changedProperty.Name, Value = changedProperty.Value, OwnerUid = changedProperty.OwnerUid, PropertyUsage = changedProperty.PropertyUsage };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(eventArgs);
                }

                // FilterType is sent straight from the model's FilterType, without refreshing the
                // stored entry's value. The name is rebuilt the same way, so it equals the matched
                // entry's name.
                if (args.PropertyName == "FilterType" && changedProperty != null)
                {
                    PluginProperty newProp = new PluginProperty { Name = controlModel.StageNamePrefix + "_" + args.PropertyName, Value = controlModel.FilterType, OwnerUid = changedProperty.OwnerUid, PropertyUsage = changedProperty.PropertyUsage };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(eventArgs);
                }
                // A FilterTypeText change is acted on whether or not a plugin property matched the
                // name.
                if (args.PropertyName == "FilterTypeText")
                {
                    controlModel.SetFilterTypeFromFilterTypeText();
                }
            }

            // Group changes use the group's own StageNamePrefix to build the key.
            GeneralEqBlendExtControlModelGroup controlModelGroup = anObject as GeneralEqBlendExtControlModelGroup;
            if (controlModelGroup != null && !_minimized.FilterTypePopupBtnClicked)
            {
                changedProperty = _pluginProperties.SingleOrDefault(t => t.Name == controlModelGroup.StageNamePrefix + "_" + args.PropertyName);
                // This one property falls back to a fixed BUTTERWORTH_ key when no stage-specific
                // entry exists, so every group without its own entry updates the same shared
                // entry.
                if(changedProperty == null &&  args.PropertyName == "ButterworthButterworthFilter1FirstOrderType")
                {
                    changedProperty = _pluginProperties.SingleOrDefault(t => t.Name == "BUTTERWORTH_" + args.PropertyName);
                }
                if (changedProperty != null)
                {
                    // As for the view model, the matched name must be a public property of the
                    // group, or GetProperty returns null and the read throws.
                    var propInfo = controlModelGroup.GetType().GetProperty(args.PropertyName);
                    changedProperty.Value = propInfo.GetValue(controlModelGroup);
                    PluginProperty newProp = new PluginProperty { Name = changedProperty.Name, Value = changedProperty.Value, OwnerUid = changedProperty.OwnerUid, PropertyUsage = changedProperty.PropertyUsage };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
        /// <summary>
        /// Adds the given number of default A/B groups, with prefixes numbered on from the count of
        /// groups that already exist. An add of 0 or less does nothing.
        /// </summary>
        private void AddControlChannels(int add)
        {
            // Numbering starts at the current group count. With 2 groups and add = 3, the groups
            // built are GENEQ_Stage2, GENEQ_Stage3 and GENEQ_Stage4.
            int first = _minimized.ViewModel.ControlModels.Count;
            for (int i = first; i < first + add; i++)
            {
                // The models and their defaults match those built for a new stage count in
                // Configure, including the step values and the detach-while-setting sequence.
                GeneralEqBlendExtControlModel controlModel_A = new GeneralEqBlendExtControlModel
                {
                    StageNamePrefix = "GENEQ_Stage" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_A_",
                    Filter1Gain_Resolution = 0.01,
                    Filter2Gain_Resolution = 0.01,
                    Frequency_Resolution = 0.1,
                    Frequency2_Resolution = 0.1,
                    BoostB_Resolution = 1,
                    BoostT_Resolution = 1,
                    Boost_Resolution = 0.01,
                    Gain_Resolution = 0.01,
                    Q_Resolution = 0.01,
                    Ripple_Resolution = 0.1,
                    Bandwidth_Resolution = 0.01,
                    Slope_Resolution = 0.01
                };

                GeneralEqBlendExtControlModel controlModel_B = new GeneralEqBlendExtControlModel
                {
                    StageNamePrefix = "GENEQ_Stage" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_B_",
                    Filter1Gain_Resolution = 0.01,
                    Filter2Gain_Resolution = 0.01,
                    Frequency_Resolution = 0.1,
                    Frequency2_Resolution = 0.1,
                    BoostB_Resolution = 1,
                    BoostT_Resolution = 1,
                    Boost_Resolution = 0.01,
                    Gain_Resolution = 0.01,
                    Q_Resolution = 0.01,
                    Ripple_Resolution = 0.1,
                    Bandwidth_Resolution = 0.01,
                    Slope_Resolution = 0.01
                };

                //set these so we don't hit property change handler twice for each
                controlModel_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                controlModel_A.PropertyChanged += ChannelPropertyChanged;
                controlModel_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;
                controlModel_B.PropertyChanged += ChannelPropertyChanged;

                //unset
                controlModel_A.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
                controlModel_A.PropertyChanged -= ChannelPropertyChanged;
                controlModel_B.SubFilterTypeChanged -= _minimized.SubFilterTypeChanged;
                controlModel_B.PropertyChanged -= ChannelPropertyChanged;

                // Both handlers are off here, so these defaults are not reported to the host.
                controlModel_A.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                controlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                controlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                controlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                controlModel_A.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                controlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                controlModel_A.FilterType = Convert.ToInt32(EFilterTypes.GeneralLowPass, System.Globalization.CultureInfo.CurrentCulture);
                controlModel_A.EnabledOrBypassed = true;
                controlModel_A.Phase = true;

                // Set Filter Enabled and Filter Bypassed Images
                controlModel_A.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Active");
                controlModel_A.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Bypass");


                controlModel_B.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                controlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                controlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                controlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                controlModel_B.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                controlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                controlModel_B.FilterType = Convert.ToInt32(EFilterTypes.GeneralLowPass, System.Globalization.CultureInfo.CurrentCulture);
                controlModel_B.EnabledOrBypassed = true;
                controlModel_B.Phase = true;

                // Set Filter Enabled and Filter Bypassed Images
                controlModel_B.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Active");
                controlModel_B.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText("Filter Bypass");

                string defaultType = controlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.GeneralLowPass.ToString()).First().Value;
                controlModel_A.FilterTypeText = defaultType;
                controlModel_B.FilterTypeText = defaultType;

                //set these so we don't hit property change handler twice for each
                controlModel_A.PropertyChanged += ChannelPropertyChanged;
                controlModel_A.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;

                controlModel_B.PropertyChanged += ChannelPropertyChanged;
                controlModel_B.SubFilterTypeChanged += _minimized.SubFilterTypeChanged;


                controlModel_A.ControltoGroup = "GENEQ_Stage" + i.ToString(CultureInfo.CurrentCulture) + "_A_";
                controlModel_B.ControltoGroup = "GENEQ_Stage" + i.ToString(CultureInfo.CurrentCulture) + "_B_";
                // The group added here gets no PropertyChanged handler of its own until
                // SetPropertiesForAddedOrUpdatedProperty runs for one of its properties.
                _minimized.ViewModel.ControlModels.Add(new GeneralEqBlendExtControlModelGroup(controlModel_A, controlModel_B, "GENEQ_Stage" + i.ToString(CultureInfo.CurrentCulture)));
            }
        }
    }
}
