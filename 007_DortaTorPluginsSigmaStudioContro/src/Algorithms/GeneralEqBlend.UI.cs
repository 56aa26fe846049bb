/*
 * Keeps a designer's plugin properties and a two-channel (A and B) equalizer blend view in step,
 * through a list of per-stage groups on both sides. Configure takes property changes from the
 * designer. A stages count adds groups, and a name such as stage_part_part is split on underscores
 * to find a group and set a group or channel property by reflection. Deleted stage properties
 * remove groups. Going the other way, PropertyChanged handlers on the view model, each group and
 * each channel look up the plugin property by name and send a copy of its new value through
 * NotifyPropertyChanged. Handlers are detached while designer values are written and attached
 * again afterwards, so those writes are not echoed back.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// One instance owns one view and its stage groups; Configure takes only new and updated
    /// designer properties whose OwnerUid equals this instance's current Uid.
    /// </summary>
    public sealed class GeneralEqBlendUI : BaseSigmaStudioControl
    {
        #region Class member definitions
        /// <summary>
        /// Created once and returned by every GetView call; its ViewModel.ControlModels holds one
        /// group per stage, and its SubFilterTypeChanged method is attached to each channel model
        /// that is built here.
        /// </summary>
        private Minimized _view;
        /// <summary>
        /// Starts as the resource id but can be replaced through the Uid setter; the owner filters
        /// in Configure compare against whatever value it holds at that moment.
        /// </summary>
        private String _uid;
        #endregion

        #region Public constructors
        /// <summary>
        /// Only the view-model handler is attached here; stage groups and their handlers are added
        /// later, by Configure and AddNewControlModels.
        /// </summary>
        public GeneralEqBlendUI()
        {

            _uid = DortaTor.Resources.Strings.PluginUid_GeneralEqBlendControl;
            // The view must exist before the subscription below, because the handler is attached
            // to its ViewModel.
            _view = new Minimized();

            //Events subscriptions
            _view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        #region Overriden methodes from designer plugin base
        /// <summary>
        /// The theme argument is not read; every call returns the same view instance built in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return _view;
        }
        #endregion

        #region Public overriden properties to provide metadata
        public override String Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        public override String Name
        {
            get { return DortaTor.Resources.Strings.PluginName_GeneralEqBlendControl; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        #region Method that handles configuration properties and applies to internal view

        /// <summary>
        /// Handles the three lists in a fixed order: new properties build or fill stage groups,
        /// updated properties change existing ones, and deleted properties remove them. After that
        /// the stage count is made equal to the number of groups. Property values are parsed with
        /// the current culture, so a string value is read with that culture's number format.
        /// </summary>
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, before any lookup in _pluginProperties made by this method
            // or its handlers.
            base.Configure(sender, args);


            //Loop through all properties in the designer
            foreach (PluginProperty newpluginProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // A stages property in the new list builds the first groups; stage-named
                // properties that arrive without a group create their own group in the branch
                // below.
                if (newpluginProperty.Name.Equals(DortaTor.Resources.Strings.Widgets_Property_Stages, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The loop bound comes from the designer value, and Convert.ToInt32 runs again
                    // on every pass. Zero or a negative count adds no stages. Stage names count
                    // from 0, so a value of 3 gives the prefixes Stage0, Stage1 and Stage2 (with
                    // the resource prefix). A stage whose group already exists is skipped.
                    for (int i = 0; i < Convert.ToInt32(newpluginProperty.Value, CultureInfo.CurrentCulture); i++)
                    {
                        if (_view.ViewModel.ControlModels.Any(x => x.StageNamePrefix == DortaTor.Resources.Strings.Widgets_Property_Stage + i))
                        {
                            continue;
                        }
                        // Both channels get fixed resolution values: 0.1 for Frequency, Frequency2
                        // and Ripple, 1 for BoostB and BoostT, and 0.01 for the rest. The A and B
                        // models differ only in the channel marker added to the stage name.
                        GeneralEqBlendControlModel eQ1_A = new GeneralEqBlendControlModel
                        {
                            StageNamePrefix = DortaTor.Resources.Strings.Widgets_Property_Stage + i + DortaTor.Resources.Strings.GeneralEQBlend_Channel_A
                            ,
                            Filter1Gain_Resolution = 0.01
                            ,
                            Filter2Gain_Resolution = 0.01
                            ,
                            Frequency_Resolution = 0.1
                            ,
                            Frequency2_Resolution = 0.1
                            ,
                            BoostB_Resolution = 1
                            ,
                            BoostT_Resolution = 1
                            ,
                            Boost_Resolution = 0.01
                            ,
                            Gain_Resolution = 0.01
                            ,
                            Q_Resolution = 0.01
                            ,
                            Ripple_Resolution = 0.1
                            ,
                            Bandwidth_Resolution = 0.01
                            ,
                            Slope_Resolution = 0.01
                        };
                        GeneralEqBlendControlModel eQ1_B = new GeneralEqBlendControlModel
                        {
                            StageNamePrefix = DortaTor.Resources.Strings.Widgets_Property_Stage + i + DortaTor.Resources.Strings.GeneralEQBlend_Channel_B
                            ,
                            Filter1Gain_Resolution = 0.01
                            ,
                            Filter2Gain_Resolution = 0.01
                            ,
                            Frequency_Resolution = 0.1
                            ,
                            Frequency2_Resolution = 0.1
                            ,
                            BoostB_Resolution = 1
                            ,
                            BoostT_Resolution = 1
                            ,
                            Boost_Resolution = 0.01
                            ,
                            Gain_Resolution = 0.01
                            ,
                            Q_Resolution = 0.01
                            ,
                            Ripple_Resolution = 0.1
                            ,
                            Bandwidth_Resolution = 0.01
                            ,
                            Slope_Resolution = 0.01
                        };

                        // Attaching and then detaching the same handlers leaves both models with
                        // none, so the default values set below raise no designer notifications.
                        // The handlers are attached for good only after FilterTypeText is set.
                        eQ1_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        eQ1_A.PropertyChanged += ControlModel_PropertyChanged;
                        eQ1_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        eQ1_B.PropertyChanged += ControlModel_PropertyChanged;

                        eQ1_A.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
                        eQ1_A.PropertyChanged -= ControlModel_PropertyChanged;
                        eQ1_B.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
                        eQ1_B.PropertyChanged -= ControlModel_PropertyChanged;

                        // The button image is taken from the A model before its FilterType is
                        // assigned, and B reuses the image taken from A.
                        eQ1_A.FilterButtonImage = eQ1_A.GetFilterImageUrlForControlModel(eQ1_A);
                        eQ1_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        eQ1_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralHighPass.ToString();
                        eQ1_A.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_A.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        // Convert.ToInt32 on an enum value gives its underlying integer, which is
                        // the form FilterType holds.
                        eQ1_A.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        eQ1_A.EnabledOrBypassed = true;
                        eQ1_A.Phase = true;
                        eQ1_A.FilterEnabledImage = eQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterEnabled);
                        eQ1_A.FilterBypassedImage = eQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterBypassed);

                        eQ1_B.FilterButtonImage = eQ1_A.GetFilterImageUrlForControlModel(eQ1_A);
                        eQ1_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        eQ1_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralHighPass.ToString();
                        eQ1_B.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_B.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        eQ1_B.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        eQ1_B.EnabledOrBypassed = true;
                        eQ1_B.Phase = true;
                        eQ1_B.FilterEnabledImage = eQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterEnabled);
                        eQ1_B.FilterBypassedImage = eQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterBypassed);

                        // First throws InvalidOperationException if AllFilterTypesKVP has no entry
                        // whose text equals the HighShelf name. The matched text becomes the
                        // display text of both channels, in line with the integer FilterType set
                        // above.
                        KeyValuePair<Int32, String> defaultFilterType = eQ1_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                        eQ1_A.FilterTypeText = defaultFilterType.Value;
                        eQ1_B.FilterTypeText = defaultFilterType.Value;

                        // From here on, edits to either model reach ControlModel_PropertyChanged
                        // and the view's sub-filter handler.
                        eQ1_A.PropertyChanged += ControlModel_PropertyChanged;
                        eQ1_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        eQ1_B.PropertyChanged += ControlModel_PropertyChanged;
                        eQ1_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;

                        // Every stage gets the same two fixed labels, one for all A channels and
                        // one for all B channels.
                        eQ1_A.ControltoGroup = "EQ Group for A";
                        eQ1_B.ControltoGroup = "EQ Group for B";

                        // The group is given the bare stage name with no channel marker; that is
                        // the form the lookups on xValues[0] and the stage checks above compare
                        // against.
                        _view.ViewModel.ControlModels.Add(new GeneralEqBlendControlModelGroup(eQ1_A, eQ1_B, DortaTor.Resources.Strings.Widgets_Property_Stage + i));



                    }
                }
                else if (newpluginProperty.Name.StartsWith(DortaTor.Resources.Strings.Widgets_Property_Stage, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The name is split on underscores. The first part names the stage, and later
                    // parts pick either a group property or a channel plus its property, as
                    // SetNewProperty reads them. The stage lookup below is exact and
                    // case-sensitive, while the StartsWith test above ignores case.
                    String[] xValues = newpluginProperty.Name.Split('_');

                    var eqControlModelAtIndex = _view.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == xValues[0]);
                    GeneralEqBlendControlModel eQ1_A = null;
                    GeneralEqBlendControlModel eQ1_B = null;
                    // A stage property that arrives before its group exists creates the group here
                    // with default values, so the stage properties of one stage can arrive in any
                    // order and the first one builds the group.
                    if (eqControlModelAtIndex == null)
                    {
                        eQ1_A = new GeneralEqBlendControlModel
                        {
                            StageNamePrefix = xValues.ElementAt(0) + DortaTor.Resources.Strings.GeneralEQBlend_Channel_A
                            ,
                            Filter1Gain_Resolution = 0.01
                            ,
                            Filter2Gain_Resolution = 0.01
                            ,
                            Frequency_Resolution = 0.1
                            ,
                            Frequency2_Resolution = 0.1
                            ,
                            BoostB_Resolution = 1
                            ,
                            BoostT_Resolution = 1
                            ,
                            Boost_Resolution = 0.01
                            ,
                            Gain_Resolution = 0.01
                            ,
                            Q_Resolution = 0.01
                            ,
                            Ripple_Resolution = 0.1
                            ,
                            Bandwidth_Resolution = 0.01
                            ,
                            Slope_Resolution = 0.01
                        };
                        eQ1_B = new GeneralEqBlendControlModel
                        {
                            StageNamePrefix = xValues.ElementAt(0) + DortaTor.Resources.Strings.GeneralEQBlend_Channel_B
                            ,
                            Filter1Gain_Resolution = 0.01
                            ,
                            Filter2Gain_Resolution = 0.01
                            ,
                            Frequency_Resolution = 0.1
                            ,
                            Frequency2_Resolution = 0.1
                            ,
                            BoostB_Resolution = 1
                            ,
                            BoostT_Resolution = 1
                            ,
                            Boost_Resolution = 0.01
                            ,
                            Gain_Resolution = 0.01
                            ,
                            Q_Resolution = 0.01
                            ,
                            Ripple_Resolution = 0.1
                            ,
                            Bandwidth_Resolution = 0.01
                            ,
                            Slope_Resolution = 0.01
                        };

                        // As in the stages branch, this attach-then-detach pair leaves the models
                        // without handlers while their defaults are set.
                        eQ1_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        eQ1_A.PropertyChanged += ControlModel_PropertyChanged;
                        eQ1_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        eQ1_B.PropertyChanged += ControlModel_PropertyChanged;

                        eQ1_A.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
                        eQ1_A.PropertyChanged -= ControlModel_PropertyChanged;
                        eQ1_B.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
                        eQ1_B.PropertyChanged -= ControlModel_PropertyChanged;

                        eQ1_A.FilterButtonImage = eQ1_A.GetFilterImageUrlForControlModel(eQ1_A);
                        eQ1_A.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        eQ1_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        eQ1_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralHighPass.ToString();
                        eQ1_A.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_A.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        eQ1_A.EnabledOrBypassed = true;
                        eQ1_A.Phase = true;
                        eQ1_B.FilterButtonImage = eQ1_A.GetFilterImageUrlForControlModel(eQ1_A);
                        eQ1_B.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        eQ1_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        eQ1_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralHighPass.ToString();
                        eQ1_B.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_B.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        eQ1_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                        eQ1_B.EnabledOrBypassed = true;
                        eQ1_B.Phase = true;
                        eQ1_B.FilterEnabledImage = eQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterEnabled);
                        eQ1_B.FilterBypassedImage = eQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterBypassed);

                        // Throws if no HighShelf entry exists, as in the stages branch; both
                        // channels get the same display text.
                        KeyValuePair<Int32, String> defaultFilterType = eQ1_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                        eQ1_A.FilterTypeText = defaultFilterType.Value;
                        eQ1_B.FilterTypeText = defaultFilterType.Value;

                        eQ1_A.PropertyChanged += ControlModel_PropertyChanged;
                        eQ1_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        eQ1_B.PropertyChanged += ControlModel_PropertyChanged;
                        eQ1_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                        
                        eQ1_A.ControltoGroup = "EQ Group for A";
                        eQ1_B.ControltoGroup = "EQ Group for B";

                        // Uses the first name part as the group's stage name, so the lookup that
                        // follows finds the group just added.
                        _view.ViewModel.ControlModels.Add(new GeneralEqBlendControlModelGroup(eQ1_A, eQ1_B, xValues.ElementAt(0)));



                        // The group that was just added is looked up again by its exact prefix, so
                        // its own property changes reach the designer.
                        eqControlModelAtIndex = _view.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == xValues[0]);
                        eqControlModelAtIndex.PropertyChanged += ControlModel_PropertyChanged;

                    }

                    // Runs for both new and existing groups; the out parameters are overwritten
                    // with the group's own channel models.
                    SetNewProperty(newpluginProperty, xValues, eqControlModelAtIndex, out eQ1_A, out eQ1_B);
                }
            }
            // Updated properties go through the same owner filter. Unlike new properties, they
            // never create a group.
            foreach (PluginProperty updatedpluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (updatedpluginProperty.Name.Equals(DortaTor.Resources.Strings.Widgets_Property_Stages, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count is read before the update so that growth can be measured. The
                    // view-model handler is detached while NumStages is set, so this change is not
                    // sent back to the designer.
                    Int32 previousValueStages = _view.ViewModel.NumStages;
                    _view.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                    _view.ViewModel.NumStages = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);

                    _view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    // Only growth adds groups here; a smaller count removes nothing, because
                    // groups go only through deleted properties. Example: going from 2 to 5 calls
                    // AddNewControlModels(3).
                    if (previousValueStages < Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture))
                    {

                        AddNewControlModels(Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture) - previousValueStages);

                    }
                }
                else if (updatedpluginProperty.Name.StartsWith(DortaTor.Resources.Strings.Widgets_Property_Stage, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Split the same way as for new properties; an update for a stage with no
                    // group is dropped.
                    String[] xValues = updatedpluginProperty.Name.Split('_');

                    var eqControlModelAtIndex = _view.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == xValues[0]);

                    if (eqControlModelAtIndex != null)
                    {
                        SetNewProperty(updatedpluginProperty, xValues, eqControlModelAtIndex, out _, out _);
                    }

                }
            }
            // Deleted properties are not filtered by OwnerUid, and the test is Contains rather
            // than StartsWith. Once a stage's group is removed, later deleted properties of the
            // same stage find no group and are ignored.
            foreach (PluginProperty deletedpluginProperty in args.DeletedProperties)
            {
                if (deletedpluginProperty.Name.Contains(DortaTor.Resources.Strings.Widgets_Property_Stage))
                {
                    var xValues = deletedpluginProperty.Name.Split('_');
                    var dummygeneraleqblendmodel = _view.ViewModel.ControlModels.Any(x => x.StageNamePrefix == xValues[0]);

                    // Only the two channel PropertyChanged handlers are detached before the group
                    // leaves the list.
                    if (dummygeneraleqblendmodel)
                    {
                        // SingleOrDefault throws if more than one group has the same prefix.
                        var dummygeneralrainblendmodel = _view.ViewModel.ControlModels.SingleOrDefault(x => x.StageNamePrefix == xValues[0]);
                        dummygeneralrainblendmodel.ControlModels_A.PropertyChanged -= ControlModel_PropertyChanged;
                        dummygeneralrainblendmodel.ControlModels_B.PropertyChanged -= ControlModel_PropertyChanged;
                        _view.ViewModel.ControlModels.Remove(dummygeneralrainblendmodel);
                    }

                }
            }

            // After all three passes, NumStages is set to the real group count with the view-model
            // handler detached. The stages plugin property is written directly instead of through
            // a notification. First throws InvalidOperationException if no plugin property has the
            // stages name.
            _view.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            _view.ViewModel.NumStages = _view.ViewModel.ControlModels.Count;
            _pluginProperties.First(x => x.Name == DortaTor.Resources.Strings.Widgets_Property_Stages).Value = Convert.ToInt32(_view.ViewModel.NumStages);
            _view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Writes one designer value into a group or one of its channels, chosen by the split name
        /// parts. The out parameters return the group's A and B models. All five handlers on the
        /// group and its channels are detached for the write and attached again at the end, so the
        /// write is not reported back to the designer.
        /// </summary>
        private void SetNewProperty(PluginProperty updatedpluginProperty, String[] xValues, GeneralEqBlendControlModelGroup eqControlModelAtIndex, out GeneralEqBlendControlModel eQ1_A, out GeneralEqBlendControlModel eQ1_B)
        {
            eQ1_A = eqControlModelAtIndex.ControlModels_A;
            eQ1_B = eqControlModelAtIndex.ControlModels_B;

            // Detaching a handler that was never attached does nothing, so this is safe for groups
            // built without a group handler.
            eqControlModelAtIndex.PropertyChanged -= ControlModel_PropertyChanged;
            eqControlModelAtIndex.ControlModels_A.PropertyChanged -= ControlModel_PropertyChanged;
            eqControlModelAtIndex.ControlModels_A.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
            eqControlModelAtIndex.ControlModels_B.PropertyChanged -= ControlModel_PropertyChanged;
            eqControlModelAtIndex.ControlModels_B.SubFilterTypeChanged -= _view.SubFilterTypeChanged;


            // With three parts or fewer, part 1 names a group property, or part 1 is a channel
            // marker and part 2 names that channel's property. With four or more parts, parts 2
            // and 3 are joined again with an underscore, so a name of the form
            // stage_channel_Gain_Resolution targets Gain_Resolution; any parts after the fourth
            // are ignored.
            if (xValues.Length <= 3)
            {
                // The group's own properties are checked first; the channel properties are
                // searched only when part 1 names no group property and there are exactly three
                // parts.
                PropertyInfo property = eqControlModelAtIndex.GetType().GetProperties().SingleOrDefault(x => x.Name == xValues.ElementAt(1));
                if (property == null && xValues.Length == 3)
                {
                    if (xValues.ElementAt(1) == Resources.Strings.GeneralEQBlend_Channel_A)
                    {
                        property = eQ1_A.GetType().GetProperties().SingleOrDefault(x => x.Name == xValues.ElementAt(2));
                    }
                    else if (xValues.ElementAt(1) == Resources.Strings.GeneralEQBlend_Channel_B)
                    {
                        property = eQ1_B.GetType().GetProperties().SingleOrDefault(x => x.Name == xValues.ElementAt(2));
                    }
                }
                // When no property matches, nothing is set, and this also applies to the Slew and
                // Blend branches below, which sit inside this test.
                if (property != null)
                {

                    if (xValues.ElementAt(1) == Resources.Strings.GeneralEQBlend_Channel_A)
                    {
                        // FilterType is parsed as an integer in the current culture instead of
                        // being passed through SetValue, then GetFilterImageUrlForFilterType is
                        // called for the same model.
                        if (xValues.ElementAt(2) == EGeneralEQBlendFilterParameters.FilterType.ToString())
                        {
                            eQ1_A.FilterType = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);
                            eQ1_A.GetFilterImageUrlForFilterType(eQ1_A);
                        }
                        else if (xValues.ElementAt(2) == EGeneralEQBlendFilterParameters.Filter1FirstOrderType.ToString())
                        {

                            // 0 gives Highpass, and 1 and 2 both give Lowpass. Any other number
                            // leaves the first-order type as it was.
                            int filter1FirstordertypeValue = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);
                            if (filter1FirstordertypeValue == 0)
                            {
                                eQ1_A.Filter1FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (filter1FirstordertypeValue == 1)
                            {
                                eQ1_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (filter1FirstordertypeValue == 2)
                            {
                                eQ1_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                        }
                        else if (xValues.ElementAt(2) == EGeneralEQBlendFilterParameters.Filter2FirstOrderType.ToString())
                        {

                            int filter2FirstordertypeValue = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);
                            if (filter2FirstordertypeValue == 0)
                            {
                                eQ1_A.Filter2FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (filter2FirstordertypeValue == 1)
                            {
                                eQ1_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (filter2FirstordertypeValue == 2)
                            {
                                eQ1_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                        }
                        else
                        {
                            // Any other matching property gets the raw designer value;
                            // PropertyInfo.SetValue throws ArgumentException when that value's
                            // type cannot be assigned to the property.
                            property.SetValue(eQ1_A, updatedpluginProperty.Value);
                        }


                    }

                    // Channel B gets the same handling as channel A. This test is a separate if,
                    // but both markers cannot match the same part.
                    if (xValues.ElementAt(1) == Resources.Strings.GeneralEQBlend_Channel_B)
                    {
                        if (xValues.ElementAt(2) == EGeneralEQBlendFilterParameters.FilterType.ToString())
                        {
                            eQ1_B.FilterType = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);
                            eQ1_B.GetFilterImageUrlForFilterType(eQ1_B);
                        }
                        else if (xValues.ElementAt(2) == EGeneralEQBlendFilterParameters.Filter1FirstOrderType.ToString())
                        {

                            int filter1FirstordertypeValue = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);
                            if (filter1FirstordertypeValue == 0)
                            {
                                eQ1_B.Filter1FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (filter1FirstordertypeValue == 1)
                            {
                                eQ1_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (filter1FirstordertypeValue == 2)
                            {
                                eQ1_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                        }
                        else if (xValues.ElementAt(2) == EGeneralEQBlendFilterParameters.Filter2FirstOrderType.ToString())
                        {

                            int filter2FirstordertypeValue = Convert.ToInt32(updatedpluginProperty.Value, CultureInfo.CurrentCulture);
                            if (filter2FirstordertypeValue == 0)
                            {
                                eQ1_B.Filter2FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (filter2FirstordertypeValue == 1)
                            {
                                eQ1_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (filter2FirstordertypeValue == 2)
                            {
                                eQ1_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                        }
                        else
                        {
                            property.SetValue(eQ1_B, updatedpluginProperty.Value);
                        }

                    }
                    if (xValues.ElementAt(1) == DortaTor.Resources.Strings.Widgets_Property_Slew)
                    {
                        if (xValues.Count() == 3 && xValues.ElementAt(2) == DortaTor.Resources.Strings.Widgets_Property_Min)
                        {
                            eqControlModelAtIndex.Slew_Min = Convert.ToDouble(updatedpluginProperty.Value);
                        }
                        else if (xValues.Count() == 3 && xValues.ElementAt(2) == DortaTor.Resources.Strings.Widgets_Property_Max)
                        {
                            eqControlModelAtIndex.Slew_Max = Convert.ToDouble(updatedpluginProperty.Value);
                        }
                        else
                        {
                            eqControlModelAtIndex.Slew = Convert.ToDouble(updatedpluginProperty.Value);
                        }
                    }
                    // Same pattern as Slew: Max and Min set the limits, and anything else sets
                    // Blend itself.
                    if (xValues.ElementAt(1) == DortaTor.Resources.Strings.Widgets_Property_Blend)
                    {
                        if (xValues.Count() == 3 && xValues.ElementAt(2) == DortaTor.Resources.Strings.Widgets_Property_Max)
                        {
                            eqControlModelAtIndex.Blend_Max = Convert.ToDouble(updatedpluginProperty.Value);
                        }
                        else if (xValues.Count() == 3 && xValues.ElementAt(2) == DortaTor.Resources.Strings.Widgets_Property_Min)
                        {
                            eqControlModelAtIndex.Blend_Min = Convert.ToDouble(updatedpluginProperty.Value);
                        }
                        else
                        {
                            eqControlModelAtIndex.Blend = Convert.ToDouble(updatedpluginProperty.Value);
                        }
                    }

                }
            }
            else
            {
                // In the four-part form, part 1 must be a channel marker; any other value sets
                // nothing.
                String type = xValues.ElementAt(1);
                if (type == DortaTor.Resources.Strings.GeneralEQBlend_Channel_A)
                {
                    String propertyName = xValues.ElementAt(2) + "_" + xValues.ElementAt(3);

                    PropertyInfo xProperty = eQ1_A.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);

                    // A joined name that matches no property is skipped without error.
                    if (xProperty != null)
                    {
                        xProperty.SetValue(eQ1_A, updatedpluginProperty.Value);
                    }

                }
                else if (type == DortaTor.Resources.Strings.GeneralEQBlend_Channel_B)
                {
                    String propertyName = xValues.ElementAt(2) + "_" + xValues.ElementAt(3);

                    PropertyInfo xProperty = eQ1_B.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                    if (xProperty != null)
                    {
                        xProperty.SetValue(eQ1_B, updatedpluginProperty.Value);
                    }

                }

            }
            // One detach followed by one attach keeps a single subscription each. A group that had
            // no group handler, such as one built from the stages count, gains it here.
            eqControlModelAtIndex.PropertyChanged += ControlModel_PropertyChanged;
            eqControlModelAtIndex.ControlModels_A.PropertyChanged += ControlModel_PropertyChanged;
            eqControlModelAtIndex.ControlModels_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
            eqControlModelAtIndex.ControlModels_B.PropertyChanged += ControlModel_PropertyChanged;
            eqControlModelAtIndex.ControlModels_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;
        }

        //Property changed event handler from the view that passes set property to the properties available for designer side
        //Maps all control model properties
        private void ViewModel_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Forwards a view-model change only when a plugin property has exactly the changed
            // property's name. The stored plugin property is updated in place, and a new copy with
            // the same name, value, owner and usage is sent to the designer.
            PluginPropertyChangedEventArgs args = null;
            PluginProperty TemploaderModuleProperty = null;

            if (sender is MinimizedViewModel)
            {
                // SingleOrDefault throws InvalidOperationException if two plugin properties share
                // the name.
                TemploaderModuleProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (TemploaderModuleProperty != null)
                {
                    PropertyInfo PropInfo = (PropertyInfo)(((MinimizedViewModel)sender).GetType()).GetProperty(e.PropertyName);
                    TemploaderModuleProperty.Value = PropInfo.GetValue((MinimizedViewModel)sender);
                    PluginProperty uploaderModuleProperty = new PluginProperty()
                    {
                        Name = TemploaderModuleProperty.Name,
                        Value = TemploaderModuleProperty.Value,
                        OwnerUid = TemploaderModuleProperty.OwnerUid,
                        PropertyUsage = TemploaderModuleProperty.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(uploaderModuleProperty);
                    NotifyPropertyChanged(args);
                }
            }

        }
        /// <summary>
        /// Serves both channel models and stage groups, and the sender type picks the branch. While
        /// the view's popup-button flag is set, neither branch forwards anything and FilterTypeText
        /// is not converted.
        /// </summary>
        private void ControlModel_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty TemploaderModuleProperty = null;
            GeneralEqBlendControlModel controlModel = sender as GeneralEqBlendControlModel;
            if (controlModel != null)
            {
                if (!_view.FilterTypePopupBtnClicked)
                {
                    // A channel's plugin property name is its stage name with channel marker, then
                    // an underscore, then the changed property name.
                    TemploaderModuleProperty = _pluginProperties.SingleOrDefault(t => t.Name == controlModel.StageNamePrefix + "_" + e.PropertyName);

                    // FilterType is left out here and sent by the next block, which reads the
                    // integer directly from the model.
                    if (TemploaderModuleProperty != null && e.PropertyName != DortaTor.Resources.Strings.Widgets_Property_FilterType)
                    {
                        PropertyInfo PropInfo = (PropertyInfo)(((GeneralEqBlendControlModel)sender).GetType()).GetProperty(e.PropertyName);
                        TemploaderModuleProperty.Value = PropInfo.GetValue((GeneralEqBlendControlModel)sender);
                        PluginProperty uploaderModuleProperty = new PluginProperty()
                        {
                            Name = TemploaderModuleProperty.Name,
                            Value = TemploaderModuleProperty.Value,
                            OwnerUid = TemploaderModuleProperty.OwnerUid,
                            PropertyUsage = TemploaderModuleProperty.PropertyUsage
                        };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(uploaderModuleProperty);
                        NotifyPropertyChanged(args);
                    }
                    // The looked-up plugin property's stored value is not updated for FilterType;
                    // only the sent copy carries the new number.
                    if (TemploaderModuleProperty != null && e.PropertyName == DortaTor.Resources.Strings.Widgets_Property_FilterType)
                    {
                        // Sent only when the channel has a matching plugin property.
                        PluginProperty uploaderModuleProperty = new PluginProperty()
                        {
                            Name = controlModel.StageNamePrefix + "_" + e.PropertyName,
                            Value = ((GeneralEqBlendControlModel)sender).FilterType,
                            OwnerUid = TemploaderModuleProperty.OwnerUid,
                            PropertyUsage = TemploaderModuleProperty.PropertyUsage
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(uploaderModuleProperty);
                        NotifyPropertyChanged(args);
                    }
                    // A FilterTypeText change makes the model derive its FilterType from the text,
                    // even when no plugin property matches.
                    if (e.PropertyName == EGeneralEQBlendFilterParameters.FilterTypeText.ToString())
                    {
                        controlModel.SetFilterTypeFromFilterTypeText();
                    }
                }


            }
            GeneralEqBlendControlModelGroup controlModelGroup = sender as GeneralEqBlendControlModelGroup;
            if (controlModelGroup != null)
            {
                if (!_view.FilterTypePopupBtnClicked)
                {


                    // Group properties are named by the bare stage name, an underscore and the
                    // property name, with no channel marker.
                    TemploaderModuleProperty = _pluginProperties.SingleOrDefault(t => t.Name == controlModelGroup.StageNamePrefix + "_" + e.PropertyName);
                    if (TemploaderModuleProperty == null)
                    {
                        if (e.PropertyName == DortaTor.Resources.Strings.Widgets_Property_Slew)
                        {
                            TemploaderModuleProperty = _pluginProperties.SingleOrDefault(t => t.Name == controlModelGroup.StageNamePrefix + "_" + e.PropertyName);
                        }
                    }
                    if (TemploaderModuleProperty != null)
                    {
                        // The value is read from the group by reflection under the changed name,
                        // stored on the plugin property and sent as a copy, in the same way as for
                        // channels.
                        PropertyInfo PropInfo = (PropertyInfo)(((GeneralEqBlendControlModelGroup)sender).GetType()).GetProperty(e.PropertyName);
                        TemploaderModuleProperty.Value = PropInfo.GetValue((GeneralEqBlendControlModelGroup)sender);
                        PluginProperty uploaderModuleProperty = new PluginProperty()
                        {
                            Name = TemploaderModuleProperty.Name,
                            Value = TemploaderModuleProperty.Value,
                            OwnerUid = TemploaderModuleProperty.OwnerUid,
                            PropertyUsage = TemploaderModuleProperty.PropertyUsage
                        };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(uploaderModuleProperty);
                        NotifyPropertyChanged(args);
                    }
                }
            }
        }
        /// <summary>
        /// Appends new stage groups, each with the same defaults and subscriptions as in Configure.
        /// Names continue from the current group count, so after growing from 2 to 3 the new
        /// group is named Stage2.
        /// </summary>
        private void AddNewControlModels(Int32 newItemCount)
        {
            // Indices start at the current group count, not at NumStages. If Stage1 was deleted
            // from three groups, the count is 2 and the next group added also takes the name
            // Stage2.
            Int32 firstIndex = _view.ViewModel.ControlModels.Count;
            for (int i = 0; i < newItemCount; i++)
            {
                GeneralEqBlendControlModel EQ1_A = new GeneralEqBlendControlModel
                {
                    StageNamePrefix = DortaTor.Resources.Strings.Widgets_Property_Stage + (firstIndex + i) + DortaTor.Resources.Strings.GeneralEQBlend_Channel_A,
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
                GeneralEqBlendControlModel EQ1_B = new GeneralEqBlendControlModel
                {
                    StageNamePrefix = DortaTor.Resources.Strings.Widgets_Property_Stage + (firstIndex + i) + DortaTor.Resources.Strings.GeneralEQBlend_Channel_B,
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

                // As in Configure, attaching and then detaching leaves the new models without
                // handlers while their defaults are set.
                EQ1_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                EQ1_A.PropertyChanged += ControlModel_PropertyChanged;
                EQ1_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                EQ1_B.PropertyChanged += ControlModel_PropertyChanged;

                EQ1_A.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
                EQ1_A.PropertyChanged -= ControlModel_PropertyChanged;
                EQ1_B.SubFilterTypeChanged -= _view.SubFilterTypeChanged;
                EQ1_B.PropertyChanged -= ControlModel_PropertyChanged;

                EQ1_A.FilterButtonImage = EQ1_A.GetFilterImageUrlForControlModel(EQ1_A);
                EQ1_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                EQ1_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralHighPass.ToString();
                EQ1_A.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                EQ1_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                EQ1_A.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                EQ1_A.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                EQ1_A.EnabledOrBypassed = true;
                EQ1_A.Phase = true;
                EQ1_A.FilterEnabledImage = EQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterEnabled);
                EQ1_A.FilterBypassedImage = EQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterBypassed);

                EQ1_B.FilterButtonImage = EQ1_A.GetFilterImageUrlForControlModel(EQ1_A);
                EQ1_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                EQ1_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralHighPass.ToString();
                EQ1_B.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                EQ1_B.BesselFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                EQ1_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevHighPass.ToString();
                EQ1_B.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                EQ1_B.EnabledOrBypassed = true;
                EQ1_B.Phase = true;
                EQ1_B.FilterEnabledImage = EQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterEnabled);
                EQ1_B.FilterBypassedImage = EQ1_B.GetFilterImageForFilterTypeText(Resources.Strings.FilterBypassed);

                // First throws InvalidOperationException if no HighShelf entry exists; both
                // channels show the same text.
                KeyValuePair<Int32, String> defaultFilterType = EQ1_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                EQ1_A.FilterTypeText = defaultFilterType.Value;
                EQ1_B.FilterTypeText = defaultFilterType.Value;

                // Handlers are attached only after the defaults are set, so later edits reach the
                // designer and the view.
                EQ1_A.PropertyChanged += ControlModel_PropertyChanged;
                EQ1_A.SubFilterTypeChanged += _view.SubFilterTypeChanged;
                EQ1_B.PropertyChanged += ControlModel_PropertyChanged;
                EQ1_B.SubFilterTypeChanged += _view.SubFilterTypeChanged;

                EQ1_A.ControltoGroup = "EQ Group for A";
                EQ1_B.ControltoGroup = "EQ Group for B";

                // The group's stage name has no channel marker, so later designer properties for
                // this stage find it through their first name part.
                _view.ViewModel.ControlModels.Add(new GeneralEqBlendControlModelGroup(EQ1_A, EQ1_B, DortaTor.Resources.Strings.Widgets_Property_Stage + (firstIndex + i)));

            }
        }
        #endregion

    }
}
