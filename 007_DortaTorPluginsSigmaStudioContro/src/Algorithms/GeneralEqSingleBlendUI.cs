namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Resources;
    using TypeDefinitions.Controls;
    using TypeDefinitions.Events;
    using TypeDefinitions.Modules;
    using TypeDefinitions.Plugins;
    using System.Reflection;
    using System.Windows.Media.Effects;
    using System.Globalization;
    using System.Windows.Controls.Primitives;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendInternals;

    /// <summary>
    /// The class abstracts the control UI.
    /// </summary>
    public sealed partial class GeneralEqSingleBlendUI : BaseSigmaStudioControl
    {
        #region Properties

        /// <summary>
        /// An IDEA plugin must have a name.
        /// </summary>
        public override string Name
        {
            get { return /*RM!*/ Properties.Resources.Algorithm_GeneralEqSingleBlend_Details_Name/*!RM*/; }
        }

        /// <summary>
        /// An IDEA plugin must have version.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion Properties

        private Minimized _MinimizedView;  /// View definition
        private string _Uid;

        /// <summary>
        /// The constructor instantiates the view.
        /// </summary>
        public GeneralEqSingleBlendUI()
        {
            _MinimizedView = new Minimized();  /// intantiate view definition
            // This handler is attached once for the control's lifetime. Methods below detach and
            // reattach it around their own writes.
            _MinimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// This method sets the behaviors of the view; each Sigma Studio control must provide this method.
        /// </summary>
        /// <param name="theme">The color theme used in Sigma Studio.</param>
        /// <returns>A WPF style view.</returns>
        public override object GetView(string theme)
        {
            /// Always return view the same view regardless of theme
            return _MinimizedView;
        }

        /// <summary>
        /// A property for the view to ref.
        /// </summary>
        public override string Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }

        /// <summary>
        /// This event is triggered on various changes of property values associated with this plugin.
        /// </summary>
        /// <param name="sender">the object that sends the event.</param>
        /// <param name="args">the data being sent in this event.</param>
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            // The base method runs first, before any stage handling.
            base.Configure(sender, args);  /// always call the base class method

            /// Create Filter Stage GUI
            foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))  /// filter through all new properties
            {
                if (prop.Name.Equals(Algorithms_GeneralEqSingleBlend_Params_Stages, StringComparison.InvariantCultureIgnoreCase))  /// if the new property is the number of stages
                {
                    int i = 0;  /// tally variable
                    // The stage count is parsed again on every pass. A count of zero or less adds
                    // no stages. Stage N gets the prefixes StageN+A and StageN+B. A stage whose
                    // group already exists is skipped.
                    while (i < Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture))  /// loop to the number of stages
                    {
                        if (_MinimizedView.ViewModel.ControlModels.Any(x => x.StageNamePrefix == Algorithms_GeneralEqSingleBlend_Params_Stage + i))
                        {
                            i++;
                            continue;
                        }
                        var controlModel_A = new GeneralEqSingleBlendControlModel()
                        {
                            StageNamePrefix = Algorithms_GeneralEqSingleBlend_Params_Stage + i + Algorithms_GeneralEqSingleBlend_Params_A,
                            Filter1Gain_Resolution = .01,
                            Filter2Gain_Resolution = .01,
                            Frequency_Resolution = .1,
                            Frequency2_Resolution = .1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = .01,
                            Gain_Resolution = .01,
                            Q_Resolution = .01,
                            Ripple_Resolution = .1,
                            Bandwidth_Resolution = .01,
                            Slope_Resolution = .01
                        };

                        var controlModel_B = new GeneralEqSingleBlendControlModel()
                        {
                            StageNamePrefix = Algorithms_GeneralEqSingleBlend_Params_Stage + i + Algorithms_GeneralEqSingleBlend_Params_B,
                            Filter1Gain_Resolution = .01,
                            Filter2Gain_Resolution = .01,
                            Frequency_Resolution = .1,
                            Frequency2_Resolution = .1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = .01,
                            Gain_Resolution = .01,
                            Q_Resolution = .01,
                            Ripple_Resolution = .1,
                            Bandwidth_Resolution = .01,
                            Slope_Resolution = .01
                        };

                        /// Attach and release event handlers before setting initial values
                        controlModel_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_A.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged -= ControlModel_PropertyChanged;
                        controlModel_B.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged -= ControlModel_PropertyChanged;

                        /// Create initial values and move into properties
                        controlModel_A.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_A.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                        // FilterType holds the enum's integer value, matching the integer form the
                        // host stores.
                        controlModel_A.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                        controlModel_A.EnabledOrBypassed = true;
                        controlModel_A.Phase = true;
                        controlModel_A.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_ParamAdjust);
                        controlModel_A.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_Off);

                        controlModel_B.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_B.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                        controlModel_B.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                        controlModel_B.EnabledOrBypassed = true;
                        controlModel_B.Phase = true;
                        controlModel_B.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_ParamAdjust);
                        controlModel_B.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_Off);

                        /// This fakes the various selected converters which are needed for the UI
                        /// This enables the swap between filter types in the instance that the property update
                        /// is called for a specific stage before the stage properties associated with the
                        /// filter group's filter type are called.
                        var fakeDefaultFilter = controlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.Peaking.ToString()).First(); /// get the default filter type
                        controlModel_A.FilterTypeText = fakeDefaultFilter.Value; /// update the text variable
                        controlModel_B.FilterTypeText = fakeDefaultFilter.Value; /// update the text variable

                        /// Assign Event Handlers
                        controlModel_A.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;

                        // A is tagged FilterX and B FilterY, which ties each model to its half of
                        // the pair.
                        controlModel_A.ControltoGroup = Algorithms_GeneralEqSingleBlend_Params_FilterX;
                        controlModel_B.ControltoGroup = Algorithms_GeneralEqSingleBlend_Params_FilterY;

                        /// Create a new Control Model Group
                        _MinimizedView.ViewModel.ControlModels.Add(new GeneralEqSingleBlendExtControlModelGroup(controlModel_A, controlModel_B, Algorithms_GeneralEqSingleBlend_Params_Stage + i));

                        /// increment tally variable
                        i++;
                    }
                }
                else if (prop.Name.StartsWith(Algorithms_GeneralEqSingleBlend_Params_Stage, StringComparison.InvariantCultureIgnoreCase))  /// if the new properties define struct members
                {
                    var keySplit = prop.Name.Split('_');  /// split the key property name
                    // An exact match on the first key part is needed to find an existing group.
                    var controlGroup = _MinimizedView.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == keySplit.ElementAt(0));  /// find a control group based on the stage prefix

                    GeneralEqSingleBlendControlModel controlModel_A = null, controlModel_B = null;  /// holder variables
                    // A stage property may arrive before any stage count, so the group is created
                    // on demand with the same defaults.
                    if (controlGroup == null)  /// if the control group does not exist
                    {
                        /// Create a new control group
                        controlModel_A = new GeneralEqSingleBlendControlModel()
                        {
                            StageNamePrefix = keySplit.ElementAt(0) + Algorithms_GeneralEqSingleBlend_Params_A,
                            Filter1Gain_Resolution = .01,
                            Filter2Gain_Resolution = .01,
                            Frequency_Resolution = .1,
                            Frequency2_Resolution = .1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = .01,
                            Gain_Resolution = .01,
                            Q_Resolution = .01,
                            Ripple_Resolution = .1,
                            Bandwidth_Resolution = .01,
                            Slope_Resolution = .01
                        };

                        controlModel_B = new GeneralEqSingleBlendControlModel()
                        {
                            StageNamePrefix = keySplit.ElementAt(0) + Algorithms_GeneralEqSingleBlend_Params_B,
                            Filter1Gain_Resolution = .01,
                            Filter2Gain_Resolution = .01,
                            Frequency_Resolution = .1,
                            Frequency2_Resolution = .1,
                            BoostB_Resolution = 1,
                            BoostT_Resolution = 1,
                            Boost_Resolution = .01,
                            Gain_Resolution = .01,
                            Q_Resolution = .01,
                            Ripple_Resolution = .1,
                            Bandwidth_Resolution = .01,
                            Slope_Resolution = .01
                        };

                        /// Attach and release event handlers before setting initial values
                        controlModel_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_A.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;
                        controlModel_A.PropertyChanged -= ControlModel_PropertyChanged;
                        controlModel_B.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged -= ControlModel_PropertyChanged;

                        /// Create initial values and move into appropriate properties
                        controlModel_A.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_A.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                        controlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_A.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                        controlModel_A.EnabledOrBypassed = true;
                        controlModel_A.Phase = true;

                        controlModel_B.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                        controlModel_B.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                        controlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        controlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        controlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_B.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        controlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                        controlModel_B.EnabledOrBypassed = true;
                        controlModel_B.Phase = true;
                        controlModel_B.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_ParamAdjust);
                        controlModel_B.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_Off);

                        /// This fakes the various selected converters which are needed for the UI
                        /// This enables the swap between filter types in the instance that the property update
                        /// is called for a specific stage before the stage properties associated with the
                        /// filter group's filter type are called.
                        var fakeDefaultFilter = controlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.Peaking.ToString()).First(); /// get the default filter type
                        controlModel_A.FilterTypeText = fakeDefaultFilter.Value; /// update the text variable
                        controlModel_B.FilterTypeText = fakeDefaultFilter.Value; /// update the text variable

                        /// Assign Event Handlers
                        controlModel_A.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                        controlModel_B.PropertyChanged += ControlModel_PropertyChanged;
                        controlModel_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;

                        controlModel_A.ControltoGroup = Algorithms_GeneralEqSingleBlend_Params_FilterX;
                        controlModel_B.ControltoGroup = Algorithms_GeneralEqSingleBlend_Params_FilterY;

                        /// Add new control group
                        _MinimizedView.ViewModel.ControlModels.Add(new GeneralEqSingleBlendExtControlModelGroup(controlModel_A, controlModel_B, keySplit.ElementAt(0)));

                        // The lookup here needs an exact match on the key part, so it returns the
                        // group just added.
                        controlGroup = _MinimizedView.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == keySplit.ElementAt(0));  /// update local control group variable
                    }

                    AssignAttributes(prop, keySplit, controlGroup, out controlModel_A, out controlModel_B);  /// attempt to update the fields
                }
            }

            /// Update properties (these would be fired if the number of stages parameter
            /// has been changed after the project was built or the file saved
            foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))  /// filter through updated properties
            {
                if (prop.Name.Equals(Algorithms_GeneralEqSingleBlend_Params_Stages, StringComparison.InvariantCultureIgnoreCase))  /// if prop references the number of stages
                {
                    // Only an increase adds stages, for example 2 to 5 adds 3. A decrease is left
                    // to the deleted-properties pass.
                    int type = _MinimizedView.ViewModel.NumStages;  /// get the current value of the items in the collection
            
                    // The handler is detached so this NumStages write is not sent back to the
                    // host.
                    _MinimizedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                    _MinimizedView.ViewModel.NumStages = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);  /// Update the number of stages
                    _MinimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

                    if ((type < Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)))  /// if the updated property value is larger than the stored value
                    {
                        AddStage(Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture) - type);  /// add a new stage
                    }
                }
                else if (prop.Name.StartsWith(Algorithms_GeneralEqSingleBlend_Params_Stage, StringComparison.InvariantCultureIgnoreCase))/// if the new properties define stage members
                {
                    var keySplit = prop.Name.Split('_');  /// split the key property name
                    var controlGroup = _MinimizedView.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == keySplit.ElementAt(0));  /// find a control group based on the stage prefix

                    GeneralEqSingleBlendControlModel controlModel_A = null,
                        controlModel_B = null;

                    // Updates for stages with no group are ignored here, unlike in the
                    // new-properties pass, which creates the group.
                    if (controlGroup != null)
                    {
                        AssignAttributes(prop, keySplit, controlGroup, out controlModel_A, out controlModel_B);
                    }
                }
            }

            foreach (var prop in args.DeletedProperties)  /// filter through deleted properties
            {
                // Contains is case-sensitive here, while the passes above compare
                // case-insensitively.
                if (prop.Name.Contains(Algorithms_GeneralEqSingleBlend_Params_Stage))  /// if prop references a stage property
                {
                    var keySplit = prop.Name.Split('_');  /// split the key property name

                    if (_MinimizedView.ViewModel.ControlModels.Any(x => x.StageNamePrefix == keySplit.ElementAt(0)))  /// if the two control models we want to delete exist
                    {
                        // SingleOrDefault throws InvalidOperationException if more than one
                        // group's prefix equals the key part.
                        var controlGroup = _MinimizedView.ViewModel.ControlModels.SingleOrDefault(x => x.StageNamePrefix == keySplit.ElementAt(0));  /// select control models to delete
                        controlGroup.ControlModels_A.PropertyChanged -= ControlModel_PropertyChanged;  /// Remove event handler A
                        controlGroup.ControlModels_B.PropertyChanged -= ControlModel_PropertyChanged;  /// Remove event handler B
                        // Removing the group changes ControlModels.Count, which feeds the stage
                        // count written at the end.
                        _MinimizedView.ViewModel.ControlModels.Remove(controlGroup);  /// REMOVE CONTROL MODELS
                    }
                }
            }

            _MinimizedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;  /// disassociate event handler to not trigger setting from within this method
            // NumStages is forced to the number of groups now held, so adds and deletes in this
            // call are reflected in it. The view model handler is detached first, so this write is
            // not sent back to the host as a user change.
            _MinimizedView.ViewModel.NumStages = _MinimizedView.ViewModel.ControlModels.Count;  /// Avoid double-updating the master property
            // The host's stage count is overwritten with the group count even when nothing
            // changed. First throws InvalidOperationException if no property has exactly the
            // Stages name.
            _pluginProperties.First(prop => prop.Name == Algorithms_GeneralEqSingleBlend_Params_Stages).Value = Convert.ToInt32(_MinimizedView.ViewModel.NumStages);  /// update stage count regardless
            // The handler is reattached only after both writes, so neither write raises an update.
            _MinimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;  /// reassociate event handler
        }

        /// <summary>
        /// This writes one host property into a stage group's models or into the view model. The
        /// out parameters always return the group's two models.
        /// </summary>
        private void AssignAttributes(PluginProperty prop, string[] keySplit, GeneralEqSingleBlendExtControlModelGroup controlGroup, out GeneralEqSingleBlendControlModel controlModel_A, out GeneralEqSingleBlendControlModel controlModel_B)
        {
            controlModel_A = controlGroup.ControlModels_A;
            controlModel_B = controlGroup.ControlModels_B;

            // All handlers are detached for the whole method, so values written from host data are
            // not echoed back to the host as updates. They are attached again at the end.
            _MinimizedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;  /// disassociate event handler to not trigger setting from within this method
            controlGroup.ControlModels_A.PropertyChanged -= ControlModel_PropertyChanged;  /// remove event handler to not trigger setting from within this method
            controlGroup.ControlModels_A.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;  /// remove event handler to not trigger setting from within this method
            controlGroup.ControlModels_B.PropertyChanged -= ControlModel_PropertyChanged;  /// remove event handler to not trigger setting from within this method
            controlGroup.ControlModels_B.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;  /// remove event handler to not trigger setting from within this method

            // Keys are split on '_' into a stage prefix, a member or subfilter name, and then
            // optional parts. Keys with up to three parts are handled here. Longer keys go to the
            // else branch.
            if (keySplit.Length <= 3)  /// filter out the first subfilter parameters
            {
                // The name must match a public view model property exactly, case included. A null
                // result is possible and is handled below.
                var stageMember = _MinimizedView.ViewModel.GetType().GetProperties().SingleOrDefault(x => x.Name == keySplit.ElementAt(1));  /// Find the exact property match to update

                // The subfilter model is searched only when the view model has no match and the
                // key has exactly three parts.
                if (stageMember == null && keySplit.Length == 3)  /// fall back to the subfilter's own properties
                {
                    // Filter1 always maps to model A, and Filter2 always maps to model B.
                    if (keySplit.ElementAt(1) == Algorithms_GeneralEqSingleBlend_Params_Filter1)  /// subfilter 1 property
                    {
                        stageMember = controlModel_A.GetType().GetProperties().SingleOrDefault(x => x.Name == keySplit.ElementAt(2));  /// assign proper stage member
                    }
                    else if (keySplit.ElementAt(1) == Algorithms_GeneralEqSingleBlend_Params_Filter2)  /// subfilter 2 property
                    {
                        stageMember = controlModel_B.GetType().GetProperties().SingleOrDefault(x => x.Name == keySplit.ElementAt(2));  /// assign proper stage member
                    }
                }

                // Keys that match no property are skipped silently, with no error raised.
                if (stageMember != null)
                {
                    if (keySplit.ElementAt(1) == Algorithms_GeneralEqSingleBlend_Params_Filter1)  /// if subfilter 1 property
                    {
                        if (keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_FilterType)  /// if subfilter type
                        {
                            // The host stores the filter type as an integer, so the value is
                            // converted rather than set through reflection.
                            controlModel_A.FilterType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                            controlModel_A.GetFilterImageUrlForFilterType(controlModel_A);
                        }
                        else if (keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_FilterType1ST)
                        {
                            var textType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                            // Only 0, 1 and 2 are mapped. Any other value leaves the previous
                            // order type unchanged.
                            if (textType == 0)
                                controlModel_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            else if (textType == 1)
                                controlModel_A.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                            else if (textType == 2)
                                controlModel_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                        }
                        else if (keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_FilterType2ST)
                        {
                            var textType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                            if (textType == 0)
                                controlModel_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            else if (textType == 1)
                                controlModel_A.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                            else if (textType == 2)
                                controlModel_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                        }
                        else
                            stageMember.SetValue(controlModel_A, prop.Value);  /// assign to target stage member associated with prop
                    }

                    if (keySplit.ElementAt(1) == Algorithms_GeneralEqSingleBlend_Params_Filter2)  /// if subfilter 2 property
                    {
                        if (keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_FilterType)
                        {
                            controlModel_B.FilterType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                            controlModel_B.GetFilterImageUrlForFilterType(controlModel_B);
                        }
                        else if (keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_FilterType1ST)
                        {
                            var textType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                            if (textType == 0)
                                controlModel_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            else if (textType == 1)
                                controlModel_B.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                            else if (textType == 2)
                                controlModel_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                        }
                        else if (keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_FilterType2ST)
                        {
                            var textType = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                            if (textType == 0)
                                controlModel_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            else if (textType == 1)
                                controlModel_B.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                            else if (textType == 2)
                                controlModel_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                        }
                        else
                            stageMember.SetValue(controlModel_B, prop.Value);  /// assign to target stage member associated with prop                        
                    }

                    // Slew and StageMaster keys are still written even when the matched member is
                    // a view model property. A third part of Min or Max picks the bound, and any
                    // other key sets the value itself.
                    if (keySplit.ElementAt(1) == Algorithms_GeneralEqSingleBlend_Params_Slew)  /// assign slew values
                    {
                        if (keySplit.Count() == 3 && keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_Min)  /// slew min
                            _MinimizedView.ViewModel.Slew_Min = Convert.ToDouble(prop.Value);
                        else if (keySplit.Count() == 3 && keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_Max)  /// slew max
                            _MinimizedView.ViewModel.Slew_Max = Convert.ToDouble(prop.Value);
                        else
                            _MinimizedView.ViewModel.Slew = Convert.ToDouble(prop.Value);  /// slew
                    }

                    // StageMaster keys drive the Blend value and its bounds.
                    if (keySplit.ElementAt(1) == Algorithms_GeneralEqSingleBlend_Params_StageMaster)  /// assign stage controls master level
                    {
                        if (keySplit.Count() == 3 && keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_Max)  /// stage controls max value
                            _MinimizedView.ViewModel.Blend_Max = Convert.ToDouble(prop.Value);
                        else if (keySplit.Count() == 3 && keySplit.ElementAt(2) == Algorithms_GeneralEqSingleBlend_Params_Min)  /// stage controls min value
                            _MinimizedView.ViewModel.Blend_Min = Convert.ToDouble(prop.Value);
                        else
                            _MinimizedView.ViewModel.Blend = Convert.ToDouble(prop.Value);
                    }

                }
            }

            else  /// assign the rest of the subfilter properties
            {
                // For a key such as Prefix_Filter1_Name_Part, the property name is built as
                // "Name_Part". Parts after the fourth are ignored.
                var filterLocation = keySplit.ElementAt(1);  /// get the subfilter location (A or B)

                if (filterLocation == Algorithms_GeneralEqSingleBlend_Params_Filter1)  /// if subfilter A (prefixed)
                {
                    var GeneralEqSubType = keySplit.ElementAt(2) + "_" + keySplit.ElementAt(3);  /// build subtype property

                    var stageMember = controlModel_A.GetType().GetProperties().SingleOrDefault(x => x.Name == GeneralEqSubType);  /// map subfilter A struct property

                    // An unmatched name is skipped silently, as in the shorter case.
                    if (stageMember != null)
                        stageMember.SetValue(controlModel_A, prop.Value);
                }

                else if (filterLocation == Algorithms_GeneralEqSingleBlend_Params_Filter2)  /// if subfilter B (prefixed)
                {
                    var GeneralEqSubType = keySplit.ElementAt(2) + "_" + keySplit.ElementAt(3);  /// build subtype property

                    var stageMember = controlModel_B.GetType().GetProperties().SingleOrDefault(x => x.Name == GeneralEqSubType);  /// map subfilter B struct property

                    if (stageMember != null)
                        stageMember.SetValue(controlModel_B, prop.Value);  /// inject property into member field
                }
            }

            /// add the sub-filter type changed fields back in
            _MinimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            controlGroup.ControlModels_A.PropertyChanged += ControlModel_PropertyChanged;  /// Update the control model's event method
            controlGroup.ControlModels_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;  /// Update the control model's event method
            controlGroup.ControlModels_B.PropertyChanged += ControlModel_PropertyChanged;  /// Update the control model's event method
            controlGroup.ControlModels_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;  /// Update the control model's event method
        }

        /// <summary>
        /// This sends changes made to the view model itself, such as slew, blend or stage count, to
        /// the host as one updated property each.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs pargs = null;
            PluginProperty pluginProperty = null;

            if (sender is MinimizedViewModel)
            {
                // An exact name is tried first. Failing that, the name is tried with the
                // StageMaster prefix, so a change to Blend is stored under StageMaster + "_Blend".
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (pluginProperty == null)
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == Algorithms_GeneralEqSingleBlend_Params_StageMaster + "_" + args.PropertyName);
                if (pluginProperty != null)
                {
                    PropertyInfo prop = sender.GetType().GetProperty(args.PropertyName);  // Get the corresponding property for the filter sent through
                    // The value is read back by reflection from the sender, so the host always
                    // gets the model's current value.
                    pluginProperty.Value = prop.GetValue(sender);  /// assign the filter's values to the machine
                    // A separate PluginProperty is sent so that the event carries a snapshot, not
                    // the stored instance.
                    var updatedProperty =
                        new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid,
                            PropertyUsage = pluginProperty.PropertyUsage
                        };

                    pargs = new PluginPropertyChangedEventArgs();  /// create the argument set
                    pargs.UpdatedProperties.Add(updatedProperty);  /// configure the event
                    NotifyPropertyChanged(pargs);  /// trigger the event
                }
            }
        }

        /// <summary>
        /// Event Handler for the stage control models
        /// </summary>
        /// <param name="sender">the object firing the event</param>
        /// <param name="args">the data passed with the event</param>
        private void ControlModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs pargs = null;  /// intermediate event args object
            PluginProperty pluginProperty = null;  /// intermediate plugin property used in queries

            var filter = sender as GeneralEqSingleBlendControlModel;  /// cast the sender object as a complex filter

            if (filter != null)  /// if the cast succeeded
            {
                // While the filter-type popup button flag is set, no model change is sent to the
                // host.
                if (!_MinimizedView.FilterTypePopupBtnClicked)
                {
                    // Host property names are the model's stage prefix plus "_" plus the changed
                    // member name.
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == filter.StageNamePrefix + "_" + args.PropertyName);  /// get the matching plugin property

                    // FilterType is excluded here because it is sent by the next block, which
                    // reads filter.FilterType directly.
                    if (pluginProperty != null && args.PropertyName != Algorithms_GeneralEqSingleBlend_Params_FilterType)  /// if the property exists
                    {
                        PropertyInfo prop = filter.GetType().GetProperty(args.PropertyName);  // Get the corresponding property for the filter sent through
                        pluginProperty.Value = prop.GetValue(filter);  /// assign the filter's values to the machine
                        var updatedProperty =
                            new PluginProperty
                            {
                                Name = pluginProperty.Name,
                                Value = pluginProperty.Value,
                                OwnerUid = pluginProperty.OwnerUid,
                                PropertyUsage = pluginProperty.PropertyUsage
                            };

                        pargs = new PluginPropertyChangedEventArgs();  /// create the argument set
                        pargs.UpdatedProperties.Add(updatedProperty);  /// configure the event
                        NotifyPropertyChanged(pargs);  /// trigger the event
                    }

                    // The FilterType update is built from the model's integer filter type, under
                    // the same prefixed name.
                    if (pluginProperty != null && args.PropertyName == Algorithms_GeneralEqSingleBlend_Params_FilterType)
                    {
                        PluginProperty updatedProperty = new PluginProperty
                        {
                            Name = filter.StageNamePrefix + "_" + args.PropertyName,
                            Value = filter.FilterType,
                            OwnerUid = pluginProperty.OwnerUid,
                            PropertyUsage = pluginProperty.PropertyUsage
                        };

                        pargs = new PluginPropertyChangedEventArgs();  /// create the argument set
                        pargs.UpdatedProperties.Add(updatedProperty);  /// configure the event
                        NotifyPropertyChanged(pargs);  /// trigger the event
                    }

                    // A change of the type text is turned back into FilterType, which in turn
                    // raises a FilterType update.
                    if (args.PropertyName == EGeneralEqSingleBlendParams.FilterTypeText.ToString())
                    {
                        filter.SetFilterTypeFromFilterTypeText();
                    }

                }
            }
        }

        /// <summary>
        /// This method adds a new stage
        /// </summary>
        /// <param name="iterations">the number of new stages to add.</param>
        private void AddStage(int iterations)
        {
            // i starts at the number of groups already held, so prefixes continue from the last
            // existing stage.
            int firstStage = _MinimizedView.ViewModel.ControlModels.Count;
            for (int i = firstStage; i < firstStage + iterations; i++)  /// loop through as many times as is in loop count arg
            {
                var controlModel_A = new GeneralEqSingleBlendControlModel()
                {
                    StageNamePrefix = Algorithms_GeneralEqSingleBlend_Params_Stage + i.ToString(CultureInfo.CurrentCulture) + Algorithms_GeneralEqSingleBlend_Params_A,
                    Filter1Gain_Resolution = .01,
                    Filter2Gain_Resolution = .01,
                    Frequency_Resolution = .1,
                    Frequency2_Resolution = .1,
                    BoostB_Resolution = 1,
                    BoostT_Resolution = 1,
                    Boost_Resolution = .01,
                    Gain_Resolution = .01,
                    Q_Resolution = .01,
                    Ripple_Resolution = .1,
                    Bandwidth_Resolution = .01,
                    Slope_Resolution = .01
                };

                var controlModel_B = new GeneralEqSingleBlendControlModel()
                {
                    StageNamePrefix = Algorithms_GeneralEqSingleBlend_Params_Stage + i.ToString(CultureInfo.CurrentCulture) + Algorithms_GeneralEqSingleBlend_Params_B,
                    Filter1Gain_Resolution = .01,
                    Filter2Gain_Resolution = .01,
                    Frequency_Resolution = .1,
                    Frequency2_Resolution = .1,
                    BoostB_Resolution = 1,
                    BoostT_Resolution = 1,
                    Boost_Resolution = .01,
                    Gain_Resolution = .01,
                    Q_Resolution = .01,
                    Ripple_Resolution = .1,
                    Bandwidth_Resolution = .01,
                    Slope_Resolution = .01

                };

                /// Attach and release event handlers before setting initial values
                controlModel_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                controlModel_A.PropertyChanged += ControlModel_PropertyChanged;
                controlModel_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                controlModel_B.PropertyChanged += ControlModel_PropertyChanged;
                controlModel_A.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;
                controlModel_A.PropertyChanged -= ControlModel_PropertyChanged;
                controlModel_B.SubFilterTypeChanged -= _MinimizedView.SubFilterTypeChanged;
                controlModel_B.PropertyChanged -= ControlModel_PropertyChanged;

                /// Create initial values and move into appropriate properties
                controlModel_A.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                controlModel_A.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                controlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                controlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                controlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                controlModel_A.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                controlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                controlModel_A.EnabledOrBypassed = true;
                controlModel_A.Phase = true;
                controlModel_A.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_ParamAdjust);
                controlModel_A.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_Off);

                controlModel_B.FilterButtonImage = controlModel_A.GetFilterImageUrlForControlModel(controlModel_A);
                controlModel_B.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                controlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                controlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                controlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                controlModel_B.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                controlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                controlModel_B.EnabledOrBypassed = true;
                controlModel_B.Phase = true;
                controlModel_B.FilterEnabledImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_ParamAdjust);
                controlModel_B.FilterBypassedImage = controlModel_B.GetFilterImageForFilterTypeText(Algorithms_GeneralEqSingleBlend_Params_Off);

                /// This fakes the various selected converters which are needed for the UI
                /// This enables the swap between filter types in the instance that the property update
                /// is called for a specific stage before the stage properties associated with the
                /// filter group's filter type are called.
                var fakeDefaultFilter = controlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.Peaking.ToString()).First();
                controlModel_A.FilterTypeText = fakeDefaultFilter.Value; /// update the text variable
                controlModel_B.FilterTypeText = fakeDefaultFilter.Value; /// update the text variable

                /// Assign Event Handlers
                controlModel_A.PropertyChanged += ControlModel_PropertyChanged;
                controlModel_A.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;
                controlModel_B.PropertyChanged += ControlModel_PropertyChanged;
                controlModel_B.SubFilterTypeChanged += _MinimizedView.SubFilterTypeChanged;

                controlModel_A.ControltoGroup = Algorithms_GeneralEqSingleBlend_Params_FilterX;
                controlModel_B.ControltoGroup = Algorithms_GeneralEqSingleBlend_Params_FilterY;

                /// Add new control group
                _MinimizedView.ViewModel.ControlModels.Add(new GeneralEqSingleBlendExtControlModelGroup(controlModel_A, controlModel_B, Algorithms_GeneralEqSingleBlend_Params_Stage + i));
            }
        }
    }
}
