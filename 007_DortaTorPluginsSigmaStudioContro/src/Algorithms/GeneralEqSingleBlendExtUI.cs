namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendExtInternals;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Main Class for Defining what the Minimized part of the UI looks like and how it interacts
    /// </summary>
    public sealed class GeneralEqSingleBlendExtUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The Minimized View Reference for the Control
        /// </summary>
        private Minimized _minimizedUI;

        /// <summary>
        /// Uid for the Control 
        /// </summary>
        private string _uid;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralEqSingleBlendExtUI"/> class.
        /// </summary>
        public GeneralEqSingleBlendExtUI()
        {
            // The view is created once per control. GetView always returns this same instance,
            // whatever the theme.
            _minimizedUI = new Minimized();
            _minimizedUI.ViewModel.PropertyChanged += MinimizedViewPropertyChanged;
        }

        /// <summary>
        /// Gets the view for the control given the theme of the application.
        /// </summary>
        /// <param name="theme">The theme.</param>
        /// <returns>The View object that represents the UI of the Control Minimized</returns>
        public override object GetView(string theme)
        {
            return _minimizedUI;
        }

        /// <summary>
        /// Gets or sets the UID.
        /// </summary>
        /// <value>
        /// String value of the UID for the control
        /// </value>
        public override string Uid
        {
            get
            {
                return _uid;
            }

            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// Gets the control library name.
        /// </summary>
        /// <value>
        /// String value of the Control Library Name
        /// </value>
        public override string Name
        {
            get
            {
                return Strings.GeneralSingleBlendExtLibraryName;
            }
        }

        /// <summary>
        /// Gets the control Version of the plugin.
        /// </summary>
        /// <value>
        /// The plugin version in the format "0.0.0.0"
        /// </value>
        public override Version VersionNumber
        {
            get
            {
                Version tempVersion = new Version(1, 0, 0, 0);
                return tempVersion;
            }
        }

        /// <summary>
        /// This function gets called when there is a configuration required to bring up 
        /// the plugin. The configuration could be defined here.
        /// </summary>
        /// <param name="sender">Sender object is the ProjectModel of Sigmastudio which would be the only callee of this function</param>
        /// <param name="args">The property change set, which includes changes to the part in terms of number of stages for this particular library</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            
#pragma warning disable SA1305
            // The base class is called first so that _pluginProperties is current before stages
            // are built and before NumberOfStages is written back at the end.
            base.Configure(sender, args);

            //Creating the Control Model Based on When it gets Properties Loaded from an Old Project
            foreach (PluginProperty item in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // NumberOfStages creates that many default groups, named from stage index 0
                // upward, skipping groups that already exist. Stage properties processed later
                // fill in their values.
                if (item.Name.Equals(Strings.NumberOfStages, StringComparison.InvariantCultureIgnoreCase))
                {
                    for (int i = 0; i < Convert.ToInt32(item.Value, CultureInfo.CurrentCulture); i++)
                    {
                        if (_minimizedUI.ViewModel.ControlModels.Any(x => x.StageNamePrefix == Strings.StageNamePrefix + i.ToString(CultureInfo.CurrentCulture)))
                        {
                            continue;
                        }
                        // These resolutions set the step size of each control. Gains, boost, Q,
                        // bandwidth and slope step by 0.01, frequencies and ripple by 0.1, and the
                        // BoostB and BoostT values by whole units.
                        GeneralEqSingleBlendExtControlModel tempControlModel_A = new GeneralEqSingleBlendExtControlModel() { StageNamePrefix = Strings.StageNamePrefix + i.ToString(CultureInfo.CurrentCulture) + Strings.StageNamePrefixA, Filter1Gain_Resolution = 0.01, Filter2Gain_Resolution = 0.01, Frequency_Resolution = 0.1, Frequency2_Resolution = 0.1, BoostB_Resolution = 1, BoostT_Resolution = 1, Boost_Resolution = 0.01, Gain_Resolution = 0.01, Q_Resolution = 0.01, Ripple_Resolution = 0.1, Bandwidth_Resolution = 0.01, Slope_Resolution = 0.01 };
                        GeneralEqSingleBlendExtControlModel tempControlModel_B = new GeneralEqSingleBlendExtControlModel() { StageNamePrefix = Strings.StageNamePrefix + i.ToString(CultureInfo.CurrentCulture) + Strings.StageNamePrefixB, Filter1Gain_Resolution = 0.01, Filter2Gain_Resolution = 0.01, Frequency_Resolution = 0.1, Frequency2_Resolution = 0.1, BoostB_Resolution = 1, BoostT_Resolution = 1, Boost_Resolution = 0.01, Gain_Resolution = 0.01, Q_Resolution = 0.01, Ripple_Resolution = 0.1, Bandwidth_Resolution = 0.01, Slope_Resolution = 0.01 };

                        //Add event listeners here, before we use the Set property functions below
                        //Otherwise, any application start up or project load will set values and not trigger update event messages being sent.
                        tempControlModel_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                        tempControlModel_A.PropertyChanged += ControlModelPropertyChanged;                        
                        tempControlModel_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                        tempControlModel_B.PropertyChanged += ControlModelPropertyChanged;

                        // Each handler added just above is removed again here, so the default
                        // values set below run with no listeners attached and are never reported
                        // to the host as user changes.
                        tempControlModel_A.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged;
                        tempControlModel_A.PropertyChanged -= ControlModelPropertyChanged;
                        tempControlModel_B.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged; ;
                        tempControlModel_B.PropertyChanged -= ControlModelPropertyChanged;

                        tempControlModel_A.FilterButtonImage = tempControlModel_A.GetFilterImageUrlForControlModel(tempControlModel_A);
                        tempControlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        tempControlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        tempControlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        tempControlModel_A.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        tempControlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();

                        tempControlModel_A.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                        tempControlModel_A.EnabledOrBypassed = true;
                        tempControlModel_A.Phase = true;
                        tempControlModel_A.FilterEnabledImage = tempControlModel_B.GetFilterImageForFilterTypeText(Strings.FirstOrderBypassedToEnableText);
                        tempControlModel_A.FilterBypassedImage = tempControlModel_B.GetFilterImageForFilterTypeText(Strings.FirstOrderEnabledToBypassText);

                        //Side B Control Models
                        
                        
                        tempControlModel_B.FilterButtonImage = tempControlModel_A.GetFilterImageUrlForControlModel(tempControlModel_A);
                        tempControlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                        tempControlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        tempControlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        tempControlModel_B.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                        tempControlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();

                        tempControlModel_B.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                        tempControlModel_B.EnabledOrBypassed = true;
                        tempControlModel_B.Phase = true;
                        tempControlModel_B.FilterEnabledImage = tempControlModel_B.GetFilterImageForFilterTypeText(Strings.FirstOrderBypassedToEnableText);
                        tempControlModel_B.FilterBypassedImage = tempControlModel_B.GetFilterImageForFilterTypeText(Strings.FirstOrderEnabledToBypassText);

                        // First() throws if Peaking is missing from AllFilterTypesKVP, so that
                        // list must always contain it.
                        var filterType = tempControlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.Peaking.ToString()).First();
                        tempControlModel_A.FilterTypeText = filterType.Value;
                        tempControlModel_B.FilterTypeText = filterType.Value;

                        //Add Property Changed Event Listeners for Control Model Changed here
                        //Note: Don't use the SetBlahBlah() methods here until we add the Event Listeners Above
                        tempControlModel_A.PropertyChanged += ControlModelPropertyChanged;
                        tempControlModel_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                        tempControlModel_B.PropertyChanged += ControlModelPropertyChanged;
                        tempControlModel_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;

                        // The side label is assigned after the listeners are attached, so setting
                        // it can raise a PropertyChanged event.
                        tempControlModel_A.ControltoGroup = Strings.Side_A;
                        tempControlModel_B.ControltoGroup = Strings.Side_B;
                        
                        _minimizedUI.ViewModel.ControlModels.Add(new GeneralEqSingleBlendExtControlModelGroup(tempControlModel_A, tempControlModel_B, Strings.StageNamePrefix + i.ToString(CultureInfo.CurrentCulture)));
                    }
                }
                else
                {
                    if (item.Name.StartsWith(Strings.StageNamePrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Example: a name made of the stage prefix and "0", then "_A_Gain", splits
                        // into the stage key, the side key and the property name. Part 0
                        // identifies the group.
                        string[] controlParameters = item.Name.Split('_');

                        //Make sure the Control Group that contains the two Side Control Models has been created and wired properly
                        GeneralEqSingleBlendExtControlModelGroup tempControlModelGroup = _minimizedUI.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == controlParameters[0]);

                        GeneralEqSingleBlendExtControlModel currentControlModel_A = null;
                        GeneralEqSingleBlendExtControlModel currentControlModel_B = null;
                        if (tempControlModelGroup == null)
                        {
                            //The Control Model Doesn't exist in cache so we load it into cache here
                            GeneralEqSingleBlendExtControlModel tempControlModel_A = new GeneralEqSingleBlendExtControlModel() { StageNamePrefix = controlParameters.ElementAt(0) + Strings.StageNamePrefixA, Filter1Gain_Resolution = 0.01, Filter2Gain_Resolution = 0.01, Frequency_Resolution = 0.1, Frequency2_Resolution = 0.1, BoostB_Resolution = 1, BoostT_Resolution = 1, Boost_Resolution = 0.01, Gain_Resolution = 0.01, Q_Resolution = 0.01, Ripple_Resolution = 0.1, Bandwidth_Resolution = 0.01, Slope_Resolution = 0.01 };
                            GeneralEqSingleBlendExtControlModel tempControlModel_B = new GeneralEqSingleBlendExtControlModel() { StageNamePrefix = controlParameters.ElementAt(0) + Strings.StageNamePrefixB, Filter1Gain_Resolution = 0.01, Filter2Gain_Resolution = 0.01, Frequency_Resolution = 0.1, Frequency2_Resolution = 0.1, BoostB_Resolution = 1, BoostT_Resolution = 1, Boost_Resolution = 0.01, Gain_Resolution = 0.01, Q_Resolution = 0.01, Ripple_Resolution = 0.1, Bandwidth_Resolution = 0.01, Slope_Resolution = 0.01 };
                            
                            //Add event listeners here, before we use the Set property functions below
                            //Otherwise, any application start up or project load will set values and not trigger update event messages being sent.
                            tempControlModel_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                            tempControlModel_A.PropertyChanged += ControlModelPropertyChanged;                        
                            tempControlModel_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                            tempControlModel_B.PropertyChanged += ControlModelPropertyChanged;

                            // The handlers are removed again here, so the defaults below are
                            // applied silently; the stage's real values arrive afterwards through
                            // PropertyChangedProcess.
                            tempControlModel_A.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged;
                            tempControlModel_A.PropertyChanged -= ControlModelPropertyChanged;
                            tempControlModel_B.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged; ;
                            tempControlModel_B.PropertyChanged -= ControlModelPropertyChanged;

                            tempControlModel_A.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                            tempControlModel_A.FilterButtonImage = tempControlModel_A.GetFilterImageUrlForControlModel(tempControlModel_A);
                            tempControlModel_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                            tempControlModel_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                            tempControlModel_A.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                            tempControlModel_A.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                            tempControlModel_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                            tempControlModel_A.EnabledOrBypassed = true;
                            tempControlModel_A.Phase = true;

                            //Side B Control Models
                            tempControlModel_B.FilterButtonImage = tempControlModel_A.GetFilterImageUrlForControlModel(tempControlModel_A);
                            tempControlModel_B.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                            tempControlModel_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                            tempControlModel_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                            tempControlModel_B.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                            tempControlModel_B.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                            tempControlModel_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                            tempControlModel_B.EnabledOrBypassed = true;
                            tempControlModel_B.Phase = true;
                            tempControlModel_B.FilterEnabledImage = tempControlModel_B.GetFilterImageForFilterTypeText(Strings.FirstOrderBypassedToEnableText);
                            tempControlModel_B.FilterBypassedImage = tempControlModel_B.GetFilterImageForFilterTypeText(Strings.FirstOrderEnabledToBypassText);

                            var filterType = tempControlModel_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.Peaking.ToString()).First();
                            tempControlModel_A.FilterTypeText = filterType.Value;
                            tempControlModel_B.FilterTypeText = filterType.Value;

                            //Add Property Changed Event Listeners for Control Model Changed here
                            //Note: Don't use the SetBlahBlah() methods here until we add the Event Listeners Above
                            tempControlModel_A.PropertyChanged += ControlModelPropertyChanged;
                            tempControlModel_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                            tempControlModel_B.PropertyChanged += ControlModelPropertyChanged;
                            tempControlModel_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;

                            tempControlModel_A.ControltoGroup = Strings.Side_A;
                            tempControlModel_B.ControltoGroup = Strings.Side_B;

                            _minimizedUI.ViewModel.ControlModels.Add(new GeneralEqSingleBlendExtControlModelGroup(tempControlModel_A, tempControlModel_B, controlParameters.ElementAt(0)));
                            // The group is looked up again after Add so that
                            // PropertyChangedProcess receives the instance now held in the
                            // collection.
                            tempControlModelGroup = _minimizedUI.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == controlParameters[0]);
                        }
                        //This function will do the dirty work of Applying the Properties and Instantiating the Control from Scratch
                        PropertyChangedProcess(item, controlParameters, tempControlModelGroup, out currentControlModel_A, out currentControlModel_B);
                    }
                    // Every loaded property, including stage ones, also goes through
                    // ExtraProperty. It acts on the transfer-function flag and on any non-stage
                    // name containing '_', which it treats as a blend value.
                    ExtraProperty(item);
                }
            }

            // Updates can grow the stage count, apply one stage value, or set the
            // transfer-function flag and the master blend values.
            foreach (PluginProperty item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (item.Name.Equals(Strings.NumberOfStages, StringComparison.InvariantCultureIgnoreCase))
                {
                    //Update Number of Stages AND Prevent Callback to this function
                    int numOfStages = _minimizedUI.ViewModel.NumStages;
                    // The handler is detached so that writing the host's own value does not send
                    // it straight back as a change.
                    _minimizedUI.ViewModel.PropertyChanged -= MinimizedViewPropertyChanged;
                    _minimizedUI.ViewModel.NumStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    _minimizedUI.ViewModel.PropertyChanged += MinimizedViewPropertyChanged;

                    // Only growth is handled here. A smaller count removes no groups; stages are
                    // removed through DeletedProperties instead.
                    if (numOfStages < Convert.ToInt32(item.Value, CultureInfo.CurrentCulture))
                    {
                        //We are expecting a higher stage count than what is currently loaded, adding another stage
                        //This means we need to create some Group Control Models and add another grouping
                        _addNewStages(Convert.ToInt32(item.Value, CultureInfo.CurrentCulture) - numOfStages);
                    }
                }
                else
                {
                    if (item.Name.StartsWith(Strings.StageNamePrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        string[] controlParameters = item.Name.Split('_');
                        GeneralEqSingleBlendExtControlModelGroup tempControlModelGroup = _minimizedUI.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == controlParameters[0]);
                        GeneralEqSingleBlendExtControlModel currentControlModel_A = null;
                        GeneralEqSingleBlendExtControlModel currentControlModel_B = null;
                        if (tempControlModelGroup != null)
                        {
                            //This function will do the dirty work of Applying the Properties and Instantiating the Control from Scratch
                            PropertyChangedProcess(item, controlParameters, tempControlModelGroup, out currentControlModel_A, out currentControlModel_B);
                        }
                    }
                    if (item.Name == Strings.IsTransferFunctionEnabled)
                    {
                        _minimizedUI.ViewModel.PropertyChanged -= MinimizedViewPropertyChanged;
                        _minimizedUI.ViewModel.EnableTransferFunction = Convert.ToBoolean(item.Value);
                        _minimizedUI.ViewModel.PropertyChanged += MinimizedViewPropertyChanged;
                    }
                    // Any non-stage name still containing '_' that is not one of the blend limits
                    // is treated as the blend value. Stage properties are excluded here, since
                    // the StartsWith test above does not end the loop.
                    if (item.Name.Contains("_") && !item.Name.StartsWith(Strings.StageNamePrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (item.Name == Strings.MasterControllerBlend_Max)
                        {
                            // The blend values are assigned here with the handler still attached,
                            // unlike the transfer-function flag above.
                            _minimizedUI.ViewModel.Blend_Max = Convert.ToDouble(item.Value);
                        }
                        else if (item.Name == Strings.MasterControllerBlend_Min)
                        {
                            _minimizedUI.ViewModel.Blend_Min = Convert.ToDouble(item.Value);
                        }
                        else
                        {
                            //"GeneralEq_GeneralEq_General_FilterBlend
                            _minimizedUI.ViewModel.Blend = Convert.ToDouble(item.Value);
                        }
                    }
                }
            }

            foreach (PluginProperty item in args.DeletedProperties)
            {
                // NOTE: Used to Delete Control Models as the Control Model changes
                if (item.Name.Contains(Strings.StageNamePrefix))
                {
                    // Only part 0, the stage key, matters when deleting. Each deleted property of
                    // a stage can hit this block, but once the group is gone the Any check skips
                    // it.
                    string[] controlParameters = item.Name.Split('_');

                    // Matching here uses equality with the stage key, so at most one group matches.
                    if (_minimizedUI.ViewModel.ControlModels.Any(x => x.StageNamePrefix == controlParameters[0]))
                    {
                        GeneralEqSingleBlendExtControlModelGroup tempControlModelGroup = _minimizedUI.ViewModel.ControlModels.SingleOrDefault(x => x.StageNamePrefix == controlParameters[0]);
                        // The PropertyChanged handlers are detached before removal so that a
                        // removed group cannot report changes. Its SubFilterTypeChanged links are
                        // left in place.
                        tempControlModelGroup.ControlModels_A.PropertyChanged -= ControlModelPropertyChanged;
                        tempControlModelGroup.ControlModels_B.PropertyChanged -= ControlModelPropertyChanged;

                        //Remove the Control Model (Stage)
                        _minimizedUI.ViewModel.ControlModels.Remove(tempControlModelGroup);
                    }
                }
            }

            // NumStages and the stored NumberOfStages property are recomputed from the actual
            // group count after all three passes, so the host sees the count that was really
            // built. The handler is detached so this write is not reported back as a user change.
            _minimizedUI.ViewModel.PropertyChanged -= MinimizedViewPropertyChanged;
            _minimizedUI.ViewModel.NumStages = _minimizedUI.ViewModel.ControlModels.Count;
            // First() requires a NumberOfStages entry in _pluginProperties and throws if there is
            // none.
            _pluginProperties.First(x => x.Name == Strings.NumberOfStages).Value = Convert.ToInt32(_minimizedUI.ViewModel.NumStages);
            _minimizedUI.ViewModel.PropertyChanged += MinimizedViewPropertyChanged;
#pragma warning restore SA1305
        }

        /// <summary>
        /// An extra Property section applied to each newly loaded property
        /// </summary>
        /// <param name="property">plugin property that is captured from logic above</param>
        private void ExtraProperty(PluginProperty property)
        {
            // The handler is detached around this write so that applying the loaded flag is not
            // reported back to the host.
            if (property.Name == Strings.IsTransferFunctionEnabled)
            {
                _minimizedUI.ViewModel.PropertyChanged -= MinimizedViewPropertyChanged;
                _minimizedUI.ViewModel.EnableTransferFunction = Convert.ToBoolean(property.Value);
                _minimizedUI.ViewModel.PropertyChanged += MinimizedViewPropertyChanged;
            }

            // Only non-stage names containing '_' get here. The two blend limits return early, and
            // every other name sets the blend value itself.
            if (property.Name.Contains("_") && !property.Name.StartsWith(Strings.StageNamePrefix, StringComparison.InvariantCultureIgnoreCase))
            {
                if (property.Name == Strings.MasterControllerBlend_Max)
                {
                    _minimizedUI.ViewModel.Blend_Max = Convert.ToDouble(property.Value);
                    return;
                }

                if (property.Name == Strings.MasterControllerBlend_Min)
                {
                    _minimizedUI.ViewModel.Blend_Min = Convert.ToDouble(property.Value);
                    return;
                }

                //"GeneralEq_GeneralEq_General_FilterBlend
                _minimizedUI.ViewModel.Blend = Convert.ToDouble(property.Value);
            }
        }
        /// <summary>
        /// This function is a sub function to take the property changed event out of a function for easy inspection
        /// NOTE: This needs to be passed the Control Group.. Not a Control Model!
        /// </summary>
        /// <param name="uiElement">Plugin Property Associated with one Value that gets updated at a time</param>
        /// <param name="parameters">splits the Plugin Property as a String Array</param>
        /// <param name="controlGroup">clarifies which control model to be taking the brunt of edits</param>
        /// <param name="control_A">Side A control model for the UI</param>
        /// <param name="control_B">Side B control model for the UI</param>
        private void PropertyChangedProcess(PluginProperty uiElement, string[] parameters, GeneralEqSingleBlendExtControlModelGroup controlGroup, out GeneralEqSingleBlendExtControlModel control_A, out GeneralEqSingleBlendExtControlModel control_B)
        {
            control_A = controlGroup.ControlModels_A;
            control_B = controlGroup.ControlModels_B;

            //Stop Propagation of Property Change for Configure Setup
            _minimizedUI.ViewModel.PropertyChanged -= MinimizedViewPropertyChanged;
            controlGroup.ControlModels_A.PropertyChanged -= ControlModelPropertyChanged;
            controlGroup.ControlModels_A.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged;
            controlGroup.ControlModels_B.PropertyChanged -= ControlModelPropertyChanged;
            controlGroup.ControlModels_B.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged;

            // Property names are split on '_'. Three or fewer parts means stage, side or master,
            // then property. Four parts means stage, side, then a name that itself contains the
            // list character, rebuilt below.
            if (parameters.Length <= 3)
            {
                // The view-model property is looked up first. Only when it is not found and a side
                // key is given is the name matched against the side's control model instead.
                PropertyInfo parameter = _minimizedUI.ViewModel.GetType().GetProperties().SingleOrDefault(x => x.Name == parameters[1]);
                if (parameter == null && parameters.Length == 3)
                {
                    if (parameters[1] == Strings.ControlA_Key)
                    {
                        parameter = control_A.GetType().GetProperties().SingleOrDefault(x => x.Name == parameters[2]);
                    }
                    else if (parameters[1] == Strings.ControlB_Key)
                    {
                        parameter = control_B.GetType().GetProperties().SingleOrDefault(x => x.Name == parameters[2]);
                    }
                }

                if (parameter != null)
                {
                    #region CONTROL A
                    if (parameters[1] == Strings.ControlA_Key)
                    {
                        if (parameters[2] == Strings.FilterTypeUI_Key)
                        {
                            // Setting FilterType by itself does not refresh the button image. The
                            // call after it keeps the image matched to the loaded type.
                            control_A.FilterType = Convert.ToInt32(uiElement.Value, CultureInfo.CurrentCulture);
                            control_A.GetFilterImageUrlForFilterType(control_A);
                        }
                        else if (parameters[2] == Strings.Filter1FirstOrderTypeUI_Key)
                        {
                            int tempVal = Convert.ToInt32(uiElement.Value, CultureInfo.CurrentCulture);
                            // The stored integer maps to the first-order type as 0 = Additive, 1 =
                            // AllPass, 2 = AllPole. Any other value is ignored and the current
                            // type is kept.
                            switch (tempVal)
                            {
                                case 0:
                                    control_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                case 1:
                                    control_A.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                                    break;
                                case 2:
                                    control_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (parameters[2] == Strings.Filter2FirstOrderTypeUI_Key)
                        {
                            int tempVal = Convert.ToInt32(uiElement.Value, CultureInfo.CurrentCulture);
                            switch (tempVal)
                            {
                                case 0:
                                    control_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                case 1:
                                    control_A.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                                    break;
                                case 2:
                                    control_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Reflection assigns the raw stored value with no conversion, so the
                            // stored value must already have the property's runtime type or
                            // SetValue throws.
                            parameter.SetValue(control_A, uiElement.Value);
                        }
                    }
                    #endregion

                    #region CONTROL B
                    if (parameters[1] == Strings.ControlB_Key)
                    {
                        if (parameters[2] == Strings.FilterTypeUI_Key)
                        {
                            control_B.FilterType = Convert.ToInt32(uiElement.Value, CultureInfo.CurrentCulture);
                            control_B.GetFilterImageUrlForFilterType(control_B);
                        }
                        else if (parameters[2] == Strings.Filter1FirstOrderTypeUI_Key)
                        {
                            int tempVal = Convert.ToInt32(uiElement.Value, CultureInfo.CurrentCulture);
                            switch (tempVal)
                            {
                                case 0:
                                    control_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                case 1:
                                    control_B.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                                    break;
                                case 2:
                                    control_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (parameters[2] == Strings.Filter2FirstOrderTypeUI_Key)
                        {
                            int tempVal = Convert.ToInt32(uiElement.Value, CultureInfo.CurrentCulture);
                            switch (tempVal)
                            {
                                case 0:
                                    control_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                case 1:
                                    control_B.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                                    break;
                                case 2:
                                    control_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            parameter.SetValue(control_B, uiElement.Value);
                        }
                    }
                    #endregion

                    #region Master Controller
                    // The master slew values travel under stage-prefixed names. The _Min and _Max
                    // suffixes set the limits, and any other third part sets the slew value
                    // itself.
                    if (parameters[1] == Strings.MasterSlew)
                    {
                        if (parameters.Count() == 3 && parameters[2] == Strings.MasterSlew_Min)
                        {
                            _minimizedUI.ViewModel.Slew_Min = Convert.ToDouble(uiElement.Value);
                        }
                        else if (parameters.Count() == 3 && parameters[2] == Strings.MasterSlew_Max)
                        {
                            _minimizedUI.ViewModel.Slew_Max = Convert.ToDouble(uiElement.Value);
                        }
                        else
                        {
                            _minimizedUI.ViewModel.Slew = Convert.ToDouble(uiElement.Value);
                        }
                    }
                    #endregion
                }
            }
            else
            {
                string controlSide = parameters[1];
                if (controlSide == Strings.ControlA_Key)
                {
                    // Example: "Stage0_A_Filter1_Gain" becomes "Filter1" + list character +
                    // "Gain", which is then matched by reflection against a property of the side
                    // model.
                    string propertyName = parameters[2] + Strings.FilterNameListCharacter + parameters[3];
                    PropertyInfo parameter = control_A.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                    if (parameter != null)
                    {
                        parameter.SetValue(control_A, uiElement.Value);
                    }
                }
                else if (controlSide == Strings.ControlB_Key)
                {
                    string propertyName = parameters[2] + Strings.FilterNameListCharacter + parameters[3];
                    PropertyInfo parameter = control_B.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                    if (parameter != null)
                    {
                        parameter.SetValue(control_B, uiElement.Value);
                    }
                }
            }
            //Start Propagation of Property Changes, Undo the Block
            _minimizedUI.ViewModel.PropertyChanged += MinimizedViewPropertyChanged;
            controlGroup.ControlModels_A.PropertyChanged += ControlModelPropertyChanged;
            controlGroup.ControlModels_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
            controlGroup.ControlModels_B.PropertyChanged += ControlModelPropertyChanged;
            controlGroup.ControlModels_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
        }

        /// <summary>
        /// The UI Property Changed Handler
        /// This function is the trigger point for the plugin to notify the FW
        /// the changes made to the properties
        /// </summary>
        /// <param name="sender">The sender is the UI View Model Container</param>
        /// <param name="e">This produces the changed property event args</param>
        private void MinimizedViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes from the minimized view model are forwarded. Other senders are ignored.
            if (sender is GeneralEqSingleBlendExtInternals.MinimizedViewModel)
            {
                PluginPropertyChangedEventArgs properties = null;

                // A view-model property is matched first by its bare name, then under the
                // master-controller prefix. If neither matches, nothing is sent to the host.
                PluginProperty property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (property == null)
                {
                    property = _pluginProperties.SingleOrDefault(t => t.Name == ("MasterController_MasterController_MasterController_" + e.PropertyName));
                }
                
                if (property != null)
                {
                    PropertyInfo prop = sender.GetType().GetProperty(e.PropertyName);
                    
                    // The cached plugin property is updated as well, and a copy is sent to the
                    // host so that later changes to the cache do not alter the event args.
                    property.Value = prop.GetValue(sender);
                    PluginProperty returnProperty = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };

                    properties = new PluginPropertyChangedEventArgs();
                    properties.UpdatedProperties.Add(returnProperty);
                    NotifyPropertyChanged(properties);
                }
            }
        }

        /// <summary>
        /// Control Model Property Changed Handler
        /// This function is the trigger point for the plugin to notify the FW
        /// the changes made to the properties
        /// </summary>
        /// <param name="sender">The sender is the Control Model</param>
        /// <param name="e">This produces the changed property event args</param>
        private void ControlModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs properties = null;
            PluginProperty property = null;

            GeneralEqSingleBlendExtControlModel controlModels = sender as GeneralEqSingleBlendExtControlModel;
            // Changes are not reported while the filter-type popup button is flagged as clicked.
            if (controlModels != null && !_minimizedUI.FilterTypePopupBtnClicked)
            {
                // The host property name is the stage prefix plus the list character plus the
                // model property name. Properties with no matching host entry are not reported.
                property = _pluginProperties.SingleOrDefault(t => t.Name == controlModels.StageNamePrefix + Strings.FilterNameListCharacter + e.PropertyName);
                // FilterType is excluded here because it is sent on its own below, with the value
                // read directly from the model.
                if (property != null && e.PropertyName != Strings.FilterTypeUI_Key)
                {
                    PropertyInfo prop = controlModels.GetType().GetProperty(e.PropertyName);

                    property.Value = prop.GetValue(controlModels);
                    PluginProperty returnProperty = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };

                    properties = new PluginPropertyChangedEventArgs();
                    properties.UpdatedProperties.Add(returnProperty);
                    NotifyPropertyChanged(properties);
                }
    
                if (property != null && e.PropertyName == Strings.FilterTypeUI_Key)
                {
                    PluginProperty returnProperty = new PluginProperty
                    {
                        Name = controlModels.StageNamePrefix + Strings.FilterNameListCharacter + e.PropertyName,
                        Value = controlModels.FilterType,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };
                    
                    properties = new PluginPropertyChangedEventArgs();
                    properties.UpdatedProperties.Add(returnProperty);
                    NotifyPropertyChanged(properties);
                }

                // A change to the displayed filter-type text is turned back into a FilterType
                // value. This raises a FilterType change, which goes to the host through the
                // branch above.
                if (e.PropertyName == Strings.FilterTypeTextUI_Key)
                {
                    controlModels.SetFilterTypeFromFilterTypeText();
                }
            }
        }

        #region Private Functions

        /// <summary>
        /// Create a new Stage and add it to the View
        /// </summary>
        /// <param name="_numberOfStagesToAdd">Number of Stages to Add</param>
        public void _addNewStages(int _numberOfStagesToAdd)
        {
            // The stage names built here start from the current stage count.
            int firstStageIndex = _minimizedUI.ViewModel.ControlModels.Count;
            for (int i = 0; i < _numberOfStagesToAdd; i++)
            {
                GeneralEqSingleBlendExtControlModel _controlModels_A = new GeneralEqSingleBlendExtControlModel() { StageNamePrefix = Strings.StageNamePrefix + (firstStageIndex + i).ToString(CultureInfo.CurrentCulture) + Strings.StageNamePrefixA, Filter1Gain_Resolution = 0.01, Filter2Gain_Resolution = 0.01, Frequency_Resolution = 0.1, Frequency2_Resolution = 0.1, BoostB_Resolution = 1, BoostT_Resolution = 1, Boost_Resolution = 0.01, Gain_Resolution = 0.01, Q_Resolution = 0.01, Ripple_Resolution = 0.1, Bandwidth_Resolution = 0.01, Slope_Resolution = 0.01 };
                GeneralEqSingleBlendExtControlModel _controlModels_B = new GeneralEqSingleBlendExtControlModel() { StageNamePrefix = Strings.StageNamePrefix + (firstStageIndex + i).ToString(CultureInfo.CurrentCulture) + Strings.StageNamePrefixB, Filter1Gain_Resolution = 0.01, Filter2Gain_Resolution = 0.01, Frequency_Resolution = 0.1, Frequency2_Resolution = 0.1, BoostB_Resolution = 1, BoostT_Resolution = 1, Boost_Resolution = 0.01, Gain_Resolution = 0.01, Q_Resolution = 0.01, Ripple_Resolution = 0.1, Bandwidth_Resolution = 0.01, Slope_Resolution = 0.01 };
                
                //Add event listeners here, before we use the Set property functions below
                //Otherwise, any application start up or project load will set values and not trigger update event messages being sent.
                _controlModels_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                _controlModels_A.PropertyChanged += ControlModelPropertyChanged;                        
                _controlModels_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                _controlModels_B.PropertyChanged += ControlModelPropertyChanged;

                // The handlers are removed again here, so the defaults below are applied without
                // sending any updates to the host.
                _controlModels_A.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged;
                _controlModels_A.PropertyChanged -= ControlModelPropertyChanged;
                _controlModels_B.SubFilterTypeChanged -= _minimizedUI.SubFilterTypeChanged; ;
                _controlModels_B.PropertyChanged -= ControlModelPropertyChanged;
                
                _controlModels_A.FilterButtonImage = _controlModels_A.GetFilterImageUrlForControlModel(_controlModels_A);
                _controlModels_A.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                _controlModels_A.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                _controlModels_A.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                _controlModels_A.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                _controlModels_A.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                _controlModels_A.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                _controlModels_A.EnabledOrBypassed = true;
                _controlModels_A.Phase = true;
                _controlModels_A.FilterEnabledImage = _controlModels_B.GetFilterImageForFilterTypeText(Strings.FirstOrderBypassedToEnableText);
                _controlModels_A.FilterBypassedImage = _controlModels_B.GetFilterImageForFilterTypeText(Strings.FirstOrderEnabledToBypassText);

                //Side B Control Models
                _controlModels_B.FilterButtonImage = _controlModels_A.GetFilterImageUrlForControlModel(_controlModels_A);
                _controlModels_B.FilterType = Convert.ToInt32(EFilterTypes.Peaking, CultureInfo.CurrentCulture);
                _controlModels_B.ShelvingFilterTypeSelected = EShelvingFilterType.LowShelf.ToString();
                _controlModels_B.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                _controlModels_B.ButterworthFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                _controlModels_B.BesselFilterTypeSelected = EButterworthFilterType.ButterworthLowPass.ToString();
                _controlModels_B.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                _controlModels_B.EnabledOrBypassed = true;
                _controlModels_B.Phase = true;
                _controlModels_B.FilterEnabledImage = _controlModels_B.GetFilterImageForFilterTypeText(Strings.FirstOrderBypassedToEnableText);
                _controlModels_B.FilterBypassedImage = _controlModels_B.GetFilterImageForFilterTypeText(Strings.FirstOrderEnabledToBypassText);
                
                var filterType = _controlModels_A.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.Peaking.ToString()).First();
                _controlModels_A.FilterTypeText = filterType.Value;
                _controlModels_B.FilterTypeText = filterType.Value;

                //Add Property Changed Event Listeners for Control Model Changed here
                //Note: Don't use the SetBlahBlah() methods here until we add the Event Listeners Above
                _controlModels_A.PropertyChanged += ControlModelPropertyChanged;
                _controlModels_A.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;
                _controlModels_B.PropertyChanged += ControlModelPropertyChanged;
                _controlModels_B.SubFilterTypeChanged += _minimizedUI.SubFilterTypeChanged;

                _controlModels_A.ControltoGroup = Strings.Side_A;
                _controlModels_B.ControltoGroup = Strings.Side_B;

                // The group's key is the stage prefix plus the stage index.
                _minimizedUI.ViewModel.ControlModels.Add(new GeneralEqSingleBlendExtControlModelGroup(_controlModels_A, _controlModels_B, Strings.StageNamePrefix + (firstStageIndex + i).ToString(CultureInfo.CurrentCulture)));
            }
        }
        #endregion Private Functions
    }
}
